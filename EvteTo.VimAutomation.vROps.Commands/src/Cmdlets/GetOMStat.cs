/*
 * Implements Get-OMStat, which retrieves stat samples for OM resources, optionally narrowed by
 * stat keys, a time range and an interval and rollup setting. Optional values are kept in nullable
 * fields so an omitted parameter can be told apart from one given with its default value. The
 * validation hook requires IntervalType, IntervalCount and RollupType to be given together or not
 * at all. GetMoListFromCmdletParameter hands Resource to the base class. CreateWorker passes the
 * nullable fields, not the public properties, into GetOMStatWorker, whose DoWork queries each
 * resource and writes every sample.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using EvteTo.VimAutomation.vROps.Commands.Util;
using EvteTo.VimAutomation.vROps.Interop.V1;
using EvteTo.VimAutomation.vROps.Interop.V1.Cmdlet;
using EvteTo.VimAutomation.vROps.Types.V1;

namespace EvteTo.VimAutomation.vROps.Commands.Cmdlets
{
    /// <summary>
    /// Gets the stats of the provided resource.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "OMStat")]
    [OutputType(typeof(OMStatSample))]
    public class GetOMStat : BaseCmdlet, BaseCmdlet.ParallelConnectionExecutor
    {
        #region Parameters

        /// <summary>
        /// Null means the parameter was not supplied. The public getters substitute
        /// DateTime.MinValue, 0 or the enum default, but the worker receives these fields, so it
        /// still sees null.
        /// </summary>
        private OMStatRollupType? _rollupType;
        private OMStatIntervalType? _intervalType;
        private int? _intervalCount;
        private DateTime? _to;
        private DateTime? _from;

        [Parameter(Position = 0, Mandatory = true, ValueFromPipeline= true)]
        [ViParameter(Mandatory = true)]
        [ObnArgumentTransformation(typeof(OMResource), Critical=true)]
        public OMResource[] Resource
        {
            get; set;
        }

        [Parameter]
        [ObnArgumentTransformation(typeof(OMStatKey), Critical = true, ContextPrincipalName = "Resource", ContextOptional = false)]
        [Alias("Stat")]
        public OMStatKey[] Key
        {
            get; set;
        }
        
        [Parameter]
        [Alias("Start")]
        public DateTime From
        {
            get
            {
                // For example, an omitted From reads back as DateTime.MinValue here, yet
                // CreateWorker passes _from as null.
                return _from ?? DateTime.MinValue;
            }
            set
            {
                _from = value;
            }
        }

        [Parameter]
        [Alias("Finish")]
        public DateTime To
        {
            get
            {
                return _to ?? DateTime.MinValue;
            }
            set
            {
                _to = value;
            }
        }

        [Parameter]
        public OMStatIntervalType IntervalType
        {
            get
            {
                return _intervalType ?? default(OMStatIntervalType);
            }
            set
            {
                _intervalType = value;
            }
        }

        [Parameter]
        public int IntervalCount
        {
            get
            {
                return _intervalCount ?? 0;
            }
            set
            {
                _intervalCount = value;
            }
        }

        [Parameter]
        public OMStatRollupType RollupType
        {
            get
            {
                return _rollupType ?? default(OMStatRollupType);
            }
            set
            {
                _rollupType = value;
            }
        }

        [Parameter]
        [ObnArgumentTransformation(typeof(OMServer), Critical = true)]
        public OMServer[] Server
        {
            get; set;
        }
        
        #endregion

        #region Overrides

        protected override void TryValidateParameterList_OnBeginProcessing()
        {
            // If one of the optional parameters (IntervalType, IntervalCount or RollupType) is provided,
            // all of them must be provided.
            if (_intervalType != null || _intervalCount != null || _rollupType != null)
            {
                if (_intervalType == null || _intervalCount == null || _rollupType == null)
                {
                    throw new ArgumentException("If any of the parameters IntervalType, IntervalCount, or RollupType is specified - all of them must be specified.");
                }
            }
        }

        protected override void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
        {
            // The resources are converted into the base class's object list under the name
            // "Resource", with isServerParameterObnOnly set to true.
            moList = MoHelper.ConvertToVersion<VIObjectCoreInterop>(Resource);
            parameterName = "Resource";
            isServerParameterObnOnly = true;
        }

        public void WriteOutput(object obj)
        {
            WriteObject(obj, true);
        }

        public CmdletWorker CreateWorker(ThreadSafeList outputSink, string connectionId, List<VIObjectCoreInterop> moList)
        {
            // The worker gets the nullable fields rather than the defaulted properties, together
            // with Key as bound.
            return new GetOMStatWorker(
                outputSink, connectionId, 
                moList.DowncastList<VIObjectCoreInterop, VIObjectCoreInterop>(),
                _intervalCount, Key, _to, _rollupType, _intervalType, _from);
        }

        #endregion

        #region Worker

        public class GetOMStatWorker : OMCmdletWorker
        {
            private readonly int? _intervalCount;
            private readonly OMStatKey[] _key;
            private readonly DateTime? _to;
            private readonly OMStatRollupType? _rollupType;
            private readonly OMStatIntervalType? _intervalType;
            private readonly DateTime? _from;

            public string ParameterSetName { get; set; }

            public GetOMStatWorker(ThreadSafeList outputSink, string connectionId, List<VIObjectCoreInterop> moList, int? intervalCount, OMStatKey[] key, DateTime? to, OMStatRollupType? rollupType, OMStatIntervalType? intervalType, DateTime? from)
                : base(outputSink, connectionId, moList)
            {
                _intervalCount = intervalCount;
                _key = key;
                _to = to;
                _rollupType = rollupType;
                _intervalType = intervalType;
                _from = from;
            }

            /// <summary>
            /// Each resource is queried with the same key, time and interval arguments, and null is
            /// returned because no tasks are produced.
            /// </summary>
            protected override List<TaskInterop> DoWork(List<OMObjectCoreInterop> moList)
            {
                try
                {
                    foreach (var moObj in moList)
                    {
                        // The direct cast throws InvalidCastException, not VimException, if an
                        // item is not an OMResource.
                        var resource = (OMResource) moObj;
                        // This per-resource try lets a VimException for one resource be reported
                        // while the loop continues with the next one.
                        try
                        {
                            // Every returned sample is written on its own.
                            foreach (var sample in Client.OmStatService.GetOMStat(resource, _key, _from, _to, _intervalType, _intervalCount, _rollupType))
                            {
                                WriteOutput(sample);
                            }
                        }
                        catch (VimException ex)
                        {
                            CoreServiceFactory.CoreService.ErrorService.ProcessError(ex);
                        }
                    }
                    
                }
                catch (VimException vimException)
                {
                    // This outer handler covers a VimException raised outside the per-resource
                    // call, such as while enumerating moList.
                    CoreServiceFactory.CoreService.ErrorService.ProcessError(vimException);
                }
                return null;
            }
        }

        #endregion
    }
}
