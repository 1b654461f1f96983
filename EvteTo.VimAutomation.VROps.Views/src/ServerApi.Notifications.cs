/*
 * Wraps a group of server REST operations (email templates, notification rules, super metrics,
 * credential kinds and recommendations) as typed methods on the partial ServerApi class. Every
 * method builds a new Params collection and fills it with query arguments or a path-template
 * value. It passes that collection, a relative path and an HTTP verb to the exchange helpers, then
 * maps the returned schema object to a view type through FromSchemaObject, passing Client along.
 * All operations except GetRecommendationById come in three forms: synchronous, asynchronous with
 * a CancellationToken, and asynchronous without one. This code declares no fields; the only shared
 * object it reads is Client.
 */
using System;
using System.Threading.Tasks;
using System.Threading;

using Spring.Rest.Client;
using Spring.Http;

namespace EvteTo.VimAutomation.VROps.Views {
    public partial class ServerApi : ViewBase {
        /// <summary>
        /// Synchronous query over the email template list, with optional name and id filters that
        /// both default to null. The attribute records the route and verb this method maps to, so
        /// keep it in step with the path string passed to ExchangeForMessage below when either
        /// changes.
        /// </summary>
        [EmitterInfo(Href="/api/notifications/email/templates", Operation="Get")]
        /// <summary>
        /// Query email templates.
        /// </summary>
        public EmailTemplates QueryEmailTemplates(string[] name = null, string[] id = null) {
            #region Process Parameters
            // A new Params is created on every call and held only in a local, so concurrent calls
            // never share query arguments with one another.
            var query = new Params();
            // ConvertArrayToString turns each array into the single string value that
            // AddQueryArgument takes, so each filter occupies one query key however many values
            // the array holds.
            AddQueryArgument(query, "name", ConvertArrayToString(name));
            AddQueryArgument(query, "id", ConvertArrayToString(id));
            #endregion
            #region Invoke REST Operation

            // No body is sent (null) for this GET. The exchange result is typed as the schema
            // class emailTemplates and then mapped by FromSchemaObject, which also receives
            // Client, into the EmailTemplates view type. Changing the return type here means
            // changing the matching schema type argument as well.
            var __result = FromSchemaObject<EmailTemplates>(Client, ExchangeForMessage<EvteTo.VimAutomation.VROps.Schema.emailTemplates>("./api/notifications/email/templates", HttpMethod.GET, null, query));
            #endregion

            #region Return Response
            return __result;

            #endregion
        }


        /// <summary>
        /// Asynchronous form of QueryEmailTemplates. The token has no default, so C# requires it to
        /// come before the optional filters. It is forwarded to ExchangeForMessageAsync, which is
        /// the only place it is used.
        /// </summary>
        [EmitterInfo(Href="/api/notifications/email/templates", Operation="Get")]
        /// <summary>
        /// Query email templates.
        /// </summary>
        public async Task<EmailTemplates> QueryEmailTemplatesAsync(CancellationToken cancellationToken, string[] name = null, string[] id = null) {
            #region Process Parameters
            // Parameter handling matches the synchronous form exactly, so a change to the filters
            // has to be made in all three overloads to keep them equivalent.
            var query = new Params();
            AddQueryArgument(query, "name", ConvertArrayToString(name));
            AddQueryArgument(query, "id", ConvertArrayToString(id));
            #endregion
            #region Invoke REST Operation

            // Mapping runs only after the awaited exchange completes. If the exchange faults or is
            // cancelled, the exception propagates out of the await and FromSchemaObject is never
            // called.
            var __result = FromSchemaObject<EmailTemplates>(Client, await ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.emailTemplates>("./api/notifications/email/templates", HttpMethod.GET, null, query, cancellationToken));
            #endregion

            #region Return Response
            return __result;
            #endregion
            }


