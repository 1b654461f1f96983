/*
 * Carries an actionExecution schema object as a view and back: the context ids and open-content
 * arrays by plain assignment, the parameter groups through ActionParameterGroup views. Those
 * groups convert their own name-value pairs, so one constructor call walks down to Namevalue
 * views, all sharing the client passed here.
 */
using System.Xml;
using Spring.Rest.Client;
using EvteTo.VimAutomation.VROps.Schema;

namespace EvteTo.VimAutomation.VROps.Views
{
  [SchemaType(typeof(actionExecution))]
  public class ActionExecution : ViewBase
  {
    public ActionExecution(IRestOperations client, actionExecution schemaObject) : base(client)
    {
      this.PopulateFromSchemaObject(schemaObject);
    }

    /// <summary>
    /// No client reaches the base here, and the properties, including ParameterGroup, stay null
    /// until set.
    /// </summary>
    public ActionExecution()
    {
    }

    protected void PopulateFromSchemaObject(actionExecution schemaObject)
    {
      base.PopulateFromSchemaObject(schemaObject);

      ContextResourceId = schemaObject.contextResourceId;
      ParameterGroup = ConvertArray(schemaObject.parameterGroup, x => FromSchemaObject<ActionParameterGroup>(Client, x));
      Any = schemaObject.Any;
      ContextId = schemaObject.contextId;
      AnyAttr = schemaObject.AnyAttr;
    }

    /// <summary>
    /// Runs the base copy before this type's own members, the same order as the reverse direction.
    /// </summary>
    protected void PopulateSchemaObject(actionExecution schemaObject)
    {
      base.PopulateSchemaObject(schemaObject);

      schemaObject.contextResourceId = ContextResourceId;
      schemaObject.parameterGroup = ConvertArray(ParameterGroup, ToSchemaObject<actionParameterGroup>);
      schemaObject.Any = Any;
      schemaObject.contextId = ContextId;
      schemaObject.AnyAttr = AnyAttr;
    }

    protected override object ToSchemaObject()
    {
      actionExecution schemaObject = new actionExecution();
      this.PopulateSchemaObject(schemaObject);
      return schemaObject;
    }

    public string ContextResourceId { get; set; }
    public ActionParameterGroup[] ParameterGroup { get; set; }
    public XmlElement[] Any { get; set; }
    public string ContextId { get; set; }
    public XmlAttribute[] AnyAttr { get; set; }
  }
}
