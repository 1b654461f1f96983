/*
 * Declares a SOAP-over-HTTP client for a remote health service. It inherits request sending, XML
 * serialization and response parsing from SoapHttpClientProtocol. The constructor gives the client
 * a default endpoint address. The class also declares one public completion event per service
 * operation, such as retrieving properties, upgrade checks, disk and network health queries, and
 * iSCSI initiator removal. Each event uses its own handler delegate type, so a subscriber receives
 * a notification specific to that operation. Callers create an instance, set the endpoint address
 * when the default does not fit, and subscribe to the events they need.
 */
using System.CodeDom.Compiler;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace VsanHealthProxyService {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    public partial class VsanhealthService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public VsanhealthService() {
            // The default address points at the local machine over HTTPS, so a client built with
            // no further setup only reaches a service on the same host. SoapHttpClientProtocol
            // reads Url each time it sends a request. Assigning a new Url after construction
            // therefore redirects every later call, while requests already sent keep the address
            // they used.
            this.Url = "https://localhost/sdk/vsanhealthService";
        }

		/// <remarks/>
		public event VsanRetrievePropertiesCompletedEventHandler VsanRetrievePropertiesCompleted;

		/// <remarks/>
		public event VsanPerformOnlineHealthCheckCompletedEventHandler VsanPerformOnlineHealthCheckCompleted;

		/// <remarks/>
		public event PerformVsanUpgradeExCompletedEventHandler PerformVsanUpgradeExCompleted;

		/// <remarks/>
		public event VsanQueryUpgradeStatusExCompletedEventHandler VsanQueryUpgradeStatusExCompleted;

		/// <remarks/>
		public event RetrieveSupportedVsanFormatVersionCompletedEventHandler RetrieveSupportedVsanFormatVersionCompleted;

		/// <remarks/>
		public event PerformVsanUpgradePreflightCheckExCompletedEventHandler PerformVsanUpgradePreflightCheckExCompleted;

		/// <remarks/>
		public event PerformVsanUpgradePreflightAsyncCheck_TaskCompletedEventHandler PerformVsanUpgradePreflightAsyncCheck_TaskCompleted;

		/// <remarks/>
		public event VsanGetCapabilitiesCompletedEventHandler VsanGetCapabilitiesCompleted;

		/// <remarks/>
		public event VsanQueryClusterPhysicalDiskHealthSummaryCompletedEventHandler VsanQueryClusterPhysicalDiskHealthSummaryCompleted;

		/// <remarks/>
		public event VsanQueryClusterNetworkPerfTestCompletedEventHandler VsanQueryClusterNetworkPerfTestCompleted;

		/// <remarks/>
		public event VsanQueryClusterAdvCfgSyncCompletedEventHandler VsanQueryClusterAdvCfgSyncCompleted;

		/// <remarks/>
		public event VsanCheckClusterArchivalAccessibilityCompletedEventHandler VsanCheckClusterArchivalAccessibilityCompleted;

		/// <remarks/>
		public event VsanCheckClusterDpdLivenessCompletedEventHandler VsanCheckClusterDpdLivenessCompleted;

		/// <remarks/>
		public event VsanRepairClusterImmediateObjectsCompletedEventHandler VsanRepairClusterImmediateObjectsCompleted;

		/// <remarks/>
		public event VsanQueryVerifyClusterNetworkSettingsCompletedEventHandler VsanQueryVerifyClusterNetworkSettingsCompleted;

		/// <remarks/>
		public event VsanQueryClusterCreateVmHealthTestCompletedEventHandler VsanQueryClusterCreateVmHealthTestCompleted;

		/// <remarks/>
		public event VsanQueryClusterHealthSystemVersionsCompletedEventHandler VsanQueryClusterHealthSystemVersionsCompleted;

		/// <remarks/>
		public event VsanClusterGetHclInfoCompletedEventHandler VsanClusterGetHclInfoCompleted;

		/// <remarks/>
		public event VsanQueryClusterCheckLimitsCompletedEventHandler VsanQueryClusterCheckLimitsCompleted;

		/// <remarks/>
		public event VsanQueryClusterCaptureVsanPcapCompletedEventHandler VsanQueryClusterCaptureVsanPcapCompleted;

		/// <remarks/>
		public event VsanCheckClusterClomdLivenessCompletedEventHandler VsanCheckClusterClomdLivenessCompleted;

		/// <remarks/>
		public event VsanVitRemoveIscsiInitiatorsFromTargetCompletedEventHandler VsanVitRemoveIscsiInitiatorsFromTargetCompleted;

		/// <remarks/>
		public event VsanVitRemoveIscsiInitiatorsFromGroupCompletedEventHandler VsanVitRemoveIscsiInitiatorsFromGroupCompleted;
	}
}
