/*
 * Implements a PowerShell cmdlet that returns patches from a VUM client, narrowed by baselines,
 * patch IDs and server-side filter parameters. DoWorkVum builds one candidate collection per given
 * criterion in _patchesToIntersect and stops adding once any criterion produces an empty
 * collection, which _foundEmptyListToIntersect records. It then intersects the collections with a
 * PatchEqualityComparer. Bundle type and installation impact are applied afterwards on the client,
 * both to that intersection and to the unfiltered list returned when no criterion is given. The
 * After/Before range is checked at begin-processing, and the per-call state is reset at the start
 * of every DoWorkVum.
 */
using System;
using EvteTo.VimAutomation.Cmdlets.Commands;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VumAutomation.BaseCmdlets;
using EvteTo.VumAutomation.Resources;
using EvteTo.VumAutomation.Services;
using EvteTo.VumAutomation.Types;
using System.Collections.Generic;
using System.Management.Automation;
using System.Collections;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using IVumClient = EvteTo.VumAutomation.Types.ServiceInterfaces.IVumClient;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using System.Linq;
using EvteTo.VimAutomation.ViCore.Types.V1.TaskMgr;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using Util = EvteTo.VimAutomation.ViCore.Util10.ProgrammingUtil;
using EvteTo.VimAutomation.ViCore.Util10Ps;
using EvteTo.VimAutomation.Sdk.Interop;

namespace EvteTo.VumAutomation.Commands
{
	[Cmdlet(VerbsCommon.Get, Constants.Patch, DefaultParameterSetName = PATCHES_BY_BASELINE_SET)]
	public class GetPatch : VumBaseCmdlet
	{
		/// <summary>
		/// Name of a DefaultParameterSet triggered when Get-Patch cmdlet is called 
		/// with Server parameter.
		/// </summary>
		private const string PATCHES_BY_SERVER_SET = "PatchesByServerSet";

		/// <summary>
		/// Name of a DefaultParameterSet triggered when Get-Patch cmdlet is called 
		/// with Baseline parameter.
		/// </summary>
		private const string PATCHES_BY_BASELINE_SET = "PatchesByBaselineSet";

		/// <summary>
		/// Nullable so that an unset date is distinct from default(DateTime); the filter checks use
		/// HasValue on these fields, not the After/Before properties.
		/// </summary>
		private DateTime? _after;
		private Baseline[] _baseline;
		private DateTime? _before;
		private string[] _product;
		private string[] _searchPhrase;
		private VIServer[] _server;
		private PatchSeverity[] _severity;
		private PatchTargetType[] _targetType;
		private int[] _patchId;
		private string[] _vendors;
		private PatchBundleType[] _bundleType;
		private PatchInstallationImpact[] _installationImpact;
		private UpdateCategory[] _category;

		/// <summary>
		/// Once true, the remaining criteria are skipped and DoWorkVum writes no output, because an
		/// intersection with an empty collection is empty.
		/// </summary>
		private bool _foundEmptyListToIntersect;
		
		/// <summary>
		/// Holds one non-empty collection per applied criterion; all of them are intersected at the
		/// end of DoWorkVum.
		/// </summary>
		private ICollection<ICollection<Patch>> _patchesToIntersect = new List<ICollection<Patch>>();

		public GetPatch()
			: base()
        {
            // After and Before are excluded from the parameter backup helper.
            _opName = StringResources.GetPatch_OperationName;
			_parameterBackupHelper.SetPropertySkipList(new string[]
                                                  {
                                                     "After",
                                                     "Before"
                                                  }
            );
        }

		protected override Type[] AffectedObjectTypes
		{
			get { return null; }
		}

		public override List<VimAutomation.Sdk.Types.V1.VIConnection> ConnectionListFromParameter
		{
			get { return VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet.GetConnectionListFromParameter(this.Server); }
		}

		#region Parameters
		/// <summary>
		/// <para type="description">
		/// Specifies the VirtualCenter systems or ESX/ESXi hosts to which the cmdlet is currently connected. 
		/// Patches released by each of the servers in this array will be returned. 
		/// To connect to EvteTo vSphere servers, use Connect-VIServer. If this parameter is not set, available repositories 
		/// are fetched from all servers to which the cmdlet is currently connected.
		/// </para>
		/// </summary>
		[Parameter(ValueFromPipeline=true, ParameterSetName = PATCHES_BY_SERVER_SET)]
		[VimAutomation.Sdk.Util10Ps.BaseCmdlet.ObnArgumentTransformation(typeof(VimAutomation.ViCore.Types.V1.VIServer))]
		public VIServer[] Server
		{
			get { return _server; }
			set { _server = value; }
		}

