/*
 * Mirrors the schema solution object as a view with REST operations attached. The constructor that
 * takes a client copies every schema field into properties. PopulateSchemaObject and
 * ToSchemaObject copy them back into a new schema object, which is how the view is serialized.
 * Every request method uses the Id property as the {solutionId} path value, so Id must already be
 * filled, for example by building the view from a schema object. Most operations come in three
 * forms: synchronous, async, and async with a CancellationToken.
 */
using System;
using Spring.Rest.Client;
using Spring.Http;
using System.Xml;
using System.Threading.Tasks;
using System.Threading;
using System.Linq;
using EvteTo.VimAutomation.VROps.Schema;

namespace EvteTo.VimAutomation.VROps.Views
{
   /// <summary>
   /// Solution
   /// </summary>
   [SchemaType(typeof(solution))]
   public class Solution : ViewBase
   {
      /// <summary>
      /// A constructor used when creating managed instances of Solution
      /// </summary>
      public Solution(IRestOperations client, solution schemaObject) : 
         base(client)
      {
         // This runs after base(client) has stored the client. That order matters, because the
         // Links conversion inside hands Client to each new LinkTag view.
         PopulateFromSchemaObject(schemaObject);
      }

      /// <summary>
      /// A default constructor
      /// </summary>
      public Solution()
      {
      }

      /// <summary>
      /// Populates the object from the schema object
      /// </summary>
      /// <param name="schemaObject">The schema object to populate from. If null is acceptable, be sure to check for null in derived classes.</param>
      protected void PopulateFromSchemaObject(solution schemaObject)
      {
         // The base fields are copied before this type's own fields, so the shared view state is
         // filled first.
         base.PopulateFromSchemaObject(schemaObject);
         Name = schemaObject.name;
         Version = schemaObject.version;
         Description = schemaObject.description;
         Vendor = schemaObject.vendor;
         AdapterKindKeys = schemaObject.adapterKindKeys;
         // Each linkTag element becomes its own LinkTag view bound to this object's Client. As a
         // result, the links can issue requests through the same connection.
         Links = ConvertArray<linkTag, LinkTag>(schemaObject.links, x => FromSchemaObject<LinkTag>(Client, x));
         // The Any and AnyAttr arrays are assigned by reference, so this view and the schema
         // object share the same array instances.
         Any = schemaObject.Any;
         Id = schemaObject.id;
         AnyAttr = schemaObject.AnyAttr;
      }

      /// <summary>
      /// Populates the schema object from this object
      /// </summary>
      /// <param name="schemaObject">The schema object to populate. If null is acceptable, be sure to check for null in derived classes.</param>
      protected void PopulateSchemaObject(solution schemaObject)
      {
         // This is the reverse of PopulateFromSchemaObject, field for field. A property added to
         // one method needs the matching line in the other, or it is lost in one direction.
         base.PopulateSchemaObject(schemaObject);
         schemaObject.name = Name;
         schemaObject.version = Version;
         schemaObject.description = Description;
         schemaObject.vendor = Vendor;
         schemaObject.adapterKindKeys = AdapterKindKeys;
         // Each LinkTag view is converted back into a linkTag schema element through the generic
         // ToSchemaObject.
         schemaObject.links = ConvertArray<LinkTag, linkTag>(Links, ToSchemaObject<linkTag>);
         schemaObject.Any = Any;
         schemaObject.id = Id;
         schemaObject.AnyAttr = AnyAttr;
      }

      /// <summary>
      /// A factory method for creating schema object from this object
      /// </summary>
      protected override System.Object ToSchemaObject()
      {
         // Each call builds a new schema object, so later changes to the view do not alter schema
         // objects returned earlier.
         var schemaObject = new solution();
         PopulateSchemaObject(schemaObject);
         return schemaObject;
      }

      public String Name { get; set; }

      public String Version { get; set; }

      public String Description { get; set; }

      public String Vendor { get; set; }

      public String AdapterKindKeys { get; set; }

      public LinkTag[] Links { get; set; }

      public XmlElement[] Any { get; set; }

      /// <summary>
      /// Every request method in this class binds this value to the {solutionId} placeholder.
      /// </summary>
      public String Id { get; set; }

