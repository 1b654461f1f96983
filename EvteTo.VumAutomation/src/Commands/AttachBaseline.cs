/*
 * Attaches baselines to inventory entities through the update-manager client chosen by the base
 * cmdlet. For each entity it keeps the baselines whose target type suits it and warns about the
 * others. It then keeps only those served by the same update-manager client as the entity, asks
 * for confirmation, and assigns them one at a time. Failures and cross-server baselines are
 * written as non-terminating errors, so processing moves on to the next baseline or entity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;

using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VumAutomation.Types;
using EvteTo.VumAutomation.Types.ServiceInterfaces;
using EvteTo.VumAutomation.Resources;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using ErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;

namespace EvteTo.VumAutomation.Commands
{
   /// <summary>
   /// Attach a baseline to an entity.
   /// </summary>
   [Cmdlet(VerbsCommon.Add, "EntityBaseline", ConfirmImpact = ConfirmImpact.Medium, SupportsShouldProcess = true)]
   public class AttachBaseline : BaselineOperationBaseCmdlet {
      public AttachBaseline() {
         // Stores the localized operation name in the inherited _opName field.
         this._opName = StringResources.AttachBaseline_OperationName;
      }

      protected override List<TaskInterop> DoWorkVum(IVumClient client, List<VIObjectCoreInterop> moList) {
         foreach (InventoryItemInterop entity in moList) {
            List<Baseline> baselinesValide = new List<Baseline>();
            // Lets find suitable baseline for target object type.
            baselinesValide = GetValideBasleinesForEntity(Baseline, entity);
            String baslinesString = string.Empty;
            // Baselines whose update-manager client differs from the entity's are dropped here,
            // keyed by Id. This is why the count can fall below baselinesValide.Count; a repeated
            // Id would make the dictionary's Add throw.
            Dictionary<int, string> baselineNamesAndIds = GetBaselineNamesAndIds(entity, baselinesValide.ToArray());

            String[] baseName = new String[baselineNamesAndIds.Count];
            baselineNamesAndIds.Values.CopyTo(baseName, 0);
            // For example, names "A" and "B" become "A,B", which is shown in the confirmation
            // message.
            baslinesString = String.Join(",", baseName);

            String action = string.Format(StringResources.AttachBaseline_ActionMessage, entity.Name, baslinesString);
            // With nothing left to attach, no prompt is shown; ShouldProcess also honours -WhatIf
            // and -Confirm.
            if (baselineNamesAndIds.Count > 0 && ShouldProcess(action, action, StringResources.ActionCaption)) {
               foreach (int id in baselineNamesAndIds.Keys) {
                  try {
                     // Each baseline is assigned in its own call, so one rejected baseline does
                     // not stop the remaining ones.
                     client.BaselineManager.AssignBaselineToEntity(entity, new int[] { id });
                  }
                  catch (VimException vimException) {
                     // Service errors that already arrive as VimException are reported unchanged.
                     MessageHelper.WriteNonTerminatingError(vimException);
                  }
                  catch (Exception ex) {
                     // Other failures are wrapped with the baseline's name looked up by its Id, so
                     // the user sees which baseline failed.
                     String exceptionMessage = String.Format(StringResources.AttachBaseline_FailedWithServerError, baselineNamesAndIds[id], ex.Message);
                     VimException vimException = new VimException("FailedToAttachBaseline",
                                             ErrorCategory.InvalidArgument,
                                            exceptionMessage);
                     MessageHelper.WriteNonTerminatingError(vimException);
                     continue;

                  }
               }
            }
            // This check runs even if the user declined the prompt. Example: three suitable
            // baselines, two on the entity's server, gives 2 < 3 and one error for this entity.
            if (baselineNamesAndIds.Count < baselinesValide.Count) {
               String exceptionMessage = String.Format(StringResources.AttachBaseline_SomeBaselinesAndEntityNotFromSameServer, entity.Name);

               VimException vimException = new VimException("BaselineAndEntityNotFromSameServer",
                                       ErrorCategory.InvalidArgument,
                                      exceptionMessage);
               MessageHelper.WriteNonTerminatingError(vimException);
            }
         }
         // No tasks are created, so there is nothing to hand back to the base cmdlet.
         return null;
      }

      #region Private Methods
      /// <summary>
      /// Returns the baselines suitable for the entity type and writes a warning for each unsuitable one.
      /// </summary>
      /// <param name="entity">The entity on which we want to attach baseline</param>
      /// <param name="baselines">Baselines on which we need to process</param>
      private List<Baseline> GetValideBasleinesForEntity(Baseline[] baselines, EvteTo.VimAutomation.ViCore.Types.V1.Inventory.InventoryItem entity) {
         List<Baseline> baselinesValidToAttach = new List<Baseline>();
         foreach (Baseline baseline in baselines) {
            // A Host baseline given a VirtualMachine entity fails this check and produces only a
            // warning, not an error.
            if (IsBaselineTypeSuitableToEntity(entity, baseline.TargetType)) {
               baselinesValidToAttach.Add(baseline);
            }
            else {
               WriteWarning(String.Format(StringResources.AttachBaseline_IncorectTargetType, baseline.Name, entity.Name));
            }
         }

         // The order of the input array is kept; an empty result leads to no prompt in DoWorkVum,
         // only the cross-server check.
         return baselinesValidToAttach;
      }

      #endregion         

   }
}
