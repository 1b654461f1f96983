/*
 * Converts an actionDefinition schema object to a view and back. The client constructor runs the
 * base copy first and then fills the properties, turning the extension into an Extension view and
 * each link into a LinkTag view with the same client. ToSchemaObject reverses this on a new schema
 * object, mapping the views back to the extension and linkTag schema types.
 */
using System;
using System.Xml;
using Spring.Rest.Client;
using EvteTo.VimAutomation.VROps.Schema;

namespace EvteTo.VimAutomation.VROps.Views
{
  [SchemaType(typeof(actionDefinition))]
  public class ActionDefinition : ViewBase
  {
    public ActionDefinition(IRestOperations client, actionDefinition schemaObject) : base(client)
    {
      this.PopulateFromSchemaObject(schemaObject);
    }

    public ActionDefinition()
    {
    }

    protected void PopulateFromSchemaObject(actionDefinition schemaObject)
    {
      base.PopulateFromSchemaObject(schemaObject);

      DisplayName = schemaObject.displayName;
      ActionAdapterKindKey = schemaObject.actionAdapterKindKey;
      ContextAdapterKindKey = schemaObject.contextAdapterKindKey;
      ContextResourceKindKey = schemaObject.contextResourceKindKey;
      ContextIds = schemaObject.contextIds;
      // A single nested object, unlike Links, goes straight through FromSchemaObject without
      // ConvertArray.
      Extension = FromSchemaObject<Extension>(Client, schemaObject.extension);
      Links = ConvertArray(schemaObject.links, x => FromSchemaObject<LinkTag>(Client, x));
      Any = schemaObject.Any;
      Id = schemaObject.id;
      Type = schemaObject.type;
      CanRecommend = schemaObject.canRecommend;
      // A bool cannot tell false from unset, so CanRecommendSpecified is copied beside
      // CanRecommend in both directions to carry that extra flag through the round trip.
      CanRecommendSpecified = schemaObject.canRecommendSpecified;
      AnyAttr = schemaObject.AnyAttr;
    }

    protected void PopulateSchemaObject(actionDefinition schemaObject)
    {
      base.PopulateSchemaObject(schemaObject);

      schemaObject.displayName = DisplayName;
      schemaObject.actionAdapterKindKey = ActionAdapterKindKey;
      schemaObject.contextAdapterKindKey = ContextAdapterKindKey;
      schemaObject.contextResourceKindKey = ContextResourceKindKey;
      schemaObject.contextIds = ContextIds;
      schemaObject.extension = ToSchemaObject<extension>(Extension);
      schemaObject.links = ConvertArray(Links, ToSchemaObject<linkTag>);
      schemaObject.Any = Any;
      schemaObject.id = Id;
      schemaObject.type = Type;
      schemaObject.canRecommend = CanRecommend;
      schemaObject.canRecommendSpecified = CanRecommendSpecified;
      schemaObject.AnyAttr = AnyAttr;
    }

    /// <summary>
    /// Each call returns a new actionDefinition, so later edits to this view do not reach a schema
    /// object returned earlier, except through arrays it shares by reference such as Any and
    /// AnyAttr.
    /// </summary>
    protected override object ToSchemaObject()
    {
      actionDefinition schemaObject = new actionDefinition();
      this.PopulateSchemaObject(schemaObject);
      return schemaObject;
    }

    public string DisplayName { get; set; }
    public string ActionAdapterKindKey { get; set; }
    public string ContextAdapterKindKey { get; set; }
    public string ContextResourceKindKey { get; set; }
    public string ContextIds { get; set; }
    public Extension Extension { get; set; }
    public LinkTag[] Links { get; set; }
    public XmlElement[] Any { get; set; }
    public string Id { get; set; }
    public string Type { get; set; }
    public bool CanRecommend { get; set; }
    public bool CanRecommendSpecified { get; set; }
    public XmlAttribute[] AnyAttr { get; set; }
  }
}
