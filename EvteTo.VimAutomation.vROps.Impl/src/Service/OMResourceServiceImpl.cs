/*
 * Looks up vROps resources through the connection's ServerApi and turns each returned ResourceDto
 * into a resource object tagged with the current connection id. Lookups go by id, by name with
 * optional adapter-kind and resource-kind filters, or by a set of vSphere entities matched through
 * their solution and adapter instance. The name and entity paths share GetResourceFromServer,
 * which pages through the API and re-checks names locally. Adapter and resource kind names are
 * first resolved to exact keys through the client's adapter service. Server failures in the direct
 * lookups are converted by the client's error service and thrown, while per-entity problems are
 * reported and processing goes on. CreateOMResourceImpl flattens the DTO's key, health, first
 * status state and location into the resource constructor.
 */
using System;
using System.Collections.Generic;
using System.Device.Location;
using System.Linq;
using System.Management.Automation;
using System.Threading.Tasks;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.vROps.Impl.Resources;
using EvteTo.VimAutomation.vROps.Impl.V1.Interop.OMResource;
using EvteTo.VimAutomation.vROps.Impl.V1.Service.OMResource.EntityHelpers;
using EvteTo.VimAutomation.vROps.Impl.V1.Util;
using EvteTo.VimAutomation.vROps.Interop.V1;
using EvteTo.VimAutomation.vROps.Interop.V1.Service;
using EvteTo.VimAutomation.vROps.Types.V1;
using EvteTo.VimAutomation.VROps.Views;
using ErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;
using SdkCommonUtil = EvteTo.VimAutomation.Sdk.Util10.CommonUtil;
using PsCommonUtil = EvteTo.VimAutomation.Sdk.Util10Ps.CommonUtil;

namespace EvteTo.VimAutomation.vROps.Impl.V1.Service
{
   /// <summary>
   /// Holds only the client; every call reads the connection id and ServerApi through it at the
   /// time of the call rather than caching them.
   /// </summary>
   public class OMResourceServiceImpl : OMResourceService
   {
      #region Constants

      /// <summary>
      /// Name of the identifier type whose value CreateOMResourceImpl copies into the resource's
      /// id; resources without such an identifier get a null id.
      /// </summary>
      private const string VCenterObjectId = "VMEntityObjectID";

      #endregion

      #region Private members

      private readonly OMClientImpl _client;

      #endregion

      #region Properties

      /// <summary>
      /// Passed to OMResourceFactory.Create for every resource built here, so each result carries
      /// the id of the connection it came from.
      /// </summary>
      private string ConnectionId
      {
         get { return _client.ConnectionService.ConnectionId; }
      }

      internal ServerApi ServerApi
      {
         get { return _client.ConnectionService.ViewClient.ServerApi; }
      }

      #endregion

      #region Constructors

      internal OMResourceServiceImpl(OMClientImpl client)
      {
         _client = client;
      }

      #endregion

      #region OMResourceService implementation

      /// <summary>
      /// Throws ArgumentNullException for a null kind; any failure while reading the attributes is
      /// rethrown as the converted error under the adapter-type attribute key, so callers see a
      /// single error type.
      /// </summary>
      internal IEnumerable<ResourceTypeAttribute> GetResourceKindAttributes(ResourceKind resource)
      {
         if (resource == null)
            throw new ArgumentNullException("resource");

         try
         {
            var resourceAttributes = resource.GetResourceTypeAttributesForAdapterType();
            return resourceAttributes.Resourcekindattribute;
         }
         catch (Exception e)
         {
            throw _client.OmErrorService.ConvertException("OM_OMAdapterServiceImpl_GetResourceTypeAttributesForAdapterType_Error", e);
         }
      }

      /// <summary>
      /// Pages through GetResources with the given filters. When a name is given, only resources
      /// whose key name equals it ignoring case are kept, so any server-side match that is not
      /// exact is dropped; for example, name "web01" keeps "WEB01" but drops "web01-old". With no
      /// name the check passes everything. Each kept DTO is built by OMResourceFactory with the
      /// current connection id.
      /// </summary>
      private IEnumerable<OMResourceInterop> GetResourceFromServer(string name = null, string[] resourceKindKey = null, string[] adapterKindKey = null, string[] adapterInstaceId = null)
      {
         return CommonUtil.GetApiObjectsPaged<ResourceDto>((page, pageSize) => ServerApi.GetResources(name: new[] { name },
                                                                                                      resourceKind: resourceKindKey,
                                                                                                      adapterKind: adapterKindKey,
                                                                                                      adapterInstanceId: adapterInstaceId,
                                                                                                      page: page,
                                                                                                      pageSize: pageSize).Resource)
                  .Where(resource => string.IsNullOrEmpty(name) || name.Equals(resource.ResourceKey.Name, StringComparison.OrdinalIgnoreCase))
                  .Select(resource => OMResourceFactory.Create(ConnectionId, resource));
      }

