/*
 * Extends Condition with a key, an operator, a numeric value with its Specified flag, an
 * instancing flag, a setting value and extra attributes, copying each field directly in both
 * directions. The Condition constructor receives the schema object first, and then this class
 * fills its own fields.
 */
using System.Xml.Serialization;
using System.Xml;
using Spring.Rest.Client;

namespace EvteTo.VimAutomation.VROps.Views
{
   [SchemaType(typeof(EvteTo.VimAutomation.VROps.Schema.htsmCondition))]
   public  class HtsmCondition : Condition
   {
      public HtsmCondition(IRestOperations client, EvteTo.VimAutomation.VROps.Schema.htsmCondition schemaObject)
         : base(client, schemaObject)
      {
         PopulateFromSchemaObject(schemaObject);
      }

      public HtsmCondition() : base()
      {      
      }

      protected void PopulateFromSchemaObject(EvteTo.VimAutomation.VROps.Schema.htsmCondition schemaObject)
      {
         base.PopulateFromSchemaObject(schemaObject);
            Key = schemaObject.key;
         Operator = schemaObject.@operator;
         Value = schemaObject.value;
            // ValueSpecified is copied separately from Value. A view whose Value is set to 0.75
            // while ValueSpecified stays false writes that false flag back unchanged.
            ValueSpecified = schemaObject.valueSpecified;
            Instanced = schemaObject.instanced;
            SettingValue = schemaObject.settingValue;
            AnyAttr1 = schemaObject.AnyAttr1;
      }

      protected void PopulateSchemaObject(EvteTo.VimAutomation.VROps.Schema.htsmCondition schemaObject)
      {
         base.PopulateSchemaObject(schemaObject);
            schemaObject.key = Key;
         schemaObject.@operator = Operator;
         schemaObject.value = Value;
            schemaObject.valueSpecified = ValueSpecified;
            schemaObject.instanced = Instanced;
            schemaObject.settingValue = SettingValue;
            schemaObject.AnyAttr1 = AnyAttr1;
      }

      protected override object ToSchemaObject()
      {
         EvteTo.VimAutomation.VROps.Schema.htsmCondition schemaObject = new EvteTo.VimAutomation.VROps.Schema.htsmCondition();
         PopulateSchemaObject(schemaObject);
         
         return schemaObject;
      }

         public string Key { set; get; }
         public string Operator { set; get; }
         /// <summary>
         /// Unlike HtCondition's string value, this value is a double, so a non-numeric threshold
         /// cannot be held here.
         /// </summary>
         public double Value { set; get; }
         public bool ValueSpecified { set; get; }
         public bool Instanced { set; get; }
         public string SettingValue { set; get; }
      public XmlAttribute[] AnyAttr1 { get; set; }
   }
}