        /// <summary>
        /// Overload without a token. It calls ExchangeForMessageAsync with four arguments, so the
        /// caller has no way to cancel through this method.
        /// </summary>
        [EmitterInfo(Href="/api/notifications/email/templates", Operation="Get")]
        /// <summary>
        /// Query email templates.
        /// </summary>
        public async Task<EmailTemplates> QueryEmailTemplatesAsync(string[] name = null, string[] id = null) {
            #region Process Parameters
            var query = new Params();
            AddQueryArgument(query, "name", ConvertArrayToString(name));
            AddQueryArgument(query, "id", ConvertArrayToString(id));
            #endregion
            #region Invoke REST Operation

            // This differs from the token overload only by leaving out the token argument.
            var __result = FromSchemaObject<EmailTemplates>(Client, await ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.emailTemplates>("./api/notifications/email/templates", HttpMethod.GET, null, query));
            #endregion

            #region Return Response
            return __result;
            #endregion
            }

        /// <summary>
        /// Fetches a single email template by identifier. The identifier is carried in the request
        /// path rather than the query string.
        /// </summary>
        [EmitterInfo(Href="/api/notifications/email/templates/{id}", Operation="Get")]
        /// <summary>
        /// Get email template.
        /// </summary>
        public EmailTemplate GetEmailTemplate(string id) {
            // The id is required: a null or empty string is rejected before any Params or request
            // is created. A value made only of whitespace still passes this check, because
            // string.IsNullOrEmpty does not test for it.
            if (string.IsNullOrEmpty(id)) {
                throw new ArgumentException("Parameter cannot be null or empty.", "id");
            }

            #region Process Parameters
            var query = new Params();
            // The template key "id" pairs with the {id} placeholder in the path passed below, so
            // keep the two spelled the same.
            AddTemplateArgument(query, "id", id);
            #endregion
            #region Invoke REST Operation

            // GET with no body. The path string still contains the literal {id} placeholder, which
            // is paired with the template argument added above.
            var __result = FromSchemaObject<EmailTemplate>(Client, ExchangeForMessage<EvteTo.VimAutomation.VROps.Schema.emailTemplate>("./api/notifications/email/templates/{id}", HttpMethod.GET, null, query));
            #endregion

            #region Return Response
            return __result;

            #endregion
        }


        /// <summary>
        /// Asynchronous lookup by id with cancellation. The token is forwarded only to the
        /// exchange, so the guard and argument building below run regardless of its state.
        /// </summary>
        [EmitterInfo(Href="/api/notifications/email/templates/{id}", Operation="Get")]
        /// <summary>
        /// Get email template.
        /// </summary>
        public async Task<EmailTemplate> GetEmailTemplateAsync(CancellationToken cancellationToken, string id) {
            // The guard runs before the first await. Because the method is async, the
            // ArgumentException is stored in the returned Task and raised when that Task is
            // awaited, not at the moment of the call.
            if (string.IsNullOrEmpty(id)) {
                throw new ArgumentException("Parameter cannot be null or empty.", "id");
            }

            #region Process Parameters
            var query = new Params();
            AddTemplateArgument(query, "id", id);
            #endregion
            #region Invoke REST Operation

            // Both the schema type emailTemplate and the view type EmailTemplate must match what
            // the synchronous GetEmailTemplate uses, so all three overloads return the same shape.
            var __result = FromSchemaObject<EmailTemplate>(Client, await ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.emailTemplate>("./api/notifications/email/templates/{id}", HttpMethod.GET, null, query, cancellationToken));
            #endregion

            #region Return Response
            return __result;
            #endregion
            }


        /// <summary>
        /// Token-less asynchronous lookup. The same guard applies, with its ArgumentException
        /// surfacing only when the returned Task is awaited.
        /// </summary>
        [EmitterInfo(Href="/api/notifications/email/templates/{id}", Operation="Get")]
        /// <summary>
        /// Get email template.
        /// </summary>
        public async Task<EmailTemplate> GetEmailTemplateAsync(string id) {
            if (string.IsNullOrEmpty(id)) {
                throw new ArgumentException("Parameter cannot be null or empty.", "id");
            }

            #region Process Parameters
            var query = new Params();
            AddTemplateArgument(query, "id", id);
            #endregion
            #region Invoke REST Operation

            // Passes four arguments to ExchangeForMessageAsync and supplies no token of its own.
            var __result = FromSchemaObject<EmailTemplate>(Client, await ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.emailTemplate>("./api/notifications/email/templates/{id}", HttpMethod.GET, null, query));
            #endregion

            #region Return Response
            return __result;
            #endregion
            }

