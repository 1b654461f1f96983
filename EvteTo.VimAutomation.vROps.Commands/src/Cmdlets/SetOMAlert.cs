/*
 * Changes the state of one or more alerts in a PowerShell cmdlet: it can take ownership, release
 * ownership, suspend for a number of minutes, or cancel. Each action has its own mandatory
 * parameter in its own parameter set, so one call picks exactly one action. The overrides give
 * BaseCmdlet a validation step, the list of alerts, and the per-alert work. DoWork turns the
 * chosen set into one action value. It then asks for confirmation per alert, calls the alert
 * service, and writes each returned alert.
 */
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using EvteTo.VimAutomation.vROps.Commands.Resources;
using EvteTo.VimAutomation.vROps.Commands.Util;
using EvteTo.VimAutomation.vROps.Interop.V1;
using EvteTo.VimAutomation.vROps.Interop.V1.Cmdlet;
using EvteTo.VimAutomation.vROps.Types.V1;

namespace EvteTo.VimAutomation.vROps.Commands.Cmdlets
{
    /// <summary>
    /// Updating the alert state
    /// </summary>
    [Cmdlet(VerbsCommon.Set, "OMAlert", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.Medium)]
    [OutputType(typeof(OMAlert))]
    public class SetOMAlert : BaseCmdlet
    {
        #region Parameters

        /// <summary>
        /// These set names are used both in the Parameter attributes and in the switch in DoWork,
        /// so a renamed set must change in both places or DoWork throws.
        /// </summary>
        private const string TAKEOWNERSHIP_PARAMETER_SET = "TakeOwnership";
        private const string RELEASEOWNERSHIP_PARAMETER_SET = "ReleaseOwnership";
        private const string SUSPEND_PARAMETER_SET = "Suspend";
        private const string CANCEL_PARAMETER_SET = "Cancel";

        [Parameter(ParameterSetName = TAKEOWNERSHIP_PARAMETER_SET,Mandatory=true)]
        public SwitchParameter TakeOwnership
        {
            get; set;
        }

        [Parameter(ParameterSetName = RELEASEOWNERSHIP_PARAMETER_SET, Mandatory = true)]
        public SwitchParameter ReleaseOwnership
        {
            get; set;
        }

        /// <summary>
        /// Unlike the other three actions, Suspend is chosen by supplying a number rather than a
        /// switch; the value is checked for positivity in
        /// TryValidateParameterList_OnBeginProcessing.
        /// </summary>
        [Parameter(ParameterSetName = SUSPEND_PARAMETER_SET, Mandatory = true)]
        public int SuspendMinutes
        {
            get; set;
        }

        [Parameter(ParameterSetName = CANCEL_PARAMETER_SET, Mandatory = true)]
        public SwitchParameter Cancel
        {
            get; set;
        }

        /// <summary>
        /// Alert is mandatory in every set through ViParameter; it has no ParameterSetName, so each
        /// action set takes it.
        /// </summary>
        [Parameter(Position = 0,ValueFromPipeline=true)]
        [ViParameter(Mandatory=true)]
        [ObnArgumentTransformation(typeof(OMAlert),Critical=true)]
        public OMAlert[] Alert
        {
            get; set;
        }
 
        /// <summary>
        /// Server has no ParameterSetName, so it is optional in every action set; names given for
        /// it are transformed into OMServer objects.
        /// </summary>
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
            // SuspendMinutes must be positive; 0 or a negative value ends the whole call before
            // any alert is touched.
            if (ParameterSetName == SUSPEND_PARAMETER_SET && SuspendMinutes <= 0)
            {
                throw ExceptionHelper.MakeDistributedTerminatingError<VimException>(
                    ExceptionHelper.CreateClientSideException("SetOMAlert_TryValidateParameterList_OnBeginProcessing_InvalidSuspendMinutes",
                        Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.InvalidArgument, 
                        null,
                        null,
                        typeof(OMException),
                        ResourceHelper.ResourceService,
                        null,
                        SuspendMinutes.ToString()
                        )
                    );
            }
            // The base validation runs only once the suspend check has passed, because that check
            // throws before reaching it.
            base.TryValidateParameterList_OnBeginProcessing();
        }

        protected override void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
        {
            // The alerts are converted to the core interop type so the base class can handle them
            // generically, and "Alert" tells it which parameter they came from.
            moList = MoHelper.ConvertToVersion<VIObjectCoreInterop>(Alert);
            parameterName = "Alert";
            isServerParameterObnOnly = true;
        }

        protected override List<TaskInterop> DoWork(OMClient client, List<VIObjectCoreInterop> moList)
        {
            // setup the ShouldProcess state according to the parameter set
            string caption = Resources.Strings.SetOMAlert_ShouldProcessCaption;

            // Only Suspend sends a minute count; every other action passes null.
            int? suspendMinutes = null;

            OMAlertChangeStateActionTypeEnum actionType;
            // The parameter set fixes the action once for the whole call; for example,
            // -SuspendMinutes 30 gives Suspend with 30, and -Cancel gives Cancel with null
            // minutes.
            switch(ParameterSetName)
            {
                case SUSPEND_PARAMETER_SET:
                    actionType = OMAlertChangeStateActionTypeEnum.Suspend;
                    suspendMinutes = SuspendMinutes;
                    break;
                case TAKEOWNERSHIP_PARAMETER_SET:
                    actionType = OMAlertChangeStateActionTypeEnum.TakeOwnerShip;
                    break;
                case RELEASEOWNERSHIP_PARAMETER_SET:
                    actionType = OMAlertChangeStateActionTypeEnum.ReleaseOwnership;
                    break;
                case CANCEL_PARAMETER_SET:
                    actionType = OMAlertChangeStateActionTypeEnum.Cancel;
                    break;
                // Reached only if a parameter set is added without a matching case here.
                default:
                    throw new System.ArgumentException("Unable to resolve action type. Unknown parameter set.");
            }
            
            foreach (var moObj in moList)
            {
                // The cast expects each entry to be an OMAlertInterop; any other object in the
                // list would raise InvalidCastException and end the loop.
                var alert = (OMAlertInterop)moObj;
                // The same message, built from the alert's name, serves as both the ShouldProcess
                // description and its warning text.
                var msg = string.Format(Resources.Strings.SetOMAlert_ShouldProcessMessage, alert.Name);

                // With -WhatIf or a declined -Confirm the alert is skipped, and nothing is written
                // for it.
                if (!ShouldProcess(msg, msg, caption))
                    continue;

                try
                {
                    // A failure on one alert is reported without stopping the rest; each updated
                    // alert is written as it is returned.
                    WriteObject(client.OmAlertService.SetOmAlert(alert, actionType, suspendMinutes));
                }
                catch (VimException vimException)
                {
                    // The exception goes to the shared error service rather than being rethrown,
                    // which is what lets the loop continue with the next alert.
                    CoreServiceFactory.CoreService.ErrorService.ProcessError(vimException);
                }
            }
            // Null is returned because results were already written inside the loop and no tasks
            // are handed back to the base class.
            return null;
        }
        #endregion
    }
}
