using System;
using System.Collections.Generic;
using Client = EvteTo.VumAutomation.Client40.Converters;
using Resources = EvteTo.VumAutomation.Client40.Resources;
using EvteTo.VumAutomation.Types.ServiceInterfaces;
using EvteTo.VumAutomation.Types;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using VimException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException;

namespace EvteTo.VumAutomation.Client40
{
    /// <summary>
    /// This class encapsulates methods which handle the communication between Update Manager's service and client
    /// </summary>
    public class ConfigurationManager : VumService, IConfigurationManager
    {
        #region Constants

        //Private constants - used to query config spec from Update Manager
        private static readonly string VCINTEGRITY_CONFIG_PROPERTY = "config";
        private static readonly string VCINTEGRITY_UPDATE_URLS = "updateURLs";

        // These constants are used when calling Update Manager service's SetIntegrityOptions method.
        // They define the keys of integrity options as indexed in the Update Manager database.
        internal static readonly string PROXY_ROOT_KEY = "registry.proxy.";
        internal static readonly string PROXY_USE_PROXY_KEY = PROXY_ROOT_KEY + "UseProxy";
        internal static readonly string PROXY_SERVER_KEY = PROXY_ROOT_KEY + "ProxyServer";
        internal static readonly string PROXY_PORT_KEY = PROXY_ROOT_KEY + "ProxyPort";
        internal static readonly string PROXY_USERNAME_KEY = PROXY_ROOT_KEY + "ProxyUserName";
        internal static readonly string PROXY_PASSWORD_KEY = PROXY_ROOT_KEY + "ProxyPassword";

        internal static readonly string SERVICEPORT_ROOT = "registry.servicePorts.";
        internal static readonly string SERVICEPORT_SOAP = SERVICEPORT_ROOT + "SoapPort";
        internal static readonly string SERVICEPORT_WEB = SERVICEPORT_ROOT + "WebPort";

        internal static readonly string VSERVICE_SMART_REBOOT = "option.enableSmartReboot";

        #endregion

        /// <summary>
        /// Creates a configuration manager which works with the given Update Manager client.
        /// </summary>
        public ConfigurationManager(VumClient client): base(client) { }

        /// <summary>
        /// This method updates the Configuration options of Update Manager's service.
        /// </summary>
        /// <remarks>The method updates only those attributes of the generated configuration, whose values are actually set (contain a value)</remarks>
        /// <param name="updateConfigData">Object containing the attributes of Update Manager's service configuration which would be updated</param>
        public void UpdateConfiguration(VumConfigUpdateData updateConfigData)
        {
            if (updateConfigData == null)
            {
                throw new ArgumentNullException("updateConfigData");
            }

            // A null GuestRemediationOption or HostRemediationOption throws here, since both are
            // dereferenced without a check. Only when at least one remediation field is set is the
            // config spec fetched and written back, which saves a read and a write when only ports
            // or smart reboot change.
            bool isConfigSpecUpdated = updateConfigData.GuestRemediationOption.GuestCreateSnapshot.HasValue ||
                                        updateConfigData.GuestRemediationOption.GuestKeepSnapshotHours.HasValue ||
                                        updateConfigData.GuestRemediationOption.GuestDeleteSnapshot.HasValue ||
                                        updateConfigData.GuestRemediationOption.GuestTakeMemoryDump.HasValue ||
                                        updateConfigData.HostRemediationOption.HostFailureAction.HasValue ||
                                        updateConfigData.HostRemediationOption.HostNumberOfRetries.HasValue ||
                                        updateConfigData.HostRemediationOption.HostRetryDelaySeconds.HasValue ||
                                        updateConfigData.HostRemediationOption.HostDisableMediaDevices.HasValue ||
                                        updateConfigData.HostRemediationOption.ClusterDisableDPM.HasValue ||
                                        updateConfigData.HostRemediationOption.ClusterDisableHAC.HasValue ||
                                        updateConfigData.HostRemediationOption.ClusterDisableFT.HasValue;

            if (isConfigSpecUpdated)
            {
                UpdateConfigSpec(updateConfigData);
            }

            // Runs even when no spec field was set. Ports and smart reboot are stored as integrity
            // options, not in the config spec.
            UpdateConfigOptions(updateConfigData);
        }

