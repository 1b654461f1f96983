using System;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Util10;
using System.Linq;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VumAutomation.Resources;
using EvteTo.VumAutomation.Types;
using EvteTo.VumAutomation.Types.ServiceInterfaces;
using ErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;

namespace EvteTo.VumAutomation.Commands
{
    #region SetPatchBaseline

    /// <summary>
    /// This cmdlet sets the properties of a specified patch baseline. EvteTo vSphere® maintains the baseline IDs and other read-only properties of baselines that were created. You can retrieve these properties by using the Get-Baseline and Get-PatchBaseline cmdlets.
    /// </summary>
    /// <inputs>
    /// <input type="EvteTo.VumAutomation.Types.PatchBaseline">
    /// EvteTo.VumAutomation.Cmdlet.SetPatchBaseline the PatchBaseline object for which the set operation is performed
    /// </input>
    /// </inputs>
    /// <outputs>
    /// <output type="EvteTo.VumAutomation.Types.PatchBaseline">
    /// Writes the baseline properties for the currently updated baseline.
    /// </output>
    /// </outputs>
    /// <example>
    /// <title>Set patches</title>
    /// <description>
    /// The following command updates the patches of the baseline with the name “Security Baseline - ESX 4.0” that was selected in the previous example.<para />
    /// The cmdlet displays a confirmation prompt and updates the baseline patches only after you confirm the prompt. Select A to continue.
    /// </description>
    /// <code>
    ///C:\PS> $patches = Get-Patch -Name "ESX400-Update01", "ESX400-201012202-UG", "ESX400-201012201-UG", "ESX400-201012219-UG"
    ///C:\PS> Set-PatchBaseline -Baseline $baseline7 -IncludePatch $patches
    ///Confirm
    ///Continue with this operation?
    ///[Y] Yes  [A] Yes to All  [N] No  [L] No to All  [S] Suspend  [?] Help (default is "Y"): a
    ///
    ///
    ///IsSystemDefined        : False
    ///BaselineContentType    : Patch
    ///TargetType             : Host
    ///Description            :
    ///IsExtension            : False
    ///LastUpdateTimeInServer : 11/27/2013 4:22:36 PM
    ///AgentNotificationState : NotAvailable
    ///Details                : DynamicPatchBaselineDetailsData
    ///Name                   : Security Baseline - ESX 4.0
    ///Id                     : 26
    /// </code>
    /// </example>
    /// <example>
    /// <title>Set dynamic baseline</title>
    /// <description>
    /// The following command sets the key properties of the dynamic patch baseline that was selected in the previous example. The command paths a changed name, description and a search patch start date. 
    /// At the end of the operation the updated baseline properties are displayed as a table.<para />
    /// The cmdlet displays a confirmation prompt and updates the selected dynamic baseline key properties only after you confirm the prompt. Select A to continue.
    /// </description>
    /// <code>
    ///C:\PS> Set-PatchBaseline -Baseline $baseline5 -Description "Patch for viruses." -Name "Security Baseline - ESX 4.0.1" -SearchPatchStartDate "11/15/2013 6:30:00 AM"
    ///Confirm
    ///Continue with this operation?
    ///[Y] Yes  [A] Yes to All  [N] No  [L] No to All  [S] Suspend  [?] Help (default is "Y"): a
    ///
    ///
    ///IsSystemDefined        : False
    ///BaselineContentType    : Patch
    ///TargetType             : Host
    ///Description            : Patch for viruses.
    ///IsExtension            : False
    ///LastUpdateTimeInServer : 11/27/2013 4:23:11 PM
    ///AgentNotificationState : NotAvailable
    ///Details                : DynamicPatchBaselineDetailsData
    ///Name                   : Security Baseline - ESX 4.0.1
    ///Id                     : 27
    /// </code>
    /// </example>
    /// <example>
    /// <title>Set a host extensiont baseline.</title>
    /// <description>
    /// Update a host extenstion baseline for ESX/ESXi 4.0 with name "New Host Extension Baseline-1" by setting new name and adding to it a host extension.
    /// The cmdlet displays a confirmation prompt and updates the selected baseline only after you confirm the prompt. Select A to continue.
    /// </description>
    /// <code>
    ///C:\PS> Set-PatchBaseline –Baseline (Get-PatchBaseline "New Host Extension Baseline") -IncludePatch (Get-Patch)[0] -Name "New Host Extension Baseline-1"
    ///Confirm
    ///Continue with this operation?
    ///[Y] Yes  [A] Yes to All  [N] No  [L] No to All  [S] Suspend  [?] Help (default is "Y"): a
    ///
    ///IsSystemDefined        : False
    ///BaselineContentType    : Host Extension
    ///TargetType             : Host
    ///Description            :
    ///IsExtension            : False
    ///LastUpdateTimeInServer : 11/27/2013 4:23:34 PM
    ///AgentNotificationState : NotAvailable
    ///Details                :HostExtensionBaselineDetailsData
    ///Name                   : New Host Extension Baseline-1
    ///Id                     : 28
    /// </code>
    /// </example>
    [Cmdlet (VerbsCommon.Set, "PatchBaseline", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.Medium)]
    public class SetPatchBaseline
			: PatchBaselineCommandBase
    {
								
        #region Initialization

        /// <summary>
        /// The operation name set here is formatted into the confirmation target for each baseline.
        /// </summary>
        public SetPatchBaseline ()
        {
            _opName = StringResources.SetPatchBaseline_OperationName;
        }

        #endregion



        #region Overrides of ServiceCmdletAbstractBase

        protected override
            Type [] AffectedObjectTypes
        {
            get {
                // Returns null; the base receives no affected-object types for validation.
                return null;
            }
        }

        #endregion

        /// <summary>
        /// Gets mo list from cmdlet parameters
        /// </summary>
        /// <param name="moList">List of affected objects</param>
        /// <param name="parameterName">name of the parameter</param>
        /// <param name="isServerParameterObnOnly">Is server parameter obn only</param>
        protected override
            void
            GetMoListFromCmdletParameter (out IList<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop> moList,
                                          out string parameterName,
                                          out bool isServerParameterObnOnly)
        {
            // The single bound Baseline is wrapped in an array so the base can treat each pipeline
            // record as an object list.
            Baseline [] baselines = { Baseline };
            moList = EvteTo.VimAutomation.Sdk.Util10.MoHelper.ConvertToVersion<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop> (baselines);
            parameterName = "Baseline";
            isServerParameterObnOnly = false;
        }

        protected override
            List<TaskInterop>
                DoWorkVum (IVumClient client,
                           List<VIObjectCoreInterop> moList)
        {
            // An empty or null object list means there is nothing to update and nothing to write.
            if (moList == null || moList.Count == 0) {
                return null;
            }

            PatchBaseline current;
            foreach (VIObjectCore e in moList) {
                current = (PatchBaseline) e;
                // System-defined baselines produce an error record and are skipped. Other
                // baselines in the list are still processed.
                if (!ValidateIsSystemDefinedBaseline (current)) {
                    continue;
                }

                // Host extension baselines accept only static-style changes. An extension baseline
                // also requires every included patch to be a bundle.
                if (current.BaselineContentType == BaselineContentType.HostExtension) {
                    // Validate this is a static baseline
                    if (!ValidateStaticBaseline ()) {
                        continue;
                    }
                    // Validate it is an extension baseline
                    if (current.IsExtension && !ValidateExtensionBaseline ()) {
                        continue;
                    }
                }

                // ShouldProcess is asked only after all validation has passed, so the user is
                // never prompted for an update that would be rejected.
                string target = string.Format (StringResources.ActionMessage, _opName, current.Name);
                if (ShouldProcess (target, target, StringResources.ActionCaption)) {

                    //Set PatchSearchSpec
                    
                    if (_products != null) {
                        // A non-empty list is resolved to server objects. An empty list is passed
                        // as it is, so explicit empty input reaches the server as empty, not as
                        // unset.
                        if (_products.Length > 0) {
                            _updateData.SearchPatchProducts = GetUpdateProducts (client, _products).ToArray ();
                        } else {
                            _updateData.SearchPatchProducts = _products;
                        }
                    }

                    if (_vendors != null) {
                        // Vendors follow the same rule as products: a non-empty list is resolved,
                        // and an empty list is passed unchanged.
                        if (_vendors.Length > 0) {
                            _updateData.SearchPatchVendors = GetPatchVendors (client, _vendors).ToArray ();
                        } else {
                            _updateData.SearchPatchVendors = _vendors;
                        }
                    }
                    
                    // The update is sent first, and then the baseline is fetched again by id. The
                    // output therefore shows the server's stored state, not the local parameters.
                    client.BaselineManager.UpdatePatchBaseline (current.Id, _updateData);

                    //Write an output.
                    ICollection<PatchBaseline> updatedBaseline = client.BaselineManager.GetPatchBaselines (new List<int>{current.Id});
                    foreach (PatchBaseline baseline in updatedBaseline) {
                        WriteObject (baseline);
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Validates the parameter list
        /// </summary>
        protected override
            void
            TryValidateParameterList_OnProcessRecord ()
        {
            // Validation runs for every record, because Baseline can arrive from the pipeline and
            // its target type can differ from record to record.
            base.TryValidateParameterList_OnProcessRecord ();

            // The target type comes from the baseline being edited, not from a parameter.
            PatchTargetType pTargetType = GetPatchTargetType (Baseline.TargetType);

            // Only these patches which are suitable for the baseline 
            // should be stored in IncludePatch
            if (_includePatches != null && _includePatches.Length > 0) {
                // The filtered array is written back into the update data. For example, 4 include
                // patches with 1 inapplicable leave 3, and one warning is written.
                int oldLength = _includePatches.Length;
                _updateData.IncludePatches = GetApplicablePatches (_includePatches, pTargetType).ToArray ();
                if (oldLength != _updateData.IncludePatches.Length) {
                    WriteWarning (StringResources.PatchBaseline_PatchesWithWrongTargetType_Error);
                }
            }

            // The same as above
            if (_excludePatches != null && _excludePatches.Length > 0) {
                int oldLength = _excludePatches.Length;
                _updateData.ExcludePatches = GetApplicablePatches (_excludePatches, pTargetType).ToArray ();
                if (oldLength != _updateData.ExcludePatches.Length) {
                    WriteWarning (StringResources.PatchBaseline_PatchesWithWrongTargetType_Error);
                }
            }

            // The empty-patch check runs only for host extension baselines, and only when
            // IncludePatch was given.
            if (Baseline.BaselineContentType == BaselineContentType.HostExtension && IncludePatch != null) {
                ReportErrorIfThereIsNoPatchForStaticBaseline (IncludePatch);
            }

            // Patches must come from the same server as the baseline being edited.
            ReportErrorIfAllPatchesAreNotFromTheSameServer (_baseline.Client, IncludePatch, ExcludePatch);
            ReportErrorIfPatchesDuplicates (IncludePatch, ExcludePatch);
        }


        /// <summary>
        /// Validate if the baseline is system defined
        /// </summary>
        /// <param name="baseline">baseline being validated</param>
        /// <returns></returns>
        private bool ValidateIsSystemDefinedBaseline (PatchBaseline baseline)
        {
            if (baseline.IsSystemDefined) {
                string errorMsg = string.Format (StringResources.UpdateBasaeline_EditReadOnlyBaselineWarning, baseline.Name);
                var exc = new VimException (
                    "SetBaseline_CannotEditReadOnlyBaseline",
                    ErrorCategory.InvalidArgument,
                    errorMsg,
                    VimExceptionSeverity.Critical,
                    baseline, null, null,
                    baseline.Client.ConnectionId);
                MessageHelper.WriteNonTerminatingError (exc);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Validate if the baseline is static baseline
        /// </summary>
        /// <returns></returns>
        private bool ValidateStaticBaseline ()
        {
            // Null means a parameter was not given. The setters turn $null into an empty array, so
            // passing $null explicitly still counts as given and fails this check. The dates use
            // their own set flags instead of null.
            if (_updateData.ExcludePatches != null ||
                _updateData.IsSearchPatchEndDateSet ||
                _updateData.IsSearchPatchStartDateSet ||
                _products != null ||
                _updateData.SearchPatchSeverities != null ||
                _updateData.SearchPatchCategory != null ||
                _vendors != null) {
                string errorMsg = StringResources.SetBaseline_ValidateStaticBaseline_ErrorMessage;
                var exc = new VimException (
                    "SetBaseline_ValidateStaticBaseline_ErrorMessage",
                    ErrorCategory.InvalidArgument,
                    errorMsg,
                    VimExceptionSeverity.Critical,
                    _baseline, null, null, _baseline.Client.ConnectionId);
                MessageHelper.WriteNonTerminatingError (exc);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Validates the baseline pointed to be an extension baseline.
        /// </summary>
        /// <returns>True if the baseline is extension one, False otherwise.</returns>
        private bool ValidateExtensionBaseline ()
        {
            // An absent or empty include list passes. Otherwise the first patch that is not a
            // bundle fails the whole check.
            if (_updateData.IncludePatches != null && _updateData.IncludePatches.Length > 0) {
                foreach (Patch pbInfo in _updateData.IncludePatches) {
                    if (pbInfo.BundleType != PatchBundleType.Bundle) {
                        string errorMsg = StringResources.SetBaseline_ValidateExtensionBaseline_ErrorMessage;
                        var exc = new VimException (
                            "SetBaseline_ValidateExtensionBaseline_ErrorMessage",
                            ErrorCategory.InvalidArgument,
                            errorMsg,
                            VimExceptionSeverity.Critical,
                            _baseline, null, null, _baseline.Client.ConnectionId);
                        MessageHelper.WriteNonTerminatingError (exc);
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Contains all the properties which will be updated.
        /// </summary>
        private readonly PatchBaselineUpdateData _updateData = new PatchBaselineUpdateData ();
        PatchBaseline _baseline;
        string [] _vendors;
        string [] _products;
        Patch [] _includePatches;
        Patch [] _excludePatches;
        #region Parameters

        /// <summary>
        /// Specifies the baseline to modify.
        /// </summary>
        /// <value>The baseline.</value>
        [ValidateNotNull]
        [Parameter (Mandatory = true, ValueFromPipeline = true, Position = 0)]
        public PatchBaseline Baseline
        {
            get {
                return _baseline;
            }
            set {
                _baseline = value;
            }
        }

        /// <summary>
        /// The name of the new baseline.
        /// If not set the name of the baseline remains the same
        /// </summary>
        /// <value>The name.</value>
        [Parameter]
        [ValidateNotNullOrEmpty]
        public string Name
        {
            get {
                return _updateData.Name;
            }
            set {
                _updateData.Name = value;
            }
        }

        /// <summary>
        /// A description of the new baseline. 
        /// The description remains the same if this option is not chosen.
        /// </summary>
        /// <value>The description.</value>
        [Parameter]
        public string Description
        {
            get {
                return _updateData.Description;
            }
            set {
                // An explicit $null is stored as an empty string, so the update data holds a value
                // and not null.
                if (value == null) {
                    value = string.Empty;
                }
                _updateData.Description = value;
            }
        }

        /// <summary>
        /// Specifies the host patches in the patch baseline.
        /// The host patches remain the same if this option is not chosen.
        /// Use this parameter only for static baselines. This parameter and IncludePatches parameter works in the same way but IncludedatchBundles has higher priority. 
        /// If one indicated that patch is bundle and it is included in IncludePatchBundles array cmdlet will not try to add its included patches in the baseline
        /// because it will be added when the same patch is processed from the another array (IncludePatchBundles).
        /// </summary>
        /// <value>The include patch.</value>
        [Parameter]
        public Patch [] IncludePatch
        {
            get {
                return _updateData.IncludePatches;
            }
            set {
                // A null value is replaced with an empty array.
                if (value == null) {
                    // An explicit $null becomes an empty array, which keeps "not given" (null)
                    // apart from "given as empty".
                    value = new Patch [0];
                }
                _includePatches = value;
                _updateData.IncludePatches = value;
            }
        }

        /// <summary>
        /// Specifies the host patches to exclude from host patch baselines.
        /// If you are adding multiple host patches, use commas to seperate the host patches.
        /// The host patches remain the same if this option is not chosen.
        /// </summary>
        /// <value>The exclude patch.</value>
        [Parameter]
        public Patch [] ExcludePatch
        {
            get {
                return _updateData.ExcludePatches;
            }
            set {
                // A null value is replaced with an empty array.
                if (value == null) {
                    // The same rule as IncludePatch applies: null means not given, and an empty
                    // array means given but empty.
                    value = new Patch [0];
                }
                _excludePatches = value;
                _updateData.ExcludePatches = value;
            }
        }

        /// <summary>
        /// Specifies the minimum release date of the host patches that will be searched for and included in the baseline.
        /// Patches with earlier release dates will not be included in the baseline.
        /// </summary>
        /// <value>The search patch start date.</value>
        [Parameter]
        public DateTime? SearchPatchStartDate
        {
            get {
                return _updateData.SearchPatchStartDate;
            }
            set {
                _updateData.SearchPatchStartDate = value;
            }
        }

        /// <summary>
        /// Specifies the latest release date of the host patches that will be searched for and included in the baseline. 
        /// Patches with latest release dates will not be included in the baseline.
        /// </summary>
        /// <value>The search patch end date.</value>
        [Parameter]
        public DateTime? SearchPatchEndDate
        {
            get {
                return _updateData.SearchPatchEndDate;
            }
            set {
                _updateData.SearchPatchEndDate = value;
            }
        }

        /// <summary>
        /// Specifies the product of the host patches that will be searched for and included in the baseline.
        /// Only patches that refer to the specified products will be included in the baseline. If no products are specified,
        /// any host patch will fulfill this requirement and may be appended to the baseline.
        /// Parameter added in 4.0. Not supported in ESX versions below 4.0 and VC versions below 4.0.
        /// </summary>
        /// <value>The search patch product.</value>
        [Parameter]
        public string [] SearchPatchProduct
        {
            get {
                return _products;
            }
            set {
                // Null becomes an empty array, which DoWorkVum passes to the update unresolved.
                if (value == null) {
                    value = new string [0];
                }
                _products = value;
            }
        }

        /// <summary>
        /// Sets the search patch severity.
        /// Specifies the severity of the host patches that will be searched for and included in the baseline.
        /// Only patches of the specified severity will be included in the baseline. If no severity is specified,
        /// any host patch will fulfill this requirement and may be appended to the baseline.
        /// </summary>
        /// <value>The search patch severity.</value>
        [Parameter]
        public PatchSeverity [] SearchPatchSeverity
        {
            get {
                return _updateData.SearchPatchSeverities;
            }
            set {
                // An explicit $null is stored as an empty array. ValidateStaticBaseline then
                // treats it as given.
                if (value == null) {
                    value = new PatchSeverity [0];
                }
                _updateData.SearchPatchSeverities = value;
            }
        }

        /// <summary>
        /// Specifies the vendor of the host patches that will be searched for and included in the baseline.
        /// Only patches created by the specified vendors will be included in the baseline. If no vendors are specified,
        /// any host patch will fulfill this requirement and may be appended to the baseline.
        /// </summary>
        /// <value>The search patch vendor.</value>
        [Parameter]
        public string [] SearchPatchVendor
        {
            get {
                return _vendors;
            }
            set {
                // Null becomes an empty array, which DoWorkVum passes to the update unresolved.
                if (value == null) {
                    value = new string [0];
                }
                _vendors = value;
            }
        }

        /// <summary>
        /// Filters all host patches from EvteTo categorized as “All”, “Critical”, or “Non-critical”. 
        /// If this option is not specified, the category all will be used. Category "Worm" may be used only in ESX and ESXi 3.5, VC 2.5U1 or in later versions.
        /// </summary>
        /// <value>The search patch category.</value>
        [Parameter]
        public UpdateCategory [] SearchPatchCategory
        {
            get {
                return _updateData.SearchPatchCategory;
            }
            set {
                // An explicit $null is stored as an empty array. ValidateStaticBaseline then
                // treats it as given.
                if (value == null) {
                    value = new UpdateCategory [0];
                }
                _updateData.SearchPatchCategory = value;
            }
        }
        #endregion Parameters
    }
    #endregion
}