      /// <summary>
      /// Sends the ids as the only filter of one GetResources request. A null argument throws, a
      /// request failure is converted and thrown, and an empty or missing reply yields an empty
      /// list rather than null.
      /// </summary>
      public IEnumerable<OMResourceInterop> GetOMResource(params string[] id)
      {
         if (id == null)
            throw new ArgumentNullException("id");

         IEnumerable<OMResourceInterop> result = null;

         ResourceDtoList resourceList = null;
         try
         {
            resourceList = ServerApi.GetResources(null,
                                                  null,
                                                  null,
                                                  null,
                                                  null,
                                                  null,
                                                  null,
                                                  null,
                                                  null,
                                                  null,
                                                  null,
                                                  null,
                                                  null,
                                                  null,
                                                  id,
                                                  null,
                                                  null,
                                                  null,
                                                  null,
                                                  null,
                                                  null,
                                                  null,
                                                  null);
         }
         catch (Exception e)
         {
            throw _client.OmErrorService.ConvertException("OM_OMResourceServiceImpl_GetOMResource_ById_Error", e);
         }
         if (resourceList != null && SdkCommonUtil.HasValue(resourceList.Resource))
         {
            // The projection is lazy: factory calls run only when the caller enumerates the
            // result.
            result = resourceList.Resource.Select(resource => OMResourceFactory.Create(ConnectionId, resource));
         }

         return result ?? new List<OMResourceInterop>();
      }

      /// <summary>
      /// Sends the whole id list in one asynchronous request, in the same argument slot the
      /// synchronous id lookup uses. Null entries in the reply are skipped and the rest are built
      /// lazily; unlike GetOMResource(params) there is no argument check and no error conversion
      /// here.
      /// </summary>
      public async Task<IEnumerable<OMResourceInterop>> GetOMResourceByIdAsync(string[] idList)
      {
         var resourceGetDto = await _client.ConnectionService.ViewClient.ServerApi.GetResourcesAsync(null,
                                                                                                     null,
                                                                                                     null,
                                                                                                     null,
                                                                                                     null,
                                                                                                     null,
                                                                                                     null,
                                                                                                     null,
                                                                                                     null,
                                                                                                     null,
                                                                                                     null,
                                                                                                     null,
                                                                                                     null,
                                                                                                     null,
                                                                                                     idList,
                                                                                                     null,
                                                                                                     null,
                                                                                                     null,
                                                                                                     null,
                                                                                                     null,
                                                                                                     null,
                                                                                                     0,
                                                                                                     1000);
         return resourceGetDto.Resource
                              .Where(r => r != null)
                              .Select(resource => OMResourceFactory.Create(ConnectionId, resource));
      }

