/*
 * Holds the parameters and lookups shared by the baseline query cmdlets. Name, Id, Entity, Server,
 * Inherit and Recurse are bound here, and Entity is converted into the object list handed on to
 * DoWorkVum. The helpers resolve name patterns and ids against the id-to-name map from the
 * client's BaselineManager, fetch the ids linked to one entity, and filter and intersect baseline
 * collections. Each literal name, id or entity lookup that finds nothing is written as a
 * non-terminating ObjectNotFound error, so a query still returns what it did find.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;
using System.Resources;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.Inventory;
using EvteTo.VimAutomation.Sdk.Interop.V1.Validation;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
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
using VimErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;

namespace EvteTo.VumAutomation.Commands
{
   /// <summary>
   /// Base class for both GetBaseline and GetBaselineGroup
   /// cmdlets.
   /// </summary>
   public abstract class GetBaselineBaseCmdlet : VumBaseCmdlet
   {
      /// <summary>
      /// Parameter set that Server, Entity, Inherit and Recurse belong to; GetBaseline uses it as
      /// its default set.
      /// </summary>
      protected const string BASELINE_BY_SERVER_SET = "BaselinesByServerSet";

      #region Parameters
      /// <summary>
      /// ConnectionListFromParameter turns this array into the connections to query.
      /// </summary>
      [Parameter(ValueFromPipeline = true, ParameterSetName = BASELINE_BY_SERVER_SET)]
      [ObnArgumentTransformation(typeof(VIServer))]
      public VIServer[] Server
      {
         get { return _servers; }
         set { _servers = value; }
      }

      [Parameter(Position = 0)]
      public string[] Name
      {
         get { return _name; }
         // The getter stays null until the parameter is bound, so Name != null means -Name was
         // given; binding null or an empty array stores the single pattern "*", which matches
         // every baseline.
         set
         {
            // don't return null string []
            if (value == null || value.Length == 0)
            {
               value = new string[] {"*"};
            }
            _name = value;
         }
      }

      /// <summary>
      /// A null array disables id filtering, while an empty array still counts as given (see
      /// IsIdSpecified).
      /// </summary>
      [Parameter]
      public int[] Id
      {
         get { return _id; }
         set { _id = value; }
      }

      /// <summary>
      /// Accepts objects or names of the listed inventory types; GetMoListFromCmdletParameter
      /// converts the array into the object list.
      /// </summary>
      [Parameter(ValueFromPipeline = true, ParameterSetName = BASELINE_BY_SERVER_SET)]
      [ValidateNotNullOrEmpty]
      [ObnArgumentTransformation(
         new Type[]
            {
               typeof (VirtualMachine),
               typeof (Template),
               typeof (VMHost),
               typeof (Cluster),
               typeof (Datacenter),
               typeof (Folder),
               typeof (VApp)
            },
         Critical = true
         )]
      public InventoryItem[] Entity
      {
         get { return _entity; }
         set { _entity = value; }
      }

      /// <summary>
      /// Inherit and Recurse are passed unchanged to BaselineManager.GetBaselineIdsForEntity for
      /// each entity.
      /// </summary>
      [Parameter(ParameterSetName = BASELINE_BY_SERVER_SET)]
      public SwitchParameter Inherit
      {
         get { return _inherit; }
         set { _inherit = value; }
      }

      [Parameter(ParameterSetName = BASELINE_BY_SERVER_SET)]
      public SwitchParameter Recurse
      {
         get { return _recurse; }
         set { _recurse = value; }
      }
      #endregion

      #region Parts with logic

      /// <summary>
      /// GetBaseline doesn't make affective operations,
      /// therefore affected objects are irrelevant.
      /// </summary>
      protected override Type[] AffectedObjectTypes
      {
         get { return null; }
      }

      public override List<VIConnection> ConnectionListFromParameter
      {
         get { return EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet.GetConnectionListFromParameter(Server); }
      }

      /// <summary>
      /// BaselineManager.QueryAssociatedBaselines takes 
      /// VIM type ManagedEntity, which we can easily get from the
      /// input types: VirtualMachine, VAppImpl, Folder, Datacenter, VMHost and ClusterComputeResource.
      /// </summary>
      protected override void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList,
                                                           out string parameterName,
                                                           out bool isServerParameterObnOnly)
      {
         // A null Entity yields a null list and a null parameter name; otherwise the items are
         // converted with MoHelper.ConvertToVersion under the parameter name "Entity".
         if (Entity == null)
         {
            moList = null;
            parameterName = null;
         }
         else
         {
            moList = MoHelper.ConvertToVersion<VIObjectCoreInterop>(_entity);
            parameterName = "Entity";
         }
         isServerParameterObnOnly = false;
      }


      /// <summary>
      /// IsSpecified extension method can also be used, bit in
      /// this way the Name parameter must be defined previously.
      /// </summary>
      protected bool IsIdSpecified()
      {
         return Id != null;
      }

      protected bool IsEntitySpecified()
      {
         // An empty array counts as not specified, unlike Id, so GetBaseline treats it as if no
         // entity filter was given.
         return Entity != null && (Entity.Length > 0);
      }
      #endregion

      protected GetBaselineBaseCmdlet()
      {
      }

      #region IComparer

      protected static string GetBaselineName<T>(T baseline)
         where T : Baseline
      {
         // Passed as the property delegate so pattern matching compares baseline names.
         return baseline.Name;
      }

      protected static ICollection<T> IntersectBaselineLists<T>(ICollection<ICollection<T>> toIntersect)
         where T : Baseline
      {
         // Elements are compared with BaselineEqualityComparer<T> when ListUtils.IntersectAll
         // combines the collections.
         var baselineComparer = new BaselineEqualityComparer<T>();
         ICollection<T> intersectionResult = ListUtils.IntersectAll(toIntersect, baselineComparer);
         return intersectionResult;
      }

      #endregion

      #region Misc helper methods

      /// <summary>
      /// Intersection is a subset of a set -> it shouldn't be bigger
      /// than any of the sets. Therefore asymptotically the approach is O(n).
      /// </summary>
      protected IList<T> FilterBaselinesByIds<T>(IEnumerable<T> baselines)
         where T : Baseline
      {
         // Requires Id to be non-null, since Array.Exists throws ArgumentNullException on a null
         // array. Example: Id = {3,7} and baselines with ids 1, 3, 5 give only the baseline with
         // id 3; input order is kept.
         IList<T> result = new List<T>();
         foreach (var baseline in baselines)
         {
            if (Array.Exists(Id, (id) => baseline.Id == id))
            {
               result.Add(baseline);
            }
         }

         return result;
      }

      protected ICollection<T> FilterBaselinesByNameAndId<T>(ICollection<T> baselines)
         where T : Baseline
      {
         // Name and Id restrictions are applied one after the other, so a baseline must pass both.
         if (Name != null)
         {
            baselines = GetMatchingObjects(baselines, Name, GetBaselineName);
         }
         if (Id != null)
         {
            baselines = FilterBaselinesByIds(baselines);
         }
         return baselines;
      }

      protected ICollection<int> GetBaselineIdsForEntity(IVumClient client, InventoryItem entity)
      {
         ICollection<int> result = new List<int>();

         try
         {
            result = client.BaselineManager.GetBaselineIdsForEntity(
               entity,
               Inherit,
               Recurse
               );
         }
         catch (Exception)
         {
            // Any failure of the lookup, whatever its cause, becomes an ObjectNotFound
            // non-terminating error naming the entity, and the empty list is returned so the
            // caller goes on with the remaining entities.
            string message = string.Format(
               StringResources.GetBaseline_BaselinesForEntityNotFound,
               entity.Name);

            VimException vimException = new VimException(
               "ObjectNotFound",
               VimErrorCategory.ObjectNotFound,
               message,
               VimExceptionSeverity.NonTerminatingError
               );

            MessageHelper.WriteNonTerminatingError(vimException);
         }

         return result;
      }

      protected override IList<T> GetMatchingObjects<T>(IEnumerable<T> objects,
                                                        IEnumerable<string> stringPatterns,
                                                        GetPropertyDelegate<T> propertyRetriever)
      {
         IList<T> result;

         // The test is on the Name parameter, not on stringPatterns: when Name is unbound every
         // object is copied into a new list unfiltered.
         if (Name != null)
         {
            result = base.GetMatchingObjects(objects, stringPatterns, propertyRetriever);
         }
         else
         {
            result = new List<T>();
            foreach (T obj in objects)
            {
               result.Add(obj);
            }
         }

         return result;
      }

      /// <summary>
      /// In VUM all names must be unique (both for patches and baselines),
      /// therefore only one matching name is expected.
      /// </summary>
      /// <returns>Ids of the baselines, whose names match the <c>searchPattern</c></returns>
      protected ICollection<int> GetBaselineIdsByNameParameter(IVumClient client,
                                                               out ICollection<int> allBaselineIds)
      {
         // One server call returns every baseline id with its name; both the pattern matching and
         // the returned ids come from this map.
         IDictionary<int, string> baselineNamesAndIds = client.BaselineManager.GetBaselineNamesAndIds();

         IList<string> matchingNames = GetMatchingStrings(baselineNamesAndIds.Values, Name);

         foreach (var namePattern in Name)
         {
            // Only patterns without wildcard characters are checked for misses; a wildcard pattern
            // that matches nothing is ignored silently.
            if (!WildcardPattern.ContainsWildcardCharacters(namePattern))
            {
               var wildcardPattern = new WildcardPattern(namePattern,
                                                         WildcardOptions.CultureInvariant | WildcardOptions.IgnoreCase);
               // found starts true and is cleared once a matched name fits the literal pattern,
               // case-insensitively; if it is still true, an error naming the pattern and server
               // address is written. Example: Name = {"Security", "Crit*"} with no baseline named
               // Security reports only Security.
               bool found = true;
               foreach (string matchingName in matchingNames)
               {
                  if (wildcardPattern.IsMatch(matchingName))
                  {
                     found = false;
                     break;
                  }
               }

               if (found)
               {
                  string message = String.Format(
                     StringResources.Baseline_NotFoundByName,
                     namePattern,
                     client.VimClient.ConnectivityService.ServerAddress);

                  VimException vimException = new VimException(
                     "ObjectNotFoundByName",
                     VimErrorCategory.ObjectNotFound,
                     message,
                     VimExceptionSeverity.NonTerminatingError
                     );

                  MessageHelper.WriteNonTerminatingError(vimException);
               }
            }
         }

         List<int> result = new List<int>();

         // ICollection<string>.Contains -> case-sensitive bu default.
         foreach (KeyValuePair<int, string> idNameKeyValue in baselineNamesAndIds)
         {
            if (matchingNames.Contains(idNameKeyValue.Value))
            {
               result.Add(idNameKeyValue.Key);
            }
         }

         // Returned through the out parameter so callers can tell an id missing from the server
         // from one that only failed the name filter.
         allBaselineIds = baselineNamesAndIds.Keys;
         return result;
      }

      protected void ReportErrorIfNotFoundBaselineById<T>(ICollection<T> baselines, IVumClient client)
         where T : Baseline
      {
         // Requires Id to be non-null; each requested id is searched linearly in baselines, so the
         // cost is ids times baselines, and every absent id gets its own error.
         foreach (int id in Id)
         {
            bool baselineWithIdIsFound = false;
            foreach (T baseline in baselines)
            {
               if (baseline.Id == id)
               {
                  baselineWithIdIsFound = true;
                  break;
               }
            }

            if (!baselineWithIdIsFound)
            {
               string message = string.Format(
                  StringResources.Baseline_NotFoundById,
                  id,
                  client.VimClient.ConnectivityService.ServerAddress
                  );

               VimException vimException = new VimException(
                  "ObjectNotFoundById",
                  VimErrorCategory.ObjectNotFound,
                  message,
                  VimExceptionSeverity.NonTerminatingError
                  );

               MessageHelper.WriteNonTerminatingError(vimException);
            }
         }
      }

      protected void ReportErrorIfNotFoundBaselineById(ICollection<int> allBaselineIds, IVumClient client)
      {
         // Unlike the generic overload, this one checks Id itself and compares against plain ids;
         // GetBaseline passes every id on the server here.
         if (Id != null)
         {
            foreach (int id in Id)
            {
               if (!allBaselineIds.Contains(id))
               {
                  string message = string.Format(
                     StringResources.Baseline_NotFoundById,
                     id,
                     client.VimClient.ConnectivityService.ServerAddress
                     );

                  VimException vimException = new VimException(
                     "ObjectNotFoundById",
                     VimErrorCategory.ObjectNotFound,
                     message,
                     VimExceptionSeverity.NonTerminatingError
                     );

                  MessageHelper.WriteNonTerminatingError(vimException);
               }
            }
         }
      }
      #endregion

      #region Fields

      private VIServer[] _servers;
      private string[] _name; // wildcard pattern, if chosen default value
      private int[] _id; 
      private InventoryItem[] _entity;
      private bool _inherit;
      private bool _recurse;
      #endregion
   }
}
