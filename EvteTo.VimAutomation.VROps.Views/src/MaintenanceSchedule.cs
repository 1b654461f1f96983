using System.Xml;
using EvteTo.VimAutomation.VROps.Schema;
using Spring.Rest.Client;

namespace EvteTo.VimAutomation.VROps.Views
{
   /// <summary>
   /// Wraps the maintenanceSchedule schema object so it can be read and written as a view; the
   /// attribute ties this view to that schema type.
   /// </summary>
   [SchemaType(typeof(maintenanceSchedule))]
   public class MaintenanceSchedule : ViewBase
   {
      public MaintenanceSchedule(IRestOperations client, maintenanceSchedule schemaObject) : base(client)
      {
         PopulateFromSchemaObject(schemaObject);
      }
      public MaintenanceSchedule()
      {
      }
      
   protected void PopulateFromSchemaObject(maintenanceSchedule schemaObject)
      {
         base.PopulateFromSchemaObject(schemaObject);
         // The nested schedule is wrapped as its own view and shares this view's client.
         Schedule = FromSchemaObject<Schedule>(Client, schemaObject.schedule);
         // Any and AnyAttr carry unmapped XML elements and attributes, so copying them back keeps
         // data the view does not model.
         Any = schemaObject.Any;
         Id = schemaObject.id;
         Key = schemaObject.key;
         AnyAttr = schemaObject.AnyAttr;
      }

      protected void PopulateSchemaObject(maintenanceSchedule schemaObject)
      {
         base.PopulateSchemaObject(schemaObject);
         // The cast to ViewBase selects the base conversion helper for the nested Schedule view.
         schemaObject.schedule = ToSchemaObject<schedule>(Schedule);
         schemaObject.Any = Any;
         schemaObject.id = Id;
         schemaObject.key = Key;
         schemaObject.AnyAttr = AnyAttr;
      }
      /// <summary>
      /// Builds a new schema object on each call, so editing the result does not change this view.
      /// </summary>
      protected override object ToSchemaObject() {
         maintenanceSchedule schemaObject = new maintenanceSchedule();
         PopulateSchemaObject(schemaObject);
         return schemaObject;
      }


      ///<summary>
      /// Gets or sets the value of schedule.
      ///</summary>
      public Schedule Schedule { get; set; }

      ///<summary>
      /// Gets or sets the value of Any.
      ///</summary>
      public XmlElement[] Any { get; set; }

      ///<summary>
      /// Gets or sets the value of id.
      ///</summary>
      public string Id { get; set; }

      ///<summary>
      /// Gets or sets the value of key.
      ///</summary>
      public string Key { get; set; }

      ///<summary>
      /// Gets or sets the value of AnyAttr.
      ///</summary>
      public XmlAttribute[] AnyAttr { get; set; }

   }
}
