/*
 * Builds the OM resource object for a resource view, and uses a related-object wrapper class when
 * the view's resource kind is registered for one. The static constructor scans the executing
 * assembly once and maps each ResourceKindValue string to the class that carries it. Only classes
 * whose direct base is VCenterRelatedOMResourceImpl or VDSRelatedOMResourceImpl are scanned.
 * Create looks up the view's resource kind key in that map. On a hit it builds the wrapper by
 * reflection, passing a lazily built plain resource. On a miss it builds the plain resource
 * directly through the client's resource service.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using EvteTo.VimAutomation.vROps.Interop.V1;
using EvteTo.VimAutomation.vROps.Interop.V1.Service;
using EvteTo.VimAutomation.vROps.Impl.V1.Service;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.vROps.Types.V1;
using EvteTo.VimAutomation.vROps.Interop.V1.VIContext;
using EvteTo.VimAutomation.vROps.Impl.V1.Interop.OMResource.RelatedObject.VCenter;
using EvteTo.VimAutomation.vROps.Impl.V1.Interop.OMResource.RelatedObject.VDS;
using EvteTo.VimAutomation.vROps.Impl.V1.Interop.VIContext;

namespace EvteTo.VimAutomation.vROps.Impl.V1.Interop.OMResource
{
   /// <summary>
   /// AllowMultiple lets one class claim several resource kinds, and each kind becomes its own key
   /// in the factory's map.
   /// </summary>
   [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
   public class ResourceKindValueAttribute : Attribute
   {
      public ResourceKindValueAttribute(string resourceKind)
      {
         this.ResourceKind = resourceKind;
      }

      public string ResourceKind { get; private set; }
   }

   internal sealed class OMResourceFactory
   {
      private static readonly Dictionary<string, Type> resourceKindToOMResourceType;

      static OMResourceFactory()
      {
          resourceKindToOMResourceType = new Dictionary<string, Type>();
          // BaseType is compared exactly, so a class that derives from one of these subclasses,
          // rather than from the base itself, is not registered.
          var relatedResourceTypes = Assembly.GetExecutingAssembly().GetTypes().Where(
                          t => t.IsClass &&
                          (t.BaseType == typeof(VCenterRelatedOMResourceImpl) ||
                          t.BaseType == typeof(VDSRelatedOMResourceImpl)));
            
          foreach (Type relatedResourceType in relatedResourceTypes)
          {
              IEnumerable<ResourceKindValueAttribute> resourceAttributes = relatedResourceType.GetCustomAttributes(typeof(ResourceKindValueAttribute), true).Cast<ResourceKindValueAttribute>();
              foreach (ResourceKindValueAttribute resourceAttribute in resourceAttributes)
              {
                  // Assigning through the indexer means that when two classes claim the same kind,
                  // the one enumerated last wins and no exception is thrown.
                  resourceKindToOMResourceType[resourceAttribute.ResourceKind] = relatedResourceType;
              }
          }
      }

      public static OMResourceImpl Create(
         string connectionId,
         EvteTo.VimAutomation.VROps.Views.ResourceDto resourceView)
      {
         OMResourceImpl ret = null;
         var client = (OMClientImpl)OMServiceFactory.OmCoreComponentService.ClientManager.GetClientByConnectionId(connectionId);

         Type type;
         if (resourceKindToOMResourceType.TryGetValue(resourceView.ResourceKey.ResourceKindKey, out type))
         {
            // The full resource is built only when the wrapper first reads the lazy value, and the
            // lambda captures client, connectionId and resourceView for that moment.
            var lazyObject = new Lazy<EvteTo.VimAutomation.vROps.Types.V1.OMResource>(() => client.OmResourceService.CreateOMResourceImpl(connectionId, resourceView));
            // The wrapper type must have a constructor taking (string connectionId, string id,
            // Lazy<OMResource>), as the VDS and vCenter related classes do.
            ret = Activator.CreateInstance(type, new object[] { connectionId, resourceView.Identifier, lazyObject }) as OMResourceImpl;
         }

         return ret ?? client.OmResourceService.CreateOMResourceImpl(connectionId, resourceView);
      }
   }
}