        /// <summary>
        /// Deletes a notification rule. This route names its placeholder {ruleId}, while the GET
        /// route for rules uses {id}, so the template key here must be "ruleId".
        /// </summary>
        [EmitterInfo(Href="/api/notifications/rules/{ruleId}", Operation="Delete")]
        /// <summary>
        /// Remove Notification Plugin Rule.
        /// </summary>
        public void DeleteNotificationPluginRules(string ruleId) {
            // A null or empty ruleId throws before any request is attempted, so no DELETE is ever
            // sent against the bare rules path.
            if (string.IsNullOrEmpty(ruleId)) {
                throw new ArgumentException("Parameter cannot be null or empty.", "ruleId");
            }

            #region Process Parameters
            var query = new Params();
            // The key "ruleId" pairs with the {ruleId} placeholder in the path passed to Exchange;
            // keep both spellings identical.
            AddTemplateArgument(query, "ruleId", ruleId);
            #endregion
            #region Invoke REST Operation

            // Uses Exchange rather than ExchangeForMessage: no response type is requested and
            // nothing is returned. Success shows only as the call returning without an exception.
            Exchange("./api/notifications/rules/{ruleId}", HttpMethod.DELETE, null, query);
            #endregion
        }


        /// <summary>
        /// Asynchronous delete with cancellation. The returned Task carries no value; it faults
        /// with the ArgumentException when ruleId is null or empty.
        /// </summary>
        [EmitterInfo(Href="/api/notifications/rules/{ruleId}", Operation="Delete")]
        /// <summary>
        /// Remove Notification Plugin Rule.
        /// </summary>
        public async Task DeleteNotificationPluginRulesAsync(CancellationToken cancellationToken, string ruleId) {
            if (string.IsNullOrEmpty(ruleId)) {
                throw new ArgumentException("Parameter cannot be null or empty.", "ruleId");
            }

            #region Process Parameters
            var query = new Params();
            AddTemplateArgument(query, "ruleId", ruleId);
            #endregion
            #region Invoke REST Operation

            // Awaiting ExchangeAsync means any failure from the delete propagates to whoever
            // awaits this method's Task.
            await ExchangeAsync("./api/notifications/rules/{ruleId}", HttpMethod.DELETE, null, query, cancellationToken);
            #endregion
        }


        /// <summary>
        /// Token-less asynchronous delete with the same guard and the same path template.
        /// </summary>
        [EmitterInfo(Href="/api/notifications/rules/{ruleId}", Operation="Delete")]
        /// <summary>
        /// Remove Notification Plugin Rule.
        /// </summary>
        public async Task DeleteNotificationPluginRulesAsync(string ruleId) {
            if (string.IsNullOrEmpty(ruleId)) {
                throw new ArgumentException("Parameter cannot be null or empty.", "ruleId");
            }

            #region Process Parameters
            var query = new Params();
            AddTemplateArgument(query, "ruleId", ruleId);
            #endregion
            #region Invoke REST Operation

            // The same call as in the token overload, minus the token argument.
            await ExchangeAsync("./api/notifications/rules/{ruleId}", HttpMethod.DELETE, null, query);
            #endregion
        }

        /// <summary>
        /// Reads one notification rule. The path has the same shape as the delete route, but here
        /// the placeholder and the template key are both "id".
        /// </summary>
        [EmitterInfo(Href="/api/notifications/rules/{id}", Operation="Get")]
        /// <summary>
        /// Get Notification Plugin Rule.
        /// </summary>
        public NotificationRule GetNotificationRule(string id) {
            if (string.IsNullOrEmpty(id)) {
                throw new ArgumentException("Parameter cannot be null or empty.", "id");
            }

            #region Process Parameters
            var query = new Params();
            AddTemplateArgument(query, "id", id);
            #endregion
            #region Invoke REST Operation

            // The notificationRule schema object from the GET response is mapped into the
            // NotificationRule view type before it is returned.
            var __result = FromSchemaObject<NotificationRule>(Client, ExchangeForMessage<EvteTo.VimAutomation.VROps.Schema.notificationRule>("./api/notifications/rules/{id}", HttpMethod.GET, null, query));
            #endregion

            #region Return Response
            return __result;

            #endregion
        }


