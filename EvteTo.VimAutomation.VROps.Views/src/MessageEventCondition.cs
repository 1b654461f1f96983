using System.Xml;
using EvteTo.VimAutomation.VROps.Schema;
using Spring.Rest.Client;

namespace EvteTo.VimAutomation.VROps.Views
{
   /// <summary>
   /// An event condition that matches on message text, extending the shared Condition view.
   /// </summary>
   [SchemaType(typeof(messageEventCondition))]
   public class MessageEventCondition : Condition
   {
      /// <summary>
      /// The base constructor receives the object cast to condition, so the shared fields are
      /// filled before the fields of this type.
      /// </summary>
      public MessageEventCondition(IRestOperations client, messageEventCondition schemaObject) : base(client, schemaObject)
      {
         PopulateFromSchemaObject(schemaObject);
      }
      public MessageEventCondition()
      {
      }
      
   protected void PopulateFromSchemaObject(messageEventCondition schemaObject)
      {
         // Calls the base populate method first, then copies only the fields this type adds.
         base.PopulateFromSchemaObject(schemaObject);
         Message = schemaObject.message;
         EventType = schemaObject.eventType;
         // The verbatim identifier is needed because operator is a C# keyword.
         Operator = schemaObject.@operator;
         // AnyAttr1 holds this type's own unmapped attributes, which are separate from any the
         // base copies.
         AnyAttr1 = schemaObject.AnyAttr1;
      }

      protected void PopulateSchemaObject(messageEventCondition schemaObject)
      {
         base.PopulateSchemaObject(schemaObject);
         schemaObject.message = Message;
         schemaObject.eventType = EventType;
         schemaObject.@operator = Operator;
         schemaObject.AnyAttr1 = AnyAttr1;
      }
      protected override object ToSchemaObject() {
         messageEventCondition schemaObject = new messageEventCondition();
         PopulateSchemaObject(schemaObject);
         return schemaObject;
      }

      ///<summary>
      /// Gets or sets the value of message.
      ///</summary>
      public string Message { get; set; }

      ///<summary>
      /// Gets or sets the value of eventType.
      ///</summary>
      public string EventType { get; set; }

      ///<summary>
      /// Gets or sets the value of operator.
      ///</summary>
      public string Operator { get; set; }

      ///<summary>
      /// Gets or sets the value of AnyAttr1.
      ///</summary>
      public XmlAttribute[] AnyAttr1 { get; set; }
   }
}
