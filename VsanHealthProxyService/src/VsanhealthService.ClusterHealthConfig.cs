/*
 * Adds vSAN health and cluster operations to the partial VsanhealthService SOAP client, which is
 * built on SoapHttpClientProtocol and sends document/literal, wrapped requests in the urn:vim25
 * namespace. Every operation here comes in three styles: a blocking method that calls Invoke and
 * casts the first result, a Begin/End pair over BeginInvoke and EndInvoke, and two event-style
 * Async overloads that go through InvokeAsync. The Begin, End and Async variants name their
 * operation only by a string, so the base class takes the serialization rules from the attributed
 * blocking method with that name. For the event style, each operation keeps a SendOrPostCallback
 * field that is created on first use and routes the finished call to a private handler, which
 * raises that operation's Completed event.
 */
namespace VsanHealthProxyService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    public partial class VsanhealthService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/sFAF0B", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public VsanClusterHealthConfigs VsanHealthQueryVsanClusterHealthConfig(ManagedObjectReference _this, ManagedObjectReference cluster) {
            // Invoke serializes both references into the wrapped request, sends it and blocks
            // until the reply is parsed. A SOAP fault comes out as a SoapException and a transport
            // failure as a WebException. The string must match this method's name, because the
            // base class uses it to look up this method's attributes and parameter mapping.
            object[] results = this.Invoke("VsanHealthQueryVsanClusterHealthConfig", new object[] {
                        _this,
                        cluster});
            // The wrapped response gives one value at index 0, the element named returnval. If the
            // reply has no returnval, the cast turns null into null rather than failing, so
            // callers must allow for a null configuration.
            return ((VsanClusterHealthConfigs)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginVsanHealthQueryVsanClusterHealthConfig(ManagedObjectReference _this, ManagedObjectReference cluster, System.AsyncCallback callback, object asyncState) {
            // Starts the same request and returns at once. The callback runs when the reply
            // arrives, and asyncState comes back as IAsyncResult.AsyncState. The call only
            // finishes when the returned IAsyncResult is passed to
            // EndVsanHealthQueryVsanClusterHealthConfig.
            return this.BeginInvoke("VsanHealthQueryVsanClusterHealthConfig", new object[] {
                        _this,
                        cluster}, callback, asyncState);
        }
        
        /// <remarks/>
        public VsanClusterHealthConfigs EndVsanHealthQueryVsanClusterHealthConfig(System.IAsyncResult asyncResult) {
            // EndInvoke waits if the request is still running, and it rethrows any fault or
            // transport error here rather than in Begin. Pass only the IAsyncResult from the
            // matching Begin call, because the reply is decoded with that operation's mapping.
            object[] results = this.EndInvoke(asyncResult);
            // As in the blocking form, index 0 holds returnval, and a missing element comes back
            // as null.
            return ((VsanClusterHealthConfigs)(results[0]));
        }
        
        /// <remarks/>
        public void VsanHealthQueryVsanClusterHealthConfigAsync(ManagedObjectReference _this, ManagedObjectReference cluster) {
            // Forwards a null userState, so every call made through this overload shows the same
            // UserState in the Completed event. Overlapping calls cannot be told apart there.
            this.VsanHealthQueryVsanClusterHealthConfigAsync(_this, cluster, null);
        }
        
        /// <remarks/>
        public void VsanHealthQueryVsanClusterHealthConfigAsync(ManagedObjectReference _this, ManagedObjectReference cluster, object userState) {
            // The delegate is built on the first event-style call and reused after that, so later
            // calls allocate no new callback.
            if ((this.VsanHealthQueryVsanClusterHealthConfigOperationCompleted == null)) {
                // InvokeAsync posts this callback through the synchronization context captured
                // when the call started, so a handler attached from a UI thread runs back on that
                // thread.
                this.VsanHealthQueryVsanClusterHealthConfigOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVsanHealthQueryVsanClusterHealthConfigOperationCompleted);
            }
            // Returns without waiting. A non-null userState must differ from that of every other
            // call still running on this client instance; if it matches one, the base class throws
            // an ArgumentException.
            this.InvokeAsync("VsanHealthQueryVsanClusterHealthConfig", new object[] {
                        _this,
                        cluster}, this.VsanHealthQueryVsanClusterHealthConfigOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the finished call from InvokeAsync. The object it gets is the
        /// InvokeCompletedEventArgs that the base class builds.
        /// </summary>
        private void OnVsanHealthQueryVsanClusterHealthConfigOperationCompleted(object arg) {
            // With no subscriber the reply, including any error, is dropped without notice.
            if ((this.VsanHealthQueryVsanClusterHealthConfigCompleted != null)) {
                // This cast depends on the base class passing InvokeCompletedEventArgs to this
                // callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies the results, the error, the cancellation flag and the caller's token into
                // the typed event arguments; the decoded returnval sits at index 0 of Results.
                this.VsanHealthQueryVsanClusterHealthConfigCompleted(this, new VsanHealthQueryVsanClusterHealthConfigCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/sFAF0B", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference VsanAttachVsanSupportBundleToSr(ManagedObjectReference _this, ManagedObjectReference cluster, string srNumber) {
            // srNumber is written as a string element exactly as given. A null srNumber is left
            // out of the request body rather than sent as an empty element.
            object[] results = this.Invoke("VsanAttachVsanSupportBundleToSr", new object[] {
                        _this,
                        cluster,
                        srNumber});
            // The reply is a managed object reference, not bundle data. A missing returnval comes
            // back as null.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginVsanAttachVsanSupportBundleToSr(ManagedObjectReference _this, ManagedObjectReference cluster, string srNumber, System.AsyncCallback callback, object asyncState) {
            // The three arguments must stay in the same order as the blocking method's parameters,
            // because the base class pairs them with that method's mapping by position.
            return this.BeginInvoke("VsanAttachVsanSupportBundleToSr", new object[] {
                        _this,
                        cluster,
                        srNumber}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndVsanAttachVsanSupportBundleToSr(System.IAsyncResult asyncResult) {
            // Rethrows here any SOAP fault or transport error raised while attaching.
            object[] results = this.EndInvoke(asyncResult);
            // Index 0 holds the returned reference, or null when the reply has none.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void VsanAttachVsanSupportBundleToSrAsync(ManagedObjectReference _this, ManagedObjectReference cluster, string srNumber) {
            // Delegates with a null userState, so results are matched to calls only by order or
            // context, not by token.
            this.VsanAttachVsanSupportBundleToSrAsync(_this, cluster, srNumber, null);
        }
        
        /// <remarks/>
        public void VsanAttachVsanSupportBundleToSrAsync(ManagedObjectReference _this, ManagedObjectReference cluster, string srNumber, object userState) {
            // The callback field is created once per client and shared by every later attach call.
            if ((this.VsanAttachVsanSupportBundleToSrOperationCompleted == null)) {
                // Binds the shared delegate to the private completion handler for this operation.
                this.VsanAttachVsanSupportBundleToSrOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVsanAttachVsanSupportBundleToSrOperationCompleted);
            }
            // Uses the same argument order as the blocking method. The completion callback and
            // userState go to the base class, not into the request.
            this.InvokeAsync("VsanAttachVsanSupportBundleToSr", new object[] {
                        _this,
                        cluster,
                        srNumber}, this.VsanAttachVsanSupportBundleToSrOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the base class's completion into the attach operation's Completed event.
        /// </summary>
        private void OnVsanAttachVsanSupportBundleToSrOperationCompleted(object arg) {
            // Skips raising the event when no handler is attached.
            if ((this.VsanAttachVsanSupportBundleToSrCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState go into the typed arguments unchanged.
                this.VsanAttachVsanSupportBundleToSrCompleted(this, new VsanAttachVsanSupportBundleToSrCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/sFAF0B", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference VsanDownloadHclFile_Task(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("sha1sums")] string[] sha1sums) {
            // Because of the XmlElementAttribute on the parameter, sha1sums is sent as sibling
            // sha1sums elements with no wrapper element. For example, an array of two strings
            // becomes two sha1sums elements in array order. A null array and an empty array both
            // put no such elements in the request, so the server cannot tell them apart.
            object[] results = this.Invoke("VsanDownloadHclFile_Task", new object[] {
                        _this,
                        sha1sums});
            // The result is only a managed object reference. Nothing here waits for, or reads the
            // outcome of, the work it refers to.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginVsanDownloadHclFile_Task(ManagedObjectReference _this, string[] sha1sums, System.AsyncCallback callback, object asyncState) {
            // This parameter has no XmlElementAttribute, yet it is serialized the same way,
            // because the base class finds the attributed VsanDownloadHclFile_Task by this name.
            return this.BeginInvoke("VsanDownloadHclFile_Task", new object[] {
                        _this,
                        sha1sums}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndVsanDownloadHclFile_Task(System.IAsyncResult asyncResult) {
            // Finishes the download request and rethrows any fault it produced.
            object[] results = this.EndInvoke(asyncResult);
            // A null result is possible when the reply has no returnval.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void VsanDownloadHclFile_TaskAsync(ManagedObjectReference _this, string[] sha1sums) {
            // Calls the full overload with a null userState.
            this.VsanDownloadHclFile_TaskAsync(_this, sha1sums, null);
        }
        
        /// <remarks/>
        public void VsanDownloadHclFile_TaskAsync(ManagedObjectReference _this, string[] sha1sums, object userState) {
            // Creates the callback on the first event-style download call only.
            if ((this.VsanDownloadHclFile_TaskOperationCompleted == null)) {
                // Points the callback at the handler that raises
                // VsanDownloadHclFile_TaskCompleted.
                this.VsanDownloadHclFile_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVsanDownloadHclFile_TaskOperationCompleted);
            }
            // Queues the request and returns at once. The sha1sums array is read when the request
            // is serialized, so changing the array before then can change what is sent.
            this.InvokeAsync("VsanDownloadHclFile_Task", new object[] {
                        _this,
                        sha1sums}, this.VsanDownloadHclFile_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured context once the download request completes, fails or is cancelled.
        /// </summary>
        private void OnVsanDownloadHclFile_TaskOperationCompleted(object arg) {
            // With no subscriber the task reference is discarded.
            if ((this.VsanDownloadHclFile_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the base-class results, error, cancellation flag and token in the typed
                // event arguments.
                this.VsanDownloadHclFile_TaskCompleted(this, new VsanDownloadHclFile_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/sFAF0B", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public VsanStorageWorkloadType[] VsanQueryVcClusterVmdkWorkloadTypes(ManagedObjectReference _this) {
            // The only argument is the target reference.
            object[] results = this.Invoke("VsanQueryVcClusterVmdkWorkloadTypes", new object[] {
                        _this});
            // The cast keeps null as null, so an absent result reaches the caller as null, and
            // iterating it without a check throws.
            return ((VsanStorageWorkloadType[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginVsanQueryVcClusterVmdkWorkloadTypes(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            // Carries only the target reference, plus the caller's callback and state.
            return this.BeginInvoke("VsanQueryVcClusterVmdkWorkloadTypes", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public VsanStorageWorkloadType[] EndVsanQueryVcClusterVmdkWorkloadTypes(System.IAsyncResult asyncResult) {
            // Blocks until the reply arrives if it has not yet, then rethrows any failure.
            object[] results = this.EndInvoke(asyncResult);
            // Same cast as the blocking method, so a null array is possible here too.
            return ((VsanStorageWorkloadType[])(results[0]));
        }
        
        /// <remarks/>
        public void VsanQueryVcClusterVmdkWorkloadTypesAsync(ManagedObjectReference _this) {
            // Forwards to the full overload with a null userState.
            this.VsanQueryVcClusterVmdkWorkloadTypesAsync(_this, null);
        }
        
        /// <remarks/>
        public void VsanQueryVcClusterVmdkWorkloadTypesAsync(ManagedObjectReference _this, object userState) {
            // Builds the shared callback on the first use of this operation's event style.
            if ((this.VsanQueryVcClusterVmdkWorkloadTypesOperationCompleted == null)) {
                // Binds it to the handler that raises
                // VsanQueryVcClusterVmdkWorkloadTypesCompleted.
                this.VsanQueryVcClusterVmdkWorkloadTypesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVsanQueryVcClusterVmdkWorkloadTypesOperationCompleted);
            }
            // Sends the single-argument request without blocking, keyed by userState.
            this.InvokeAsync("VsanQueryVcClusterVmdkWorkloadTypes", new object[] {
                        _this}, this.VsanQueryVcClusterVmdkWorkloadTypesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the typed Completed event when the workload-type query ends.
        /// </summary>
        private void OnVsanQueryVcClusterVmdkWorkloadTypesOperationCompleted(object arg) {
            // Nothing is raised if no handler is attached.
            if ((this.VsanQueryVcClusterVmdkWorkloadTypesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The array, if any, stays inside Results and reaches subscribers through the
                // typed event arguments.
                this.VsanQueryVcClusterVmdkWorkloadTypesCompleted(this, new VsanQueryVcClusterVmdkWorkloadTypesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/sFAF0B", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public bool VsanHealthSetVsanClusterSilentChecks(ManagedObjectReference _this, ManagedObjectReference cluster, [System.Xml.Serialization.XmlElementAttribute("addSilentChecks")] string[] addSilentChecks, [System.Xml.Serialization.XmlElementAttribute("removeSilentChecks")] string[] removeSilentChecks) {
            // The two arrays become repeated addSilentChecks and removeSilentChecks elements.
            // Passing null for one of them leaves it out, so a call can add checks without
            // removing any. For example, an add array of one entry and a null remove array send
            // one addSilentChecks element and no removeSilentChecks elements.
            object[] results = this.Invoke("VsanHealthSetVsanClusterSilentChecks", new object[] {
                        _this,
                        cluster,
                        addSilentChecks,
                        removeSilentChecks});
            // Casting results[0] to bool unboxes it. If the reply has no returnval, the value is
            // null and the unboxing throws a NullReferenceException rather than returning false.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginVsanHealthSetVsanClusterSilentChecks(ManagedObjectReference _this, ManagedObjectReference cluster, string[] addSilentChecks, string[] removeSilentChecks, System.AsyncCallback callback, object asyncState) {
            // The four arguments follow the blocking method's order; swapping the two arrays would
            // swap the add and remove lists.
            return this.BeginInvoke("VsanHealthSetVsanClusterSilentChecks", new object[] {
                        _this,
                        cluster,
                        addSilentChecks,
                        removeSilentChecks}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndVsanHealthSetVsanClusterSilentChecks(System.IAsyncResult asyncResult) {
            // Rethrows any fault raised while changing the silent checks.
            object[] results = this.EndInvoke(asyncResult);
            // Same unboxing as the blocking form: a missing returnval throws instead of yielding
            // false.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void VsanHealthSetVsanClusterSilentChecksAsync(ManagedObjectReference _this, ManagedObjectReference cluster, string[] addSilentChecks, string[] removeSilentChecks) {
            // Uses a null userState, so only one of these calls at a time can be identified in the
            // Completed event.
            this.VsanHealthSetVsanClusterSilentChecksAsync(_this, cluster, addSilentChecks, removeSilentChecks, null);
        }
        
        /// <remarks/>
        public void VsanHealthSetVsanClusterSilentChecksAsync(ManagedObjectReference _this, ManagedObjectReference cluster, string[] addSilentChecks, string[] removeSilentChecks, object userState) {
            // Creates the shared callback lazily on the first event-style call.
            if ((this.VsanHealthSetVsanClusterSilentChecksOperationCompleted == null)) {
                // Binds it to the handler that raises
                // VsanHealthSetVsanClusterSilentChecksCompleted.
                this.VsanHealthSetVsanClusterSilentChecksOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVsanHealthSetVsanClusterSilentChecksOperationCompleted);
            }
            // Returns immediately. Both arrays are serialized later, on the request path, in the
            // order given.
            this.InvokeAsync("VsanHealthSetVsanClusterSilentChecks", new object[] {
                        _this,
                        cluster,
                        addSilentChecks,
                        removeSilentChecks}, this.VsanHealthSetVsanClusterSilentChecksOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the finished silent-check call into the typed Completed event.
        /// </summary>
        private void OnVsanHealthSetVsanClusterSilentChecksOperationCompleted(object arg) {
            // With no subscriber, the boolean outcome and any error are lost.
            if ((this.VsanHealthSetVsanClusterSilentChecksCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies Results, Error, Cancelled and UserState into the typed event arguments.
                this.VsanHealthSetVsanClusterSilentChecksCompleted(this, new VsanHealthSetVsanClusterSilentChecksCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/sFAF0B", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public VsanClusterHealthSystemVersionResult VsanVcClusterQueryVerifyHealthSystemVersions(ManagedObjectReference _this, ManagedObjectReference cluster) {
            // Sends the target and cluster references and blocks for the version check result.
            object[] results = this.Invoke("VsanVcClusterQueryVerifyHealthSystemVersions", new object[] {
                        _this,
                        cluster});
            // A reply without returnval gives null here rather than an exception.
            return ((VsanClusterHealthSystemVersionResult)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginVsanVcClusterQueryVerifyHealthSystemVersions(ManagedObjectReference _this, ManagedObjectReference cluster, System.AsyncCallback callback, object asyncState) {
            // Starts the version query without blocking. Pair it with
            // EndVsanVcClusterQueryVerifyHealthSystemVersions to collect the result.
            return this.BeginInvoke("VsanVcClusterQueryVerifyHealthSystemVersions", new object[] {
                        _this,
                        cluster}, callback, asyncState);
        }
        
        /// <remarks/>
        public VsanClusterHealthSystemVersionResult EndVsanVcClusterQueryVerifyHealthSystemVersions(System.IAsyncResult asyncResult) {
            // Waits if needed and rethrows any failure from the version query.
            object[] results = this.EndInvoke(asyncResult);
            // Index 0 is the returnval element, possibly null.
            return ((VsanClusterHealthSystemVersionResult)(results[0]));
        }
        
        /// <remarks/>
        public void VsanVcClusterQueryVerifyHealthSystemVersionsAsync(ManagedObjectReference _this, ManagedObjectReference cluster) {
            // Forwards with a null userState.
            this.VsanVcClusterQueryVerifyHealthSystemVersionsAsync(_this, cluster, null);
        }
        
        /// <remarks/>
        public void VsanVcClusterQueryVerifyHealthSystemVersionsAsync(ManagedObjectReference _this, ManagedObjectReference cluster, object userState) {
            // The callback field is created only on the first event-style version query.
            if ((this.VsanVcClusterQueryVerifyHealthSystemVersionsOperationCompleted == null)) {
                // Binds it to the handler for
                // VsanVcClusterQueryVerifyHealthSystemVersionsCompleted.
                this.VsanVcClusterQueryVerifyHealthSystemVersionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVsanVcClusterQueryVerifyHealthSystemVersionsOperationCompleted);
            }
            // Queues the request. The result arrives only through the Completed event, never as a
            // return value.
            this.InvokeAsync("VsanVcClusterQueryVerifyHealthSystemVersions", new object[] {
                        _this,
                        cluster}, this.VsanVcClusterQueryVerifyHealthSystemVersionsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Posted by the base class when the version query ends.
        /// </summary>
        private void OnVsanVcClusterQueryVerifyHealthSystemVersionsOperationCompleted(object arg) {
            // Skips the event when no handler is attached.
            if ((this.VsanVcClusterQueryVerifyHealthSystemVersionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the base-class results and status through to the typed event arguments.
                this.VsanVcClusterQueryVerifyHealthSystemVersionsCompleted(this, new VsanVcClusterQueryVerifyHealthSystemVersionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/sFAF0B", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void VsanHealthSetVsanClusterTelemetryConfig(ManagedObjectReference _this, ManagedObjectReference cluster, VsanClusterHealthConfigs vsanClusterHealthConfig) {
            // The method has no return attribute and reads nothing back. The result array from
            // Invoke is discarded, so success shows only as the absence of an exception.
            this.Invoke("VsanHealthSetVsanClusterTelemetryConfig", new object[] {
                        _this,
                        cluster,
                        vsanClusterHealthConfig});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginVsanHealthSetVsanClusterTelemetryConfig(ManagedObjectReference _this, ManagedObjectReference cluster, VsanClusterHealthConfigs vsanClusterHealthConfig, System.AsyncCallback callback, object asyncState) {
            // Starts the configuration update without blocking. The configuration object is
            // serialized later, so changes made to it before then may be sent.
            return this.BeginInvoke("VsanHealthSetVsanClusterTelemetryConfig", new object[] {
                        _this,
                        cluster,
                        vsanClusterHealthConfig}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndVsanHealthSetVsanClusterTelemetryConfig(System.IAsyncResult asyncResult) {
            // EndInvoke must still be called: it finishes the call and rethrows any fault, even
            // though there is no value to return.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void VsanHealthSetVsanClusterTelemetryConfigAsync(ManagedObjectReference _this, ManagedObjectReference cluster, VsanClusterHealthConfigs vsanClusterHealthConfig) {
            // Uses a null userState for the update.
            this.VsanHealthSetVsanClusterTelemetryConfigAsync(_this, cluster, vsanClusterHealthConfig, null);
        }
        
        /// <remarks/>
        public void VsanHealthSetVsanClusterTelemetryConfigAsync(ManagedObjectReference _this, ManagedObjectReference cluster, VsanClusterHealthConfigs vsanClusterHealthConfig, object userState) {
            // Creates the shared callback on the first event-style update.
            if ((this.VsanHealthSetVsanClusterTelemetryConfigOperationCompleted == null)) {
                // Binds it to the handler that raises
                // VsanHealthSetVsanClusterTelemetryConfigCompleted.
                this.VsanHealthSetVsanClusterTelemetryConfigOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVsanHealthSetVsanClusterTelemetryConfigOperationCompleted);
            }
            // Queues the three-argument request and returns at once.
            this.InvokeAsync("VsanHealthSetVsanClusterTelemetryConfig", new object[] {
                        _this,
                        cluster,
                        vsanClusterHealthConfig}, this.VsanHealthSetVsanClusterTelemetryConfigOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the Completed event for an operation that returns nothing.
        /// </summary>
        private void OnVsanHealthSetVsanClusterTelemetryConfigOperationCompleted(object arg) {
            // Without a subscriber, any error from the update goes unreported.
            if ((this.VsanHealthSetVsanClusterTelemetryConfigCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // With no result to carry, a plain AsyncCompletedEventArgs is raised with only the
                // error, the cancellation flag and the token; invokeArgs.Results is not used.
                this.VsanHealthSetVsanClusterTelemetryConfigCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/sFAF0B", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public bool VsanHealthIsRebalanceRunning(ManagedObjectReference _this, ManagedObjectReference cluster, [System.Xml.Serialization.XmlElementAttribute("targetHosts")] ManagedObjectReference[] targetHosts) {
            // targetHosts is sent as repeated targetHosts elements. A null or empty array sends
            // none, which the server cannot tell from each other.
            object[] results = this.Invoke("VsanHealthIsRebalanceRunning", new object[] {
                        _this,
                        cluster,
                        targetHosts});
            // Unboxing a missing returnval throws a NullReferenceException, so a false result
            // always comes from the reply itself.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginVsanHealthIsRebalanceRunning(ManagedObjectReference _this, ManagedObjectReference cluster, ManagedObjectReference[] targetHosts, System.AsyncCallback callback, object asyncState) {
            // Sends the cluster and host list without blocking, in the blocking method's order.
            return this.BeginInvoke("VsanHealthIsRebalanceRunning", new object[] {
                        _this,
                        cluster,
                        targetHosts}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndVsanHealthIsRebalanceRunning(System.IAsyncResult asyncResult) {
            // Rethrows any fault from the rebalance query.
            object[] results = this.EndInvoke(asyncResult);
            // The same unboxing rule as the blocking method applies.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void VsanHealthIsRebalanceRunningAsync(ManagedObjectReference _this, ManagedObjectReference cluster, ManagedObjectReference[] targetHosts) {
            // Forwards with a null userState.
            this.VsanHealthIsRebalanceRunningAsync(_this, cluster, targetHosts, null);
        }
        
        /// <remarks/>
        public void VsanHealthIsRebalanceRunningAsync(ManagedObjectReference _this, ManagedObjectReference cluster, ManagedObjectReference[] targetHosts, object userState) {
            // Creates the rebalance callback on its first use.
            if ((this.VsanHealthIsRebalanceRunningOperationCompleted == null)) {
                // Binds it to the handler for VsanHealthIsRebalanceRunningCompleted.
                this.VsanHealthIsRebalanceRunningOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVsanHealthIsRebalanceRunningOperationCompleted);
            }
            // Queues the request. The boolean result arrives later inside the Completed event
            // arguments.
            this.InvokeAsync("VsanHealthIsRebalanceRunning", new object[] {
                        _this,
                        cluster,
                        targetHosts}, this.VsanHealthIsRebalanceRunningOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the rebalance query finishes.
        /// </summary>
        private void OnVsanHealthIsRebalanceRunningOperationCompleted(object arg) {
            // No handler means the answer is dropped.
            if ((this.VsanHealthIsRebalanceRunningCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the base-class results and status in the typed arguments.
                this.VsanHealthIsRebalanceRunningCompleted(this, new VsanHealthIsRebalanceRunningCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/sFAF0B", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void VsanHealthSetVsanClusterHealthCheckInterval(ManagedObjectReference _this, ManagedObjectReference cluster, int vsanClusterHealthCheckInterval) {
            // The interval is boxed into the argument array and written as an XML integer. Nothing
            // here checks its range, so zero or negative values are sent unchanged, and no reply
            // value is read.
            this.Invoke("VsanHealthSetVsanClusterHealthCheckInterval", new object[] {
                        _this,
                        cluster,
                        vsanClusterHealthCheckInterval});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginVsanHealthSetVsanClusterHealthCheckInterval(ManagedObjectReference _this, ManagedObjectReference cluster, int vsanClusterHealthCheckInterval, System.AsyncCallback callback, object asyncState) {
            // Starts the interval update without blocking; the integer is passed as given.
            return this.BeginInvoke("VsanHealthSetVsanClusterHealthCheckInterval", new object[] {
                        _this,
                        cluster,
                        vsanClusterHealthCheckInterval}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndVsanHealthSetVsanClusterHealthCheckInterval(System.IAsyncResult asyncResult) {
            // This is the only place a fault from the update surfaces in this style.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void VsanHealthSetVsanClusterHealthCheckIntervalAsync(ManagedObjectReference _this, ManagedObjectReference cluster, int vsanClusterHealthCheckInterval) {
            // Forwards with a null userState.
            this.VsanHealthSetVsanClusterHealthCheckIntervalAsync(_this, cluster, vsanClusterHealthCheckInterval, null);
        }
        
        /// <remarks/>
        public void VsanHealthSetVsanClusterHealthCheckIntervalAsync(ManagedObjectReference _this, ManagedObjectReference cluster, int vsanClusterHealthCheckInterval, object userState) {
            // Creates the shared callback on its first use.
            if ((this.VsanHealthSetVsanClusterHealthCheckIntervalOperationCompleted == null)) {
                // Binds it to the handler for
                // VsanHealthSetVsanClusterHealthCheckIntervalCompleted.
                this.VsanHealthSetVsanClusterHealthCheckIntervalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVsanHealthSetVsanClusterHealthCheckIntervalOperationCompleted);
            }
            // Queues the update and returns at once.
            this.InvokeAsync("VsanHealthSetVsanClusterHealthCheckInterval", new object[] {
                        _this,
                        cluster,
                        vsanClusterHealthCheckInterval}, this.VsanHealthSetVsanClusterHealthCheckIntervalOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the Completed event for this void operation.
        /// </summary>
        private void OnVsanHealthSetVsanClusterHealthCheckIntervalOperationCompleted(object arg) {
            // Skips raising it when nothing is subscribed.
            if ((this.VsanHealthSetVsanClusterHealthCheckIntervalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises a plain AsyncCompletedEventArgs, because there is no result to expose.
                this.VsanHealthSetVsanClusterHealthCheckIntervalCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/sFAF0B", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference InitializeDiskMappings(ManagedObjectReference _this, VimVsanHostDiskMappingCreationSpec spec) {
            // spec is serialized as one element named spec, using
            // VimVsanHostDiskMappingCreationSpec's XML mapping. A null spec is left out of the
            // request body.
            object[] results = this.Invoke("InitializeDiskMappings", new object[] {
                        _this,
                        spec});
            // Returns only a managed object reference, which is null when the reply has no
            // returnval.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginInitializeDiskMappings(ManagedObjectReference _this, VimVsanHostDiskMappingCreationSpec spec, System.AsyncCallback callback, object asyncState) {
            // Starts the disk-mapping request without blocking.
            return this.BeginInvoke("InitializeDiskMappings", new object[] {
                        _this,
                        spec}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndInitializeDiskMappings(System.IAsyncResult asyncResult) {
            // Waits if needed and rethrows any fault from the request.
            object[] results = this.EndInvoke(asyncResult);
            // Index 0 carries the reference, or null.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void InitializeDiskMappingsAsync(ManagedObjectReference _this, VimVsanHostDiskMappingCreationSpec spec) {
            // Forwards with a null userState.
            this.InitializeDiskMappingsAsync(_this, spec, null);
        }
        
        /// <remarks/>
        public void InitializeDiskMappingsAsync(ManagedObjectReference _this, VimVsanHostDiskMappingCreationSpec spec, object userState) {
            // Creates the disk-mapping callback on its first use.
            if ((this.InitializeDiskMappingsOperationCompleted == null)) {
                // Binds it to the handler that raises InitializeDiskMappingsCompleted.
                this.InitializeDiskMappingsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInitializeDiskMappingsOperationCompleted);
            }
            // Queues the request. The spec object is read when it is serialized, not when this
            // method is called.
            this.InvokeAsync("InitializeDiskMappings", new object[] {
                        _this,
                        spec}, this.InitializeDiskMappingsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the finished disk-mapping call into its typed Completed event.
        /// </summary>
        private void OnInitializeDiskMappingsOperationCompleted(object arg) {
            // With no subscriber, the returned reference and any error are discarded.
            if ((this.InitializeDiskMappingsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies results and status into the typed event arguments.
                this.InitializeDiskMappingsCompleted(this, new InitializeDiskMappingsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/sFAF0B", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public VimVsanHostVsanHostCapability[] RetrieveAllFlashCapabilities(ManagedObjectReference _this, ManagedObjectReference cluster) {
            // Sends the target and cluster references and blocks until the array of host
            // capabilities is decoded.
            object[] results = this.Invoke("RetrieveAllFlashCapabilities", new object[] {
                        _this,
                        cluster});
            // The cast keeps null as null, so callers must check before iterating the
            // capabilities.
            return ((VimVsanHostVsanHostCapability[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRetrieveAllFlashCapabilities(ManagedObjectReference _this, ManagedObjectReference cluster, System.AsyncCallback callback, object asyncState) {
            // Begin form of the capability query; complete it with
            // EndRetrieveAllFlashCapabilities.
            return this.BeginInvoke("RetrieveAllFlashCapabilities", new object[] {
                        _this,
                        cluster}, callback, asyncState);
        }
        
        /// <remarks/>
        public VimVsanHostVsanHostCapability[] EndRetrieveAllFlashCapabilities(System.IAsyncResult asyncResult) {
            // Rethrows any error from the capability query.
            object[] results = this.EndInvoke(asyncResult);
            // Same cast and null handling as the blocking form.
            return ((VimVsanHostVsanHostCapability[])(results[0]));
        }
        
        /// <remarks/>
        public void RetrieveAllFlashCapabilitiesAsync(ManagedObjectReference _this, ManagedObjectReference cluster) {
            // Forwards with a null userState.
            this.RetrieveAllFlashCapabilitiesAsync(_this, cluster, null);
        }
        
        /// <remarks/>
        public void RetrieveAllFlashCapabilitiesAsync(ManagedObjectReference _this, ManagedObjectReference cluster, object userState) {
            // Creates the capability callback lazily and keeps it for later calls.
            if ((this.RetrieveAllFlashCapabilitiesOperationCompleted == null)) {
                // Binds the callback to OnRetrieveAllFlashCapabilitiesOperationCompleted, which
                // InvokeAsync posts to when the call ends.
                this.RetrieveAllFlashCapabilitiesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRetrieveAllFlashCapabilitiesOperationCompleted);
            }
            // Queues the request and returns without waiting. The capability array arrives only
            // through the completion callback.
            this.InvokeAsync("RetrieveAllFlashCapabilities", new object[] {
                        _this,
                        cluster}, this.RetrieveAllFlashCapabilitiesOperationCompleted, userState);
        }
    }
}
