/*
 * Serves stat queries for one OM client. GetOMStat keeps only the requested keys that match the
 * resource's adapter and resource kinds, and fetches stats through ServerApi with one request per
 * batch of key names. ResourceStatsFactory then turns each returned Stat into one sample per
 * timestamp. The first GetOMStatKey overload lists attribute keys for each adapter kind and
 * resource kind that match. The resource overload adds the keys read from the resource's own
 * ResourceDto. Every public method is an iterator, so even the null argument checks run only when
 * enumeration starts, and server errors are rethrown through OmErrorService.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvteTo.VimAutomation.vROps.Interop.V1.Service;
using EvteTo.VimAutomation.vROps.Types.V1;
using EvteTo.VimAutomation.vROps.Impl.V1.Util;
using EvteTo.VimAutomation.vROps.Interop.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.VROps.Views;
using EvteTo.VimAutomation.vROps.Impl.V1.Service.OMResource;
using ImplCommonUtil = EvteTo.VimAutomation.vROps.Impl.V1.Util.CommonUtil;
using SdkCommonUtil = EvteTo.VimAutomation.Sdk.Util10.CommonUtil;

namespace EvteTo.VimAutomation.vROps.Impl.V1.Service
{
    /// <summary>
    /// <see cref="OMStatService"/> implementation.
    /// </summary>
    internal class OMStatServiceImpl : OMStatService
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OMStatServiceImpl"/> class.
        /// </summary>
        /// <param name="client">The client that will be used for requests.</param>
        internal OMStatServiceImpl(OMClientImpl client)
        {
            this._client = client;
        }

        /// <summary>
        /// The ServerApi is resolved through the client's connection service on every access and is
        /// not cached.
        /// </summary>
        internal ServerApi ServerApi
        {
            get { return this._client.ConnectionService.ViewClient.ServerApi; }
        }

        private readonly OMClientImpl _client;

        #region OMStatService implementation

        /// <see cref="OMStatService.GetOMStat"/>
        public IEnumerable<OMStatSample> GetOMStat(
            EvteTo.VimAutomation.vROps.Types.V1.OMResource resource,
            OMStatKey[] key,
            DateTime? from = null,
            DateTime? to = null,
            OMStatIntervalType? intervalType = null,
            int? intervalCount = null,
            OMStatRollupType? rollupType = null)
        {
            // Because GetOMStat is an iterator, this exception surfaces on the first MoveNext, not
            // at the call.
            if (resource == null)
            {
                throw new ArgumentNullException("resource");
            }

            // Fix up params.
            if (intervalType != null || intervalCount != null || rollupType != null)
            {
                // Once any aggregation option is given, the missing ones get defaults. For
                // example, passing only intervalCount=5 sends Minutes, 5 and Sum. When none is
                // given, all three stay null and are sent as null.
                intervalType = intervalType ?? OMStatIntervalType.Minutes;
                intervalCount = intervalCount ?? 1;
                rollupType = rollupType ?? OMStatRollupType.Sum;
            }

            // Keys for another adapter or resource kind are dropped silently, and a null key array
            // is treated as empty. When keys were given but none match, the block below is skipped
            // and the sequence ends with no server call.
            var ForResource = Array.FindAll(
                array: key ?? new OMStatKey[0],
                match: statKey => statKey.AdapterKind == resource.AdapterKind
                               && statKey.ResourceKind == resource.ResourceKind);

            // There are keys for this resource or no keys are requested.
            if (ForResource.HasValue() || key.IsEmpty())
            {
                // Single() throws unless exactly one resource comes back for the id, and the
                // samples refer to this re-fetched resource rather than to the argument.
                var statsFactory =
                    new ResourceStatsFactory(_client.OmResourceService.GetOMResource(new[] { resource.Id }).Single());

                // An empty ForResource leads to a single request that carries no key filter.
                foreach (var stat in
                    GetResourceStatsFromServer(
                        resource.Id, ForResource, from, to, intervalType, intervalCount, rollupType))
                {
                    // Each item here is a single Stat, so the CreateStats(Stat) overload runs.
                    foreach (var statSample in statsFactory.CreateStats(stat))
                    {
                        yield return statSample;
                    }
                }
            }
        }

        /// <summary>
        /// Get stats in batches in case the keys parameter was splitted in groups in order
        /// GET request to not to be too long.
        /// </summary>
        private IEnumerable<Stat> GetResourceStatsFromServer(
            string resourceId,
            OMStatKey[] keys,
            DateTime? from,
            DateTime? to,
            OMStatIntervalType? intervalType,
            int? intervalCount,
            OMStatRollupType? rollupType)
        {
            // A null keyGroup means the request is sent without stat keys, and it also ends the
            // do-while loop.
            string[] keyGroup = null;
            IEnumerator<string[]> keysEnumerator = null;

            if (keys.HasValue())
            {
                // Key names are grouped by GetStringsInBatches with a limit of 32768, and one
                // server request is sent per group.
                keysEnumerator = ImplCommonUtil.GetStringsInBatches(Array.ConvertAll(keys, key => key.Name),
                                        32768).GetEnumerator();
                // Moves the enumerator to the first group before the loop, so the first request
                // already carries it.
                keysEnumerator.MoveNext();
                keyGroup = keysEnumerator.Current;
            }

            do
            {
                ResourcesStats stats;

                try
                {
                    // A missing start time becomes UnixTime.MinDateTime, while a missing end time
                    // stays null. Enum names are upper-cased, for example Minutes becomes
                    // "MINUTES".
                    stats = ServerApi.GetStatsOfResources(
                        ImplCommonUtil.DateTimeToApiTime(from ?? UnixTime.MinDateTime),
                        null,
                        ImplCommonUtil.DateTimeToApiTime(to),
                        intervalCount,
                        intervalType == null ? null : intervalType.ToString().ToUpper(),
                        null,
                        new[] { resourceId },
                        rollupType == null ? null : rollupType.ToString().ToUpper(),
                        keyGroup);
                }
                catch (Exception ex)
                {
                    // Any failure is wrapped by OmErrorService under this error id and rethrown,
                    // which ends the enumeration.
                    throw _client.OmErrorService.ConvertException("OM_OMStatServiceImpl_GetOMStat_GetResourceStatsFromServer_Error", ex);
                }
                // Only the first entry is read because exactly one resource id was requested.
                if (stats.Statsofresource.HasValue() && stats.Statsofresource[0].Statlist != null)
                {
                    foreach (Stat stat in stats.Statsofresource[0].Statlist)
                    {
                        yield return stat;
                    }
                }

                if (keyGroup != null)
                {
                    // When the groups run out, keyGroup becomes null and the loop ends. With no
                    // keys, keyGroup was null from the start, so the body ran once.
                    keyGroup = keysEnumerator.MoveNext() ? keysEnumerator.Current : null;
                }
            } while (keyGroup != null);
        }

        /// <see cref="OMStatService.GetOMStatKey(string[], string[], string[])"/>
        public IEnumerable<OMStatKeyInterop> GetOMStatKey(string[] adapterKind, string[] resourceKind, string[] name)
        {
            // The patterns are built once and matched against each attribute key in the innermost
            // loop.
            List<System.Management.Automation.WildcardPattern> nameFilter = name.CreateMatcher();

            // Walks every matching adapter kind, then each of its matching resource kinds, then
            // each of their attributes, and yields one key per attribute whose key passes the name
            // filter.
            foreach (AdapterKind adapterKindItem in _client.OmAdapterService.GetAdapterKind(adapterKind))
            {
                foreach (ResourceKind resourceKindItem in _client.OmAdapterService.GetResourceKind(adapterKindItem, resourceKind))
                {
                    foreach (ResourceTypeAttribute resourceAttribute in _client.OmResourceService.GetResourceKindAttributes(resourceKindItem))
                    {
                        if (nameFilter.MatchAny(resourceAttribute.Key))
                        {
                            yield return new OMStatKeyImpl(_client.ConnectionService.ConnectionId,
                                                               adapterKindItem.Key,
                                                               resourceKindItem.Key,
                                                               resourceAttribute);
                        }
                    }
                }
            }
        }

        /// <see cref="OMStatService.GetOMStatKey(EvteTo.VimAutomation.vROps.Types.V1.OMResource, string[])"/>
        public IEnumerable<OMStatKeyInterop> GetOMStatKey(EvteTo.VimAutomation.vROps.Types.V1.OMResource resource, string[] name)
        {
            if (resource == null)
            {
                throw new ArgumentNullException("resource");
            }

            // Keys from the resource kind definition are yielded first and the resource's own stat
            // keys after them, and keys that appear in both are yielded twice.
            IEnumerable<OMStatKeyInterop> statKeys = this.GetOMStatKey(
                adapterKind: new[] { resource.AdapterKind },
                resourceKind: new[] { resource.ResourceKind },
                name: name);

            foreach (var statKey in statKeys)
            {
                yield return statKey;
            }

            string[] resourceStatKeys = new string[0];

            try
            {
                // A non-ResourceDto ExtensionData causes an InvalidCastException, which the catch
                // block converts like any other failure here.
                StatKeyList resourceStatKeysView = ((ResourceDto)resource.ExtensionData).GetStatKeys();
                if (resourceStatKeysView != null && resourceStatKeysView.Statkey.HasValue())
                {
                    // A null view or an empty Statkey list leaves resourceStatKeys empty, so this
                    // part adds nothing.
                    resourceStatKeys = Array.ConvertAll(resourceStatKeysView.Statkey, sk => sk.Key);
                }
            }
            catch (Exception ex)
            {
                throw _client.OmErrorService.ConvertException("OM_OMStatServiceImpl_GetOMStatKey_Instance_Error", ex);
            }

            List<System.Management.Automation.WildcardPattern> filter = name.CreateMatcher();

            foreach (string resourceStatKey in resourceStatKeys)
            {
                if (filter.MatchAny(resourceStatKey))
                {
                    yield return new OMStatKeyImpl(
                        _client.ConnectionService.ConnectionId,
                        resource.AdapterKind,
                        resource.ResourceKind,
                        resourceStatKey);
                }
            }
        }
        #endregion

        #region OMStatSample creation

        /// <summary>
        /// Converts server Stat objects into samples that all refer to the resource given at
        /// construction.
        /// </summary>
        private class ResourceStatsFactory
        {
            private readonly EvteTo.VimAutomation.vROps.Types.V1.OMResource _resource;

            internal ResourceStatsFactory(EvteTo.VimAutomation.vROps.Types.V1.OMResource resource)
            {
                this._resource = resource;
            }

            /// <summary>
            /// Creates OMStat per array with data for given resource. Only one OMStat per data type is allowed.
            /// </summary>
            /// <exception cref="OMException">on unexpected data.</exception>
            public IEnumerable<OMStatSample> CreateStats(Stat[] stats)
            {
                // A null array yields nothing rather than throwing.
                if (stats != null)
                {
                    foreach (var stat in stats)
                    {
                        foreach (var resourceStatSample in CreateStats(stat))
                        {
                            yield return resourceStatSample;
                        }
                    }
                }
            }

            /// <summary>
            /// Creates list of OMStatSamples per data sample collection point in given OMStat. Only one
            /// OMStatSample per data type (double, string) is allowed. Multiple samples share the same
            /// timestamp/key/rollup/interval.
            /// </summary>
            /// <param name="stat">Input OMStat.</param>
            /// <exception cref="OMException">On unexpected data received.</exception>
            public IEnumerable<OMStatSample> CreateStats(Stat stat)
            {
                if (stat == null)
                {
                    throw new ArgumentNullException("stat");
                }

                // Timestamps holds longs separated by single spaces, and long.Parse throws on any
                // other token. For example, Timestamps "1000 2000" gives two times.
                DateTime?[] times =
                    Array.ConvertAll(stat.Timestamps.Split(' '),
                        time => ImplCommonUtil.ApiTimeToLocalDateTime(long.Parse(time),
                                                                                   true));

                // Numeric Data takes precedence over string Values, and values are parsed with the
                // invariant culture so that "1.5" parses in any locale.
                if (!string.IsNullOrEmpty(stat.Data))
                {
                    // OMStat with double data.
                    double[] values = Array.ConvertAll(stat.Data.Split(' '),
                                                       p => Double.Parse(p, System.Globalization.CultureInfo.InvariantCulture));

                    // Value i is paired with timestamp i, so there must be at least as many
                    // timestamps as values. For example, Timestamps "t1 t2" with Data "1.5 2"
                    // gives two float samples, (t1, 1.5) and (t2, 2).
                    for (int i = 0; i < values.Length; ++i)
                    {
                        yield return
                            new OMStatFloatSampleImpl(
                                resource: this._resource,
                                time: times[i].Value,
                                key: stat.StatKey.Key,
                                rollupType: stat.RollUpType == null ? null : SdkCommonUtil.ConvertEnumNameBased<OMStatRollupType>(stat.RollUpType),
                                intervalType: stat.IntervalUnit.IntervalType == null ? null : SdkCommonUtil.ConvertEnumNameBased<OMStatIntervalType>(stat.IntervalUnit.IntervalType),
                                intervalCount: stat.IntervalUnit.IntervalType == null ? null : stat.IntervalUnit.Quantifier,
                                value: values[i],
                                extensionData: stat);
                    }
                }
                else
                {
                    if (!string.IsNullOrEmpty(stat.Values))
                    {
                        // OMStat with string data
                        string[] values = stat.Values.Split(' ');

                        // Pairs each string value with the timestamp at the same index, as in the
                        // numeric branch.
                        for (int i = 0; i < values.Length; ++i)
                        {
                            yield return
                                new OMStatStringSampleImpl(
                                    resource: this._resource,
                                    time: times[i].Value,
                                    key: stat.StatKey.Key,
                                    rollupType: stat.RollUpType == null ? null : SdkCommonUtil.ConvertEnumNameBased<OMStatRollupType>(stat.RollUpType),
                                    intervalType: stat.IntervalUnit.IntervalType == null ? null : SdkCommonUtil.ConvertEnumNameBased<OMStatIntervalType>(stat.IntervalUnit.IntervalType),
                                    intervalCount: stat.IntervalUnit.IntervalType == null ? null : stat.IntervalUnit.Quantifier,
                                    value: values[i],
                                    extensionData: stat);
                        }
                    }
                    else
                    {
                        // Raised when a Stat has neither numeric Data nor string Values, and it
                        // stops the whole enumeration.
                        throw new OMException("ResourceStatsFactory.CreateStats.UnknownStatReceived",
                            ErrorCategory.ConnectionError,
                            "Unknown statistic data received.", VimExceptionSeverity.Major,
                            stat);
                    }
                }
            }
        }
        #endregion
    }
}
