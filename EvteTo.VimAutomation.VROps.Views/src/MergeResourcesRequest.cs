/*
 * Maps a request that pairs an old resource with a new one, each given by a key and an id, between
 * the mergeResourcesRequest schema object and this view. Reading turns both keys into Resourcekey
 * views built with this view's client and copies the ids. Writing turns the keys back into
 * resourcekey schema objects and copies the ids. In both directions the base mapping runs before
 * the fields of this type.
 */
using EvteTo.VimAutomation.VROps.Schema;
using Spring.Rest.Client;

namespace EvteTo.VimAutomation.VROps.Views
{
   [SchemaType(typeof(mergeResourcesRequest))]
   public class MergeResourcesRequest : ViewBase
   {
      public MergeResourcesRequest(IRestOperations client, mergeResourcesRequest schemaObject) : base(client)
      {
         PopulateFromSchemaObject(schemaObject);
      }
      public MergeResourcesRequest()
      {
      }
      
   protected void PopulateFromSchemaObject(mergeResourcesRequest schemaObject)
      {
         base.PopulateFromSchemaObject(schemaObject);
         OldResourceKey = FromSchemaObject<Resourcekey>(Client, schemaObject.oldResourceKey);
         OldResourceId = schemaObject.oldResourceId;
         NewResourceKey = FromSchemaObject<Resourcekey>(Client, schemaObject.newResourceKey);
         NewResourceId = schemaObject.newResourceId;
      }

      /// <summary>
      /// The id strings are copied as they are, while each key goes through the ToSchemaObject
      /// conversion for resourcekey.
      /// </summary>
      protected void PopulateSchemaObject(mergeResourcesRequest schemaObject)
      {
         base.PopulateSchemaObject(schemaObject);
         schemaObject.oldResourceKey = ToSchemaObject<resourcekey>(OldResourceKey);
         schemaObject.oldResourceId = OldResourceId;
         schemaObject.newResourceKey = ToSchemaObject<resourcekey>(NewResourceKey);
         schemaObject.newResourceId = NewResourceId;
      }
      /// <summary>
      /// A fresh mergeResourcesRequest is created on every call, so assigning fields on the
      /// returned object leaves this view's properties untouched.
      /// </summary>
      protected override object ToSchemaObject() {
         mergeResourcesRequest schemaObject = new mergeResourcesRequest();
         PopulateSchemaObject(schemaObject);
         return schemaObject;
      }

      ///<summary>
      /// Gets or sets the value of oldResourceKey.
      ///</summary>
      public Resourcekey OldResourceKey { get; set; }

      ///<summary>
      /// Gets or sets the value of oldResourceId.
      ///</summary>
      public string OldResourceId { get; set; }

      ///<summary>
      /// Gets or sets the value of newResourceKey.
      ///</summary>
      public Resourcekey NewResourceKey { get; set; }

      ///<summary>
      /// Gets or sets the value of newResourceId.
      ///</summary>
      public string NewResourceId { get; set; }
   }
}