      public XmlAttribute[] AnyAttr { get; set; }

      [EmitterInfo("Href","/api/solutions/{solutionId}/adapterkinds")]
      [EmitterInfo("Operation","Get")]
      public AdapterKinds GetAdapterKindsForSolution()
      {
         // The only path value is the solution's own Id. No query arguments are added.
         Params p = new Params();
         AddTemplateArgument(p, "solutionId", Id);
         // The adapterKinds response is wrapped in an AdapterKinds view that shares this object's
         // Client.
         return FromSchemaObject<AdapterKinds>(Client,
            ExchangeForMessage<adapterKinds>("./api/solutions/{solutionId}/adapterkinds", HttpMethod.GET, null, p));
      }

      [EmitterInfo("Href","/api/solutions/{solutionId}/adapterkinds")]
      [EmitterInfo("Operation","Get")]
      public async Task<AdapterKinds> GetAdapterKindsForSolutionAsync(CancellationToken cancellationToken)
      {
         Params p = new Params();
         // Same request as the synchronous version, except that the token is passed through to the
         // exchange so the call can be cancelled.
         AddTemplateArgument(p, "solutionId", Id);
         return FromSchemaObject<AdapterKinds>(Client,
            await ExchangeForMessageAsync<adapterKinds>("./api/solutions/{solutionId}/adapterkinds", HttpMethod.GET, null, p, cancellationToken));
      }

      [EmitterInfo("Href","/api/solutions/{solutionId}/adapterkinds")]
      [EmitterInfo("Operation","Get")]
      public async Task<AdapterKinds> GetAdapterKindsForSolutionAsync()
      {
         Params p = new Params();
         // Async form without a token. Otherwise it is the same as the overload above.
         AddTemplateArgument(p, "solutionId", Id);
         return FromSchemaObject<AdapterKinds>(Client,
            await ExchangeForMessageAsync<adapterKinds>("./api/solutions/{solutionId}/adapterkinds", HttpMethod.GET, null, p));
      }

      [EmitterInfo("Href","/api/solutions/{solutionId}/licenses")]
      [EmitterInfo("Operation","Get")]
      public SolutionLicenses GetLicenseKeysForSolution()
      {
         Params p = new Params();
         AddTemplateArgument(p, "solutionId", Id);
         // The solutionLicenses payload returned by the GET becomes a SolutionLicenses view bound
         // to Client.
         return FromSchemaObject<SolutionLicenses>(Client,
            ExchangeForMessage<solutionLicenses>("./api/solutions/{solutionId}/licenses", HttpMethod.GET, null, p));
      }

      [EmitterInfo("Href","/api/solutions/{solutionId}/licenses")]
      [EmitterInfo("Operation","Get")]
      public async Task<SolutionLicenses> GetLicenseKeysForSolutionAsync(CancellationToken cancellationToken)
      {
         Params p = new Params();
         AddTemplateArgument(p, "solutionId", Id);
         // This is the GET above, made asynchronous and cancellable through the token.
         return FromSchemaObject<SolutionLicenses>(Client,
            await ExchangeForMessageAsync<solutionLicenses>("./api/solutions/{solutionId}/licenses", HttpMethod.GET, null, p, cancellationToken));
      }

      [EmitterInfo("Href","/api/solutions/{solutionId}/licenses")]
      [EmitterInfo("Operation","Get")]
      public async Task<SolutionLicenses> GetLicenseKeysForSolutionAsync()
      {
         Params p = new Params();
         AddTemplateArgument(p, "solutionId", Id);
         // Async licence listing without cancellation.
         return FromSchemaObject<SolutionLicenses>(Client,
            await ExchangeForMessageAsync<solutionLicenses>("./api/solutions/{solutionId}/licenses", HttpMethod.GET, null, p));
      }

      [EmitterInfo("Href","/api/solutions/{solutionId}/licenses")]
      [EmitterInfo("Operation","Post")]
      public SolutionLicenses AddLicenseKeysToSolution(SolutionLicenses input)
      {
         Params p = new Params();
         AddTemplateArgument(p, "solutionId", Id);
         // The input view is turned into a solutionLicenses schema object and sent as the POST
         // body. The server's reply is wrapped as a new SolutionLicenses view, and the input
         // object is not updated.
         return FromSchemaObject<SolutionLicenses>(Client,
            ExchangeForMessage<solutionLicenses>("./api/solutions/{solutionId}/licenses", HttpMethod.POST, ToSchemaObject<solutionLicenses>(input), p));
      }

