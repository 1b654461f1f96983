using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VumAutomation.Resources;
using EvteTo.VumAutomation.Types.ServiceInterfaces;
using EvteTo.VumAutomation.Types;

namespace EvteTo.VumAutomation.Commands
{
    #region NewPatchBaseline

    /// <summary>
    /// Creates a new patch baseline. You can create static and dynamic baselines that contain host patches or extensions. The Set-PatchBaseline cmdlet enables you to modify baselines.
    /// </summary>
    /// <inputs>
    /// <input type="EvteTo.VimAutomation.ViCore.Types.V1.VIServer">
    /// EvteTo.VumAutomation.Cmdlet.NewPatchBaseline takes a VIServer object with an established connection to a VC server from the pipeline or by passing it to the server argument
    /// </input>
    /// <input type="EvteTo.VumAutomation.Types.Patch[]">
    /// EvteTo.VumAutomation.Cmdlet.NewPatchBaseline takes a Patch object or array of Patch objects as a value for the IncludePatch and ExcludePatch parameters
    /// </input>
    /// </inputs>
    /// <outputs>
    /// <output type="EvteTo.VumAutomation.Types.PatchBaseline">
    /// Creates baseline in the EvteTo vCenter database. Depending of the type of the baseline the cmdlet €œNew-PatchBaseline” returns one of two possible outputs. One of the following objects will be returned for successful request.
    /// </output>
    /// </outputs>
    /// <example>
    /// <title>Create a new static baseline</title>
    /// <description>
    /// The following command creates a static host patch baseline with name "Security Baseline - ESX 3.5", includes one patch and sets its description to "Patch for viruses".
    /// </description>
    /// <code>C:\PS> new-patchbaseline -Description "Patch for viruses" -Name "Security Baseline - ESX 3.5" -server $global:DefaultVIServer -Static -TargetType Host -IncludePatch (C:\GetPatch[0])
    /// IsSystemDefined       : False
    /// BaselineContentType   : Patch
    /// TargetType            : Host
    /// Description           : Patch for viruses
    /// IsExtension           : False
    /// LastUpdateTimeInServer: 2013/12/18 08:47:53
    /// Name                  : Security Baseline - ESX 3.5
    /// Id                    : 37
    ///   </code>
    /// </example>
    /// <example>
    /// <title>Create a new static host extension baseline</title>
    /// <description>
    /// The following command creates a static host extension baseline with name "New Host Extension Baseline" and includes one host extension to it.
    /// </description>
    /// <code>C:\PS> New-PatchBaseline -Server $global:DefaultVIServer -Static -Extension -IncludePatch (C:\Get-Patch)[0] -Name "New Host Extension Baseline"
    /// IsSystemDefined       : False
    /// BaselineContentType   : Host Extension
    /// TargetType            : Host
    /// Description           :
    /// IsExtension           : False
    /// LastUpdateTimeInServer: 2013/12/18 08:55:42
    /// AgentNotificationState: NotAvailable
    /// Name                  : New Host Extension Baseline
    /// Id                    : 28
    ///   </code>
    /// </example>
    /// <para>
    /// This example creates new dynamic baseline with name "Security Baseline - ESX 4.1". It sets description to "Patch for viruses", sets the patch vendor to "Cisco" and sets search patch severity to "Critical". At the end of the execution of the command the baseline object is returned.
    /// </para>
    /// <example>
    /// <title>Create a new dynamic baseline</title>
    /// <description>
    /// The following command creates a dynamic host patch baseline with name "Security Baseline - ESX 4.1", sets the patch vendor to "Cisco", the search patch severity to "Critical" and its description to "Patch for viruses".
    /// </description>
    /// <code>C:\PS> new-patchbaseline -Dynamic -Description "Patch for viruses" -Name "Security Baseline - ESX 4.1" -server $global:DefaultVIServer -TargetType Host -SearchPatchVendor "Cisco" -SearchPatchSeverity Critical
    /// IsSystemDefined       : False
    /// BaselineContentType   : Patch
    /// TargetType            : Host
    /// Description           : Patch for viruses
    /// IsExtension           : False
    /// LastUpdateTimeInServer: 2013/12/18 09:06:42
    /// AgentNotificationState: NotAvailable
    /// Name                  : Security Baseline - ESX 4.1
    /// Id                    : 38
    ///   </code>
    /// </example>
    /// <para>
    /// Example 4 shows how to use cmdlets to create dynamic baseline. The example creates new dynamic baseline with name "Security Baseline - ESX 4.0". It sets it's description to "Patch For viruses", sets search patch start and end dates and searches for products. At the end of the execution of the command the baseline object is returned.
    /// </para>
    /// <example>
    /// <title>Create a new dynamic baseline</title>
    /// <description>
    /// The following command creates a dynamic baseline with name "Security Baseline - ESX 4.0", sets it's description to "Patch For viruses", sets search patch start and end dates and searches for products.
    /// </description>
    /// <code>C:\PS> new-patchbaseline -Dynamic -Description "Patch for viruses" -Name "Security Baseline - ESX 4.0" -server $global:DefaultVIServer -TargetType Host -SearchPatchStartDate "11/27/2013 6:30:00 AM" -SearchPatchEndDate "11/29/2013 4:00:00 PM" -SearchPatchProduct ESX 4.0
    /// IsSystemDefined       : False
    /// BaselineContentType   : Patch
    /// TargetType            : Host
    /// Description           : Patch For viruses
    /// IsExtension           : False
    /// LastUpdateTimeInServer: 2013/12/18 09:08:55
    /// AgentNotificationState: NotAvailable
    /// Name                  : Security Baseline - ESX 4.0
    /// Id                    : 39
    ///  </code>
    /// </example>
    /// <example>
    /// <title>Create a host extension baseline</title>
    /// <description>
    /// The following command creates static baseline with name "New Host Extension Baseline" and includes one host extension to it.
    /// </description>
    /// <code>C:\PS> New-PatchBaseline -Server $global:DefaultVIServer -Static -Extension -IncludePatch (C:\Get-Patch)[0] -Name "New Host Extension Baseline"
    /// IsSystemDefined       : False
    /// BaselineContentType   : Host Extension
    /// TargetType            : Host
    /// Description           :
    /// IsExtension           : False
    /// LastUpdateTimeInServer: 2013/12/18 08:55:42
    /// AgentNotificationState: NotAvailable
    /// Name                  : New Host Extension Baseline
    /// Id                    : 28
    ///    </code>
    /// </example>
    [Cmdlet(VerbsCommon.New, "PatchBaseline", DefaultParameterSetName = STATIC_SET)]

