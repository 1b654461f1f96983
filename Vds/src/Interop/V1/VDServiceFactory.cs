namespace EvteTo.VimAutomation.Vds.Interop.V1
{
   using System;
   using System.Collections.Generic;
   using System.IO;
   using System.Reflection;
   using EvteTo.VimAutomation.Vds.Interop.V1.Service;
   using EvteTo.VimAutomation.Vds.Types.V1;
   using EvteTo.VimAutomation.ViCore.Interop.V1;

   /// <summary>
   /// Gives the one Vds service of the process. The implementation is loaded by path from the folder of
   /// this assembly, so the contracts never reference it.
   /// </summary>
   public static class VDServiceFactory
   {
      private static readonly object _lock = new object();
      private static VDCoreServiceInterop _vdCoreService;

      public static VDCoreServiceInterop VDCoreService
      {
         get
         {
            lock (_lock)
            {
               if (_vdCoreService == null)
               {
                  var implAssemblyLocation = Path.Combine(
                     Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location),
                     "EvteTo.VimAutomation.Vds.Impl.dll");
                  _vdCoreService = (VDCoreServiceInterop)Activator.CreateInstanceFrom(
                     implAssemblyLocation,
                     "EvteTo.VimAutomation.Vds.Impl.V1.Service.VDCoreServiceImpl").Unwrap();
               }
               return _vdCoreService;
            }
         }
      }
   }

   /// <summary>
   /// The Vds service: the clients of the vim connections.
   /// </summary>
   public interface VDCoreServiceInterop
   {
      VDClientManager ClientManager { get; }
   }

   public interface VDClientManager
   {
      IList<VDClient> ClientList { get; }
   }

   /// <summary>
   /// The Vds client of one vim connection.
   /// </summary>
   public interface VDClient
   {
      VIAutomation VIClient { get; }

      VDPortgroupService VDPortgroupService { get; }

      VDSwitchService VDSwitchService { get; }
   }

   public interface VDSwitchInterop : VDObject
   {
   }

   public interface VDPortgroupInterop : VDObject
   {
   }
}

namespace EvteTo.VimAutomation.Vds.Interop.V1.Service
{
   using System.Collections.Generic;

   public interface VDPortgroupService
   {
      /// <summary>The portgroups with the given ids ("DistributedVirtualPortgroup-dvportgroup-1").</summary>
      IEnumerable<VDPortgroupInterop> GetVDPortgroup(string[] ids);
   }

   public interface VDSwitchService
   {
      /// <summary>The switches with the given ids.</summary>
      IEnumerable<VDSwitchInterop> GetVDSwitchById(string[] ids);
   }
}

namespace EvteTo.VimAutomation.Vds.Interop.V1.RelatedObject
{
   using System.Collections.Generic;
   using EvteTo.VimAutomation.Vds.Types.V1.RelatedObject;

   /// <summary>
   /// Something that resolves to distributed portgroups.
   /// </summary>
   public interface VDPortgroupRelatedObject : VDPortgroupRelatedObjectBase
   {
      IEnumerable<VDPortgroupInterop> ToVDPortgroup();
   }

   /// <summary>
   /// Something that resolves to distributed switches.
   /// </summary>
   public interface VDSwitchRelatedObject
   {
      IEnumerable<VDSwitchInterop> ToVDSwitch();
   }
}
