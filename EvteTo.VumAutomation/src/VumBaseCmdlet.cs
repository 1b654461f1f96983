/*
 * Runs each update-manager cmdlet against one vCenter connection. DoWork rejects direct host
 * connections and API versions below 2.5, finds or rebuilds the update-manager client registered
 * for that connection, and passes it to the subclass's DoWorkVum. GetVUMClient reads the same
 * registry without connecting, so it can return null for a connection with no registered client.
 * The other helpers match objects or strings against case-insensitive wildcards and check that
 * objects share a client. They also decide which inventory types a baseline target type may go on
 * and throw terminating invalid-argument VimExceptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;

using EvteTo.VimAutomation.ViCore.Types.V1;

using ViInventory = EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using VumBase = EvteTo.VumAutomation.Types;
using EvteTo.VumAutomation.Resources;
using EvteTo.VumAutomation.Types.ServiceInterfaces;
using System.Management.Automation;
using ErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;

namespace EvteTo.VumAutomation
{
   /// <summary>
   /// Base class for all VUM powercli cmdlet.
   /// </summary>
   public abstract class VumBaseCmdlet : BaseCmdlet
   {
      #region Private members



      #endregion //Private members


      #region Protected members
      //We need this delegate to be able mock the obtaining of object property.
      protected delegate string GetPropertyDelegate<T> ( T obj);

      #endregion //Protected members

      /// <summary>
      /// Do the job of the cmdlet over one vum server.
      /// </summary>
      /// <param name="client">The www service client which we are going to use.</param>
      /// <param name="moList">The pipeline objects which are non-controlled natively by the cmdlet.</param>
      /// <returns>A list with all the Task ids, started from the cmdlet.</returns>
      protected abstract List<TaskInterop> DoWorkVum(IVumClient client,
                                                     List<VIObjectCoreInterop> moList);
      #region BaseCmdlet Members
      #region BaseCmdLet

      protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
      {
         // Both server checks run before any update-manager connection is attempted, so
         // unsupported servers fail without side effects.
         ApiInfo servInfo = client.ConnectivityService.GetApiInfo();
         string error;

         // A direct host connection is refused with a terminating error naming the server address.
         if (servInfo.ApiType == ApiType.HostAgent)
         {
            error = string.Format(StringResources.NotSupportedConnectionType_Error, client.ConnectivityService.ServerAddress);

            throw new VimException("NotSupportedConnectionType", ErrorCategory.InvalidType, 
                                   error, 
                                   VimExceptionSeverity.Terminating);
         }

         // Plain numeric comparison: an ApiVersion of 2.0 stops the cmdlet, while 2.5 or higher
         // passes.
         if (servInfo.ApiVersion < 2.5)
         {
            error = string.Format(StringResources.Insufficient_VIM_API_Version, "2.5");
            throw new VimException("Insufficient_VIM_API_Version", ErrorCategory.InvalidType, error, VimExceptionSeverity.Terminating);
         }
         
         // A null result means no client is registered for this connection yet.
         IVumClient vumClient = VumClientManager.GetConnectedVumClient(client);
         string connectionId = client.ConnectionId;
         if (vumClient == null)
         {
            vumClient = VumClientManager.GetVumClient(client);
            vumClient.VumConnectivityService.ConnectToVumServer();
            // Registering under the connection id lets later calls, and GetVUMClient, reuse this
            // already connected client.
            VumClientManager.RegisterVumClient(connectionId, vumClient);
         }
         else
         {
            bool isValidSession = vumClient.VumConnectivityService.IsSessionValid();
            // A cached client is reused only if its update-manager session is valid and its
            // vCenter client is still connected.
            if (!isValidSession || !vumClient.VimClient.ConnectivityService.IsConnected)
            {
               // The old client is unregistered only when its session is valid but the vCenter
               // link is down; an expired session goes straight to re-registration.
               if (isValidSession)
               {
                  VumClientManager.UnregisterVumClient(connectionId, vumClient);
               }
               vumClient = VumClientManager.GetVumClient(client);
               vumClient.VumConnectivityService.ConnectToVumServer();
               VumClientManager.RegisterVumClient(connectionId, vumClient);
            }
         }
         return DoWorkVum(vumClient, moList);
      }




      #endregion BaseCmdLet
      #endregion BaseCmdLet Members





      /// <summary>
      /// Looks up the registry only and never connects; being virtual, it can be replaced, for
      /// example in tests.
      /// </summary>
      protected virtual IVumClient GetVUMClient(VIAutomation client)
      {
         IVumClient vumClient = VumClientManager.GetConnectedVumClient(client);
         return vumClient;
      }

      /// <summary>
      /// Get matching objects by comparing their string properties with a set of patterns (wild cards allowed).
      /// </summary>
      /// <typeparam name="T"></typeparam>
      /// <param name="objects"></param>
      /// <param name="stringPatterns"></param>
      /// <returns></returns>
      protected virtual IList<T> GetMatchingObjects<T>(IEnumerable<T> objects,
                                                       IEnumerable<string> stringPatterns,
                                                       GetPropertyDelegate<T> propertyRetriever)
      {
         IList<T> result = new List<T>();
         // Patterns are built once and matched case-insensitively, so "host*" matches "Host1" and
         // "host2".
         var wildcardPatterns = new List<System.Management.Automation.WildcardPattern>();
         
         foreach (string pattern in stringPatterns)
         {
            wildcardPatterns.Add(new System.Management.Automation.WildcardPattern(pattern, System.Management.Automation.WildcardOptions.IgnoreCase));
         }

         foreach (var objToUpdate in objects)
         {
            foreach (var pattern in wildcardPatterns)
            {
               // The retriever runs once per object and pattern. The Contains check keeps each
               // object at most once, in input order, even when several patterns match it; no
               // patterns means an empty result.
               if (pattern.IsMatch(propertyRetriever(objToUpdate)) && !result.Contains(objToUpdate))
               {
                  result.Add(objToUpdate);
               }
            }
         }

         return result;
      }

      /// <summary>
      /// Get matching objects by comparing their string properties with a set of patterns (wild cards allowed).
      /// </summary>
      /// <param name="objects"></param>
      /// <param name="stringPatterns"></param>
      /// <returns></returns>
      protected virtual List<string> GetMatchingStrings(IEnumerable<string> objects,
                                                        IEnumerable<string> stringPatterns)
      {
         var result = new List<string>();
         var wildcardPatterns = new List<System.Management.Automation.WildcardPattern>();

         foreach (string ping in stringPatterns)
         {
            // Works like GetMatchingObjects, but matches the strings themselves.
            wildcardPatterns.Add(new System.Management.Automation.WildcardPattern(ping, System.Management.Automation.WildcardOptions.IgnoreCase));
         }

         foreach (String objString in objects)
         {
            foreach (var pattern in wildcardPatterns)
            {
               // Repeated input strings collapse: ["a","a"] with pattern "*" yields ["a"].
               if (pattern.IsMatch(objString) && !result.Contains(objString))
               {
                  result.Add(objString);
               }
            }
         }

         return result;
      }

      /// <summary>
      /// Checks if all objects are form the same server with the object from the pipeline.
      /// </summary>
      /// <param name="client"></param>
      /// <param name="objects"></param>
      /// <returns></returns>
      protected static bool AreAllObjectsFromTheSameServer(VIAutomation client, VIObjectCoreInterop[] objects)
      {
         // A null or empty array counts as all from the same server. Otherwise the first object
         // whose Client differs from client returns false.
         if (objects != null)
         {
            foreach (VIObjectCoreInterop obj in objects)
            {
               if (obj.Client != client)
               {
                  return false;
               }
            }
         }
         return true;
      }

      protected static bool IsBaselineTypeSuitableToEntity(ViInventory.InventoryItem entity, VumBase.BaselineTargetType baselineType)
      {
         // Starts false, so a target type not handled below suits no entity.
         bool result = false;
         VumBase.BaselineTargetType tempBaseType = baselineType;
         switch (tempBaseType)
         {
            case VumBase.BaselineTargetType.Host:
               // Host baselines fit hosts, datacenters, clusters and any folder whose
               // IsChildTypeVm is false.
               if (entity is ViInventory.VMHost ||
                  entity is ViInventory.Datacenter ||
                  // The cluster is not a valid target for Hotfix baselines but with current architecture we can not 
                  // determine the baseline type, attaching a Hotfix baseline will remain unsuccessful
                  entity is ViInventory.Cluster ||
                  (entity is ViInventory.Folder &&
                     !((ViInventory.Folder)entity).IsChildTypeVm))  //Checks folder type is Host or Mixed.
               {
                  result = true;
               }
               break;
            case VumBase.BaselineTargetType.VM:
            case VumBase.BaselineTargetType.VmAndVa:
               // VM and VmAndVa share this rule: VMs, templates, datacenters, vApps, and folders
               // that hold VMs or datacenters. Hosts and clusters are excluded.
               if (entity is ViInventory.VirtualMachine ||
                  entity is ViInventory.Template ||
                  entity is ViInventory.Datacenter ||
                  (entity is ViInventory.Folder && (((ViInventory.Folder)entity).IsChildTypeVm || ((ViInventory.Folder)entity).IsChildTypeDatacenter)) ||
                  (entity is ViInventory.VApp))
               {
                  result = true;
               }
               break;
            // Every other target type is left unsuitable.
            default:
               break;
         }
         return result;
      }

      /// <summary>
      /// Keeps each baseline that suits at least one entity, in the baselines' order and without
      /// duplicates. With entities [VMHost], a Host baseline stays and a VM baseline is dropped; an
      /// empty entity list keeps none.
      /// </summary>
      protected static ICollection<T> FilterBaselinesByEntityTipe<T>(IList<ViInventory.InventoryItem> entity, ICollection<T> baselines) where T : VumBase.Baseline
      {
         List<T> resultBaselines = new List<T>();
         foreach (T baseline in baselines)
         {
            foreach (ViInventory.InventoryItem e in entity)
            {
               if (IsBaselineTypeSuitableToEntity(e, baseline.TargetType) &&
                  resultBaselines.IndexOf(baseline) == -1)
               {
                  resultBaselines.Add(baseline);
               }
            }
         }

         return resultBaselines;
      }

      protected void ThrowInvalidArgumentVimException(string errorId, string message, string connectionId)
      {
         // Terminating error with the connection id attached; the target object and the remaining
         // arguments are null.
         throw new VimException(errorId,
                                ErrorCategory.InvalidArgument,
                                message,
                                VimExceptionSeverity.Terminating,
                                null,
                                null,
                                null,
                                connectionId);
      }

      protected void ThrowDistributedInvalidArgumentVimException(string errorId, string message)
      {
         // Overload with no connection id and no target object.
         ThrowDistributedInvalidArgumentVimException(errorId, message, null, null);
      }

      protected void ThrowDistributedInvalidArgumentVimException(string errorId, string message, string connectionId, object targetObject)
      {
         VimException ex = new VimException(errorId, ErrorCategory.InvalidArgument, message, VimExceptionSeverity.Terminating, targetObject, null, null, connectionId);
         // The error is rethrown in the form returned by MakeDistributedTerminatingError rather
         // than as the VimException itself.
         throw ExceptionHelper.MakeDistributedTerminatingError(ex);
      }
   }
}