        /// <summary>
        /// This method updates the integrity options.
        /// </summary>
        /// <remarks>Used internally</remarks>
        /// <param name="configData">Object containing the attributes of Update Manager's service configuration which would be updated</param>
        private void UpdateConfigOptions(VumConfigUpdateData configData)
        {
            List<IntegrityApi.IntegrityOptionValue> integrityOptionsArray = new List<IntegrityApi.IntegrityOptionValue>();

            // Each option is sent only when set. Options left null keep their current server
            // values, because only the listed keys are sent.
            if (configData.SoapPort != null)
            {
                IntegrityApi.IntegrityOptionValue soapPort = new IntegrityApi.IntegrityOptionValue();
                soapPort.key = ConfigurationManager.SERVICEPORT_SOAP;
                soapPort.value = configData.SoapPort;
                integrityOptionsArray.Add(soapPort);
            }

            if (configData.WebPort != null)
            {
                IntegrityApi.IntegrityOptionValue webPort = new IntegrityApi.IntegrityOptionValue();
                webPort.key = ConfigurationManager.SERVICEPORT_WEB;
                webPort.value = configData.WebPort;
                integrityOptionsArray.Add(webPort);
            }

            if (configData.VAppSmartReboot != null)
            {
                IntegrityApi.IntegrityOptionValue vAppSmartReboot = new IntegrityApi.IntegrityOptionValue();
                vAppSmartReboot.key = ConfigurationManager.VSERVICE_SMART_REBOOT;
                vAppSmartReboot.value = configData.VAppSmartReboot;
                integrityOptionsArray.Add(vAppSmartReboot);
            }

            // Ports are compared only when both are supplied in this call. A single new port that
            // equals the port already stored on the server is not caught here.
            bool arePortsDifferent = this.ArePortsDifferent(configData.WebPort, configData.SoapPort);
            // This check runs after the config spec may already have been written, so a port clash
            // can leave the remediation options changed while no ports are stored.
            if (!arePortsDifferent)
            {
                throw new VimException(
                       "Ports_Have_SameValue",
                       ErrorCategory.InvalidArgument,
                       Resources.StringResources.PortsWithSimilarValueError,
                       VimExceptionSeverity.Recoverable,
                       null,
                       null,
                       null,
                       configData.Client.ConnectionId);
            }

            // With an empty list the service is not called, so a call that sets nothing leaves the
            // server untouched.
            if (integrityOptionsArray.Count > 0)
            {
            	WebService.UpdateIntegrityOptions(VumServiceContent.optionManager, integrityOptionsArray.ToArray()); 
            }
        }

