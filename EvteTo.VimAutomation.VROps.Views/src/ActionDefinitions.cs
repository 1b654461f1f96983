/*
 * Wraps a paged actionDefinitions result. The client constructor turns pageInfo, links and each
 * actiondefinition entry into PageInfo, LinkTag and ActionDefinition views sharing one client, and
 * ToSchemaObject rebuilds the schema form from them. Unlike the other views it has no id or
 * open-content members, so every property is converted rather than assigned.
 */
using Spring.Rest.Client;
using EvteTo.VimAutomation.VROps.Schema;

namespace EvteTo.VimAutomation.VROps.Views
{
  [SchemaType(typeof(actionDefinitions))]
  public class ActionDefinitions : ViewBase
  {
    public ActionDefinitions(IRestOperations client, actionDefinitions schemaObject) : base(client)
    {
      this.PopulateFromSchemaObject(schemaObject);
    }

    public ActionDefinitions()
    {
    }

    protected void PopulateFromSchemaObject(actionDefinitions schemaObject)
    {
      base.PopulateFromSchemaObject(schemaObject);

      PageInfo = FromSchemaObject<PageInfo>(Client, schemaObject.pageInfo);
      Links = ConvertArray(schemaObject.links, x => FromSchemaObject<LinkTag>(Client, x));
      // Each ActionDefinition built here runs its own constructor, so its extension and links are
      // converted in turn.
      Actiondefinition = ConvertArray(schemaObject.actiondefinition, x => FromSchemaObject<ActionDefinition>(Client, x));
    }

    protected void PopulateSchemaObject(actionDefinitions schemaObject)
    {
      base.PopulateSchemaObject(schemaObject);

      schemaObject.pageInfo = ToSchemaObject<pageInfo>(PageInfo);
      schemaObject.links = ConvertArray(Links, ToSchemaObject<linkTag>);
      schemaObject.actiondefinition = ConvertArray(Actiondefinition, ToSchemaObject<actionDefinition>);
    }

    protected override object ToSchemaObject()
    {
      actionDefinitions schemaObject = new actionDefinitions();
      this.PopulateSchemaObject(schemaObject);
      return schemaObject;
    }

    public PageInfo PageInfo { get; set; }
    public LinkTag[] Links { get; set; }
    public ActionDefinition[] Actiondefinition { get; set; }
  }
}
