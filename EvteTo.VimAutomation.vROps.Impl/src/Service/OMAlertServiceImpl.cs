/*
 * Turns the server's REST views of alerts, alert definitions, alert types and subtypes, and
 * recommendations into the module's interop objects. Each public query calls the server through
 * the client's connection service and converts any failure with the client's error service. It
 * then hands the raw views to a Create method. Those Create methods share one cache or lazy list
 * per kind among all objects built in one call, so a linked object is requested only when
 * something reads it. Name filters are applied on the client, after fetching, with the shared name
 * matcher.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.vROps.Impl.Resources;
using EvteTo.VimAutomation.vROps.Impl.V1.Util;
using EvteTo.VimAutomation.vROps.Impl.V1.Util.Cache;
using EvteTo.VimAutomation.vROps.Interop.V1;
using EvteTo.VimAutomation.vROps.Interop.V1.Service;
using EvteTo.VimAutomation.vROps.Types.V1;
using EvteTo.VimAutomation.VROps.Views;
using PsCommonUtil = EvteTo.VimAutomation.Sdk.Util10Ps.CommonUtil;
using TypesOMResource = EvteTo.VimAutomation.vROps.Types.V1.OMResource;
using ViewAlert = EvteTo.VimAutomation.VROps.Views.Alert;
using ViewAlertDefinition = EvteTo.VimAutomation.VROps.Views.AlertDefinition;

namespace EvteTo.VimAutomation.vROps.Impl.V1.Service
{
   /// <summary>
   /// Alerts, their definitions, types, subtypes and recommendations, and alert state changes.
   /// An alert's owner, resource, definition, type and subtype are loaded when first read: each
   /// query gathers the ids of its alerts and fetches each kind in one batch.
   /// </summary>
   internal class OMAlertServiceImpl : OMAlertService
   {
      #region Private members

      /// <summary>
      /// The owning client. Every server call, connection id and error conversion goes through it,
      /// and this is the service's only state.
      /// </summary>
      private readonly OMClientImpl _client;

      #endregion

      internal OMAlertServiceImpl(OMClientImpl client)
      {
         _client = client;
      }

      #region Properties

      /// <summary>
      /// Read from the connection service on each access rather than copied, so each call sees the
      /// id the connection service holds at that moment.
      /// </summary>
      private string ConnectionId
      {
         get { return _client.ConnectionService.ConnectionId; }
      }

      /// <summary>
      /// Also read on each access, through the connection service's view client.
      /// </summary>
      private ServerApi ServerApi
      {
         get { return _client.ConnectionService.ViewClient.ServerApi; }
      }

      #endregion

      #region Alerts

      /// <summary>
      /// The alerts with the ids; ids that no alert has are left out.
      /// </summary>
      public IEnumerable<OMAlertInterop> GetOMAlert(string[] id)
      {
         // No resource filter is given; the ids are passed to every page request unchanged.
         return GetAlerts("OM_OMAlertServiceImpl_GetOMAlert_Error", id, null);
      }

      /// <summary>
      /// The alerts whose name (the name of their definition) matches one of the names (all with
      /// none), on the resource when one is given.
      /// </summary>
      public IEnumerable<OMAlertInterop> GetOMAlerts(string[] name, string resourceId)
      {
         // A single resource id is wrapped in a one-element array for the server query; null means
         // no resource filter is sent.
         var alerts = GetAlerts("OM_OMAlertServiceImpl_GetOMAlerts_Error", null, resourceId == null ? null : new[] { resourceId });
         // Name filtering happens here, after every page has been fetched; null names skip it.
         if (name == null)
            return alerts;

         var matcher = PsCommonUtil.CreateMatcher(name);
         // ToList runs the filter once now, rather than each time the caller enumerates the
         // result.
         return alerts.Where(alert => PsCommonUtil.MatchAny(matcher, alert.Name)).ToList();
      }

      /// <summary>
      /// Changes the alert's state and returns the alert as the server gives it back.
      /// </summary>
      public OMAlertInterop SetOmAlert(OMAlertInterop alert, OMAlertChangeStateActionTypeEnum actionType, int? suspendMinutes = null)
      {
         Alerts result;
         try
         {
            // The action enum's name is sent upper-cased; for example, a value named Suspend would
            // go out as SUSPEND. suspendMinutes is passed through as it is and may be null.
            result = ServerApi.ModifyAlerts(new Uuidvalues { Uuids = new[] { alert.Id } },
                                            action: actionType.ToString().ToUpperInvariant(),
                                            minutes: suspendMinutes);
         }
         catch (Exception ex)
         {
            // The converted error supplies the server's message and details. A new OMException is
            // thrown so that the message names the alert and the alert becomes the target object.
            var error = _client.OmErrorService.ConvertException("OM_AlertServiceImpl_SetOmAlert_Error", ErrorCategory.InvalidOperation, ex);
            throw new OMException("OM_AlertServiceImpl_SetOmAlert_Error", ErrorCategory.InvalidOperation,
                                  string.Format(Strings.OM_AlertServiceImpl_SetOmAlert_Error, alert.Name, error.Message),
                                  VimExceptionSeverity.Error, alert, ex, connectionId: ConnectionId, details: error.Details);
         }

         // A null reply or a null alert list counts as empty, which leads to the no-alert error
         // below instead of a NullReferenceException.
         var alerts = result == null || result.Alert == null ? new ViewAlert[0] : result.Alert;
         // The reply may hold other alerts or null entries; only the one with the requested id
         // counts.
         var changed = alerts.FirstOrDefault(a => a != null && a.AlertId == alert.Id);
         if (changed == null)
         {
            throw new OMException("OM_AlertServiceImpl_SetOmAlert_Error", ErrorCategory.InvalidResult,
                                  string.Format(Strings.OM_AlertServiceImpl_SetOmAlert_Error, alert.Name, "The server returned no alert."),
                                  VimExceptionSeverity.Error, alert, connectionId: ConnectionId);
         }
         // The changed view goes through the same CreateAlerts path as queries, so the returned
         // alert links its owner, resource and definition lazily, like any other alert.
         return CreateAlerts(new[] { changed }).Single();
      }

      private IEnumerable<OMAlertInterop> GetAlerts(string errorId, string[] id, string[] resourceId)
      {
         List<ViewAlert> alerts;
         try
         {
            // The paging helper chooses the page numbers and size. Null entries are dropped before
            // conversion, since CreateAlerts reads each alert's fields.
            alerts = CommonUtil.GetApiObjectPages<ViewAlert>((page, pageSize) => ServerApi.GetAlerts(page, pageSize, id, resourceId).Alert)
                               .SelectMany(page => page).Where(alert => alert != null).ToList();
         }
         catch (Exception ex)
         {
            // Any failure, including one from the paging helper, becomes the converted error under
            // the caller's error id with category OperationStopped.
            throw _client.OmErrorService.ConvertException(errorId, ErrorCategory.OperationStopped, ex);
         }
         return CreateAlerts(alerts);
      }

      /// <summary>
      /// The alert objects, with their linked objects loaded on first read.
      /// </summary>
      private List<OMAlertInterop> CreateAlerts(IList<ViewAlert> alerts)
      {
         // Read once, so every object built in this call carries the same connection id.
         var connectionId = ConnectionId;
         // Each cache is given only the non-empty ids of this batch, duplicates included, and
         // fetches through the user service's async by-id query.
         var users = new ReadThroughCache<OMUserInterop>(ids => _client.OmUserService.GetOMUserByIdAsync(ids))
            .GetObjectsById(alerts.Select(a => a.OwnerId).Where(s => !string.IsNullOrEmpty(s)).ToArray());
         var resources = new ReadThroughCache<OMResourceInterop>(ids => _client.OmResourceService.GetOMResourceByIdAsync(ids))
            .GetObjectsById(alerts.Select(a => a.ResourceId).Where(s => !string.IsNullOrEmpty(s)).ToArray());
         // Definitions come through GetOMAlertDefinitionByIdAsync, which reads a single page of at
         // most 1000 definitions.
         var definitions = new ReadThroughCache<OMAlertDefinitionInterop>(GetOMAlertDefinitionByIdAsync)
            .GetObjectsById(alerts.Select(a => a.AlertDefinitionId).Where(s => !string.IsNullOrEmpty(s)).ToArray());
         // The full type and subtype lists are fetched at most once per call, and only if some
         // alert's type or subtype is read. Each read then searches the list by id.
         var types = new Lazy<List<OMAlertTypeInterop>>(() => GetOMAlertType(null).ToList());
         var subtypes = new Lazy<List<OMAlertSubtypeInterop>>(() => GetOMAlertSubtype(null).ToList());

         var result = new List<OMAlertInterop>();
         foreach (var alert in alerts)
         {
            // A null or empty id gives a null link. Otherwise the cache's lazy entry for that id
            // is wrapped by AsLazy into the public type the Impl takes.
            var owner = string.IsNullOrEmpty(alert.OwnerId) ? null
               : new OMUserImpl(alert.OwnerId, connectionId, AsLazy<OMUser, OMUserInterop>(users[alert.OwnerId]));
            var resource = string.IsNullOrEmpty(alert.ResourceId) ? null
               : new OMResourceImpl(connectionId, alert.ResourceId, AsLazy<TypesOMResource, OMResourceInterop>(resources[alert.ResourceId]));
            var definition = string.IsNullOrEmpty(alert.AlertDefinitionId) ? null
               : new OMAlertDefinitionImpl(alert.AlertDefinitionId, connectionId,
                                           AsLazy<OMAlertDefinition, OMAlertDefinitionInterop>(definitions[alert.AlertDefinitionId]));

            // Server times are converted from UTC to local time, state strings are parsed with
            // TryParse, and the raw view is passed along as well.
            result.Add(new OMAlertImpl(owner,
                                       resource,
                                       CommonUtil.TryParse<OMAlertControlState>(alert.ControlState),
                                       CreateAlertType(alert.Type, types),
                                       CreateAlertSubtype(alert.SubType, subtypes),
                                       CommonUtil.TryParse<OMAlertStatus>(alert.Status),
                                       ToCriticality(alert.AlertLevel),
                                       CommonUtil.ApiTimeToLocalDateTime(alert.StartTimeUTC),
                                       CommonUtil.ApiTimeToLocalDateTime(alert.UpdateTimeUTC),
                                       CommonUtil.ApiTimeToLocalDateTime(alert.CancelTimeUTC),
                                       alert.AlertId,
                                       definition,
                                       CommonUtil.ApiTimeToLocalDateTime(alert.SuspendUntilTimeUTC),
                                       alert.AlertDefinitionName,
                                       alert,
                                       connectionId));
         }
         return result;
      }

      #endregion

      #region Alert definitions

      /// <summary>
      /// Unlike the async by-id fetch used for alert links, this reads every page the paging helper
      /// returns.
      /// </summary>
      public IEnumerable<OMAlertDefinitionInterop> GetOMAlertDefinitionById(string[] idList)
      {
         return GetAlertDefinitions("OM_OMAlertServiceImpl_GetOMAlertDefinitionById_Error", idList);
      }

      /// <summary>
      /// The definitions whose name matches one of the names (all with none).
      /// </summary>
      public IEnumerable<OMAlertDefinitionInterop> GetOMAlertDefinitionByName(string[] name)
      {
         // All definitions are fetched and the names are matched here; null names return the whole
         // list.
         var definitions = GetAlertDefinitions("OM_OMAlertServiceImpl_GetOMAlertDefinitionByName_Error", null);
         if (name == null)
            return definitions;

         var matcher = PsCommonUtil.CreateMatcher(name);
         return definitions.Where(definition => PsCommonUtil.MatchAny(matcher, definition.Name)).ToList();
      }

      /// <summary>
      /// Used by the definition cache in CreateAlerts. It reads page 0 with a page size of 1000,
      /// and it does not catch, so any exception goes to the cache's caller unconverted.
      /// </summary>
      private async Task<IEnumerable<OMAlertDefinitionInterop>> GetOMAlertDefinitionByIdAsync(string[] idList)
      {
         var definitions = await ServerApi.GetAlertDefinitionsAsync(id: idList, page: 0, pageSize: 1000);
         // A null list from the server is read as empty.
         return CreateAlertDefinitions(definitions.Alertdefinition ?? new ViewAlertDefinition[0]);
      }

      private IEnumerable<OMAlertDefinitionInterop> GetAlertDefinitions(string errorId, string[] id)
      {
         List<ViewAlertDefinition> definitions;
         try
         {
            // Null entries are kept here; CreateAlertDefinitions skips them.
            definitions = CommonUtil.GetApiObjectPages<ViewAlertDefinition>(
                                       (page, pageSize) => ServerApi.GetAlertDefinitions(id: id, page: page, pageSize: pageSize).Alertdefinition)
                                    .SelectMany(page => page).ToList();
         }
         catch (Exception ex)
         {
            throw _client.OmErrorService.ConvertException(errorId, ErrorCategory.OperationStopped, ex);
         }
         return CreateAlertDefinitions(definitions);
      }

      /// <summary>
      /// Criticality and impact are those of the definition's first state.
      /// </summary>
      private List<OMAlertDefinitionInterop> CreateAlertDefinitions(IEnumerable<ViewAlertDefinition> definitions)
      {
         var connectionId = ConnectionId;
         // Each call builds its own lazy type lists, so types are fetched again for each batch, at
         // most once, when a definition's type or subtype is first read.
         var types = new Lazy<List<OMAlertTypeInterop>>(() => GetOMAlertType(null).ToList());
         var subtypes = new Lazy<List<OMAlertSubtypeInterop>>(() => GetOMAlertSubtype(null).ToList());
         var result = new List<OMAlertDefinitionInterop>();
         foreach (var definition in definitions.Where(d => d != null))
         {
            // Only the first non-null state is used. With no states, both criticality and impact
            // stay null.
            var state = definition.States == null ? null : definition.States.FirstOrDefault(s => s != null);
            OMImpact? impact = null;
            if (state != null && state.Impact != null)
               impact = CommonUtil.TryParse<OMImpact>(state.Impact.Detail);

            // Type and SubType are turned into strings to use the same id lookup as alerts. The
            // raw view is passed in because GetRecommendations expects to find it as the
            // definition's ExtensionData.
            result.Add(new OMAlertDefinitionImpl(definition.Id,
                                                 definition.Name,
                                                 definition.Description,
                                                 definition.AdapterKindKey,
                                                 definition.ResourceKindKey,
                                                 CreateAlertType(definition.Type.ToString(), types),
                                                 CreateAlertSubtype(definition.SubType.ToString(), subtypes),
                                                 state == null ? null : ToCriticality(state.Severity),
                                                 impact,
                                                 definition.WaitCycles,
                                                 definition.CancelCycles,
                                                 definition,
                                                 connectionId));
         }
         return result;
      }

      #endregion

      #region Alert types and subtypes

      /// <summary>
      /// The alert types whose name matches one of the names (all with none).
      /// </summary>
      public IEnumerable<OMAlertTypeInterop> GetOMAlertType(string[] name)
      {
         var connectionId = ConnectionId;
         // Each request makes a fresh server call. The id is the type's id in string form, the
         // form CreateAlertType compares against.
         var types = GetAlertTypes().Select(type => (OMAlertTypeInterop)new OMAlertTypeImpl(
                                               type.Id.ToString(), type.Name, type.Description, connectionId, type));
         return FilterByName(types, name);
      }

      /// <summary>
      /// The subtypes of all alert types whose name matches one of the names (all with none).
      /// </summary>
      public IEnumerable<OMAlertSubtypeInterop> GetOMAlertSubtype(string[] name)
      {
         var connectionId = ConnectionId;
         var subtypes = new List<OMAlertSubtypeInterop>();
         foreach (var type in GetAlertTypes())
         {
            // One type object is shared by all the subtypes of that type.
            var alertType = new OMAlertTypeImpl(type.Id.ToString(), type.Name, type.Description, connectionId, type);
            // A type with null SubTypes adds none, and null subtypes are skipped.
            foreach (var subtype in type.SubTypes ?? new AlertSubType[0])
            {
               if (subtype != null)
                  subtypes.Add(new OMAlertSubtypeImpl(subtype.Id.ToString(), subtype.Name, alertType, subtype.Description, connectionId, subtype));
            }
         }
         // The names are matched against the subtypes' own names, not their types' names.
         return FilterByName(subtypes, name);
      }

      private List<AlertType> GetAlertTypes()
      {
         try
         {
            var types = ServerApi.GetAlertTypes().Alerttype;
            // Null entries are removed and a null list becomes empty, so callers can enumerate
            // without checks.
            return types == null ? new List<AlertType>() : types.Where(t => t != null).ToList();
         }
         catch (Exception ex)
         {
            throw _client.OmErrorService.ConvertException("OM_OMAlertServiceImpl_GetAlertTypes_Error", ErrorCategory.OperationStopped, ex);
         }
      }

      private OMAlertType CreateAlertType(string id, Lazy<List<OMAlertTypeInterop>> types)
      {
         if (string.IsNullOrEmpty(id))
            return null;
         // The returned object knows only its id and looks up the rest in the shared list when
         // first read. An id missing from the list makes the lazy value null.
         return new OMAlertTypeImpl(id, ConnectionId, new Lazy<OMAlertType>(() => types.Value.FirstOrDefault(t => t.Id == id)));
      }

      private OMAlertSubtype CreateAlertSubtype(string id, Lazy<List<OMAlertSubtypeInterop>> subtypes)
      {
         if (string.IsNullOrEmpty(id))
            return null;
         // Works like CreateAlertType, against the subtype list.
         return new OMAlertSubtypeImpl(id, ConnectionId, new Lazy<OMAlertSubtype>(() => subtypes.Value.FirstOrDefault(t => t.Id == id)));
      }

      #endregion

      #region Recommendations

      /// <summary>
      /// The recommendations with the ids (all with none).
      /// </summary>
      public IEnumerable<OMRecommendationInterop> GetOMRecommendation(string[] idList)
      {
         var connectionId = ConnectionId;
         // Recommendations fetched by id are linked to no alert or definition, so both links are
         // null.
         return GetRecommendations(idList).Select(r => (OMRecommendationInterop)new OMRecommendationImpl(r.Id, r.Description, null, null, connectionId, r)).ToList();
      }

      /// <summary>
      /// The recommendations of each alert's definition, linked to the alert.
      /// </summary>
      public IEnumerable<OMRecommendation> GetOMRecommendation(IEnumerable<OMAlert> alertList)
      {
         // Reading AlertDefinition may trigger that alert's lazy load. Each alert stays paired
         // with its definition, so each result can name both.
         return GetRecommendations(alertList.Select(alert => new KeyValuePair<OMAlert, OMAlertDefinition>(alert, alert.AlertDefinition)));
      }

      /// <summary>
      /// The recommendations of each alert definition, linked to the definition.
      /// </summary>
      public IEnumerable<OMRecommendation> GetOMRecommendation(IEnumerable<OMAlertDefinition> alertDefinitionList)
      {
         // A null alert marks a result linked only to its definition.
         return GetRecommendations(alertDefinitionList.Select(definition => new KeyValuePair<OMAlert, OMAlertDefinition>(null, definition)));
      }

      /// <summary>
      /// One query for the recommendations the definitions' states name, in the order of their
      /// priority.
      /// </summary>
      private IEnumerable<OMRecommendation> GetRecommendations(IEnumerable<KeyValuePair<OMAlert, OMAlertDefinition>> sources)
      {
         // Each key pairs a source with one recommendation id, in source order and, within a
         // source, in priority order.
         var keys = new List<KeyValuePair<KeyValuePair<OMAlert, OMAlertDefinition>, string>>();
         foreach (var source in sources)
         {
            // Only definitions that carry their raw view as ExtensionData contribute; any other
            // definition, or one without states, adds nothing.
            var definition = source.Value == null ? null : source.Value.ExtensionData as ViewAlertDefinition;
            if (definition == null || definition.States == null)
               continue;

            // Entries from all states are merged and sorted by priority value, ascending. For
            // example, A→2 and B→1 give B, then A.
            var entries = definition.States.Where(s => s != null && s.RecommendationPriorityMap != null)
                                    .SelectMany(s => s.RecommendationPriorityMap).Where(e => e != null && !string.IsNullOrEmpty(e.Key))
                                    .OrderBy(e => e.Value);
            foreach (var entry in entries)
            {
               // The same id from two states of one definition, or from a repeated source, is
               // added only once per alert and definition pair.
               if (!keys.Any(k => k.Value == entry.Key && Equals(k.Key.Key, source.Key) && Equals(k.Key.Value, source.Value)))
                  keys.Add(new KeyValuePair<KeyValuePair<OMAlert, OMAlertDefinition>, string>(source, entry.Key));
            }
         }
         // With no ids to look up, the server is not called at all.
         if (keys.Count == 0)
            return new List<OMRecommendation>();

         var connectionId = ConnectionId;
         // Each distinct id is requested once, in a single call, however many sources share it.
         var recommendations = GetRecommendations(keys.Select(k => k.Value).Distinct().ToArray());
         var result = new List<OMRecommendation>();
         foreach (var key in keys)
         {
            // Ids that the server did not return are dropped without an error.
            var recommendation = recommendations.FirstOrDefault(r => r.Id == key.Value);
            if (recommendation != null)
               result.Add(new OMRecommendationImpl(recommendation.Id, recommendation.Description, key.Key.Key, key.Key.Value, connectionId, recommendation));
         }
         return result;
      }

      private List<Recommendation> GetRecommendations(string[] idList)
      {
         try
         {
            var recommendations = ServerApi.GetRecommendations(idList).Recommendation;
            // Null entries are removed and a null list becomes empty. A null idList is passed to
            // the server as it is.
            return recommendations == null ? new List<Recommendation>() : recommendations.Where(r => r != null).ToList();
         }
         catch (Exception ex)
         {
            throw _client.OmErrorService.ConvertException("OM_OMAlertServiceImpl_GetOMRecommendation_Error", ErrorCategory.OperationStopped, ex);
         }
      }

      #endregion

      #region Helpers

      private static OMCriticality? ToCriticality(string level)
      {
         // Underscores are removed before parsing, so "A_B" is parsed as "AB"; a null level is
         // passed to TryParse as null.
         return CommonUtil.TryParse<OMCriticality>(level == null ? null : level.Replace("_", ""));
      }

      private static Lazy<T> AsLazy<T, TInterop>(Lazy<TInterop> lazy) where TInterop : T
      {
         // Wraps an interop lazy as a lazy of its public base type without reading it; the inner
         // value is read only when the outer one is.
         return new Lazy<T>(() => lazy.Value);
      }

      private static List<T> FilterByName<T>(IEnumerable<T> objects, string[] name) where T : NamedObjectInterop
      {
         // Null names return every object, and ToList runs the filter once.
         if (name == null)
            return objects.ToList();

         var matcher = PsCommonUtil.CreateMatcher(name);
         return objects.Where(o => PsCommonUtil.MatchAny(matcher, o.Name)).ToList();
      }

      #endregion
   }
}
