/*
 * Extends Condition with a key, operator, string value, value type, instancing flag, setting
 * value, target key and threshold type. Construction passes the schema object to the Condition
 * constructor and then copies these fields. Writing fills both base and derived fields into a new
 * schema htCondition. ValueType is the only field that is converted rather than assigned: it is
 * read through FromSchemaObject with the view's Client and written through ToSchemaEnum.
 */
using System;
using System.Xml.Serialization;
using System.Xml;
using Spring.Rest.Client;

namespace EvteTo.VimAutomation.VROps.Views
{
   [SchemaType(typeof(EvteTo.VimAutomation.VROps.Schema.htCondition))]
   public  class HtCondition : Condition
   {
      public HtCondition(IRestOperations client, EvteTo.VimAutomation.VROps.Schema.htCondition schemaObject)
         : base(client, schemaObject)
      {
         PopulateFromSchemaObject(schemaObject);
      }

      public HtCondition() : base()
      {      
      }

      protected void PopulateFromSchemaObject(EvteTo.VimAutomation.VROps.Schema.htCondition schemaObject)
      {
         base.PopulateFromSchemaObject(schemaObject);
            Key = schemaObject.key;
         // The schema field carries @ because operator is a C# keyword; the operator text is
         // copied as a string without validation.
         Operator = schemaObject.@operator;
         Value = schemaObject.value;
            // Reading and writing use different helpers: FromSchemaObject produces the
            // ValueTypeEnum view type and ToSchemaEnum produces the schema valueTypeEnum. Keep
            // both in step so that a value read and then written back stays the same.
            ValueType = FromSchemaObject<ValueTypeEnum> (Client, schemaObject.valueType);
            Instanced = schemaObject.instanced;
            SettingValue = schemaObject.settingValue;
            TargetKey = schemaObject.targetKey;
            ThresholdType = schemaObject.thresholdType;
            AnyAttr1 = schemaObject.AnyAttr1;
      }

      protected void PopulateSchemaObject(EvteTo.VimAutomation.VROps.Schema.htCondition schemaObject)
      {
         base.PopulateSchemaObject(schemaObject);
            schemaObject.key = Key;
         schemaObject.@operator = Operator;
         schemaObject.value = Value;
            schemaObject.valueType = ToSchemaEnum<EvteTo.VimAutomation.VROps.Schema.valueTypeEnum> (ValueType);
            schemaObject.instanced = Instanced;
            schemaObject.settingValue = SettingValue;
            schemaObject.targetKey = TargetKey;
            schemaObject.thresholdType = ThresholdType;
            schemaObject.AnyAttr1 = AnyAttr1;
      }

      protected override object ToSchemaObject()
      {
         EvteTo.VimAutomation.VROps.Schema.htCondition schemaObject = new EvteTo.VimAutomation.VROps.Schema.htCondition();
         PopulateSchemaObject(schemaObject);
         
         return schemaObject;
      }

         public string Key { set; get; }
         public string Operator { set; get; }
         /// <summary>
         /// Value is a string here, while HtsmCondition keeps a double; Operator and Value are not
         /// checked against each other.
         /// </summary>
         public string Value { set; get; }
         public ValueTypeEnum ValueType { set; get; }
         public bool Instanced { set; get; }
         public string SettingValue { set; get; }
         public string TargetKey { set; get; }
         public string ThresholdType { set; get; }
      public XmlAttribute[] AnyAttr1 { get; set; }
   }
}
