/*
 * Builds client-side configuration objects from the option list and update URL list returned by
 * the service. Both public converters read settings through GetOptionValue, which matches keys
 * without regard to case, so an absent key quietly yields the type's default.
 * ToPatchDownloadSetting fills the proxy fields first, then sets the repository defaults and lets
 * a shared-repository URL entry override them, so those two steps must stay in that order.
 */
using System.Collections.Generic;
using System.Linq;
using EvteTo.VumAutomation.Types;
using EvteTo.VumAutomation.Types.ServiceInterfaces;

namespace EvteTo.VumAutomation.Client40.Converters
{
    public class VumConfigurationConverter
    {
        /// <summary>
        /// Missing option keys leave WebPort and SoapPort at 0 and VAppSmartReboot at false instead
        /// of failing; the two remediation options are converted separately and passed to the
        /// constructor.
        /// </summary>
        public static VumConfigImpl ToVumConfig(IntegrityApi.ConfigSpec configSpec, IEnumerable<IntegrityApi.IntegrityOptionValue> options, IVumClient client)
        {
            GuestRemediationOption guestRemediationOption = GuestRemediationOptionConverter.ToGuestRemediationOption(configSpec.guestRemediationRollbackOption);
            HostRemediationOption hostRemediationOption = HostRemediationOptionConverter.ToHostRemediationOption(configSpec.hostRemediationScheduleOption);
            VumConfigImpl vumConfig = new VumConfigImpl(client, guestRemediationOption, hostRemediationOption)
            {
                WebPort = GetOptionValue<int>(ConfigurationManager.SERVICEPORT_WEB, options),
                SoapPort = GetOptionValue<int>(ConfigurationManager.SERVICEPORT_SOAP, options),
                VAppSmartReboot = GetOptionValue<bool>(ConfigurationManager.VSERVICE_SMART_REBOOT, options)
            };

            return vumConfig;
        }

        public static PatchDownloadSettingImpl ToPatchDownloadSetting(IEnumerable<IntegrityApi.IntegrityOptionValue> options, IList<IntegrityApi.SoftwareUpdateURL> updateUrls, IVumClient client)
        {
            PatchDownloadSettingImpl patchDownloadSetting = new PatchDownloadSettingImpl(client);

            bool useProxy = GetOptionValue<bool>(ConfigurationManager.PROXY_USE_PROXY_KEY, options);
            string proxyAddress = GetOptionValue<string>(ConfigurationManager.PROXY_SERVER_KEY, options);
            patchDownloadSetting.UseProxy = useProxy;
            patchDownloadSetting.ProxyAddress = proxyAddress;
            // ProxyPort is read only when a proxy is enabled; otherwise it keeps whatever value a
            // new PatchDownloadSettingImpl starts with, while the address, username and password
            // are copied either way.
            if (useProxy)
            {
                patchDownloadSetting.ProxyPort = GetOptionValue<int>(ConfigurationManager.PROXY_PORT_KEY, options);
            }
            patchDownloadSetting.ProxyUsername = GetOptionValue<string>(ConfigurationManager.PROXY_USERNAME_KEY, options);
            patchDownloadSetting.ProxyPassword = GetOptionValue<string>(ConfigurationManager.PROXY_PASSWORD_KEY, options);

            const bool sharedRepositoryValue = false;   // We need to do the next "if" statement
            patchDownloadSetting.UseSharedRepository = sharedRepositoryValue;
            const bool directlyConnectToInternetValue = true;   // to reset these 2 settings to default.
            patchDownloadSetting.DirectlyConnectToInternet = directlyConnectToInternetValue;

            // Only entries whose URL types convert to exactly one type, sharedrepository, are
            // used, and if several match the last one wins. An enabled entry sets
            // UseSharedRepository true and DirectlyConnectToInternet false, and a disabled one
            // sets the reverse; with no match the false/true defaults above stay.
            foreach (IntegrityApi.SoftwareUpdateURL softwareUpdateUrl in updateUrls)
            {
                var urlList = PatchDownloadSourceConverter.ConvertToUrlTypes(softwareUpdateUrl.urlTypes);
                if (urlList.Count == 1 && urlList[0] == UrlType.sharedrepository)
                {
                    patchDownloadSetting.UseSharedRepository = softwareUpdateUrl.enabled;
                    patchDownloadSetting.SharedRepositoryAddress = softwareUpdateUrl.url;
                    patchDownloadSetting.DirectlyConnectToInternet = !softwareUpdateUrl.enabled;       // When one is set, the other one should get reset
                }
            }
            return patchDownloadSetting;
        }


        /// <summary>
        /// Returns the value of the first option whose key equals key, ignoring case, cast to T.
        /// With no match FirstOrDefault gives default(T), such as 0, false or null, and a stored
        /// value of another type throws InvalidCastException.
        /// </summary>
        private static T GetOptionValue<T>(string key, IEnumerable<IntegrityApi.IntegrityOptionValue> options)
        {
            return
                (from option in options
                    where string.Equals(option.key, key, System.StringComparison.OrdinalIgnoreCase)
                    select (T)option.value).FirstOrDefault();
        }
    }
}
