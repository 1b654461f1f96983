/*
 * Describes an interval as an int count and a unit type string, copied unchanged between the view
 * and its schema object.
 */
using System.Xml.Serialization;
using Spring.Rest.Client;

namespace EvteTo.VimAutomation.VROps.Views
{
   [SchemaType(typeof(EvteTo.VimAutomation.VROps.Schema.intervalUnit))]
   public  class IntervalUnit : ViewBase
   {
      public IntervalUnit(IRestOperations client, EvteTo.VimAutomation.VROps.Schema.intervalUnit schemaObject)
         : base(client)
      {
         PopulateFromSchemaObject(schemaObject);
      }

      public IntervalUnit()
      {      
      }

      protected void PopulateFromSchemaObject(EvteTo.VimAutomation.VROps.Schema.intervalUnit schemaObject)
      {
         base.PopulateFromSchemaObject(schemaObject);
         // Neither field is validated, so a zero or negative Quantifier, or any IntervalType text,
         // is carried through.
         Quantifier = schemaObject.quantifier;
         IntervalType = schemaObject.intervalType;
      }

      protected void PopulateSchemaObject(EvteTo.VimAutomation.VROps.Schema.intervalUnit schemaObject)
      {
         base.PopulateSchemaObject(schemaObject);
         schemaObject.quantifier = Quantifier;
         schemaObject.intervalType = IntervalType;
      }

      protected override object ToSchemaObject()
      {
         EvteTo.VimAutomation.VROps.Schema.intervalUnit schemaObject = new EvteTo.VimAutomation.VROps.Schema.intervalUnit();
         // A fresh schema intervalUnit is filled on each call from the current property values.
         PopulateSchemaObject(schemaObject);
         
         return schemaObject;
      }

      public int Quantifier { set; get; }
      public string IntervalType { set; get; }
   }
}
