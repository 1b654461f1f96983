/*
 * Implements a PowerShell cmdlet that returns recommendations looked up by id, by alerts or by
 * alert definitions. The cmdlet collects piped alerts and definitions into a managed-object list
 * and hands the chosen parameter set to a nested worker for each connection. The worker's DoWork
 * calls the alert service for that set and writes what comes back. The cmdlet's own DoWork only
 * throws, because the worker does all the work. OMException from the service is passed to the
 * error service instead of being rethrown.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.Common.Cmdlets;
using EvteTo.VimAutomation.Common.Cmdlets.Converters;
using EvteTo.VimAutomation.vROps.Commands.Util;
using EvteTo.VimAutomation.vROps.Interop.V1;
using EvteTo.VimAutomation.vROps.Interop.V1.Services;
using EvteTo.VimAutomation.vROps.Types.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;

namespace EvteTo.VimAutomation.vROps.Commands.Cmdlets
{
	/// <summary>
	/// IdSet is the default parameter set, so a call with no arguments takes the id branch.
	/// </summary>
	[Cmdlet(VerbsCommon.Get,
		"OMRecommendation",
		SupportsShouldProcess = false,
		ConfirmImpact = ConfirmImpact.None,
		DefaultParameterSetName = IDSET_PARAMETER_SET)]
	[OutputType(new Type[] { typeof(OMRecommendation) })]
	public class GetOMRecommendation : BaseCmdlet, ParallelConnectionExecutor
	{
		#region Parameters

		[ViParameter(Mandatory = true)]
		[ObnArgumentTransformation(new[] { typeof(OMAlert) }, Critical = true)]
		[Parameter(ParameterSetName = ALERT_PARAMETER_SET,
			ValueFromPipeline = true)]
		public OMAlert[] Alert { get; set; }

		[ViParameter(Mandatory = true)]
		[ObnArgumentTransformation(new[] { typeof(OMAlertDefinition) }, Critical = true)]
		[Parameter(ParameterSetName = ALERT_DEFINITION_PARAMETER_SET,
			ValueFromPipeline = true)]
		public OMAlertDefinition[] AlertDefinition { get; set; }

		// Id is optional, so in IdSet a null array can reach the service call unchanged.
		[Parameter(ParameterSetName = IDSET_PARAMETER_SET)]
		public string[] Id { get; set; }

		/// <summary>
		/// <para type="description">
		/// Specifies the vROps servers from which this cmdlet will
		/// return recommendations. If no servers are specified this cmdlet
		/// will search in the default servers. See Connect-OMServer cmdlet description.
		/// </para>
		/// </summary>
		[ObnArgumentTransformation(new[] { typeof(OMServer) }, Critical = true)]
		[Parameter]
		public OMServer[] Server { get; set; }

		#endregion

		#region Cmdlet Members

		private const string IDSET_PARAMETER_SET = "IdSet";
		private const string ALERT_PARAMETER_SET = "AlertSet";
		private const string ALERT_DEFINITION_PARAMETER_SET = "AlertDefinitionSet";

		public void WriteOutput(object obj)
		{
			WriteObject(obj);
		}

		protected override List<TaskInterop> DoWork(
			OMClient client,
			List<VIObjectCoreInterop> moList)
		{
			// The worker performs the job so this method should not be called at all
			throw new NotImplementedException(
				"The cmdlet logic is implemented in GetOMRecommendationWorker class");
		}

		protected override void GetMoListFromCmdletParameter(
			out IList<VIObjectCoreInterop> moList,
			out string parameterName,
			out bool isServerParameterObnOnly)
		{
			// Alerts and alert definitions go into one list in that order, but only one of them
			// can be bound, because each belongs to its own parameter set.
			List<VIObjectCoreInterop> moInputList = new List<VIObjectCoreInterop>();

			if (Alert != null)
			{
				moInputList.AddRange(
					MoHelper.ConvertToVersion<VIObjectCoreInterop>(Alert));
			}
			if (AlertDefinition != null)
			{
				moInputList.AddRange(
					MoHelper.ConvertToVersion<VIObjectCoreInterop>(AlertDefinition));
			}

			// An empty input yields null rather than an empty list. For example, an IdSet call
			// with no piped objects sets moList to null.
			moList = moInputList.Count == 0 ? null : moInputList;
			parameterName = "Alert, AlertDefinition";
			isServerParameterObnOnly = true;
		}

		public CmdletWorker CreateWorker(ThreadSafeList outputSink, string connectionId, List<VIObjectCoreInterop> moList)
		{
			// ParameterSetName is read here, when the worker is created, and later picks the
			// branch in the worker's DoWork.
			return new GetOMRecommendationWorker(ParameterSetName, outputSink, connectionId, moList, Alert, AlertDefinition, Id);
		}

		public class GetOMRecommendationWorker : OMCmdletWorker
		{
			/// <summary>
			/// These fields copy the cmdlet parameters, so the worker does not read cmdlet
			/// properties while it runs.
			/// </summary>
			private readonly string _parameterSetName;
			private readonly OMAlert[] _alertList;
			private readonly OMAlertDefinition[] _alertDefinition;
			private readonly string[] _id;

			public GetOMRecommendationWorker(string parameterSetName, ThreadSafeList outputSink, string connectionId, List<VIObjectCoreInterop> moList, OMAlert[] alertList, OMAlertDefinition[] alertDefinition, string[] id) : base(outputSink, connectionId, moList)
			{
				_parameterSetName = parameterSetName;
				_alertList = alertList;
				_alertDefinition = alertDefinition;
				_id = id;
			}

			protected override List<TaskInterop> DoWork(List<OMObjectCoreInterop> moList)
			{
				try
				{
					// Branches compare the stored set name with the same constants the parameter
					// attributes use. An unmatched name writes nothing and returns null.
					if (_parameterSetName == IDSET_PARAMETER_SET)
					{
						WriteOutput(Client.OmAlertService.GetOMRecommendation(_id), true);
					}
					else if (_parameterSetName == ALERT_PARAMETER_SET)
					{
						var l = new List<OMAlert>();
						// moList can be null, which sends an empty array. The type check drops
						// other objects, so two alerts and one definition give a two-element
						// array.
						if (moList!=null)
							foreach (OMObjectCoreInterop moa in moList)
							{
								if (moa is OMAlert)
									l.Add((OMAlert)moa);
							}
						WriteOutput(Client.OmAlertService.GetOMRecommendation(l.ToArray()), true);
					}
					else if (_parameterSetName == ALERT_DEFINITION_PARAMETER_SET)
					{
						var l = new List<OMAlertDefinition>();
						if (moList != null)
							foreach (OMObjectCoreInterop moa in moList)
							{
								if (moa is OMAlertDefinition)
									l.Add((OMAlertDefinition)moa);
							}
						WriteOutput(Client.OmAlertService.GetOMRecommendation(l.ToArray()), true);
					}
					
				}
				catch (OMException vimException)
				{
					// Log the error and go home
					CoreServiceFactory.CoreService.ErrorService.ProcessError(vimException);
					// Both exits return null, so the worker never hands further tasks back to the
					// caller.
					return null; // Worker operation failed, no additional tasks
				}
				return null; // Worker operation finished, no additional tasks
			}
		}
		#endregion
	}
}
