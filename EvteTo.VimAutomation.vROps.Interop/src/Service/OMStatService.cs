using System.Collections.Generic;
using EvteTo.VimAutomation.vROps.Types.V1;

namespace EvteTo.VimAutomation.vROps.Interop.V1.Service
{
   /// <summary>
   /// This interface contains services each of which is related to the query of statistic/metric keys and statistic/metric data values.
   /// </summary>
   public interface OMStatService
   {
      /// <summary>
      /// Gets statistics for a resource.
      /// </summary>
      /// <param name="resource">The resource index.</param>
      /// <param name="key">An array of resource key indexes for which to fetch data.</param>
      /// <param name="from">The start of the interval over which to fetch data.</param>
      /// <param name="to">The end of the interval over which to query data. If this parameter is not provided then a default of for the current timestamp is computed.</param>
      /// <param name="intervalType">The interval type over which to query data.</param>
      /// <param name="intervalCount">A count of the number of intervals over which to query for data.</param>
      /// <param name="rollupType">The rollup function used when the resource stat data source has a higher resolution than the interval requested.</param>
      /// <returns>Stat samples.</returns>
      IEnumerable<OMStatSample> GetOMStat(OMResource resource, OMStatKey[] key, System.DateTime? from, System.DateTime? to, OMStatIntervalType? intervalType, int? intervalCount, OMStatRollupType? rollupType);

      /// <summary>
      /// Get a list of resource key which belongs to the resource. If no resource found, return empty collection
      /// </summary>
      /// <param name="adapterKind">list of resource adaptor kind</param>
      /// <param name="resourceKind">list of resource kind</param>
      /// <param name="name">list of optional stat key name parameter, if not defined, the result will not filter stat key by name</param>
      /// <returns>list of stat key. This could be an empty list if no resource matches</returns>
      IEnumerable<OMStatKeyInterop> GetOMStatKey(string[] adapterKind, string[] resourceKind, string[] name);

      /// <summary>
      /// Get a list of resource key which is key of a given resource. If no resource found or no stat key found for a resource, return empty collection
      /// </summary>
      /// <param name="resource">a given resource</param>
      /// <param name="name">list of optional stat key name parameter, if not defined, the result will not filter stat key by name </param>
      IEnumerable<OMStatKeyInterop> GetOMStatKey(OMResource resource, string[] name);
   }
}
