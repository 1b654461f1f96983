/*
 * Exposes remote SOAP operations named for disk mappings, witness hosts, preferred fault domains,
 * stretched clusters and VsanVum configuration as methods on one client object. Each operation
 * comes in three call forms, and all of them funnel into the base protocol class: a blocking call
 * through Invoke, a Begin/End pair through BeginInvoke and EndInvoke, and an event-based form
 * through InvokeAsync. The event-based form reports back through a private handler that raises the
 * operation's Completed event. Arguments travel as a positional object array that must follow the
 * parameter order, and results are read from index 0 of the returned array. The only state is the
 * per-operation SendOrPostCallback fields, which are created on first event-based use and then
 * reused.
 */
namespace VsanHealthProxyService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class VsanhealthService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Runs when an event-based RetrieveAllFlashCapabilities call finishes. The base class
        /// passes its completion data boxed as object, and this handler repackages it into the
        /// operation's own typed event arguments.
        /// </summary>
        private void OnRetrieveAllFlashCapabilitiesOperationCompleted(object arg) {
            // With no subscriber attached, the call completes silently: its result, and any error
            // it carried, is dropped rather than thrown.
            if ((this.RetrieveAllFlashCapabilitiesCompleted != null)) {
                // The cast holds because InvokeAsync hands its completion callback an
                // InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed on unchanged. A subscriber
                // should check Error and Cancelled before using the result, and can match the
                // event to its request through UserState.
                this.RetrieveAllFlashCapabilitiesCompleted(this, new RetrieveAllFlashCapabilitiesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/sFAF0B", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public VimVsanHostDiskMapInfoEx[] QueryDiskMappings(ManagedObjectReference _this, ManagedObjectReference host) {
            // Invoke serializes both references as children of a QueryDiskMappings request element
            // in the urn:vim25 namespace and blocks until the reply arrives. A SOAP fault returned
            // by the server surfaces here as an exception, not as a return value.
            object[] results = this.Invoke("QueryDiskMappings", new object[] {
                        _this,
                        host});
            // The reply carries one returnval element, so its converted value is the only entry
            // and sits at index 0. A null there casts to a null array without failing.
            return ((VimVsanHostDiskMapInfoEx[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryDiskMappings(ManagedObjectReference _this, ManagedObjectReference host, System.AsyncCallback callback, object asyncState) {
            // Sends the same request without blocking. The callback runs once the reply or an
            // error arrives, and asyncState comes back through the returned IAsyncResult so the
            // caller can tell calls apart.
            return this.BeginInvoke("QueryDiskMappings", new object[] {
                        _this,
                        host}, callback, asyncState);
        }
        
        /// <remarks/>
        public VimVsanHostDiskMapInfoEx[] EndQueryDiskMappings(System.IAsyncResult asyncResult) {
            // EndInvoke waits if the call is still running and rethrows any failure from it. It
            // must receive the IAsyncResult returned by BeginQueryDiskMappings, not one from
            // another operation.
            object[] results = this.EndInvoke(asyncResult);
            // Unpacks the result exactly as the blocking form does, from index 0.
            return ((VimVsanHostDiskMapInfoEx[])(results[0]));
        }
        
        /// <remarks/>
        public void QueryDiskMappingsAsync(ManagedObjectReference _this, ManagedObjectReference host) {
            // Passes a null userState. The completion event then carries no token, so concurrent
            // calls through this overload cannot be told apart in the handler.
            this.QueryDiskMappingsAsync(_this, host, null);
        }
        
        /// <remarks/>
        public void QueryDiskMappingsAsync(ManagedObjectReference _this, ManagedObjectReference host, object userState) {
            // The delegate is built on the first event-based call and kept in the field, so later
            // calls reuse it instead of allocating a new one each time.
            if ((this.QueryDiskMappingsOperationCompleted == null)) {
                this.QueryDiskMappingsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryDiskMappingsOperationCompleted);
            }
            // InvokeAsync returns at once. Completion is posted through the synchronization
            // context captured at this point, so in a UI application the Completed event is raised
            // on the calling thread. The same userState can be passed to CancelAsync to cancel
            // this call.
            this.InvokeAsync("QueryDiskMappings", new object[] {
                        _this,
                        host}, this.QueryDiskMappingsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Bridges the base class callback to the QueryDiskMappingsCompleted event. It does nothing
        /// but raise that event.
        /// </summary>
        private void OnQueryDiskMappingsOperationCompleted(object arg) {
            // Without a handler, a failed disk-mapping query goes unnoticed.
            if ((this.QueryDiskMappingsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands over the whole Results array rather than only its first element, together
                // with error, cancellation and userState.
                this.QueryDiskMappingsCompleted(this, new QueryDiskMappingsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/sFAF0B", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public bool VSANVcIsWitnessHost(ManagedObjectReference _this, ManagedObjectReference host) {
            // Packs _this first and host second. The positions must match the parameter list,
            // because they, not the names, decide which request element each value fills.
            object[] results = this.Invoke("VSANVcIsWitnessHost", new object[] {
                        _this,
                        host});
            // This cast unboxes a value rather than converting a reference, so results[0] must
            // hold a boxed bool. A null there would throw instead of yielding false.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginVSANVcIsWitnessHost(ManagedObjectReference _this, ManagedObjectReference host, System.AsyncCallback callback, object asyncState) {
            // The asynchronous counterpart of VSANVcIsWitnessHost. The bool is only available
            // later, through EndVSANVcIsWitnessHost.
            return this.BeginInvoke("VSANVcIsWitnessHost", new object[] {
                        _this,
                        host}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndVSANVcIsWitnessHost(System.IAsyncResult asyncResult) {
            // Blocks until the call started by BeginVSANVcIsWitnessHost completes and rethrows any
            // error it hit.
            object[] results = this.EndInvoke(asyncResult);
            // Uses the same unboxing as the blocking form, with the same requirement that index 0
            // holds a bool.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void VSANVcIsWitnessHostAsync(ManagedObjectReference _this, ManagedObjectReference host) {
            // Forwards with a null userState to the overload that does the work.
            this.VSANVcIsWitnessHostAsync(_this, host, null);
        }
        
        /// <remarks/>
        public void VSANVcIsWitnessHostAsync(ManagedObjectReference _this, ManagedObjectReference host, object userState) {
            // Creates the completion delegate lazily, once per client instance.
            if ((this.VSANVcIsWitnessHostOperationCompleted == null)) {
                // Binds the delegate to this instance's private handler, so the event is raised on
                // the same object that started the call.
                this.VSANVcIsWitnessHostOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVSANVcIsWitnessHostOperationCompleted);
            }
            // The operation name must equal the one on the synchronous method, because the base
            // class uses it to find the SOAP attributes that shape the message.
            this.InvokeAsync("VSANVcIsWitnessHost", new object[] {
                        _this,
                        host}, this.VSANVcIsWitnessHostOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the base class completion data into VSANVcIsWitnessHostCompleted for any
        /// subscribers.
        /// </summary>
        private void OnVSANVcIsWitnessHostOperationCompleted(object arg) {
            // A call made with no subscriber attached completes with nothing observing it.
            if ((this.VSANVcIsWitnessHostCompleted != null)) {
                // Recovers the typed completion data from the object argument.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The boolean answer stays inside Results, so a subscriber must not read it when
                // Error is set.
                this.VSANVcIsWitnessHostCompleted(this, new VSANVcIsWitnessHostCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/sFAF0B", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference VSANVcSetPreferredFaultDomain(ManagedObjectReference _this, ManagedObjectReference cluster, string preferredFd, ManagedObjectReference witnessHost) {
            // Sends four values in parameter order. Swapping cluster and witnessHost in this array
            // would compile, because both are references, yet would put each value in the wrong
            // request element. A null preferredFd is left out of the request rather than sent as
            // an empty element.
            object[] results = this.Invoke("VSANVcSetPreferredFaultDomain", new object[] {
                        _this,
                        cluster,
                        preferredFd,
                        witnessHost});
            // The reply is a single reference, read from index 0.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginVSANVcSetPreferredFaultDomain(ManagedObjectReference _this, ManagedObjectReference cluster, string preferredFd, ManagedObjectReference witnessHost, System.AsyncCallback callback, object asyncState) {
            // Starts the fault-domain change without blocking, with the array in the same order as
            // the synchronous form.
            return this.BeginInvoke("VSANVcSetPreferredFaultDomain", new object[] {
                        _this,
                        cluster,
                        preferredFd,
                        witnessHost}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndVSANVcSetPreferredFaultDomain(System.IAsyncResult asyncResult) {
            // Waits for and finishes the call begun by BeginVSANVcSetPreferredFaultDomain,
            // rethrowing its error if any.
            object[] results = this.EndInvoke(asyncResult);
            // Returns the reference the server sent back.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void VSANVcSetPreferredFaultDomainAsync(ManagedObjectReference _this, ManagedObjectReference cluster, string preferredFd, ManagedObjectReference witnessHost) {
            // Supplies a null userState so callers who need no correlation token can skip it.
            this.VSANVcSetPreferredFaultDomainAsync(_this, cluster, preferredFd, witnessHost, null);
        }
        
        /// <remarks/>
        public void VSANVcSetPreferredFaultDomainAsync(ManagedObjectReference _this, ManagedObjectReference cluster, string preferredFd, ManagedObjectReference witnessHost, object userState) {
            // Builds the shared completion delegate only on first use.
            if ((this.VSANVcSetPreferredFaultDomainOperationCompleted == null)) {
                this.VSANVcSetPreferredFaultDomainOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVSANVcSetPreferredFaultDomainOperationCompleted);
            }
            // Uses the same four-value order as the blocking and Begin forms. A mismatch between
            // the forms would send different messages for the same call.
            this.InvokeAsync("VSANVcSetPreferredFaultDomain", new object[] {
                        _this,
                        cluster,
                        preferredFd,
                        witnessHost}, this.VSANVcSetPreferredFaultDomainOperationCompleted, userState);
        }
        
        /// <summary>
        /// Routes the finished call to VSANVcSetPreferredFaultDomainCompleted.
        /// </summary>
        private void OnVSANVcSetPreferredFaultDomainOperationCompleted(object arg) {
            // With nothing subscribed, the returned reference and any error are dropped.
            if ((this.VSANVcSetPreferredFaultDomainCompleted != null)) {
                // Casts the boxed completion data back to its known type.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw results together with error, cancellation and userState for the
                // typed event.
                this.VSANVcSetPreferredFaultDomainCompleted(this, new VSANVcSetPreferredFaultDomainCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/sFAF0B", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public VimClusterVSANPreferredFaultDomainInfo VSANVcGetPreferredFaultDomain(ManagedObjectReference _this, ManagedObjectReference cluster) {
            // Sends only _this and cluster. The reply describes the cluster's preferred fault
            // domain.
            object[] results = this.Invoke("VSANVcGetPreferredFaultDomain", new object[] {
                        _this,
                        cluster});
            // Casts the single returned element to the info type. A null result stays null.
            return ((VimClusterVSANPreferredFaultDomainInfo)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginVSANVcGetPreferredFaultDomain(ManagedObjectReference _this, ManagedObjectReference cluster, System.AsyncCallback callback, object asyncState) {
            // Begins the query asynchronously. The info object is only available later, through
            // EndVSANVcGetPreferredFaultDomain.
            return this.BeginInvoke("VSANVcGetPreferredFaultDomain", new object[] {
                        _this,
                        cluster}, callback, asyncState);
        }
        
        /// <remarks/>
        public VimClusterVSANPreferredFaultDomainInfo EndVSANVcGetPreferredFaultDomain(System.IAsyncResult asyncResult) {
            // Blocks if needed, then surfaces any error from the call begun by
            // BeginVSANVcGetPreferredFaultDomain.
            object[] results = this.EndInvoke(asyncResult);
            // Unpacks the result from index 0, as the blocking form does.
            return ((VimClusterVSANPreferredFaultDomainInfo)(results[0]));
        }
        
        /// <remarks/>
        public void VSANVcGetPreferredFaultDomainAsync(ManagedObjectReference _this, ManagedObjectReference cluster) {
            // Overload with a null userState.
            this.VSANVcGetPreferredFaultDomainAsync(_this, cluster, null);
        }
        
        /// <remarks/>
        public void VSANVcGetPreferredFaultDomainAsync(ManagedObjectReference _this, ManagedObjectReference cluster, object userState) {
            // Creates the delegate on first use so repeated calls do not allocate it again.
            if ((this.VSANVcGetPreferredFaultDomainOperationCompleted == null)) {
                this.VSANVcGetPreferredFaultDomainOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVSANVcGetPreferredFaultDomainOperationCompleted);
            }
            // Queues the request and returns immediately. The result arrives through
            // VSANVcGetPreferredFaultDomainCompleted.
            this.InvokeAsync("VSANVcGetPreferredFaultDomain", new object[] {
                        _this,
                        cluster}, this.VSANVcGetPreferredFaultDomainOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays completion of the preferred-fault-domain query to its event.
        /// </summary>
        private void OnVSANVcGetPreferredFaultDomainOperationCompleted(object arg) {
            // The event is raised only when something is subscribed.
            if ((this.VSANVcGetPreferredFaultDomainCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the raw result array, error state and userState on for the typed
                // arguments.
                this.VSANVcGetPreferredFaultDomainCompleted(this, new VSANVcGetPreferredFaultDomainCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/sFAF0B", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public VsanHostVirtualApplianceInfo[] VSANIsWitnessVirtualAppliance(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("hosts")] ManagedObjectReference[] hosts) {
            // The XmlElement attribute on hosts writes each array entry as its own hosts element
            // directly under the request, with no wrapping element. For example, three references
            // become three sibling hosts elements. A null or empty array sends no hosts element at
            // all.
            object[] results = this.Invoke("VSANIsWitnessVirtualAppliance", new object[] {
                        _this,
                        hosts});
            // The reply array is read from index 0 and cast. Its entries are not checked against
            // the hosts sent.
            return ((VsanHostVirtualApplianceInfo[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginVSANIsWitnessVirtualAppliance(ManagedObjectReference _this, ManagedObjectReference[] hosts, System.AsyncCallback callback, object asyncState) {
            // This form has no XmlElement attribute, but the message is still shaped by the
            // attributes on the synchronous method of the same operation name, so hosts is
            // serialized the same way.
            return this.BeginInvoke("VSANIsWitnessVirtualAppliance", new object[] {
                        _this,
                        hosts}, callback, asyncState);
        }
        
        /// <remarks/>
        public VsanHostVirtualApplianceInfo[] EndVSANIsWitnessVirtualAppliance(System.IAsyncResult asyncResult) {
            // Waits for the call begun by BeginVSANIsWitnessVirtualAppliance and rethrows its
            // error if it failed.
            object[] results = this.EndInvoke(asyncResult);
            // Uses the same index 0 unpacking as the synchronous call.
            return ((VsanHostVirtualApplianceInfo[])(results[0]));
        }
        
        /// <remarks/>
        public void VSANIsWitnessVirtualApplianceAsync(ManagedObjectReference _this, ManagedObjectReference[] hosts) {
            // Convenience overload with a null userState.
            this.VSANIsWitnessVirtualApplianceAsync(_this, hosts, null);
        }
        
        /// <remarks/>
        public void VSANIsWitnessVirtualApplianceAsync(ManagedObjectReference _this, ManagedObjectReference[] hosts, object userState) {
            // Builds the delegate once and keeps it for later calls.
            if ((this.VSANIsWitnessVirtualApplianceOperationCompleted == null)) {
                this.VSANIsWitnessVirtualApplianceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVSANIsWitnessVirtualApplianceOperationCompleted);
            }
            // Queues the request and returns immediately. The hosts array is serialized when the
            // request is sent, so changing it before then may change what is sent.
            this.InvokeAsync("VSANIsWitnessVirtualAppliance", new object[] {
                        _this,
                        hosts}, this.VSANIsWitnessVirtualApplianceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises VSANIsWitnessVirtualApplianceCompleted from the base class callback.
        /// </summary>
        private void OnVSANIsWitnessVirtualApplianceOperationCompleted(object arg) {
            // A call with no subscriber leaves its outcome unobserved.
            if ((this.VSANIsWitnessVirtualApplianceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards results, error, cancellation and userState into the typed arguments.
                this.VSANIsWitnessVirtualApplianceCompleted(this, new VSANIsWitnessVirtualApplianceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/sFAF0B", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public VimClusterVSANWitnessHostInfo[] VSANVcGetWitnessHosts(ManagedObjectReference _this, ManagedObjectReference cluster) {
            // Sends _this and cluster. The reply is an array of witness host info.
            object[] results = this.Invoke("VSANVcGetWitnessHosts", new object[] {
                        _this,
                        cluster});
            // Casts the single returned element, which may be null, to the info array.
            return ((VimClusterVSANWitnessHostInfo[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginVSANVcGetWitnessHosts(ManagedObjectReference _this, ManagedObjectReference cluster, System.AsyncCallback callback, object asyncState) {
            // Asynchronous start of the witness host query.
            return this.BeginInvoke("VSANVcGetWitnessHosts", new object[] {
                        _this,
                        cluster}, callback, asyncState);
        }
        
        /// <remarks/>
        public VimClusterVSANWitnessHostInfo[] EndVSANVcGetWitnessHosts(System.IAsyncResult asyncResult) {
            // Completes the call begun by BeginVSANVcGetWitnessHosts, waiting first if it has not
            // finished.
            object[] results = this.EndInvoke(asyncResult);
            // Returns the array found at index 0.
            return ((VimClusterVSANWitnessHostInfo[])(results[0]));
        }
        
        /// <remarks/>
        public void VSANVcGetWitnessHostsAsync(ManagedObjectReference _this, ManagedObjectReference cluster) {
            // Forwards with a null userState.
            this.VSANVcGetWitnessHostsAsync(_this, cluster, null);
        }
        
        /// <remarks/>
        public void VSANVcGetWitnessHostsAsync(ManagedObjectReference _this, ManagedObjectReference cluster, object userState) {
            // The delegate is created only once per instance.
            if ((this.VSANVcGetWitnessHostsOperationCompleted == null)) {
                this.VSANVcGetWitnessHostsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVSANVcGetWitnessHostsOperationCompleted);
            }
            // Starts the query and returns at once. Completion comes back through the handler
            // bound to the delegate above.
            this.InvokeAsync("VSANVcGetWitnessHosts", new object[] {
                        _this,
                        cluster}, this.VSANVcGetWitnessHostsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts completion of the witness host query into its typed event.
        /// </summary>
        private void OnVSANVcGetWitnessHostsOperationCompleted(object arg) {
            // The event is skipped when it has no subscribers.
            if ((this.VSANVcGetWitnessHostsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the raw result array on unchanged, along with error, cancellation and
                // userState.
                this.VSANVcGetWitnessHostsCompleted(this, new VSANVcGetWitnessHostsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/sFAF0B", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public VimClusterVSANStretchedClusterCapability[] VSANVcRetrieveStretchedClusterVcCapability(ManagedObjectReference _this, ManagedObjectReference cluster, bool verifyAllConnected, [System.Xml.Serialization.XmlIgnoreAttribute()] bool verifyAllConnectedSpecified) {
            // verifyAllConnectedSpecified is marked XmlIgnore, so it is never sent itself. It only
            // decides whether verifyAllConnected is written into the request. For example,
            // verifyAllConnected true with verifyAllConnectedSpecified false sends no
            // verifyAllConnected element at all.
            object[] results = this.Invoke("VSANVcRetrieveStretchedClusterVcCapability", new object[] {
                        _this,
                        cluster,
                        verifyAllConnected,
                        verifyAllConnectedSpecified});
            // The capability array comes back at index 0.
            return ((VimClusterVSANStretchedClusterCapability[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginVSANVcRetrieveStretchedClusterVcCapability(ManagedObjectReference _this, ManagedObjectReference cluster, bool verifyAllConnected, bool verifyAllConnectedSpecified, System.AsyncCallback callback, object asyncState) {
            // Both flags must be passed here too. Leaving verifyAllConnectedSpecified false drops
            // verifyAllConnected from the request, just as in the blocking form.
            return this.BeginInvoke("VSANVcRetrieveStretchedClusterVcCapability", new object[] {
                        _this,
                        cluster,
                        verifyAllConnected,
                        verifyAllConnectedSpecified}, callback, asyncState);
        }
        
        /// <remarks/>
        public VimClusterVSANStretchedClusterCapability[] EndVSANVcRetrieveStretchedClusterVcCapability(System.IAsyncResult asyncResult) {
            // Finishes the call begun by BeginVSANVcRetrieveStretchedClusterVcCapability and
            // rethrows its failure.
            object[] results = this.EndInvoke(asyncResult);
            // Casts the capability array from index 0.
            return ((VimClusterVSANStretchedClusterCapability[])(results[0]));
        }
        
        /// <remarks/>
        public void VSANVcRetrieveStretchedClusterVcCapabilityAsync(ManagedObjectReference _this, ManagedObjectReference cluster, bool verifyAllConnected, bool verifyAllConnectedSpecified) {
            // Null userState overload. Both boolean flags still have to be supplied.
            this.VSANVcRetrieveStretchedClusterVcCapabilityAsync(_this, cluster, verifyAllConnected, verifyAllConnectedSpecified, null);
        }
        
        /// <remarks/>
        public void VSANVcRetrieveStretchedClusterVcCapabilityAsync(ManagedObjectReference _this, ManagedObjectReference cluster, bool verifyAllConnected, bool verifyAllConnectedSpecified, object userState) {
            // Creates the completion delegate only on first use.
            if ((this.VSANVcRetrieveStretchedClusterVcCapabilityOperationCompleted == null)) {
                this.VSANVcRetrieveStretchedClusterVcCapabilityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVSANVcRetrieveStretchedClusterVcCapabilityOperationCompleted);
            }
            // Queues the request with the same four-value order, including the Specified flag that
            // controls whether verifyAllConnected is serialized.
            this.InvokeAsync("VSANVcRetrieveStretchedClusterVcCapability", new object[] {
                        _this,
                        cluster,
                        verifyAllConnected,
                        verifyAllConnectedSpecified}, this.VSANVcRetrieveStretchedClusterVcCapabilityOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays completion of the capability query to its event.
        /// </summary>
        private void OnVSANVcRetrieveStretchedClusterVcCapabilityOperationCompleted(object arg) {
            // Nothing is raised, and any error is lost, when no handler is attached.
            if ((this.VSANVcRetrieveStretchedClusterVcCapabilityCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps results, error, cancellation and userState in the capability-specific
                // event arguments.
                this.VSANVcRetrieveStretchedClusterVcCapabilityCompleted(this, new VSANVcRetrieveStretchedClusterVcCapabilityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/sFAF0B", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference VSANVcConvertToStretchedCluster(ManagedObjectReference _this, ManagedObjectReference cluster, VimClusterVSANStretchedClusterFaultDomainConfig faultDomainConfig, ManagedObjectReference witnessHost, string preferredFd, VsanHostDiskMapping diskMapping) {
            // Sends six values in parameter order. The XmlSerializer writes faultDomainConfig and
            // diskMapping as nested elements, and a null reference or string among the six is left
            // out of the message.
            object[] results = this.Invoke("VSANVcConvertToStretchedCluster", new object[] {
                        _this,
                        cluster,
                        faultDomainConfig,
                        witnessHost,
                        preferredFd,
                        diskMapping});
            // The conversion call returns a single reference, taken from index 0.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginVSANVcConvertToStretchedCluster(ManagedObjectReference _this, ManagedObjectReference cluster, VimClusterVSANStretchedClusterFaultDomainConfig faultDomainConfig, ManagedObjectReference witnessHost, string preferredFd, VsanHostDiskMapping diskMapping, System.AsyncCallback callback, object asyncState) {
            // Starts the same six-value request asynchronously. The order must stay aligned with
            // the synchronous form.
            return this.BeginInvoke("VSANVcConvertToStretchedCluster", new object[] {
                        _this,
                        cluster,
                        faultDomainConfig,
                        witnessHost,
                        preferredFd,
                        diskMapping}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndVSANVcConvertToStretchedCluster(System.IAsyncResult asyncResult) {
            // Waits for the conversion call begun by BeginVSANVcConvertToStretchedCluster and
            // rethrows any server fault.
            object[] results = this.EndInvoke(asyncResult);
            // Returns the reference sent back by the server.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void VSANVcConvertToStretchedClusterAsync(ManagedObjectReference _this, ManagedObjectReference cluster, VimClusterVSANStretchedClusterFaultDomainConfig faultDomainConfig, ManagedObjectReference witnessHost, string preferredFd, VsanHostDiskMapping diskMapping) {
            // Null userState overload that forwards all six values unchanged.
            this.VSANVcConvertToStretchedClusterAsync(_this, cluster, faultDomainConfig, witnessHost, preferredFd, diskMapping, null);
        }
        
        /// <remarks/>
        public void VSANVcConvertToStretchedClusterAsync(ManagedObjectReference _this, ManagedObjectReference cluster, VimClusterVSANStretchedClusterFaultDomainConfig faultDomainConfig, ManagedObjectReference witnessHost, string preferredFd, VsanHostDiskMapping diskMapping, object userState) {
            // Lazily creates the shared callback delegate.
            if ((this.VSANVcConvertToStretchedClusterOperationCompleted == null)) {
                this.VSANVcConvertToStretchedClusterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVSANVcConvertToStretchedClusterOperationCompleted);
            }
            // Queues the conversion request and returns before the server has acted on it.
            this.InvokeAsync("VSANVcConvertToStretchedCluster", new object[] {
                        _this,
                        cluster,
                        faultDomainConfig,
                        witnessHost,
                        preferredFd,
                        diskMapping}, this.VSANVcConvertToStretchedClusterOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises VSANVcConvertToStretchedClusterCompleted when the asynchronous conversion call
        /// finishes.
        /// </summary>
        private void OnVSANVcConvertToStretchedClusterOperationCompleted(object arg) {
            // With no handler attached, a failed conversion leaves no trace.
            if ((this.VSANVcConvertToStretchedClusterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the raw results and completion state to the typed event arguments.
                this.VSANVcConvertToStretchedClusterCompleted(this, new VSANVcConvertToStretchedClusterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/sFAF0B", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference VSANVcRemoveWitnessHost(ManagedObjectReference _this, ManagedObjectReference cluster, ManagedObjectReference witnessHost, string witnessAddress) {
            // Sends both witnessHost and witnessAddress. Either one may be null, and a null value
            // is simply omitted from the request.
            object[] results = this.Invoke("VSANVcRemoveWitnessHost", new object[] {
                        _this,
                        cluster,
                        witnessHost,
                        witnessAddress});
            // Reads the single returned reference from index 0.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginVSANVcRemoveWitnessHost(ManagedObjectReference _this, ManagedObjectReference cluster, ManagedObjectReference witnessHost, string witnessAddress, System.AsyncCallback callback, object asyncState) {
            // Asynchronous start, with the same four values in the same order.
            return this.BeginInvoke("VSANVcRemoveWitnessHost", new object[] {
                        _this,
                        cluster,
                        witnessHost,
                        witnessAddress}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndVSANVcRemoveWitnessHost(System.IAsyncResult asyncResult) {
            // Completes the call begun by BeginVSANVcRemoveWitnessHost and rethrows its error if
            // any.
            object[] results = this.EndInvoke(asyncResult);
            // Returns the reference at index 0.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void VSANVcRemoveWitnessHostAsync(ManagedObjectReference _this, ManagedObjectReference cluster, ManagedObjectReference witnessHost, string witnessAddress) {
            // Forwards with a null userState.
            this.VSANVcRemoveWitnessHostAsync(_this, cluster, witnessHost, witnessAddress, null);
        }
        
        /// <remarks/>
        public void VSANVcRemoveWitnessHostAsync(ManagedObjectReference _this, ManagedObjectReference cluster, ManagedObjectReference witnessHost, string witnessAddress, object userState) {
            // Builds the delegate once per instance.
            if ((this.VSANVcRemoveWitnessHostOperationCompleted == null)) {
                this.VSANVcRemoveWitnessHostOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVSANVcRemoveWitnessHostOperationCompleted);
            }
            // Queues the witness removal request. Its completion surfaces through
            // VSANVcRemoveWitnessHostCompleted.
            this.InvokeAsync("VSANVcRemoveWitnessHost", new object[] {
                        _this,
                        cluster,
                        witnessHost,
                        witnessAddress}, this.VSANVcRemoveWitnessHostOperationCompleted, userState);
        }
        
        /// <summary>
        /// Bridges the base class completion of the witness removal to its event.
        /// </summary>
        private void OnVSANVcRemoveWitnessHostOperationCompleted(object arg) {
            // No subscriber means the outcome is dropped.
            if ((this.VSANVcRemoveWitnessHostCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Packs the raw results and completion state into the typed arguments.
                this.VSANVcRemoveWitnessHostCompleted(this, new VSANVcRemoveWitnessHostCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/sFAF0B", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SetVsanVumConfig(ManagedObjectReference _this, VsanVumSystemConfig configSpec) {
            // The operation declares no return value, so the array Invoke returns is ignored.
            // Success shows only as the absence of an exception.
            this.Invoke("SetVsanVumConfig", new object[] {
                        _this,
                        configSpec});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetVsanVumConfig(ManagedObjectReference _this, VsanVumSystemConfig configSpec, System.AsyncCallback callback, object asyncState) {
            // Starts the configuration update without blocking.
            return this.BeginInvoke("SetVsanVumConfig", new object[] {
                        _this,
                        configSpec}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndSetVsanVumConfig(System.IAsyncResult asyncResult) {
            // EndInvoke is still needed even though there is no value: it waits for the call and
            // rethrows any failure, which would otherwise go unreported.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void SetVsanVumConfigAsync(ManagedObjectReference _this, VsanVumSystemConfig configSpec) {
            // Null userState overload.
            this.SetVsanVumConfigAsync(_this, configSpec, null);
        }
        
        /// <remarks/>
        public void SetVsanVumConfigAsync(ManagedObjectReference _this, VsanVumSystemConfig configSpec, object userState) {
            // Creates the completion delegate on first use.
            if ((this.SetVsanVumConfigOperationCompleted == null)) {
                this.SetVsanVumConfigOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetVsanVumConfigOperationCompleted);
            }
            // Queues the configuration update and returns immediately.
            this.InvokeAsync("SetVsanVumConfig", new object[] {
                        _this,
                        configSpec}, this.SetVsanVumConfigOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises SetVsanVumConfigCompleted when the update finishes.
        /// </summary>
        private void OnSetVsanVumConfigOperationCompleted(object arg) {
            // With no subscriber, even a failed update goes unreported.
            if ((this.SetVsanVumConfigCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // There is no result to carry, so a plain AsyncCompletedEventArgs with only error,
                // cancellation and userState is raised, and Results is discarded.
                this.SetVsanVumConfigCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/sFAF0B", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public VsanVumSystemConfig GetVsanVumConfig(ManagedObjectReference _this) {
            // The request holds a single value, _this, so the array has one element.
            object[] results = this.Invoke("GetVsanVumConfig", new object[] {
                        _this});
            // Casts the configuration object from index 0. A null result stays null.
            return ((VsanVumSystemConfig)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetVsanVumConfig(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            // Asynchronous start of the configuration read.
            return this.BeginInvoke("GetVsanVumConfig", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public VsanVumSystemConfig EndGetVsanVumConfig(System.IAsyncResult asyncResult) {
            // Waits for the call begun by BeginGetVsanVumConfig and rethrows any error.
            object[] results = this.EndInvoke(asyncResult);
            // Unpacks the configuration from index 0.
            return ((VsanVumSystemConfig)(results[0]));
        }
        
        /// <remarks/>
        public void GetVsanVumConfigAsync(ManagedObjectReference _this) {
            // Forwards with a null userState.
            this.GetVsanVumConfigAsync(_this, null);
        }
        
        /// <remarks/>
        public void GetVsanVumConfigAsync(ManagedObjectReference _this, object userState) {
            // Creates the delegate only once and reuses it on later calls.
            if ((this.GetVsanVumConfigOperationCompleted == null)) {
                this.GetVsanVumConfigOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVsanVumConfigOperationCompleted);
            }
            // Queues the read. Completion runs through the handler bound to
            // GetVsanVumConfigOperationCompleted.
            this.InvokeAsync("GetVsanVumConfig", new object[] {
                        _this}, this.GetVsanVumConfigOperationCompleted, userState);
        }
    }
}
