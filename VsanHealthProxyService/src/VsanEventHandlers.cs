namespace VsanHealthProxyService {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanClusterReconfigCompletedEventHandler(object sender, VsanClusterReconfigCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanCompleteMigrateVmsToVdsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanDownloadHclFile_TaskCompletedEventHandler(object sender, VsanDownloadHclFile_TaskCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanEncryptedClusterRekey_TaskCompletedEventHandler(object sender, VsanEncryptedClusterRekey_TaskCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanFlashScsiControllerFirmware_TaskCompletedEventHandler(object sender, VsanFlashScsiControllerFirmware_TaskCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanGetAboutInfoExCompletedEventHandler(object sender, VsanGetAboutInfoExCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanGetCapabilitiesCompletedEventHandler(object sender, VsanGetCapabilitiesCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanGetHclInfoCompletedEventHandler(object sender, VsanGetHclInfoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanGetProactiveRebalanceInfoCompletedEventHandler(object sender, VsanGetProactiveRebalanceInfoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanHealthGetVsanClusterSilentChecksCompletedEventHandler(object sender, VsanHealthGetVsanClusterSilentChecksCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanHealthIsRebalanceRunningCompletedEventHandler(object sender, VsanHealthIsRebalanceRunningCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanHealthQueryVsanClusterHealthCheckIntervalCompletedEventHandler(object sender, VsanHealthQueryVsanClusterHealthCheckIntervalCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanHealthQueryVsanClusterHealthConfigCompletedEventHandler(object sender, VsanHealthQueryVsanClusterHealthConfigCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanHealthRepairClusterObjectsImmediateCompletedEventHandler(object sender, VsanHealthRepairClusterObjectsImmediateCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanHealthSendVsanTelemetryCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanHealthSetLogLevelCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanHealthSetVsanClusterHealthCheckIntervalCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanHealthSetVsanClusterSilentChecksCompletedEventHandler(object sender, VsanHealthSetVsanClusterSilentChecksCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanHealthSetVsanClusterTelemetryConfigCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanHealthTestVsanClusterTelemetryProxyCompletedEventHandler(object sender, VsanHealthTestVsanClusterTelemetryProxyCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanHostCleanupVmdkLoadTestCompletedEventHandler(object sender, VsanHostCleanupVmdkLoadTestCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanHostClomdLivenessCompletedEventHandler(object sender, VsanHostClomdLivenessCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanHostCreateVmHealthTestCompletedEventHandler(object sender, VsanHostCreateVmHealthTestCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanHostDpdLivenessCompletedEventHandler(object sender, VsanHostDpdLivenessCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanHostGetRuntimeStatsCompletedEventHandler(object sender, VsanHostGetRuntimeStatsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanHostPrepareVmdkLoadTestCompletedEventHandler(object sender, VsanHostPrepareVmdkLoadTestCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanHostQueryAdvCfgCompletedEventHandler(object sender, VsanHostQueryAdvCfgCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanHostQueryCheckLimitsCompletedEventHandler(object sender, VsanHostQueryCheckLimitsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanHostQueryDataProtectionCfgCompletedEventHandler(object sender, VsanHostQueryDataProtectionCfgCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanHostQueryEncryptionHealthSummaryCompletedEventHandler(object sender, VsanHostQueryEncryptionHealthSummaryCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanHostQueryHealthSystemVersionCompletedEventHandler(object sender, VsanHostQueryHealthSystemVersionCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanHostQueryHostInfoByUuidsCompletedEventHandler(object sender, VsanHostQueryHostInfoByUuidsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanHostQueryObjectHealthSummaryCompletedEventHandler(object sender, VsanHostQueryObjectHealthSummaryCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanHostQueryPhysicalDiskHealthSummaryCompletedEventHandler(object sender, VsanHostQueryPhysicalDiskHealthSummaryCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanHostQueryRunIperfClientCompletedEventHandler(object sender, VsanHostQueryRunIperfClientCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanHostQueryRunIperfServerCompletedEventHandler(object sender, VsanHostQueryRunIperfServerCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanHostQuerySmartStatsCompletedEventHandler(object sender, VsanHostQuerySmartStatsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanHostQueryVerifyNetworkSettingsCompletedEventHandler(object sender, VsanHostQueryVerifyNetworkSettingsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanHostRepairImmediateObjectsCompletedEventHandler(object sender, VsanHostRepairImmediateObjectsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanHostRunVmdkLoadTestCompletedEventHandler(object sender, VsanHostRunVmdkLoadTestCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanMigrateVmsToVdsCompletedEventHandler(object sender, VsanMigrateVmsToVdsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanPerfCreateStatsObjectCompletedEventHandler(object sender, VsanPerfCreateStatsObjectCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanPerfCreateStatsObjectTaskCompletedEventHandler(object sender, VsanPerfCreateStatsObjectTaskCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanPerfDeleteStatsObjectCompletedEventHandler(object sender, VsanPerfDeleteStatsObjectCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanPerfDeleteStatsObjectTaskCompletedEventHandler(object sender, VsanPerfDeleteStatsObjectTaskCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanPerfDeleteTimeRangeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanPerfDiagnoseCompletedEventHandler(object sender, VsanPerfDiagnoseCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanPerfGetSupportedDiagnosticExceptionsCompletedEventHandler(object sender, VsanPerfGetSupportedDiagnosticExceptionsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanPerfGetSupportedEntityTypesCompletedEventHandler(object sender, VsanPerfGetSupportedEntityTypesCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanPerfQueryClusterHealthCompletedEventHandler(object sender, VsanPerfQueryClusterHealthCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanPerfQueryNodeInformationCompletedEventHandler(object sender, VsanPerfQueryNodeInformationCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanPerfQueryPerfCompletedEventHandler(object sender, VsanPerfQueryPerfCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanPerfQueryStatsObjectInformationCompletedEventHandler(object sender, VsanPerfQueryStatsObjectInformationCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanPerfQueryTimeRangesCompletedEventHandler(object sender, VsanPerfQueryTimeRangesCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanPerfSaveTimeRangesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanPerfSetStatsObjectPolicyCompletedEventHandler(object sender, VsanPerfSetStatsObjectPolicyCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanPerfToggleVerboseModeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanPerformOnlineHealthCheckCompletedEventHandler(object sender, VsanPerformOnlineHealthCheckCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanPostConfigForVcsaCompletedEventHandler(object sender, VsanPostConfigForVcsaCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanPrepareVsanForVcsaCompletedEventHandler(object sender, VsanPrepareVsanForVcsaCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanPurgeHclFilesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanQueryAllSupportedHealthChecksCompletedEventHandler(object sender, VsanQueryAllSupportedHealthChecksCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanQueryAttachToSrHistoryCompletedEventHandler(object sender, VsanQueryAttachToSrHistoryCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanQueryClusterAdvCfgSyncCompletedEventHandler(object sender, VsanQueryClusterAdvCfgSyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanQueryClusterCaptureVsanPcapCompletedEventHandler(object sender, VsanQueryClusterCaptureVsanPcapCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanQueryClusterCheckLimitsCompletedEventHandler(object sender, VsanQueryClusterCheckLimitsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanQueryClusterCreateVmHealthTestCompletedEventHandler(object sender, VsanQueryClusterCreateVmHealthTestCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanQueryClusterHealthSystemVersionsCompletedEventHandler(object sender, VsanQueryClusterHealthSystemVersionsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanQueryClusterNetworkPerfTestCompletedEventHandler(object sender, VsanQueryClusterNetworkPerfTestCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanQueryClusterPhysicalDiskHealthSummaryCompletedEventHandler(object sender, VsanQueryClusterPhysicalDiskHealthSummaryCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanQueryObjectIdentitiesCompletedEventHandler(object sender, VsanQueryObjectIdentitiesCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanQuerySpaceUsageCompletedEventHandler(object sender, VsanQuerySpaceUsageCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanQuerySyncingVsanObjectsCompletedEventHandler(object sender, VsanQuerySyncingVsanObjectsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanQueryUpgradeStatusExCompletedEventHandler(object sender, VsanQueryUpgradeStatusExCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanQueryVcClusterCreateVmHealthHistoryTestCompletedEventHandler(object sender, VsanQueryVcClusterCreateVmHealthHistoryTestCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanQueryVcClusterCreateVmHealthTestCompletedEventHandler(object sender, VsanQueryVcClusterCreateVmHealthTestCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanQueryVcClusterHealthSummaryCompletedEventHandler(object sender, VsanQueryVcClusterHealthSummaryCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanQueryVcClusterNetworkPerfHistoryTestCompletedEventHandler(object sender, VsanQueryVcClusterNetworkPerfHistoryTestCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanQueryVcClusterNetworkPerfTestCompletedEventHandler(object sender, VsanQueryVcClusterNetworkPerfTestCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanQueryVcClusterSmartStatsSummaryCompletedEventHandler(object sender, VsanQueryVcClusterSmartStatsSummaryCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanQueryVcClusterVmdkLoadHistoryTestCompletedEventHandler(object sender, VsanQueryVcClusterVmdkLoadHistoryTestCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanQueryVcClusterVmdkWorkloadTypesCompletedEventHandler(object sender, VsanQueryVcClusterVmdkWorkloadTypesCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanQueryVerifyClusterNetworkSettingsCompletedEventHandler(object sender, VsanQueryVerifyClusterNetworkSettingsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanQueryWhatIfEvacuationResultCompletedEventHandler(object sender, VsanQueryWhatIfEvacuationResultCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanRebalanceClusterCompletedEventHandler(object sender, VsanRebalanceClusterCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanRepairClusterImmediateObjectsCompletedEventHandler(object sender, VsanRepairClusterImmediateObjectsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanRetrievePropertiesCompletedEventHandler(object sender, VsanRetrievePropertiesCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanRollbackVdsToVssCompletedEventHandler(object sender, VsanRollbackVdsToVssCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanStartProactiveRebalanceCompletedEventHandler(object sender, VsanStartProactiveRebalanceCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanStopProactiveRebalanceCompletedEventHandler(object sender, VsanStopProactiveRebalanceCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanStopRebalanceClusterCompletedEventHandler(object sender, VsanStopRebalanceClusterCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanVcClusterGetHclInfoCompletedEventHandler(object sender, VsanVcClusterGetHclInfoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanVcClusterQueryVerifyHealthSystemVersionsCompletedEventHandler(object sender, VsanVcClusterQueryVerifyHealthSystemVersionsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanVcClusterRunVmdkLoadTestCompletedEventHandler(object sender, VsanVcClusterRunVmdkLoadTestCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanVcUpdateHclDbFromWebCompletedEventHandler(object sender, VsanVcUpdateHclDbFromWebCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanVcUploadHclDbCompletedEventHandler(object sender, VsanVcUploadHclDbCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanVcsaGetBootstrapProgressCompletedEventHandler(object sender, VsanVcsaGetBootstrapProgressCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanVdsGetMigrationPlanCompletedEventHandler(object sender, VsanVdsGetMigrationPlanCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanVdsMigrateVssCompletedEventHandler(object sender, VsanVdsMigrateVssCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanVibInstallPreflightCheckCompletedEventHandler(object sender, VsanVibInstallPreflightCheckCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanVibInstall_TaskCompletedEventHandler(object sender, VsanVibInstall_TaskCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanVibScanCompletedEventHandler(object sender, VsanVibScanCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanVitAddIscsiInitiatorGroupCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanVitAddIscsiInitiatorsToGroupCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanVitAddIscsiInitiatorsToTargetCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanVitAddIscsiLUNCompletedEventHandler(object sender, VsanVitAddIscsiLUNCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanVitAddIscsiTargetCompletedEventHandler(object sender, VsanVitAddIscsiTargetCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanVitAddIscsiTargetToGroupCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanVitEditIscsiLUNCompletedEventHandler(object sender, VsanVitEditIscsiLUNCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanVitEditIscsiTargetCompletedEventHandler(object sender, VsanVitEditIscsiTargetCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanVitGetHomeObjectCompletedEventHandler(object sender, VsanVitGetHomeObjectCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanVitGetIscsiInitiatorGroupCompletedEventHandler(object sender, VsanVitGetIscsiInitiatorGroupCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanVitGetIscsiInitiatorGroupsCompletedEventHandler(object sender, VsanVitGetIscsiInitiatorGroupsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanVitGetIscsiLUNCompletedEventHandler(object sender, VsanVitGetIscsiLUNCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanVitGetIscsiLUNsCompletedEventHandler(object sender, VsanVitGetIscsiLUNsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanVitGetIscsiTargetCompletedEventHandler(object sender, VsanVitGetIscsiTargetCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanVitGetIscsiTargetsCompletedEventHandler(object sender, VsanVitGetIscsiTargetsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanVitQueryIscsiTargetServiceVersionCompletedEventHandler(object sender, VsanVitQueryIscsiTargetServiceVersionCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanVitRemoveIscsiInitiatorGroupCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanVitRemoveIscsiInitiatorsFromGroupCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanVitRemoveIscsiInitiatorsFromTargetCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanVitRemoveIscsiLUNCompletedEventHandler(object sender, VsanVitRemoveIscsiLUNCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanVitRemoveIscsiTargetCompletedEventHandler(object sender, VsanVitRemoveIscsiTargetCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanVitRemoveIscsiTargetFromGroupCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VsanWaitForVsanHealthGenerationIdChangeCompletedEventHandler(object sender, VsanWaitForVsanHealthGenerationIdChangeCompletedEventArgs e);
}
