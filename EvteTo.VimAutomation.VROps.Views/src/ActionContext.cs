/*
 * Wraps an actionContext schema object in a view. The client constructor copies its id,
 * open-content arrays and fields into properties. ToSchemaObject builds a fresh schema object from
 * the current property values, and each field goes through an ActionContextField view that
 * receives the same client.
 */
using System.Xml;
using Spring.Rest.Client;
using EvteTo.VimAutomation.VROps.Schema;

namespace EvteTo.VimAutomation.VROps.Views
{
  [SchemaType(typeof(actionContext))]
  public class ActionContext : ViewBase
  {
    public ActionContext(IRestOperations client, actionContext schemaObject) : base(client)
    {
      this.PopulateFromSchemaObject(schemaObject);
    }

    public ActionContext()
    {
    }

    protected void PopulateFromSchemaObject(actionContext schemaObject)
    {
      base.PopulateFromSchemaObject(schemaObject);

      // Nested fields become ActionContextField views built with this view's Client; the lambda is
      // the per-element converter handed to ConvertArray.
      Fields = ConvertArray(schemaObject.fields, x => FromSchemaObject<ActionContextField>(Client, x));
      Any = schemaObject.Any;
      Id = schemaObject.id;
      AnyAttr = schemaObject.AnyAttr;
    }

    protected void PopulateSchemaObject(actionContext schemaObject)
    {
      base.PopulateSchemaObject(schemaObject);

      schemaObject.fields = ConvertArray(Fields, ToSchemaObject<actionContextField>);
      schemaObject.Any = Any;
      schemaObject.id = Id;
      schemaObject.AnyAttr = AnyAttr;
    }

    protected override object ToSchemaObject()
    {
      actionContext schemaObject = new actionContext();
      this.PopulateSchemaObject(schemaObject);
      return schemaObject;
    }

    public ActionContextField[] Fields { get; set; }
    public XmlElement[] Any { get; set; }
    public string Id { get; set; }
    public XmlAttribute[] AnyAttr { get; set; }
  }
}
