using System;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VumAutomation.Resources;
using EvteTo.VumAutomation.Types.ServiceInterfaces;

namespace EvteTo.VumAutomation.Commands
{
   /// <summary>
   /// This cmdlet downloads an update (patch or extension) into the Update Manager patch repository.
   /// </summary>
   [Cmdlet(VerbsData.Sync, "Patch")]
   public class DownloadPatch : VumBaseCmdlet
   {
      private VIServer[] _servers;
      private bool _runAsync;

      #region Parameters

      /// <summary>
      /// Target servers on which the operation will be performed
      /// </summary>
      [Parameter(ValueFromPipeline = true)]
      [ValidateNotNull]
      [ObnArgumentTransformation(typeof(VIServer))]
      public VIServer[] Server
      {
         get { return _servers; }
         set { _servers = value; }
      }

      /// <summary>
      /// An asynchronous task is created and returned for long-running tasks. 
      /// </summary>
      [Parameter]
      public SwitchParameter RunAsync
      {
         get { return _runAsync; }
         set { _runAsync = value; }
      }

      #endregion

      #region Public methods
      ///<summary>
      /// Initializes a new instance of the DownloadPatch class.
      /// </summary>
      public DownloadPatch()
      {
         _opName = StringResources.DownloadUpdate_OperationName;
      }

      #endregion

      #region Protected properties

      /// <summary>
      /// Returns true if RunAsync is set.
      /// </summary>
      protected override bool ShouldRunAsync
      {
         get { return _runAsync; }
      }

      /// <summary>
      /// Types used by the DoWork for which the cmdlet will use cached connections
      /// </summary>
      protected override Type[] AffectedObjectTypes
      {
         get { return new Type[] { }; }
      }   
      
      public override List<VIConnection> ConnectionListFromParameter
      {
         get
         {
            return GetConnectionListFromParameter(Server);
         }
      }
      #endregion

      #region Protected methods

      protected override List<TaskInterop> DoWorkVum(IVumClient client, List<VIObjectCoreInterop> moList)
      {
        List<TaskInterop> tasks = new List<TaskInterop>();
         try
         {
            // One download task per server connection; the base class gets it and hands its result
            // to DoWrite.
            TaskInterop task = client.PatchManager.DownloadPatch();
            tasks.Add(task);
         }
         catch (VimException ex)
         {
            // A failed server writes a non-terminating error and gives back an empty list, so
            // other servers still run.
            MessageHelper.WriteNonTerminatingError(ex);
         }
         catch (Exception ex)
         {
            MessageHelper.WriteNonTerminatingError(ex, client.ConnectionId);
         }

         return tasks;
      }

      protected override void DoWrite(object obj, string connectionId)
      {
         // In async mode the task object goes out unchanged.
         if (ShouldRunAsync)
         {
            WriteObject(obj);
         }
         else
         {
            // When run synchronously, a result of patch IDs is turned into Patch objects on the
            // same connection; an empty array or any other result is written as is.
            int[] taskIds = obj as int[];
            if (taskIds != null && taskIds.Length > 0)
            {
               VIAutomation vimClient = ViCoreServiceFactory.ViCoreService.ClientManager.GetClientByConnectionId(connectionId);
               IVumClient client = GetVUMClient(vimClient);

               ICollection<EvteTo.VumAutomation.Types.Patch> patches = client.PatchManager.GetPatches(taskIds).Values;
               // Written as a single collection object, not enumerated.
               WriteObject(patches);
            }
            else
            {
               WriteObject(obj);
            }
         }
      }

      #endregion
   }
}
