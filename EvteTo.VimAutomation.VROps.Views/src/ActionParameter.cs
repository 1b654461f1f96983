/*
 * Maps an actionParameter schema object to a view and back by copying its id, data type, required
 * and list flags and open-content arrays member by member. ToSchemaObject creates a new schema
 * object on each call and fills it through PopulateSchemaObject after the base copy.
 */
using System.Xml;
using Spring.Rest.Client;
using EvteTo.VimAutomation.VROps.Schema;

namespace EvteTo.VimAutomation.VROps.Views
{
  [SchemaType(typeof(actionParameter))]
  public class ActionParameter : ViewBase
  {
    public ActionParameter(IRestOperations client, actionParameter schemaObject) : base(client)
    {
      this.PopulateFromSchemaObject(schemaObject);
    }

    /// <summary>
    /// With this constructor IsRequired and IsList start false and the strings and arrays null, and
    /// ToSchemaObject copies them as they are.
    /// </summary>
    public ActionParameter()
    {
    }

    protected void PopulateFromSchemaObject(actionParameter schemaObject)
    {
      base.PopulateFromSchemaObject(schemaObject);

      Any = schemaObject.Any;
      Id = schemaObject.id;
      DataType = schemaObject.dataType;
      IsRequired = schemaObject.isRequired;
      IsList = schemaObject.isList;
      AnyAttr = schemaObject.AnyAttr;
    }

    protected void PopulateSchemaObject(actionParameter schemaObject)
    {
      base.PopulateSchemaObject(schemaObject);

      schemaObject.Any = Any;
      schemaObject.id = Id;
      schemaObject.dataType = DataType;
      schemaObject.isRequired = IsRequired;
      schemaObject.isList = IsList;
      schemaObject.AnyAttr = AnyAttr;
    }

    protected override object ToSchemaObject()
    {
      actionParameter schemaObject = new actionParameter();
      this.PopulateSchemaObject(schemaObject);
      return schemaObject;
    }

    public XmlElement[] Any { get; set; }
    public string Id { get; set; }
    public string DataType { get; set; }
    public bool IsRequired { get; set; }
    public bool IsList { get; set; }
    public XmlAttribute[] AnyAttr { get; set; }
  }
}
