/*
 * Wraps one recommendation as a view object that maps to and from its schema class and can delete
 * or update itself on the server. The two-argument constructor fills the properties from a
 * received schema object through PopulateFromSchemaObject. ToSchemaObject goes the other way
 * through PopulateSchemaObject and supplies the PUT body. Each REST method builds a Params set,
 * adds query and template arguments, and passes a relative path and HTTP method to the inherited
 * exchange helpers. Delete and update each come as one synchronous method and two asynchronous
 * overloads, one taking a cancellation token and one without.
 */
namespace EvteTo.VimAutomation.VROps.Views
{
   using System;
   using System.Xml;
   using System.Xml.Serialization;
   using EvteTo.VimAutomation.VROps;
   using EvteTo.VimAutomation.VROps.Schema;
   using EvteTo.VimAutomation.VROps.Interop;
   using Spring.Http;
   using Spring.Rest.Client;

   [SchemaType(typeof(EvteTo.VimAutomation.VROps.Schema.recommendation))]
   public class Recommendation : ViewBase
   {
      /// <summary>
      /// The base constructor receives the client before this body copies the schema fields.
      /// </summary>
      public Recommendation(IRestOperations client, EvteTo.VimAutomation.VROps.Schema.recommendation schemaObject) : base(client)
      {
        this.PopulateFromSchemaObject(schemaObject);
      }

      /// <summary>
      /// Passes no client to the base, unlike the other constructor, and copies nothing, so every
      /// property keeps its default until set.
      /// </summary>
      public Recommendation() 
      {
      }
      
      protected void PopulateFromSchemaObject(EvteTo.VimAutomation.VROps.Schema.recommendation schemaObject)
      {
        // The base overload runs first, so inherited state is filled before this type's own
        // fields.
        base.PopulateFromSchemaObject(schemaObject);

        Id = schemaObject.id;
        Description = schemaObject.description;
        // The nested action is converted into its own RecommendedAction view with Client rather
        // than assigned as a schema object.
        Action = FromSchemaObject<RecommendedAction>(Client, schemaObject.action);
        // Any and AnyAttr copy array references, so the view and the schema object share the same
        // arrays and an element change in one shows in the other.
        Any = schemaObject.Any;
        AnyAttr = schemaObject.AnyAttr;
      }

      protected void PopulateSchemaObject(EvteTo.VimAutomation.VROps.Schema.recommendation schemaObject)
      {
         base.PopulateSchemaObject(schemaObject);

        schemaObject.id = Id;
        schemaObject.description = Description;
        schemaObject.action = ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.recommendedAction>(Action);
        schemaObject.Any = Any;
        schemaObject.AnyAttr = AnyAttr;
      }
      
      /// <summary>
      /// A new schema object is built on every call, so later property changes never reach a schema
      /// object already returned.
      /// </summary>
      protected override object ToSchemaObject()
      {
        var schemaObject = new EvteTo.VimAutomation.VROps.Schema.recommendation();
        PopulateSchemaObject(schemaObject);
        return schemaObject;
      }

      public string Id { get; set; }
      public string Description { get; set; }
      public RecommendedAction Action { get; set; }
      public XmlElement[] Any { get; set; }
      public XmlAttribute[] AnyAttr { get; set; }
      
      [EmitterInfo("Href", "/api/recommendations/{id}")]
      [EmitterInfo("Operation", "Delete")]
      public void DeleteRecommendation(bool? force = null)
      {
        // URI Template Arguments
        var uriParams = new Params();
        
        // Query Arguments
        AddQueryArgument(uriParams, "force", ConvertToString(force));
        // The path's {id} placeholder has a template argument of the same name, taken from this
        // object's Id; force is passed through ConvertToString as a query argument.
        AddTemplateArgument(uriParams, "id", this.Id);

        Exchange("./api/recommendations/{id}", HttpMethod.DELETE, null, uriParams);
      }
    
      [EmitterInfo("Href", "/api/recommendations/{id}")]
      [EmitterInfo("Operation", "Delete")]
      public async System.Threading.Tasks.Task DeleteRecommendationAsync(System.Threading.CancellationToken cancellationToken, bool? force = null)
      {
        // URI Template Arguments
        var uriParams = new Params();
        
        // Query Arguments
        AddQueryArgument(uriParams, "force", ConvertToString(force));
        AddTemplateArgument(uriParams, "id", this.Id);

        // The token is handed to the exchange; the overload below makes the same request without
        // one.
        await ExchangeAsync("./api/recommendations/{id}", HttpMethod.DELETE, null, uriParams, cancellationToken);
      }
      
      [EmitterInfo("Href", "/api/recommendations/{id}")]
      [EmitterInfo("Operation", "Delete")]
      public async System.Threading.Tasks.Task DeleteRecommendationAsync(bool? force = null)
      {
        // URI Template Arguments
        var uriParams = new Params();
        
        // Query Arguments
        AddQueryArgument(uriParams, "force", ConvertToString(force));
        AddTemplateArgument(uriParams, "id", this.Id);

        await ExchangeAsync("./api/recommendations/{id}", HttpMethod.DELETE, null, uriParams);
      }
    
      [EmitterInfo("Href", "/api/recommendations")]
      [EmitterInfo("Operation", "Put")]
      public Recommendation UpdateRecommendation()
      {
        // URI Template Arguments
        var uriParams = new Params();

        // The PUT body carries the whole object, id included, because the path has no placeholder
        // and uriParams stays empty; the server's reply comes back as a new Recommendation and is
        // not copied into this instance.
        return FromSchemaObject<Recommendation>(Client, ExchangeForMessage<EvteTo.VimAutomation.VROps.Schema.recommendation>("./api/recommendations", HttpMethod.PUT, ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.recommendation>(this), uriParams));
      }

      [EmitterInfo("Href", "/api/recommendations")]
      [EmitterInfo("Operation", "Put")]
      public async System.Threading.Tasks.Task<Recommendation> UpdateRecommendationAsync(System.Threading.CancellationToken cancellationToken)
      {
        // URI Template Arguments
        var uriParams = new Params();

        // Same request as UpdateRecommendation, with the cancellation token passed to the
        // exchange.
        return FromSchemaObject<Recommendation>(Client, await ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.recommendation>("./api/recommendations", HttpMethod.PUT, ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.recommendation>(this), uriParams, cancellationToken));
      }

      [EmitterInfo("Href", "/api/recommendations")]
      [EmitterInfo("Operation", "Put")]
      public async System.Threading.Tasks.Task<Recommendation> UpdateRecommendationAsync()
      {
        // URI Template Arguments
        var uriParams = new Params();

        return FromSchemaObject<Recommendation>(Client, await ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.recommendation>("./api/recommendations", HttpMethod.PUT, ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.recommendation>(this), uriParams));
      }
    
   }

}