    public class NewPatchBaseline
			: PatchBaselineCommandBase
    {
							

        #region Initialization

        /// <summary>
        /// The operation name set here is the text the base cmdlet and its messages use to describe
        /// what this cmdlet does.
        /// </summary>
        public
            NewPatchBaseline ()
        {
            _opName = StringResources.NewPatchBaseline_OperationName;
        }

        #endregion



        #region Overrides of UpdatableServiceCmdlets<IVumClient>
        /// <summary>
        /// Creates exactly one baseline per call, picking the static or dynamic path from the
        /// parameter set. Failures are written as non-terminating errors, so the pipeline keeps
        /// running and no object is written for that call.
        /// </summary>
        protected override List<TaskInterop>
            DoWorkVum (IVumClient client,
                       List<VIObjectCoreInterop> moList)
        {
            // We need to transform the TargetType, since they don't match
            PatchTargetType pTargetType = GetPatchTargetType (_targetType);

            try {
                PatchBaseline result;
                // The static path uses only the include list and the Extension switch. Search
                // criteria and ExcludePatch belong only to the dynamic set, so they never reach
                // this call.
                if (ParameterSetName == STATIC_SET) {
                    result = client.BaselineManager.CreateStaticPatchBaseline (
                        _name,
                        _description,
                        pTargetType,
                        _includePatches,
                        _extension);
                } else {
                    //set PatchSearchSpec  
                    if (_products != null) {
                        // Product names are resolved through the client before being stored in the
                        // shared search spec. When no products are given, the spec field is left
                        // untouched rather than set to an empty array.
                        _dynamicPatchesSearchSpec.SearchPatchProducts = GetUpdateProducts (client, _products).ToArray ();
                    }

                    if (_vendors != null) {
                        // Vendor names are resolved the same way as products, and only when at
                        // least one is given.
                        _dynamicPatchesSearchSpec.SearchPatchVendors = GetPatchVendors (client, _vendors).ToArray ();
                    }

                    // Unlike the static call, the dynamic call takes both include and exclude
                    // lists alongside the search spec. Both lists were already filtered by target
                    // type during BeginProcessing.
                    result = client.BaselineManager.CreateDynamicPatchBaseline (
                        _name,
                        _description,
                        pTargetType,
                        _dynamicPatchesSearchSpec,
                        _includePatches,
                        _excludePatches);                    
                }
                
                // This line is reached only if creation did not throw, so a failed creation writes
                // no baseline object.
                WriteObject (result);

            } catch (EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException e) {
                // A VimException is written as it is. Any other exception is tagged with the
                // client's connection id at line 188.
                MessageHelper.WriteNonTerminatingError (e);
            } catch (Exception e) {
                MessageHelper.WriteNonTerminatingError (e, client.ConnectionId);
            }
            // Returns null because the baseline is created directly and there are no tasks to wait
            // on.
            return null;
        }
        

        protected override
            Type [] AffectedObjectTypes
        {
            get {
                // Returns null; the base receives no affected-object types for validation.
                return null;
            }
        }

        #endregion

        #region Overrides of VumCmdletAbstractBase<IVumClient>

        /// <summary>
        /// Runs once in BeginProcessing, before any pipeline input arrives. The patch arrays are
        /// therefore filtered and checked a single time, not once per object list.
        /// </summary>
        protected override
            void
            TryValidateParameterList_OnBeginProcessing ()
        {
            base.TryValidateParameterList_OnBeginProcessing ();

            //get the patch targetType
            PatchTargetType pTargetType = GetPatchTargetType (_targetType);

            // Only these patches which are suitable for this baseline 
            // should be stored in _includePatches
            if (_includePatches != null && _includePatches.Length > 0) {
                // The length is saved so the user can be warned when patches are dropped. For
                // example, 3 include patches with 1 of the wrong target type leave 2, and one
                // warning is written.
                int oldLength = _includePatches.Length;
                // The field is replaced by the filtered copy. From here on the IncludePatch getter
                // returns only applicable patches.
                _includePatches = GetApplicablePatches (_includePatches, pTargetType).ToArray ();
                if (oldLength != _includePatches.Length) {
                    WriteWarning (StringResources.PatchBaseline_PatchesWithWrongTargetType_Error);
                }
            }

            // The same as above
            // We have to do it in the BeginProcessing but not in the moList one 
            if (_excludePatches != null && _excludePatches.Length > 0) {
                // This filters the exclude list with the same target-type rule as the include
                // list. Only one warning is written, however many patches are dropped.
                int oldLength = _excludePatches.Length;
                _excludePatches = GetApplicablePatches (_excludePatches, pTargetType).ToArray ();
                if (oldLength != _excludePatches.Length) {
                    WriteWarning (StringResources.PatchBaseline_PatchesWithWrongTargetType_Error);
                }
            }

            if (ParameterSetName == STATIC_SET) {
                // IncludePatch now returns the filtered array. A static baseline whose patches
                // were all dropped for the wrong target type is therefore reported here, even
                // though the mandatory parameter was supplied.
                ReportErrorIfThereIsNoPatchForStaticBaseline (IncludePatch);
                // A baseline can be extension baseline only if the target type is Host
                if (_extension && _targetType != BaselineTargetType.Host) {
                    // The extension check applies only to the static set, because the Extension
                    // switch exists only there.
                    ThrowDistributedInvalidArgumentVimException (
                        "ExtensionBaselineSupportedForHostOnly",
                        StringResources.NewPatchBaseline_ExtensionBaselineCreation_WrongTargetType,
                        null,
                        "");
                }
            }

            // This cmdlet, unlike all others, is one and only for VC,
            // so we can check this more easily, w/o the boilerplate from the other cmdlets.
            if (Server == null) {
                // With no Server given, the patches are only checked against each other. With a
                // Server given, they are also checked against that server's client.
                ReportErrorIfAllPatchesAreNotFromTheSameServer (IncludePatch, ExcludePatch);
            } else {
                ReportErrorIfAllPatchesAreNotFromTheSameServer (((VIObjectCoreInterop) Server).Client, IncludePatch, ExcludePatch);
            }

            // The duplicate check runs last, on the lists as filtered above. Patches already
            // dropped for target type are not reported here as duplicates.
            ReportErrorIfPatchesDuplicates (IncludePatch, ExcludePatch);
        }

        #endregion

        #region Implementation of IConnectionParameter

        public override
            List<VIConnection>
            ConnectionListFromParameter
        {
            get {
                // Returns null, not an empty list, when no Server was given.
                if (_server == null) {
                    return null;
                }
                // The single Server is wrapped in an array so the shared base helper can resolve
                // its connection.
                return EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet.GetConnectionListFromParameter (new[] { Server });
            }
        }

        #endregion

        #region Overrides of VumBaseCmdlet
        protected override void GetMoListFromCmdletParameter (out IList<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
        {

            // InclidePatch and ExcludePatch are used as an indicator of what kind of CM is used
            if (IncludePatch == null && ExcludePatch == null) {
                // When neither patch list is given, the object list stays null and no parameter
                // name is reported.
                moList = null;
                parameterName = null;
                isServerParameterObnOnly = false;
                return;
            }

            // The include patches come first, then the exclude patches, in a single list.
            // parameterName stays null because the list draws on two parameters.
            List<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop> temp_moList = new List<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop> ();
            if (IncludePatch != null) {
                temp_moList.AddRange (MoHelper.ConvertToVersion<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop> (IncludePatch));
            }

            if (ExcludePatch != null) {
                temp_moList.AddRange (MoHelper.ConvertToVersion<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop> (ExcludePatch));
            }

            parameterName = null;
            moList = temp_moList.ToArray ();
            isServerParameterObnOnly = false;
        }
        #endregion
        /// <summary>
        /// Holds the bound Server; when null, ConnectionListFromParameter returns null and patch
        /// server checks run without a reference client.
        /// </summary>
        private VIServer _server;                                   
        private string _name;                                       
        private string _description;

        private bool _isDynamic;
        private bool _isStatic;

        private BaselineTargetType _targetType;
        private Patch [] _includePatches;
        private Patch [] _excludePatches;

        private string [] _vendors;
        private string [] _products;

        private bool _extension;

        /// <summary>
        /// Gets the dynamic patches search spec.
        /// </summary>
        /// <value>The dynamic patches search spec.</value>
        private readonly PatchSearchSpec _dynamicPatchesSearchSpec = new PatchSearchSpec ();

        #region Parameters
        /// <summary>
        /// These strings must match the ParameterSetName values in the attributes and the
        /// ParameterSetName comparisons in this class.
        /// </summary>
        private const string STATIC_SET = "Static";
        private const string DYNAMIC_SET = "Dynamic";

        /// <summary>
        /// Gets or sets the server.
        /// </summary>
        /// <value>The server.</value>
        /// <remarks>
        /// Example 5 uses the -Server parameter to specify the server where the baseline will be created.
        /// </remarks>
        [Parameter (ValueFromPipeline = true)]
        [EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet.ObnArgumentTransformation (typeof (VIServer))]
        public VIServer Server
        {
            get {
                return _server;
            }
            set {
                _server = value;
            }
        }

        /// <summary>
        /// The name of new baseline. 
        /// </summary>
        /// <value>The name.</value>
        [Parameter (Mandatory = true, Position = 0)]
        [ValidateNotNullOrEmpty]
        public string Name
        {
            get {
                return _name;
            }
            set {
                _name = value;
            }
        }

        /// <summary>
        /// The type of the targets to whom the baseline will be applied (host, VM or host extension).
        /// All baselines of type BaselineTargetType.Extension are treated as BaselineTargetType.Host baseline 
        /// after vCenter Server 4.1. Use -Extension parameter to create host extension baseline.
        /// </summary>
        /// <value>The type of the target.</value>
        /// <remarks>
        /// In the vSphere 5.5 environment we should specify only Host as a parameter, otherwise 
        /// the cmdlet fails. It is only for backward-capabilities.
        /// </remarks>
        [Parameter]
        [System.Obsolete ("The TargetType parameter is deprecated and will be removed in a following release. The only acceptable value is 'Host'.", true)]
        public BaselineTargetType TargetType
        {
            get {
                return _targetType;
            }
            set {
                // Any value other than Host is rejected while the parameter is being bound, before
                // any validation method runs.
                if (value != BaselineTargetType.Host) {
                    string errMsg = string.Format (StringResources.PatchTargetType_NotSupported, PatchTargetType.HOST);
                    ThrowDistributedInvalidArgumentVimException ("InvalidTargetType", errMsg, null, null);
                }
                _targetType = value;
            }
        }

        /// <summary>
        /// A description of the new baseline. 
        /// </summary>
        /// <value>The description.</value>
        [Parameter]
        public string Description
        {
            get {
                return _description;
            }
            set {
                _description = value;
            }
        }


        /// <summary>
        /// Specifies that this new baseline will be a static baseline. 
        /// </summary>
        /// <value><c>true</c> if static; otherwise, <c>false</c>.</value>
        [Parameter (ParameterSetName = STATIC_SET, Mandatory = true)]
        public SwitchParameter Static
        {
            get {
                return _isStatic;
            }
            set {
                _isStatic = value;
            }
        }

        /// <summary>
        /// Specifies that this new baseline will be a dynamic baseline.
        /// </summary>
        /// <value><c>true</c> if dynamic; otherwise, <c>false</c>.</value>
        [Parameter (ParameterSetName = DYNAMIC_SET, Mandatory = true)]
        public SwitchParameter Dynamic
        {
            get {
                return _isDynamic;
            }
            set {
                _isDynamic = value;
            }
        }

        /// <summary>
        /// Gets or sets the include patch.
        /// </summary>
        /// <value>The include patch.</value>
        [Parameter (ParameterSetName = DYNAMIC_SET)]
        [Parameter (ParameterSetName = STATIC_SET, Mandatory = true)]
        public Patch [] IncludePatch
        {
            get {
                return _includePatches;
            }
            set {
                _includePatches = value;
            }
        }

        /// <summary>
        /// Gets or sets the exclude patch.
        /// </summary>
        /// <value>The exclude patch.</value>
        [Parameter (ParameterSetName = DYNAMIC_SET)]
        public Patch [] ExcludePatch
        {
            get {
                return _excludePatches;
            }
            set {
                _excludePatches = value;
            }
        }

        /// <summary>
        /// Specifies the minimum release date of the host patches that will be searched for and included in the baseline.
        /// Patches with earlier release dates will not be included in the baseline.
        /// </summary>
        /// <value>The search patch start date.</value>
        [Parameter (ParameterSetName = DYNAMIC_SET)]
        public DateTime? SearchPatchStartDate
        {
            get {
                return _dynamicPatchesSearchSpec.SearchPatchStartDate;
            }
            set {
                _dynamicPatchesSearchSpec.SearchPatchStartDate = value;
            }
        }

        /// <summary>
        /// Specifies the latest release date of the host patches that will be searched for and included in the baseline. 
        /// Patches with latest release dates will not be included in the baseline.
        /// </summary>
        /// <value>The search patch end date.</value>
        [Parameter (ParameterSetName = DYNAMIC_SET)]
        public DateTime? SearchPatchEndDate
        {
            get {
                return _dynamicPatchesSearchSpec.SearchPatchEndDate;
            }
            set {
                _dynamicPatchesSearchSpec.SearchPatchEndDate = value;
            }
        }

        /// <summary>
        /// Specifies the product of the host patches that will be searched for and included in the baseline.
        /// Only patches that refer to the specified products will be included in the baseline. If no products are specified,
        /// any host patch will fulfill this requirement and may be appended to the baseline.
        /// Parameter added in 4.0. Not supported in ESX versions below 4.0 and VC versions below 4.0.
        /// </summary>
        /// <value>The search patch product.</value>
        [Parameter (ParameterSetName = DYNAMIC_SET)]
        public string [] SearchPatchProduct
        {
            get {
                return _products;
            }
            set {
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
        [Parameter (ParameterSetName = DYNAMIC_SET)]
        public PatchSeverity [] SearchPatchSeverity
        {
            get {
                return _dynamicPatchesSearchSpec.SearchPatchSeverity;
            }
            set {
                _dynamicPatchesSearchSpec.SearchPatchSeverity = value;
            }
        }

        /// <summary>
        /// Specifies the vendor of the host patches that will be searched for and included in the baseline.
        /// Only patches created by the specified vendors will be included in the baseline. If no vendors are specified,
        /// any host patch will fulfill this requirement and may be appended to the baseline.
        /// </summary>
        /// <value>The search patch vendor.</value>
        [Parameter (ParameterSetName = DYNAMIC_SET)]
        public string [] SearchPatchVendor
        {
            get {
                return _vendors;
            }
            set {
                _vendors = value;
            }
        }

        /// <summary>
        /// Filters all host patches from EvteTo categorized as “All”, “Critical”, or “Non-critical”. 
        /// If this option is not specified, the category all will be used. Category "Worm" may be used only in ESX and ESXi 3.5, VC 2.5U1 or in later versions.
        /// </summary>
        /// <value>The search patch category.</value>
        [Parameter (ParameterSetName = DYNAMIC_SET)]
        public UpdateCategory [] SearchPatchCategory
        {
            get {
                return _dynamicPatchesSearchSpec.SearchPatchCategory;
            }
            set {
                _dynamicPatchesSearchSpec.SearchPatchCategory = value;
            }
        }

        /// <summary>
        /// Gets or sets the extension.
        /// </summary>
        /// <value>The extension.</value>
        [Parameter (ParameterSetName = STATIC_SET)]
        public SwitchParameter Extension
        {
            get {
                return _extension;
            }
            set {
                _extension = value;
            }
        }
        #endregion Parameters
    }
    #endregion
    #region Remove Baseline

    /// <summary>
    /// Removes a baseline or a collection of baselines from vSphere.
    /// </summary>
    /// <inputs>
    /// <input type="EvteTo.VumAutomation.Types.Baseline[]">
    /// A single object or array of objects. This cmdlet can receive a piped input with the baseline or a group of baselines.
    /// </input>
    /// </inputs>
    /// <example>
    /// <title>Remove a baseline</title>
    /// <description>
    /// The following command will remove the baseline with the name Baseline1 from the vSphere inventory.<para />
    /// The cmdlet supports the confirmation prompt.
    /// </description>
    /// <code>
    ///C:\PS> Remove-Baseline -Baseline $Baseline1
    /// </code>
    /// </example>
    /// <example>
    /// <title>Remove multiple baselines from the vCenter Server system</title>
    /// <description>
    /// The following command will remove all of the baselines on the vCenter Server system.<para />
    /// The cmdlet supports the confirmation prompt.
    /// </description>
    /// <code>
    ///C:\PS> Get-Baseline -Server "myvCenterServer" | Remove-Baseline
    /// </code>
    /// </example>
    [Cmdlet (VerbsCommon.Remove, "Baseline", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.High)]

    public class RemoveBaseline : VumBaseCmdlet
    {
        #region Initialization
								
        /// <summary>
        /// The operation name set here is formatted into each confirmation target in DoWorkVum.
        /// </summary>
        public
            RemoveBaseline ()
        {
            _opName = StringResources.RemoveBaseline_OperationName;
        }

        #endregion



        #region Overrides of ServiceCmdletAbstractBase
        /// <summary>
        /// Gets array with the types of VIObjects, which should be handled by this cmdlet. 
        /// In inheritors the types of the VIObjects must be setted, which will be used on cmdlet parameter validation.
        /// </summary>
        protected override
            Type [] AffectedObjectTypes
        {
            get {
                // Returns an empty array, where the patch baseline cmdlets return null.
                return new Type [0];
            }
        }

        #endregion
        /// <summary>
        /// Finds the baselines by the cmdlet parameters.
        /// </summary>
        /// <param name="moList">The mo list.</param>
        /// <param name="parameterName">Name of the parameter.</param>
        /// <param name="isServerParameterObnOnly">if set to <c>true</c> [is server parameter obn only].</param>
        /// <remarks>
        /// It is used as a contract to indicate the appropriate input collection. It is not just an optimization and is not done in the Base.
        /// Forcing the cmdlet developer to mention this explicitly can avoid some stupid bugs in cmdlet development.
        /// </remarks>
        protected override
            void
            GetMoListFromCmdletParameter (out IList<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop> moList,
                                          out string parameterName,
                                          out bool isServerParameterObnOnly)
        {
            // parameterName must match the name of the Baseline parameter so the base can report
            // on the right parameter.
            moList = MoHelper.ConvertToVersion<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop> (_baselines);
            parameterName = "Baseline";
            isServerParameterObnOnly = false;
        }

        protected override
            List<TaskInterop>
            DoWorkVum (IVumClient client,
                       List<VIObjectCoreInterop> moList)
        {
            // Each baseline is handled on its own, so one skip or failure does not stop the
            // others.
            List<Baseline> baselines = Util.DowncastList<VIObjectCoreInterop, Baseline> (moList);
            string message;
            foreach (Baseline baseline in baselines) {
                // System-defined baselines produce a warning and are skipped before the
                // confirmation prompt, so the user is never asked about them.
                if (baseline.IsSystemDefined) {
                    message = string.Format (StringResources.RemoveBasaeline_DeleteReadOnlyBaselineWarning, baseline.Name);
                    WriteWarning (message);
                    continue;
                } 
                
                string target = string.Format (StringResources.ActionMessage, _opName, baseline.Name);
                // With ConfirmImpact set to High, this prompts by default unless confirmation is
                // turned off.
                if (ShouldProcess (target, target, StringResources.ActionCaption)) {
                    try {
                        // Deletes one id per call, so a server error affects only this baseline.
                        // The error is written as non-terminating and the loop continues.
                        client.BaselineManager.DeleteBaseline (new List<int> { baseline.Id });
                    } catch (EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException e) {
                        MessageHelper.WriteNonTerminatingError (e);
                    } catch (Exception e) {
                        MessageHelper.WriteNonTerminatingError (e, client.ConnectionId);
                    }
                }
            }

            return null;
        }

        private Baseline [] _baselines;

        #region Parameters
        /// <summary>
        /// A single object or array of objects. Holds the baselines, which will be removed
        /// </summary>
        /// <value>The baseline.</value>
        [ValidateNotNullOrEmpty]
        [Parameter (Position = 0, Mandatory = true, ValueFromPipeline = true)]
        public Baseline [] Baseline
        {
            get {
                return _baselines;
            }
            set {
                _baselines = value;
            }
        }
        #endregion Parameters
    }
    #endregion

}
