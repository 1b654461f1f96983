/*
 * Maps a list of task statuses between the XML schema object and view objects that carry a REST
 * client. The client-taking constructor fills the view from a schema object; ToSchemaObject builds
 * a new schema object from the current view state, converting each entry through TaskStatus.
 */
using Spring.Rest.Client;
using System.Threading.Tasks;

namespace EvteTo.VimAutomation.VROps.Views
{
   using Schema = EvteTo.VimAutomation.VROps.Schema;
   
   [SchemaType(typeof(Schema.taskStatuses))]
   public class TaskStatuses : ViewBase
   {
      public TaskStatuses()
      {
      }

      public TaskStatuses(IRestOperations client, Schema.taskStatuses schemaObject) : base(client)
      {
         PopulateFromSchemaObject(schemaObject);
      }

      protected void PopulateFromSchemaObject(Schema.taskStatuses schemaObject)
      {
         base.PopulateFromSchemaObject(schemaObject);
         // Each converted TaskStatus gets this view's Client, so its own calls reuse the same
         // connection.
         Taskstatus = ConvertArray<Schema.taskStatus, TaskStatus>(schemaObject.taskstatus, x => FromSchemaObject<TaskStatus>(Client, x));
      }

      protected void PopulateSchemaObject(Schema.taskStatuses schemaObject)
      {
         base.PopulateSchemaObject(schemaObject);
         // Mirror of the read path: each view entry is converted back to its schema type.
         schemaObject.taskstatus = ConvertArray<TaskStatus, Schema.taskStatus>(Taskstatus, ToSchemaObject<Schema.taskStatus>);
      }

      protected override object ToSchemaObject()
      {
         // A new instance on every call, so repeated conversions never share one schema object.
         var schemaObject = new Schema.taskStatuses();
         PopulateSchemaObject(schemaObject);
         return schemaObject;
      }

      /// <summary>
      /// The Taskstatus property represents the taskStatus element
      /// of the schema. 
      /// </summary>
      public TaskStatus[] Taskstatus { get; set; }
   }
}