        /// <summary>
        /// Asynchronous read of one rule with cancellation. A null or empty id faults the returned
        /// Task instead of throwing at the call.
        /// </summary>
        [EmitterInfo(Href="/api/notifications/rules/{id}", Operation="Get")]
        /// <summary>
        /// Get Notification Plugin Rule.
        /// </summary>
        public async Task<NotificationRule> GetNotificationRuleAsync(CancellationToken cancellationToken, string id) {
            if (string.IsNullOrEmpty(id)) {
                throw new ArgumentException("Parameter cannot be null or empty.", "id");
            }

            #region Process Parameters
            var query = new Params();
            AddTemplateArgument(query, "id", id);
            #endregion
            #region Invoke REST Operation

            var __result = FromSchemaObject<NotificationRule>(Client, await ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.notificationRule>("./api/notifications/rules/{id}", HttpMethod.GET, null, query, cancellationToken));
            #endregion

            #region Return Response
            return __result;
            #endregion
            }


        /// <summary>
        /// Token-less asynchronous read of one rule, identical apart from the missing token.
        /// </summary>
        [EmitterInfo(Href="/api/notifications/rules/{id}", Operation="Get")]
        /// <summary>
        /// Get Notification Plugin Rule.
        /// </summary>
        public async Task<NotificationRule> GetNotificationRuleAsync(string id) {
            if (string.IsNullOrEmpty(id)) {
                throw new ArgumentException("Parameter cannot be null or empty.", "id");
            }

            #region Process Parameters
            var query = new Params();
            AddTemplateArgument(query, "id", id);
            #endregion
            #region Invoke REST Operation

            var __result = FromSchemaObject<NotificationRule>(Client, await ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.notificationRule>("./api/notifications/rules/{id}", HttpMethod.GET, null, query));
            #endregion

            #region Return Response
            return __result;
            #endregion
            }

        /// <summary>
        /// Lists super metrics with optional id and name filters and optional paging. Every
        /// parameter defaults to null, so a bare call sends no filter values of its own.
        /// </summary>
        [EmitterInfo(Href="/api/supermetrics", Operation="Get")]
        /// <summary>
        /// Get super metrics.
        /// </summary>
        public SuperMetrics GetSuperMetrics(string[] id = null, string[] name = null, int? page = null, int? pageSize = null) {
            #region Process Parameters
            var query = new Params();
            AddQueryArgument(query, "id", ConvertArrayToString(id));
            AddQueryArgument(query, "name", ConvertArrayToString(name));
            // page and pageSize are single nullable ints, so they go through ConvertToString
            // rather than ConvertArrayToString. No range check is made here on zero or negative
            // values.
            AddQueryArgument(query, "page", ConvertToString(page));
            AddQueryArgument(query, "pageSize", ConvertToString(pageSize));
            #endregion
            #region Invoke REST Operation

            // GET on /api/supermetrics returns the superMetrics schema list, which is mapped into
            // the SuperMetrics view type.
            var __result = FromSchemaObject<SuperMetrics>(Client, ExchangeForMessage<EvteTo.VimAutomation.VROps.Schema.superMetrics>("./api/supermetrics", HttpMethod.GET, null, query));
            #endregion

            #region Return Response
            return __result;

            #endregion
        }


