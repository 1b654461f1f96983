using System.Collections.Generic;
using System.Management.Automation;
using System.Resources;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.Sdk.Interop.V1.Validation;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.ViCore.Impl.V1;
using EvteTo.VimAutomation.ViCore.Impl.V1.Task;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Util10Ps;
using EvteTo.VumAutomation.Interop;
using EvteTo.VumAutomation.Interop.V1;
using EvteTo.VumAutomation.Types;
using EvteTo.VumAutomation.Types.ServiceInterfaces;
using EvteTo.VumAutomation.Utils;
using EvteTo.VumAutomation.Resources;

namespace EvteTo.VumAutomation.Commands
{
   /// <summary>
   /// <para>Without the -Baseline paramter all currently attached Baselines will be detached from the Entity.</para>
   /// <para>The Baseline parameter allows specifying particular list of Baselines which should be detached. </para>
   /// <para>Expands the <c>Entity</c> objects according to the value of the Recurse and Inherit parameters.</para>
   /// <para>Detaches the specified predefined or custom pre-defined baseline from the specified datacenter, datacenter folder, cluster, virtual machine folder, virtual machine*, host computer, or vApp* object.</para>
   /// </summary>
   [Cmdlet( "Remove", "EntityBaseline", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.High )]
   public class DetachBaseline : BaselineOperationBaseCmdlet
   {

      public DetachBaseline()
      {
         _opName = StringResources.DetachBaseline_OperationName;
      }

      protected override List<TaskInterop> DoWorkVum(IVumClient client, List<VIObjectCoreInterop> moList)
      {
         // Each entity is handled on its own, so a failure on one does not stop the rest.
         foreach (InventoryItemInterop entity in moList)
         {
            try
            {
               string baselines = string.Empty;
               // Returns only the baselines that could be resolved for this entity; the Baseline
               // parameter, when given, narrows which ones.
               Dictionary<int, string> baselineIdAndNames = GetBaselineNamesAndIds(
                  entity,
                  Baseline);

               string[] baselineNamesArray = new string[baselineIdAndNames.Count];
               baselineIdAndNames.Values.CopyTo(baselineNamesArray, 0);
               // The comma-joined names appear in the confirmation prompt, so the user sees
               // exactly what will be detached.
               baselines = string.Join(",", baselineNamesArray);

               string actionMessage = string.Format(
                      StringResources.DetachBaseline_ActionMessage, entity.Name, baselines
                     );

               // Nothing to detach means no prompt and no server call. Because of
               // ConfirmImpact.High, the user is asked by default.
               if (baselineIdAndNames.Count > 0 && ShouldProcess(actionMessage, actionMessage, StringResources.ActionCaption))
               {
                  client.BaselineManager.RemoveBaselineFromEntity(entity, baselineIdAndNames.Keys);
               }

               // Fewer resolved than requested means some baselines came from a different server.
               // That is reported after the detach of the valid ones, and only as a
               // non-terminating error through the catch below.
               if (baselineIdAndNames.Count < Baseline.Length)
               {
                  string errorMessage = string.Format(
                     StringResources.AttachBaseline_SomeBaselinesAndEntityNotFromSameServer,
                     entity.Name);
                  ThrowInvalidArgumentVimException("BaselineAndEntityNotFromSameServer",
                                                   errorMessage,
                                                   null);
               }
            }
            catch (VimException vimException)
            {
               MessageHelper.WriteNonTerminatingError(vimException);
            }
            catch (System.Exception e)
            {
               MessageHelper.WriteNonTerminatingError(e, entity.Client.ConnectionId);
            }
         }

         return null;
      }
   }
}
