/*
 * Wraps an array of merge requests and converts it between the mergeResourcesRequests schema
 * object and this view, one element at a time. Reading turns each schema element into a
 * MergeResourcesRequest view built with this view's client. ToSchemaObject creates a new schema
 * object and turns each view back into its schema element.
 */
using EvteTo.VimAutomation.VROps.Schema;
using Spring.Rest.Client;

namespace EvteTo.VimAutomation.VROps.Views
{
   [SchemaType(typeof(mergeResourcesRequests))]
   public class MergeResourcesRequests : ViewBase
   {
      public MergeResourcesRequests(IRestOperations client, mergeResourcesRequests schemaObject) : base(client)
      {
         PopulateFromSchemaObject(schemaObject);
      }
      public MergeResourcesRequests()
      {
      }
      
   protected void PopulateFromSchemaObject(mergeResourcesRequests schemaObject)
      {
         base.PopulateFromSchemaObject(schemaObject);
         Mergeresourcesrequest = ConvertArray<mergeResourcesRequest, MergeResourcesRequest>(schemaObject.mergeresourcesrequest, x => FromSchemaObject<MergeResourcesRequest>(Client, x));
      }

      protected void PopulateSchemaObject(mergeResourcesRequests schemaObject)
      {
         base.PopulateSchemaObject(schemaObject);
         // ToSchemaObject<mergeResourcesRequest> is passed as a method group, so each element view
         // produces its own schema element.
         schemaObject.mergeresourcesrequest = ConvertArray<MergeResourcesRequest, mergeResourcesRequest>(Mergeresourcesrequest, ToSchemaObject<mergeResourcesRequest>);
      }
      protected override object ToSchemaObject() {
         mergeResourcesRequests schemaObject = new mergeResourcesRequests();
         PopulateSchemaObject(schemaObject);
         return schemaObject;
      }

      ///<summary>
      /// Gets or sets the value of mergeresourcesrequest.
      ///</summary>
      public MergeResourcesRequest[] Mergeresourcesrequest { get; set; }

   }
}