        /// <summary>
        /// Asynchronous list with cancellation. After the token, the parameter order matches the
        /// synchronous form, so named arguments carry over unchanged.
        /// </summary>
        [EmitterInfo(Href="/api/supermetrics", Operation="Get")]
        /// <summary>
        /// Get super metrics.
        /// </summary>
        public async Task<SuperMetrics> GetSuperMetricsAsync(CancellationToken cancellationToken, string[] id = null, string[] name = null, int? page = null, int? pageSize = null) {
            #region Process Parameters
            var query = new Params();
            AddQueryArgument(query, "id", ConvertArrayToString(id));
            AddQueryArgument(query, "name", ConvertArrayToString(name));
            AddQueryArgument(query, "page", ConvertToString(page));
            AddQueryArgument(query, "pageSize", ConvertToString(pageSize));
            #endregion
            #region Invoke REST Operation

            // All four query arguments are added before the await, so the request is fully
            // described before the exchange starts.
            var __result = FromSchemaObject<SuperMetrics>(Client, await ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.superMetrics>("./api/supermetrics", HttpMethod.GET, null, query, cancellationToken));
            #endregion

            #region Return Response
            return __result;
            #endregion
            }


        /// <summary>
        /// Token-less asynchronous list; its query building is identical to the other two
        /// overloads.
        /// </summary>
        [EmitterInfo(Href="/api/supermetrics", Operation="Get")]
        /// <summary>
        /// Get super metrics.
        /// </summary>
        public async Task<SuperMetrics> GetSuperMetricsAsync(string[] id = null, string[] name = null, int? page = null, int? pageSize = null) {
            #region Process Parameters
            var query = new Params();
            AddQueryArgument(query, "id", ConvertArrayToString(id));
            AddQueryArgument(query, "name", ConvertArrayToString(name));
            AddQueryArgument(query, "page", ConvertToString(page));
            AddQueryArgument(query, "pageSize", ConvertToString(pageSize));
            #endregion
            #region Invoke REST Operation

            var __result = FromSchemaObject<SuperMetrics>(Client, await ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.superMetrics>("./api/supermetrics", HttpMethod.GET, null, query));
            #endregion

            #region Return Response
            return __result;
            #endregion
            }

        /// <summary>
        /// Creates a super metric by POSTing to the same path that the list operation reads. Only
        /// the verb distinguishes create from list.
        /// </summary>
        [EmitterInfo(Href="/api/supermetrics", Operation="Post")]
        /// <summary>
        /// Creates the super metric.
        /// </summary>
        public SuperMetric CreateSuperMetric(SuperMetric input) {
            #region Process Parameters
            // The query stays empty because create sends its data only in the body, but the
            // exchange helpers still take a Params instance.
            var query = new Params();
            #endregion
            #region Invoke REST Operation

            // ToSchemaObject converts the input view object into the superMetric schema type,
            // which is sent as the body. The value returned is mapped from the server's response,
            // not taken from input.
            var __result = FromSchemaObject<SuperMetric>(Client, ExchangeForMessage<EvteTo.VimAutomation.VROps.Schema.superMetric>("./api/supermetrics", HttpMethod.POST, ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.superMetric>(input), query));
            #endregion

            #region Return Response
            return __result;

            #endregion
        }


        /// <summary>
        /// Asynchronous create with cancellation. Unlike the lookups, no argument check is made on
        /// input before the conversion.
        /// </summary>
        [EmitterInfo(Href="/api/supermetrics", Operation="Post")]
        /// <summary>
        /// Creates the super metric.
        /// </summary>
        public async Task<SuperMetric> CreateSuperMetricAsync(CancellationToken cancellationToken, SuperMetric input) {
            #region Process Parameters
            var query = new Params();
            #endregion
            #region Invoke REST Operation

            // ToSchemaObject runs while the call's arguments are evaluated, which is before the
            // awaited request begins, so a conversion failure happens before anything is sent.
            var __result = FromSchemaObject<SuperMetric>(Client, await ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.superMetric>("./api/supermetrics", HttpMethod.POST, ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.superMetric>(input), query, cancellationToken));
            #endregion

            #region Return Response
            return __result;
            #endregion
            }


        /// <summary>
        /// Token-less asynchronous create, using the same body conversion as the other two
        /// overloads.
        /// </summary>
        [EmitterInfo(Href="/api/supermetrics", Operation="Post")]
        /// <summary>
        /// Creates the super metric.
        /// </summary>
        public async Task<SuperMetric> CreateSuperMetricAsync(SuperMetric input) {
            #region Process Parameters
            var query = new Params();
            #endregion
            #region Invoke REST Operation

            var __result = FromSchemaObject<SuperMetric>(Client, await ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.superMetric>("./api/supermetrics", HttpMethod.POST, ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.superMetric>(input), query));
            #endregion

            #region Return Response
            return __result;
            #endregion
            }