        /// <summary>
        /// Updates the proxy, remote repository settings in Update Manager's settings page
        /// </summary>
        /// <param name="updateData">The data containing the settings</param>
        public void UpdatePatchDownloadSettings(PatchDownloadSettingsUpdateData updateData)
        {
            List<IntegrityApi.IntegrityOptionValue> integrityOptionsArray = new List<IntegrityApi.IntegrityOptionValue>();

            if (updateData.UseProxy != null)
            {
                IntegrityApi.IntegrityOptionValue useProxy = new IntegrityApi.IntegrityOptionValue();
                useProxy.key = PROXY_USE_PROXY_KEY;
                // UseProxy and ProxyPort are sent as their underlying values rather than as
                // nullable wrappers. The string fields are sent as they are.
                useProxy.value = updateData.UseProxy.Value;
                integrityOptionsArray.Add(useProxy);
            }

            if (updateData.ProxyAddress != null)
            {
                IntegrityApi.IntegrityOptionValue proxyAddress = new IntegrityApi.IntegrityOptionValue();
                proxyAddress.key = PROXY_SERVER_KEY;
                proxyAddress.value = updateData.ProxyAddress;
                integrityOptionsArray.Add(proxyAddress);
            }

            // An empty string is not null, so it is still sent and replaces the stored password.
            if (updateData.ProxyPassword != null)
            {
                IntegrityApi.IntegrityOptionValue proxyPassword = new IntegrityApi.IntegrityOptionValue();
                proxyPassword.key = PROXY_PASSWORD_KEY;
                proxyPassword.value = updateData.ProxyPassword;
                integrityOptionsArray.Add(proxyPassword);
            }

            if (updateData.ProxyPort != null)
            {
                IntegrityApi.IntegrityOptionValue proxyPort = new IntegrityApi.IntegrityOptionValue();
                proxyPort.key = PROXY_PORT_KEY;
                proxyPort.value = updateData.ProxyPort.Value;
                integrityOptionsArray.Add(proxyPort);
            }

            if (updateData.ProxyUsername != null)
            {
                IntegrityApi.IntegrityOptionValue proxyUsername = new IntegrityApi.IntegrityOptionValue();
                proxyUsername.key = PROXY_USERNAME_KEY;
                proxyUsername.value = updateData.ProxyUsername;
                integrityOptionsArray.Add(proxyUsername);
            }

            // Proxy options are written before the repository settings. If the repository step
            // throws, the proxy changes are already stored.
            if (integrityOptionsArray.Count > 0)
            {
                WebService.UpdateIntegrityOptions(VumServiceContent.optionManager, integrityOptionsArray.ToArray());
            }

            // The repository step runs only when one of these two flags is set.
            // SharedRepositoryAddress alone does not trigger it.
            if (updateData.UseSharedRepository != null || updateData.DirectlyConnectToInternet != null)
            {
                this.UpdatePatchDownloadSourcesSettings(updateData);
            }
        }

        /// <summary>
        /// Updates repository related settings
        /// </summary>
        /// <param name="updateData">The settings to change</param>
        private void UpdatePatchDownloadSourcesSettings(PatchDownloadSettingsUpdateData updateData)
        {
            // The shared repository is the source whose only URL type is SHARED_REPOSITORY. If
            // several sources match, the last one in the list wins.
            IList<IntegrityApi.SoftwareUpdateURL> updateSources = this.RetrieveObjectsByPropertyPaths<IntegrityApi.SoftwareUpdateURL>(VumServiceContent.optionManager, VCINTEGRITY_UPDATE_URLS);
            IntegrityApi.SoftwareUpdateURL sharedRepositoryObject = null;

            foreach (IntegrityApi.SoftwareUpdateURL source in updateSources)
            {
                List<UrlType> urlTypes = Client.PatchDownloadSourceConverter.ConvertToUrlTypes(source.urlTypes);
                if (urlTypes.Count == 1 && urlTypes[0] == UrlType.SHARED_REPOSITORY)
                {
                    sharedRepositoryObject = source;
                }
            }

            // Branch order matters. When DirectlyConnectToInternet is true, an existing shared
            // repository is disabled, not deleted, and any new address is ignored. When
            // DirectlyConnectToInternet is set but no shared repository exists, control falls
            // through to the address branches.
            if (updateData.DirectlyConnectToInternet == true && sharedRepositoryObject != null)
            {
                this.WebService.SetURLEnabledByName(VumServiceContent.optionManager, sharedRepositoryObject.url, false); 
            }
            else if (!string.IsNullOrEmpty(updateData.SharedRepositoryAddress))
            {
                // The old repository is deleted before the new one is created. If creation fails,
                // no shared repository remains.
                if (sharedRepositoryObject != null)
                {
                    this.WebService.DeleteUpdateURLs(VumServiceContent.optionManager, new string[] { sharedRepositoryObject.url }); 
                }

                // The source is created with no description and enabled.
                this.CreatePatchDownloadSource(updateData.SharedRepositoryAddress, null, true);
            }
            else if (sharedRepositoryObject != null)
            {
                this.WebService.SetURLEnabledByName(VumServiceContent.optionManager, sharedRepositoryObject.url, true); 
            }
            else
            {
                throw new EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException("SharedRepositoryAddress_NotSpecified",
                   EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.InvalidArgument,
                   Resources.StringResources.SharedRepositoryAddress_NotSpecified_Error,
                   EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity.Recoverable,
                   null, null, null, null);
            }
        }

