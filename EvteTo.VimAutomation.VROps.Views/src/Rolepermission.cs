/*
 * Maps one rolepermission schema object to and from a view: a role name, traversal spec instances,
 * links, an allow-all-objects flag and open XML content. Inbound, PopulateFromSchemaObject copies
 * the scalars and converts the two nested arrays into TraversalSpecInstance and LinkTag views
 * bound to this view's client. Outbound, ToSchemaObject makes a new rolepermission, and
 * PopulateSchemaObject converts those arrays back element by element while passing the XML arrays
 * over by reference.
 */
using System.Xml;
using Spring.Rest.Client;
using EvteTo.VimAutomation.VROps.Schema;

namespace EvteTo.VimAutomation.VROps.Views
{
    [SchemaType(typeof(rolepermission))]
    public class Rolepermission : ViewBase
    {
        public Rolepermission(IRestOperations client, rolepermission schemaObject) : base(client)
        {
            PopulateFromSchemaObject(schemaObject);
            return;
        }
        public Rolepermission()
        {
            return;
        }
        protected void PopulateFromSchemaObject(rolepermission schemaObject)
        {
            base.PopulateFromSchemaObject(schemaObject);
            this.RoleName = schemaObject.roleName;
            // The nested arrays are rebuilt as new view arrays, while Any and AnyAttr below are
            // shared by reference with the schema object.
            this.Traversalspecinstances = ViewBase.ConvertArray(schemaObject.traversalspecinstances, delegate(traversalSpecInstance x)
                {
                    return ViewBase.FromSchemaObject<TraversalSpecInstance>(this.Client, x);
                }
                );
            this.Links = ViewBase.ConvertArray(schemaObject.links, delegate(linkTag x)
                {
                    return ViewBase.FromSchemaObject<LinkTag>(this.Client, x);
                }
                );
            this.Any = schemaObject.Any;
            // AllowAllObjects is a plain bool copied as is, with no Specified flag beside it.
            this.AllowAllObjects = schemaObject.allowAllObjects;
            this.AnyAttr = schemaObject.AnyAttr;
            return;
        }
        protected void PopulateSchemaObject(rolepermission schemaObject)
        {
            base.PopulateSchemaObject(schemaObject);
            schemaObject.roleName = this.RoleName;
            // Both arrays use the same generic converter pattern, with one ToSchemaObject call per
            // element.
            schemaObject.traversalspecinstances = ViewBase.ConvertArray(this.Traversalspecinstances, new System.Converter<TraversalSpecInstance, traversalSpecInstance>(ViewBase.ToSchemaObject<traversalSpecInstance>));
            schemaObject.links = ViewBase.ConvertArray(this.Links, new System.Converter<LinkTag, linkTag>(ViewBase.ToSchemaObject<linkTag>));
            schemaObject.Any = this.Any;
            schemaObject.allowAllObjects = this.AllowAllObjects;
            schemaObject.AnyAttr = this.AnyAttr;
            return;
        }
        protected override object ToSchemaObject()
        {
            rolepermission schemaObject = new rolepermission();
            this.PopulateSchemaObject(schemaObject);
            return schemaObject;
        }
        public string RoleName { get; set; }

        public TraversalSpecInstance[] Traversalspecinstances { get; set; }

        public LinkTag[] Links { get; set; }

        public XmlElement[] Any { get; set; }

        public bool AllowAllObjects { get; set; }

        public XmlAttribute[] AnyAttr { get; set; }
    }
}