      /// <summary>
      /// Narrows resources by kind filters, names and the orphaned flag. For example, names
      /// {"vm01","vm*"} with no kind filters issue one exact query for vm01 and one unfiltered
      /// query matched locally against vm*. vm01 can come back from both queries, and the grouping
      /// by Uid keeps one copy.
      /// </summary>
      public IEnumerable<OMResourceInterop> GetOMResource(string[] name, string[] resourceKind, string[] adapterKind, bool orphaned = false)
      {
         IEnumerable<OMResourceInterop> resources;

         // Runs when either filter is given and replaces both arrays with resolved keys, so
         // afterwards neither is null even if only one was supplied.
         if (resourceKind != null ||
             adapterKind != null)
         {
            // If "adapterKind" is null or empty, all adapter kinds should be used.
            var adapterKindsInfo = _client.OmAdapterService.GetAdapterKind(adapterKind).ToArray();

            // If "resourceKind" is null or empty, all resource kinds should be used.
            var resourceKindsInfo = adapterKindsInfo.SelectMany(adapterKindItem => _client.OmAdapterService.GetResourceKind(adapterKindItem, resourceKind)).ToArray();

            // Get the exact names and keys of the desired adapter and resource kinds
            adapterKind = adapterKindsInfo.Select(adapterKindItem => adapterKindItem.Key).ToArray();
            // Distinct because the same resource kind key can be returned once per adapter kind by
            // SelectMany.
            resourceKind = resourceKindsInfo.Select(resourceKindItem => resourceKindItem.Key).Distinct().ToArray();
         }

         // An empty array here means a requested kind resolved to nothing, so no request is sent.
         // A null array, meaning no kind filter at all, does not count.
         if ((adapterKind != null && adapterKind.Length == 0) ||
             (resourceKind != null && resourceKind.Length == 0))
         {
            // Nothing more to do - the result will be empty
            resources = new OMResourceInterop[]{};
         }
         else if(SdkCommonUtil.IsEmpty(name))
         {
            // No names: one paged query over the kind filters returns every matching resource.
            resources = GetResourceFromServer(resourceKindKey: resourceKind, 
                                              adapterKindKey: adapterKind);
         }
         else
         {
            // Wildcard and non-wildcard names will be treaded differently for optimization purposes.
            var nameHasWildcard = name.Where(WildcardPattern.ContainsWildcardCharacters).ToArray();
            // Except also drops repeated names, so an exact name listed twice is queried once.
            var nameDoesNotHaveWildcard = name.Except(nameHasWildcard).ToArray();

            // One server query per exact name; SelectMany defers each call until the result is
            // enumerated.
            resources = nameDoesNotHaveWildcard.SelectMany(exactName => GetResourceFromServer(name: exactName,
                                                                                              resourceKindKey: resourceKind, 
                                                                                              adapterKindKey: adapterKind));
            
            // To minimize the returned resources from PI we don't specify every resource name in request.
            // Instead of this for "wildcard" resource name we request all resources that match the adapters and resources filters, then apply Powershell name filter localy.
            // In reality we match less resources and therefore we reduce received data volume.
            if (SdkCommonUtil.HasValue(nameHasWildcard))
            {
               // A single matcher is built for all wildcard patterns, and a resource is kept if
               // its name matches any of them.
               var nameFilter = PsCommonUtil.CreateMatcher(nameHasWildcard);
               var wildcardResources = GetResourceFromServer(resourceKindKey: resourceKind, adapterKindKey: adapterKind)
                                       .Where(resource => PsCommonUtil.MatchAny(nameFilter, resource.Name));
               resources = resources.Concat(wildcardResources);
            }

            // In the case of overlaping filters with wildcard and non-wildcard resources, that can be the reason for resource duplication,
            // we should filter them and to return only one instance of each.
            resources = resources.GroupBy(resource => resource.Uid).Select(group => group.First());
         }

         // Applied last on every branch, so with the default false only non-orphaned resources
         // come back even when no other filter is given.
         return resources.Where(resource => resource.IsOrphaned == orphaned);
      }

      /// <summary>
      /// Pairs each vSphere entity with its vROps resource, or with null when none is found. As an
      /// iterator, nothing runs until enumeration. If no related solution uuids come back, the
      /// sequence is empty. Entities that get no filter or are not in a related solution are left
      /// out entirely rather than paired with null.
      /// </summary>
      public IEnumerable<KeyValuePair<VIObjectCore, EvteTo.VimAutomation.vROps.Types.V1.OMResource>> GetOMResource(VIObjectCore[] entities)
      {
         // The services below brakes the rule that no "null" values should be returned from our services, but we use the same behavior as the original vSO plugin

         var entitiesToProcess = new List<VIObjectCore>();

         var relatedObjectHelper = new RelatedObjectHelper(_client);
         var relatedSolutionUuids = relatedObjectHelper.GetRelatedSolutionUuids();
         if (relatedSolutionUuids != null)
         {
            var filters = new List<EntityFilter>();
            foreach (var entity in entities)
            {
               var filter = EntityFilterFactory.Create(entity);
               // Get only entities that belong to some vROps solution
               if (filter != null &&
                   relatedSolutionUuids.Contains(filter.SolutionInstanceUuid))
               {
                  // Entities whose solution has no adapter instance are reported through the core
                  // error service and skipped, so one missing adapter does not stop the rest.
                  filter.AdapterInstanceId = relatedObjectHelper.GetAdapterInstanceId(filter.SolutionInstanceUuid);
                  if (filter.AdapterInstanceId != null)
                  {
                     filters.Add(filter);
                     entitiesToProcess.Add(filter.Entity);
                  }
                  else
                  {
                     CoreServiceFactory.CoreService.ErrorService.ProcessError(new OMException("OM_OMResourceServiceImpl_GetOMResource_AdapterNotFoundForEntity",
                                                                         ErrorCategory.InvalidResult,
                                                                         string.Format(Strings.OM_OMResourceServiceImpl_GetOMResource_AdapterNotFoundForEntity, filter.Entity)));
                  }
               }
            }

            // One server query is sent per adapter instance, restricted to the distinct resource
            // kinds of that instance's entities; for example, three entities of two kinds under
            // one instance give a single query with two kind keys.
            var adapterInstanceIds = filters.Select(filter => filter.AdapterInstanceId).Distinct().ToArray();
            foreach (var adapterInstanceId in adapterInstanceIds)
            {
               // Get the resource kind types from the entities
               var resourceKind = filters.Where(f => f.AdapterInstanceId == adapterInstanceId)
                                         .Select(filter => filter.ResourceKind)
                                         .Distinct()
                                         .ToArray();

               // Get the resources and the related entities
               var omResources = GetResourceFromServer(resourceKindKey: resourceKind, 
                                                          adapterInstaceId: new[] {adapterInstanceId});
               foreach (var omResource in omResources)
               {
                  // A resource belongs to an entity when its SolutionObjectId equals the entity id
                  // under the same adapter instance; resources with no such entity are ignored.
                  var filter = filters.FirstOrDefault(f => f.EntityId == omResource.SolutionObjectId && f.AdapterInstanceId == adapterInstanceId);
                  if (filter != null)
                  {
                     // Removing the entity marks it as matched, so the final loop does not also
                     // pair it with null.
                     entitiesToProcess.Remove(filter.Entity);
                     yield return new KeyValuePair<VIObjectCore, EvteTo.VimAutomation.vROps.Types.V1.OMResource>(filter.Entity, omResource);
                  }
               }
            }

            // The entities that don't have related resources
            foreach (var entity in entitiesToProcess)
            {
               yield return new KeyValuePair<VIObjectCore, EvteTo.VimAutomation.vROps.Types.V1.OMResource>(entity, null);
            }
         }
      }

