/*
 * Wraps the alertQuery schema object in a view with plain properties and copies every field both
 * ways, so callers can build or read alert query criteria without using the schema type. The
 * client constructor fills the view through PopulateFromSchemaObject. That method lets ViewBase
 * copy its own part first, then copies each field, turning nested schema objects into views bound
 * to the same client. ToSchemaObject runs the reverse path through PopulateSchemaObject into a new
 * schema instance.
 */
namespace EvteTo.VimAutomation.VROps.Views
{
    using Spring.Rest.Client;
    using Spring.Util;
    using System.Xml;
    using EvteTo.VimAutomation.VROps.Schema;

    [SchemaType(typeof(EvteTo.VimAutomation.VROps.Schema.alertQuery))]
    public class AlertQuery : ViewBase {
        /// <summary>
        /// The base constructor gets the client before this body runs, and the nested views made in
        /// PopulateFromSchemaObject are given this.Client.
        /// </summary>
        public AlertQuery(IRestOperations client, EvteTo.VimAutomation.VROps.Schema.alertQuery schemaObject) : base(client) {
            this.PopulateFromSchemaObject(schemaObject);
        }
        
        /// <summary>
        /// Leaves every property of this class at its default (null references, false for
        /// ActiveOnly and IncludeChildrenResources) for callers that set the criteria themselves.
        /// </summary>
        public AlertQuery()
            : base() {
        }
        
        /// <summary>
        /// Calls the base copy first, then the fields in declaration order. Strings, bools and
        /// string arrays are assigned directly, while resourcequery, alertTypeSubtype and the three
        /// time ranges become views built with this.Client.
        /// </summary>
        protected void PopulateFromSchemaObject(EvteTo.VimAutomation.VROps.Schema.alertQuery schemaObject) {
            base.PopulateFromSchemaObject(schemaObject);
            this.AlertId = schemaObject.alertId;
            this.Resourcequery = ViewBase.FromSchemaObject<ResourceQuery>(this.Client, schemaObject.resourcequery);
            this.ActiveOnly = schemaObject.activeOnly;
            // The delegate takes one alertTypeMapping element and wraps it as an AlertTypeMapping
            // view that shares this query's client.
            this.AlertTypeSubtype = ViewBase.ConvertArray<EvteTo.VimAutomation.VROps.Schema.alertTypeMapping, AlertTypeMapping>(schemaObject.alertTypeSubtype, delegate(EvteTo.VimAutomation.VROps.Schema.alertTypeMapping x) { return ViewBase.FromSchemaObject<
                    AlertTypeMapping>(this.Client, x);});
            this.AlertCriticality = schemaObject.alertCriticality;
            this.AlertStatus = schemaObject.alertStatus;
            this.AlertImpact = schemaObject.alertImpact;
            this.AlertDefinitionId = schemaObject.alertDefinitionId;
            this.AlertControlState = schemaObject.alertControlState;
            this.StartTimeRange = ViewBase.FromSchemaObject<TimeRange>(this.Client, schemaObject.startTimeRange);
            this.UpdateTimeRange = ViewBase.FromSchemaObject<TimeRange>(this.Client, schemaObject.updateTimeRange);
            this.CancelTimeRange = ViewBase.FromSchemaObject<TimeRange>(this.Client, schemaObject.cancelTimeRange);
            this.IncludeChildrenResources = schemaObject.includeChildrenResources;
            this.UserId = schemaObject.userId;
            // Any and AnyAttr are array references, so the view and the schema object share the
            // same XmlElement and XmlAttribute instances, not copies.
            this.Any = schemaObject.Any;
            this.CompositeOperator = schemaObject.compositeOperator;
            this.AnyAttr = schemaObject.AnyAttr;
            return ;
        }
        
        /// <summary>
        /// Mirrors PopulateFromSchemaObject: the base part is written first, nested views go back
        /// through ViewBase.ToSchemaObject, and every other field is assigned as is. A field added
        /// to the schema must be added to both methods, or it is lost on one side of the round
        /// trip.
        /// </summary>
        protected void PopulateSchemaObject(EvteTo.VimAutomation.VROps.Schema.alertQuery schemaObject) {
            base.PopulateSchemaObject(schemaObject);
            schemaObject.alertId = this.AlertId;
            schemaObject.resourcequery = ViewBase.ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.resourceQuery>(this.Resourcequery);
            schemaObject.activeOnly = this.ActiveOnly;
            // The ToSchemaObject method group is passed directly because converting back needs no
            // client.
            schemaObject.alertTypeSubtype = ViewBase.ConvertArray<AlertTypeMapping, EvteTo.VimAutomation.VROps.Schema.alertTypeMapping>(this.AlertTypeSubtype, ViewBase.ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.alertTypeMapping>);
            schemaObject.alertCriticality = this.AlertCriticality;
            schemaObject.alertStatus = this.AlertStatus;
            schemaObject.alertImpact = this.AlertImpact;
            schemaObject.alertDefinitionId = this.AlertDefinitionId;
            schemaObject.alertControlState = this.AlertControlState;
            schemaObject.startTimeRange = ViewBase.ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.timeRange>(this.StartTimeRange);
            schemaObject.updateTimeRange = ViewBase.ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.timeRange>(this.UpdateTimeRange);
            schemaObject.cancelTimeRange = ViewBase.ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.timeRange>(this.CancelTimeRange);
            schemaObject.includeChildrenResources = this.IncludeChildrenResources;
            schemaObject.userId = this.UserId;
            schemaObject.Any = this.Any;
            schemaObject.compositeOperator = this.CompositeOperator;
            schemaObject.AnyAttr = this.AnyAttr;
        }
        
        /// <summary>
        /// Builds a new schema instance on each call. Edits to a returned object do not reach this
        /// view, except through arrays both sides hold, such as Any, AnyAttr and AlertDefinitionId.
        /// </summary>
        protected override object ToSchemaObject() {
            EvteTo.VimAutomation.VROps.Schema.alertQuery schemaObject = new EvteTo.VimAutomation.VROps.Schema.alertQuery();
            this.PopulateSchemaObject(schemaObject);
            return schemaObject;
        }
        
        public string AlertId {
            get;
            set;
        }
        
        public ResourceQuery Resourcequery {
            get;
            set;
        }
        
        public bool ActiveOnly {
            get;
            set;
        }
        
        public AlertTypeMapping[] AlertTypeSubtype {
            get;
            set;
        }
        
        public string AlertCriticality {
            get;
            set;
        }
        
        public string AlertStatus {
            get;
            set;
        }
        
        public string AlertImpact {
            get;
            set;
        }
        
        /// <summary>
        /// Assigned by reference in both directions, unlike AlertTypeSubtype, whose elements are
        /// converted one at a time.
        /// </summary>
        public string[] AlertDefinitionId {
            get;
            set;
        }
        
        public string AlertControlState {
            get;
            set;
        }
        
        public TimeRange StartTimeRange {
            get;
            set;
        }
        
        public TimeRange UpdateTimeRange {
            get;
            set;
        }
        
        public TimeRange CancelTimeRange {
            get;
            set;
        }
        
        public bool IncludeChildrenResources {
            get;
            set;
        }
        
        public string UserId {
            get;
            set;
        }
        
        public System.Xml.XmlElement[] Any {
            get;
            set;
        }
        
        public string CompositeOperator {
            get;
            set;
        }
        
        public System.Xml.XmlAttribute[] AnyAttr {
            get;
            set;
        }
    }
}
