using System;
using Spring.Rest.Client;
using Spring.Http;
using System.Linq;
using EvteTo.VimAutomation.VROps.Schema;

namespace EvteTo.VimAutomation.VROps.Views
{
   /// <summary>
   /// Solutions
   /// </summary>
   [SchemaType(typeof(solutions))]
   public class Solutions : ViewBase
   {
      /// <summary>
      /// A constructor used when creating managed instances of Solutions
      /// </summary>
      public Solutions(IRestOperations client, solutions schemaObject) : 
         base(client)
      {
         // The constructor copies from schemaObject immediately, so null is not accepted.
         PopulateFromSchemaObject(schemaObject);
      }

      /// <summary>
      /// A default constructor
      /// </summary>
      public Solutions()
      {
      }

      /// <summary>
      /// Populates the object from the schema object
      /// </summary>
      /// <param name="schemaObject">The schema object to populate from. If null is acceptable, be sure to check for null in derived classes.</param>
      protected void PopulateFromSchemaObject(solutions schemaObject)
      {
         base.PopulateFromSchemaObject(schemaObject);
         // "this." selects the property rather than the type Solution, since both share the name.
         // The schema type is written in full to keep the two sides of the conversion unambiguous.
         this.Solution = ConvertArray<EvteTo.VimAutomation.VROps.Schema.solution, Solution>(schemaObject.solution, x => FromSchemaObject<Solution>(Client, x));
      }

      /// <summary>
      /// Populates the schema object from this object
      /// </summary>
      /// <param name="schemaObject">The schema object to populate. If null is acceptable, be sure to check for null in derived classes.</param>
      protected void PopulateSchemaObject(solutions schemaObject)
      {
         base.PopulateSchemaObject(schemaObject);
         // Each Solution view is turned back into its schema form, keeping array order.
         schemaObject.solution = ConvertArray<Solution, EvteTo.VimAutomation.VROps.Schema.solution>(this.Solution, ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.solution>);
      }

      /// <summary>
      /// A factory method for creating schema object from this object
      /// </summary>
      protected override System.Object ToSchemaObject()
      {
         var schemaObject = new solutions();
         PopulateSchemaObject(schemaObject);
         return schemaObject;
      }

      /// <summary>
      /// Each element carries its own Id. The per-solution requests in Solution rely on that value.
      /// </summary>
      public Solution[] Solution { get; set; }
   }
}
