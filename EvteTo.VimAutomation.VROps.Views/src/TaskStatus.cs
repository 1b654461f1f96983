using Spring.Rest.Client;
using System;
using System.Threading.Tasks;
using System.Xml;

namespace EvteTo.VimAutomation.VROps.Views
{
   using Schema = EvteTo.VimAutomation.VROps.Schema;
   
   /// <summary>
   /// Status of a server-side task, with its times, its state and any error messages.
   /// </summary>
   [SchemaType(typeof(Schema.taskStatus))]
   public class TaskStatus : ViewBase
   {
      public TaskStatus()
      {
      }

      public TaskStatus(IRestOperations client, Schema.taskStatus schemaObject) : base(client)
      {
         PopulateFromSchemaObject(schemaObject);
      }

      /// <summary>
      /// Times are copied as raw seconds since the epoch, not converted to DateTime.
      /// </summary>
      protected void PopulateFromSchemaObject(Schema.taskStatus schemaObject)
      {
         base.PopulateFromSchemaObject(schemaObject);
         TaskId = schemaObject.taskId;
         Description = schemaObject.description;
         StatusMessage = schemaObject.statusMessage;
         TaskState = schemaObject.taskState;
         CreatedTime = schemaObject.createdTime;
         LastUpdateTime = schemaObject.lastUpdateTime;
         // ErrorMessages is the same array as in the schema object, not a copy of it.
         ErrorMessages = schemaObject.errorMessages;
         Links = ConvertArray<Schema.linkTag, LinkTag>(schemaObject.links, x => FromSchemaObject<LinkTag>(Client, x));
         Any = schemaObject.Any;
         AnyAttr = schemaObject.AnyAttr;
      }

      /// <summary>
      /// Mirror of PopulateFromSchemaObject; the links are turned back into schema link tags.
      /// </summary>
      protected void PopulateSchemaObject(Schema.taskStatus schemaObject)
      {
         base.PopulateSchemaObject(schemaObject);
         schemaObject.taskId = TaskId;
         schemaObject.description = Description;
         schemaObject.statusMessage = StatusMessage;
         schemaObject.taskState = TaskState;
         schemaObject.createdTime = CreatedTime;
         schemaObject.lastUpdateTime = LastUpdateTime;
         schemaObject.errorMessages = ErrorMessages;
         schemaObject.links = ConvertArray<LinkTag, Schema.linkTag>(Links, ToSchemaObject<Schema.linkTag>);
         schemaObject.Any = Any;
         schemaObject.AnyAttr = AnyAttr;
      }

      protected override object ToSchemaObject()
      {
         var schemaObject = new Schema.taskStatus();
         PopulateSchemaObject(schemaObject);
         return schemaObject;
      }

      /// <summary>
      /// The TaskId property represents the taskId element
      /// of the schema. The TaskId which can be used to query status of the task
      /// </summary>
      public string TaskId { get; set; }

      /// <summary>
      /// The Description property represents the description element
      /// of the schema. Description describing what the task is doing. It helps users identify the task
      /// </summary>
      public string Description { get; set; }

      /// <summary>
      /// The StatusMessage property represents the statusMessage element
      /// of the schema. Task level status message
      /// </summary>
      public string StatusMessage { get; set; }

      /// <summary>
      /// The TaskState property represents the taskState element
      /// of the schema. State of the task. It should be one of the following values:  READY/RUNNING/ERROR/CANCELLED/COMPLETE/INVALID
      /// </summary>
      public string TaskState { get; set; }

      /// <summary>
      /// The CreatedTime property represents the createdTime element
      /// of the schema. Creation time of the task. Represented in seconds elapsed since epoch
      /// </summary>
      public long CreatedTime { get; set; }

      /// <summary>
      /// The LastUpdateTime property represents the lastUpdateTime element
      /// of the schema. last updated time of the task. Represented in seconds elapsed since epoch
      /// </summary>
      public long LastUpdateTime { get; set; }

      /// <summary>
      /// The ErrorMessages property represents the errorMessages element
      /// of the schema. error message (if any) for the invalid task run
      /// </summary>
      public string[] ErrorMessages { get; set; }

      /// <summary>
      /// The Links property represents the links element
      /// of the schema. This provides a way for this object to link to the objects which
      /// executed this task (e.g user preferences). In majority of cases, clients don't need to follow
      /// these links.
      /// </summary>
      public LinkTag[] Links { get; set; }

      /// <summary>
      /// The Any property represents the a2e47af9-31d8-4b78-adb0-43f7eb99e754-Element element
      /// of the schema. Gets or sets the a2e47af9-31d8-4b78-adb0-43f7eb99e754-Element element.
      /// </summary>
      public XmlElement[] Any { get; set; }

      /// <summary>
      /// The AnyAttr property represents the c7557af5-d12c-4ae9-8e56-83fe0dc3ddec-Attribute attribute
      /// of the schema. Gets or sets the c7557af5-d12c-4ae9-8e56-83fe0dc3ddec-Attribute attribute.
      /// </summary>
      public XmlAttribute[] AnyAttr { get; set; }
   }
}
