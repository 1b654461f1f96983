/*
 * Implements the Get-OMAlertDefinition cmdlet, which fetches alert definitions by id or by name.
 * CreateWorker hands the raw ParameterSetName, the Id and Name values and the object list to the
 * nested GetOMAlertDefinitionWorker. Its DoWork picks the service call by comparing that name with
 * the set constants and then writes the result. Impact, Criticality, ResourceKind, AdapterKind,
 * Type and SubType never reach the worker; they are marked [ClientSideFilter].
 * EndProcessingErrorHandled then hands Name, AdapterKind and ResourceKind to the not-found
 * reporting before deferring to the base class.
 */
using System.Collections.Generic;
using System.Management.Automation;
using System.Reflection;

using EvteTo.VimAutomation.Sdk.Util10Ps;

using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Util10;

using EvteTo.VimAutomation.vROps.Interop.V1;
using EvteTo.VimAutomation.vROps.Types.V1;
using EvteTo.VimAutomation.vROps.Commands.Util;
using EvteTo.VimAutomation.vROps.Commands;
using EvteTo.VimAutomation.vROps.Commands.Cmdlets;

namespace EvteTo.VimAutomation.vROps.Commands.Cmdlets {
    /// <summary>
    /// GetOMAlertDefinition cmdlet.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "OMAlertDefinition",
        SupportsShouldProcess = false, ConfirmImpact = ConfirmImpact.Low,
        DefaultParameterSetName = DEFAULTSET_PARAMETER_SET)]
    [OutputType(typeof(OMAlertDefinition))]
    public class GetOMAlertDefinition : BaseCmdlet, ParallelConnectionExecutor {

        /// <summary>
        /// The worker compares the set name with these constants by string equality, so they must
        /// match the names used in the Parameter attributes. DEFAULTSET_PARAMETER_SET is also the
        /// set chosen when only -Server or nothing is given.
        /// </summary>
        private const string IDSET_PARAMETER_SET = "IdSet";
        private const string DEFAULTSET_PARAMETER_SET = "DefaultSet";

        /// <summary>
        /// Definition ids are mandatory in the id set, which excludes every filter below and Name.
        /// </summary>
        [Parameter(ParameterSetName = IDSET_PARAMETER_SET, Mandatory = true)]
        public string[] Id { get; set; }

        /// <summary>
        /// Filters Alert Definitions by impact.
        /// </summary>
        [Parameter(ParameterSetName = DEFAULTSET_PARAMETER_SET)]
        [ClientSideFilter]
        public OMImpact[] Impact { get; set; }

        /// <summary>
        /// Filters Alert Definitions by criticality.
        /// </summary>
        [Parameter(ParameterSetName = DEFAULTSET_PARAMETER_SET)]
        [ClientSideFilter]
        public OMCriticality[] Criticality { get; set; }

        /// <summary>
        /// Filters Alert Definitions by resource kind.
        /// </summary>
        [Parameter(ParameterSetName = DEFAULTSET_PARAMETER_SET)]
        [ClientSideFilter]
        public string[] ResourceKind { get; set; }

        /// <summary>
        /// Filters Alert Definitions by adapter kind.
        /// </summary>
        [Parameter(ParameterSetName = DEFAULTSET_PARAMETER_SET)]
        [ClientSideFilter]
        public string[] AdapterKind { get; set; }

        /// <summary>
        /// Filters Alert Definitions by types like problem or fault.
        /// </summary>
        [ObnArgumentTransformation(typeof(OMAlertType), Critical = true)]
        [Parameter(ParameterSetName = DEFAULTSET_PARAMETER_SET)]
        [ClientSideFilter]
        public OMAlertType[] Type { get; set; }

        /// <summary>
        /// Filters Alert Definitions by sub-type (e.g. Virtual Disk, Database Space).
        /// </summary>
        [ObnArgumentTransformation(typeof(OMAlertSubtype), Critical = true)]
        [Parameter(ParameterSetName = DEFAULTSET_PARAMETER_SET)]
        [ClientSideFilter]
        public OMAlertSubtype[] SubType { get; set; }

        /// <summary>
        /// List of Alert Definition names.
        /// </summary>
        [Parameter(ParameterSetName = DEFAULTSET_PARAMETER_SET, Position = 0)]
        public string[] Name { get; set; }

        /// <summary>
        /// List of OMServers.
        /// </summary>
        [ObnArgumentTransformation(typeof(OMServer), Critical = true)]
        [Parameter]
        public OMServer[] Server { get; set; }

        /// <summary>
        /// Forwards an object to WriteObject unchanged.
        /// </summary>
        public void WriteOutput(object obj) {
            WriteObject(obj);
        }

        /// <summary>
        /// This overload always throws; the fetching is done by GetOMAlertDefinitionWorker.DoWork
        /// instead.
        /// </summary>
        protected override List<TaskInterop> DoWork(OMClient client, List<VIObjectCoreInterop> moList) {
            throw new System.NotImplementedException("The cmdlet logic is implemented in GetOMAlertWorker class");
        }

        /// <summary>
        /// AdapterKind and ResourceKind are matched against the same-named OMAlertDefinition
        /// properties found by reflection, while Name uses the helper's default match. Id is not
        /// passed here. The base handler runs last.
        /// </summary>
        protected override void EndProcessingErrorHandled() {
            _outputHelper.ReportErrorIfNotFound(Name);
            _outputHelper.ReportErrorIfNotFound(AdapterKind, typeof(OMAlertDefinition).GetProperty("AdapterKind"));
            _outputHelper.ReportErrorIfNotFound(ResourceKind, typeof(OMAlertDefinition).GetProperty("ResourceKind"));
            base.EndProcessingErrorHandled();
        }

        /// <summary>
        /// Passes moList through as is and the set name as a string, leaving the choice of branch
        /// to the worker.
        /// </summary>
        public CmdletWorker CreateWorker(ThreadSafeList outputSink, string connectionId, List<VIObjectCoreInterop> moList) {
            return new GetOMAlertDefinitionWorker(ParameterSetName, outputSink, connectionId, moList, Id, Name);
        }

        /// <summary>
        /// Worker class to do the work of fetching alert definition.
        /// </summary>
        public class GetOMAlertDefinitionWorker : OMCmdletWorker {
            private readonly string[] _id;
            private readonly string[] _name;
            /// <summary>
            /// Holds the cmdlet's ParameterSetName; a value that matches neither constant makes
            /// DoWork write nothing.
            /// </summary>
            private readonly string _parameterSetName;

            public GetOMAlertDefinitionWorker(string parameterSetName,
               ThreadSafeList outputSink,
               string connectionId,
               List<VIObjectCoreInterop> moList,
               string[] id,
               string[] name
            ) : base(outputSink,
               connectionId, moList) {
                _parameterSetName = parameterSetName;
                _id = id;
                _name = name;
            }

            /// <summary>
            /// A single try covers both branches, so an OMException from either call goes to the
            /// error service and DoWork still returns null, since it starts no tasks.
            /// </summary>
            protected override List<TaskInterop> DoWork(List<OMObjectCoreInterop> moList) {
                try {
                    if(_parameterSetName == IDSET_PARAMETER_SET) {
                        WriteOutput(Client.OmAlertService.GetOMAlertDefinitionById(_id), true);
                    }

                    else if(_parameterSetName == DEFAULTSET_PARAMETER_SET) {
                        // All names go into one call; when no names were given, a null array is
                        // passed on as is.
                        WriteOutput(Client.OmAlertService.GetOMAlertDefinitionByName(_name), true);
                    }
                }
                catch(OMException ex) {
                    CoreServiceFactory.CoreService.ErrorService.ProcessError(ex);
                }
                return null;
            }
        }



    }

}
