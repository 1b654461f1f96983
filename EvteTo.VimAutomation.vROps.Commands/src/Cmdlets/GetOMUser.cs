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
	[Cmdlet(VerbsCommon.Get,
		"OMUser",
		SupportsShouldProcess = false,
		ConfirmImpact = ConfirmImpact.None,
		DefaultParameterSetName = DEFAULT_PARAMETER_SET)]
	[OutputType(new Type[] { typeof(OMUser) })]
	public class GetOMUser : BaseCmdlet, ParallelConnectionExecutor
	{
		#region Parameters

		/// <summary>
		/// <para type="description">
		/// Select only enabled or disabled users.
		/// </para>
		/// </summary>
		[ClientSideFilter]
		[Parameter(ParameterSetName = DEFAULT_PARAMETER_SET)]
		public bool? Enabled { get; set; }

		/// <summary>
		/// <para type="description">
		///  Ids of users you wish to search for.
		/// </para>
		/// </summary>
		[Parameter(ParameterSetName = IDSET_PARAMETER_SET,
			Mandatory = true)]
		public string[] Id { get; set; }

		/// <summary>
		/// <para type="description">
		///  Names of users for which you search you wish to search. Any wildcards are accepted.
		///  If no names are specified this cmdlet will return all users.
		/// </para>
		/// </summary>
		[Parameter(ParameterSetName = DEFAULT_PARAMETER_SET,
			Position = 0)]
		[Alias("Username")]
		public string[] Name { get; set; }

		/// <summary>
		/// <para type="description">
		///  Filter users by email address.
		/// </para>
		/// </summary>
		[ClientSideFilter]
		[Parameter(ParameterSetName = DEFAULT_PARAMETER_SET)]
		public string[] Email { get; set; }

		/// <summary>
		/// <para type="description">
		/// Specifies the vROps servers from which this cmdlet will
		/// return user/s. If no servers are specified this cmdlet
		/// will search in the default servers. See Connect-OMServer cmdlet description.
		/// </para>
		/// </summary>
		[ObnArgumentTransformation(new[] { typeof(OMServer) }, Critical = true)]
		[Parameter]
		public OMServer[] Server { get; set; }

		#endregion

		#region Cmdlet Members

		private const string IDSET_PARAMETER_SET = "IdSet";
		private const string DEFAULT_PARAMETER_SET = "Default";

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
				"The cmdlet logic is implemented in GetOMUserWorker class");
		}

		protected override void EndProcessingErrorHandled()
		{
			// Name and Email are checked here, after all workers have finished, so a value is
			// reported as not found only when no server returned a match for it.
			_outputHelper.ReportErrorIfNotFound(Name, null);
			// Email is matched against the OMUser Email property, while Name uses the default name
			// matching.
			_outputHelper.ReportErrorIfNotFound(Email, typeof(OMUser).GetProperty("Email"));
			base.EndProcessingErrorHandled();
		}

		public CmdletWorker CreateWorker(ThreadSafeList outputSink, string connectionId, List<VIObjectCoreInterop> moList)
		{
			// Email and Enabled are not given to the worker; they are applied to its output by the
			// client-side filters.
			return new GetOMUserWorker(ParameterSetName, outputSink, connectionId, moList, Id, Name);
		}
		
		public class GetOMUserWorker : OMCmdletWorker
		{
			private readonly string _parameterSetName;
			private readonly string[] _id;
			private readonly string[] _name;
			
			public GetOMUserWorker(string parameterSetName, ThreadSafeList outputSink, string connectionId, List<VIObjectCoreInterop> moList, string[] id, string[] name) : base(outputSink, connectionId, moList)
			{
				_parameterSetName = parameterSetName;
				_id = id;
				_name = name;
			}

			protected override List<TaskInterop> DoWork(List<OMObjectCoreInterop> moList)
			{
				try
				{
					// Only the two sets declared on this cmdlet are handled; any other set name
					// writes nothing.
					if (_parameterSetName == IDSET_PARAMETER_SET)
					{
						WriteOutput(Client.OmUserService.GetOMUser(_id), true);
					}
					else if (_parameterSetName == DEFAULT_PARAMETER_SET)
					{
						// A null Name array is passed when Name is not given, which the parameter
						// help describes as returning all users.
						WriteOutput(Client.OmUserService.GetOMUserByName(_name), true);
					}
				}
				catch (OMException vimException)
				{
					// Log the error and go home
					CoreServiceFactory.CoreService.ErrorService.ProcessError(vimException);
					return null; // Worker operation failed, no additional tasks
				}
				return null; // Worker operation finished, no additional tasks
			}
		}
		#endregion
	}
}
