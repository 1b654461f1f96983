/*
 * Resolves an operations-manager resource to the matching objects on connected vCenter servers.
 * GetRelatedObject turns the adapter instance id into a solution UUID and picks the connected
 * servers whose instance UUID matches it. It builds a managed-object id from MoRefType and the
 * resource's solution object id, then asks each chosen server for that one id through the
 * subclass's GetServerRelatedObjects. Subclasses choose the kind-specific query and override
 * MoRefType when the vCenter type differs from the resource kind.
 */
using System;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.vROps.Impl.V1.Util;
using EvteTo.VimAutomation.vROps.Impl.Resources;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.vROps.Types.V1;
using System.Collections.Generic;
using EvteTo.VimAutomation.ViCore.Util10;
using MoHelper = EvteTo.VimAutomation.Sdk.Util10.MoHelper;
using System.Linq;

namespace EvteTo.VimAutomation.vROps.Impl.V1.Interop.OMResource.RelatedObject.VCenter
{
   using OMResource = EvteTo.VimAutomation.vROps.Types.V1.OMResource;

   internal abstract class VCenterRelatedOMResourceImpl : OMResourceImpl
   {
      protected VCenterRelatedOMResourceImpl(string connectionId, string id, Lazy<OMResource> lazyObject) :
         base(connectionId, id, lazyObject)
      {
      }

      /// <summary>
      /// Defaults to the resource kind, so the kind string must equal the vCenter managed-object
      /// type unless a subclass overrides this property.
      /// </summary>
      protected virtual string MoRefType
      {
         get
         {
            return ResourceKind;
         }
      }

      protected IEnumerable<T> GetRelatedObject<T>()
      {
         var servers = ViCoreServiceFactory.ViCoreService.ClientManager.ConnectedServerList;

         var relatedObjectHelper = new RelatedObjectHelper(Client);
         var adapterInstanceUuid = relatedObjectHelper.GetSolutionUuid(AdapterInstanceId);
         string vcenterObjectId = MoHelper.GetIdByTypeAndValue(MoRefType, SolutionObjectId);

         // This is a deferred filter matched case-insensitively; it is evaluated by Any below and
         // again when the result is enumerated.
         var connectedServers = servers.Where(
            s => s.InstanceUuid.Equals(adapterInstanceUuid, StringComparison.OrdinalIgnoreCase));
         
         if (!connectedServers.Any())
         {
            // Reports a resource-unavailable error that names this resource when no connected
            // server matches the adapter's UUID.
            CoreServiceFactory.CoreService.ErrorService.ProcessError(new OMException(
               "OM_VCenterRelatedOMResourceImpl_GetRelatedObject_NoVCenterConnection",
               ErrorCategory.ResourceUnavailable,
               string.Format(
                  Strings.OM_VCenterRelatedOMResourceImpl_GetRelatedObject_NoVCenterConnection,
                  Name),
               VimExceptionSeverity.Error,
               this));
         }

         // Flattens the results from every matching server, querying each one with a
         // single-element id array; nothing is requested until the caller enumerates.
         var related = from server in connectedServers where server != null
            from vcObject in GetServerRelatedObjects(server.Client, new[] { vcenterObjectId })
            select vcObject;

         // Cast is also deferred, so an element that is not T throws InvalidCastException during
         // enumeration rather than here.
         return related.Cast<T>();
      }

      protected abstract IEnumerable<VIObject> GetServerRelatedObjects(VIAutomation viClient,
         string[] vCenterObjectIds);
   }
}