        /// <summary>
        /// Reads one super metric. It uses the same superMetric schema type as create, so both
        /// operations map to and from the one SuperMetric view type.
        /// </summary>
        [EmitterInfo(Href="/api/supermetrics/{id}", Operation="Get")]
        /// <summary>
        /// Get super metric.
        /// </summary>
        public SuperMetric GetSuperMetric(string id) {
            // A null or empty id throws ArgumentException before any request is built.
            if (string.IsNullOrEmpty(id)) {
                throw new ArgumentException("Parameter cannot be null or empty.", "id");
            }

            #region Process Parameters
            var query = new Params();
            // The key "id" pairs with the {id} placeholder in the path passed below.
            AddTemplateArgument(query, "id", id);
            #endregion
            #region Invoke REST Operation

            var __result = FromSchemaObject<SuperMetric>(Client, ExchangeForMessage<EvteTo.VimAutomation.VROps.Schema.superMetric>("./api/supermetrics/{id}", HttpMethod.GET, null, query));
            #endregion

            #region Return Response
            return __result;

            #endregion
        }


        /// <summary>
        /// Asynchronous read with cancellation; the guard's exception is delivered through the
        /// returned Task.
        /// </summary>
        [EmitterInfo(Href="/api/supermetrics/{id}", Operation="Get")]
        /// <summary>
        /// Get super metric.
        /// </summary>
        public async Task<SuperMetric> GetSuperMetricAsync(CancellationToken cancellationToken, string id) {
            if (string.IsNullOrEmpty(id)) {
                throw new ArgumentException("Parameter cannot be null or empty.", "id");
            }

            #region Process Parameters
            var query = new Params();
            AddTemplateArgument(query, "id", id);
            #endregion
            #region Invoke REST Operation

            var __result = FromSchemaObject<SuperMetric>(Client, await ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.superMetric>("./api/supermetrics/{id}", HttpMethod.GET, null, query, cancellationToken));
            #endregion

            #region Return Response
            return __result;
            #endregion
            }


        /// <summary>
        /// Token-less asynchronous read of one super metric.
        /// </summary>
        [EmitterInfo(Href="/api/supermetrics/{id}", Operation="Get")]
        /// <summary>
        /// Get super metric.
        /// </summary>
        public async Task<SuperMetric> GetSuperMetricAsync(string id) {
            if (string.IsNullOrEmpty(id)) {
                throw new ArgumentException("Parameter cannot be null or empty.", "id");
            }

            #region Process Parameters
            var query = new Params();
            AddTemplateArgument(query, "id", id);
            #endregion
            #region Invoke REST Operation

            var __result = FromSchemaObject<SuperMetric>(Client, await ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.superMetric>("./api/supermetrics/{id}", HttpMethod.GET, null, query));
            #endregion

            #region Return Response
            return __result;
            #endregion
            }

        /// <summary>
        /// Lists credential kinds, optionally narrowed to one or more adapter kinds. When
        /// adapterKind is left null, no filter value is supplied by this method.
        /// </summary>
        [EmitterInfo(Href="/api/credentialkinds", Operation="Get")]
        /// <summary>
        /// Get credential types.
        /// </summary>
        public CredentialTypes GetCredentialKinds(string[] adapterKind = null) {
            #region Process Parameters
            var query = new Params();
            AddQueryArgument(query, "adapterKind", ConvertArrayToString(adapterKind));
            #endregion
            #region Invoke REST Operation

            // The credentialTypes schema result is mapped into the CredentialTypes view type.
            var __result = FromSchemaObject<CredentialTypes>(Client, ExchangeForMessage<EvteTo.VimAutomation.VROps.Schema.credentialTypes>("./api/credentialkinds", HttpMethod.GET, null, query));
            #endregion

            #region Return Response
            return __result;

            #endregion
        }


