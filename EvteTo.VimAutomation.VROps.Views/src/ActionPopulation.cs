/*
 * Maps an actionPopulation schema object, which holds only a context resource id and open-content
 * arrays, to a view and back. The client constructor copies from the schema object after the base
 * copy, and ToSchemaObject copies the same three members onto a fresh schema object.
 */
using System.Xml;
using Spring.Rest.Client;
using EvteTo.VimAutomation.VROps.Schema;

namespace EvteTo.VimAutomation.VROps.Views
{
  [SchemaType(typeof(actionPopulation))]
  public class ActionPopulation : ViewBase
  {
    public ActionPopulation(IRestOperations client, actionPopulation schemaObject) : base(client)
    {
      this.PopulateFromSchemaObject(schemaObject);
    }

    public ActionPopulation()
    {
    }

    protected void PopulateFromSchemaObject(actionPopulation schemaObject)
    {
      base.PopulateFromSchemaObject(schemaObject);

      ContextResourceId = schemaObject.contextResourceId;
      Any = schemaObject.Any;
      AnyAttr = schemaObject.AnyAttr;
    }

    protected void PopulateSchemaObject(actionPopulation schemaObject)
    {
      base.PopulateSchemaObject(schemaObject);

      schemaObject.contextResourceId = ContextResourceId;
      // Any and AnyAttr are handed over by reference, not copied element by element.
      schemaObject.Any = Any;
      schemaObject.AnyAttr = AnyAttr;
    }

    protected override object ToSchemaObject()
    {
      actionPopulation schemaObject = new actionPopulation();
      this.PopulateSchemaObject(schemaObject);
      return schemaObject;
    }

    public string ContextResourceId { get; set; }
    public XmlElement[] Any { get; set; }
    public XmlAttribute[] AnyAttr { get; set; }
  }
}