      [EmitterInfo("Href","/api/solutions/{solutionId}/licenses")]
      [EmitterInfo("Operation","Post")]
      public async Task<SolutionLicenses> AddLicenseKeysToSolutionAsync(CancellationToken cancellationToken, SolutionLicenses input)
      {
         Params p = new Params();
         AddTemplateArgument(p, "solutionId", Id);
         // Cancellable async form of the POST above. The body is built the same way, through
         // ToSchemaObject<solutionLicenses>.
         return FromSchemaObject<SolutionLicenses>(Client,
            await ExchangeForMessageAsync<solutionLicenses>("./api/solutions/{solutionId}/licenses", HttpMethod.POST, ToSchemaObject<solutionLicenses>(input), p, cancellationToken));
      }

      [EmitterInfo("Href","/api/solutions/{solutionId}/licenses")]
      [EmitterInfo("Operation","Post")]
      public async Task<SolutionLicenses> AddLicenseKeysToSolutionAsync(SolutionLicenses input)
      {
         Params p = new Params();
         AddTemplateArgument(p, "solutionId", Id);
         // Async POST without a token.
         return FromSchemaObject<SolutionLicenses>(Client,
            await ExchangeForMessageAsync<solutionLicenses>("./api/solutions/{solutionId}/licenses", HttpMethod.POST, ToSchemaObject<solutionLicenses>(input), p));
      }

      [EmitterInfo("Href","/api/solutions/{solutionId}/licenses/{licenseId}")]
      [EmitterInfo("Operation","Delete")]
      public void DeleteLicenseKey(String licenseId)
      {
         // Only licenseId is checked here. The solutionId value comes from Id and is passed as it
         // stands.
         if(String.IsNullOrEmpty(licenseId)) 
            throw new ArgumentException("Parameter cannot be null or empty.", "licenseId");
         Params p = new Params();
         AddTemplateArgument(p, "solutionId", Id);
         // Both placeholders are filled in the same Params bag. For example, Id "s1" and licenseId
         // "L7" fill the template as /api/solutions/s1/licenses/L7.
         AddTemplateArgument(p, "licenseId", licenseId);
         // Exchange is used instead of ExchangeForMessage because the DELETE returns no object to
         // the caller.
         Exchange("./api/solutions/{solutionId}/licenses/{licenseId}", HttpMethod.DELETE, null, p);
      }

      [EmitterInfo("Href","/api/solutions/{solutionId}/licenses/{licenseId}")]
      [EmitterInfo("Operation","Delete")]
      public async Task DeleteLicenseKeyAsync(CancellationToken cancellationToken, String licenseId)
      {
         // Because the method is async, an invalid licenseId faults the returned Task instead of
         // throwing at the call site.
         if(String.IsNullOrEmpty(licenseId)) 
            throw new ArgumentException("Parameter cannot be null or empty.", "licenseId");
         Params p = new Params();
         AddTemplateArgument(p, "solutionId", Id);
         AddTemplateArgument(p, "licenseId", licenseId);
         // The token is handed to ExchangeAsync, so the DELETE can be cancelled.
         await ExchangeAsync("./api/solutions/{solutionId}/licenses/{licenseId}", HttpMethod.DELETE, null, p, cancellationToken);
      }

      [EmitterInfo("Href","/api/solutions/{solutionId}/licenses/{licenseId}")]
      [EmitterInfo("Operation","Delete")]
      public async Task DeleteLicenseKeyAsync(String licenseId)
      {
         if(String.IsNullOrEmpty(licenseId)) 
            throw new ArgumentException("Parameter cannot be null or empty.", "licenseId");
         Params p = new Params();
         AddTemplateArgument(p, "solutionId", Id);
         AddTemplateArgument(p, "licenseId", licenseId);
         // Uncancellable async DELETE, otherwise identical to the overload above.
         await ExchangeAsync("./api/solutions/{solutionId}/licenses/{licenseId}", HttpMethod.DELETE, null, p);
      }
   }
}
