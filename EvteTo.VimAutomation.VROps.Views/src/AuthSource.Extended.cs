using Spring.Rest;
using Spring.Rest.Client;
using Spring.Http;
using Spring.Http.Converters.Xml;
using EvteTo.VimAutomation.VROps.Schema;
using System.Threading.Tasks;
using System.Threading;

namespace EvteTo.VimAutomation.VROps.Views {
    public partial class AuthSource : ViewBase {
        /// <summary>
        /// This API is to delete an authentication source from vRealize Operations locator and data base.
        /// While deleting an authentication source, all the hosts referring this authentication source will start using the default authentication source.
        /// </summary>
        [EmitterInfo("Href", "/api/auth/sources/{sourceId}")]
        [EmitterInfo("Operation", "Delete")]
        public void DeleteAuthSource(Namevaluelist input) {
            // The only template argument is the source's own Id. The input list goes as the body
            // of the DELETE request.
            var urlParams = new ViewBase.Params();
            
            // Id must be set on this instance, or the {sourceId} placeholder has no value to
            // expand into.
            AddTemplateArgument(urlParams, "sourceId", this.Id);

            // Nothing is read back from the reply. The call returns once the exchange completes.
            Exchange("./api/auth/sources/{sourceId}", HttpMethod.DELETE, ViewBase.ToSchemaObject<Schema.namevaluelist>(input), urlParams);
        }

        /// <summary>
        /// This API is to delete an authentication source from vRealize Operations locator and data base.
        /// While deleting an authentication source, all the hosts referring this authentication source will start using the default authentication source.
        /// </summary>
        [EmitterInfo("Href", "/api/auth/sources/{sourceId}")]
        [EmitterInfo("Operation", "Delete")]
        public async Task DeleteAuthSourceAsync(CancellationToken cancellationToken, Namevaluelist input) {
            // Same request as DeleteAuthSource, but it runs without blocking and honours the
            // caller's cancellation token.
            var urlParams = new ViewBase.Params();
            
            AddTemplateArgument(urlParams, "sourceId", this.Id);

            // A cancelled token ends the awaited exchange. The caller cannot tell from here
            // whether the server already applied the delete.
            await ExchangeAsync("./api/auth/sources/{sourceId}", HttpMethod.DELETE, ViewBase.ToSchemaObject<Schema.namevaluelist>(input), urlParams, cancellationToken);
        }

        /// <summary>
        /// This API is to delete an authentication source from vRealize Operations locator and data base.
        /// While deleting an authentication source, all the hosts referring this authentication source will start using the default authentication source.
        /// </summary>
        [EmitterInfo("Href", "/api/auth/sources/{sourceId}")]
        [EmitterInfo("Operation", "Delete")]
        public async Task DeleteAuthSourceAsync(Namevaluelist input) {
            // Overload without a token. It sends the same request as the cancellable form but
            // cannot be cancelled.
            var urlParams = new ViewBase.Params();
            
            AddTemplateArgument(urlParams, "sourceId", this.Id);

            await ExchangeAsync("./api/auth/sources/{sourceId}", HttpMethod.DELETE, ViewBase.ToSchemaObject<Schema.namevaluelist>(input), urlParams);
        }

        /// <summary>
        /// This API is to update an authentication source.
        /// The user can directly modify the values in <strong>AuthSource</strong> object.
        /// </summary>
        [EmitterInfo("Href", "/api/auth/sources")]
        [EmitterInfo("Operation", "Put")]
        public AuthSource UpdateAuthSource() {
            // No template arguments are added. The PUT targets the collection URL, so the body
            // itself must carry the Id that picks the source.
            var urlParams = new ViewBase.Params();

            // The whole of this object is serialised as the body. Any field left unset is sent as
            // it stands. The result is a new AuthSource built from the reply, and this instance is
            // left untouched.
            return FromSchemaObject<AuthSource>(Client, ExchangeForMessage<Schema.authSource>("./api/auth/sources", HttpMethod.PUT, ViewBase.ToSchemaObject<Schema.authSource>(this), urlParams));
        }

        /// <summary>
        /// This API is to update an authentication source.
        /// The user can directly modify the values in <strong>AuthSource</strong> object.
        /// </summary>
        [EmitterInfo("Href", "/api/auth/sources")]
        [EmitterInfo("Operation", "Put")]
        public async Task<AuthSource> UpdateAuthSourceAsync(CancellationToken cancellationToken) {
            // Non-blocking form of UpdateAuthSource that honours the caller's cancellation token.
            var urlParams = new ViewBase.Params();

            // The reply is converted only after the awaited exchange finishes. Callers should use
            // the returned object rather than this one.
            return FromSchemaObject<AuthSource>(Client, await ExchangeForMessageAsync<Schema.authSource>("./api/auth/sources", HttpMethod.PUT, ViewBase.ToSchemaObject<Schema.authSource>(this), urlParams, cancellationToken));
        }

        /// <summary>
        /// This API is to update an authentication source.
        /// The user can directly modify the values in <strong>AuthSource</strong> object.
        /// </summary>
        [EmitterInfo("Href", "/api/auth/sources")]
        [EmitterInfo("Operation", "Put")]
        public async Task<AuthSource> UpdateAuthSourceAsync() {
            // Overload without a token. It sends the same PUT as the cancellable form.
            var urlParams = new ViewBase.Params();

            return FromSchemaObject<AuthSource>(Client, await ExchangeForMessageAsync<Schema.authSource>("./api/auth/sources", HttpMethod.PUT, ViewBase.ToSchemaObject<Schema.authSource>(this), urlParams));
        }
    }
}
