namespace VsanHealthProxyService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="VsanhealthBinding", Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VsanHealthProxyService.XmlSerializers, Version=6.3.0.0, Culture=neutral, P" +
        "ublicKeyToken=null")]
    public partial class VsanhealthService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        private void OnGetVsanVumConfigOperationCompleted(object arg) {
            if ((this.GetVsanVumConfigCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetVsanVumConfigCompleted(this, new GetVsanVumConfigCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/sFAF0B", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public OptionValue[] VsanHostQueryAdvCfg(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("options")] string[] options, bool includeAllAdvOptions, [System.Xml.Serialization.XmlIgnoreAttribute()] bool includeAllAdvOptionsSpecified) {
            object[] results = this.Invoke("VsanHostQueryAdvCfg", new object[] {
                        _this,
                        options,
                        includeAllAdvOptions,
                        includeAllAdvOptionsSpecified});
            return ((OptionValue[])(results[0]));
        }
        
        public System.IAsyncResult BeginVsanHostQueryAdvCfg(ManagedObjectReference _this, string[] options, bool includeAllAdvOptions, bool includeAllAdvOptionsSpecified, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("VsanHostQueryAdvCfg", new object[] {
                        _this,
                        options,
                        includeAllAdvOptions,
                        includeAllAdvOptionsSpecified}, callback, asyncState);
        }
        
        public OptionValue[] EndVsanHostQueryAdvCfg(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((OptionValue[])(results[0]));
        }
        
        public void VsanHostQueryAdvCfgAsync(ManagedObjectReference _this, string[] options, bool includeAllAdvOptions, bool includeAllAdvOptionsSpecified) {
            this.VsanHostQueryAdvCfgAsync(_this, options, includeAllAdvOptions, includeAllAdvOptionsSpecified, null);
        }
        
        public void VsanHostQueryAdvCfgAsync(ManagedObjectReference _this, string[] options, bool includeAllAdvOptions, bool includeAllAdvOptionsSpecified, object userState) {
            if ((this.VsanHostQueryAdvCfgOperationCompleted == null)) {
                this.VsanHostQueryAdvCfgOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVsanHostQueryAdvCfgOperationCompleted);
            }
            this.InvokeAsync("VsanHostQueryAdvCfg", new object[] {
                        _this,
                        options,
                        includeAllAdvOptions,
                        includeAllAdvOptionsSpecified}, this.VsanHostQueryAdvCfgOperationCompleted, userState);
        }
        
        private void OnVsanHostQueryAdvCfgOperationCompleted(object arg) {
            if ((this.VsanHostQueryAdvCfgCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VsanHostQueryAdvCfgCompleted(this, new VsanHostQueryAdvCfgCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/sFAF0B", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public VsanNetworkLoadTestResult VsanHostQueryRunIperfClient(ManagedObjectReference _this, bool multicast, string serverIp) {
            object[] results = this.Invoke("VsanHostQueryRunIperfClient", new object[] {
                        _this,
                        multicast,
                        serverIp});
            return ((VsanNetworkLoadTestResult)(results[0]));
        }
        
        public System.IAsyncResult BeginVsanHostQueryRunIperfClient(ManagedObjectReference _this, bool multicast, string serverIp, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("VsanHostQueryRunIperfClient", new object[] {
                        _this,
                        multicast,
                        serverIp}, callback, asyncState);
        }
        
        public VsanNetworkLoadTestResult EndVsanHostQueryRunIperfClient(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((VsanNetworkLoadTestResult)(results[0]));
        }
        
        public void VsanHostQueryRunIperfClientAsync(ManagedObjectReference _this, bool multicast, string serverIp) {
            this.VsanHostQueryRunIperfClientAsync(_this, multicast, serverIp, null);
        }
        
        public void VsanHostQueryRunIperfClientAsync(ManagedObjectReference _this, bool multicast, string serverIp, object userState) {
            if ((this.VsanHostQueryRunIperfClientOperationCompleted == null)) {
                this.VsanHostQueryRunIperfClientOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVsanHostQueryRunIperfClientOperationCompleted);
            }
            this.InvokeAsync("VsanHostQueryRunIperfClient", new object[] {
                        _this,
                        multicast,
                        serverIp}, this.VsanHostQueryRunIperfClientOperationCompleted, userState);
        }
        
        private void OnVsanHostQueryRunIperfClientOperationCompleted(object arg) {
            if ((this.VsanHostQueryRunIperfClientCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VsanHostQueryRunIperfClientCompleted(this, new VsanHostQueryRunIperfClientCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/sFAF0B", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public VsanObjectOverallHealth VsanHostQueryObjectHealthSummary(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("objUuids")] string[] objUuids, bool includeObjUuids, [System.Xml.Serialization.XmlIgnoreAttribute()] bool includeObjUuidsSpecified, bool localHostOnly, [System.Xml.Serialization.XmlIgnoreAttribute()] bool localHostOnlySpecified, bool includeDataProtectionHealth, [System.Xml.Serialization.XmlIgnoreAttribute()] bool includeDataProtectionHealthSpecified) {
            object[] results = this.Invoke("VsanHostQueryObjectHealthSummary", new object[] {
                        _this,
                        objUuids,
                        includeObjUuids,
                        includeObjUuidsSpecified,
                        localHostOnly,
                        localHostOnlySpecified,
                        includeDataProtectionHealth,
                        includeDataProtectionHealthSpecified});
            return ((VsanObjectOverallHealth)(results[0]));
        }
        
        public System.IAsyncResult BeginVsanHostQueryObjectHealthSummary(ManagedObjectReference _this, string[] objUuids, bool includeObjUuids, bool includeObjUuidsSpecified, bool localHostOnly, bool localHostOnlySpecified, bool includeDataProtectionHealth, bool includeDataProtectionHealthSpecified, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("VsanHostQueryObjectHealthSummary", new object[] {
                        _this,
                        objUuids,
                        includeObjUuids,
                        includeObjUuidsSpecified,
                        localHostOnly,
                        localHostOnlySpecified,
                        includeDataProtectionHealth,
                        includeDataProtectionHealthSpecified}, callback, asyncState);
        }
        
        public VsanObjectOverallHealth EndVsanHostQueryObjectHealthSummary(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((VsanObjectOverallHealth)(results[0]));
        }
        
        public void VsanHostQueryObjectHealthSummaryAsync(ManagedObjectReference _this, string[] objUuids, bool includeObjUuids, bool includeObjUuidsSpecified, bool localHostOnly, bool localHostOnlySpecified, bool includeDataProtectionHealth, bool includeDataProtectionHealthSpecified) {
            this.VsanHostQueryObjectHealthSummaryAsync(_this, objUuids, includeObjUuids, includeObjUuidsSpecified, localHostOnly, localHostOnlySpecified, includeDataProtectionHealth, includeDataProtectionHealthSpecified, null);
        }
        
        public void VsanHostQueryObjectHealthSummaryAsync(ManagedObjectReference _this, string[] objUuids, bool includeObjUuids, bool includeObjUuidsSpecified, bool localHostOnly, bool localHostOnlySpecified, bool includeDataProtectionHealth, bool includeDataProtectionHealthSpecified, object userState) {
            if ((this.VsanHostQueryObjectHealthSummaryOperationCompleted == null)) {
                this.VsanHostQueryObjectHealthSummaryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVsanHostQueryObjectHealthSummaryOperationCompleted);
            }
            this.InvokeAsync("VsanHostQueryObjectHealthSummary", new object[] {
                        _this,
                        objUuids,
                        includeObjUuids,
                        includeObjUuidsSpecified,
                        localHostOnly,
                        localHostOnlySpecified,
                        includeDataProtectionHealth,
                        includeDataProtectionHealthSpecified}, this.VsanHostQueryObjectHealthSummaryOperationCompleted, userState);
        }
        
        private void OnVsanHostQueryObjectHealthSummaryOperationCompleted(object arg) {
            if ((this.VsanHostQueryObjectHealthSummaryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VsanHostQueryObjectHealthSummaryCompleted(this, new VsanHostQueryObjectHealthSummaryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/sFAF0B", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public bool VsanStopProactiveRebalance(ManagedObjectReference _this) {
            object[] results = this.Invoke("VsanStopProactiveRebalance", new object[] {
                        _this});
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginVsanStopProactiveRebalance(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("VsanStopProactiveRebalance", new object[] {
                        _this}, callback, asyncState);
        }
        
        public bool EndVsanStopProactiveRebalance(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        public void VsanStopProactiveRebalanceAsync(ManagedObjectReference _this) {
            this.VsanStopProactiveRebalanceAsync(_this, null);
        }
        
        public void VsanStopProactiveRebalanceAsync(ManagedObjectReference _this, object userState) {
            if ((this.VsanStopProactiveRebalanceOperationCompleted == null)) {
                this.VsanStopProactiveRebalanceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVsanStopProactiveRebalanceOperationCompleted);
            }
            this.InvokeAsync("VsanStopProactiveRebalance", new object[] {
                        _this}, this.VsanStopProactiveRebalanceOperationCompleted, userState);
        }
        
        private void OnVsanStopProactiveRebalanceOperationCompleted(object arg) {
            if ((this.VsanStopProactiveRebalanceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VsanStopProactiveRebalanceCompleted(this, new VsanStopProactiveRebalanceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/sFAF0B", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public OptionValue[] VsanHostQueryDataProtectionCfg(ManagedObjectReference _this) {
            object[] results = this.Invoke("VsanHostQueryDataProtectionCfg", new object[] {
                        _this});
            return ((OptionValue[])(results[0]));
        }
        
        public System.IAsyncResult BeginVsanHostQueryDataProtectionCfg(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("VsanHostQueryDataProtectionCfg", new object[] {
                        _this}, callback, asyncState);
        }
        
        public OptionValue[] EndVsanHostQueryDataProtectionCfg(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((OptionValue[])(results[0]));
        }
        
        public void VsanHostQueryDataProtectionCfgAsync(ManagedObjectReference _this) {
            this.VsanHostQueryDataProtectionCfgAsync(_this, null);
        }
        
        public void VsanHostQueryDataProtectionCfgAsync(ManagedObjectReference _this, object userState) {
            if ((this.VsanHostQueryDataProtectionCfgOperationCompleted == null)) {
                this.VsanHostQueryDataProtectionCfgOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVsanHostQueryDataProtectionCfgOperationCompleted);
            }
            this.InvokeAsync("VsanHostQueryDataProtectionCfg", new object[] {
                        _this}, this.VsanHostQueryDataProtectionCfgOperationCompleted, userState);
        }
        
        private void OnVsanHostQueryDataProtectionCfgOperationCompleted(object arg) {
            if ((this.VsanHostQueryDataProtectionCfgCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VsanHostQueryDataProtectionCfgCompleted(this, new VsanHostQueryDataProtectionCfgCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/sFAF0B", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public bool VsanHostClomdLiveness(ManagedObjectReference _this) {
            object[] results = this.Invoke("VsanHostClomdLiveness", new object[] {
                        _this});
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginVsanHostClomdLiveness(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("VsanHostClomdLiveness", new object[] {
                        _this}, callback, asyncState);
        }
        
        public bool EndVsanHostClomdLiveness(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        public void VsanHostClomdLivenessAsync(ManagedObjectReference _this) {
            this.VsanHostClomdLivenessAsync(_this, null);
        }
        
        public void VsanHostClomdLivenessAsync(ManagedObjectReference _this, object userState) {
            if ((this.VsanHostClomdLivenessOperationCompleted == null)) {
                this.VsanHostClomdLivenessOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVsanHostClomdLivenessOperationCompleted);
            }
            this.InvokeAsync("VsanHostClomdLiveness", new object[] {
                        _this}, this.VsanHostClomdLivenessOperationCompleted, userState);
        }
        
        private void OnVsanHostClomdLivenessOperationCompleted(object arg) {
            if ((this.VsanHostClomdLivenessCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VsanHostClomdLivenessCompleted(this, new VsanHostClomdLivenessCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/sFAF0B", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public VsanRepairObjectsResult VsanHostRepairImmediateObjects(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("uuids")] string[] uuids, string repairType) {
            object[] results = this.Invoke("VsanHostRepairImmediateObjects", new object[] {
                        _this,
                        uuids,
                        repairType});
            return ((VsanRepairObjectsResult)(results[0]));
        }
        
        public System.IAsyncResult BeginVsanHostRepairImmediateObjects(ManagedObjectReference _this, string[] uuids, string repairType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("VsanHostRepairImmediateObjects", new object[] {
                        _this,
                        uuids,
                        repairType}, callback, asyncState);
        }
        
        public VsanRepairObjectsResult EndVsanHostRepairImmediateObjects(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((VsanRepairObjectsResult)(results[0]));
        }
        
        public void VsanHostRepairImmediateObjectsAsync(ManagedObjectReference _this, string[] uuids, string repairType) {
            this.VsanHostRepairImmediateObjectsAsync(_this, uuids, repairType, null);
        }
        
        public void VsanHostRepairImmediateObjectsAsync(ManagedObjectReference _this, string[] uuids, string repairType, object userState) {
            if ((this.VsanHostRepairImmediateObjectsOperationCompleted == null)) {
                this.VsanHostRepairImmediateObjectsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVsanHostRepairImmediateObjectsOperationCompleted);
            }
            this.InvokeAsync("VsanHostRepairImmediateObjects", new object[] {
                        _this,
                        uuids,
                        repairType}, this.VsanHostRepairImmediateObjectsOperationCompleted, userState);
        }
        
        private void OnVsanHostRepairImmediateObjectsOperationCompleted(object arg) {
            if ((this.VsanHostRepairImmediateObjectsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VsanHostRepairImmediateObjectsCompleted(this, new VsanHostRepairImmediateObjectsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/sFAF0B", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public VsanNetworkHealthResult VsanHostQueryVerifyNetworkSettings(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("peers")] string[] peers, [System.Xml.Serialization.XmlElementAttribute("ROBOStretchedClusterWitnesses")] string[] ROBOStretchedClusterWitnesses, [System.Xml.Serialization.XmlElementAttribute("vMotionPeers")] string[] vMotionPeers) {
            object[] results = this.Invoke("VsanHostQueryVerifyNetworkSettings", new object[] {
                        _this,
                        peers,
                        ROBOStretchedClusterWitnesses,
                        vMotionPeers});
            return ((VsanNetworkHealthResult)(results[0]));
        }
        
        public System.IAsyncResult BeginVsanHostQueryVerifyNetworkSettings(ManagedObjectReference _this, string[] peers, string[] ROBOStretchedClusterWitnesses, string[] vMotionPeers, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("VsanHostQueryVerifyNetworkSettings", new object[] {
                        _this,
                        peers,
                        ROBOStretchedClusterWitnesses,
                        vMotionPeers}, callback, asyncState);
        }
        
        public VsanNetworkHealthResult EndVsanHostQueryVerifyNetworkSettings(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((VsanNetworkHealthResult)(results[0]));
        }
        
        public void VsanHostQueryVerifyNetworkSettingsAsync(ManagedObjectReference _this, string[] peers, string[] ROBOStretchedClusterWitnesses, string[] vMotionPeers) {
            this.VsanHostQueryVerifyNetworkSettingsAsync(_this, peers, ROBOStretchedClusterWitnesses, vMotionPeers, null);
        }
        
        public void VsanHostQueryVerifyNetworkSettingsAsync(ManagedObjectReference _this, string[] peers, string[] ROBOStretchedClusterWitnesses, string[] vMotionPeers, object userState) {
            if ((this.VsanHostQueryVerifyNetworkSettingsOperationCompleted == null)) {
                this.VsanHostQueryVerifyNetworkSettingsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVsanHostQueryVerifyNetworkSettingsOperationCompleted);
            }
            this.InvokeAsync("VsanHostQueryVerifyNetworkSettings", new object[] {
                        _this,
                        peers,
                        ROBOStretchedClusterWitnesses,
                        vMotionPeers}, this.VsanHostQueryVerifyNetworkSettingsOperationCompleted, userState);
        }
        
        private void OnVsanHostQueryVerifyNetworkSettingsOperationCompleted(object arg) {
            if ((this.VsanHostQueryVerifyNetworkSettingsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VsanHostQueryVerifyNetworkSettingsCompleted(this, new VsanHostQueryVerifyNetworkSettingsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/sFAF0B", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public string VsanHostCleanupVmdkLoadTest(ManagedObjectReference _this, string runname, [System.Xml.Serialization.XmlElementAttribute("specs")] VsanVmdkLoadTestSpec[] specs) {
            object[] results = this.Invoke("VsanHostCleanupVmdkLoadTest", new object[] {
                        _this,
                        runname,
                        specs});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginVsanHostCleanupVmdkLoadTest(ManagedObjectReference _this, string runname, VsanVmdkLoadTestSpec[] specs, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("VsanHostCleanupVmdkLoadTest", new object[] {
                        _this,
                        runname,
                        specs}, callback, asyncState);
        }
        
        public string EndVsanHostCleanupVmdkLoadTest(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void VsanHostCleanupVmdkLoadTestAsync(ManagedObjectReference _this, string runname, VsanVmdkLoadTestSpec[] specs) {
            this.VsanHostCleanupVmdkLoadTestAsync(_this, runname, specs, null);
        }
        
        public void VsanHostCleanupVmdkLoadTestAsync(ManagedObjectReference _this, string runname, VsanVmdkLoadTestSpec[] specs, object userState) {
            if ((this.VsanHostCleanupVmdkLoadTestOperationCompleted == null)) {
                this.VsanHostCleanupVmdkLoadTestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVsanHostCleanupVmdkLoadTestOperationCompleted);
            }
            this.InvokeAsync("VsanHostCleanupVmdkLoadTest", new object[] {
                        _this,
                        runname,
                        specs}, this.VsanHostCleanupVmdkLoadTestOperationCompleted, userState);
        }
        
        private void OnVsanHostCleanupVmdkLoadTestOperationCompleted(object arg) {
            if ((this.VsanHostCleanupVmdkLoadTestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VsanHostCleanupVmdkLoadTestCompleted(this, new VsanHostCleanupVmdkLoadTestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/sFAF0B", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public VsanHostHclInfo VsanGetHclInfo(ManagedObjectReference _this, bool includeVendorInfo, [System.Xml.Serialization.XmlIgnoreAttribute()] bool includeVendorInfoSpecified) {
            object[] results = this.Invoke("VsanGetHclInfo", new object[] {
                        _this,
                        includeVendorInfo,
                        includeVendorInfoSpecified});
            return ((VsanHostHclInfo)(results[0]));
        }
        
        public System.IAsyncResult BeginVsanGetHclInfo(ManagedObjectReference _this, bool includeVendorInfo, bool includeVendorInfoSpecified, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("VsanGetHclInfo", new object[] {
                        _this,
                        includeVendorInfo,
                        includeVendorInfoSpecified}, callback, asyncState);
        }
        
        public VsanHostHclInfo EndVsanGetHclInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((VsanHostHclInfo)(results[0]));
        }
        
        public void VsanGetHclInfoAsync(ManagedObjectReference _this, bool includeVendorInfo, bool includeVendorInfoSpecified) {
            this.VsanGetHclInfoAsync(_this, includeVendorInfo, includeVendorInfoSpecified, null);
        }
        
        public void VsanGetHclInfoAsync(ManagedObjectReference _this, bool includeVendorInfo, bool includeVendorInfoSpecified, object userState) {
            if ((this.VsanGetHclInfoOperationCompleted == null)) {
                this.VsanGetHclInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVsanGetHclInfoOperationCompleted);
            }
            this.InvokeAsync("VsanGetHclInfo", new object[] {
                        _this,
                        includeVendorInfo,
                        includeVendorInfoSpecified}, this.VsanGetHclInfoOperationCompleted, userState);
        }
        
        private void OnVsanGetHclInfoOperationCompleted(object arg) {
            if ((this.VsanGetHclInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VsanGetHclInfoCompleted(this, new VsanGetHclInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/sFAF0B", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public VsanEncryptionHealthSummary VsanHostQueryEncryptionHealthSummary(ManagedObjectReference _this) {
            object[] results = this.Invoke("VsanHostQueryEncryptionHealthSummary", new object[] {
                        _this});
            return ((VsanEncryptionHealthSummary)(results[0]));
        }
        
        public System.IAsyncResult BeginVsanHostQueryEncryptionHealthSummary(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("VsanHostQueryEncryptionHealthSummary", new object[] {
                        _this}, callback, asyncState);
        }
        
        public VsanEncryptionHealthSummary EndVsanHostQueryEncryptionHealthSummary(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((VsanEncryptionHealthSummary)(results[0]));
        }
        
        public void VsanHostQueryEncryptionHealthSummaryAsync(ManagedObjectReference _this) {
            this.VsanHostQueryEncryptionHealthSummaryAsync(_this, null);
        }
    }
}