        /// <summary>
        /// Checks if two port numbers are different
        /// </summary>
        /// <param name="firstPort">First port</param>
        /// <param name="secondPort">Second port</param>
        /// <returns>True if the ports are different, otherwise false</returns>
        private bool ArePortsDifferent(int? firstPort, int? secondPort)
        {
            // A null on either side counts as different, so a check is made only when both ports
            // are given. For example, 80 and 80 returns false, while 80 and null returns true.
            if (firstPort != null && secondPort != null)
            {
                if (firstPort == secondPort)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// This method updates the configuration spec.
        /// </summary>
        /// <remarks>Used internally</remarks>
        /// <param name="updateConfigData">Object containing the attributes of Update Manager's service configuration which would be updated</param>
        private void UpdateConfigSpec(VumConfigUpdateData updateConfigData)
        {
            // This is a read-modify-write of the server's current spec. Fields the caller left
            // null keep their server values.
            IntegrityApi.ConfigSpec configSpec = this.GetConfigSpec();

            //Update guest remediation rollback options
            if (updateConfigData.GuestRemediationOption.GuestCreateSnapshot != null)
            {
                configSpec.guestRemediationRollbackOption.createSnapshot = updateConfigData.GuestRemediationOption.GuestCreateSnapshot.Value;
            }

            if (updateConfigData.GuestRemediationOption.GuestKeepSnapshotHours != null)
            {
                configSpec.guestRemediationRollbackOption.hoursToKeepSnapshot = updateConfigData.GuestRemediationOption.GuestKeepSnapshotHours.Value;
                // The Specified flags are what make the SOAP serializer emit the value fields.
                // Setting a value without its flag means the value is not sent.
                configSpec.guestRemediationRollbackOption.hoursToKeepSnapshotSpecified = true;
            }
            
            // GuestDeleteSnapshot only toggles whether hoursToKeepSnapshot is sent. When it is
            // false, the hours are left out of the spec even if GuestKeepSnapshotHours was just
            // set above.
            if (updateConfigData.GuestRemediationOption.GuestDeleteSnapshot != null)
            {
                // If the snapshot must be deleted then the hours to keep it are specified.
                // Else, they are not specified.
                if (updateConfigData.GuestRemediationOption.GuestDeleteSnapshot.Value)
                {
                    configSpec.guestRemediationRollbackOption.hoursToKeepSnapshotSpecified = true;
                }
                else
                {
                    configSpec.guestRemediationRollbackOption.hoursToKeepSnapshotSpecified = false;
                }
            }
            
            if (updateConfigData.GuestRemediationOption.GuestTakeMemoryDump != null)
            {
                configSpec.guestRemediationRollbackOption.takeMemoryDump = updateConfigData.GuestRemediationOption.GuestTakeMemoryDump.Value;
            }

            //Update host remediation schedule options
            if (updateConfigData.HostRemediationOption.HostFailureAction != null)
            {
                // The failure action travels as a string form of the enum value.
                configSpec.hostRemediationScheduleOption.failureAction = Client.EnumHelper.ConvertEnumToString<HostRemediationFailureAction>(updateConfigData.HostRemediationOption.HostFailureAction.Value);
            }

            if (updateConfigData.HostRemediationOption.HostNumberOfRetries != null)
            {
                configSpec.hostRemediationScheduleOption.numberOfRetries = updateConfigData.HostRemediationOption.HostNumberOfRetries.Value;
                configSpec.hostRemediationScheduleOption.numberOfRetriesSpecified = true;
            }

            if (updateConfigData.HostRemediationOption.HostRetryDelaySeconds != null)
            {
                configSpec.hostRemediationScheduleOption.retryDelay = updateConfigData.HostRemediationOption.HostRetryDelaySeconds.Value;
                configSpec.hostRemediationScheduleOption.retryDelaySpecified = true;
            }

            if (updateConfigData.HostRemediationOption.HostDisableMediaDevices != null)
            {
                configSpec.hostRemediationScheduleOption.disconnectRemovableDevices = updateConfigData.HostRemediationOption.HostDisableMediaDevices.Value;
                configSpec.hostRemediationScheduleOption.disconnectRemovableDevicesSpecified = true;
            }

            if (updateConfigData.HostRemediationOption.ClusterDisableDPM != null)
            {
                configSpec.hostRemediationScheduleOption.disableDpm = updateConfigData.HostRemediationOption.ClusterDisableDPM.Value;
                configSpec.hostRemediationScheduleOption.disableDpmSpecified = true;
            }

            if (updateConfigData.HostRemediationOption.ClusterDisableDPM != null)
            {
                configSpec.hostRemediationScheduleOption.disableDpm = updateConfigData.HostRemediationOption.ClusterDisableDPM.Value;
                configSpec.hostRemediationScheduleOption.disableDpmSpecified = true;
            }

            if (updateConfigData.HostRemediationOption.ClusterDisableHAC != null)
            {
                configSpec.hostRemediationScheduleOption.disableHac = updateConfigData.HostRemediationOption.ClusterDisableHAC.Value;
                configSpec.hostRemediationScheduleOption.disableHacSpecified = true;
            }

            if (updateConfigData.HostRemediationOption.ClusterDisableFT != null)
            {
                configSpec.hostRemediationScheduleOption.disableFt = updateConfigData.HostRemediationOption.ClusterDisableFT.Value;
                configSpec.hostRemediationScheduleOption.disableFtSpecified = true;
            }

            // The whole spec is written back, including fields this call did not touch.
            WebService.SetConfig(VcIntegrity, configSpec);
        }

        /// <summary>
        /// Returns the ConfigSpec object of Update Manager's service.
        /// </summary>
        /// <returns>ConfigSpec object of Virtual Center's VUM</returns>
        private IntegrityApi.ConfigSpec GetConfigSpec()
        {
            // Only the first returned spec is used. A null or empty result throws a plain
            // Exception, not a VimException.
            IList<IntegrityApi.ConfigSpec> configSpecObject = this.RetrieveObjectsByPropertyPaths<IntegrityApi.ConfigSpec>(VcIntegrity, VCINTEGRITY_CONFIG_PROPERTY);

            if (configSpecObject != null && configSpecObject.Count > 0)
            {
                return configSpecObject[0];
            }
            else
            {
                throw new Exception("Could not load ConfigSpec from server.");
            }
        }

        /// <summary>
        /// Returns the integrity options from Update Manager Service
        /// </summary>
        /// <returns>Collection of integrity options</returns>
        private IEnumerable<IntegrityApi.IntegrityOptionValue> GetConfigOptions()
        {
            // The keys are prefixes, so one query returns every proxy and service port option
            // together with the smart reboot option.
            IEnumerable<IntegrityApi.IntegrityOptionValue> configOptions = WebService.QueryIntegrityOptions(
                VumServiceContent.optionManager, 
                new string[] { 
                    ConfigurationManager.PROXY_ROOT_KEY,
                    ConfigurationManager.SERVICEPORT_ROOT, 
                    ConfigurationManager.VSERVICE_SMART_REBOOT,
                });

            return configOptions;
        }

        /// <summary>
        /// Gets the configuration options from Update Manager's service.
        /// </summary>
        /// <returns>newly retrieved configuration</returns>
        public VumConfig GetConfiguration()
        {
            IntegrityApi.ConfigSpec specification = this.GetConfigSpec();
            IEnumerable<IntegrityApi.IntegrityOptionValue> configOptions = this.GetConfigOptions();

            VumConfig vumConfig = Client.VumConfigurationConverter.ToVumConfig(specification, configOptions, this._vumClient);
            return vumConfig;
        }

        /// <summary>
        /// Gets the configuration settings related to the patch download: proxy, shared repository and internet access
        /// </summary>
        /// <returns>The patch download settings</returns>
        public PatchDownloadSetting GetPatchDownloadSetting()
        {
            IEnumerable<IntegrityApi.IntegrityOptionValue> options = this.GetConfigOptions();

            // The same option query and URL list feed the converter. The proxy settings and the
            // repository state are both derived from them.
            IList<IntegrityApi.SoftwareUpdateURL> updateUrls = this.RetrieveObjectsByPropertyPaths<IntegrityApi.SoftwareUpdateURL>(
                VumServiceContent.optionManager,
                VCINTEGRITY_UPDATE_URLS);

            PatchDownloadSetting downloadSettings = Client.VumConfigurationConverter.ToPatchDownloadSetting(options, updateUrls, this._vumClient);
            return downloadSettings;
        }

        #region Patch Download Source Methods
        /// <summary>
        /// This method creates one new Patch Download Source.
        /// </summary>
        /// <param name="url">The url of the new download object.</param>
        /// <param name="description">The description of the new download object.</param>
        /// <param name="enabled">If the download object is created as enabled.</param>
        /// <returns>The newly created download object matching the input parameters.</returns>
        public PatchDownloadSource CreatePatchDownloadSource(string url, string description, bool enabled)
        {
            IntegrityApi.SoftwareUpdateURL newObject = new IntegrityApi.SoftwareUpdateURL();
            newObject.systemDefined = false;
            newObject.enabled = enabled;
            newObject.url = url;
            newObject.description = description;

            // The service does not return the created source. The list is read again and matched
            // by exact URL, so the first source with that URL is the one returned.
            WebService.SetUpdateURLs(VumServiceContent.optionManager, new IntegrityApi.SoftwareUpdateURL[] { newObject });

            IList<IntegrityApi.SoftwareUpdateURL> fetchedObjects = this.RetrieveObjectsByPropertyPaths<IntegrityApi.SoftwareUpdateURL>(VumServiceContent.optionManager, VCINTEGRITY_UPDATE_URLS);
            IntegrityApi.SoftwareUpdateURL updated = null;
            foreach (IntegrityApi.SoftwareUpdateURL current in fetchedObjects)
            {
                if (current.url == url)
                {
                    updated = current;
                    break;
                }
            }

            if (updated == null)
            {
                string message = string.Format(Resources.StringResources.CannotRetrieve_CreatedPatchDownloadSource_Error, url);
                VimException exception = new VimException("CannotRetrieveCreatedPatchDownloadSource",
                                                          ErrorCategory.InternalProblem,
                                                          message,
                                                          VimExceptionSeverity.Recoverable,
                                                          null, null, null, null);
                throw exception;
            }

            PatchDownloadSourceImpl result = Client.PatchDownloadSourceConverter.ToPatchDownloadSource(updated, this._vumClient);
            // Connectivity is tested after creation. A failing test marks the status as Error
            // instead of throwing, so the source stays created.
            try
            {
                IntegrityApi.URLTestResult connectivityResult = WebService.TestUpdateDepotURL(VumServiceContent.optionManager, updated.url);
                bool connectivityStatus = connectivityResult.testResult;
                result.ConnectivityStatus = connectivityStatus ? PatchSourceStatus.Available : PatchSourceStatus.Unavailable;
            }
            catch (Exception)
            {
                result.ConnectivityStatus = PatchSourceStatus.Error;
            }

            return result;
        }
        
        /// <summary>
        /// This method updates Patch Download Source existing in the current Virtual Center new values.
        /// </summary>
        /// <param name="patchDownloadSource">The patch download object.</param>
        /// <param name="url">The url of the new download object.</param>
        /// <param name="description">The description of the new download object.</param>
        /// <param name="enabled">If the download object is created as enabled.</param>
        public void UpdatePatchDownloadSource(PatchDownloadSource patchDownloadSource, string url, string description, bool? enabled)
        {
            //Workaround because we cannot modify the url setting.
            WebService.DeleteUpdateURLs(VumServiceContent.optionManager, new string[] { patchDownloadSource.Url });

            // The cast assumes the source came from this client. Other implementations throw
            // InvalidCastException after the delete has already happened.
            PatchDownloadSourceImpl actualObject = (PatchDownloadSourceImpl)patchDownloadSource;

            // Null or empty arguments keep the current values, so the URL and description cannot
            // be cleared this way.
            if (!string.IsNullOrEmpty(url))
            {
                actualObject.Url = url;
            }

            if (!string.IsNullOrEmpty(description))
            {
                actualObject.Description = description;
            }

            if (enabled != null)
            {
                actualObject.Enabled = enabled.Value;
            }

            // Any properties of the source besides URL, description and enabled are not carried
            // over to the new entry.
            CreatePatchDownloadSource (actualObject.Url, actualObject.Description, actualObject.Enabled);
        }
        
        /// <summary>
        /// This method delete Patch Download Sources which exists in the Virtual Center Server.
        /// </summary>
        /// <param name="patchDownloadSources">The PatchDownloadSource objects that have to be deleted.</param>
        public void DeletePatchDownloadSource(ICollection<PatchDownloadSource> patchDownloadSources)
        {
            List<string> urlToDelete = new List<string>();

            foreach(PatchDownloadSource patchDownloadSource in patchDownloadSources)
            {
                urlToDelete.Add(patchDownloadSource.Url);
            }

            // All URLs are removed in one call. An empty collection still calls the service, with
            // an empty array.
            WebService.DeleteUpdateURLs(VumServiceContent.optionManager, urlToDelete.ToArray());
        }
        
        /// <summary>
        /// This method gets all PatchDownloadSource objects current in the Virtual Center Server.
        /// </summary>
        /// <returns>A collection of all current PatchDownloadSource objects.</returns>
        public ICollection<PatchDownloadSource> GetAllPatchDownloadSources()
        {
            List<PatchDownloadSource> result = new List<PatchDownloadSource>();
            // Get the objects from VC.
            IList<IntegrityApi.SoftwareUpdateURL> listOfPatchDownloadObjects = this.RetrieveObjectsByPropertyPaths<IntegrityApi.SoftwareUpdateURL>(VumServiceContent.optionManager, VCINTEGRITY_UPDATE_URLS);

            // Convert to patch download sources.
            foreach (IntegrityApi.SoftwareUpdateURL patchDownloadSource in listOfPatchDownloadObjects)
            {
                PatchDownloadSourceImpl current = Client.PatchDownloadSourceConverter.ToPatchDownloadSource(patchDownloadSource, this._vumClient);

                // Each source gets its own server round trip to test its URL, so the cost grows
                // with the number of sources. One failing test does not stop the listing.
                try
                {
                    IntegrityApi.URLTestResult connectivityResult = WebService.TestUpdateDepotURL(VumServiceContent.optionManager, patchDownloadSource.url);
                    bool connectivityStatus = connectivityResult.testResult;
                    current.ConnectivityStatus = connectivityStatus ? PatchSourceStatus.Available : PatchSourceStatus.Unavailable;
                }
                catch (Exception)
                {
                    current.ConnectivityStatus = PatchSourceStatus.Error;
                }

                result.Add(current);
            }

            return result;
        }
        #endregion //Patch Download Source Methods
    }
}
