/*
 * Holds a list of global setting entries as GlobalSettingsProperty views. Reading converts each
 * schema globalsettingproperty element using this view's Client. Writing converts each view back
 * and places them in a new schema globalSettingProperties object.
 */
using System.Xml.Serialization;
using Spring.Rest.Client;

namespace EvteTo.VimAutomation.VROps.Views
{
   [SchemaType(typeof(EvteTo.VimAutomation.VROps.Schema.globalSettingProperties))]
   public  class GlobalSettingProperties : ViewBase
   {
      public GlobalSettingProperties(IRestOperations client, EvteTo.VimAutomation.VROps.Schema.globalSettingProperties schemaObject)
         : base(client)
      {
         PopulateFromSchemaObject(schemaObject);
      }

      public GlobalSettingProperties()
      {      
      }

      protected void PopulateFromSchemaObject(EvteTo.VimAutomation.VROps.Schema.globalSettingProperties schemaObject)
      {
         base.PopulateFromSchemaObject(schemaObject);
         // Each element becomes a GlobalSettingsProperty view given the same Client as this view,
         // so a nested view needs no client of its own.
         Globalsettingproperty = ViewBase.ConvertArray(schemaObject.globalsettingproperty, (x => { return FromSchemaObject<GlobalSettingsProperty> (Client, x); } ));
      }

      protected void PopulateSchemaObject(EvteTo.VimAutomation.VROps.Schema.globalSettingProperties schemaObject)
      {
         base.PopulateSchemaObject(schemaObject);
         // Writing uses the generic ToSchemaObject overload for each element, turning each view
         // into a schema globalSettingsProperty.
         schemaObject.globalsettingproperty = ViewBase.ConvertArray(Globalsettingproperty, (x => { return ToSchemaObject <EvteTo.VimAutomation.VROps.Schema.globalSettingsProperty> (x); } ));
      }

      protected override object ToSchemaObject()
      {
         EvteTo.VimAutomation.VROps.Schema.globalSettingProperties schemaObject = new EvteTo.VimAutomation.VROps.Schema.globalSettingProperties();
         PopulateSchemaObject(schemaObject);
         
         return schemaObject;
      }

      public GlobalSettingsProperty[] Globalsettingproperty { get; set; }
   }
}
