/*
 * Implements a baseline query cmdlet that writes baselines from one VUM client, narrowed by name
 * patterns, numeric ids, and the target, content and baseline type arrays. DoWorkVum runs once per
 * client. Without entities it takes the name, id or full server list, applies the type filter and
 * writes the result. With entities it unions the baseline ids linked to each entity, restricts
 * that union by name or id, then by entity kind and type, and hands the result to a list of
 * collections to intersect. An empty result sets a flag that suppresses all output, and DoWorkVum
 * resets the client and these two fields before any helper reads them.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;
using System.Resources;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.Inventory;
using EvteTo.VimAutomation.Sdk.Interop.V1.Validation;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.ViCore.Impl.V1;
using EvteTo.VimAutomation.ViCore.Impl.V1.Task;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Util10Ps;
using EvteTo.VimAutomation.ViCore.Util10Ps.Commands;
using EvteTo.VimAutomation.ViCore.Util10Ps.PipelineInput;
using EvteTo.VumAutomation.Interop;
using EvteTo.VumAutomation.Interop.V1;
using EvteTo.VumAutomation.Types;
using EvteTo.VumAutomation.Types.ComponentObjects;
using EvteTo.VumAutomation.Types.Helpers;
using EvteTo.VumAutomation.Types.Impl;
using EvteTo.VumAutomation.Types.ServiceInterfaces;
using EvteTo.VumAutomation.Types.VumObjectHandling;
using EvteTo.VumAutomation.Utils;
using EvteTo.VumAutomation.Resources;

namespace EvteTo.VumAutomation.Commands
{
   /// <summary>
   /// <para>Gets the predefined baselines by specifying criteria.</para>
   /// <para>
   /// In order to specify more criteria at once, all parameters which take list
   /// of values (separated by comma) are in fact OR-concatenated.
   /// </para>
   /// <para>
   /// Therefore, the more filter criteria specified,
   /// the bigger the list of potential matches.
   /// In this way the filters act as more opportunities to find a match.
   /// </para>
   /// <para>
   /// For instance:<br/>
   /// <c>Get-Baseline -Name Critical*,Security</c><br/>
   /// would return the union (OR concatenation) of the 2 filter-sets:<br/>
   /// 1. Baselines that determine critical patches, and<br/>
   /// 2. Baselines which contain the 'Security' string.
   /// </para>
   /// <para>
   /// On the other hand the parameter sets act like restrictions.
   /// Therefore, the more filter parameter sets specified,
   /// the smaller the potential list of matches.
   /// </para>
   /// <para>
   /// In other words, specifying Name, Id, and Type means: <br/>
   /// find baselines that are [named like ...] <b>AND</b>
   /// [identified by ...] <b>AND</b> [of baseline type ...]
   /// </para>
   /// </summary>
   [Cmdlet("Get", "Baseline",
      DefaultParameterSetName = BASELINE_BY_SERVER_SET
   )]
   public class GetBaseline : GetBaselineBaseCmdlet
   {
      public GetBaseline()
      {
         _opName = StringResources.GetBaseline_OperationName;
      }

      #region Parameters
      /// <summary>
      /// Each of the three type parameters lists allowed values, and a null array means that
      /// dimension is not filtered at all; see FilterBaselinesByType.
      /// </summary>
      [Parameter]
      public BaselineTargetType[] TargetType
      {
         get { return _targetType; }
         set { _targetType = value; }
      }

      [Parameter]
      public BaselineType[] BaselineType
      {
         get { return _baselineType; }
         set { _baselineType = value; }
      }

      [Parameter]
      public BaselineContentType[] BaselineContentType
      {
         get { return _baselineContentType; }
         set { _baselineContentType = value; }
      }
      #endregion

      #region Implementation part

      protected override List<TaskInterop> DoWorkVum(IVumClient client, List<VIObjectCoreInterop> moList)
      {
         // Stored so the private helpers, which take no client argument, query the same server as
         // this call.
         _currentClient = client;

         try
         {
            // Skip the cmdlet if empty array is specified for Id
            if (IsIdSpecified() && Id.Length == 0)
            {
               // An Id array of length zero can match no baseline, so the call ends here with no
               // output and no errors; a null Id never reaches this branch.
               return null;
            }

            IList<InventoryItem> entity;
            // Keeps only the pipeline objects that are InventoryItem; a null moList gives an empty
            // list.
            ExtractEntity(moList, out entity);

            // Reset on every call so collected lists and the empty flag from a previous client do
            // not carry into this one.
            _baselinesToIntersect = new List<ICollection<Baseline>>();
            _foundEmptyListToIntersect = false;

            // Without entities the intersection path is bypassed and the filtered list is written
            // directly; the second WriteObject argument enumerates the collection so each baseline
            // goes out as a single item.
            if (!IsEntitySpecified())
            {
               var result = GetAllBaselines();
               WriteObject(result, true);

               return null;
            }

            if (entity.Count > 0 && !_foundEmptyListToIntersect)
            {
               GetBaselinesByEntity(entity);
            }

            // If any collected list was empty the intersection would be empty too, so nothing is
            // written, not even an empty collection.
            if (!_foundEmptyListToIntersect)
            {
               var result = IntersectBaselineLists(_baselinesToIntersect);
               WriteObject(result, true);
            }
         }
         catch (VimException vimException)
         {
            // Errors are written as non-terminating so other input keeps being processed;
            // non-VimException errors are tagged with the client's connection id.
            MessageHelper.WriteNonTerminatingError(vimException);
         }
         catch (Exception e)
         {
            MessageHelper.WriteNonTerminatingError(e, client.ConnectionId);
         }

         // No task objects are produced; results go to the pipeline instead.
         return null;
      }

      /// <summary>
      /// Returns Baselines that filter parameters specify.
      /// </summary>
      private ICollection<Baseline> GetAllBaselines()
      {
         ICollection<Baseline> result;

         // Name takes precedence: when both Name and Id are given, the name path also applies the
         // Id filter, so the result is baselines matching a name pattern AND having a listed id.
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
            result = _currentClient.BaselineManager.GetBaselines();
         }

         // Type filtering is applied last, whichever of the three sources produced the list.
         result = FilterBaselinesByType(result);
         return result;
      }

      private ICollection<Baseline> GetBaselinesByNameParameter()
      {
         // Stays empty when no name matches, so the server is never asked for baselines with an
         // empty id list.
         ICollection<Baseline> result = new List<Baseline>();

         ICollection<int> allBaselineIds;
         // allBaselineIds receives every id on the server, used below to report requested ids that
         // do not exist at all.
         ICollection<int> baselineIds = GetBaselineIdsByNameParameter(
            _currentClient,
            out allBaselineIds
         );
         if (baselineIds.Count > 0)
         {
            // Example: names match ids {2,5,9} and Id = {5,11}; the result is the baseline with id
            // 5, and id 11 is reported as not found if no baseline on the server has it.
            if (Id != null)
            {
               result = GetBaselineByIdParamtereAndAlreadyFilteredIds(
                  baselineIds,
                  allBaselineIds
               );
            }
            else
            {
               result = _currentClient.BaselineManager.GetBaselines(baselineIds);
            }
         }

         return result;
      }

      /// <summary>
      /// This method is provided to avoid performing unnecessary duplicate 
      /// checks when the filtering is done where all names are also filtered.
      /// </summary>
      private ICollection<Baseline> GetBaselineByIdParamtereAndAlreadyFilteredIds(
         ICollection<int> baselineIds,
         ICollection<int> allBaselineIds)
      {
         ICollection<Baseline> result = new List<Baseline>();

         ICollection<int> finalIds = baselineIds;

         if (Id != null)
         {
            // Missing ids are checked against all server ids, not the name-filtered ones, so an id
            // that exists but fails the name filter is dropped without an error.
            ReportErrorIfNotFoundBaselineById(allBaselineIds, _currentClient);
            finalIds = ListUtils.Intersect(finalIds, Id);
         }

         if (finalIds.Count > 0)
         {
            result = _currentClient.BaselineManager.GetBaselines(finalIds);
         }

         return result;
      }

      private ICollection<Baseline> GetBaselinesByIdParameter()
      {
         var result = _currentClient.BaselineManager.GetBaselines(Id);
         // Unknown ids are found by comparing each requested id with the baselines actually
         // returned.
         ReportErrorIfNotFoundBaselineById(result, _currentClient);
         return result;
      }

      private void GetBaselinesByEntity(IList<InventoryItem> entity)
      {
         // Union of baseline ids linked to any of the entities; duplicates are removed by a linear
         // Contains check, so the cost grows with the square of the id count.
         var union = new List<int>();

         foreach (var item in entity)
         {
            // An entity whose lookup fails contributes no ids, because GetBaselineIdsForEntity
            // writes the error and returns an empty list.
            var entityBaselineIds = GetBaselineIdsForEntity(_currentClient, item);
            foreach (var id in entityBaselineIds)
            {
               if (!union.Contains(id))
               {
                  union.Add(id);
               }
            }
         }

         ICollection<Baseline> result = new List<Baseline>();

         // The name or id result is fetched from the whole server and then cut down to the entity
         // union, so a name or id that exists but is not linked to the entities is dropped without
         // a not-found error.
         if (Name != null)
         {
            var allBaselinesByName = GetBaselinesByNameParameter();
            foreach (var baseline in allBaselinesByName)
            {
               if (union.Contains(baseline.Id))
               {
                  result.Add(baseline);
               }
            }
         }
         else if (Id != null)
         {
            var allBaselines = GetBaselinesByIdParameter();
            foreach (var baseline in allBaselines)
            {
               if (union.Contains(baseline.Id))
               {
                  result.Add(baseline);
               }
            }
         }
         else
         {
            // With no name or id filter, exactly the baselines in the union are requested.
            result = _currentClient.BaselineManager.GetBaselines(union);
         }

         result = FilterBaselinesByEntityTipe(
            Entity,
            result
         );

         result = FilterBaselinesByType(result);
         
         // The result becomes one of the collections DoWorkVum intersects.
         AddForIntersection(result);
      }


      private void AddForIntersection(ICollection<Baseline> baselines)
      {
         // An empty list forces an empty intersection, so instead of storing it the flag is set
         // and DoWorkVum skips output.
         if (baselines.Count == 0)
         {
            _foundEmptyListToIntersect = true;
            return;
         }

         _baselinesToIntersect.Add(baselines);
      }

      private static void ExtractEntity(IEnumerable<VIObjectCoreInterop> moList,
                                        out IList<InventoryItem> entity)
      {
         entity = new List<InventoryItem>();
         if (moList != null)
         {
            foreach (VIObjectCoreInterop vimObject in moList)
            {
               var inventoryItem = vimObject as InventoryItem;
               if (inventoryItem != null)
               {
                  entity.Add(inventoryItem);
               }
            }
         }
      }

      private ICollection<Baseline> FilterBaselinesByType(ICollection<Baseline> baselines)
      {
         // With no type parameter bound, the same collection instance is returned unchanged.
         if (_targetType == null && _baselineContentType == null && _baselineType == null)
         {
            return baselines;
         }

         IList<Baseline> result = new List<Baseline>();

         // filtering of equal
         foreach (var baseline in baselines)
         {
            // Values inside one array are alternatives, while all three arrays must pass; e.g.
            // TargetType = {Host} with the other two null keeps every Host baseline whatever its
            // content or baseline type.
            if (_targetType == null ||
                Array.IndexOf(_targetType, baseline.TargetType) != -1)
            {
               if (_baselineContentType == null ||
                   Array.IndexOf(_baselineContentType,  baseline.BaselineContentType) != -1)
               {
                    if (_baselineType == null ||
                       Array.IndexOf(_baselineType, baseline.BaselineType) != -1)
                    {
                       result.Add(baseline);
                    }
               }
            }
         }

         return result;
      }

      #endregion

      #region Fields

      private BaselineTargetType[] _targetType;
      private BaselineType[] _baselineType;
      private BaselineContentType[] _baselineContentType;

      private IVumClient _currentClient;
      /// <summary>
      /// Filtered baseline lists collected for intersection; rebuilt on each DoWorkVum call.
      /// </summary>
      private ICollection<ICollection<Baseline>> _baselinesToIntersect;
      /// <summary>
      /// Set when any collected list is empty, which means the final answer is empty.
      /// </summary>
      private bool _foundEmptyListToIntersect;
      #endregion
   }
}
