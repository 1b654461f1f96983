/*
 * Wraps the authentication-source and adapter-deletion REST endpoints as methods on the server
 * view. Each method fills a Params bag with path values and query values, sends the relative URI
 * template through the inherited exchange helpers, and wraps any schema response in a view object
 * bound to the same Client. Overloads of an operation differ only in being synchronous or
 * asynchronous and in taking a CancellationToken.
 */
using System;
using Spring.Rest.Client;
using Spring.Http;
using System.Threading.Tasks;
using System.Threading;
using EvteTo.VimAutomation.VROps.Schema;

namespace EvteTo.VimAutomation.VROps.Views
{
   public partial class ServerApi : ViewBase
   {
      [EmitterInfo("Href","/api/auth/sources")]
      [EmitterInfo("Operation","Get")]
      public async Task<AuthSources> GetAuthSourcesAsync()
      {
         // The list endpoint has no path or query values, so the Params bag stays empty.
         Params p = new Params();
         return FromSchemaObject<AuthSources>(Client,
            await ExchangeForMessageAsync<authSources>("./api/auth/sources", HttpMethod.GET, null, p));
      }

      [EmitterInfo("Href","/api/auth/sources/{sourceId}")]
      [EmitterInfo("Operation","Get")]
      public AuthSource GetAuthSource(String sourceId)
      {
         // A null or empty id is rejected before any request is built, so the {sourceId}
         // placeholder is never sent unfilled.
         if(String.IsNullOrEmpty(sourceId)) 
            throw new ArgumentException("Parameter cannot be null or empty.", "sourceId");
         Params p = new Params();
         // Supplies the value for the {sourceId} placeholder in the path template.
         AddTemplateArgument(p, "sourceId", sourceId);
         return FromSchemaObject<AuthSource>(Client,
            ExchangeForMessage<authSource>("./api/auth/sources/{sourceId}", HttpMethod.GET, null, p));
      }

      [EmitterInfo("Href","/api/auth/sources/{sourceId}")]
      [EmitterInfo("Operation","Get")]
      public async Task<AuthSource> GetAuthSourceAsync(CancellationToken cancellationToken, String sourceId)
      {
         // This method is async, so the ArgumentException does not reach the caller when the
         // method is called. It is stored in the returned Task and is raised when that Task is
         // awaited.
         if(String.IsNullOrEmpty(sourceId)) 
            throw new ArgumentException("Parameter cannot be null or empty.", "sourceId");
         Params p = new Params();
         AddTemplateArgument(p, "sourceId", sourceId);
         // The token is passed through to the exchange, so cancelling it affects this request.
         return FromSchemaObject<AuthSource>(Client,
            await ExchangeForMessageAsync<authSource>("./api/auth/sources/{sourceId}", HttpMethod.GET, null, p, cancellationToken));
      }

      [EmitterInfo("Href","/api/auth/sources/{sourceId}")]
      [EmitterInfo("Operation","Get")]
      public async Task<AuthSource> GetAuthSourceAsync(String sourceId)
      {
         if(String.IsNullOrEmpty(sourceId)) 
            throw new ArgumentException("Parameter cannot be null or empty.", "sourceId");
         Params p = new Params();
         AddTemplateArgument(p, "sourceId", sourceId);
         return FromSchemaObject<AuthSource>(Client,
            await ExchangeForMessageAsync<authSource>("./api/auth/sources/{sourceId}", HttpMethod.GET, null, p));
      }

      [EmitterInfo("Href","/api/adapters/{id}")]
      [EmitterInfo("Operation","Delete")]
      public void DeleteAdapterInstance(String id, bool? deleteResources = null)
      {
         if(String.IsNullOrEmpty(id)) 
            throw new ArgumentException("Parameter cannot be null or empty.", "id");
         Params p = new Params();
         // Both the optional query value and the path value go into the same Params bag before the
         // single DELETE is sent.
         AddQueryArgument(p, "deleteResources", ConvertToString(deleteResources));
         AddTemplateArgument(p, "id", id);
         Exchange("./api/adapters/{id}", HttpMethod.DELETE, null, p);
      }
   }
}