		/// <summary>
		/// <para type="description">
		/// Specifies a set of words to be searched in the patch summary.
		/// </para>
		/// </summary>
		[Parameter(Position = 0)]
		public string[] SearchPhrase
		{
            get { return _searchPhrase; }
			set { _searchPhrase = value; }
		}

		/// <summary>
		/// <para type="description">
		/// Specifies a list of patch IDs which would be used as criteria in searching the patches.
		/// </para>
		/// </summary>
		[Parameter]
		[Alias("PatchId")]
		public int[] Id
		{
            get { return _patchId; }
			set { _patchId = value; }
		}

		/// <summary>
		/// <para type="description">
		/// Specifies the baselines which would be used as criteria in searching the patches.
		/// </para>
		/// </summary>
		[Parameter(ValueFromPipeline=true, ParameterSetName = PATCHES_BY_BASELINE_SET)]
		public Baseline[] Baseline
		{
			get { return _baseline; }
			set { _baseline = value; }
		}

		/// <summary>
		/// <para type="description">
		/// Specifies one or more criticality levels to be used as criteria in the search for patches.
		/// </para>
		/// </summary>
		[ValidateNotNullOrEmpty]
		[Parameter]
		public PatchSeverity[] Severity
		{
			get { return _severity; }
			set { _severity = value; }
		}

		[Parameter]
		[ValidateNotNullOrEmpty]
		public string[] Product
		{
			get { return _product; }
			set { _product = value; }
		}

		[Parameter]
		[Alias("StartDate")]
		public DateTime After
		{
            // Reports default(DateTime) when the date was never set, so the property cannot show
            // whether a value was given; use _after.HasValue for that.
            get { return _after ?? default(DateTime); }
			set { _after = value; }
		}

		[Parameter]
		[Alias("EndDate")]
		public DateTime Before
		{
            get { return _before ?? default(DateTime); }
			set { _before = value; }
		}

		[Obsolete("The TargetType parameter is deprecated and will be removed in a following release. The only acceptable value is 'Host'.", true)]
		[Parameter]
		[ValidateNotNullOrEmpty]
		public PatchTargetType[] TargetType
		{
			get { return _targetType; }
			set
			{
				// A null array leaves _targetType unchanged; VM or Host_Embedded anywhere in the
				// array throws before anything is stored.
				if (value != null)
				{
					// if the value is different to Host - throw exception
					if (Array.IndexOf(value, PatchTargetType.VM) > -1)
					{
						string errorMessage = string.Format(
							StringResources.PatchTargetType_NotSupported, PatchTargetType.VM);
						ThrowDistributedInvalidArgumentVimException("InvalidTargetType", errorMessage);
					}
					if (Array.IndexOf(value, PatchTargetType.Host_Embedded) > -1)
					{
						string errorMessage = string.Format(
							StringResources.PatchTargetType_NotSupported, PatchTargetType.Host_Embedded);
						ThrowDistributedInvalidArgumentVimException("InvalidTargetType", errorMessage);
					}


					// Any accepted input is normalised to a single HOST entry, so {HOST, HOST} is
					// stored as {HOST}.
					_targetType = new PatchTargetType[] { PatchTargetType.HOST };
				}
			}
		}

		[Parameter]
		public string[] Vendor
		{
			get { return _vendors; }
			set { _vendors = value; }
		}

		[Parameter]
		public PatchInstallationImpact[] InstallationImpact
		{
			get { return _installationImpact; }
			set { _installationImpact = value; }
		}

		[Parameter]
		public PatchBundleType[] BundleType
		{
			get { return _bundleType; }
			set { _bundleType = value; }
		}

		/// <summary>
		/// <para type="description">
		/// Specifies one or more categories to be used as criteria in the search for patches.
		/// </para>
		/// </summary>
		[Parameter]
		public UpdateCategory[] Category
		{
			get { return _category; }
			set { _category = value; }
		}
		#endregion

		/// <summary>
		/// Unions CurrentPatches across the given baselines, skipping items that are not
		/// PatchBaseline and patches already collected per List.Contains; for example, baselines
		/// with patches {1,2} and {2,3} give {1,2,3}.
		/// </summary>
		private ICollection<Patch> GetPatchesFromBaselines(List<Baseline> baselines)
		{
			ICollection<Patch> patchesFromBaselines = new List<Patch>();
			foreach (Baseline baseline in baselines)
			{
				PatchBaseline patchBaseline = baseline as PatchBaseline;
				if (patchBaseline != null)
				{
					foreach (Patch patch in patchBaseline.CurrentPatches)
					{
						if (!patchesFromBaselines.Contains(patch))
						{
							patchesFromBaselines.Add(patch);
						}
					}
				}
			}
			return patchesFromBaselines;
		}

