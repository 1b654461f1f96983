/*
 * Holds the action attached to a recommendation as four string identifiers, plus open-ended XML
 * content in Any and AnyAttr. It only copies these fields between itself and its schema class.
 * PopulateFromSchemaObject fills it from a received object, and ToSchemaObject builds a new schema
 * object through PopulateSchemaObject. It has no REST calls of its own.
 */
namespace EvteTo.VimAutomation.VROps.Views
{
   using System.Xml;
   using System.Xml.Serialization;
   using EvteTo.VimAutomation.VROps;
   using EvteTo.VimAutomation.VROps.Schema;
   using EvteTo.VimAutomation.VROps.Interop;
   using Spring.Http;
   using Spring.Rest.Client;

   [SchemaType(typeof(EvteTo.VimAutomation.VROps.Schema.recommendedAction))]
   public class RecommendedAction : ViewBase
   {
      public RecommendedAction(IRestOperations client, EvteTo.VimAutomation.VROps.Schema.recommendedAction schemaObject) : base(client)
      {
        this.PopulateFromSchemaObject(schemaObject);
      }

      public RecommendedAction() 
      {
      }
      
      protected void PopulateFromSchemaObject(EvteTo.VimAutomation.VROps.Schema.recommendedAction schemaObject)
      {
        // The base overload runs first so inherited state is set before the four identifiers.
        base.PopulateFromSchemaObject(schemaObject);

        ActionAdapterKindId = schemaObject.actionAdapterKindId;
        TargetAdapterKindId = schemaObject.targetAdapterKindId;
        TargetResourceKindId = schemaObject.targetResourceKindId;
        TargetMethod = schemaObject.targetMethod;
        // The arrays are assigned by reference, so this view and the schema object share them.
        Any = schemaObject.Any;
        AnyAttr = schemaObject.AnyAttr;
      }

      protected void PopulateSchemaObject(EvteTo.VimAutomation.VROps.Schema.recommendedAction schemaObject)
      {
         base.PopulateSchemaObject(schemaObject);

        schemaObject.actionAdapterKindId = ActionAdapterKindId;
        schemaObject.targetAdapterKindId = TargetAdapterKindId;
        schemaObject.targetResourceKindId = TargetResourceKindId;
        schemaObject.targetMethod = TargetMethod;
        schemaObject.Any = Any;
        schemaObject.AnyAttr = AnyAttr;
      }
      
      /// <summary>
      /// A fresh schema object is created on each call; the strings are copied into it in the order
      /// above.
      /// </summary>
      protected override object ToSchemaObject()
      {
        var schemaObject = new EvteTo.VimAutomation.VROps.Schema.recommendedAction();
        PopulateSchemaObject(schemaObject);
        return schemaObject;
      }

      public string ActionAdapterKindId { get; set; }
      public string TargetAdapterKindId { get; set; }
      public string TargetResourceKindId { get; set; }
      public string TargetMethod { get; set; }
      public XmlElement[] Any { get; set; }
      public XmlAttribute[] AnyAttr { get; set; }
   }

}
