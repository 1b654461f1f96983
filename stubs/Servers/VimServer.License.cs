// Stand-in for the vim SOAP API (see VimServer.cs): the internal operations (urn:internalvim25) on the same /sdk
// endpoint: the internal service content and service directory, session tickets, and the license data manager over
// an in-memory map of entity to license keys. An entity without keys of its own inherits its nearest parent's keys
// when asked with inheritParent.
using System;
using System.Collections.Generic;
using System.Linq;
using EvteTo.Vim;
using InternalVim = InternalVimApi_50;

namespace StandIn.Servers
{
   public partial class VimServer
   {
      #region Fields

      /// <summary>License keys by entity id.</summary>
      private readonly Dictionary<string, InternalVim.LicenseDataManagerLicenseData> _licenses =
         new Dictionary<string, InternalVim.LicenseDataManagerLicenseData>();

      #endregion

      #region Internal operations

      private object DispatchInternal(SoapRequest request)
      {
         var self = request.Get<InternalVim.ManagedObjectReference>("_this");
         if (request.Operation == "RetrieveServiceContent") {
            var content = (ServiceContent)FindInternal(self).Get("content");
            // Only the root folder, property collector, session manager and license manager are
            // copied into the internal content; every other field of the service content stays
            // null, where vSphere fills in many more.
            return new InternalVim.ServiceContent {
               rootFolder = ToInternal(content.RootFolder), propertyCollector = ToInternal(content.PropertyCollector),
               sessionManager = ToInternal(content.SessionManager), licenseManager = ToInternal(content.LicenseManager)
            };
         }
         if (_callSession == null) {
            throw new VimFaultException("The session is not authenticated.", new InternalVim.NotAuthenticated());
         }
         FindInternal(self);

         switch (request.Operation) {
            case "RetrieveInternalContent":
               return new InternalVim.InternalServiceInstanceContent { serviceDirectory = new InternalVim.ManagedObjectReference { type = "ServiceDirectory", Value = "ServiceDirectory" } };
            case "QueryServiceEndpointList":
               return ServiceEndpoints.ToArray();
            case "AcquireSessionTicket":
               return "ticket-" + Guid.NewGuid().ToString("N");
            case "QueryLicenseDataManager":
               return new InternalVim.ManagedObjectReference { type = "LicenseDataManager", Value = "LicenseDataManager" };
            case "QueryEntityLicenseData":
               return _licenses.Select(l => new InternalVim.LicenseDataManagerEntityLicenseData {
                  key = ToInternal(_objects[l.Key].Ref), licenseData = l.Value
               }).ToArray();
            case "QueryAssociatedLicenseData":
               return QueryAssociatedLicenseData(request.Get<InternalVim.ManagedObjectReference>("entity"), request.Bool("inheritParent"));
            case "UpdateAssociatedLicenseData":
               var entity = FindInternal(request.Get<InternalVim.ManagedObjectReference>("entity"));
               var licenseData = request.Get<InternalVim.LicenseDataManagerLicenseData>("licenseData");
               if (licenseData == null || licenseData.licenseKeys == null || licenseData.licenseKeys.Length == 0) {
                  _licenses.Remove(entity.Value);
               } else {
                  _licenses[entity.Value] = licenseData;
               }
               return null;
            case "ApplyAssociatedLicenseData":
               FindInternal(request.Get<InternalVim.ManagedObjectReference>("entity"));
               return null;
            default:
               throw new VimFaultException("The operation is not supported on the object.", new InternalVim.NotSupported());
         }
      }

      private InternalVim.LicenseDataManagerLicenseData QueryAssociatedLicenseData(InternalVim.ManagedObjectReference entityRef, bool inheritParent)
      {
         var entity = FindInternal(entityRef);
         while (entity != null) {
            if (_licenses.TryGetValue(entity.Value, out var data)) {
               return data;
            }
            var parent = inheritParent ? entity.Get("parent") as ManagedObjectReference : null;
            entity = parent != null ? _objects[parent.Value] : null;
         }
         return null;
      }

      private MObj FindInternal(InternalVim.ManagedObjectReference moRef)
      {
         MObj mo;
         if (moRef == null || !_objects.TryGetValue(moRef.Value ?? "", out mo) || mo.Type != moRef.type) {
            throw new VimFaultException("The object has already been deleted or has not been completely created",
               new InternalVim.ManagedObjectNotFound { obj = moRef });
         }
         return mo;
      }

      private static InternalVim.ManagedObjectReference ToInternal(ManagedObjectReference moRef)
      {
         return new InternalVim.ManagedObjectReference { type = moRef.Type, Value = moRef.Value };
      }

      #endregion
   }
}
