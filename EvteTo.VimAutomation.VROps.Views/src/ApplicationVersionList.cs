/*
 * Wraps a list of application versions. The schema's version array becomes ApplicationVersion
 * views on the same client and is converted back again, with the base part copied first in each
 * direction.
 */
namespace EvteTo.VimAutomation.VROps.Views
{
    using System;
    using Spring.Rest.Client;
    using Spring.Util;
    using EvteTo.VimAutomation.VROps.Schema;

    [SchemaType(typeof(EvteTo.VimAutomation.VROps.Schema.applicationVersionList))]
    public class ApplicationVersionList : ViewBase {
        public ApplicationVersionList(IRestOperations client, EvteTo.VimAutomation.VROps.Schema.applicationVersionList schemaObject) : base(client) {
            this.PopulateFromSchemaObject(schemaObject);
        }
        
        public ApplicationVersionList()
            : base() {
        }
        
        protected void PopulateFromSchemaObject(EvteTo.VimAutomation.VROps.Schema.applicationVersionList schemaObject) {
            base.PopulateFromSchemaObject(schemaObject);
            // The delegate wraps each applicationVersion element with this.Client, and the result
            // replaces whatever Version held before.
            this.Version = ViewBase.ConvertArray<EvteTo.VimAutomation.VROps.Schema.applicationVersion, ApplicationVersion>(schemaObject.version, delegate(EvteTo.VimAutomation.VROps.Schema.applicationVersion x) { return ViewBase.
                    FromSchemaObject<ApplicationVersion>(this.Client, x);});
            return ;
        }
        
        protected void PopulateSchemaObject(EvteTo.VimAutomation.VROps.Schema.applicationVersionList schemaObject) {
            base.PopulateSchemaObject(schemaObject);
            schemaObject.version = ViewBase.ConvertArray<ApplicationVersion, EvteTo.VimAutomation.VROps.Schema.applicationVersion>(this.Version, ViewBase.ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.applicationVersion>);
        }
        
        protected override object ToSchemaObject() {
            EvteTo.VimAutomation.VROps.Schema.applicationVersionList schemaObject = new EvteTo.VimAutomation.VROps.Schema.applicationVersionList();
            this.PopulateSchemaObject(schemaObject);
            return schemaObject;
        }
        
        /// <summary>
        /// Null after the parameterless constructor until a caller assigns an array.
        /// </summary>
        public ApplicationVersion[] Version {
            get;
            set;
        }
    }
}
