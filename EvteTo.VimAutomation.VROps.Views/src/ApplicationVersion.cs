/*
 * Describes a release as a view over applicationVersion: a name, three version numbers, a build
 * number with its specified flag, a release timestamp, a readable date string and a description.
 * Each field is a plain value copied directly in both directions, with no nested views. The client
 * constructor therefore only copies values, and ToSchemaObject fills a new schema object.
 */
namespace EvteTo.VimAutomation.VROps.Views
{
    using System;
    using System.ComponentModel;
    using Spring.Rest.Client;
    using Spring.Util;
    using EvteTo.VimAutomation.VROps.Schema;

    [SchemaType(typeof(EvteTo.VimAutomation.VROps.Schema.applicationVersion))]
    public class ApplicationVersion : ViewBase {
        public ApplicationVersion(IRestOperations client, EvteTo.VimAutomation.VROps.Schema.applicationVersion schemaObject) : base(client) {
            this.PopulateFromSchemaObject(schemaObject);
        }
        
        public ApplicationVersion()
            : base() {
        }
        
        protected void PopulateFromSchemaObject(EvteTo.VimAutomation.VROps.Schema.applicationVersion schemaObject) {
            base.PopulateFromSchemaObject(schemaObject);
            this.ReleaseName = schemaObject.releaseName;
            this.Major = schemaObject.major;
            this.Minor = schemaObject.minor;
            this.MinorMinor = schemaObject.minorMinor;
            this.BuildNumber = schemaObject.buildNumber;
            // BuildNumberSpecified travels next to BuildNumber both ways. Setting BuildNumber
            // alone leaves the flag unchanged, and nothing here keeps the two in step.
            this.BuildNumberSpecified = schemaObject.buildNumberSpecified;
            this.ReleasedDate = schemaObject.releasedDate;
            this.HumanlyReadableReleaseDate = schemaObject.humanlyReadableReleaseDate;
            this.Description = schemaObject.description;
            return ;
        }
        
        protected void PopulateSchemaObject(EvteTo.VimAutomation.VROps.Schema.applicationVersion schemaObject) {
            base.PopulateSchemaObject(schemaObject);
            schemaObject.releaseName = this.ReleaseName;
            schemaObject.major = this.Major;
            schemaObject.minor = this.Minor;
            schemaObject.minorMinor = this.MinorMinor;
            schemaObject.buildNumber = this.BuildNumber;
            schemaObject.buildNumberSpecified = this.BuildNumberSpecified;
            schemaObject.releasedDate = this.ReleasedDate;
            schemaObject.humanlyReadableReleaseDate = this.HumanlyReadableReleaseDate;
            schemaObject.description = this.Description;
        }
        
        protected override object ToSchemaObject() {
            EvteTo.VimAutomation.VROps.Schema.applicationVersion schemaObject = new EvteTo.VimAutomation.VROps.Schema.applicationVersion();
            this.PopulateSchemaObject(schemaObject);
            return schemaObject;
        }
        
        public string ReleaseName {
            get;
            set;
        }
        
        /// <summary>
        /// Major, Minor and MinorMinor start at 0 on a view made with the parameterless
        /// constructor, so a new view reads as 0, 0, 0 until they are set.
        /// </summary>
        public int Major {
            get;
            set;
        }
        
        public int Minor {
            get;
            set;
        }
        
        public int MinorMinor {
            get;
            set;
        }
        
        public int BuildNumber {
            get;
            set;
        }
        
        public bool BuildNumberSpecified {
            get;
            set;
        }
        
        /// <summary>
        /// Copied as is. The parameterless constructor leaves it at DateTime.MinValue, and nothing
        /// here keeps HumanlyReadableReleaseDate in step with it.
        /// </summary>
        public System.DateTime ReleasedDate {
            get;
            set;
        }
        
        public string HumanlyReadableReleaseDate {
            get;
            set;
        }
        
        public string Description {
            get;
            set;
        }
    }
}
