/*
 * Maps a page of maintenance schedules between the maintenanceSchedules schema object and this
 * view, in both directions. The constructor that takes a client fills the view from a schema
 * object, and ToSchemaObject builds a new schema object and fills it through PopulateSchemaObject.
 * Each direction runs the base mapping first. It then converts the page info, the link array and
 * the schedule array element by element, and each element goes through its own view type.
 */
using EvteTo.VimAutomation.VROps.Schema;
using Spring.Rest.Client;

namespace EvteTo.VimAutomation.VROps.Views
{
   [SchemaType(typeof(maintenanceSchedules))]
   public class MaintenanceSchedules : ViewBase
   {
      public MaintenanceSchedules(IRestOperations client, maintenanceSchedules schemaObject) : base(client)
      {
         PopulateFromSchemaObject(schemaObject);
      }
      public MaintenanceSchedules()
      {
      }
      
   protected void PopulateFromSchemaObject(maintenanceSchedules schemaObject)
      {
         base.PopulateFromSchemaObject(schemaObject);
         PageInfo = FromSchemaObject<PageInfo>(Client, schemaObject.pageInfo);
         // Each link element becomes a LinkTag view built with this view's Client, so nested views
         // get the same client.
         Links = ConvertArray<linkTag, LinkTag>(schemaObject.links, x => FromSchemaObject<LinkTag>(Client, x));
         Maintenanceschedule = ConvertArray<maintenanceSchedule, MaintenanceSchedule>(schemaObject.maintenanceschedule, x => FromSchemaObject<MaintenanceSchedule>(Client, x));
      }

      protected void PopulateSchemaObject(maintenanceSchedules schemaObject)
      {
         base.PopulateSchemaObject(schemaObject);
         schemaObject.pageInfo = ToSchemaObject<pageInfo>(PageInfo);
         // The generic ToSchemaObject is passed as a method group, so each LinkTag and
         // MaintenanceSchedule view produces its own schema element.
         schemaObject.links = ConvertArray<LinkTag, linkTag>(Links, ToSchemaObject<linkTag>);
         schemaObject.maintenanceschedule = ConvertArray<MaintenanceSchedule, maintenanceSchedule>(Maintenanceschedule, ToSchemaObject<maintenanceSchedule>);
      }
      protected override object ToSchemaObject() {
         maintenanceSchedules schemaObject = new maintenanceSchedules();
         PopulateSchemaObject(schemaObject);
         return schemaObject;
      }


      ///<summary>
      /// Gets or sets the value of PageInfo.
      ///</summary>
      public PageInfo PageInfo { get; set; }

      ///<summary>
      /// Gets or sets the value of Links.
      ///</summary>
      public LinkTag[] Links { get; set; }

      ///<summary>
      /// Gets or sets the value of maintenanceschedule.
      ///</summary>
      public MaintenanceSchedule[] Maintenanceschedule { get; set; }

   }
}
