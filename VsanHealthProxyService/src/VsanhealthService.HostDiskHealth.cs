#pragma warning disable 1591

namespace VsanHealthProxyService {
    

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="VsanhealthBinding", Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VsanHealthProxyService.XmlSerializers, Version=6.3.0.0, Culture=neutral, Pub" +
        "licKeyToken=null")]
    public partial class VsanhealthService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        

        /// <remarks/>
        public void VsanHostQueryEncryptionHealthSummaryAsync(ManagedObjectReference _this, object userState) {
            if ((this.VsanHostQueryEncryptionHealthSummaryOperationCompleted == null)) {
                this.VsanHostQueryEncryptionHealthSummaryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVsanHostQueryEncryptionHealthSummaryOperationCompleted);
            }
            this.InvokeAsync("VsanHostQueryEncryptionHealthSummary", new object[] {
                        _this}, this.VsanHostQueryEncryptionHealthSummaryOperationCompleted, userState);
        }
        
        private void OnVsanHostQueryEncryptionHealthSummaryOperationCompleted(object arg) {
            if ((this.VsanHostQueryEncryptionHealthSummaryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VsanHostQueryEncryptionHealthSummaryCompleted(this, new VsanHostQueryEncryptionHealthSummaryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/sFAF0B", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference VsanFlashScsiControllerFirmware_Task(ManagedObjectReference _this, VsanHclFirmwareUpdateSpec spec) {
            object[] results = this.Invoke("VsanFlashScsiControllerFirmware_Task", new object[] {
                        _this,
                        spec});
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginVsanFlashScsiControllerFirmware_Task(ManagedObjectReference _this, VsanHclFirmwareUpdateSpec spec, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("VsanFlashScsiControllerFirmware_Task", new object[] {
                        _this,
                        spec}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndVsanFlashScsiControllerFirmware_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void VsanFlashScsiControllerFirmware_TaskAsync(ManagedObjectReference _this, VsanHclFirmwareUpdateSpec spec) {
            this.VsanFlashScsiControllerFirmware_TaskAsync(_this, spec, null);
        }
        
        /// <remarks/>
        public void VsanFlashScsiControllerFirmware_TaskAsync(ManagedObjectReference _this, VsanHclFirmwareUpdateSpec spec, object userState) {
            if ((this.VsanFlashScsiControllerFirmware_TaskOperationCompleted == null)) {
                this.VsanFlashScsiControllerFirmware_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVsanFlashScsiControllerFirmware_TaskOperationCompleted);
            }
            this.InvokeAsync("VsanFlashScsiControllerFirmware_Task", new object[] {
                        _this,
                        spec}, this.VsanFlashScsiControllerFirmware_TaskOperationCompleted, userState);
        }
        
        private void OnVsanFlashScsiControllerFirmware_TaskOperationCompleted(object arg) {
            if ((this.VsanFlashScsiControllerFirmware_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VsanFlashScsiControllerFirmware_TaskCompleted(this, new VsanFlashScsiControllerFirmware_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/sFAF0B", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public bool VsanWaitForVsanHealthGenerationIdChange(ManagedObjectReference _this, int timeout) {
            object[] results = this.Invoke("VsanWaitForVsanHealthGenerationIdChange", new object[] {
                        _this,
                        timeout});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginVsanWaitForVsanHealthGenerationIdChange(ManagedObjectReference _this, int timeout, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("VsanWaitForVsanHealthGenerationIdChange", new object[] {
                        _this,
                        timeout}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndVsanWaitForVsanHealthGenerationIdChange(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void VsanWaitForVsanHealthGenerationIdChangeAsync(ManagedObjectReference _this, int timeout) {
            this.VsanWaitForVsanHealthGenerationIdChangeAsync(_this, timeout, null);
        }
        
        /// <remarks/>
        public void VsanWaitForVsanHealthGenerationIdChangeAsync(ManagedObjectReference _this, int timeout, object userState) {
            if ((this.VsanWaitForVsanHealthGenerationIdChangeOperationCompleted == null)) {
                this.VsanWaitForVsanHealthGenerationIdChangeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVsanWaitForVsanHealthGenerationIdChangeOperationCompleted);
            }
            this.InvokeAsync("VsanWaitForVsanHealthGenerationIdChange", new object[] {
                        _this,
                        timeout}, this.VsanWaitForVsanHealthGenerationIdChangeOperationCompleted, userState);
        }
        
        private void OnVsanWaitForVsanHealthGenerationIdChangeOperationCompleted(object arg) {
            if ((this.VsanWaitForVsanHealthGenerationIdChangeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VsanWaitForVsanHealthGenerationIdChangeCompleted(this, new VsanWaitForVsanHealthGenerationIdChangeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/sFAF0B", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public string VsanHostQueryHealthSystemVersion(ManagedObjectReference _this) {
            object[] results = this.Invoke("VsanHostQueryHealthSystemVersion", new object[] {
                        _this});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginVsanHostQueryHealthSystemVersion(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("VsanHostQueryHealthSystemVersion", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndVsanHostQueryHealthSystemVersion(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void VsanHostQueryHealthSystemVersionAsync(ManagedObjectReference _this) {
            this.VsanHostQueryHealthSystemVersionAsync(_this, null);
        }
        
        /// <remarks/>
        public void VsanHostQueryHealthSystemVersionAsync(ManagedObjectReference _this, object userState) {
            if ((this.VsanHostQueryHealthSystemVersionOperationCompleted == null)) {
                this.VsanHostQueryHealthSystemVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVsanHostQueryHealthSystemVersionOperationCompleted);
            }
            this.InvokeAsync("VsanHostQueryHealthSystemVersion", new object[] {
                        _this}, this.VsanHostQueryHealthSystemVersionOperationCompleted, userState);
        }
        
        private void OnVsanHostQueryHealthSystemVersionOperationCompleted(object arg) {
            if ((this.VsanHostQueryHealthSystemVersionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VsanHostQueryHealthSystemVersionCompleted(this, new VsanHostQueryHealthSystemVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/sFAF0B", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public bool VsanStartProactiveRebalance(ManagedObjectReference _this, int timeSpan, [System.Xml.Serialization.XmlIgnoreAttribute()] bool timeSpanSpecified, float varianceThreshold, [System.Xml.Serialization.XmlIgnoreAttribute()] bool varianceThresholdSpecified, int timeThreshold, [System.Xml.Serialization.XmlIgnoreAttribute()] bool timeThresholdSpecified, int rateThreshold, [System.Xml.Serialization.XmlIgnoreAttribute()] bool rateThresholdSpecified) {
            object[] results = this.Invoke("VsanStartProactiveRebalance", new object[] {
                        _this,
                        timeSpan,
                        timeSpanSpecified,
                        varianceThreshold,
                        varianceThresholdSpecified,
                        timeThreshold,
                        timeThresholdSpecified,
                        rateThreshold,
                        rateThresholdSpecified});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginVsanStartProactiveRebalance(ManagedObjectReference _this, int timeSpan, bool timeSpanSpecified, float varianceThreshold, bool varianceThresholdSpecified, int timeThreshold, bool timeThresholdSpecified, int rateThreshold, bool rateThresholdSpecified, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("VsanStartProactiveRebalance", new object[] {
                        _this,
                        timeSpan,
                        timeSpanSpecified,
                        varianceThreshold,
                        varianceThresholdSpecified,
                        timeThreshold,
                        timeThresholdSpecified,
                        rateThreshold,
                        rateThresholdSpecified}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndVsanStartProactiveRebalance(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void VsanStartProactiveRebalanceAsync(ManagedObjectReference _this, int timeSpan, bool timeSpanSpecified, float varianceThreshold, bool varianceThresholdSpecified, int timeThreshold, bool timeThresholdSpecified, int rateThreshold, bool rateThresholdSpecified) {
            this.VsanStartProactiveRebalanceAsync(_this, timeSpan, timeSpanSpecified, varianceThreshold, varianceThresholdSpecified, timeThreshold, timeThresholdSpecified, rateThreshold, rateThresholdSpecified, null);
        }
        
        /// <remarks/>
        public void VsanStartProactiveRebalanceAsync(ManagedObjectReference _this, int timeSpan, bool timeSpanSpecified, float varianceThreshold, bool varianceThresholdSpecified, int timeThreshold, bool timeThresholdSpecified, int rateThreshold, bool rateThresholdSpecified, object userState) {
            if ((this.VsanStartProactiveRebalanceOperationCompleted == null)) {
                this.VsanStartProactiveRebalanceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVsanStartProactiveRebalanceOperationCompleted);
            }
            this.InvokeAsync("VsanStartProactiveRebalance", new object[] {
                        _this,
                        timeSpan,
                        timeSpanSpecified,
                        varianceThreshold,
                        varianceThresholdSpecified,
                        timeThreshold,
                        timeThresholdSpecified,
                        rateThreshold,
                        rateThresholdSpecified}, this.VsanStartProactiveRebalanceOperationCompleted, userState);
        }
        
        private void OnVsanStartProactiveRebalanceOperationCompleted(object arg) {
            if ((this.VsanStartProactiveRebalanceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VsanStartProactiveRebalanceCompleted(this, new VsanStartProactiveRebalanceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/sFAF0B", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public VsanVmdkLoadTestResult[] VsanHostRunVmdkLoadTest(ManagedObjectReference _this, string runname, int durationSec, [System.Xml.Serialization.XmlElementAttribute("specs")] VsanVmdkLoadTestSpec[] specs) {
            object[] results = this.Invoke("VsanHostRunVmdkLoadTest", new object[] {
                        _this,
                        runname,
                        durationSec,
                        specs});
            return ((VsanVmdkLoadTestResult[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginVsanHostRunVmdkLoadTest(ManagedObjectReference _this, string runname, int durationSec, VsanVmdkLoadTestSpec[] specs, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("VsanHostRunVmdkLoadTest", new object[] {
                        _this,
                        runname,
                        durationSec,
                        specs}, callback, asyncState);
        }
        
        /// <remarks/>
        public VsanVmdkLoadTestResult[] EndVsanHostRunVmdkLoadTest(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((VsanVmdkLoadTestResult[])(results[0]));
        }
        
        /// <remarks/>
        public void VsanHostRunVmdkLoadTestAsync(ManagedObjectReference _this, string runname, int durationSec, VsanVmdkLoadTestSpec[] specs) {
            this.VsanHostRunVmdkLoadTestAsync(_this, runname, durationSec, specs, null);
        }
        
        /// <remarks/>
        public void VsanHostRunVmdkLoadTestAsync(ManagedObjectReference _this, string runname, int durationSec, VsanVmdkLoadTestSpec[] specs, object userState) {
            if ((this.VsanHostRunVmdkLoadTestOperationCompleted == null)) {
                this.VsanHostRunVmdkLoadTestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVsanHostRunVmdkLoadTestOperationCompleted);
            }
            this.InvokeAsync("VsanHostRunVmdkLoadTest", new object[] {
                        _this,
                        runname,
                        durationSec,
                        specs}, this.VsanHostRunVmdkLoadTestOperationCompleted, userState);
        }
        
        private void OnVsanHostRunVmdkLoadTestOperationCompleted(object arg) {
            if ((this.VsanHostRunVmdkLoadTestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VsanHostRunVmdkLoadTestCompleted(this, new VsanHostRunVmdkLoadTestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/sFAF0B", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public VsanSmartStatsHostSummary VsanHostQuerySmartStats(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("disks")] string[] disks, bool includeAllDisks, [System.Xml.Serialization.XmlIgnoreAttribute()] bool includeAllDisksSpecified) {
            object[] results = this.Invoke("VsanHostQuerySmartStats", new object[] {
                        _this,
                        disks,
                        includeAllDisks,
                        includeAllDisksSpecified});
            return ((VsanSmartStatsHostSummary)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginVsanHostQuerySmartStats(ManagedObjectReference _this, string[] disks, bool includeAllDisks, bool includeAllDisksSpecified, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("VsanHostQuerySmartStats", new object[] {
                        _this,
                        disks,
                        includeAllDisks,
                        includeAllDisksSpecified}, callback, asyncState);
        }
        
        /// <remarks/>
        public VsanSmartStatsHostSummary EndVsanHostQuerySmartStats(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((VsanSmartStatsHostSummary)(results[0]));
        }
        
        /// <remarks/>
        public void VsanHostQuerySmartStatsAsync(ManagedObjectReference _this, string[] disks, bool includeAllDisks, bool includeAllDisksSpecified) {
            this.VsanHostQuerySmartStatsAsync(_this, disks, includeAllDisks, includeAllDisksSpecified, null);
        }
        
        /// <remarks/>
        public void VsanHostQuerySmartStatsAsync(ManagedObjectReference _this, string[] disks, bool includeAllDisks, bool includeAllDisksSpecified, object userState) {
            if ((this.VsanHostQuerySmartStatsOperationCompleted == null)) {
                this.VsanHostQuerySmartStatsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVsanHostQuerySmartStatsOperationCompleted);
            }
            this.InvokeAsync("VsanHostQuerySmartStats", new object[] {
                        _this,
                        disks,
                        includeAllDisks,
                        includeAllDisksSpecified}, this.VsanHostQuerySmartStatsOperationCompleted, userState);
        }
        
        private void OnVsanHostQuerySmartStatsOperationCompleted(object arg) {
            if ((this.VsanHostQuerySmartStatsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VsanHostQuerySmartStatsCompleted(this, new VsanHostQuerySmartStatsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/sFAF0B", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public string VsanHostPrepareVmdkLoadTest(ManagedObjectReference _this, string runname, [System.Xml.Serialization.XmlElementAttribute("specs")] VsanVmdkLoadTestSpec[] specs) {
            object[] results = this.Invoke("VsanHostPrepareVmdkLoadTest", new object[] {
                        _this,
                        runname,
                        specs});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginVsanHostPrepareVmdkLoadTest(ManagedObjectReference _this, string runname, VsanVmdkLoadTestSpec[] specs, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("VsanHostPrepareVmdkLoadTest", new object[] {
                        _this,
                        runname,
                        specs}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndVsanHostPrepareVmdkLoadTest(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void VsanHostPrepareVmdkLoadTestAsync(ManagedObjectReference _this, string runname, VsanVmdkLoadTestSpec[] specs) {
            this.VsanHostPrepareVmdkLoadTestAsync(_this, runname, specs, null);
        }
        
        /// <remarks/>
        public void VsanHostPrepareVmdkLoadTestAsync(ManagedObjectReference _this, string runname, VsanVmdkLoadTestSpec[] specs, object userState) {
            if ((this.VsanHostPrepareVmdkLoadTestOperationCompleted == null)) {
                this.VsanHostPrepareVmdkLoadTestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVsanHostPrepareVmdkLoadTestOperationCompleted);
            }
            this.InvokeAsync("VsanHostPrepareVmdkLoadTest", new object[] {
                        _this,
                        runname,
                        specs}, this.VsanHostPrepareVmdkLoadTestOperationCompleted, userState);
        }
        
        private void OnVsanHostPrepareVmdkLoadTestOperationCompleted(object arg) {
            if ((this.VsanHostPrepareVmdkLoadTestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VsanHostPrepareVmdkLoadTestCompleted(this, new VsanHostPrepareVmdkLoadTestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/sFAF0B", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public VsanNetworkLoadTestResult VsanHostQueryRunIperfServer(ManagedObjectReference _this, bool multicast, string serverIp) {
            object[] results = this.Invoke("VsanHostQueryRunIperfServer", new object[] {
                        _this,
                        multicast,
                        serverIp});
            return ((VsanNetworkLoadTestResult)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginVsanHostQueryRunIperfServer(ManagedObjectReference _this, bool multicast, string serverIp, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("VsanHostQueryRunIperfServer", new object[] {
                        _this,
                        multicast,
                        serverIp}, callback, asyncState);
        }
        
        /// <remarks/>
        public VsanNetworkLoadTestResult EndVsanHostQueryRunIperfServer(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((VsanNetworkLoadTestResult)(results[0]));
        }
        
        /// <remarks/>
        public void VsanHostQueryRunIperfServerAsync(ManagedObjectReference _this, bool multicast, string serverIp) {
            this.VsanHostQueryRunIperfServerAsync(_this, multicast, serverIp, null);
        }
        
        /// <remarks/>
        public void VsanHostQueryRunIperfServerAsync(ManagedObjectReference _this, bool multicast, string serverIp, object userState) {
            if ((this.VsanHostQueryRunIperfServerOperationCompleted == null)) {
                this.VsanHostQueryRunIperfServerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVsanHostQueryRunIperfServerOperationCompleted);
            }
            this.InvokeAsync("VsanHostQueryRunIperfServer", new object[] {
                        _this,
                        multicast,
                        serverIp}, this.VsanHostQueryRunIperfServerOperationCompleted, userState);
        }
        
        private void OnVsanHostQueryRunIperfServerOperationCompleted(object arg) {
            if ((this.VsanHostQueryRunIperfServerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VsanHostQueryRunIperfServerCompleted(this, new VsanHostQueryRunIperfServerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/sFAF0B", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public VsanProactiveRebalanceInfoEx VsanGetProactiveRebalanceInfo(ManagedObjectReference _this) {
            object[] results = this.Invoke("VsanGetProactiveRebalanceInfo", new object[] {
                        _this});
            return ((VsanProactiveRebalanceInfoEx)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginVsanGetProactiveRebalanceInfo(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("VsanGetProactiveRebalanceInfo", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public VsanProactiveRebalanceInfoEx EndVsanGetProactiveRebalanceInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((VsanProactiveRebalanceInfoEx)(results[0]));
        }
        
        /// <remarks/>
        public void VsanGetProactiveRebalanceInfoAsync(ManagedObjectReference _this) {
            this.VsanGetProactiveRebalanceInfoAsync(_this, null);
        }
        
        /// <remarks/>
        public void VsanGetProactiveRebalanceInfoAsync(ManagedObjectReference _this, object userState) {
            if ((this.VsanGetProactiveRebalanceInfoOperationCompleted == null)) {
                this.VsanGetProactiveRebalanceInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVsanGetProactiveRebalanceInfoOperationCompleted);
            }
            this.InvokeAsync("VsanGetProactiveRebalanceInfo", new object[] {
                        _this}, this.VsanGetProactiveRebalanceInfoOperationCompleted, userState);
        }
        
        private void OnVsanGetProactiveRebalanceInfoOperationCompleted(object arg) {
            if ((this.VsanGetProactiveRebalanceInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VsanGetProactiveRebalanceInfoCompleted(this, new VsanGetProactiveRebalanceInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/sFAF0B", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public VsanPhysicalDiskHealthSummary VsanHostQueryPhysicalDiskHealthSummary(ManagedObjectReference _this) {
            object[] results = this.Invoke("VsanHostQueryPhysicalDiskHealthSummary", new object[] {
                        _this});
            return ((VsanPhysicalDiskHealthSummary)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginVsanHostQueryPhysicalDiskHealthSummary(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("VsanHostQueryPhysicalDiskHealthSummary", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public VsanPhysicalDiskHealthSummary EndVsanHostQueryPhysicalDiskHealthSummary(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((VsanPhysicalDiskHealthSummary)(results[0]));
        }
        
        /// <remarks/>
        public void VsanHostQueryPhysicalDiskHealthSummaryAsync(ManagedObjectReference _this) {
            this.VsanHostQueryPhysicalDiskHealthSummaryAsync(_this, null);
        }
        
        /// <remarks/>
        public void VsanHostQueryPhysicalDiskHealthSummaryAsync(ManagedObjectReference _this, object userState) {
            if ((this.VsanHostQueryPhysicalDiskHealthSummaryOperationCompleted == null)) {
                this.VsanHostQueryPhysicalDiskHealthSummaryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVsanHostQueryPhysicalDiskHealthSummaryOperationCompleted);
            }
            this.InvokeAsync("VsanHostQueryPhysicalDiskHealthSummary", new object[] {
                        _this}, this.VsanHostQueryPhysicalDiskHealthSummaryOperationCompleted, userState);
        }
        
        private void OnVsanHostQueryPhysicalDiskHealthSummaryOperationCompleted(object arg) {
            if ((this.VsanHostQueryPhysicalDiskHealthSummaryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VsanHostQueryPhysicalDiskHealthSummaryCompleted(this, new VsanHostQueryPhysicalDiskHealthSummaryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/sFAF0B", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public VsanQueryResultHostInfo[] VsanHostQueryHostInfoByUuids(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("uuids")] string[] uuids) {
            object[] results = this.Invoke("VsanHostQueryHostInfoByUuids", new object[] {
                        _this,
                        uuids});
            return ((VsanQueryResultHostInfo[])(results[0]));
        }
    }
}

#pragma warning restore 1591
