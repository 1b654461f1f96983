/*
 * Holds one actionParameterGroup as a view: ResourceId and the open-content arrays are assigned,
 * while each parameterValue entry becomes a Namevalue view built with the same client.
 * ToSchemaObject does the reverse into a new schema object, turning each Namevalue back into a
 * namevalue.
 */
using System.Xml;
using Spring.Rest.Client;
using EvteTo.VimAutomation.VROps.Schema;

namespace EvteTo.VimAutomation.VROps.Views
{
  [SchemaType(typeof(actionParameterGroup))]
  public class ActionParameterGroup : ViewBase
  {
    public ActionParameterGroup(IRestOperations client, actionParameterGroup schemaObject) : base(client)
    {
      this.PopulateFromSchemaObject(schemaObject);
    }

    public ActionParameterGroup()
    {
    }

    protected void PopulateFromSchemaObject(actionParameterGroup schemaObject)
    {
      base.PopulateFromSchemaObject(schemaObject);

      ParameterValue = ConvertArray(schemaObject.parameterValue, x => FromSchemaObject<Namevalue>(Client, x));
      Any = schemaObject.Any;
      ResourceId = schemaObject.resourceId;
      AnyAttr = schemaObject.AnyAttr;
    }

    protected void PopulateSchemaObject(actionParameterGroup schemaObject)
    {
      base.PopulateSchemaObject(schemaObject);

      // ToSchemaObject<namevalue> is passed as a method group, so ConvertArray uses the base class
      // converter for the Namevalue views.
      schemaObject.parameterValue = ConvertArray(ParameterValue, ToSchemaObject<namevalue>);
      schemaObject.Any = Any;
      schemaObject.resourceId = ResourceId;
      schemaObject.AnyAttr = AnyAttr;
    }

    protected override object ToSchemaObject()
    {
      actionParameterGroup schemaObject = new actionParameterGroup();
      this.PopulateSchemaObject(schemaObject);
      return schemaObject;
    }

    public Namevalue[] ParameterValue { get; set; }
    public XmlElement[] Any { get; set; }
    public string ResourceId { get; set; }
    public XmlAttribute[] AnyAttr { get; set; }
  }
}
