/*
 * Wraps an array of name and value pairs and converts it between the namevaluelist schema object
 * and this view. Reading builds a Namevalue view for each schema element with this view's client.
 * Writing creates a new namevaluelist and converts each view back through ToSchemaObject.
 */
using EvteTo.VimAutomation.VROps.Schema;
using Spring.Rest.Client;

namespace EvteTo.VimAutomation.VROps.Views
{
   [SchemaType(typeof(namevaluelist))]
   public class Namevaluelist : ViewBase
   {
      public Namevaluelist(IRestOperations client, namevaluelist schemaObject) : base(client)
      {
         PopulateFromSchemaObject(schemaObject);
      }
      public Namevaluelist()
      {
      }
      
   protected void PopulateFromSchemaObject(namevaluelist schemaObject)
      {
         base.PopulateFromSchemaObject(schemaObject);
         // Each element becomes a separate Namevalue view, so the array holds views and not the
         // schema elements themselves.
         Namevalue = ConvertArray<namevalue, Namevalue>(schemaObject.namevalue, x => FromSchemaObject<Namevalue>(Client, x));
      }

      protected void PopulateSchemaObject(namevaluelist schemaObject)
      {
         base.PopulateSchemaObject(schemaObject);
         schemaObject.namevalue = ConvertArray<Namevalue, namevalue>(Namevalue, ToSchemaObject<namevalue>);
      }
      protected override object ToSchemaObject() {
         namevaluelist schemaObject = new namevaluelist();
         PopulateSchemaObject(schemaObject);
         return schemaObject;
      }

      ///<summary>
      /// Gets or sets the value of namevalue.
      ///</summary>
      public Namevalue[] Namevalue { get; set; }

   }
}
