namespace VsanHealthProxyService {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    


    public partial class VsanhealthService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public event VsanHealthTestVsanClusterTelemetryProxyCompletedEventHandler VsanHealthTestVsanClusterTelemetryProxyCompleted;

        /// <remarks/>
        public event VsanVcUploadHclDbCompletedEventHandler VsanVcUploadHclDbCompleted;

        /// <remarks/>
        public event VsanQueryVcClusterSmartStatsSummaryCompletedEventHandler VsanQueryVcClusterSmartStatsSummaryCompleted;

        /// <remarks/>
        public event VsanVcUpdateHclDbFromWebCompletedEventHandler VsanVcUpdateHclDbFromWebCompleted;

        /// <remarks/>
        public event VsanHealthGetVsanClusterSilentChecksCompletedEventHandler VsanHealthGetVsanClusterSilentChecksCompleted;

        /// <remarks/>
        public event VsanHealthRepairClusterObjectsImmediateCompletedEventHandler VsanHealthRepairClusterObjectsImmediateCompleted;

        /// <remarks/>
        public event VsanQueryVcClusterNetworkPerfTestCompletedEventHandler VsanQueryVcClusterNetworkPerfTestCompleted;

        /// <remarks/>
        public event VsanQueryVcClusterVmdkLoadHistoryTestCompletedEventHandler VsanQueryVcClusterVmdkLoadHistoryTestCompleted;

        /// <remarks/>
        public event VsanQueryVcClusterCreateVmHealthTestCompletedEventHandler VsanQueryVcClusterCreateVmHealthTestCompleted;

        /// <remarks/>
        public event VsanHealthQueryVsanClusterHealthCheckIntervalCompletedEventHandler VsanHealthQueryVsanClusterHealthCheckIntervalCompleted;

        /// <remarks/>
        public event VsanQueryAllSupportedHealthChecksCompletedEventHandler VsanQueryAllSupportedHealthChecksCompleted;

        /// <remarks/>
        public event VsanVcClusterGetHclInfoCompletedEventHandler VsanVcClusterGetHclInfoCompleted;

        /// <remarks/>
        public event VsanQueryAttachToSrHistoryCompletedEventHandler VsanQueryAttachToSrHistoryCompleted;

        /// <remarks/>
        public event VsanRebalanceClusterCompletedEventHandler VsanRebalanceClusterCompleted;

        /// <remarks/>
        public event VsanVcClusterRunVmdkLoadTestCompletedEventHandler VsanVcClusterRunVmdkLoadTestCompleted;

        /// <remarks/>
        public event VsanHealthSendVsanTelemetryCompletedEventHandler VsanHealthSendVsanTelemetryCompleted;

        /// <remarks/>
        public event VsanQueryVcClusterNetworkPerfHistoryTestCompletedEventHandler VsanQueryVcClusterNetworkPerfHistoryTestCompleted;

        /// <remarks/>
        public event VsanQueryVcClusterHealthSummaryCompletedEventHandler VsanQueryVcClusterHealthSummaryCompleted;

        /// <remarks/>
        public event VsanStopRebalanceClusterCompletedEventHandler VsanStopRebalanceClusterCompleted;

        /// <remarks/>
        public event VsanHealthQueryVsanClusterHealthConfigCompletedEventHandler VsanHealthQueryVsanClusterHealthConfigCompleted;

        /// <remarks/>
        public event VsanAttachVsanSupportBundleToSrCompletedEventHandler VsanAttachVsanSupportBundleToSrCompleted;

        /// <remarks/>
        public event VsanDownloadHclFile_TaskCompletedEventHandler VsanDownloadHclFile_TaskCompleted;
    }
}
