/*
 * Implements the Get-OMResource cmdlet, which returns resources from connected OM servers in one
 * of three ways: by Id, by name and kind filters, or by mapping the solution objects passed as
 * Entity. The ById and Default sets go to the base ProcessRecordErrorHandled, and the
 * ParallelConnectionExecutor members CreateWorker and WriteOutput supply a GetOMResourceWorker
 * built from the current parameter values. The BySolutionObject set skips that path and walks
 * every connected client itself. It drops each entity once a client has answered for it and
 * reports the entities that remain as errors. At end of processing, each filter array is passed to
 * the output helper's not-found reporting.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using EvteTo.VimAutomation.vROps.Commands.Util;
using EvteTo.VimAutomation.vROps.Interop.V1;
using EvteTo.VimAutomation.vROps.Interop.V1.Cmdlet;
using EvteTo.VimAutomation.vROps.Types.V1;

namespace EvteTo.VimAutomation.vROps.Commands.Cmdlets
{
    /// <summary>
    /// Gets the resources managed by the OM server.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "OMResource", DefaultParameterSetName = GetOMResource.DEFAULT_PARAMETER_SET)]
    [OutputType(typeof(OMResource))]
    public class GetOMResource : BaseCmdlet, BaseCmdlet.ParallelConnectionExecutor
    {
        #region Parameters

        /// <summary>
        /// Parameter set names. Default is also the cmdlet's default set, so a call with no
        /// parameters runs the Default query with all filters null. The worker compares its
        /// ParameterSetName against these strings to pick its service call.
        /// </summary>
        private const string BYSOLUTIONOBJECT_PARAMETER_SET = "BySolutionObject";
        private const string BYID_PARAMETER_SET = "ById";
        private const string DEFAULT_PARAMETER_SET = "Default";

        [Parameter(ParameterSetName = BYID_PARAMETER_SET, Mandatory = true)]
        public string[] Id
        {
            get; set;
        }

        [Parameter(ParameterSetName = BYSOLUTIONOBJECT_PARAMETER_SET, Position = 0, Mandatory = true,
           ValueFromPipeline = true)]
        public VIObjectCore[] Entity
        {
            get; set;
        }

        [Parameter(ParameterSetName = DEFAULT_PARAMETER_SET, Position = 0)]
        public string[] Name
        {
            get; set;
        }

        [Parameter(ParameterSetName = DEFAULT_PARAMETER_SET)]
        public string[] ResourceKind
        {
            get; set;
        }

        [Parameter(ParameterSetName = DEFAULT_PARAMETER_SET)]
        public string[] AdapterKind
        {
            get; set;
        }

        [Parameter(ParameterSetName = DEFAULT_PARAMETER_SET)]
        public SwitchParameter Orphaned
        {
            get; set;
        }

        /// <summary>
        /// Server belongs only to ById and Default; BySolutionObject searches every connected
        /// client instead of a chosen server.
        /// </summary>
        [Parameter(ParameterSetName = BYID_PARAMETER_SET)]
        [Parameter(ParameterSetName = DEFAULT_PARAMETER_SET)]
        [ObnArgumentTransformation(typeof(OMServer), Critical = true)]
        public OMServer[] Server
        {
            get; set;
        }

        #endregion

        #region Overrides 

        public void WriteOutput(object obj)
        {
            // Passing true writes each element of a returned collection to the pipeline as its own
            // object rather than the collection as one object.
            WriteObject(obj, true);
        }

        public CmdletWorker CreateWorker(ThreadSafeList outputSink, string connectionId, List<VIObjectCoreInterop> moList)
        {
            // The worker captures the parameter values as they are at this call, and the
            // ParameterSetName passed in decides which query DoWork runs.
            return new GetOMResourceWorker(
                outputSink, connectionId, 
                moList,
                ParameterSetName, Id, Name, ResourceKind, AdapterKind, Orphaned);
        }

        #endregion

        protected override void EndProcessingErrorHandled()
        {
            // Name is checked without a property, while Id, AdapterKind and ResourceKind are each
            // paired with the OMResource property of the same name.
            _outputHelper.ReportErrorIfNotFound(Id, typeof(OMResource).GetProperty("Id"));
            _outputHelper.ReportErrorIfNotFound(Name);
            _outputHelper.ReportErrorIfNotFound(AdapterKind, typeof(OMResource).GetProperty("AdapterKind"));
            _outputHelper.ReportErrorIfNotFound(ResourceKind, typeof(OMResource).GetProperty("ResourceKind"));
            
            base.EndProcessingErrorHandled();
        }

        protected override void ProcessRecordErrorHandled()
        {
            // Get By Solution Object. We are not in connection context here so we need to locate the connection ourselves.
            if (ParameterSetName == BYSOLUTIONOBJECT_PARAMETER_SET)
            {
                // The Where is lazy, so the IsConnected filter is applied while the foreach below
                // enumerates the clients.
                var allConnectedOmClientConnections = OMCommandsComponentImpl.OMCoreComponentService.ClientManager.ClientList.Where(omClient => omClient.ConnectionService.IsConnected);
                // Copies Entity so resolved entries can be removed without changing the bound
                // parameter array.
                var entityList = new List<VIObjectCore>(Entity);
                foreach (var connectedOMClient in allConnectedOmClientConnections)
                {
                    // Once every entity has been answered for, the remaining clients are skipped
                    // without a call.
                    if (entityList.Count > 0)
                    {
                        var result = connectedOMClient.OmResourceService.GetOMResource(entityList.ToArray());
                        foreach (var mapping in result)
                        {
                            if (mapping.Value != null)
                                WriteObject(mapping.Value);

                            // The entity is removed even when the mapped value is null. For
                            // example, with entities A and B and two connections, a first answer
                            // of {A: resource, B: null} writes A, empties the list, skips the
                            // second connection and reports no error for B.
                            entityList.Remove(mapping.Key);
                        }
                    }
                }

                // Each entity that no connected client returned as a key gets its own
                // InvalidArgument error through ErrorService, with the entity formatted into the
                // message.
                if (entityList.Count > 0)
                {
                    foreach (var entity in entityList)
                    {
                        CoreServiceFactory.CoreService.ErrorService.ProcessError(new OMException("OM_GetOMResource_ByEntity_EntityNotReleatedToConnectedServers",
                            Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.InvalidArgument,
                            string.Format(Resources.Strings.OM_GetOMResource_ByEntity_EntityNotReleatedToConnectedServers, entity)));
                    }
                }
            }
            else
            {
                base.ProcessRecordErrorHandled();
            }
        }

        #region Worker

        /// <summary>
        /// Runs one connection's query for the ById or Default set, using parameter values copied
        /// in at construction.
        /// </summary>
        public class GetOMResourceWorker : OMCmdletWorker
        {
            private readonly string[] _id;
            private readonly string[] _name;
            private readonly string[] _resourceKind;
            private readonly string[] _adapterKind;
            private readonly SwitchParameter _orphaned;

            public string ParameterSetName { get; set; }

            public GetOMResourceWorker(
                ThreadSafeList outputSink, string connectionId, 
                List<VIObjectCoreInterop> moList,
                string parameterSetName, string[] id, string[] name, string[] resourceKind, string[] adapterKind, SwitchParameter orphaned)
                : base(outputSink, connectionId, moList)
            {
                ParameterSetName = parameterSetName;
                _id = id;
                _name = name;
                _resourceKind = resourceKind;
                _adapterKind = adapterKind;
                _orphaned = orphaned;
            }

            /// <summary>
            /// The moList argument is not used. Every path returns null, so no tasks are handed
            /// back, and a VimException is reported through ErrorService instead of propagating.
            /// Any other parameter set name falls through with no output.
            /// </summary>
            protected override List<TaskInterop> DoWork(List<OMObjectCoreInterop> moList)
            {
                try
                {
                    if (ParameterSetName == BYID_PARAMETER_SET)
                    {
                        WriteOutput(Client.OmResourceService.GetOMResource(_id));
                        return null;
                    }

                    if (ParameterSetName == DEFAULT_PARAMETER_SET)
                    {
                        WriteOutput(Client.OmResourceService.GetOMResource(_name, _resourceKind, _adapterKind, _orphaned));
                        return null;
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