      /// <summary>
      /// Builds an OMResourceImpl from a DTO and passes the DTO itself along with the derived
      /// fields. ResourceKey and its ResourceIdentifiers must be present, since the name, kind keys
      /// and identifiers are read without checks.
      /// </summary>
      internal OMResourceImpl CreateOMResourceImpl(String connectionId, ResourceDto resourceView)
      {
         var originalResourceDto = resourceView;
         //Get resource status fields from underlying resource status item
         var overallResourceStatus = SdkCommonUtil.ConvertEnumNameBased<OMResourceHealth>(resourceView.ResourceHealth);
         var overallStatusValue = resourceView.ResourceHealthValue;
         string id = null;

         // The id comes from the first identifier whose type name equals VCenterObjectId;
         // Array.Find returns null when there is none, which leaves id null.
         var vCenterResourceIdentifier = Array.Find(resourceView.ResourceKey.ResourceIdentifiers, (identifier) => identifier.IdentifierType.Name == VCenterObjectId);
         if (vCenterResourceIdentifier != null)
         {
            id = vCenterResourceIdentifier.Value;
         }

         bool isEnabled = resourceView.DtEnabled;

         var adapterKindKey = resourceView.ResourceKey.AdapterKindKey;
         var resourceKindKey = resourceView.ResourceKey.ResourceKindKey;
         // A time that the converter returns as null becomes DateTime's default value.
         var creationTime = CommonUtil.ApiTimeToLocalDateTime(resourceView.CreationTime, true).GetValueOrDefault();
         var description = resourceView.Description;

         string adapterInstanceId = null;
         OMResourceDataCollectionStatus? statusDataCollectionStatus = null;
         OMResourceState? statusState = null;
         string statusMessage = null;
         // Only the first status state is read; with none, the adapter instance, both statuses and
         // the message all stay null.
         if (SdkCommonUtil.HasValue(resourceView.ResourceStatusStates))
         {
            adapterInstanceId = resourceView.ResourceStatusStates[0].AdapterInstanceId;

            var resourceStatus = resourceView.ResourceStatusStates[0].ResourceStatus;
            if (!string.IsNullOrEmpty(resourceStatus))
            {
               // Underscores are stripped before the name-based enum conversion, so a status "A_B"
               // is looked up as "AB"; an empty status leaves the field null.
               statusDataCollectionStatus = SdkCommonUtil.ConvertEnumNameBased<OMResourceDataCollectionStatus>(resourceStatus.Replace("_", ""));
            }

            var resourceState = resourceView.ResourceStatusStates[0].ResourceState;
            if (!string.IsNullOrEmpty(resourceState))
            {
               statusState = SdkCommonUtil.ConvertEnumNameBased<OMResourceState>(resourceState.Replace("_", ""));
            }

            statusMessage = resourceView.ResourceStatusStates[0].StatusMessage;
         }

         // Without a location in the DTO, the default GeoCoordinate, whose latitude and longitude
         // are unknown, is used.
         var geoLocation = new GeoCoordinate();
         if(resourceView.GeoLocation != null)
         {
            geoLocation = new GeoCoordinate(resourceView.GeoLocation.Latitude, resourceView.GeoLocation.Longitude);
         }

         return new OMResourceImpl(resourceView.ResourceKey.Name
                                   , resourceView.Identifier, connectionId, originalResourceDto, overallResourceStatus, overallStatusValue, id, isEnabled, adapterInstanceId, statusDataCollectionStatus, statusState, statusMessage, geoLocation, adapterKindKey, resourceKindKey, creationTime, description);
      }
      #endregion
   }
}