		protected override List<TaskInterop> DoWorkVum(IVumClient client, List<VIObjectCoreInterop> moList)
		{
			// Reset on every call so that collections or the empty flag from an earlier call are
			// not carried into this one.
			_patchesToIntersect = new List<ICollection<Patch>>();
			_foundEmptyListToIntersect = false;
			// With no baseline, ID or filter criterion, every patch is fetched and only the
			// bundle-type and installation-impact filters apply; null is returned because no tasks
			// are started.
			if (!IsBaselineSpecified() && !IsPatchIdSpecified() && !IsFilterParametersSpecified())
			{
				ICollection<Patch> patchesWitoutQuery = client.PatchManager.GetPatches();
				patchesWitoutQuery = FilterByInstallationImpactAndBundleType(patchesWitoutQuery);
				WriteObject(patchesWitoutQuery, true);
                return null;
			}

			if (IsBaselineSpecified())
			{
				// moList carries the Baseline parameter values, as supplied by
				// GetMoListFromCmdletParameter.
				List<Baseline> baselines = Util.DowncastList<VIObjectCoreInterop, Baseline>(moList);
				ICollection<Patch> patchesFromBaseline = GetPatchesFromBaselines(baselines);
				AddForIntersection(patchesFromBaseline);
			}
			if (IsPatchIdSpecified() && !_foundEmptyListToIntersect)
			{
				ICollection<Patch> patchesWithId;
				// When baseline patches were collected, IDs filter them locally instead of
				// querying the server, and the result replaces the baseline collection. Example:
				// baseline patches with IDs 5, 7 and 9 and -Id 7,8 leave {7}; ID 8 is not looked
				// up.
				if (_patchesToIntersect.Count > 0)
				{
					patchesWithId = new List<Patch>();
					foreach (ICollection<Patch> patchCollection in _patchesToIntersect)
					{
						foreach(Patch patch in patchCollection)
						{
							if (Array.IndexOf(_patchId, patch.Id) != -1)
							{
                                patchesWithId.Add(patch);
							}
						}
					}
					_patchesToIntersect.Clear();
				}
				else
				{
					// Without an earlier collection, the server is queried by ID, and the values
					// of the returned map become the candidates.
					patchesWithId = client.PatchManager.GetPatches(_patchId).Values;
				}
				AddForIntersection(patchesWithId);
			}
			if (IsFilterParametersSpecified() && !_foundEmptyListToIntersect)
			{
				// Search phrases are sent as a single comma-joined string, for example {"a","b"}
				// becomes "a,b"; the empty string is sent when none are given.
				string filteringPhrase = "";
				if (_searchPhrase != null && _searchPhrase.Length > 0)
				{
					filteringPhrase = String.Join(",", _searchPhrase);
				}
				// A null products or vendors array leaves that criterion out of the server query.
				string[] products = null;
				string[] vendors = null;
				if (IsProductSpecified() && !_foundEmptyListToIntersect)
				{
					IEnumerable<string> availableProducts = client.PatchManager.GetPatchProducts();
					products = GetMatchingStrings(availableProducts,this.Product).ToArray();
					// None of the requested products matches a product the server reports, so no
					// patch can qualify and the query is skipped.
					if (products.Length == 0)
					{
						_foundEmptyListToIntersect = true;
					}
				}
				if (IsVendorSpecified() && !_foundEmptyListToIntersect)
				{
					IEnumerable<string> availableVendors = client.PatchManager.GetPatchVendors();
					vendors = GetMatchingStrings(availableVendors, this.Vendor).ToArray();
					// The same short-circuit applies to vendors: no matching vendor means an empty
					// result.
					if(vendors.Length == 0)
					{
						_foundEmptyListToIntersect = true;
					}
				}
				if (!_foundEmptyListToIntersect)
				{
					// A single server query covers every filter parameter; _targetType stays null
					// unless TargetType was set.
					ICollection<Patch> patches = client.PatchManager.GetPatches(products, filteringPhrase, Severity, _after, _before, _targetType, vendors,Category);
					AddForIntersection(patches);
				}
			}
			if (!_foundEmptyListToIntersect)
			{
				PatchEqualityComparer comparer = new PatchEqualityComparer();
				ICollection<Patch> patches = ListUtils.IntersectAll<Patch>(_patchesToIntersect, comparer);
				// Bundle type and installation impact are applied to the intersected set on the
				// client.
				patches = FilterByInstallationImpactAndBundleType(patches);
				WriteObject(patches, true);
			}
            return null;
		}

