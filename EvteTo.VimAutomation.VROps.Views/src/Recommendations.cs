/*
 * Holds a list of recommendations as an array of Recommendation views and converts it to and from
 * the matching schema list. Reading converts each schema element into a view that is given Client.
 * Writing converts each view back into a schema recommendation inside a newly built schema list.
 * There are no REST calls here.
 */
namespace EvteTo.VimAutomation.VROps.Views
{
   using System.Xml.Serialization;
   using EvteTo.VimAutomation.VROps;
   using EvteTo.VimAutomation.VROps.Schema;
   using EvteTo.VimAutomation.VROps.Interop;
   using Spring.Http;
   using Spring.Rest.Client;

   [SchemaType(typeof(EvteTo.VimAutomation.VROps.Schema.recommendations))]
   public class Recommendations : ViewBase
   {
      public Recommendations(IRestOperations client, EvteTo.VimAutomation.VROps.Schema.recommendations schemaObject) : base(client)
      {
        this.PopulateFromSchemaObject(schemaObject);
      }

      public Recommendations() 
      {
      }
      
      protected void PopulateFromSchemaObject(EvteTo.VimAutomation.VROps.Schema.recommendations schemaObject)
      {
        base.PopulateFromSchemaObject(schemaObject);

          {
            // Each element becomes its own Recommendation built with Client, so each one can make
            // its own delete and update calls.
            Recommendation = ConvertArray<EvteTo.VimAutomation.VROps.Schema.recommendation, Recommendation>(schemaObject.recommendation, x => FromSchemaObject<Recommendation>(Client, x));
          }
      }

      protected void PopulateSchemaObject(EvteTo.VimAutomation.VROps.Schema.recommendations schemaObject)
      {
         base.PopulateSchemaObject(schemaObject);

          {
            // The reverse conversion turns each view back into a schema recommendation through the
            // generic ToSchemaObject.
            schemaObject.recommendation = ConvertArray<Recommendation, EvteTo.VimAutomation.VROps.Schema.recommendation>(Recommendation, ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.recommendation>);
          }
      }
      
      protected override object ToSchemaObject()
      {
        var schemaObject = new EvteTo.VimAutomation.VROps.Schema.recommendations();
        PopulateSchemaObject(schemaObject);
        return schemaObject;
      }

      public Recommendation[] Recommendation { get; set; }
   }

}
