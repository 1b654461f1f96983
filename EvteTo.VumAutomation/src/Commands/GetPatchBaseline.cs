/*
 * Implements a PowerShell cmdlet that returns patch baselines from a VUM client, optionally
 * narrowed by inventory entities, one patch, the Name/Id parameters of the base class, content
 * type, target type and an extension switch. DoWorkVum splits moList into a patch and entities,
 * and then each criterion adds one collection to _baselinesToIntersect. The entity criterion runs
 * first, and the patch criterion then filters the entity result locally instead of querying the
 * server again. An empty collection from any step stops processing, and the collections left at
 * the end are intersected and written. Exceptions become non-terminating errors rather than ending
 * the pipeline.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VumAutomation.BaseCmdlets;
using V1 = EvteTo.VumAutomation.Types;
using EvteTo.VumAutomation.Resources;
using EvteTo.VumAutomation.Services;
using EvteTo.VumAutomation.Types;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.ViCore.Interop.V1;

namespace EvteTo.VumAutomation.Commands
{
	[Cmdlet(VerbsCommon.Get, Constants.PatchBaseline, DefaultParameterSetName = BASELINE_BY_PATCH_SET)]
	public class GetPatchBaseline : GetBaselineBaseCmdlet
	{
		private const string BASELINE_BY_PATCH_SET = "BaselinesByPatchSet";

		/// <summary>
		/// Set from the Patch parameter and also added to moList by GetMoListFromCmdletParameter.
		/// </summary>
		private V1.Patch _patch;
		private BaselineTargetType? _baselineTargetType;
		private BaselineContentType[] _baselineContentType;
		/// <summary>
		/// Assigned at the start of DoWorkVum; the lookup helpers below read it, so they are only
		/// valid during that call.
		/// </summary>
		private V1.ServiceInterfaces.IVumClient _currentClient;

		/// <summary>
		/// Recreated for each DoWorkVum call; each entry is one non-empty criterion result.
		/// </summary>
		private ICollection<ICollection<PatchBaseline>> _baselinesToIntersect;
		private bool _foundEmptyListToIntersect;
		private bool _extension;

		public GetPatchBaseline()
		{
			 this._opName = StringResources.GetPatchBaseline_OperationName;
			// Set the PropertySkipList once for all cmdlet calls during the current PowerCLI session. 
			// The properties in the list will not be included when PowerShell creates backup for the cmdlet parameters 
			// (we know that the properties are not going to be modified by this cmdlet and we do not need to check them and 
			// backup them).
			_parameterBackupHelper.SetPropertySkipList(new string[]
                                                  {
                                                     // this property is marked as obsolete, so we do not want it ot be backep since 
													 // it will write a nasty warning in the logs every time we enter Get-PatchBaseline.
													 "BaselineTargetType"
                                                  }
            );

			
		}

		#region Parameters
		/// <summary>
		/// This parameter is deprecated. Use the BaselineType parameter instead, which has three possible values: 
		/// 'HostExtension,Regular,All'. Hosts are the only target type supported for baselines. 
		/// If you would like to find all patches targeting a host, use the following command: 
		/// 'Get-PatchBaseline -Baselinetype Regular'
		/// </summary>
		[Parameter(Position = 1)]
		[Obsolete("TargetType parameter has been deprecated and will be removed from the next release. The only aceptable value is Host", true)]
		public BaselineTargetType TargetType
		{
			// The field stays null until a value is set, and FilterBaselinesByTargetType then
			// skips the target-type test; only the getter substitutes the default.
			get { return _baselineTargetType ?? default(BaselineTargetType); }
			set
			{
				if (value != BaselineTargetType.Host)
				{
					// if the value is different to Host - throw exception
					string errorMessage = string.Format(
						EvteTo.VumAutomation.Resources.StringResources.PatchTargetType_NotSupported, PatchTargetType.VM);
					ThrowDistributedInvalidArgumentVimException("InvalidTargetType", errorMessage);
				}
				// the value is host so we will set it as the patch target type.
				_baselineTargetType = BaselineTargetType.Host;
			}
		}

		/// <summary>
		/// Specifies the Patches that this Baseline includes.
		/// </summary>
		[Parameter(ValueFromPipeline=true, ParameterSetName = BASELINE_BY_PATCH_SET)]
		public V1.Patch Patch
		{
			get { return _patch; }
			set { _patch = value; }
		}

		[Parameter]
		public BaselineContentType[] BaselineContentType
		{
			get { return _baselineContentType; }
			set { _baselineContentType = value; }
		}

		[Parameter]
		public SwitchParameter Extension
		{
			get { return _extension; }
			set { _extension = value; }
		}
		#endregion

		protected override void GetMoListFromCmdletParameter(out IList<VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
		{
			// With neither Entity nor Patch, moList is null; otherwise it holds the entities
			// followed by the patch, converted to the interop version.
			if (Entity == null && _patch == null)
			{
				moList = null;
				parameterName = null;
			}
			else
			{
				List<VimAutomation.Sdk.Types.V1.VIObjectCore> moListCore = new List<VimAutomation.Sdk.Types.V1.VIObjectCore>();
				if (Entity != null)
				{
					moListCore.AddRange(Entity);
				}
				if(_patch != null)
				{
					moListCore.Add(_patch);
				}
				parameterName = null;
				moList = MoHelper.ConvertToVersion<VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop>(moListCore);
			}
			isServerParameterObnOnly = false;
		}

		#region Execution Flow

		protected override List<VimAutomation.ViCore.Interop.V1.Task.TaskInterop> DoWorkVum(V1.ServiceInterfaces.IVumClient client, List<VIObjectCoreInterop> moList)
		{
			_currentClient = client;

			try
			{
				// An explicitly empty Id array produces no output, while a null Id means no Id
				// filter.
				if (IsIdSpecified() && Id.Length == 0)
				{
					return null;
				}

				Patch patchFromCmdletParam;
				IList<VimAutomation.ViCore.Types.V1.Inventory.InventoryItem> entityFromCmdletParam;
				ExtractPatchAndEntity(moList, out patchFromCmdletParam, out entityFromCmdletParam);

				// Entity or Patch was supplied but none of it reached moList for this client, so a
				// warning is written instead of returning unfiltered baselines.
				if ((Entity != null && Entity.Length > 0 && entityFromCmdletParam.Count == 0) ||
					(_patch != null && patchFromCmdletParam == null))
				{
					WriteWarning(StringResources.GetBaseline_PatchIsNotFromEntityServer_Warning);
					return null;
				}
				
				_baselinesToIntersect = new List<ICollection<PatchBaseline>>();
				_foundEmptyListToIntersect = false;
				// Without entity or patch, only the Name/Id and type filters narrow the results.
				if (!IsEntitySpecified() && !IsPatchSpecified())
				{
					// Get all if no filter is specified.
					ICollection<PatchBaseline> results = GetAllBaselines();
					WriteObject(results, true);
					return null;
				}
				else
				{
					// Entities run first so that GetBaselinesByPatch can filter their result
					// locally.
					if (entityFromCmdletParam.Count > 0 && _foundEmptyListToIntersect == false)
					{
						GetBaselinesByEntity(entityFromCmdletParam);
					}
					if ((patchFromCmdletParam != null) && _foundEmptyListToIntersect == false)
					{
						GetBaselinesByPatch(patchFromCmdletParam);
					}
					if (_foundEmptyListToIntersect == false)
					{
						var intersection = IntersectBaselineLists(_baselinesToIntersect);
						WriteObject(intersection, true);
					}
				}
			}
			catch (VimException vimException)
			{
				// Errors are written as non-terminating, so other clients or pipeline items still
				// run; other exceptions are tagged with this client's connection ID.
				MessageHelper.WriteNonTerminatingError(vimException);
			}
			catch (Exception ex)
			{
				MessageHelper.WriteNonTerminatingError(ex, client.ConnectionId);
			}
			return null;
		}

		/// <summary>
		/// The last Patch in moList wins; items that are neither Patch nor InventoryItem are
		/// ignored, and entity is never null.
		/// </summary>
		private static void ExtractPatchAndEntity(IEnumerable<VIObjectCoreInterop> moList, out Patch patch, out IList<VimAutomation.ViCore.Types.V1.Inventory.InventoryItem> entity)
		{
			patch = null;
			entity = new List<VimAutomation.ViCore.Types.V1.Inventory.InventoryItem>();
			if (moList != null)
			{
				foreach (var mo in moList)
				{
					var patchBaseline = mo as Patch;
					if (patchBaseline != null)
					{
						patch = patchBaseline;
						continue;
					}
					var inventoryItem = mo as VimAutomation.ViCore.Types.V1.Inventory.InventoryItem;
					if (inventoryItem != null)
					{
						entity.Add(inventoryItem);
					}
				}
			}
		}
		
		private ICollection<PatchBaseline> FilterBaselinesByTargetType(ICollection<PatchBaseline> baselines)
		{
			// With no content type, no target type and no Extension switch, the input collection
			// is returned as is.
			if (_baselineContentType == null && _baselineTargetType == null && !_extension)
			{
				// no need of filtering. just return the baselines.
				return baselines;
			}

			IList<PatchBaseline> filteredBaselines = new List<PatchBaseline>();
			foreach (PatchBaseline baseline in baselines)
			{
				if (_baselineTargetType != null)
				{
					if (baseline.TargetType != _baselineTargetType)
					{
						// must be the same - continue so the baseline wont be added
						continue;
					}
				}
				// A baseline must pass every active test. For example, -Extension with no content
				// type keeps only baselines with IsExtension set.
				if (_baselineContentType == null || Array.IndexOf(_baselineContentType, baseline.BaselineContentType) != -1)
				{
					if (!_extension || baseline.IsExtension)
					{
						filteredBaselines.Add(baseline);
					}
				}
			}
			return filteredBaselines;
		}

		private bool IsPatchSpecified()
		{
			return !(_patch == null);
		}

		private ICollection<PatchBaseline> GetAllBaselines()
		{
			ICollection<PatchBaseline> result;
			// Name takes precedence; when Id is also given, it is applied inside
			// GetBaselinesByNameParameter.
			if (Name != null)
			{
				result = GetBaselinesByNameParameter();
			}
			else if (Id != null)
			{
				result = GetBaselinesByIdParameter();
			}
			else
			{
				result = _currentClient.BaselineManager.GetPatchBaselines();
			}
			result = FilterBaselinesByTargetType(result);
			return result;
		}

		private ICollection<PatchBaseline> GetBaselinesByNameParameter()
		{
			ICollection<PatchBaseline> baselines = new List<PatchBaseline>();
			ICollection<int> allBaselineIds;
			// allBaselineIds is passed on so that requested IDs can be reported as not found.
			ICollection<int> baselineIds = GetBaselineIdsByNameParameter(_currentClient, out allBaselineIds);
			// No name match leaves an empty collection without another server call.
			if (baselineIds.Count > 0)
			{
				if (Id != null)
				{
					baselines = GetBaselineByIdParamtereAndAlreadyFilteredIds(baselineIds, allBaselineIds);
				}
				else
				{
					baselines = _currentClient.BaselineManager.GetPatchBaselines(baselineIds);
				}
			}
			return baselines;
		}

		private ICollection<PatchBaseline> GetBaselineByIdParamtereAndAlreadyFilteredIds(ICollection<int> baselineIds, ICollection<int> allBaselineIds)
		{
			ICollection<PatchBaseline> baselines = new List<PatchBaseline>();
			ICollection<int> intersection = baselineIds;
			if (Id != null)
			{
				// Unknown IDs are reported before the name matches are narrowed to the requested
				// IDs.
				ReportErrorIfNotFoundBaselineById(allBaselineIds, _currentClient);
				intersection = ListUtils.Intersect(baselineIds, Id);
			}
			if (intersection.Count > 0)
			{
				baselines = _currentClient.BaselineManager.GetPatchBaselines(intersection);
			}
			return baselines;
		}
		private ICollection<PatchBaseline> GetBaselinesByIdParameter()
		{
			// The requested IDs are fetched directly, and the result is passed on so that missing
			// IDs can be reported.
			ICollection<PatchBaseline> baselines = _currentClient.BaselineManager.GetPatchBaselines(Id);
			ReportErrorIfNotFoundBaselineById(baselines, _currentClient);
			return baselines;
		}

		private void GetBaselinesByPatch(Patch patch)
		{
			ICollection<PatchBaseline> baselinesFromPatch;
			// When entity results exist, a baseline is kept if its CurrentPatches contain the
			// patch ID; the break adds each baseline at most once.
			if (_baselinesToIntersect.Count > 0)
			{
				baselinesFromPatch = new List<PatchBaseline>();
				foreach (ICollection<PatchBaseline> baselineCollection in _baselinesToIntersect)
				{
					foreach (PatchBaseline baseline in baselineCollection)
					{
						foreach (Patch currentPatch in baseline.CurrentPatches)
						{
							if (currentPatch.Id == patch.Id)
							{
								baselinesFromPatch.Add(baseline);
								break;
							}
						}
					}
				}
			}
			else
			{
				// Without entity results, the server is asked for the baselines holding the patch.
				// Name or Id matches are then intersected in, followed by the type filters, which
				// the entity path already applied in the other branch.
				baselinesFromPatch = _currentClient.BaselineManager.GetBaselinesForPatch(patch.Id);
				ICollection<PatchBaseline> nameIntersect = new List<PatchBaseline>();
				if (Name != null)
				{
					nameIntersect = GetBaselinesByNameParameter();
					ICollection<ICollection<PatchBaseline>> fillForIntrsection = new List<ICollection<PatchBaseline>>();
					fillForIntrsection.Add(baselinesFromPatch);
					fillForIntrsection.Add(nameIntersect);
					baselinesFromPatch = IntersectBaselineLists(fillForIntrsection);
				}
				else if (Id != null)
				{
					nameIntersect = GetBaselinesByIdParameter();
					ICollection<ICollection<PatchBaseline>> fillForIntrsection = new List<ICollection<PatchBaseline>>();
					fillForIntrsection.Add(baselinesFromPatch);
					fillForIntrsection.Add(nameIntersect);
					baselinesFromPatch = IntersectBaselineLists(fillForIntrsection);

				}
				baselinesFromPatch = FilterBaselinesByTargetType(baselinesFromPatch);
			}
			// Cleared so that this result replaces the entity collection rather than being
			// intersected with it again.
			_baselinesToIntersect.Clear();
			AddForIntersection(baselinesFromPatch);
		}

		private void GetBaselinesByEntity(IList<VimAutomation.ViCore.Types.V1.Inventory.InventoryItem> entity)
		{
			// Builds the union of baseline IDs attached to any of the entities, with no
			// duplicates.
			List<int> baselineIds = new List<int>();
			foreach (VimAutomation.ViCore.Types.V1.Inventory.InventoryItem entityFromCmdletParam in entity)
			{
				ICollection<int> baselineIdsForEntity = GetBaselineIdsForEntity(_currentClient, entityFromCmdletParam);
				foreach (int baseline in baselineIdsForEntity)
				{
					if (!baselineIds.Contains(baseline))
					{
						baselineIds.Add(baseline);
					}
				}
			}
			ICollection<PatchBaseline> allBaselines = new List<PatchBaseline>();
			// Name or Id lookups are reduced to the baselines attached to the entities; without
			// either, the attached IDs are fetched directly.
			if (Name != null)
			{
				ICollection<PatchBaseline> baselinesByName = GetBaselinesByNameParameter();
				foreach (PatchBaseline baseline in baselinesByName)
				{
					if (baselineIds.Contains(baseline.Id))
					{
						allBaselines.Add(baseline);
					}
				}
			}
			else
			{
				if (Id != null)
				{
					ICollection<PatchBaseline> baselinesById = GetBaselinesByIdParameter();
					foreach (PatchBaseline baseline in baselinesById)
					{
						if (baselineIds.Contains(baseline.Id))
						{
							allBaselines.Add(baseline);
						}
					}
				}
				else
				{
					allBaselines = _currentClient.BaselineManager.GetPatchBaselines(baselineIds);
				}
			}
			// The entity-type filter runs before the target-type, content-type and extension
			// filter.
			allBaselines = FilterBaselinesByEntityTipe(entity, allBaselines);
			allBaselines = FilterBaselinesByTargetType(allBaselines);
			AddForIntersection(allBaselines);
		}
		private void AddForIntersection(ICollection<PatchBaseline> baselines)
		{
			// An empty collection sets the flag that skips the remaining steps and the output in
			// DoWorkVum.
			if (baselines.Count == 0)
			{
				_foundEmptyListToIntersect = true;
				return;
			}
			_baselinesToIntersect.Add(baselines);
		}

		#endregion
	}
}
