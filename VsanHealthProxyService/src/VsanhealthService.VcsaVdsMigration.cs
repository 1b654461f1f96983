/*
 * Client-side SOAP calls for eleven remote operations, each built from the same six-member pattern
 * on SoapHttpClientProtocol: a blocking call, a Begin/End pair, two event-based Async overloads
 * and a private completion handler. Every variant passes its operation name and an object array of
 * arguments to the base class. The base class serializes them as literal, wrapped XML in the
 * urn:vim25 namespace, sends the request and deserializes the reply. The Async overloads share one
 * lazily created SendOrPostCallback per operation, cached in a field, and each completion handler
 * wraps the base class's InvokeCompletedEventArgs in typed event arguments.
 * VsanVdsGetMigrationPlan returns the same plan type that VsanVdsMigrateVss takes as input.
 */
namespace VsanHealthProxyService {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class VsanhealthService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Wrapped style makes the request one element named after the operation, with each
        /// parameter as a child element in urn:vim25, _this included under that name. The reply
        /// value is read from a returnval child. Invoke finds this attribute metadata through the
        /// method name string, so the Begin and Async variants below rely on this synchronous
        /// method keeping its name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/sFAF0B", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public VsanVibScanResult[] VsanVibScan(ManagedObjectReference _this, ManagedObjectReference cluster, [System.Xml.Serialization.XmlElementAttribute("vibSpecs")] VsanVibSpec[] vibSpecs) {
            // Blocks the calling thread until the reply arrives, and a SOAP fault surfaces as a
            // thrown SoapException. The base class pairs values with parameters by position, so
            // the array order must match the signature. Because vibSpecs carries
            // XmlElement("vibSpecs"), each array item is written as its own repeated vibSpecs
            // element with no wrapping element.
            object[] results = this.Invoke("VsanVibScan", new object[] {
                        _this,
                        cluster,
                        vibSpecs});
            // Element 0 holds the deserialized returnval, and this operation has no out or ref
            // values after it.
            return ((VsanVibScanResult[])(results[0]));
        }
        
        /// <summary>
        /// Sends the same request without blocking. The callback runs once the reply is in, and
        /// asyncState comes back through IAsyncResult.AsyncState.
        /// </summary>
        public System.IAsyncResult BeginVsanVibScan(ManagedObjectReference _this, ManagedObjectReference cluster, VsanVibSpec[] vibSpecs, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("VsanVibScan", new object[] {
                        _this,
                        cluster,
                        vibSpecs}, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult returned by BeginVsanVibScan. It waits if the call is
        /// still running and rethrows any transport error or SOAP fault.
        /// </summary>
        public VsanVibScanResult[] EndVsanVibScan(System.IAsyncResult asyncResult) {
            // EndInvoke returns the same result layout as Invoke, so element 0 is again the
            // returnval.
            object[] results = this.EndInvoke(asyncResult);
            return ((VsanVibScanResult[])(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState, so the completion arguments report UserState as null.
        /// </summary>
        public void VsanVibScanAsync(ManagedObjectReference _this, ManagedObjectReference cluster, VsanVibSpec[] vibSpecs) {
            this.VsanVibScanAsync(_this, cluster, vibSpecs, null);
        }
        
        public void VsanVibScanAsync(ManagedObjectReference _this, ManagedObjectReference cluster, VsanVibSpec[] vibSpecs, object userState) {
            // The callback is created on first use and reused for every later VsanVibScanAsync
            // call on this instance, so the delegate is built once rather than per call.
            if ((this.VsanVibScanOperationCompleted == null)) {
                this.VsanVibScanOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVsanVibScanOperationCompleted);
            }
            // InvokeAsync returns at once. When the reply or an error arrives, the cached callback
            // runs with an InvokeCompletedEventArgs, posted through the synchronization context
            // captured at this call.
            this.InvokeAsync("VsanVibScan", new object[] {
                        _this,
                        cluster,
                        vibSpecs}, this.VsanVibScanOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs for each VsanVibScanAsync completion. When ex is null nothing is raised, so the
        /// result, error or cancellation is dropped unseen.
        /// </summary>
        private void OnVsanVibScanOperationCompleted(object arg) {
            if ((this.ex != null)) {
                // InvokeAsync hands its callback an InvokeCompletedEventArgs, which is why this
                // downcast holds.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are carried into the typed arguments.
                // Handlers should test Error and Cancelled first, since the result only means
                // something when the call succeeded.
                this.ex(this, new VsanVibScanCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same binding as VsanVibScan. The single spec parameter becomes one spec child element,
        /// and the reply's returnval is read as a string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/sFAF0B", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public string VsanPostConfigForVcsa(ManagedObjectReference _this, VsanVcPostDeployConfigSpec spec) {
            // Two values, _this then spec, in signature order; a fault is thrown here rather than
            // returned.
            object[] results = this.Invoke("VsanPostConfigForVcsa", new object[] {
                        _this,
                        spec});
            // A null in results[0] casts to a null string without error, so callers should allow
            // for null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of VsanPostConfigForVcsa. It uses the same operation name, so it
        /// shares the synchronous method's SOAP metadata.
        /// </summary>
        public System.IAsyncResult BeginVsanPostConfigForVcsa(ManagedObjectReference _this, VsanVcPostDeployConfigSpec spec, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("VsanPostConfigForVcsa", new object[] {
                        _this,
                        spec}, callback, asyncState);
        }
        
        /// <summary>
        /// Pairs only with the IAsyncResult from BeginVsanPostConfigForVcsa, and any failure of
        /// that call is rethrown here.
        /// </summary>
        public string EndVsanPostConfigForVcsa(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Shorthand for the overload below with a null userState.
        /// </summary>
        public void VsanPostConfigForVcsaAsync(ManagedObjectReference _this, VsanVcPostDeployConfigSpec spec) {
            this.VsanPostConfigForVcsaAsync(_this, spec, null);
        }
        
        /// <summary>
        /// The completion callback is built on the first call and cached in its field for reuse by
        /// all later calls of this operation.
        /// </summary>
        public void VsanPostConfigForVcsaAsync(ManagedObjectReference _this, VsanVcPostDeployConfigSpec spec, object userState) {
            if ((this.VsanPostConfigForVcsaOperationCompleted == null)) {
                this.VsanPostConfigForVcsaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVsanPostConfigForVcsaOperationCompleted);
            }
            this.InvokeAsync("VsanPostConfigForVcsa", new object[] {
                        _this,
                        spec}, this.VsanPostConfigForVcsaOperationCompleted, userState);
        }
        
        /// <summary>
        /// The typed arguments are only built when ey is set; otherwise the completed call leaves
        /// no trace.
        /// </summary>
        private void OnVsanPostConfigForVcsaOperationCompleted(object arg) {
            if ((this.ey != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the base results so a handler can read the string reply through the typed
                // arguments instead of indexing Results.
                this.ey(this, new VsanPostConfigForVcsaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// taskId is a string array marked XmlElement("taskId"), so each string is sent as its own
        /// taskId element, and an empty or null array sends none.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/sFAF0B", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public VsanVcsaDeploymentProgress[] VsanVcsaGetBootstrapProgress(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("taskId")] string[] taskId) {
            // Blocking call; the array keeps the _this, taskId order of the signature.
            object[] results = this.Invoke("VsanVcsaGetBootstrapProgress", new object[] {
                        _this,
                        taskId});
            // The reply is an array of progress entries; a null results[0] casts to a null array,
            // so callers iterating it should check first.
            return ((VsanVcsaDeploymentProgress[])(results[0]));
        }
        
        /// <summary>
        /// Starts the progress request without waiting; results are collected with
        /// EndVsanVcsaGetBootstrapProgress.
        /// </summary>
        public System.IAsyncResult BeginVsanVcsaGetBootstrapProgress(ManagedObjectReference _this, string[] taskId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("VsanVcsaGetBootstrapProgress", new object[] {
                        _this,
                        taskId}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits if the call is unfinished and rethrows its error. Otherwise it returns the same
        /// array shape as the blocking call.
        /// </summary>
        public VsanVcsaDeploymentProgress[] EndVsanVcsaGetBootstrapProgress(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((VsanVcsaDeploymentProgress[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void VsanVcsaGetBootstrapProgressAsync(ManagedObjectReference _this, string[] taskId) {
            this.VsanVcsaGetBootstrapProgressAsync(_this, taskId, null);
        }
        
        public void VsanVcsaGetBootstrapProgressAsync(ManagedObjectReference _this, string[] taskId, object userState) {
            // Lazily creates and caches the completion delegate so repeated progress requests
            // reuse one instance.
            if ((this.VsanVcsaGetBootstrapProgressOperationCompleted == null)) {
                this.VsanVcsaGetBootstrapProgressOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVsanVcsaGetBootstrapProgressOperationCompleted);
            }
            // Queues the request and returns immediately; completion comes through the cached
            // callback.
            this.InvokeAsync("VsanVcsaGetBootstrapProgress", new object[] {
                        _this,
                        taskId}, this.VsanVcsaGetBootstrapProgressOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the typed completion only when ez is set.
        /// </summary>
        private void OnVsanVcsaGetBootstrapProgressOperationCompleted(object arg) {
            if ((this.ez != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are passed on unchanged, so a failed request reaches the
                // handler rather than being thrown.
                this.ez(this, new VsanVcsaGetBootstrapProgressCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same binding pattern; one spec element in, a string returnval out.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/sFAF0B", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public string VsanPrepareVsanForVcsa(ManagedObjectReference _this, VsanPrepareVsanForVcsaSpec spec) {
            // Order is _this, then spec; a SOAP fault from the server is thrown from this line.
            object[] results = this.Invoke("VsanPrepareVsanForVcsa", new object[] {
                        _this,
                        spec});
            // Null-safe cast: an absent string result comes back as null rather than an exception.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of VsanPrepareVsanForVcsa; finish it with EndVsanPrepareVsanForVcsa
        /// using the returned IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginVsanPrepareVsanForVcsa(ManagedObjectReference _this, VsanPrepareVsanForVcsaSpec spec, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("VsanPrepareVsanForVcsa", new object[] {
                        _this,
                        spec}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the matching Begin call finishes, then returns the string result or
        /// rethrows its failure.
        /// </summary>
        public string EndVsanPrepareVsanForVcsa(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void VsanPrepareVsanForVcsaAsync(ManagedObjectReference _this, VsanPrepareVsanForVcsaSpec spec) {
            this.VsanPrepareVsanForVcsaAsync(_this, spec, null);
        }
        
        public void VsanPrepareVsanForVcsaAsync(ManagedObjectReference _this, VsanPrepareVsanForVcsaSpec spec, object userState) {
            // The delegate is built once per instance, on the first event-based call of this
            // operation.
            if ((this.VsanPrepareVsanForVcsaOperationCompleted == null)) {
                this.VsanPrepareVsanForVcsaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVsanPrepareVsanForVcsaOperationCompleted);
            }
            this.InvokeAsync("VsanPrepareVsanForVcsa", new object[] {
                        _this,
                        spec}, this.VsanPrepareVsanForVcsaOperationCompleted, userState);
        }
        
        /// <summary>
        /// The typed completion is raised only when fa is set.
        /// </summary>
        private void OnVsanPrepareVsanForVcsaOperationCompleted(object arg) {
            if ((this.fa != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The arguments carry the string result together with Error, Cancelled and
                // UserState.
                this.fa(this, new VsanPrepareVsanForVcsaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// There is no return attribute because the operation returns nothing. The call still waits
        /// for the reply, and a fault is still thrown.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/sFAF0B", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void VsanCompleteMigrateVmsToVds(ManagedObjectReference _this, string jobId, string newState) {
            // The result array from Invoke is discarded because the operation defines no return
            // value.
            this.Invoke("VsanCompleteMigrateVmsToVds", new object[] {
                        _this,
                        jobId,
                        newState});
        }
        
        /// <summary>
        /// Three values in signature order: _this, jobId, newState.
        /// </summary>
        public System.IAsyncResult BeginVsanCompleteMigrateVmsToVds(ManagedObjectReference _this, string jobId, string newState, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("VsanCompleteMigrateVmsToVds", new object[] {
                        _this,
                        jobId,
                        newState}, callback, asyncState);
        }
        
        /// <summary>
        /// Has nothing to return, but is still needed to end the call and rethrow any error from
        /// it.
        /// </summary>
        public void EndVsanCompleteMigrateVmsToVds(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void VsanCompleteMigrateVmsToVdsAsync(ManagedObjectReference _this, string jobId, string newState) {
            this.VsanCompleteMigrateVmsToVdsAsync(_this, jobId, newState, null);
        }
        
        public void VsanCompleteMigrateVmsToVdsAsync(ManagedObjectReference _this, string jobId, string newState, object userState) {
            // Creates the completion delegate on first use and keeps it in its field for later
            // calls.
            if ((this.VsanCompleteMigrateVmsToVdsOperationCompleted == null)) {
                this.VsanCompleteMigrateVmsToVdsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVsanCompleteMigrateVmsToVdsOperationCompleted);
            }
            // Returns at once, and completion is reported only through the callback.
            this.InvokeAsync("VsanCompleteMigrateVmsToVds", new object[] {
                        _this,
                        jobId,
                        newState}, this.VsanCompleteMigrateVmsToVdsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports completion only when fb is set.
        /// </summary>
        private void OnVsanCompleteMigrateVmsToVdsOperationCompleted(object arg) {
            if ((this.fb != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // With no result to carry, plain AsyncCompletedEventArgs is used, holding only
                // Error, Cancelled and UserState.
                this.fb(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// revertSpecified carries XmlIgnore and follows the XmlSerializer convention for optional
        /// value types. When it is false, no revert element is written, whatever revert holds; for
        /// example, revert=true with revertSpecified=false sends no revert at all. vmConfigSpecs
        /// items each become a repeated vmConfigSpecs element, and timeoutSec is always sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/sFAF0B", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public string VsanMigrateVmsToVds(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("vmConfigSpecs")] VsanVmVdsMigrationSpec[] vmConfigSpecs, string vdsUuid, long timeoutSec, bool revert, [System.Xml.Serialization.XmlIgnoreAttribute()] bool revertSpecified) {
            // revertSpecified travels in the array only so the serializer can read it; it is not
            // sent as an element of its own.
            object[] results = this.Invoke("VsanMigrateVmsToVds", new object[] {
                        _this,
                        vmConfigSpecs,
                        vdsUuid,
                        timeoutSec,
                        revert,
                        revertSpecified});
            // The string reply is read from returnval; null casts through without error.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Takes the same six values as the blocking call, revertSpecified included, in the same
        /// order.
        /// </summary>
        public System.IAsyncResult BeginVsanMigrateVmsToVds(ManagedObjectReference _this, VsanVmVdsMigrationSpec[] vmConfigSpecs, string vdsUuid, long timeoutSec, bool revert, bool revertSpecified, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("VsanMigrateVmsToVds", new object[] {
                        _this,
                        vmConfigSpecs,
                        vdsUuid,
                        timeoutSec,
                        revert,
                        revertSpecified}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the call started by BeginVsanMigrateVmsToVds and rethrows any error it hit.
        /// </summary>
        public string EndVsanMigrateVmsToVds(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards all six values with a null userState.
        /// </summary>
        public void VsanMigrateVmsToVdsAsync(ManagedObjectReference _this, VsanVmVdsMigrationSpec[] vmConfigSpecs, string vdsUuid, long timeoutSec, bool revert, bool revertSpecified) {
            this.VsanMigrateVmsToVdsAsync(_this, vmConfigSpecs, vdsUuid, timeoutSec, revert, revertSpecified, null);
        }
        
        public void VsanMigrateVmsToVdsAsync(ManagedObjectReference _this, VsanVmVdsMigrationSpec[] vmConfigSpecs, string vdsUuid, long timeoutSec, bool revert, bool revertSpecified, object userState) {
            // One cached delegate serves every VsanMigrateVmsToVdsAsync call on this instance.
            if ((this.VsanMigrateVmsToVdsOperationCompleted == null)) {
                this.VsanMigrateVmsToVdsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVsanMigrateVmsToVdsOperationCompleted);
            }
            // The argument order here must match the synchronous signature, or values would be
            // serialized under the wrong element names.
            this.InvokeAsync("VsanMigrateVmsToVds", new object[] {
                        _this,
                        vmConfigSpecs,
                        vdsUuid,
                        timeoutSec,
                        revert,
                        revertSpecified}, this.VsanMigrateVmsToVdsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the typed completion only when fc is set.
        /// </summary>
        private void OnVsanMigrateVmsToVdsOperationCompleted(object arg) {
            if ((this.fc != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the string result with the status fields for the handler.
                this.fc(this, new VsanMigrateVmsToVdsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a VsanVdsMigrationPlan, the type VsanVdsGetMigrationPlan returns, plus the
        /// cluster, both switch names, a vmnic list and an infraVm list. vmnicDevices and infraVm
        /// are each written as one repeated element per item.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/sFAF0B", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference VsanVdsMigrateVss(ManagedObjectReference _this, ManagedObjectReference cluster, VsanVdsMigrationPlan migrationPlan, string vswitchName, string vdsName, [System.Xml.Serialization.XmlElementAttribute("vmnicDevices")] string[] vmnicDevices, [System.Xml.Serialization.XmlElementAttribute("infraVm")] ManagedObjectReference[] infraVm) {
            // Seven values in signature order; migrationPlan is serialized whole as a child
            // element.
            object[] results = this.Invoke("VsanVdsMigrateVss", new object[] {
                        _this,
                        cluster,
                        migrationPlan,
                        vswitchName,
                        vdsName,
                        vmnicDevices,
                        infraVm});
            // The reply is a ManagedObjectReference, so the caller receives a reference to a
            // server-side object, not its contents.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Begin form with the same seven values, followed by the callback and state.
        /// </summary>
        public System.IAsyncResult BeginVsanVdsMigrateVss(ManagedObjectReference _this, ManagedObjectReference cluster, VsanVdsMigrationPlan migrationPlan, string vswitchName, string vdsName, string[] vmnicDevices, ManagedObjectReference[] infraVm, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("VsanVdsMigrateVss", new object[] {
                        _this,
                        cluster,
                        migrationPlan,
                        vswitchName,
                        vdsName,
                        vmnicDevices,
                        infraVm}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the object reference once the started call ends, or rethrows its failure.
        /// </summary>
        public ManagedObjectReference EndVsanVdsMigrateVss(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Forwards all seven values with a null userState.
        /// </summary>
        public void VsanVdsMigrateVssAsync(ManagedObjectReference _this, ManagedObjectReference cluster, VsanVdsMigrationPlan migrationPlan, string vswitchName, string vdsName, string[] vmnicDevices, ManagedObjectReference[] infraVm) {
            this.VsanVdsMigrateVssAsync(_this, cluster, migrationPlan, vswitchName, vdsName, vmnicDevices, infraVm, null);
        }
        
        public void VsanVdsMigrateVssAsync(ManagedObjectReference _this, ManagedObjectReference cluster, VsanVdsMigrationPlan migrationPlan, string vswitchName, string vdsName, string[] vmnicDevices, ManagedObjectReference[] infraVm, object userState) {
            // The delegate is created on first use and reused afterwards.
            if ((this.VsanVdsMigrateVssOperationCompleted == null)) {
                this.VsanVdsMigrateVssOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVsanVdsMigrateVssOperationCompleted);
            }
            this.InvokeAsync("VsanVdsMigrateVss", new object[] {
                        _this,
                        cluster,
                        migrationPlan,
                        vswitchName,
                        vdsName,
                        vmnicDevices,
                        infraVm}, this.VsanVdsMigrateVssOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the typed completion only when fd is set.
        /// </summary>
        private void OnVsanVdsMigrateVssOperationCompleted(object arg) {
            if ((this.fd != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fd(this, new VsanVdsMigrateVssCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same inputs as VsanVdsMigrateVss except the plan, and returns a
        /// VsanVdsMigrationPlan. A caller can therefore fetch a plan here and pass it to that call.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/sFAF0B", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public VsanVdsMigrationPlan VsanVdsGetMigrationPlan(ManagedObjectReference _this, ManagedObjectReference cluster, string vswitchName, string vdsName, [System.Xml.Serialization.XmlElementAttribute("vmnicDevices")] string[] vmnicDevices, [System.Xml.Serialization.XmlElementAttribute("infraVm")] ManagedObjectReference[] infraVm) {
            // Six values in signature order; the array items again become repeated elements.
            object[] results = this.Invoke("VsanVdsGetMigrationPlan", new object[] {
                        _this,
                        cluster,
                        vswitchName,
                        vdsName,
                        vmnicDevices,
                        infraVm});
            // The plan arrives as one deserialized object, or null if returnval is missing.
            return ((VsanVdsMigrationPlan)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start; collect the plan with EndVsanVdsGetMigrationPlan.
        /// </summary>
        public System.IAsyncResult BeginVsanVdsGetMigrationPlan(ManagedObjectReference _this, ManagedObjectReference cluster, string vswitchName, string vdsName, string[] vmnicDevices, ManagedObjectReference[] infraVm, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("VsanVdsGetMigrationPlan", new object[] {
                        _this,
                        cluster,
                        vswitchName,
                        vdsName,
                        vmnicDevices,
                        infraVm}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the started call and returns its plan, or rethrows its error.
        /// </summary>
        public VsanVdsMigrationPlan EndVsanVdsGetMigrationPlan(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((VsanVdsMigrationPlan)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void VsanVdsGetMigrationPlanAsync(ManagedObjectReference _this, ManagedObjectReference cluster, string vswitchName, string vdsName, string[] vmnicDevices, ManagedObjectReference[] infraVm) {
            this.VsanVdsGetMigrationPlanAsync(_this, cluster, vswitchName, vdsName, vmnicDevices, infraVm, null);
        }
        
        public void VsanVdsGetMigrationPlanAsync(ManagedObjectReference _this, ManagedObjectReference cluster, string vswitchName, string vdsName, string[] vmnicDevices, ManagedObjectReference[] infraVm, object userState) {
            // Builds the completion delegate once and caches it.
            if ((this.VsanVdsGetMigrationPlanOperationCompleted == null)) {
                this.VsanVdsGetMigrationPlanOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVsanVdsGetMigrationPlanOperationCompleted);
            }
            this.InvokeAsync("VsanVdsGetMigrationPlan", new object[] {
                        _this,
                        cluster,
                        vswitchName,
                        vdsName,
                        vmnicDevices,
                        infraVm}, this.VsanVdsGetMigrationPlanOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the typed completion only when fe is set.
        /// </summary>
        private void OnVsanVdsGetMigrationPlanOperationCompleted(object arg) {
            if ((this.fe != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fe(this, new VsanVdsGetMigrationPlanCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a task reference and reads a boolean returnval.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/sFAF0B", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public bool VsanRollbackVdsToVss(ManagedObjectReference _this, ManagedObjectReference task) {
            // Two values, _this then task; faults are thrown from here.
            object[] results = this.Invoke("VsanRollbackVdsToVss", new object[] {
                        _this,
                        task});
            // Unboxing needs results[0] to hold a boxed bool; a null there would throw
            // NullReferenceException rather than yield false.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts the request without waiting; the bool comes back through EndVsanRollbackVdsToVss.
        /// </summary>
        public System.IAsyncResult BeginVsanRollbackVdsToVss(ManagedObjectReference _this, ManagedObjectReference task, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("VsanRollbackVdsToVss", new object[] {
                        _this,
                        task}, callback, asyncState);
        }
        
        /// <summary>
        /// The same unboxing rule as the blocking call applies to this result.
        /// </summary>
        public bool EndVsanRollbackVdsToVss(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void VsanRollbackVdsToVssAsync(ManagedObjectReference _this, ManagedObjectReference task) {
            this.VsanRollbackVdsToVssAsync(_this, task, null);
        }
        
        public void VsanRollbackVdsToVssAsync(ManagedObjectReference _this, ManagedObjectReference task, object userState) {
            // Lazily creates the shared completion delegate for this operation.
            if ((this.VsanRollbackVdsToVssOperationCompleted == null)) {
                this.VsanRollbackVdsToVssOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVsanRollbackVdsToVssOperationCompleted);
            }
            this.InvokeAsync("VsanRollbackVdsToVss", new object[] {
                        _this,
                        task}, this.VsanRollbackVdsToVssOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the typed completion only when ff is set.
        /// </summary>
        private void OnVsanRollbackVdsToVssOperationCompleted(object arg) {
            if ((this.ff != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ff(this, new VsanRollbackVdsToVssCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// name is sent as one element and each privIds string as its own repeated element; the
        /// reply is an int returnval.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/sFAF0B", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public int AddAuthorizationRole(ManagedObjectReference _this, string name, [System.Xml.Serialization.XmlElementAttribute("privIds")] string[] privIds) {
            // Order is _this, name, privIds, matching the signature.
            object[] results = this.Invoke("AddAuthorizationRole", new object[] {
                        _this,
                        name,
                        privIds});
            // Unboxes to int, so results[0] must hold a boxed int.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Begin form; the int result is read later by EndAddAuthorizationRole.
        /// </summary>
        public System.IAsyncResult BeginAddAuthorizationRole(ManagedObjectReference _this, string name, string[] privIds, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddAuthorizationRole", new object[] {
                        _this,
                        name,
                        privIds}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the call from BeginAddAuthorizationRole and unboxes its int result, or rethrows its
        /// failure.
        /// </summary>
        public int EndAddAuthorizationRole(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void AddAuthorizationRoleAsync(ManagedObjectReference _this, string name, string[] privIds) {
            this.AddAuthorizationRoleAsync(_this, name, privIds, null);
        }
        
        public void AddAuthorizationRoleAsync(ManagedObjectReference _this, string name, string[] privIds, object userState) {
            // One cached delegate per instance for this operation.
            if ((this.AddAuthorizationRoleOperationCompleted == null)) {
                this.AddAuthorizationRoleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddAuthorizationRoleOperationCompleted);
            }
            this.InvokeAsync("AddAuthorizationRole", new object[] {
                        _this,
                        name,
                        privIds}, this.AddAuthorizationRoleOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the typed completion only when fg is set.
        /// </summary>
        private void OnAddAuthorizationRoleOperationCompleted(object arg) {
            if ((this.fg != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fg(this, new AddAuthorizationRoleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// There is no return attribute because nothing comes back. roleId and failIfUsed are value
        /// types, so both are always written into the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/sFAF0B", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RemoveAuthorizationRole(ManagedObjectReference _this, int roleId, bool failIfUsed) {
            // The result array is ignored because the operation defines no return value; a fault
            // is still thrown.
            this.Invoke("RemoveAuthorizationRole", new object[] {
                        _this,
                        roleId,
                        failIfUsed});
        }
        
        /// <summary>
        /// Same three values as the blocking call, in the same order.
        /// </summary>
        public System.IAsyncResult BeginRemoveAuthorizationRole(ManagedObjectReference _this, int roleId, bool failIfUsed, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RemoveAuthorizationRole", new object[] {
                        _this,
                        roleId,
                        failIfUsed}, callback, asyncState);
        }
        
        /// <summary>
        /// Must still be called to end the operation and surface any error, even though it returns
        /// nothing.
        /// </summary>
        public void EndRemoveAuthorizationRole(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void RemoveAuthorizationRoleAsync(ManagedObjectReference _this, int roleId, bool failIfUsed) {
            this.RemoveAuthorizationRoleAsync(_this, roleId, failIfUsed, null);
        }
        
        public void RemoveAuthorizationRoleAsync(ManagedObjectReference _this, int roleId, bool failIfUsed, object userState) {
            // The completion delegate is created once and reused.
            if ((this.RemoveAuthorizationRoleOperationCompleted == null)) {
                this.RemoveAuthorizationRoleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveAuthorizationRoleOperationCompleted);
            }
            this.InvokeAsync("RemoveAuthorizationRole", new object[] {
                        _this,
                        roleId,
                        failIfUsed}, this.RemoveAuthorizationRoleOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports completion only when fh is set.
        /// </summary>
        private void OnRemoveAuthorizationRoleOperationCompleted(object arg) {
            if ((this.fh != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No result exists, so only Error, Cancelled and UserState reach the handler,
                // through plain AsyncCompletedEventArgs.
                this.fh(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