        /// <summary>
        /// Asynchronous form with cancellation; the token precedes the optional filter, as C#
        /// requires.
        /// </summary>
        [EmitterInfo(Href="/api/credentialkinds", Operation="Get")]
        /// <summary>
        /// Get credential types.
        /// </summary>
        public async Task<CredentialTypes> GetCredentialKindsAsync(CancellationToken cancellationToken, string[] adapterKind = null) {
            #region Process Parameters
            var query = new Params();
            AddQueryArgument(query, "adapterKind", ConvertArrayToString(adapterKind));
            #endregion
            #region Invoke REST Operation

            var __result = FromSchemaObject<CredentialTypes>(Client, await ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.credentialTypes>("./api/credentialkinds", HttpMethod.GET, null, query, cancellationToken));
            #endregion

            #region Return Response
            return __result;
            #endregion
            }


        /// <summary>
        /// Token-less asynchronous form, with the same single adapterKind filter.
        /// </summary>
        [EmitterInfo(Href="/api/credentialkinds", Operation="Get")]
        /// <summary>
        /// Get credential types.
        /// </summary>
        public async Task<CredentialTypes> GetCredentialKindsAsync(string[] adapterKind = null) {
            #region Process Parameters
            var query = new Params();
            AddQueryArgument(query, "adapterKind", ConvertArrayToString(adapterKind));
            #endregion
            #region Invoke REST Operation

            var __result = FromSchemaObject<CredentialTypes>(Client, await ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.credentialTypes>("./api/credentialkinds", HttpMethod.GET, null, query));
            #endregion

            #region Return Response
            return __result;
            #endregion
            }

        /// <summary>
        /// Creates a custom recommendation by POSTing to /api/recommendations, the same route that
        /// GetRecommendations reads with GET.
        /// </summary>
        [EmitterInfo(Href="/api/recommendations", Operation="Post")]
        /// <summary>
        /// Create custom recommendations.
        /// </summary>
        public Recommendation CreateRecommendation(Recommendation input) {
            #region Process Parameters
            var query = new Params();
            #endregion
            #region Invoke REST Operation

            // input is converted with ToSchemaObject into the recommendation schema and sent as
            // the body. The response is read back with the same schema type and mapped to
            // Recommendation.
            var __result = FromSchemaObject<Recommendation>(Client, ExchangeForMessage<EvteTo.VimAutomation.VROps.Schema.recommendation>("./api/recommendations", HttpMethod.POST, ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.recommendation>(input), query));
            #endregion

            #region Return Response
            return __result;

            #endregion
        }


        /// <summary>
        /// Asynchronous create with cancellation. There is no check on input, matching the
        /// synchronous form.
        /// </summary>
        [EmitterInfo(Href="/api/recommendations", Operation="Post")]
        /// <summary>
        /// Create custom recommendations.
        /// </summary>
        public async Task<Recommendation> CreateRecommendationAsync(CancellationToken cancellationToken, Recommendation input) {
            #region Process Parameters
            var query = new Params();
            #endregion
            #region Invoke REST Operation

            var __result = FromSchemaObject<Recommendation>(Client, await ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.recommendation>("./api/recommendations", HttpMethod.POST, ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.recommendation>(input), query, cancellationToken));
            #endregion
            #region Return Response
            return __result;
            #endregion
        }


        /// <summary>
        /// Token-less asynchronous create; the only difference from the token overload is the
        /// omitted token argument.
        /// </summary>
        [EmitterInfo(Href="/api/recommendations", Operation="Post")]
        /// <summary>
        /// Create custom recommendations.
        /// </summary>
        public async Task<Recommendation> CreateRecommendationAsync(Recommendation input) {
            #region Process Parameters
            var query = new Params();
            #endregion
            #region Invoke REST Operation

            var __result = FromSchemaObject<Recommendation>(Client, await ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.recommendation>("./api/recommendations", HttpMethod.POST, ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.recommendation>(input), query));
            #endregion

            #region Return Response
            return __result;
            #endregion
        }

