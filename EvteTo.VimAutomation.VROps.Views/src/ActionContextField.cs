/*
 * Mirrors an actionContextField schema object as a settable view and back. The client constructor
 * copies every schema member into a property, and ToSchemaObject fills a new schema object from
 * those properties. No member is nested, so both directions are plain assignments.
 */
using System.Xml;
using Spring.Rest.Client;
using EvteTo.VimAutomation.VROps.Schema;

namespace EvteTo.VimAutomation.VROps.Views
{
  [SchemaType(typeof(actionContextField))]
  public class ActionContextField : ViewBase
  {
    public ActionContextField(IRestOperations client, actionContextField schemaObject) : base(client)
    {
      this.PopulateFromSchemaObject(schemaObject);
    }

    /// <summary>
    /// Leaves every property at its type default, such as Input and Hidden false and DisplayOrder
    /// 0, and hands no client to the base.
    /// </summary>
    public ActionContextField()
    {
    }

    protected void PopulateFromSchemaObject(actionContextField schemaObject)
    {
      base.PopulateFromSchemaObject(schemaObject);

      ExpressionResults = schemaObject.expressionResults;
      Any = schemaObject.Any;
      Id = schemaObject.id;
      Name = schemaObject.name;
      Component = schemaObject.component;
      Input = schemaObject.input;
      DisplayOrder = schemaObject.displayOrder;
      ParameterKey = schemaObject.parameterKey;
      Hidden = schemaObject.hidden;
      AnyAttr = schemaObject.AnyAttr;
    }

    protected void PopulateSchemaObject(actionContextField schemaObject)
    {
      base.PopulateSchemaObject(schemaObject);

      // Arrays are reference types, so ExpressionResults, Any and AnyAttr end up shared between
      // this view and the schema object; changing an element in one shows in the other.
      schemaObject.expressionResults = ExpressionResults;
      schemaObject.Any = Any;
      schemaObject.id = Id;
      schemaObject.name = Name;
      schemaObject.component = Component;
      schemaObject.input = Input;
      schemaObject.displayOrder = DisplayOrder;
      schemaObject.parameterKey = ParameterKey;
      schemaObject.hidden = Hidden;
      schemaObject.AnyAttr = AnyAttr;
    }

    protected override object ToSchemaObject()
    {
      actionContextField schemaObject = new actionContextField();
      this.PopulateSchemaObject(schemaObject);
      return schemaObject;
    }

    public string[] ExpressionResults { get; set; }
    public XmlElement[] Any { get; set; }
    public string Id { get; set; }
    public string Name { get; set; }
    public string Component { get; set; }
    public bool Input { get; set; }
    public int DisplayOrder { get; set; }
    public string ParameterKey { get; set; }
    public bool Hidden { get; set; }
    public XmlAttribute[] AnyAttr { get; set; }
  }
}
