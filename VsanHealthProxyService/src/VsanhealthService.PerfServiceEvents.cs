namespace VsanHealthProxyService {
    public partial class VsanhealthService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <remarks/>
        public event VsanPerfDiagnoseCompletedEventHandler VsanPerfDiagnoseCompleted;

        /// <remarks/>
        public event VsanPerfQueryClusterHealthCompletedEventHandler VsanPerfQueryClusterHealthCompleted;

        /// <remarks/>
        public event VsanPerfToggleVerboseModeCompletedEventHandler VsanPerfToggleVerboseModeCompleted;

        /// <remarks/>
        public event VsanPerfQueryNodeInformationCompletedEventHandler VsanPerfQueryNodeInformationCompleted;

        /// <remarks/>
        public event VsanPerfQueryTimeRangesCompletedEventHandler VsanPerfQueryTimeRangesCompleted;

        /// <remarks/>
        public event VsanPerfSetStatsObjectPolicyCompletedEventHandler VsanPerfSetStatsObjectPolicyCompleted;

        /// <remarks/>
        public event VsanPerfCreateStatsObjectCompletedEventHandler VsanPerfCreateStatsObjectCompleted;

        /// <remarks/>
        public event VsanPerfQueryPerfCompletedEventHandler VsanPerfQueryPerfCompleted;

        /// <remarks/>
        public event VsanPerfCreateStatsObjectTaskCompletedEventHandler VsanPerfCreateStatsObjectTaskCompleted;

        /// <remarks/>
        public event VsanPerfDeleteStatsObjectTaskCompletedEventHandler VsanPerfDeleteStatsObjectTaskCompleted;

        /// <remarks/>
        public event VsanPerfDeleteTimeRangeCompletedEventHandler VsanPerfDeleteTimeRangeCompleted;

        /// <remarks/>
        public event VsanPerfQueryStatsObjectInformationCompletedEventHandler VsanPerfQueryStatsObjectInformationCompleted;

        /// <remarks/>
        public event VsanPerfDeleteStatsObjectCompletedEventHandler VsanPerfDeleteStatsObjectCompleted;

        /// <remarks/>
        public event VsanPerfSaveTimeRangesCompletedEventHandler VsanPerfSaveTimeRangesCompleted;

        /// <remarks/>
        public event VsanPerfGetSupportedDiagnosticExceptionsCompletedEventHandler VsanPerfGetSupportedDiagnosticExceptionsCompleted;

        /// <remarks/>
        public event VsanPerfGetSupportedEntityTypesCompletedEventHandler VsanPerfGetSupportedEntityTypesCompleted;

        /// <remarks/>
        public event VsanQuerySpaceUsageCompletedEventHandler VsanQuerySpaceUsageCompleted;

        /// <remarks/>
        public event VsanClusterGetConfigCompletedEventHandler VsanClusterGetConfigCompleted;

        /// <remarks/>
        public event VsanClusterReconfigCompletedEventHandler VsanClusterReconfigCompleted;

        /// <remarks/>
        public event VsanClusterGetRuntimeStatsCompletedEventHandler VsanClusterGetRuntimeStatsCompleted;

        /// <remarks/>
        public event VsanEncryptedClusterRekey_TaskCompletedEventHandler VsanEncryptedClusterRekey_TaskCompleted;

        /// <remarks/>
        public event VsanPurgeHclFilesCompletedEventHandler VsanPurgeHclFilesCompleted;

        /// <remarks/>
        public event VsanQueryVcClusterCreateVmHealthHistoryTestCompletedEventHandler VsanQueryVcClusterCreateVmHealthHistoryTestCompleted;

        /// <remarks/>
        public event VsanHealthSetLogLevelCompletedEventHandler VsanHealthSetLogLevelCompleted;
    }
}
