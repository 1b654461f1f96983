/*
 * Implements Get-OMStatKey, which lists stat keys either for given resources (InstanceMetrics set)
 * or for adapter and resource kinds (Default set), with Name as an optional filter in both.
 * GetMoListFromCmdletParameter hands Resource to the base class only when it has a value, and
 * CreateWorker builds a GetOMStatKeyWorker from the current filters. The worker chooses its mode
 * from whether it received objects, not from the cmdlet's parameter set. After processing, the
 * name and kind filters are passed to the output helper's not-found reporting.
 */
using System.Collections.Generic;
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
    /// Gets the metric list for the provided resource type.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "OMStatKey", DefaultParameterSetName = DefaultParamSet)]
    [OutputType(typeof(OMStatKey))]
    public class GetOMStatKey : BaseCmdlet, BaseCmdlet.ParallelConnectionExecutor
    {
        #region Parameters
        
        /// <summary>
        /// Default is the cmdlet's default set, so a call with no parameters lists keys using only
        /// the null kind and name filters.
        /// </summary>
        private const string DefaultParamSet = "Default";
        private const string InstanceParamSet = "InstanceMetrics";

        /// <summary>
        /// Name has no parameter set, so it applies to both the kind query and the per-resource
        /// query.
        /// </summary>
        [Parameter(Position = 0)]
        public string[] Name
        {
            get; set;
        }

        [Parameter(ParameterSetName = DefaultParamSet)]
        public string[] ResourceKind
        {
            get; set;
        }

        [Parameter(ParameterSetName = DefaultParamSet)]
        public string[] AdapterKind
        {
            get; set;
        }

        /// <summary>
        /// Resource is mandatory only in InstanceMetrics, and being bound is what moves a call into
        /// that set.
        /// </summary>
        [Parameter(ParameterSetName = InstanceParamSet, Mandatory = true, ValueFromPipeline = true)]
        [ViParameter(Mandatory = true)]
        [ObnArgumentTransformation(typeof(OMResource))]
        public OMResource[] Resource
        {
            get; set;
        }

        [Parameter]
        [ObnArgumentTransformation(typeof(OMServer), Critical = true)]
        public OMServer[] Server
        {
            get; set;
        }

        #endregion

        #region Overrides

        public void WriteOutput(object obj)
        {
            WriteObject(obj, true);
        }

        protected override void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
        {
            // With Resource, the base class gets the resources under the name "Resource"; without
            // it, the list is null and the name empty.
            if (Resource.HasValue())
            {
                moList = MoHelper.ConvertToVersion<VIObjectCoreInterop>(Resource);
                parameterName = "Resource";
                isServerParameterObnOnly = true;
            }
            else
            {
                moList = null;
                parameterName = "";
                isServerParameterObnOnly = true;
            }
        }

        protected override void EndProcessingErrorHandled()
        {
            // Name is checked without a property, while AdapterKind and ResourceKind are paired
            // with the OMStatKey property of the same name.
            _outputHelper.ReportErrorIfNotFound(Name);
            _outputHelper.ReportErrorIfNotFound(AdapterKind, typeof(OMStatKey).GetProperty("AdapterKind"));
            _outputHelper.ReportErrorIfNotFound(ResourceKind, typeof(OMStatKey).GetProperty("ResourceKind"));

            base.EndProcessingErrorHandled();
        }

        public CmdletWorker CreateWorker(ThreadSafeList outputSink, string connectionId, List<VIObjectCoreInterop> moList)
        {
            // Resource is not passed separately; the resources arrive through moList, which the
            // worker inspects to choose its mode.
            return new GetOMStatKeyWorker(
                outputSink, connectionId, 
                moList.DowncastList<VIObjectCoreInterop, VIObjectCoreInterop>(), 
                AdapterKind, ResourceKind, Name);
        }
        #endregion

        #region Worker

        public class GetOMStatKeyWorker : OMCmdletWorker
        {
            private readonly string[] _adapterKind;
            private readonly string[] _resourceKind;
            private readonly string[] _name;

            public GetOMStatKeyWorker(ThreadSafeList outputSink, string connectionId, List<VIObjectCoreInterop> moList, string[] adapterKind, string[] resourceKind, string[] name)
                : base(outputSink, connectionId, moList)
            {
                _adapterKind = adapterKind;
                _resourceKind = resourceKind;
                _name = name;
                // For example, a call with Resource gives a non-empty moList and InstanceMetrics,
                // while a call with only ResourceKind gives Default.
                ParameterSetName = moList.HasValue() ? InstanceParamSet : DefaultParamSet;
            }

            public string ParameterSetName { get; set; }

            protected override List<TaskInterop> DoWork(List<OMObjectCoreInterop> moList)
            {
                try
                {
                    if (ParameterSetName == InstanceParamSet)
                    {
                        // The whole loop shares one try, so a VimException for one resource is
                        // reported and the remaining resources are not queried.
                        foreach (var moObj in moList)
                        {
                            var resource = (OMResource)moObj;
                            WriteOutput(Client.OmStatService.GetOMStatKey(resource, _name), true);
                        }
                    }
                    else
                    {
                        // The Default mode ignores moList and sends only the adapter kind,
                        // resource kind and name filters.
                        WriteOutput(Client.OmStatService.GetOMStatKey(_adapterKind, _resourceKind, _name), true);
                    }
                }
                catch (VimException vimException)
                {
                    CoreServiceFactory.CoreService.ErrorService.ProcessError(vimException);
                }
                return null;
            }
        }

        #endregion
    }
}