        /// <summary>
        /// Lists recommendations, filtered by ids and by target adapter and resource kinds, all
        /// optional.
        /// </summary>
        [EmitterInfo(Href="/api/recommendations", Operation="Get")]
        /// <summary>
        /// Gets recommendations.
        /// </summary>
        public Recommendations GetRecommendations(string[] id = null, string targetAdapterKind = null, string targetResourceKind = null) {
            #region Process Parameters
            var query = new Params();
            AddQueryArgument(query, "id", ConvertArrayToString(id));
            // Unlike id, the two target kinds are single strings, so they are passed straight to
            // AddQueryArgument with no conversion step.
            AddQueryArgument(query, "targetAdapterKind", targetAdapterKind);
            AddQueryArgument(query, "targetResourceKind", targetResourceKind);
            #endregion
            #region Invoke REST Operation

            // The recommendations schema list is mapped into the Recommendations view type.
            var __result = FromSchemaObject<Recommendations>(Client, ExchangeForMessage<EvteTo.VimAutomation.VROps.Schema.recommendations>("./api/recommendations", HttpMethod.GET, null, query));
            #endregion

            #region Return Response
            return __result;

            #endregion
        }


        /// <summary>
        /// Asynchronous list with cancellation; the three filters keep the same order and defaults
        /// as the synchronous form.
        /// </summary>
        [EmitterInfo(Href="/api/recommendations", Operation="Get")]
        /// <summary>
        /// Gets recommendations.
        /// </summary>
        public async Task<Recommendations> GetRecommendationsAsync(CancellationToken cancellationToken, string[] id = null, string targetAdapterKind = null, string targetResourceKind = null) {
            #region Process Parameters
            var query = new Params();
            AddQueryArgument(query, "id", ConvertArrayToString(id));
            AddQueryArgument(query, "targetAdapterKind", targetAdapterKind);
            AddQueryArgument(query, "targetResourceKind", targetResourceKind);
            #endregion
            #region Invoke REST Operation

            var __result = FromSchemaObject<Recommendations>(Client, await ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.recommendations>("./api/recommendations", HttpMethod.GET, null, query, cancellationToken));
            #endregion

            #region Return Response
            return __result;
            #endregion
            }


        /// <summary>
        /// Token-less asynchronous list of recommendations.
        /// </summary>
        [EmitterInfo(Href="/api/recommendations", Operation="Get")]
        /// <summary>
        /// Gets recommendations.
        /// </summary>
        public async Task<Recommendations> GetRecommendationsAsync(string[] id = null, string targetAdapterKind = null, string targetResourceKind = null) {
            #region Process Parameters
            var query = new Params();
            AddQueryArgument(query, "id", ConvertArrayToString(id));
            AddQueryArgument(query, "targetAdapterKind", targetAdapterKind);
            AddQueryArgument(query, "targetResourceKind", targetResourceKind);
            #endregion
            #region Invoke REST Operation

            var __result = FromSchemaObject<Recommendations>(Client, await ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.recommendations>("./api/recommendations", HttpMethod.GET, null, query));
            #endregion

            #region Return Response
            return __result;
            #endregion
            }

        /// <summary>
        /// Reads one custom recommendation, with id placed in the request path.
        /// </summary>
        [EmitterInfo(Href="/api/recommendations/{id}", Operation="Get")]
        /// <summary>
        /// Get custom recommendation by id.
        /// </summary>
        public Recommendation GetRecommendationById(string id) {
            // A null or empty id throws before any request, as in the other by-id lookups.
            if (string.IsNullOrEmpty(id)) {
                throw new ArgumentException("Parameter cannot be null or empty.", "id");
            }

            #region Process Parameters
            var query = new Params();
            // The key "id" pairs with the {id} placeholder in the path passed below.
            AddTemplateArgument(query, "id", id);
            #endregion
            #region Invoke REST Operation

            // The single recommendation schema object is mapped to Recommendation, the same view
            // type that CreateRecommendation returns.
            var __result = FromSchemaObject<Recommendation>(Client, ExchangeForMessage<EvteTo.VimAutomation.VROps.Schema.recommendation>("./api/recommendations/{id}", HttpMethod.GET, null, query));
            #endregion

            #region Return Response
            return __result;

            #endregion
        }

    }
}
