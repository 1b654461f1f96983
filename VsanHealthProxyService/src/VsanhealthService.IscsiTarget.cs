namespace VsanHealthProxyService {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="VsanhealthBinding", Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VsanHealthProxyService.XmlSerializers, Version=6.3.0.0, Culture=neutral, Pu" +
        "blicKeyToken=null")]
    public partial class VsanhealthService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        public void VsanVitEditIscsiTargetAsync(ManagedObjectReference _this, ManagedObjectReference cluster, VsanIscsiTargetSpec targetSpec, object userState) {
            if ((this.VsanVitEditIscsiTargetOperationCompleted == null)) {
                this.VsanVitEditIscsiTargetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVsanVitEditIscsiTargetOperationCompleted);
            }
            this.InvokeAsync("VsanVitEditIscsiTarget", new object[] {
                        _this,
                        cluster,
                        targetSpec}, this.VsanVitEditIscsiTargetOperationCompleted, userState);
        }

        private void OnVsanVitEditIscsiTargetOperationCompleted(object arg) {
            if ((this.VsanVitEditIscsiTargetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VsanVitEditIscsiTargetCompleted(this, new VsanVitEditIscsiTargetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/sFAF0B", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void VsanVitAddIscsiInitiatorsToGroup(ManagedObjectReference _this, ManagedObjectReference cluster, string initiatorGroupName, [System.Xml.Serialization.XmlElementAttribute("initiatorNames")] string[] initiatorNames) {
            this.Invoke("VsanVitAddIscsiInitiatorsToGroup", new object[] {
                        _this,
                        cluster,
                        initiatorGroupName,
                        initiatorNames});
        }

        public System.IAsyncResult BeginVsanVitAddIscsiInitiatorsToGroup(ManagedObjectReference _this, ManagedObjectReference cluster, string initiatorGroupName, string[] initiatorNames, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("VsanVitAddIscsiInitiatorsToGroup", new object[] {
                        _this,
                        cluster,
                        initiatorGroupName,
                        initiatorNames}, callback, asyncState);
        }

        public void EndVsanVitAddIscsiInitiatorsToGroup(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        public void VsanVitAddIscsiInitiatorsToGroupAsync(ManagedObjectReference _this, ManagedObjectReference cluster, string initiatorGroupName, string[] initiatorNames) {
            this.VsanVitAddIscsiInitiatorsToGroupAsync(_this, cluster, initiatorGroupName, initiatorNames, null);
        }

        public void VsanVitAddIscsiInitiatorsToGroupAsync(ManagedObjectReference _this, ManagedObjectReference cluster, string initiatorGroupName, string[] initiatorNames, object userState) {
            if ((this.VsanVitAddIscsiInitiatorsToGroupOperationCompleted == null)) {
                this.VsanVitAddIscsiInitiatorsToGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVsanVitAddIscsiInitiatorsToGroupOperationCompleted);
            }
            this.InvokeAsync("VsanVitAddIscsiInitiatorsToGroup", new object[] {
                        _this,
                        cluster,
                        initiatorGroupName,
                        initiatorNames}, this.VsanVitAddIscsiInitiatorsToGroupOperationCompleted, userState);
        }

        private void OnVsanVitAddIscsiInitiatorsToGroupOperationCompleted(object arg) {
            if ((this.VsanVitAddIscsiInitiatorsToGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VsanVitAddIscsiInitiatorsToGroupCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/sFAF0B", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void VsanVitAddIscsiInitiatorsToTarget(ManagedObjectReference _this, ManagedObjectReference cluster, string targetAlias, [System.Xml.Serialization.XmlElementAttribute("initiatorNames")] string[] initiatorNames) {
            this.Invoke("VsanVitAddIscsiInitiatorsToTarget", new object[] {
                        _this,
                        cluster,
                        targetAlias,
                        initiatorNames});
        }

        public System.IAsyncResult BeginVsanVitAddIscsiInitiatorsToTarget(ManagedObjectReference _this, ManagedObjectReference cluster, string targetAlias, string[] initiatorNames, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("VsanVitAddIscsiInitiatorsToTarget", new object[] {
                        _this,
                        cluster,
                        targetAlias,
                        initiatorNames}, callback, asyncState);
        }

        public void EndVsanVitAddIscsiInitiatorsToTarget(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        public void VsanVitAddIscsiInitiatorsToTargetAsync(ManagedObjectReference _this, ManagedObjectReference cluster, string targetAlias, string[] initiatorNames) {
            this.VsanVitAddIscsiInitiatorsToTargetAsync(_this, cluster, targetAlias, initiatorNames, null);
        }

        public void VsanVitAddIscsiInitiatorsToTargetAsync(ManagedObjectReference _this, ManagedObjectReference cluster, string targetAlias, string[] initiatorNames, object userState) {
            if ((this.VsanVitAddIscsiInitiatorsToTargetOperationCompleted == null)) {
                this.VsanVitAddIscsiInitiatorsToTargetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVsanVitAddIscsiInitiatorsToTargetOperationCompleted);
            }
            this.InvokeAsync("VsanVitAddIscsiInitiatorsToTarget", new object[] {
                        _this,
                        cluster,
                        targetAlias,
                        initiatorNames}, this.VsanVitAddIscsiInitiatorsToTargetOperationCompleted, userState);
        }

        private void OnVsanVitAddIscsiInitiatorsToTargetOperationCompleted(object arg) {
            if ((this.VsanVitAddIscsiInitiatorsToTargetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VsanVitAddIscsiInitiatorsToTargetCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/sFAF0B", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public string VsanVitQueryIscsiTargetServiceVersion(ManagedObjectReference _this) {
            object[] results = this.Invoke("VsanVitQueryIscsiTargetServiceVersion", new object[] {
                        _this});
            return ((string)(results[0]));
        }

        public System.IAsyncResult BeginVsanVitQueryIscsiTargetServiceVersion(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("VsanVitQueryIscsiTargetServiceVersion", new object[] {
                        _this}, callback, asyncState);
        }

        public string EndVsanVitQueryIscsiTargetServiceVersion(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }

        public void VsanVitQueryIscsiTargetServiceVersionAsync(ManagedObjectReference _this) {
            this.VsanVitQueryIscsiTargetServiceVersionAsync(_this, null);
        }

        public void VsanVitQueryIscsiTargetServiceVersionAsync(ManagedObjectReference _this, object userState) {
            if ((this.VsanVitQueryIscsiTargetServiceVersionOperationCompleted == null)) {
                this.VsanVitQueryIscsiTargetServiceVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVsanVitQueryIscsiTargetServiceVersionOperationCompleted);
            }
            this.InvokeAsync("VsanVitQueryIscsiTargetServiceVersion", new object[] {
                        _this}, this.VsanVitQueryIscsiTargetServiceVersionOperationCompleted, userState);
        }

        private void OnVsanVitQueryIscsiTargetServiceVersionOperationCompleted(object arg) {
            if ((this.VsanVitQueryIscsiTargetServiceVersionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VsanVitQueryIscsiTargetServiceVersionCompleted(this, new VsanVitQueryIscsiTargetServiceVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/sFAF0B", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void VsanVitAddIscsiTargetToGroup(ManagedObjectReference _this, ManagedObjectReference cluster, string initiatorGroupName, string targetAlias) {
            this.Invoke("VsanVitAddIscsiTargetToGroup", new object[] {
                        _this,
                        cluster,
                        initiatorGroupName,
                        targetAlias});
        }

        public System.IAsyncResult BeginVsanVitAddIscsiTargetToGroup(ManagedObjectReference _this, ManagedObjectReference cluster, string initiatorGroupName, string targetAlias, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("VsanVitAddIscsiTargetToGroup", new object[] {
                        _this,
                        cluster,
                        initiatorGroupName,
                        targetAlias}, callback, asyncState);
        }

        public void EndVsanVitAddIscsiTargetToGroup(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        public void VsanVitAddIscsiTargetToGroupAsync(ManagedObjectReference _this, ManagedObjectReference cluster, string initiatorGroupName, string targetAlias) {
            this.VsanVitAddIscsiTargetToGroupAsync(_this, cluster, initiatorGroupName, targetAlias, null);
        }

        public void VsanVitAddIscsiTargetToGroupAsync(ManagedObjectReference _this, ManagedObjectReference cluster, string initiatorGroupName, string targetAlias, object userState) {
            if ((this.VsanVitAddIscsiTargetToGroupOperationCompleted == null)) {
                this.VsanVitAddIscsiTargetToGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVsanVitAddIscsiTargetToGroupOperationCompleted);
            }
            this.InvokeAsync("VsanVitAddIscsiTargetToGroup", new object[] {
                        _this,
                        cluster,
                        initiatorGroupName,
                        targetAlias}, this.VsanVitAddIscsiTargetToGroupOperationCompleted, userState);
        }

        private void OnVsanVitAddIscsiTargetToGroupOperationCompleted(object arg) {
            if ((this.VsanVitAddIscsiTargetToGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VsanVitAddIscsiTargetToGroupCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/sFAF0B", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void VsanVitRemoveIscsiTargetFromGroup(ManagedObjectReference _this, ManagedObjectReference cluster, string initiatorGroupName, string targetAlias) {
            this.Invoke("VsanVitRemoveIscsiTargetFromGroup", new object[] {
                        _this,
                        cluster,
                        initiatorGroupName,
                        targetAlias});
        }

        public System.IAsyncResult BeginVsanVitRemoveIscsiTargetFromGroup(ManagedObjectReference _this, ManagedObjectReference cluster, string initiatorGroupName, string targetAlias, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("VsanVitRemoveIscsiTargetFromGroup", new object[] {
                        _this,
                        cluster,
                        initiatorGroupName,
                        targetAlias}, callback, asyncState);
        }

        public void EndVsanVitRemoveIscsiTargetFromGroup(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        public void VsanVitRemoveIscsiTargetFromGroupAsync(ManagedObjectReference _this, ManagedObjectReference cluster, string initiatorGroupName, string targetAlias) {
            this.VsanVitRemoveIscsiTargetFromGroupAsync(_this, cluster, initiatorGroupName, targetAlias, null);
        }

        public void VsanVitRemoveIscsiTargetFromGroupAsync(ManagedObjectReference _this, ManagedObjectReference cluster, string initiatorGroupName, string targetAlias, object userState) {
            if ((this.VsanVitRemoveIscsiTargetFromGroupOperationCompleted == null)) {
                this.VsanVitRemoveIscsiTargetFromGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVsanVitRemoveIscsiTargetFromGroupOperationCompleted);
            }
            this.InvokeAsync("VsanVitRemoveIscsiTargetFromGroup", new object[] {
                        _this,
                        cluster,
                        initiatorGroupName,
                        targetAlias}, this.VsanVitRemoveIscsiTargetFromGroupOperationCompleted, userState);
        }

        private void OnVsanVitRemoveIscsiTargetFromGroupOperationCompleted(object arg) {
            if ((this.VsanVitRemoveIscsiTargetFromGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VsanVitRemoveIscsiTargetFromGroupCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/sFAF0B", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public VsanIscsiLUN[] VsanVitGetIscsiLUNs(ManagedObjectReference _this, ManagedObjectReference cluster, [System.Xml.Serialization.XmlElementAttribute("targetAliases")] string[] targetAliases) {
            object[] results = this.Invoke("VsanVitGetIscsiLUNs", new object[] {
                        _this,
                        cluster,
                        targetAliases});
            return ((VsanIscsiLUN[])(results[0]));
        }

        public System.IAsyncResult BeginVsanVitGetIscsiLUNs(ManagedObjectReference _this, ManagedObjectReference cluster, string[] targetAliases, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("VsanVitGetIscsiLUNs", new object[] {
                        _this,
                        cluster,
                        targetAliases}, callback, asyncState);
        }

        public VsanIscsiLUN[] EndVsanVitGetIscsiLUNs(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((VsanIscsiLUN[])(results[0]));
        }

        public void VsanVitGetIscsiLUNsAsync(ManagedObjectReference _this, ManagedObjectReference cluster, string[] targetAliases) {
            this.VsanVitGetIscsiLUNsAsync(_this, cluster, targetAliases, null);
        }

        public void VsanVitGetIscsiLUNsAsync(ManagedObjectReference _this, ManagedObjectReference cluster, string[] targetAliases, object userState) {
            if ((this.VsanVitGetIscsiLUNsOperationCompleted == null)) {
                this.VsanVitGetIscsiLUNsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVsanVitGetIscsiLUNsOperationCompleted);
            }
            this.InvokeAsync("VsanVitGetIscsiLUNs", new object[] {
                        _this,
                        cluster,
                        targetAliases}, this.VsanVitGetIscsiLUNsOperationCompleted, userState);
        }

        private void OnVsanVitGetIscsiLUNsOperationCompleted(object arg) {
            if ((this.VsanVitGetIscsiLUNsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VsanVitGetIscsiLUNsCompleted(this, new VsanVitGetIscsiLUNsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/sFAF0B", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference VsanVitRemoveIscsiLUN(ManagedObjectReference _this, ManagedObjectReference cluster, string targetAlias, int lunId) {
            object[] results = this.Invoke("VsanVitRemoveIscsiLUN", new object[] {
                        _this,
                        cluster,
                        targetAlias,
                        lunId});
            return ((ManagedObjectReference)(results[0]));
        }

        public System.IAsyncResult BeginVsanVitRemoveIscsiLUN(ManagedObjectReference _this, ManagedObjectReference cluster, string targetAlias, int lunId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("VsanVitRemoveIscsiLUN", new object[] {
                        _this,
                        cluster,
                        targetAlias,
                        lunId}, callback, asyncState);
        }

        public ManagedObjectReference EndVsanVitRemoveIscsiLUN(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }

        public void VsanVitRemoveIscsiLUNAsync(ManagedObjectReference _this, ManagedObjectReference cluster, string targetAlias, int lunId) {
            this.VsanVitRemoveIscsiLUNAsync(_this, cluster, targetAlias, lunId, null);
        }

        public void VsanVitRemoveIscsiLUNAsync(ManagedObjectReference _this, ManagedObjectReference cluster, string targetAlias, int lunId, object userState) {
            if ((this.VsanVitRemoveIscsiLUNOperationCompleted == null)) {
                this.VsanVitRemoveIscsiLUNOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVsanVitRemoveIscsiLUNOperationCompleted);
            }
            this.InvokeAsync("VsanVitRemoveIscsiLUN", new object[] {
                        _this,
                        cluster,
                        targetAlias,
                        lunId}, this.VsanVitRemoveIscsiLUNOperationCompleted, userState);
        }

        private void OnVsanVitRemoveIscsiLUNOperationCompleted(object arg) {
            if ((this.VsanVitRemoveIscsiLUNCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VsanVitRemoveIscsiLUNCompleted(this, new VsanVitRemoveIscsiLUNCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/sFAF0B", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public VsanIscsiInitiatorGroup VsanVitGetIscsiInitiatorGroup(ManagedObjectReference _this, ManagedObjectReference cluster, string initiatorGroupName) {
            object[] results = this.Invoke("VsanVitGetIscsiInitiatorGroup", new object[] {
                        _this,
                        cluster,
                        initiatorGroupName});
            return ((VsanIscsiInitiatorGroup)(results[0]));
        }

        public System.IAsyncResult BeginVsanVitGetIscsiInitiatorGroup(ManagedObjectReference _this, ManagedObjectReference cluster, string initiatorGroupName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("VsanVitGetIscsiInitiatorGroup", new object[] {
                        _this,
                        cluster,
                        initiatorGroupName}, callback, asyncState);
        }

        public VsanIscsiInitiatorGroup EndVsanVitGetIscsiInitiatorGroup(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((VsanIscsiInitiatorGroup)(results[0]));
        }

        public void VsanVitGetIscsiInitiatorGroupAsync(ManagedObjectReference _this, ManagedObjectReference cluster, string initiatorGroupName) {
            this.VsanVitGetIscsiInitiatorGroupAsync(_this, cluster, initiatorGroupName, null);
        }

        public void VsanVitGetIscsiInitiatorGroupAsync(ManagedObjectReference _this, ManagedObjectReference cluster, string initiatorGroupName, object userState) {
            if ((this.VsanVitGetIscsiInitiatorGroupOperationCompleted == null)) {
                this.VsanVitGetIscsiInitiatorGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVsanVitGetIscsiInitiatorGroupOperationCompleted);
            }
            this.InvokeAsync("VsanVitGetIscsiInitiatorGroup", new object[] {
                        _this,
                        cluster,
                        initiatorGroupName}, this.VsanVitGetIscsiInitiatorGroupOperationCompleted, userState);
        }

        private void OnVsanVitGetIscsiInitiatorGroupOperationCompleted(object arg) {
            if ((this.VsanVitGetIscsiInitiatorGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VsanVitGetIscsiInitiatorGroupCompleted(this, new VsanVitGetIscsiInitiatorGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/sFAF0B", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void VsanVitRemoveIscsiInitiatorGroup(ManagedObjectReference _this, ManagedObjectReference cluster, string initiatorGroupName) {
            this.Invoke("VsanVitRemoveIscsiInitiatorGroup", new object[] {
                        _this,
                        cluster,
                        initiatorGroupName});
        }

        public System.IAsyncResult BeginVsanVitRemoveIscsiInitiatorGroup(ManagedObjectReference _this, ManagedObjectReference cluster, string initiatorGroupName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("VsanVitRemoveIscsiInitiatorGroup", new object[] {
                        _this,
                        cluster,
                        initiatorGroupName}, callback, asyncState);
        }

        public void EndVsanVitRemoveIscsiInitiatorGroup(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        public void VsanVitRemoveIscsiInitiatorGroupAsync(ManagedObjectReference _this, ManagedObjectReference cluster, string initiatorGroupName) {
            this.VsanVitRemoveIscsiInitiatorGroupAsync(_this, cluster, initiatorGroupName, null);
        }

        public void VsanVitRemoveIscsiInitiatorGroupAsync(ManagedObjectReference _this, ManagedObjectReference cluster, string initiatorGroupName, object userState) {
            if ((this.VsanVitRemoveIscsiInitiatorGroupOperationCompleted == null)) {
                this.VsanVitRemoveIscsiInitiatorGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVsanVitRemoveIscsiInitiatorGroupOperationCompleted);
            }
            this.InvokeAsync("VsanVitRemoveIscsiInitiatorGroup", new object[] {
                        _this,
                        cluster,
                        initiatorGroupName}, this.VsanVitRemoveIscsiInitiatorGroupOperationCompleted, userState);
        }

        private void OnVsanVitRemoveIscsiInitiatorGroupOperationCompleted(object arg) {
            if ((this.VsanVitRemoveIscsiInitiatorGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VsanVitRemoveIscsiInitiatorGroupCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/sFAF0B", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public VsanObjectInformation VsanVitGetHomeObject(ManagedObjectReference _this, ManagedObjectReference cluster) {
            object[] results = this.Invoke("VsanVitGetHomeObject", new object[] {
                        _this,
                        cluster});
            return ((VsanObjectInformation)(results[0]));
        }

        public System.IAsyncResult BeginVsanVitGetHomeObject(ManagedObjectReference _this, ManagedObjectReference cluster, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("VsanVitGetHomeObject", new object[] {
                        _this,
                        cluster}, callback, asyncState);
        }

        public VsanObjectInformation EndVsanVitGetHomeObject(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((VsanObjectInformation)(results[0]));
        }

        public void VsanVitGetHomeObjectAsync(ManagedObjectReference _this, ManagedObjectReference cluster) {
            this.VsanVitGetHomeObjectAsync(_this, cluster, null);
        }

        public void VsanVitGetHomeObjectAsync(ManagedObjectReference _this, ManagedObjectReference cluster, object userState) {
            if ((this.VsanVitGetHomeObjectOperationCompleted == null)) {
                this.VsanVitGetHomeObjectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVsanVitGetHomeObjectOperationCompleted);
            }
            this.InvokeAsync("VsanVitGetHomeObject", new object[] {
                        _this,
                        cluster}, this.VsanVitGetHomeObjectOperationCompleted, userState);
        }

        private void OnVsanVitGetHomeObjectOperationCompleted(object arg) {
            if ((this.VsanVitGetHomeObjectCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VsanVitGetHomeObjectCompleted(this, new VsanVitGetHomeObjectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/sFAF0B", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public VsanIscsiTarget VsanVitGetIscsiTarget(ManagedObjectReference _this, ManagedObjectReference cluster, string targetAlias) {
            object[] results = this.Invoke("VsanVitGetIscsiTarget", new object[] {
                        _this,
                        cluster,
                        targetAlias});
            return ((VsanIscsiTarget)(results[0]));
        }

        public System.IAsyncResult BeginVsanVitGetIscsiTarget(ManagedObjectReference _this, ManagedObjectReference cluster, string targetAlias, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("VsanVitGetIscsiTarget", new object[] {
                        _this,
                        cluster,
                        targetAlias}, callback, asyncState);
        }

        public VsanIscsiTarget EndVsanVitGetIscsiTarget(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((VsanIscsiTarget)(results[0]));
        }

        public void VsanVitGetIscsiTargetAsync(ManagedObjectReference _this, ManagedObjectReference cluster, string targetAlias) {
            this.VsanVitGetIscsiTargetAsync(_this, cluster, targetAlias, null);
        }
    }
}
