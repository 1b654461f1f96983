/*
 * Exposes, on a partial SOAP HTTP client class, public field-like events for the completion of
 * remote operations, each typed by its own delegate. The events hold only subscriber lists:
 * callers attach handlers with += before starting an operation and detach them with -= when done.
 * A field-like event with no subscribers holds null, so any code raising one must check for null
 * first.
 */
namespace VsanHealthProxyService {
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    
    
    public partial class VsanhealthService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Health-check settings events: each is a multicast delegate, so several handlers can
        /// subscribe to one event and they run in the order they were added.
        /// </summary>
        public event VsanQueryVcClusterVmdkWorkloadTypesCompletedEventHandler VsanQueryVcClusterVmdkWorkloadTypesCompleted;
        
        public event VsanHealthSetVsanClusterSilentChecksCompletedEventHandler VsanHealthSetVsanClusterSilentChecksCompleted;
        
        public event VsanVcClusterQueryVerifyHealthSystemVersionsCompletedEventHandler VsanVcClusterQueryVerifyHealthSystemVersionsCompleted;
        
        public event VsanHealthSetVsanClusterTelemetryConfigCompletedEventHandler VsanHealthSetVsanClusterTelemetryConfigCompleted;
        
        public event VsanHealthIsRebalanceRunningCompletedEventHandler VsanHealthIsRebalanceRunningCompleted;
        
        public event VsanHealthSetVsanClusterHealthCheckIntervalCompletedEventHandler VsanHealthSetVsanClusterHealthCheckIntervalCompleted;
        
        /// <summary>
        /// Disk-mapping events; removing with -= a handler that was never added leaves the
        /// subscriber list unchanged.
        /// </summary>
        public event InitializeDiskMappingsCompletedEventHandler InitializeDiskMappingsCompleted;
        
        public event RetrieveAllFlashCapabilitiesCompletedEventHandler RetrieveAllFlashCapabilitiesCompleted;
        
        public event QueryDiskMappingsCompletedEventHandler QueryDiskMappingsCompleted;
        
        /// <summary>
        /// Witness-host and preferred fault domain events; the paired set and get events are
        /// separate, so a handler attached to one is not called when the other completes.
        /// </summary>
        public event VSANVcIsWitnessHostCompletedEventHandler VSANVcIsWitnessHostCompleted;
        
        public event VSANVcSetPreferredFaultDomainCompletedEventHandler VSANVcSetPreferredFaultDomainCompleted;
        
        public event VSANVcGetPreferredFaultDomainCompletedEventHandler VSANVcGetPreferredFaultDomainCompleted;
        
        public event VSANIsWitnessVirtualApplianceCompletedEventHandler VSANIsWitnessVirtualApplianceCompleted;
        
        public event VSANVcGetWitnessHostsCompletedEventHandler VSANVcGetWitnessHostsCompleted;
        
        public event VSANVcRetrieveStretchedClusterVcCapabilityCompletedEventHandler VSANVcRetrieveStretchedClusterVcCapabilityCompleted;
        
        public event VSANVcConvertToStretchedClusterCompletedEventHandler VSANVcConvertToStretchedClusterCompleted;
        
        public event VSANVcRemoveWitnessHostCompletedEventHandler VSANVcRemoveWitnessHostCompleted;
        
        public event SetVsanVumConfigCompletedEventHandler SetVsanVumConfigCompleted;
        
        public event GetVsanVumConfigCompletedEventHandler GetVsanVumConfigCompleted;
        
        /// <summary>
        /// Host query events are instance members, so handlers attached on one client object are
        /// not shared with any other client object.
        /// </summary>
        public event VsanHostQueryAdvCfgCompletedEventHandler VsanHostQueryAdvCfgCompleted;
        
        public event VsanHostQueryRunIperfClientCompletedEventHandler VsanHostQueryRunIperfClientCompleted;
        
        public event VsanHostQueryObjectHealthSummaryCompletedEventHandler VsanHostQueryObjectHealthSummaryCompleted;
        
        public event VsanStopProactiveRebalanceCompletedEventHandler VsanStopProactiveRebalanceCompleted;
    }
}
