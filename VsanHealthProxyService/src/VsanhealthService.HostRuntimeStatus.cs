/*
 * Client-side SOAP stubs for a set of vSAN host operations, each offered in three calling styles
 * on top of SoapHttpClientProtocol. The synchronous method carries the SOAP attributes and sends
 * its arguments through Invoke, reading the reply from slot 0 of the result array. The Begin/End
 * pair and the Async overloads pass the same operation name and the same argument order, so the
 * base class reuses the synchronous method's serialization metadata for them. Each Async overload
 * caches one SendOrPostCallback per operation, and the matching private handler repackages the
 * base completion data into a typed args object and calls a per-operation member (em through ew)
 * when it is non-null.
 */
namespace VsanHealthProxyService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class VsanhealthService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public System.IAsyncResult BeginVsanHostQueryHostInfoByUuids(ManagedObjectReference _this, string[] uuids, System.AsyncCallback callback, object asyncState) {
            // The operation name must match the attributed method of the same name, because the
            // base class finds the SOAP metadata by that name. The order _this, uuids must follow
            // that method's parameter order. The callback runs when the reply arrives, and
            // asyncState is handed back on the returned IAsyncResult.
            return this.BeginInvoke("VsanHostQueryHostInfoByUuids", new object[] {
                        _this,
                        uuids}, callback, asyncState);
        }
        
        /// <remarks/>
        public VsanQueryResultHostInfo[] EndVsanHostQueryHostInfoByUuids(System.IAsyncResult asyncResult) {
            // EndInvoke blocks until the call begun with this IAsyncResult has finished. It must
            // receive the object returned by the matching Begin call, and any SOAP fault or
            // transport error is rethrown here rather than in Begin.
            object[] results = this.EndInvoke(asyncResult);
            // The wrapped response has a single returnval part, so slot 0 holds the deserialized
            // array; if the reply has no such element, the cast of null yields a null array rather
            // than throwing.
            return ((VsanQueryResultHostInfo[])(results[0]));
        }
        
        /// <remarks/>
        public void VsanHostQueryHostInfoByUuidsAsync(ManagedObjectReference _this, string[] uuids) {
            // A null userState means this call's completion can't be told apart from other
            // null-state calls by its UserState.
            this.VsanHostQueryHostInfoByUuidsAsync(_this, uuids, null);
        }
        
        /// <remarks/>
        public void VsanHostQueryHostInfoByUuidsAsync(ManagedObjectReference _this, string[] uuids, object userState) {
            // The completion delegate is created on first use and cached in the field, so later
            // calls reuse one instance instead of allocating one per call.
            if ((this.VsanHostQueryHostInfoByUuidsOperationCompleted == null)) {
                this.VsanHostQueryHostInfoByUuidsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVsanHostQueryHostInfoByUuidsOperationCompleted);
            }
            // InvokeAsync returns at once. When the reply arrives it posts to the cached callback
            // through the synchronization context current at this call, so the handler runs there,
            // for example on a UI thread.
            this.InvokeAsync("VsanHostQueryHostInfoByUuids", new object[] {
                        _this,
                        uuids}, this.VsanHostQueryHostInfoByUuidsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs after each asynchronous completion, whether the call succeeded, failed or was
        /// cancelled. If em is null, the outcome is dropped without notice, including any error.
        /// </summary>
        private void OnVsanHostQueryHostInfoByUuidsOperationCompleted(object arg) {
            if ((this.em != null)) {
                // The posted argument is cast to the base completion type; its Results array still
                // carries the reply at slot 0.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState are forwarded unchanged, so the receiver matches
                // the reply to its request by UserState and must check Error itself.
                this.em(this, new VsanHostQueryHostInfoByUuidsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/sFAF0B", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public VsanArchivalAccessibilityResult VsanCheckArchivalAccessibility(ManagedObjectReference _this) {
            // Blocking call: the attributes make this a document/literal wrapped request in the
            // urn:vim25 namespace with _this as the only body part. A server fault surfaces as a
            // SoapException thrown from Invoke.
            object[] results = this.Invoke("VsanCheckArchivalAccessibility", new object[] {
                        _this});
            // Slot 0 is the element named returnval by the return attribute; a missing element
            // gives null.
            return ((VsanArchivalAccessibilityResult)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginVsanCheckArchivalAccessibility(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            // The name and argument array are the same as in the synchronous call, so both styles
            // produce the same request body.
            return this.BeginInvoke("VsanCheckArchivalAccessibility", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public VsanArchivalAccessibilityResult EndVsanCheckArchivalAccessibility(System.IAsyncResult asyncResult) {
            // Must be given the IAsyncResult from BeginVsanCheckArchivalAccessibility; a fault
            // from the server is rethrown at this point.
            object[] results = this.EndInvoke(asyncResult);
            return ((VsanArchivalAccessibilityResult)(results[0]));
        }
        
        /// <remarks/>
        public void VsanCheckArchivalAccessibilityAsync(ManagedObjectReference _this) {
            // Delegates with a null userState.
            this.VsanCheckArchivalAccessibilityAsync(_this, null);
        }
        
        /// <remarks/>
        public void VsanCheckArchivalAccessibilityAsync(ManagedObjectReference _this, object userState) {
            if ((this.VsanCheckArchivalAccessibilityOperationCompleted == null)) {
                this.VsanCheckArchivalAccessibilityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVsanCheckArchivalAccessibilityOperationCompleted);
            }
            // _this is the only argument. A non-null userState that still belongs to a pending
            // call on this instance is rejected by the base class, so concurrent calls each need
            // their own state object.
            this.InvokeAsync("VsanCheckArchivalAccessibility", new object[] {
                        _this}, this.VsanCheckArchivalAccessibilityOperationCompleted, userState);
        }
        
        private void OnVsanCheckArchivalAccessibilityOperationCompleted(object arg) {
            // With en unset, the completion and any error are discarded.
            if ((this.en != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args are built from the same four base values, and Results is passed
                // along without being read here.
                this.en(this, new VsanCheckArchivalAccessibilityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/sFAF0B", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public VsanHostCreateVmHealthTestResult VsanHostCreateVmHealthTest(ManagedObjectReference _this, int timeout) {
            // timeout is written as an int element and is not checked on this side; zero or a
            // negative value goes to the server unchanged.
            object[] results = this.Invoke("VsanHostCreateVmHealthTest", new object[] {
                        _this,
                        timeout});
            // The cast returns whatever object deserialized from returnval, or null if none was
            // present.
            return ((VsanHostCreateVmHealthTestResult)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginVsanHostCreateVmHealthTest(ManagedObjectReference _this, int timeout, System.AsyncCallback callback, object asyncState) {
            // Argument order _this, timeout must stay aligned with the synchronous signature,
            // because the base class maps array slots to parameters by position.
            return this.BeginInvoke("VsanHostCreateVmHealthTest", new object[] {
                        _this,
                        timeout}, callback, asyncState);
        }
        
        /// <remarks/>
        public VsanHostCreateVmHealthTestResult EndVsanHostCreateVmHealthTest(System.IAsyncResult asyncResult) {
            // EndInvoke blocks until the reply is in and rethrows any failure of the call begun by
            // BeginVsanHostCreateVmHealthTest.
            object[] results = this.EndInvoke(asyncResult);
            return ((VsanHostCreateVmHealthTestResult)(results[0]));
        }
        
        /// <remarks/>
        public void VsanHostCreateVmHealthTestAsync(ManagedObjectReference _this, int timeout) {
            // Forwards with a null userState.
            this.VsanHostCreateVmHealthTestAsync(_this, timeout, null);
        }
        
        /// <remarks/>
        public void VsanHostCreateVmHealthTestAsync(ManagedObjectReference _this, int timeout, object userState) {
            // The callback is built once per client instance and reused by every later call of
            // this operation.
            if ((this.VsanHostCreateVmHealthTestOperationCompleted == null)) {
                this.VsanHostCreateVmHealthTestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVsanHostCreateVmHealthTestOperationCompleted);
            }
            // Completion is reported through eo via the cached callback.
            this.InvokeAsync("VsanHostCreateVmHealthTest", new object[] {
                        _this,
                        timeout}, this.VsanHostCreateVmHealthTestOperationCompleted, userState);
        }
        
        private void OnVsanHostCreateVmHealthTestOperationCompleted(object arg) {
            // Nothing is raised when eo is null.
            if ((this.eo != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.eo(this, new VsanHostCreateVmHealthTestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/sFAF0B", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public bool VsanHostDpdLiveness(ManagedObjectReference _this) {
            // Sends _this alone and expects a boolean returnval.
            object[] results = this.Invoke("VsanHostDpdLiveness", new object[] {
                        _this});
            // The result is unboxed, not cast to a reference, so a reply without returnval leaves
            // null in slot 0 and the unboxing throws NullReferenceException instead of returning
            // false.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginVsanHostDpdLiveness(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            // Uses the same operation name as the synchronous call so the base class applies its
            // SOAP attributes.
            return this.BeginInvoke("VsanHostDpdLiveness", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndVsanHostDpdLiveness(System.IAsyncResult asyncResult) {
            // Waits for and finishes the call started by BeginVsanHostDpdLiveness, rethrowing any
            // error from it.
            object[] results = this.EndInvoke(asyncResult);
            // Unboxing again, so a missing returnval throws here as well.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void VsanHostDpdLivenessAsync(ManagedObjectReference _this) {
            // Delegates with a null userState.
            this.VsanHostDpdLivenessAsync(_this, null);
        }
        
        /// <remarks/>
        public void VsanHostDpdLivenessAsync(ManagedObjectReference _this, object userState) {
            if ((this.VsanHostDpdLivenessOperationCompleted == null)) {
                this.VsanHostDpdLivenessOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVsanHostDpdLivenessOperationCompleted);
            }
            this.InvokeAsync("VsanHostDpdLiveness", new object[] {
                        _this}, this.VsanHostDpdLivenessOperationCompleted, userState);
        }
        
        private void OnVsanHostDpdLivenessOperationCompleted(object arg) {
            // With ep null the liveness result is not delivered anywhere.
            if ((this.ep != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ep(this, new VsanHostDpdLivenessCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/sFAF0B", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public VsanLimitHealthResult VsanHostQueryCheckLimits(ManagedObjectReference _this) {
            // The reply is deserialized into VsanLimitHealthResult from the returnval element.
            object[] results = this.Invoke("VsanHostQueryCheckLimits", new object[] {
                        _this});
            return ((VsanLimitHealthResult)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginVsanHostQueryCheckLimits(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            // Same name and single-argument array as the synchronous call.
            return this.BeginInvoke("VsanHostQueryCheckLimits", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public VsanLimitHealthResult EndVsanHostQueryCheckLimits(System.IAsyncResult asyncResult) {
            // EndInvoke must get the IAsyncResult from BeginVsanHostQueryCheckLimits; a fault is
            // rethrown here.
            object[] results = this.EndInvoke(asyncResult);
            return ((VsanLimitHealthResult)(results[0]));
        }
        
        /// <remarks/>
        public void VsanHostQueryCheckLimitsAsync(ManagedObjectReference _this) {
            this.VsanHostQueryCheckLimitsAsync(_this, null);
        }
        
        /// <remarks/>
        public void VsanHostQueryCheckLimitsAsync(ManagedObjectReference _this, object userState) {
            // Lazily creates the completion delegate once per instance.
            if ((this.VsanHostQueryCheckLimitsOperationCompleted == null)) {
                this.VsanHostQueryCheckLimitsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVsanHostQueryCheckLimitsOperationCompleted);
            }
            this.InvokeAsync("VsanHostQueryCheckLimits", new object[] {
                        _this}, this.VsanHostQueryCheckLimitsOperationCompleted, userState);
        }
        
        private void OnVsanHostQueryCheckLimitsOperationCompleted(object arg) {
            // If eq is null the result and any error are silently dropped.
            if ((this.eq != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.eq(this, new VsanHostQueryCheckLimitsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/sFAF0B", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public VsanHostAboutInfoEx VsanGetAboutInfoEx(ManagedObjectReference _this) {
            // Sends _this alone; the reply is taken from returnval as VsanHostAboutInfoEx.
            object[] results = this.Invoke("VsanGetAboutInfoEx", new object[] {
                        _this});
            return ((VsanHostAboutInfoEx)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginVsanGetAboutInfoEx(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            // Mirrors the synchronous request so the same metadata is used.
            return this.BeginInvoke("VsanGetAboutInfoEx", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public VsanHostAboutInfoEx EndVsanGetAboutInfoEx(System.IAsyncResult asyncResult) {
            // Rethrows any failure from the matching Begin call before the result is cast.
            object[] results = this.EndInvoke(asyncResult);
            return ((VsanHostAboutInfoEx)(results[0]));
        }
        
        /// <remarks/>
        public void VsanGetAboutInfoExAsync(ManagedObjectReference _this) {
            this.VsanGetAboutInfoExAsync(_this, null);
        }
        
        /// <remarks/>
        public void VsanGetAboutInfoExAsync(ManagedObjectReference _this, object userState) {
            if ((this.VsanGetAboutInfoExOperationCompleted == null)) {
                this.VsanGetAboutInfoExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVsanGetAboutInfoExOperationCompleted);
            }
            // Completion goes to the cached callback and then to er.
            this.InvokeAsync("VsanGetAboutInfoEx", new object[] {
                        _this}, this.VsanGetAboutInfoExOperationCompleted, userState);
        }
        
        private void OnVsanGetAboutInfoExOperationCompleted(object arg) {
            // Without er set, the reply is discarded.
            if ((this.er != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.er(this, new VsanGetAboutInfoExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/sFAF0B", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public VsanHostVsanObjectSyncQueryResult VsanQuerySyncingVsanObjects(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("uuids")] string[] uuids, int start, [System.Xml.Serialization.XmlIgnoreAttribute()] bool startSpecified, int limit, [System.Xml.Serialization.XmlIgnoreAttribute()] bool limitSpecified, bool includeSummary, [System.Xml.Serialization.XmlIgnoreAttribute()] bool includeSummarySpecified) {
            // Each XmlIgnore bool follows the XmlSerializer Specified convention for the value
            // before it. For example, start=100 with startSpecified=false sends no start element,
            // so the server sees the field as absent rather than 100. The uuids array is written
            // as repeated uuids elements, and a null array writes none.
            object[] results = this.Invoke("VsanQuerySyncingVsanObjects", new object[] {
                        _this,
                        uuids,
                        start,
                        startSpecified,
                        limit,
                        limitSpecified,
                        includeSummary,
                        includeSummarySpecified});
            // Slot 0 holds the returnval element, or null if the server sent none.
            return ((VsanHostVsanObjectSyncQueryResult)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginVsanQuerySyncingVsanObjects(ManagedObjectReference _this, string[] uuids, int start, bool startSpecified, int limit, bool limitSpecified, bool includeSummary, bool includeSummarySpecified, System.AsyncCallback callback, object asyncState) {
            // All eight values, each flag right after its value, must keep the synchronous
            // method's order; swapping limit and limitSpecified would put an int and a bool in the
            // wrong slots.
            return this.BeginInvoke("VsanQuerySyncingVsanObjects", new object[] {
                        _this,
                        uuids,
                        start,
                        startSpecified,
                        limit,
                        limitSpecified,
                        includeSummary,
                        includeSummarySpecified}, callback, asyncState);
        }
        
        /// <remarks/>
        public VsanHostVsanObjectSyncQueryResult EndVsanQuerySyncingVsanObjects(System.IAsyncResult asyncResult) {
            // Finishes the call begun by BeginVsanQuerySyncingVsanObjects and rethrows any error
            // from it.
            object[] results = this.EndInvoke(asyncResult);
            return ((VsanHostVsanObjectSyncQueryResult)(results[0]));
        }
        
        /// <remarks/>
        public void VsanQuerySyncingVsanObjectsAsync(ManagedObjectReference _this, string[] uuids, int start, bool startSpecified, int limit, bool limitSpecified, bool includeSummary, bool includeSummarySpecified) {
            // Forwards all eight values with a null userState.
            this.VsanQuerySyncingVsanObjectsAsync(_this, uuids, start, startSpecified, limit, limitSpecified, includeSummary, includeSummarySpecified, null);
        }
        
        /// <remarks/>
        public void VsanQuerySyncingVsanObjectsAsync(ManagedObjectReference _this, string[] uuids, int start, bool startSpecified, int limit, bool limitSpecified, bool includeSummary, bool includeSummarySpecified, object userState) {
            if ((this.VsanQuerySyncingVsanObjectsOperationCompleted == null)) {
                this.VsanQuerySyncingVsanObjectsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVsanQuerySyncingVsanObjectsOperationCompleted);
            }
            // The flags travel with their values here too, so an unset flag omits its value in the
            // asynchronous request as well.
            this.InvokeAsync("VsanQuerySyncingVsanObjects", new object[] {
                        _this,
                        uuids,
                        start,
                        startSpecified,
                        limit,
                        limitSpecified,
                        includeSummary,
                        includeSummarySpecified}, this.VsanQuerySyncingVsanObjectsOperationCompleted, userState);
        }
        
        private void OnVsanQuerySyncingVsanObjectsOperationCompleted(object arg) {
            // With es null the sync query result is not delivered.
            if ((this.es != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.es(this, new VsanQuerySyncingVsanObjectsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/sFAF0B", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public VsanHostRuntimeStats VsanHostGetRuntimeStats(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("stats")] string[] stats) {
            // Each entry of stats becomes its own stats element because of the XmlElement
            // attribute; a null or empty array writes none.
            object[] results = this.Invoke("VsanHostGetRuntimeStats", new object[] {
                        _this,
                        stats});
            return ((VsanHostRuntimeStats)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginVsanHostGetRuntimeStats(ManagedObjectReference _this, string[] stats, System.AsyncCallback callback, object asyncState) {
            // Same order _this, stats as the synchronous method.
            return this.BeginInvoke("VsanHostGetRuntimeStats", new object[] {
                        _this,
                        stats}, callback, asyncState);
        }
        
        /// <remarks/>
        public VsanHostRuntimeStats EndVsanHostGetRuntimeStats(System.IAsyncResult asyncResult) {
            // Must receive the IAsyncResult from BeginVsanHostGetRuntimeStats; errors surface
            // here.
            object[] results = this.EndInvoke(asyncResult);
            return ((VsanHostRuntimeStats)(results[0]));
        }
        
        /// <remarks/>
        public void VsanHostGetRuntimeStatsAsync(ManagedObjectReference _this, string[] stats) {
            this.VsanHostGetRuntimeStatsAsync(_this, stats, null);
        }
        
        /// <remarks/>
        public void VsanHostGetRuntimeStatsAsync(ManagedObjectReference _this, string[] stats, object userState) {
            // One cached completion delegate serves every call of this operation on the instance.
            if ((this.VsanHostGetRuntimeStatsOperationCompleted == null)) {
                this.VsanHostGetRuntimeStatsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVsanHostGetRuntimeStatsOperationCompleted);
            }
            this.InvokeAsync("VsanHostGetRuntimeStats", new object[] {
                        _this,
                        stats}, this.VsanHostGetRuntimeStatsOperationCompleted, userState);
        }
        
        private void OnVsanHostGetRuntimeStatsOperationCompleted(object arg) {
            // If et is null nothing is raised.
            if ((this.et != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.et(this, new VsanHostGetRuntimeStatsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/sFAF0B", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public VsanWhatIfEvacResult VsanQueryWhatIfEvacuationResult(ManagedObjectReference _this, string evacEntityUuid) {
            // evacEntityUuid is sent as a string element without any check of its format on this
            // side.
            object[] results = this.Invoke("VsanQueryWhatIfEvacuationResult", new object[] {
                        _this,
                        evacEntityUuid});
            return ((VsanWhatIfEvacResult)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginVsanQueryWhatIfEvacuationResult(ManagedObjectReference _this, string evacEntityUuid, System.AsyncCallback callback, object asyncState) {
            // Argument order _this, evacEntityUuid has to match the synchronous signature.
            return this.BeginInvoke("VsanQueryWhatIfEvacuationResult", new object[] {
                        _this,
                        evacEntityUuid}, callback, asyncState);
        }
        
        /// <remarks/>
        public VsanWhatIfEvacResult EndVsanQueryWhatIfEvacuationResult(System.IAsyncResult asyncResult) {
            // Blocks until the reply arrives and rethrows any fault before casting slot 0.
            object[] results = this.EndInvoke(asyncResult);
            return ((VsanWhatIfEvacResult)(results[0]));
        }
        
        /// <remarks/>
        public void VsanQueryWhatIfEvacuationResultAsync(ManagedObjectReference _this, string evacEntityUuid) {
            this.VsanQueryWhatIfEvacuationResultAsync(_this, evacEntityUuid, null);
        }
        
        /// <remarks/>
        public void VsanQueryWhatIfEvacuationResultAsync(ManagedObjectReference _this, string evacEntityUuid, object userState) {
            if ((this.VsanQueryWhatIfEvacuationResultOperationCompleted == null)) {
                this.VsanQueryWhatIfEvacuationResultOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVsanQueryWhatIfEvacuationResultOperationCompleted);
            }
            // Completion is routed through the cached callback to eu.
            this.InvokeAsync("VsanQueryWhatIfEvacuationResult", new object[] {
                        _this,
                        evacEntityUuid}, this.VsanQueryWhatIfEvacuationResultOperationCompleted, userState);
        }
        
        private void OnVsanQueryWhatIfEvacuationResultOperationCompleted(object arg) {
            // Without eu set, the result and any error are dropped.
            if ((this.eu != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.eu(this, new VsanQueryWhatIfEvacuationResultCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/sFAF0B", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference VsanVibInstall_Task(ManagedObjectReference _this, ManagedObjectReference cluster, [System.Xml.Serialization.XmlElementAttribute("vibSpecs")] VsanVibSpec[] vibSpecs, [System.Xml.Serialization.XmlElementAttribute("scanResults")] VsanVibScanResult[] scanResults, [System.Xml.Serialization.XmlElementAttribute("firmwareSpecs")] VsanHclFirmwareUpdateSpec[] firmwareSpecs, HostMaintenanceSpec maintenanceSpec, bool rolling, [System.Xml.Serialization.XmlIgnoreAttribute()] bool rollingSpecified, bool noSigCheck, [System.Xml.Serialization.XmlIgnoreAttribute()] bool noSigCheckSpecified) {
            // Sends ten body parts. The three arrays go out as repeated elements named by their
            // XmlElement attributes, and rolling and noSigCheck use the Specified convention. For
            // example, rolling=true with rollingSpecified=false sends no rolling element at all.
            object[] results = this.Invoke("VsanVibInstall_Task", new object[] {
                        _this,
                        cluster,
                        vibSpecs,
                        scanResults,
                        firmwareSpecs,
                        maintenanceSpec,
                        rolling,
                        rollingSpecified,
                        noSigCheck,
                        noSigCheckSpecified});
            // The reply is a ManagedObjectReference read from returnval; null if the element is
            // absent.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginVsanVibInstall_Task(ManagedObjectReference _this, ManagedObjectReference cluster, VsanVibSpec[] vibSpecs, VsanVibScanResult[] scanResults, VsanHclFirmwareUpdateSpec[] firmwareSpecs, HostMaintenanceSpec maintenanceSpec, bool rolling, bool rollingSpecified, bool noSigCheck, bool noSigCheckSpecified, System.AsyncCallback callback, object asyncState) {
            // All ten values must keep the synchronous order, with each Specified flag directly
            // after its value.
            return this.BeginInvoke("VsanVibInstall_Task", new object[] {
                        _this,
                        cluster,
                        vibSpecs,
                        scanResults,
                        firmwareSpecs,
                        maintenanceSpec,
                        rolling,
                        rollingSpecified,
                        noSigCheck,
                        noSigCheckSpecified}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndVsanVibInstall_Task(System.IAsyncResult asyncResult) {
            // Finishes the call begun by BeginVsanVibInstall_Task and rethrows any error from it.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void VsanVibInstall_TaskAsync(ManagedObjectReference _this, ManagedObjectReference cluster, VsanVibSpec[] vibSpecs, VsanVibScanResult[] scanResults, VsanHclFirmwareUpdateSpec[] firmwareSpecs, HostMaintenanceSpec maintenanceSpec, bool rolling, bool rollingSpecified, bool noSigCheck, bool noSigCheckSpecified) {
            // Forwards all ten values with a null userState.
            this.VsanVibInstall_TaskAsync(_this, cluster, vibSpecs, scanResults, firmwareSpecs, maintenanceSpec, rolling, rollingSpecified, noSigCheck, noSigCheckSpecified, null);
        }
        
        /// <remarks/>
        public void VsanVibInstall_TaskAsync(ManagedObjectReference _this, ManagedObjectReference cluster, VsanVibSpec[] vibSpecs, VsanVibScanResult[] scanResults, VsanHclFirmwareUpdateSpec[] firmwareSpecs, HostMaintenanceSpec maintenanceSpec, bool rolling, bool rollingSpecified, bool noSigCheck, bool noSigCheckSpecified, object userState) {
            if ((this.VsanVibInstall_TaskOperationCompleted == null)) {
                this.VsanVibInstall_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVsanVibInstall_TaskOperationCompleted);
            }
            // The same ten-slot array as the synchronous call, so flags and arrays serialize
            // identically.
            this.InvokeAsync("VsanVibInstall_Task", new object[] {
                        _this,
                        cluster,
                        vibSpecs,
                        scanResults,
                        firmwareSpecs,
                        maintenanceSpec,
                        rolling,
                        rollingSpecified,
                        noSigCheck,
                        noSigCheckSpecified}, this.VsanVibInstall_TaskOperationCompleted, userState);
        }
        
        private void OnVsanVibInstall_TaskOperationCompleted(object arg) {
            // If ev is null the returned reference and any error are discarded.
            if ((this.ev != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ev(this, new VsanVibInstall_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/sFAF0B", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public VsanVibInstallPreflightStatus VsanVibInstallPreflightCheck(ManagedObjectReference _this, ManagedObjectReference cluster) {
            // Sends _this and cluster; the reply is read from returnval as
            // VsanVibInstallPreflightStatus.
            object[] results = this.Invoke("VsanVibInstallPreflightCheck", new object[] {
                        _this,
                        cluster});
            return ((VsanVibInstallPreflightStatus)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginVsanVibInstallPreflightCheck(ManagedObjectReference _this, ManagedObjectReference cluster, System.AsyncCallback callback, object asyncState) {
            // Same name and order as the synchronous method, so the request body matches.
            return this.BeginInvoke("VsanVibInstallPreflightCheck", new object[] {
                        _this,
                        cluster}, callback, asyncState);
        }

        /// <remarks/>
        public VsanVibInstallPreflightStatus EndVsanVibInstallPreflightCheck(System.IAsyncResult asyncResult) {
            // Must receive the IAsyncResult from BeginVsanVibInstallPreflightCheck; a fault is
            // rethrown here.
            object[] results = this.EndInvoke(asyncResult);
            return ((VsanVibInstallPreflightStatus)(results[0]));
        }

        /// <remarks/>
        public void VsanVibInstallPreflightCheckAsync(ManagedObjectReference _this, ManagedObjectReference cluster) {
            // Delegates with a null userState.
            this.VsanVibInstallPreflightCheckAsync(_this, cluster, null);
        }

        /// <remarks/>
        public void VsanVibInstallPreflightCheckAsync(ManagedObjectReference _this, ManagedObjectReference cluster, object userState) {
            // Creates the completion delegate only on the first asynchronous call.
            if ((this.VsanVibInstallPreflightCheckOperationCompleted == null)) {
                this.VsanVibInstallPreflightCheckOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVsanVibInstallPreflightCheckOperationCompleted);
            }
            // A pending non-null userState can't be reused for another concurrent call on this
            // instance.
            this.InvokeAsync("VsanVibInstallPreflightCheck", new object[] {
                        _this,
                        cluster}, this.VsanVibInstallPreflightCheckOperationCompleted, userState);
        }

        private void OnVsanVibInstallPreflightCheckOperationCompleted(object arg) {
            // With ew null the preflight status is never delivered.
            if ((this.ew != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState go to the typed args unchanged, so the
                // receiver checks Error itself.
                this.ew(this, new VsanVibInstallPreflightCheckCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