		protected override void GetMoListFromCmdletParameter(out IList<VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
		{
			if (_baseline != null)
			{
				moList = _baseline;
				parameterName = "Baseline";
			}
			else
			{
				moList = null;
				parameterName = null;
			}
			// These assignments decide the result: moList is _baseline (null when no baselines
			// were given), and parameterName is "Baseline" in every case.
			moList = _baseline;
			parameterName="Baseline";
			
			isServerParameterObnOnly = false;
		}

		protected override void TryValidateParameterList_OnBeginProcessing()
		{
			// Runs at begin-processing, so an inverted date range fails before any server call.
			VerifyAfterAndBeforeDate();
		}

		private void VerifyAfterAndBeforeDate()
		{
			// Only a strictly later After is rejected; equal dates, or a single date, pass.
			if (_after.HasValue && _before.HasValue && _after.Value > _before.Value)
			{
				ThrowDistributedInvalidArgumentVimException(
					"Cmdlets_GetPatch_InvalidTimePerion",
					StringResources.GetPatch_InvalidAfterAndBefore_Error
				);
			}
		}

		private void AddForIntersection(ICollection<Patch> patches)
		{
			// An empty collection is not stored; it only sets the flag that makes DoWorkVum skip
			// the later criteria and the output.
			if (patches.Count == 0)
			{
				_foundEmptyListToIntersect = true;
				return;
			}
			_patchesToIntersect.Add(patches);
		}

		private bool IsFilterParametersSpecified()
		{
			// Bundle type and installation impact are not counted here because they are applied on
			// the client, not in the server query.
			return IsSearchPhraseSpecified() || IsSeveritySpecified() || IsProductSpecified() || IsTargetTypeSpecified() || IsVendorSpecified() || _after.HasValue || _before.HasValue || IsCategorySpecified();
		}

		/// <summary>
		/// Each filter returns a new list, with bundle type first; a filter that was not given
		/// leaves the collection untouched.
		/// </summary>
		private ICollection<Patch> FilterByInstallationImpactAndBundleType(ICollection<Patch> patches)
		{
			if (IsBundleTypeSpecified())
			{
				patches = GetPatchesMatchingBundleTypes(patches);
			}
			if (IsInstallationImpactSpecified())
			{
				patches = GetPatchesMatchingInstallationImpact(patches);
			}
			return patches;
		}

		/// <summary>
		/// These helpers treat only null as not given; an empty array counts as given and can still
		/// narrow or empty the results.
		/// </summary>
		private bool IsSearchPhraseSpecified()
		{
			return !(_searchPhrase == null);
		}

		private bool IsPatchIdSpecified()
		{
			return !(_patchId == null);
		}

		private bool IsBaselineSpecified()
		{
			return !(_baseline == null);
		}

		private bool IsSeveritySpecified()
		{
			return !(_severity == null);
		}

		private bool IsProductSpecified()
		{
			return !(_product == null);
		}

		private bool IsTargetTypeSpecified()
		{
			return !(_targetType == null);
		}

		private bool IsBundleTypeSpecified()
		{
			return !(_bundleType == null);
		}

		private bool IsInstallationImpactSpecified()
		{
			return !(_installationImpact == null);
		}

		private bool IsVendorSpecified()
		{
			return !(_vendors == null);
		}

		private bool IsCategorySpecified()
		{
			return !(_category == null);
		}

		private ICollection<Patch> GetPatchesMatchingBundleTypes(IEnumerable<Patch> patches)
		{
			List<Patch> selectedPatches = new List<Patch>();
			foreach (Patch patch in patches)
			{
				// A patch is kept when its BundleType appears anywhere in the requested array.
				if (Array.IndexOf(_bundleType, patch.BundleType) != -1)
				{
					selectedPatches.Add(patch);
				}
			}
			return selectedPatches;
		}

		private ICollection<Patch> GetPatchesMatchingInstallationImpact(IEnumerable<Patch> patches)
		{
			List<Patch> selectedPatches = new List<Patch>();
			foreach (Patch patch in patches)
			{
				// Patches with a null InstallationImpact list are always dropped when this filter
				// is active.
				if (patch.InstallationImpact != null && IsPatchMatchingInstallationImpact(patch, _installationImpact))
				{
					selectedPatches.Add(patch);
				}
			}
			return selectedPatches;
		}

		/// <summary>
		/// If the patch has two differend impacts and only one of them is in the accepted array report it even if it does not comply with others.
		/// </summary>
		/// <param name="patch"></param>
		/// <param name="installationImpacts"></param>
		/// <returns></returns>
		private static bool IsPatchMatchingInstallationImpact(Patch patch, PatchInstallationImpact[] installationImpacts)
		{
			// Returns on the first impact of the patch found in the accepted array; a patch with
			// an empty impact list returns false.
			foreach (PatchInstallationImpact patchInstalationImpact in patch.InstallationImpact)
			{
				if (Array.IndexOf(installationImpacts, patchInstalationImpact) != -1)
				{
					return true;
				}
			}
			return false;
		}
	}
}
