/*
 * Maps a node's status and details strings between the nodeStatus schema object and this view.
 * Reading runs the base mapping and then copies both strings. ToSchemaObject creates a new
 * nodeStatus and fills it through PopulateSchemaObject, which also runs the base mapping first.
 */
using EvteTo.VimAutomation.VROps.Schema;
using Spring.Rest.Client;

namespace EvteTo.VimAutomation.VROps.Views
{
   [SchemaType(typeof(nodeStatus))]
   public class NodeStatus : ViewBase
   {
      public NodeStatus(IRestOperations client, nodeStatus schemaObject) : base(client)
      {
         PopulateFromSchemaObject(schemaObject);
      }
      /// <summary>
      /// The parameterless constructor leaves both strings null until they are set, and
      /// PopulateSchemaObject then writes them as null.
      /// </summary>
      public NodeStatus()
      {
      }
      
   protected void PopulateFromSchemaObject(nodeStatus schemaObject)
      {
         base.PopulateFromSchemaObject(schemaObject);
         Status = schemaObject.status;
         Details = schemaObject.details;
      }

      protected void PopulateSchemaObject(nodeStatus schemaObject)
      {
         base.PopulateSchemaObject(schemaObject);
         schemaObject.status = Status;
         schemaObject.details = Details;
      }
      protected override object ToSchemaObject() {
         nodeStatus schemaObject = new nodeStatus();
         PopulateSchemaObject(schemaObject);
         return schemaObject;
      }

      ///<summary>
      /// Gets or sets the value of status.
      ///</summary>
      public string Status { get; set; }

      ///<summary>
      /// Gets or sets the value of details.
      ///</summary>
      public string Details { get; set; }
   }
}
