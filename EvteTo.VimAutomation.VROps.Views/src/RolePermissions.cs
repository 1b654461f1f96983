/*
 * Holds a rolePermissions schema object's array of rolepermission entries as Rolepermission views.
 * The client constructor converts the inbound entries one by one with the shared client.
 * ToSchemaObject builds a new rolePermissions whose array is rebuilt from the current views, so
 * later changes to the Rolepermission array appear only in later calls.
 */
using Spring.Rest.Client;
using EvteTo.VimAutomation.VROps.Schema;

namespace EvteTo.VimAutomation.VROps.Views
{
    [SchemaType(typeof(rolePermissions))]
    public class RolePermissions : ViewBase
    {
        public RolePermissions(IRestOperations client, rolePermissions schemaObject) : base(client)
        {
            PopulateFromSchemaObject(schemaObject);
            return;
        }
        public RolePermissions()
        {
            return;
        }
        protected void PopulateFromSchemaObject(rolePermissions schemaObject)
        {
            base.PopulateFromSchemaObject(schemaObject);
            // Each schema rolepermission becomes a Rolepermission view that carries this.Client,
            // the same client this collection was built with.
            this.Rolepermission = ViewBase.ConvertArray(schemaObject.rolepermission, delegate(rolepermission x)
                {
                    return ViewBase.FromSchemaObject<Rolepermission>(this.Client, x);
                }
                );
            return;
        }
        protected void PopulateSchemaObject(rolePermissions schemaObject)
        {
            base.PopulateSchemaObject(schemaObject);
            schemaObject.rolepermission = ViewBase.ConvertArray(this.Rolepermission, new System.Converter<Rolepermission, rolepermission>(ViewBase.ToSchemaObject<rolepermission>));
            return;
        }
        protected override object ToSchemaObject()
        {
            rolePermissions schemaObject = new rolePermissions();
            this.PopulateSchemaObject(schemaObject);
            return schemaObject;
        }
        public Rolepermission[] Rolepermission { get; set; }
    }
}
