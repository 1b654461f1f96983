using EvteTo.VimAutomation.ViCore.Interop.V1;
using System;

namespace EvteTo.VumAutomation.Types.ServiceInterfaces
{
   /// <summary> Interface for VumClient </summary>
   public interface IVumClient{
      /// <summary>Baseline Manager</summary>
      /// <value>Baseline Manager</value>
      IBaselineManager BaselineManager { get; }

      /// <summary>Patch Manager</summary>
      /// <value>Patch Manager</value>
      IPatchManager PatchManager { get; }

      /// <summary>Configuration Manager</summary>
      /// <value>Configuration Manager</value>
      IConfigurationManager ConfigurationManager { get; }

      /// <summary>Update Manager</summary>
      /// <value>Update Manager</value>
      IUpdateManager UpdateManager { get; }

      /// <summary>VUM Connection service</summary>
      /// <value>Connectivity service to connect to VUM server</value>
      IVumConnectivityService VumConnectivityService { get; }

      /// <summary>VIM Client</summary>
      /// <value>VIM API client object</value>
      VIAutomation VimClient { get; }

      /// <summary>VIM connection id</summary>
      /// <value>VIM API connection id</value>
      String ConnectionId { get; }
   }
}
