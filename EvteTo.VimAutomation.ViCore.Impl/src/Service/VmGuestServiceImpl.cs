/*
 * Implements guest-side operations for a virtual machine: copying files, running script files, and
 * reading or changing guest network interfaces and routes. The network and route methods pick a
 * script from a Scripts folder next to the assembly, based on the guest's ID or family. They run
 * it in the guest through RunScriptFileInGuest and parse its text output line by line with a
 * regular expression. The Set and New operations read the current state, run a change script,
 * check its output for errors, and then read the state again to return the changed object. Errors
 * go through an error callback or the error service.
 */
using System;
using System.IO;
using System.Text;
using System.Security;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using EvteTo.VimAutomation.ViCore.Impl.V1.VM.Guest;
using EvteTo.VimAutomation.ViCore.Impl.V1.Util;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
using EvteTo.VimAutomation.ViCore.Interop.V1.VirtualDevice;
using EvteTo.VimAutomation.ViCore.Interop.V1.VM.Guest;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.VM.Guest;
using EvteTo.VimAutomation.ViCore.Types.V1.OSCustomization;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using Vim = EvteTo.Vim;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
	public partial class VmGuestServiceImpl : VmGuestService
	{
		#region Private methods

		/// <summary> 
		/// Attempts to get a GuestFileManager. 
		/// </summary>
		/// <param name="guestOperationsManager">Guest operations manager.</param>
		/// <returns>A guest file manager.</returns>
		/// <exception cref="EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException">If the guest operations manager has no file manager.</exception>
		private Vim.GuestFileManager TryGetGuestFileManager(Vim.GuestOperationsManager guestOperationsManager)
		{
			// A null FileManager reference means the guest operations manager exposes no file
			// manager, so the method fails with a client-side error instead of building a wrapper.
			var fileManagerMoRef = guestOperationsManager.FileManager;
			if (fileManagerMoRef == null)
			{
				throw Sdk.Util10.ErrorHandling.ExceptionHelper.CreateClientSideException(
				   "Client20_VmGuestServiceImpl_TryGetGuestFileManager_NotFound",
				   Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.ClientInternal,
				   null,
				   null,
				   typeof(Sdk.Types.V1.ErrorHandling.VimException.VimException),
				   ResourceHelper.ResourceService,
				   _client.ConnectionId);
			}
			// The wrapper is bound to the same client connection as the operations manager it came
			// from.
			return new Vim.GuestFileManager(guestOperationsManager.Client, fileManagerMoRef);
		}

		/// <summary>
		/// Checks if the guest user name is defined and non-empty.
		/// </summary>
		/// <param name="guestUser">The guest credentials to check</param>
		/// <exception cref="EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException">
		/// If the user name is null or empty.
		/// </exception>
		private static void TryValidateGuestCredentials(string guestUser)
		{
			// Both null and empty names are rejected; the resulting invalid-argument error names
			// the guestUser parameter.
			if (string.IsNullOrEmpty(guestUser))
			{
				throw ViCore.Util10.ExceptionHelper.NewInvalidArgument(
					  "Client20_VmGuestServiceImpl_TryValidateGuestCredentials_NoUserName",
					  "guestUser");
			}
		}
		
		#endregion

		#region VMGuestService implementations

		/// <summary>
		/// Method CopyGuestFile.
		/// </summary>
		public void CopyGuestFile(VirtualMachineInterop vm, string source, string destination, string hostUserName, SecureString hostPassword, string guestUserName, SecureString guestPassword, int toolsWaitSeconds, bool force, bool copyFromGuest)
		{
			Vim.GuestInfo vmGuestInfo = GetVMGuestInfo(vm);

			// Old tools only produce a warning; the copy still goes ahead.
			if (vmGuestInfo.ToolsStatus == Vim.VirtualMachineToolsStatus.toolsOld)
			{
				ExceptionHelper.WriteWarning("Client20_VmGuestServiceImpl_CopyGuestFile_OldTools",
					string.Format(Impl.Resources.Strings.Client20_VmGuestServiceImpl_CopyGuestFile_OldTools, vm.Name));
			}

			// When the OS type cannot be derived, a warning is written and the null value is
			// passed on to the inner overload unchanged.
			OSType? guestTypeDerived = GetVmOsType(vmGuestInfo);
			if (!guestTypeDerived.HasValue)
			{
				BaseCmdlet.MessageHelper.WriteWarning(String.Format(Impl.Resources.Strings.ViCore_RunScriptInGuestHelper_UnknownOS, vm.Name));
			}

			CopyGuestFile(vm, source, destination, guestUserName, guestPassword, force, copyFromGuest, guestTypeDerived, true);
		}


		# region V1
		/// <summary>
		/// Method RunScriptFileInGuest.
		/// </summary>
		public string RunScriptFileInGuest(VirtualMachineInterop vm, string scriptFile, string[] scriptParamList, string hostUserName, SecureString hostPassword, string guestUserName, SecureString guestPassword, int toolsWaitSeconds)
		{
			Vim.GuestInfo vmGuestInfo = GetVMGuestInfo(vm);

			if (vmGuestInfo.ToolsStatus == Vim.VirtualMachineToolsStatus.toolsOld)
			{
				ExceptionHelper.WriteWarning("Client20_VmGuestServiceImpl_RunScriptInGuest_OldTools",
					string.Format(Impl.Resources.Strings.Client20_VmGuestServiceImpl_RunScriptInGuest_OldTools, vm.Name));
			}

			// Unlike CopyGuestFile, an unknown OS type is not passed through here: it falls back
			// to windowsGuest, so the script is treated as a Windows script.
			OSType? guestTypeDerived = GetVmOsType(vmGuestInfo);
			return RunScriptFileInGuest(vm, scriptFile, scriptParamList, guestUserName, guestPassword, toolsWaitSeconds, guestTypeDerived ?? OSType.windowsGuest);
		}
		# endregion V1

		/// <summary>
		/// Method GetVmGuestNetworkInterface.
		/// </summary>
		public VMGuestNetworkInterfaceInterop[] GetVmGuestNetworkInterface(VirtualMachineInterop vm, VixLoginInfoInterop vixLoginInfo, string[] nameFilter)
		{
			Vim.ManagedObjectReference vmMoRef = InteropHelper.ConvertToMoRef(vm.Id);

			try
			{
				// Waits for guest tools up to ToolsWaitSecs. NotSupported is swallowed so the
				// script still runs, while a missing VM is rewrapped as a bad-argument error that
				// carries the VM name.
				WaitToolsInGuest(vmMoRef, vixLoginInfo.ToolsWaitSecs);
			}
			catch (ViCore.Types.V1.ErrorHandling.NotSupported)
			{
				//ignore
			}
			catch (ViCore.Types.V1.ErrorHandling.ManagedObjectNotFound e)
			{
				throw ExceptionHelper.CreateServerWrapperException("Client20_VmHostServiceImpl_GetVmGuestNetworkInterface_VMNotFound", ErrorCategory.ArgumentBad, null, e, typeof(ViError), ResourceHelper.ResourceService, _client.ConnectionId, vm.Name);
			}

			// The guest is looked up fresh, with the object cache cleared, so the script matches
			// the guest's current ID and family.
			string scriptPath = GetScriptPath(vm.Guest.VmUid, "GetVmGuestNetworkInterface"); 
			List<VMGuestNetworkInterfaceInterop> vmGuestNetworkInterfaceList = new List<VMGuestNetworkInterfaceInterop>();

			#region Script output parser
			object obj = RunScriptFileInGuest(vm, scriptPath, new string[0], vixLoginInfo.HostUser, vixLoginInfo.HostPassword, vixLoginInfo.GuestUser, vixLoginInfo.GuestPassword, vixLoginInfo.ToolsWaitSecs);

			//ipAddress
			StringBuilder parseRegex = new StringBuilder();
			// The pattern is one group of alternatives repeated with *, so a line is consumed as a
			// run of Key=value; pairs in any order. Because the pattern can match an empty string,
			// a line that does not start with a known key still matches, but with no captures.
			parseRegex.Append(@"(Name=(?<name>.*?);");
			parseRegex.Append(@"|Description=(?<description>[^;]*);");
			parseRegex.Append(@"|IPAddress=(?<ipAddress>.*?);");
			parseRegex.Append(@"|SubnetMask=(?<subnetMask>[\d\.]*);");
			// The trailing ? makes the gateway value optional, so "DefaultGateway=;" still matches
			// and captures an empty string.
			parseRegex.Append(@"|DefaultGateway=(?<defaultGateway>[\d\.]*)?;");
			parseRegex.Append(@"|Mac=(?<mac>[\da-zA-Z-:]*);");
			parseRegex.Append(@"|IPPolicy=(?<ipPolicy>[a-zA-Z-]*);");
			parseRegex.Append(@"|DnsPolicy=(?<dnsPolicy>[a-zA-Z-]*);");
			parseRegex.Append(@"|DnsServer=(?<dnsServer1>[\d\.]*)(,(?<dnsServer2>[\d\.]*))?;");
			parseRegex.Append(@"|WinsPolicy=(?<winsPolicy>[a-zA-Z-]*);");
			parseRegex.Append(@"|WinsServer=(?<winsServer1>[\d\.]*)(,(?<winsServer2>[\d\.]*))?;");
			parseRegex.Append(@"|RouteInterfaceId=(?<routeInterfaceId>[\da-zA-Z]*);)*");

			// A null script result yields an empty interface list rather than an error.
			if (obj != null)
			{
				using (StringReader stringReader = new StringReader((string)obj))
				{
					string line;

					// Each output line describes one interface.
					while ((line = stringReader.ReadLine()) != null)
					{
						// Captures[0] is always the first occurrence of a key on the line.
						Match currentNic = Regex.Match(line, parseRegex.ToString());

						string[] dns = null;
						try
						{
							if (currentNic.Groups["dnsServer1"].Captures.Count > 0)
							{
								List<string> dnss = new List<string>();
								dnss.Add(currentNic.Groups["dnsServer1"].Captures[0].Value);

								if (currentNic.Groups["dnsServer2"].Captures.Count > 0)
								{
									dnss.Add(currentNic.Groups["dnsServer2"].Captures[0].Value);
								}

								dns = dnss.ToArray();
							}

							string[] wins = null;
							if (currentNic.Groups["winsServer1"].Captures.Count > 0)
							{
								List<string> winses = new List<string>();
								winses.Add(currentNic.Groups["winsServer1"].Captures[0].Value);

								if (currentNic.Groups["winsServer2"].Captures.Count > 0)
								{
									winses.Add(currentNic.Groups["winsServer2"].Captures[0].Value);
								}

								wins = winses.ToArray();
							}

							// The VM's virtual network adapters are fetched again for every parsed
							// line. They are used to map the guest MAC to an adapter ID.
							List<NetworkAdapterInterop> adapterList = CommonUtil.CollectStreamToList(this._client.VirtualDeviceService.GetVirtualNetworkAdapter(new string[1] { vm.Uid }, null, null, null));

							// Name, Mac and Description are required: reading Captures[0] of an
							// empty group throws ArgumentOutOfRangeException, which is turned into
							// a parse error for the whole call. Missing optional keys become null,
							// except ipPolicy, which defaults to dhcp. For example,
							// "Name=LAN;Description=NIC 1;Mac=00-50-56-AA-BB-CC;" gives an
							// interface with only those three values and a dhcp IP policy.
							vmGuestNetworkInterfaceList.Add(new VMGuestNetworkInterfaceImpl(
								     currentNic.Groups["defaultGateway"].Captures.Count > 0 ? currentNic.Groups["defaultGateway"].Captures[0].Value : null,
									 currentNic.Groups["dnsPolicy"].Captures.Count > 0 ? (DhcpPolicy?)CommonUtil.ConvertEnumNameBased<DhcpPolicy>(currentNic.Groups["dnsPolicy"].Captures[0].Value) : null,
								     dns,
									 currentNic.Groups["winsPolicy"].Captures.Count > 0 ? (DhcpPolicy?)CommonUtil.ConvertEnumNameBased<DhcpPolicy>(currentNic.Groups["winsPolicy"].Captures[0].Value) : null,
								     wins,
								     currentNic.Groups["ipAddress"].Captures.Count > 0 ? currentNic.Groups["ipAddress"].Captures[0].Value : null,
								     currentNic.Groups["ipPolicy"].Captures.Count > 0 ? (DhcpPolicy)CommonUtil.ConvertEnumNameBased<DhcpPolicy>(currentNic.Groups["ipPolicy"].Captures[0].Value) : DhcpPolicy.dhcp,
								     currentNic.Groups["name"].Captures[0].Value,
								     GetNicIdByMac(currentNic.Groups["mac"].Captures[0].Value, adapterList),
								     currentNic.Groups["subnetMask"].Captures.Count > 0 ? currentNic.Groups["subnetMask"].Captures[0].Value : null,
								     currentNic.Groups["description"].Captures[0].Value,
								     vm.Id,
								     currentNic.Groups["mac"].Captures[0].Value,
								     currentNic.Groups["routeInterfaceId"].Captures.Count > 0 ? currentNic.Groups["routeInterfaceId"].Captures[0].Value : null,
								     _client));
						}
						catch (ArgumentOutOfRangeException e)
						{
							// Any line that cannot supply the required keys, including an empty
							// line, aborts the whole call rather than being skipped.
							throw ExceptionHelper.CreateClientSideException("Client20_VmHostServiceImpl_GetVmGuestNetworkInterface_UnableToParse", ErrorCategory.ArgumentBad, null, e, typeof(ViError), ResourceHelper.ResourceService, _client.ConnectionId);
						}
					}
				}
			}
			#endregion

			// Filtering by Name happens after all lines are parsed, so a parse error on any line
			// fails the call even if that interface would be filtered out.
			if (! CommonUtil.IsEmpty(nameFilter))
			{
				vmGuestNetworkInterfaceList = new List<VMGuestNetworkInterfaceInterop>(ViCore.Util10Ps.CommonUtil.FilterStream(vmGuestNetworkInterfaceList, "Name", nameFilter, true));
			}

			return vmGuestNetworkInterfaceList.ToArray();
		}

		/// <summary>
		/// Gets nic id by mac.
		/// </summary>
		/// <returns>The nic id by mac.</returns>
		/// <param name="mac">Mac.</param>
		/// <param name="adapterList">Adapter list.</param>
		public string GetNicIdByMac(string mac, List<NetworkAdapterInterop> adapterList)
		{
			// Both sides are compared in lower case. The guest MAC has both colons and dashes
			// removed, while the adapter MAC has only colons removed. For example,
			// "00-50-56-AB-CD-EF" becomes "005056abcdef", which matches an adapter address of
			// "00:50:56:ab:cd:ef".
			NetworkAdapterInterop nic = adapterList.Find((NetworkAdapterInterop adapter) =>
			   adapter.MacAddress.ToLower().Replace(":", "") == mac.ToLower().Replace(":", "").Replace("-", ""));

			if (nic == null)
			{
				// An empty string, not null, signals that no adapter matched.
				return "";
			}

			return nic.Id;
		}

		/// <summary>
		/// Method SetVmGuestNetworkInterface.
		/// </summary>
		public VMGuestNetworkInterfaceInterop SetVmGuestNetworkInterface(VMGuestNetworkInterfaceInterop nic, string ip, string subnetMask, string gateway, DhcpPolicy? ipPolicy, DhcpPolicy? dnsPolicy, string[] dns, DhcpPolicy? winsPolicy, string[] wins, VixLoginInfoInterop vixLoginInfo)
		{
			VMGuestNetworkInterfaceInterop returnNic = null;
			// The callback collects errors raised inside the scope below, so later steps can check
			// CheckForReportedErrors instead of stopping at the first failure.
			StandardErrorCallback errorCallback = new StandardErrorCallback().
				SetCollectedType(typeof(Exception)).
				SetPassThroughType(typeof(Exception));

			using (new ErrorCallbackScope(errorCallback))
			{
				// The VM is found again by the interface's VMId, and the first result is used.
				VirtualMachineInterop[] vms =
					_client.InventoryService.GetVM(new string[1] { nic.VMId }, null, null, null, true, null, null);
				VirtualMachineInterop
					vm = vms[0];

				VMGuestNetworkInterfaceInterop[] guestNicList = GetVmGuestNetworkInterface(vm, vixLoginInfo, null);
				object obj = null;

				// The script is run only when reading the current interfaces produced no
				// error-severity entries. Otherwise obj stays null, and the second check below
				// also fails, so null is returned.
				if (! CheckForReportedErrors(errorCallback))
				{
					// The passed interface is replaced by the guest's current copy with the same
					// MAC and IP, so values not supplied by the caller come from fresh data. The
					// cast requires nic to be a VMGuestNetworkInterfaceImpl.
					foreach (VMGuestNetworkInterfaceImpl currentNic in guestNicList)
					{
						if (((VMGuestNetworkInterfaceImpl)nic).Mac == currentNic.Mac && nic.Ip == currentNic.Ip)
						{
							nic = currentNic;
							break;
						}
					}

					string scriptPath = GetScriptPathByVmGuest(vm.Guest, "SetVmGuestNetworkInterface");
					dns = dns ?? nic.Dns;
					// The script gets exactly 11 positional arguments in this order: name, IP
					// policy, IP, mask, gateway, DNS policy, two DNS servers, WINS policy and two
					// WINS servers. A null policy becomes "" because an empty nullable's ToString
					// returns an empty string. Null addresses fall back to the interface's current
					// values, except WINS, which has no fallback.
					string[] param = new string[11] {nic.Name, ipPolicy.ToString().ToLower(),
						ip ?? nic.Ip, subnetMask ?? nic.SubnetMask, gateway ?? nic.DefaultGateway, 
						dnsPolicy.ToString().ToLower(), dns != null && dns.Length > 0 ? dns[0] : null, dns != null && dns.Length > 1 ? dns[1] : null,
						winsPolicy.ToString().ToLower(), wins != null && wins.Length > 0 ? wins[0] : null, wins != null && wins.Length > 1 ? wins[1] : null };
					obj = RunScriptFileInGuest(vm, scriptPath, param, vixLoginInfo.HostUser, vixLoginInfo.HostPassword, vixLoginInfo.GuestUser, vixLoginInfo.GuestPassword, vixLoginInfo.ToolsWaitSecs);
				}

				// Success is output that is empty or only "Ok." once trimmed. Any other text is
				// reported as an error containing that output, and null is returned.
				if (obj != null && ((string)obj).Replace("Ok.", "").Trim() != "")
				{
					CoreServiceFactory.CoreService.ErrorService.ProcessError(ExceptionHelper.CreateClientSideException(
						"Client20_VmGuestService_SetVmGuestNetworkInterface_Error",
						ErrorCategory.ArgumentBad,
						null,
						null,
						typeof(ViError),
						ResourceHelper.ResourceService,
						_client.ConnectionId,
						(string)obj));

					return returnNic;
				}

				// After a successful change, the interfaces are read again and the one with the
				// same name is returned. If none matches, the result is null.
				if (! CheckForReportedErrors(errorCallback))
				{
					VMGuestNetworkInterfaceInterop[] guestNicListAfterChanges = GetVmGuestNetworkInterface(vm, vixLoginInfo, null);
					foreach (VMGuestNetworkInterfaceInterop currentNic in guestNicListAfterChanges)
					{
						if (currentNic.Name == nic.Name)
						{
							returnNic = currentNic;
							return returnNic;
						}
					}
				}
			}

			return returnNic;
		}

		private bool CheckForReportedErrors(StandardErrorCallback errorCallback)
		{
			bool errorsFound = false;
			// Only error-severity entries count; warnings are ignored, and the loop stops at the
			// first error found.
			if (errorCallback.CollectedErrors.Count > 0)
			{
				foreach (VimException error in errorCallback.CollectedErrors)
				{
					if (error.Severity == VimExceptionSeverity.Error) // ignore warnings
					{
						errorsFound = true;
						break;
					}
				}
			}
			return errorsFound;
		}

		/// <summary>
		/// Gets the type of the guest script from guest family.
		/// </summary>
		/// <returns>Type of the script.</returns>
		/// <param name="guestFamily">Guest family.</param>
		protected ScriptType GetScriptType(string guestFamily)
		{
			// Defaults to Windows, so a null or unrecognized family yields Batch. The comparison
			// ignores case, so "LinuxGuest" also yields Shell.
			OSType type = OSType.windowsGuest; 

			if (guestFamily != null)
			{
				if (guestFamily.ToLower() == "windowsguest")
				{
					type = OSType.windowsGuest;
				}
				else if (guestFamily.ToLower() == "linuxguest")
				{
					type = OSType.linuxGuest;
				}
			}

			return type == OSType.linuxGuest ? ScriptType.Shell : ScriptType.Batch;
		}

		/// <summary>
		/// Gets the script path.
		/// </summary>
		/// <returns>The script path.</returns>
		/// <param name="vmUid">Vm uid.</param>
		/// <param name="scriptName">Script name.</param>
		protected string GetScriptPath(string vmUid, string scriptName)
		{
			// Clearing the cache forces GetVmGuest to read the guest's current data instead of a
			// cached copy.
			_client.MoCacheService.ClearCache();
			VMGuest guest = _client.VmGuestService.GetVmGuest(vmUid);
			return GetScriptPathByVmGuest(guest, scriptName);
		}

		/// <summary>
		/// Gets the script path by vm guest.
		/// </summary>
		/// <returns>The script path by vm guest.</returns>
		/// <param name="guest">Guest.</param>
		/// <param name="scriptName">Script name.</param>
		private string GetScriptPathByVmGuest(VMGuest guest, string scriptName)
		{
			ScriptType type = GetScriptType(guest.GuestFamily);

			// Scripts are looked up in a Scripts folder beside this assembly, with a backslash
			// separator.
			var folder = Path.GetDirectoryName(GetType().Assembly.Location);
			// Only batch scripts get an extension; shell scripts have none.
			string ext = type == ScriptType.Batch ? ".bat" : "";
			string pathWithGuestId = string.Format(@"{0}\Scripts\{1}_{2}{3}", folder, scriptName, guest.GuestId, ext);

			string pathWithGuestFamily = string.Format(@"{0}\Scripts\{1}_{2}{3}", folder, scriptName, guest.GuestFamily, ext);

			// A script specific to the guest ID wins when it exists. Otherwise the family-based
			// path is returned without checking that it exists. For example, with scriptName
			// "GetVmGuestRoute" and family "linuxGuest", the fallback is
			// "<folder>\Scripts\GetVmGuestRoute_linuxGuest".
			return File.Exists(pathWithGuestId) ? pathWithGuestId : pathWithGuestFamily;
		}

		/// <summary>
		/// Method GetVmGuestRoute.
		/// </summary>
		public VMGuestRouteInterop[] GetVmGuestRoute(VirtualMachineInterop vm, VixLoginInfoInterop vixLoginInfo)
		{
			List<VMGuestRouteInterop> routeList = new List<VMGuestRouteInterop>();

			string scriptPath = GetScriptPath(vm.Guest.VmUid, "GetVmGuestRoute");

			#region Script output parser
			object obj = RunScriptFileInGuest(vm, scriptPath, new string[0], vixLoginInfo.HostUser, vixLoginInfo.HostPassword, vixLoginInfo.GuestUser, vixLoginInfo.GuestPassword, vixLoginInfo.ToolsWaitSecs);

			//ipAddress
			StringBuilder parseRegex = new StringBuilder();
			// Same repeated-alternatives parsing as for interfaces: Destination, Netmask, Gateway
			// and Interface are required, and Persistent is optional.
			parseRegex.Append(@"(Destination=(?<destination>[\d\.\w]*);");
			parseRegex.Append(@"|Netmask=(?<netmask>[\d\.]*);");
			parseRegex.Append(@"|Gateway=(?<gateway>.*?);");
			parseRegex.Append(@"|Interface=(?<interface>[\w\d\.]*);");
			// Only the lowercase literals true and false are accepted, so bool.Parse below never
			// sees any other text.
			parseRegex.Append(@"|Persistent=(?<persistent>true|false);)*");

			if (obj != null)
			{
				using (StringReader stringReader = new StringReader((string)obj))
				{
					string line;

					while ((line = stringReader.ReadLine()) != null)
					{
						Match currentRoute = Regex.Match(line, parseRegex.ToString());

						try
						{
							// A missing required key throws ArgumentOutOfRangeException from
							// Captures[0], which is reported as a parse error for the whole call.
							routeList.Add(new VMGuestRouteImpl(
								currentRoute.Groups["destination"].Captures[0].Value,
								currentRoute.Groups["gateway"].Captures[0].Value,
								currentRoute.Groups["interface"].Captures[0].Value,
								currentRoute.Groups["netmask"].Captures[0].Value,
								vm.Uid,
								currentRoute.Groups["persistent"].Captures.Count > 0 ? (bool?)bool.Parse(currentRoute.Groups["persistent"].Captures[0].Value) : null,
								_client));
						}
						catch (ArgumentOutOfRangeException e)
						{
							throw ExceptionHelper.CreateClientSideException("Client20_VmHostServiceImpl_GetVmGuestRoute_UnableToParse", ErrorCategory.ArgumentBad, null, e, typeof(ViError), ResourceHelper.ResourceService, _client.ConnectionId);
						}
					}
				}
			}
			#endregion

			return routeList.ToArray();
		}

		/// <summary>
		/// Method NewVmGuestRoute.
		/// </summary>
		public VMGuestRouteInterop NewVmGuestRoute(VirtualMachineInterop vm, string destination, string netmask, string gateway, string @interface, VixLoginInfoInterop vixLoginInfo)
		{
			VMGuestRouteInterop returnRoute = null;
			// The current routes are read first, both for the duplicate check and to tell the new
			// route apart afterwards.
			VMGuestRouteInterop[] routeList = GetVmGuestRoute(vm, vixLoginInfo);

			// The route script runs only when the guest already reports at least one route. With
			// an empty list, nothing is changed and null is returned.
			if (routeList != null && routeList.Length != 0)
			{
				foreach (VMGuestRoute currentRoute in routeList)
				{
					// A duplicate needs an exact string match on all four values, and an empty
					// netmask or interface never counts as a duplicate. The duplicate is reported
					// through the error service and null is returned.
					if (currentRoute.Destination == destination
						&& !string.IsNullOrEmpty(currentRoute.Netmask) && currentRoute.Netmask == netmask
						&& !string.IsNullOrEmpty(currentRoute.Interface) && currentRoute.Interface == @interface
						&& currentRoute.Gateway == gateway)
					{
						CoreServiceFactory.CoreService.ErrorService.ProcessError(ExceptionHelper.CreateClientSideException(
							"Client20_VmHostServiceImpl_NewVmGuestRoute_DuplicateRecord",
							ErrorCategory.ArgumentBad,
							null,
							null,
							typeof(ViError),
							ResourceHelper.ResourceService,
							_client.ConnectionId));

						return returnRoute;
					}
				}

				string scriptPath = GetScriptPath(vm.Guest.VmUid, "NewVmGuestRoute");

				// The script gets four positional arguments: destination, netmask, gateway and
				// interface.
				string[] param = new string[4] { destination, netmask, gateway, @interface };
				object obj = RunScriptFileInGuest(vm, scriptPath, param, vixLoginInfo.HostUser, vixLoginInfo.HostPassword, vixLoginInfo.GuestUser, vixLoginInfo.GuestPassword, vixLoginInfo.ToolsWaitSecs);

				if (obj != null)
				{
					// Output counts as success when it is empty or contains "ok" in any letter
					// case. Anything else is reported as an error with the output text. A null
					// output returns null with no error.
					if (((string)obj) != "" && (! ((string)obj).ToLower().Contains("ok")))
					{
						CoreServiceFactory.CoreService.ErrorService.ProcessError(ExceptionHelper.CreateClientSideException(
							"Client20_VmHostServiceImpl_NewVmGuestRoute_Error",
							ErrorCategory.ArgumentBad,
							null,
							null,
							typeof(ViError),
							ResourceHelper.ResourceService,
							_client.ConnectionId,
							(string)obj));
					}
					else
					{
						// Routes are read again and compared with the earlier list using
						// IsEqualRoute. The last route not found in the old list is returned, or
						// null if none is new.
						VMGuestRouteInterop[] routeListAfterChanges = GetVmGuestRoute(vm, vixLoginInfo);
						foreach (VMGuestRouteInterop currentRoute in routeListAfterChanges)
						{
							bool alreadyExisting = false;
							foreach (VMGuestRoute currentOldRoute in routeList)
							{
								if (IsEqualRoute(currentRoute, currentOldRoute))
								{
									alreadyExisting = true;
									break;
								}
							}

							if (!alreadyExisting)
							{
								returnRoute = currentRoute;
							}
						}
					}
				}
			}

			return returnRoute;
		}

		#endregion
	}
}
