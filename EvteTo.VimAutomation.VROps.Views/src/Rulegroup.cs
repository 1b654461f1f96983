/*
 * Maps a rulegroup schema object to a view that holds one resource kind key, two arrays of rule
 * conditions on metric keys and resource names, and open XML content. PopulateFromSchemaObject
 * converts the single key with FromSchemaObject and each condition array with ConvertArray,
 * passing this view's client to every nested view. PopulateSchemaObject reverses each step into a
 * schema object that ToSchemaObject creates fresh on each call.
 */
using System.Xml;
using Spring.Rest.Client;
using EvteTo.VimAutomation.VROps.Schema;

namespace EvteTo.VimAutomation.VROps.Views
{
    [SchemaType(typeof(rulegroup))]
    public class Rulegroup : ViewBase
    {
        public Rulegroup(IRestOperations client, rulegroup schemaObject) : base(client)
        {
            PopulateFromSchemaObject(schemaObject);
            return;
        }
        public Rulegroup()
        {
            return;
        }
        protected void PopulateFromSchemaObject(rulegroup schemaObject)
        {
            base.PopulateFromSchemaObject(schemaObject);
            // The key is a single nested object, so it is converted directly rather than through
            // ConvertArray.
            this.ResourceKindKey = ViewBase.FromSchemaObject<Resourcekindkey>(this.Client, schemaObject.resourceKindKey);
            this.MetricKeyRules = ViewBase.ConvertArray(schemaObject.metricKeyRules, delegate(metrickeycondition x)
                {
                    return ViewBase.FromSchemaObject<Metrickeycondition>(this.Client, x);
                }
                );
            // Metric key rules and resource name rules are converted independently, each into its
            // own new array of views.
            this.ResourceNameRules = ViewBase.ConvertArray(schemaObject.resourceNameRules, delegate(resourcenamecondition x)
                {
                    return ViewBase.FromSchemaObject<Resourcenamecondition>(this.Client, x);
                }
                );
            this.Any = schemaObject.Any;
            this.AnyAttr = schemaObject.AnyAttr;
            return;
        }
        protected void PopulateSchemaObject(rulegroup schemaObject)
        {
            base.PopulateSchemaObject(schemaObject);
            // Outbound, the key goes through ToSchemaObject<resourcekindkey> directly, matching
            // the direct inbound conversion.
            schemaObject.resourceKindKey = ViewBase.ToSchemaObject<resourcekindkey>(this.ResourceKindKey);
            schemaObject.metricKeyRules = ViewBase.ConvertArray(this.MetricKeyRules, new System.Converter<Metrickeycondition, metrickeycondition>(ViewBase.ToSchemaObject<metrickeycondition>));
            schemaObject.resourceNameRules = ViewBase.ConvertArray(this.ResourceNameRules, new System.Converter<Resourcenamecondition, resourcenamecondition>(ViewBase.ToSchemaObject<resourcenamecondition>));
            // Any and AnyAttr are handed back as the same array references the view holds.
            schemaObject.Any = this.Any;
            schemaObject.AnyAttr = this.AnyAttr;
            return;
        }
        protected override object ToSchemaObject()
        {
            rulegroup schemaObject = new rulegroup();
            this.PopulateSchemaObject(schemaObject);
            return schemaObject;
        }
        public Resourcekindkey ResourceKindKey { get; set; }

        public Metrickeycondition[] MetricKeyRules { get; set; }

        public Resourcenamecondition[] ResourceNameRules { get; set; }

        public XmlElement[] Any { get; set; }

        public XmlAttribute[] AnyAttr { get; set; }
    }
}
