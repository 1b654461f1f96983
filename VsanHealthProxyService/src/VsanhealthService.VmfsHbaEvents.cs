#pragma warning disable 1591

namespace VsanHealthProxyService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class VsanhealthService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event ExpandVmfsExtentCompletedEventHandler ExpandVmfsExtentCompleted {
            // Adding a handler keeps e as the latest snapshot of ack. Each pass sets x to the
            // snapshot that attempt is based on and builds y as x plus value. CompareExchange
            // stores y only if the field still holds x. Delegates are immutable, so building y
            // never changes x or any list a caller already holds.
            add {
                // The only direct read of the field happens here, before the loop. Each later pass
                // reuses the value CompareExchange returned, so a retry starts from the newest
                // contents without reading again.
                ExpandVmfsExtentCompletedEventHandler e = this.ack;
                ExpandVmfsExtentCompletedEventHandler x;
                do {
                    x = e;
                    // Combine appends value's invocation list after x's. When x is null, because
                    // nothing is subscribed yet, the result is value itself. When value is null
                    // the result is x, so the store below writes the same reference back and the
                    // loop ends.
                    ExpandVmfsExtentCompletedEventHandler y = ((ExpandVmfsExtentCompletedEventHandler)(System.Delegate.Combine(x, value)));
                    // CompareExchange returns what the field held just before the call. Trace: ack
                    // holds A, and this thread builds A+B while another thread stores A+C first.
                    // The call returns A+C, which is not x = A, so nothing is written. The next
                    // pass uses x = A+C and stores A+C+B, so both handlers are kept.
                    e = System.Threading.Interlocked.CompareExchange(ref this.ack, y, x);
                }
                while ((object.ReferenceEquals(e, x) != true));
            }
            // Removal runs the same retry loop as add, with Delegate.Remove in place of Combine.
            // Unsubscribing a handler that was never added leaves ack as it was.
            remove {
                ExpandVmfsExtentCompletedEventHandler e = this.ack;
                ExpandVmfsExtentCompletedEventHandler x;
                do {
                    x = e;
                    // Remove drops the last occurrence of value's invocation list. For example,
                    // A+B+A minus A gives A+B. If value was the only handler the result is null,
                    // so the event again has no subscribers. If x is null the result stays null.
                    ExpandVmfsExtentCompletedEventHandler y = ((ExpandVmfsExtentCompletedEventHandler)(System.Delegate.Remove(x, value)));
                    // The write lands only if ack is still the x this result was built from. A
                    // concurrent add or remove makes e differ from x and forces a rebuild from the
                    // newer list.
                    e = System.Threading.Interlocked.CompareExchange(ref this.ack, y, x);
                }
                while ((object.ReferenceEquals(e, x) != true));
            }
        }
        
        /// <remarks/>
        public event UpgradeVmfsCompletedEventHandler UpgradeVmfsCompleted {
            // Subscribes through the same loop against acl. The same handler added twice is stored
            // twice and runs twice whenever the stored delegate is invoked.
            add {
                UpgradeVmfsCompletedEventHandler e = this.acl;
                UpgradeVmfsCompletedEventHandler x;
                do {
                    x = e;
                    UpgradeVmfsCompletedEventHandler y = ((UpgradeVmfsCompletedEventHandler)(System.Delegate.Combine(x, value)));
                    // The comparison is by reference. A delegate that another thread built fresh,
                    // even with an equal list, does not match x and still causes a retry.
                    e = System.Threading.Interlocked.CompareExchange(ref this.acl, y, x);
                }
                while ((object.ReferenceEquals(e, x) != true));
            }
            // Undoing a double subscription takes two removes, because each call takes out one
            // occurrence: A+A minus A leaves A.
            remove {
                UpgradeVmfsCompletedEventHandler e = this.acl;
                UpgradeVmfsCompletedEventHandler x;
                do {
                    x = e;
                    // With A+B stored, removing B gives A. Removing C, which was never added,
                    // gives A+B unchanged, and CompareExchange writes that same reference back.
                    UpgradeVmfsCompletedEventHandler y = ((UpgradeVmfsCompletedEventHandler)(System.Delegate.Remove(x, value)));
                    e = System.Threading.Interlocked.CompareExchange(ref this.acl, y, x);
                }
                while ((object.ReferenceEquals(e, x) != true));
            }
        }
        
        /// <remarks/>
        public event UpgradeVmLayoutCompletedEventHandler UpgradeVmLayoutCompleted {
            // Each pass allocates a new delegate for y. A failed pass throws it away, so a retry
            // costs one allocation and leaves nothing half-written in acm.
            add {
                UpgradeVmLayoutCompletedEventHandler e = this.acm;
                UpgradeVmLayoutCompletedEventHandler x;
                do {
                    x = e;
                    UpgradeVmLayoutCompletedEventHandler y = ((UpgradeVmLayoutCompletedEventHandler)(System.Delegate.Combine(x, value)));
                    // If no other thread touched acm, CompareExchange returns x, the loop
                    // condition is false, and the add finishes after one pass.
                    e = System.Threading.Interlocked.CompareExchange(ref this.acm, y, x);
                }
                while ((object.ReferenceEquals(e, x) != true));
            }
            // When an add and a remove on acm race, whichever CompareExchange succeeds first wins.
            // The other rebuilds from the winner's result, so neither change is lost.
            remove {
                UpgradeVmLayoutCompletedEventHandler e = this.acm;
                UpgradeVmLayoutCompletedEventHandler x;
                do {
                    x = e;
                    // A multicast value is removed only where its whole list appears as a
                    // contiguous run. From A+B+C, removing B+C leaves A, while removing A+C leaves
                    // A+B+C unchanged.
                    UpgradeVmLayoutCompletedEventHandler y = ((UpgradeVmLayoutCompletedEventHandler)(System.Delegate.Remove(x, value)));
                    e = System.Threading.Interlocked.CompareExchange(ref this.acm, y, x);
                }
                while ((object.ReferenceEquals(e, x) != true));
            }
        }
        
        /// <remarks/>
        public event QueryUnresolvedVmfsVolumeCompletedEventHandler QueryUnresolvedVmfsVolumeCompleted {
            // The do-while form makes at least one attempt. The read of acn before the loop seeds
            // e, so the first x is a real snapshot.
            add {
                QueryUnresolvedVmfsVolumeCompletedEventHandler e = this.acn;
                QueryUnresolvedVmfsVolumeCompletedEventHandler x;
                do {
                    x = e;
                    QueryUnresolvedVmfsVolumeCompletedEventHandler y = ((QueryUnresolvedVmfsVolumeCompletedEventHandler)(System.Delegate.Combine(x, value)));
                    // Code that reads acn sees either the list from before this store or the whole
                    // new list, never a partly built one, because the swap replaces a single
                    // reference.
                    e = System.Threading.Interlocked.CompareExchange(ref this.acn, y, x);
                }
                while ((object.ReferenceEquals(e, x) != true));
            }
            // A null value makes Delegate.Remove return x, so this accessor finishes after one
            // pass without changing acn.
            remove {
                QueryUnresolvedVmfsVolumeCompletedEventHandler e = this.acn;
                QueryUnresolvedVmfsVolumeCompletedEventHandler x;
                do {
                    x = e;
                    QueryUnresolvedVmfsVolumeCompletedEventHandler y = ((QueryUnresolvedVmfsVolumeCompletedEventHandler)(System.Delegate.Remove(x, value)));
                    e = System.Threading.Interlocked.CompareExchange(ref this.acn, y, x);
                }
                while ((object.ReferenceEquals(e, x) != true));
            }
        }
        
        /// <remarks/>
        public event ResolveMultipleUnresolvedVmfsVolumesCompletedEventHandler ResolveMultipleUnresolvedVmfsVolumesCompleted {
            // The order of handlers in aco follows the order in which CompareExchange calls
            // succeed. That order can differ from the order in which threads entered this
            // accessor.
            add {
                ResolveMultipleUnresolvedVmfsVolumesCompletedEventHandler e = this.aco;
                ResolveMultipleUnresolvedVmfsVolumesCompletedEventHandler x;
                do {
                    x = e;
                    ResolveMultipleUnresolvedVmfsVolumesCompletedEventHandler y = ((ResolveMultipleUnresolvedVmfsVolumesCompletedEventHandler)(System.Delegate.Combine(x, value)));
                    // The cast is needed because Combine is typed to return System.Delegate.
                    // Combine throws ArgumentException for delegates of different types, which the
                    // typed parameter and field rule out here.
                    e = System.Threading.Interlocked.CompareExchange(ref this.aco, y, x);
                }
                while ((object.ReferenceEquals(e, x) != true));
            }
            // Matching uses delegate equality, meaning the same target and method. A separately
            // created delegate for the same instance method therefore removes the one added
            // earlier.
            remove {
                ResolveMultipleUnresolvedVmfsVolumesCompletedEventHandler e = this.aco;
                ResolveMultipleUnresolvedVmfsVolumesCompletedEventHandler x;
                do {
                    x = e;
                    ResolveMultipleUnresolvedVmfsVolumesCompletedEventHandler y = ((ResolveMultipleUnresolvedVmfsVolumesCompletedEventHandler)(System.Delegate.Remove(x, value)));
                    e = System.Threading.Interlocked.CompareExchange(ref this.aco, y, x);
                }
                while ((object.ReferenceEquals(e, x) != true));
            }
        }
        
        /// <remarks/>
        public event ResolveMultipleUnresolvedVmfsVolumesEx_TaskCompletedEventHandler ResolveMultipleUnresolvedVmfsVolumesEx_TaskCompleted {
            // acp holds a separate list from aco, so subscribing here does not affect the event
            // above, whose name is similar.
            add {
                ResolveMultipleUnresolvedVmfsVolumesEx_TaskCompletedEventHandler e = this.acp;
                ResolveMultipleUnresolvedVmfsVolumesEx_TaskCompletedEventHandler x;
                do {
                    x = e;
                    ResolveMultipleUnresolvedVmfsVolumesEx_TaskCompletedEventHandler y = ((ResolveMultipleUnresolvedVmfsVolumesEx_TaskCompletedEventHandler)(System.Delegate.Combine(x, value)));
                    // If Combine throws, the exception leaves the accessor before CompareExchange
                    // runs, so acp keeps its previous list.
                    e = System.Threading.Interlocked.CompareExchange(ref this.acp, y, x);
                }
                while ((object.ReferenceEquals(e, x) != true));
            }
            // Takes one occurrence of value out of acp by the same lock-free retry as every other
            // remove accessor in the class.
            remove {
                ResolveMultipleUnresolvedVmfsVolumesEx_TaskCompletedEventHandler e = this.acp;
                ResolveMultipleUnresolvedVmfsVolumesEx_TaskCompletedEventHandler x;
                do {
                    x = e;
                    ResolveMultipleUnresolvedVmfsVolumesEx_TaskCompletedEventHandler y = ((ResolveMultipleUnresolvedVmfsVolumesEx_TaskCompletedEventHandler)(System.Delegate.Remove(x, value)));
                    e = System.Threading.Interlocked.CompareExchange(ref this.acp, y, x);
                }
                while ((object.ReferenceEquals(e, x) != true));
            }
        }
        
        /// <remarks/>
        public event UnmountForceMountedVmfsVolumeCompletedEventHandler UnmountForceMountedVmfsVolumeCompleted {
            // A subscribed handler stays referenced from acq, and so does its target object, until
            // a matching remove takes it out.
            add {
                UnmountForceMountedVmfsVolumeCompletedEventHandler e = this.acq;
                UnmountForceMountedVmfsVolumeCompletedEventHandler x;
                do {
                    x = e;
                    UnmountForceMountedVmfsVolumeCompletedEventHandler y = ((UnmountForceMountedVmfsVolumeCompletedEventHandler)(System.Delegate.Combine(x, value)));
                    // A pass repeats only when another thread changed acq between the snapshot and
                    // this call. Every pass does one Combine and one exchange, so the work per
                    // attempt is bounded.
                    e = System.Threading.Interlocked.CompareExchange(ref this.acq, y, x);
                }
                while ((object.ReferenceEquals(e, x) != true));
            }
            // A handler added with one target object is not matched by the same method bound to a
            // different object. Such a remove leaves acq unchanged.
            remove {
                UnmountForceMountedVmfsVolumeCompletedEventHandler e = this.acq;
                UnmountForceMountedVmfsVolumeCompletedEventHandler x;
                do {
                    x = e;
                    UnmountForceMountedVmfsVolumeCompletedEventHandler y = ((UnmountForceMountedVmfsVolumeCompletedEventHandler)(System.Delegate.Remove(x, value)));
                    e = System.Threading.Interlocked.CompareExchange(ref this.acq, y, x);
                }
                while ((object.ReferenceEquals(e, x) != true));
            }
        }
        
        /// <remarks/>
        public event RescanHbaCompletedEventHandler RescanHbaCompleted {
            // Registers on acr using the shared pattern: snapshot, build a combined copy, and swap
            // it in only if the field has not moved.
            add {
                RescanHbaCompletedEventHandler e = this.acr;
                RescanHbaCompletedEventHandler x;
                do {
                    x = e;
                    RescanHbaCompletedEventHandler y = ((RescanHbaCompletedEventHandler)(System.Delegate.Combine(x, value)));
                    // When value is null, e equals x after this call, so the loop exits at once
                    // and acr still holds the same reference.
                    e = System.Threading.Interlocked.CompareExchange(ref this.acr, y, x);
                }
                while ((object.ReferenceEquals(e, x) != true));
            }
            // Removing from an empty acr passes null as x. Delegate.Remove returns null, the field
            // stays null, and the loop ends after one pass.
            remove {
                RescanHbaCompletedEventHandler e = this.acr;
                RescanHbaCompletedEventHandler x;
                do {
                    x = e;
                    RescanHbaCompletedEventHandler y = ((RescanHbaCompletedEventHandler)(System.Delegate.Remove(x, value)));
                    e = System.Threading.Interlocked.CompareExchange(ref this.acr, y, x);
                }
                while ((object.ReferenceEquals(e, x) != true));
            }
        }
        
        /// <remarks/>
        public event RescanAllHbaCompletedEventHandler RescanAllHbaCompleted {
            // Appends value to acs. Handlers that are already stored keep their positions, and
            // value goes to the end of the list.
            add {
                RescanAllHbaCompletedEventHandler e = this.acs;
                RescanAllHbaCompletedEventHandler x;
                do {
                    x = e;
                    RescanAllHbaCompletedEventHandler y = ((RescanAllHbaCompletedEventHandler)(System.Delegate.Combine(x, value)));
                    // Trace with acs = null: Combine(null, H) is H, CompareExchange finds null
                    // equal to x and stores H, then returns null. That makes e equal x, so the
                    // loop stops.
                    e = System.Threading.Interlocked.CompareExchange(ref this.acs, y, x);
                }
                while ((object.ReferenceEquals(e, x) != true));
            }
            // A removal that finds nothing to remove still publishes the same reference back to
            // acs, so concurrent readers see no change.
            remove {
                RescanAllHbaCompletedEventHandler e = this.acs;
                RescanAllHbaCompletedEventHandler x;
                do {
                    x = e;
                    RescanAllHbaCompletedEventHandler y = ((RescanAllHbaCompletedEventHandler)(System.Delegate.Remove(x, value)));
                    e = System.Threading.Interlocked.CompareExchange(ref this.acs, y, x);
                }
                while ((object.ReferenceEquals(e, x) != true));
            }
        }
        
        /// <remarks/>
        public event UpdateSoftwareInternetScsiEnabledCompletedEventHandler UpdateSoftwareInternetScsiEnabledCompleted {
            // Uses act for its list. The per-event fields let subscriptions on different events
            // proceed at the same time without retrying each other.
            add {
                UpdateSoftwareInternetScsiEnabledCompletedEventHandler e = this.act;
                UpdateSoftwareInternetScsiEnabledCompletedEventHandler x;
                do {
                    x = e;
                    UpdateSoftwareInternetScsiEnabledCompletedEventHandler y = ((UpdateSoftwareInternetScsiEnabledCompletedEventHandler)(System.Delegate.Combine(x, value)));
                    // Stores the combined list only if act still holds x. Otherwise e becomes the
                    // competing value and the next pass combines onto it.
                    e = System.Threading.Interlocked.CompareExchange(ref this.act, y, x);
                }
                while ((object.ReferenceEquals(e, x) != true));
            }
            // Handles unsubscribing from act with the same compare-and-swap loop as add.
            remove {
                UpdateSoftwareInternetScsiEnabledCompletedEventHandler e = this.act;
                UpdateSoftwareInternetScsiEnabledCompletedEventHandler x;
                do {
                    x = e;
                    UpdateSoftwareInternetScsiEnabledCompletedEventHandler y = ((UpdateSoftwareInternetScsiEnabledCompletedEventHandler)(System.Delegate.Remove(x, value)));
                    e = System.Threading.Interlocked.CompareExchange(ref this.act, y, x);
                }
                while ((object.ReferenceEquals(e, x) != true));
            }
        }
        
        /// <remarks/>
        public event UpdateInternetScsiDiscoveryPropertiesCompletedEventHandler UpdateInternetScsiDiscoveryPropertiesCompleted {
            // Adds to acu with the same snapshot-and-swap loop. A duplicate of an already stored
            // handler is appended rather than ignored.
            add {
                UpdateInternetScsiDiscoveryPropertiesCompletedEventHandler e = this.acu;
                UpdateInternetScsiDiscoveryPropertiesCompletedEventHandler x;
                do {
                    x = e;
                    UpdateInternetScsiDiscoveryPropertiesCompletedEventHandler y = ((UpdateInternetScsiDiscoveryPropertiesCompletedEventHandler)(System.Delegate.Combine(x, value)));
                    // The loop condition tests reference identity of e and x, which is the same
                    // identity test CompareExchange applies to decide whether to store.
                    e = System.Threading.Interlocked.CompareExchange(ref this.acu, y, x);
                }
                while ((object.ReferenceEquals(e, x) != true));
            }
            // The last matching occurrence is removed. With acu = A+B+A and A removed, the first A
            // and B stay in order.
            remove {
                UpdateInternetScsiDiscoveryPropertiesCompletedEventHandler e = this.acu;
                UpdateInternetScsiDiscoveryPropertiesCompletedEventHandler x;
                do {
                    x = e;
                    UpdateInternetScsiDiscoveryPropertiesCompletedEventHandler y = ((UpdateInternetScsiDiscoveryPropertiesCompletedEventHandler)(System.Delegate.Remove(x, value)));
                    e = System.Threading.Interlocked.CompareExchange(ref this.acu, y, x);
                }
                while ((object.ReferenceEquals(e, x) != true));
            }
        }
        
        /// <remarks/>
        public event UpdateInternetScsiAuthenticationPropertiesCompletedEventHandler UpdateInternetScsiAuthenticationPropertiesCompleted {
            // Subscribes to the authentication-properties event by swapping a rebuilt delegate
            // into acv.
            add {
                UpdateInternetScsiAuthenticationPropertiesCompletedEventHandler e = this.acv;
                UpdateInternetScsiAuthenticationPropertiesCompletedEventHandler x;
                do {
                    x = e;
                    UpdateInternetScsiAuthenticationPropertiesCompletedEventHandler y = ((UpdateInternetScsiAuthenticationPropertiesCompletedEventHandler)(System.Delegate.Combine(x, value)));
                    // Under contention this call may fail several times. Each failure hands back
                    // the newer list, so the next pass needs no extra read of acv.
                    e = System.Threading.Interlocked.CompareExchange(ref this.acv, y, x);
                }
                while ((object.ReferenceEquals(e, x) != true));
            }
            // Unsubscribes from acv. A list reduced to no handlers becomes null rather than an
            // empty delegate.
            remove {
                UpdateInternetScsiAuthenticationPropertiesCompletedEventHandler e = this.acv;
                UpdateInternetScsiAuthenticationPropertiesCompletedEventHandler x;
                do {
                    x = e;
                    UpdateInternetScsiAuthenticationPropertiesCompletedEventHandler y = ((UpdateInternetScsiAuthenticationPropertiesCompletedEventHandler)(System.Delegate.Remove(x, value)));
                    e = System.Threading.Interlocked.CompareExchange(ref this.acv, y, x);
                }
                while ((object.ReferenceEquals(e, x) != true));
            }
        }
        
        /// <remarks/>
        public event UpdateInternetScsiDigestPropertiesCompletedEventHandler UpdateInternetScsiDigestPropertiesCompleted {
            // Adds value to acw and retries until its exchange succeeds against an unchanged
            // snapshot.
            add {
                UpdateInternetScsiDigestPropertiesCompletedEventHandler e = this.acw;
                UpdateInternetScsiDigestPropertiesCompletedEventHandler x;
                do {
                    x = e;
                    UpdateInternetScsiDigestPropertiesCompletedEventHandler y = ((UpdateInternetScsiDigestPropertiesCompletedEventHandler)(System.Delegate.Combine(x, value)));
                    e = System.Threading.Interlocked.CompareExchange(ref this.acw, y, x);
                }
                while ((object.ReferenceEquals(e, x) != true));
            }
            // Removes from acw. If another thread removes the same handler first, this pass
            // retries on the shorter list, finds no match, and leaves it as it is.
            remove {
                UpdateInternetScsiDigestPropertiesCompletedEventHandler e = this.acw;
                UpdateInternetScsiDigestPropertiesCompletedEventHandler x;
                do {
                    x = e;
                    UpdateInternetScsiDigestPropertiesCompletedEventHandler y = ((UpdateInternetScsiDigestPropertiesCompletedEventHandler)(System.Delegate.Remove(x, value)));
                    e = System.Threading.Interlocked.CompareExchange(ref this.acw, y, x);
                }
                while ((object.ReferenceEquals(e, x) != true));
            }
        }
        
        /// <remarks/>
        public event UpdateInternetScsiAdvancedOptionsCompletedEventHandler UpdateInternetScsiAdvancedOptionsCompleted {
            // Maintains acx with the same lock-free add. Ordering among concurrent adders follows
            // which exchange lands first.
            add {
                UpdateInternetScsiAdvancedOptionsCompletedEventHandler e = this.acx;
                UpdateInternetScsiAdvancedOptionsCompletedEventHandler x;
                do {
                    x = e;
                    UpdateInternetScsiAdvancedOptionsCompletedEventHandler y = ((UpdateInternetScsiAdvancedOptionsCompletedEventHandler)(System.Delegate.Combine(x, value)));
                    e = System.Threading.Interlocked.CompareExchange(ref this.acx, y, x);
                }
                while ((object.ReferenceEquals(e, x) != true));
            }
            // Same remove loop on acx. Two removes of a singly added handler leave null after the
            // first and do nothing on the second.
            remove {
                UpdateInternetScsiAdvancedOptionsCompletedEventHandler e = this.acx;
                UpdateInternetScsiAdvancedOptionsCompletedEventHandler x;
                do {
                    x = e;
                    UpdateInternetScsiAdvancedOptionsCompletedEventHandler y = ((UpdateInternetScsiAdvancedOptionsCompletedEventHandler)(System.Delegate.Remove(x, value)));
                    e = System.Threading.Interlocked.CompareExchange(ref this.acx, y, x);
                }
                while ((object.ReferenceEquals(e, x) != true));
            }
        }
        
        /// <remarks/>
        public event UpdateInternetScsiIPPropertiesCompletedEventHandler UpdateInternetScsiIPPropertiesCompleted {
            // Appends to acy. The earlier list object is not modified, so code still holding it
            // keeps its original handlers.
            add {
                UpdateInternetScsiIPPropertiesCompletedEventHandler e = this.acy;
                UpdateInternetScsiIPPropertiesCompletedEventHandler x;
                do {
                    x = e;
                    UpdateInternetScsiIPPropertiesCompletedEventHandler y = ((UpdateInternetScsiIPPropertiesCompletedEventHandler)(System.Delegate.Combine(x, value)));
                    e = System.Threading.Interlocked.CompareExchange(ref this.acy, y, x);
                }
                while ((object.ReferenceEquals(e, x) != true));
            }
            // Removes value from acy, retrying whenever another thread has swapped in a different
            // list since the snapshot.
            remove {
                UpdateInternetScsiIPPropertiesCompletedEventHandler e = this.acy;
                UpdateInternetScsiIPPropertiesCompletedEventHandler x;
                do {
                    x = e;
                    UpdateInternetScsiIPPropertiesCompletedEventHandler y = ((UpdateInternetScsiIPPropertiesCompletedEventHandler)(System.Delegate.Remove(x, value)));
                    e = System.Threading.Interlocked.CompareExchange(ref this.acy, y, x);
                }
                while ((object.ReferenceEquals(e, x) != true));
            }
        }
        
        /// <remarks/>
        public event UpdateInternetScsiNameCompletedEventHandler UpdateInternetScsiNameCompleted {
            // Builds and publishes a new combined delegate for acz on every successful add.
            add {
                UpdateInternetScsiNameCompletedEventHandler e = this.acz;
                UpdateInternetScsiNameCompletedEventHandler x;
                do {
                    x = e;
                    UpdateInternetScsiNameCompletedEventHandler y = ((UpdateInternetScsiNameCompletedEventHandler)(System.Delegate.Combine(x, value)));
                    e = System.Threading.Interlocked.CompareExchange(ref this.acz, y, x);
                }
                while ((object.ReferenceEquals(e, x) != true));
            }
            // Drops the last occurrence of value from acz, or stores the same list back if value
            // is absent.
            remove {
                UpdateInternetScsiNameCompletedEventHandler e = this.acz;
                UpdateInternetScsiNameCompletedEventHandler x;
                do {
                    x = e;
                    UpdateInternetScsiNameCompletedEventHandler y = ((UpdateInternetScsiNameCompletedEventHandler)(System.Delegate.Remove(x, value)));
                    e = System.Threading.Interlocked.CompareExchange(ref this.acz, y, x);
                }
                while ((object.ReferenceEquals(e, x) != true));
            }
        }
        
        /// <remarks/>
        public event UpdateInternetScsiAliasCompletedEventHandler UpdateInternetScsiAliasCompleted {
            // The ada field holds this event's handlers and goes through the same compare-and-swap
            // add.
            add {
                UpdateInternetScsiAliasCompletedEventHandler e = this.ada;
                UpdateInternetScsiAliasCompletedEventHandler x;
                do {
                    x = e;
                    UpdateInternetScsiAliasCompletedEventHandler y = ((UpdateInternetScsiAliasCompletedEventHandler)(System.Delegate.Combine(x, value)));
                    e = System.Threading.Interlocked.CompareExchange(ref this.ada, y, x);
                }
                while ((object.ReferenceEquals(e, x) != true));
            }
            // Remove for ada. A removal that races with an add still ends with the added handler
            // present, because the losing pass rebuilds from the winner's list.
            remove {
                UpdateInternetScsiAliasCompletedEventHandler e = this.ada;
                UpdateInternetScsiAliasCompletedEventHandler x;
                do {
                    x = e;
                    UpdateInternetScsiAliasCompletedEventHandler y = ((UpdateInternetScsiAliasCompletedEventHandler)(System.Delegate.Remove(x, value)));
                    e = System.Threading.Interlocked.CompareExchange(ref this.ada, y, x);
                }
                while ((object.ReferenceEquals(e, x) != true));
            }
        }
        
        /// <remarks/>
        public event AddInternetScsiSendTargetsCompletedEventHandler AddInternetScsiSendTargetsCompleted {
            // Adds to adb. Passing null as value has no effect and finishes in one pass.
            add {
                AddInternetScsiSendTargetsCompletedEventHandler e = this.adb;
                AddInternetScsiSendTargetsCompletedEventHandler x;
                do {
                    x = e;
                    AddInternetScsiSendTargetsCompletedEventHandler y = ((AddInternetScsiSendTargetsCompletedEventHandler)(System.Delegate.Combine(x, value)));
                    e = System.Threading.Interlocked.CompareExchange(ref this.adb, y, x);
                }
                while ((object.ReferenceEquals(e, x) != true));
            }
            // Unsubscribes from adb through Delegate.Remove and the retrying exchange.
            remove {
                AddInternetScsiSendTargetsCompletedEventHandler e = this.adb;
                AddInternetScsiSendTargetsCompletedEventHandler x;
                do {
                    x = e;
                    AddInternetScsiSendTargetsCompletedEventHandler y = ((AddInternetScsiSendTargetsCompletedEventHandler)(System.Delegate.Remove(x, value)));
                    e = System.Threading.Interlocked.CompareExchange(ref this.adb, y, x);
                }
                while ((object.ReferenceEquals(e, x) != true));
            }
        }
        
        /// <remarks/>
        public event RemoveInternetScsiSendTargetsCompletedEventHandler RemoveInternetScsiSendTargetsCompleted {
            // Subscribes on adc by the same loop. A handler registered several times appears
            // several times in the list.
            add {
                RemoveInternetScsiSendTargetsCompletedEventHandler e = this.adc;
                RemoveInternetScsiSendTargetsCompletedEventHandler x;
                do {
                    x = e;
                    RemoveInternetScsiSendTargetsCompletedEventHandler y = ((RemoveInternetScsiSendTargetsCompletedEventHandler)(System.Delegate.Combine(x, value)));
                    e = System.Threading.Interlocked.CompareExchange(ref this.adc, y, x);
                }
                while ((object.ReferenceEquals(e, x) != true));
            }
            // Takes one instance of value out of adc per call.
            remove {
                RemoveInternetScsiSendTargetsCompletedEventHandler e = this.adc;
                RemoveInternetScsiSendTargetsCompletedEventHandler x;
                do {
                    x = e;
                    RemoveInternetScsiSendTargetsCompletedEventHandler y = ((RemoveInternetScsiSendTargetsCompletedEventHandler)(System.Delegate.Remove(x, value)));
                    e = System.Threading.Interlocked.CompareExchange(ref this.adc, y, x);
                }
                while ((object.ReferenceEquals(e, x) != true));
            }
        }
        
        /// <remarks/>
        public event AddInternetScsiStaticTargetsCompletedEventHandler AddInternetScsiStaticTargetsCompleted {
            // Adds to ade, appending value after any existing handlers.
            add {
                AddInternetScsiStaticTargetsCompletedEventHandler e = this.ade;
                AddInternetScsiStaticTargetsCompletedEventHandler x;
                do {
                    x = e;
                    AddInternetScsiStaticTargetsCompletedEventHandler y = ((AddInternetScsiStaticTargetsCompletedEventHandler)(System.Delegate.Combine(x, value)));
                    e = System.Threading.Interlocked.CompareExchange(ref this.ade, y, x);
                }
                while ((object.ReferenceEquals(e, x) != true));
            }
            // Removes from ade. When the last handler goes, the field returns to null.
            remove {
                AddInternetScsiStaticTargetsCompletedEventHandler e = this.ade;
                AddInternetScsiStaticTargetsCompletedEventHandler x;
                do {
                    x = e;
                    AddInternetScsiStaticTargetsCompletedEventHandler y = ((AddInternetScsiStaticTargetsCompletedEventHandler)(System.Delegate.Remove(x, value)));
                    e = System.Threading.Interlocked.CompareExchange(ref this.ade, y, x);
                }
                while ((object.ReferenceEquals(e, x) != true));
            }
        }
        
        /// <remarks/>
        public event RemoveInternetScsiStaticTargetsCompletedEventHandler RemoveInternetScsiStaticTargetsCompleted {
            // Combines value into adf and retries until the exchange sees the snapshot it was
            // built from.
            add {
                RemoveInternetScsiStaticTargetsCompletedEventHandler e = this.adf;
                RemoveInternetScsiStaticTargetsCompletedEventHandler x;
                do {
                    x = e;
                    RemoveInternetScsiStaticTargetsCompletedEventHandler y = ((RemoveInternetScsiStaticTargetsCompletedEventHandler)(System.Delegate.Combine(x, value)));
                    e = System.Threading.Interlocked.CompareExchange(ref this.adf, y, x);
                }
                while ((object.ReferenceEquals(e, x) != true));
            }
            // Removes value from adf with the same retry. An absent handler leaves the list as it
            // was.
            remove {
                RemoveInternetScsiStaticTargetsCompletedEventHandler e = this.adf;
                RemoveInternetScsiStaticTargetsCompletedEventHandler x;
                do {
                    x = e;
                    RemoveInternetScsiStaticTargetsCompletedEventHandler y = ((RemoveInternetScsiStaticTargetsCompletedEventHandler)(System.Delegate.Remove(x, value)));
                    e = System.Threading.Interlocked.CompareExchange(ref this.adf, y, x);
                }
                while ((object.ReferenceEquals(e, x) != true));
            }
        }
        
        /// <remarks/>
        public event EnableMultipathPathCompletedEventHandler EnableMultipathPathCompleted {
            // Subscribes on adg. Competing adds are all kept, because each loser rebuilds from the
            // newer list.
            add {
                EnableMultipathPathCompletedEventHandler e = this.adg;
                EnableMultipathPathCompletedEventHandler x;
                do {
                    x = e;
                    EnableMultipathPathCompletedEventHandler y = ((EnableMultipathPathCompletedEventHandler)(System.Delegate.Combine(x, value)));
                    e = System.Threading.Interlocked.CompareExchange(ref this.adg, y, x);
                }
                while ((object.ReferenceEquals(e, x) != true));
            }
            // Unsubscribes from adg by removing the last matching occurrence.
            remove {
                EnableMultipathPathCompletedEventHandler e = this.adg;
                EnableMultipathPathCompletedEventHandler x;
                do {
                    x = e;
                    EnableMultipathPathCompletedEventHandler y = ((EnableMultipathPathCompletedEventHandler)(System.Delegate.Remove(x, value)));
                    e = System.Threading.Interlocked.CompareExchange(ref this.adg, y, x);
                }
                while ((object.ReferenceEquals(e, x) != true));
            }
        }
        
        /// <remarks/>
        public event DisableMultipathPathCompletedEventHandler DisableMultipathPathCompleted {
            // Adds to adh with the lock-free snapshot-and-swap loop used throughout the class.
            add {
                DisableMultipathPathCompletedEventHandler e = this.adh;
                DisableMultipathPathCompletedEventHandler x;
                do {
                    x = e;
                    DisableMultipathPathCompletedEventHandler y = ((DisableMultipathPathCompletedEventHandler)(System.Delegate.Combine(x, value)));
                    e = System.Threading.Interlocked.CompareExchange(ref this.adh, y, x);
                }
                while ((object.ReferenceEquals(e, x) != true));
            }
            // Removes from adh. Removing from null keeps null and ends after one pass.
            remove {
                DisableMultipathPathCompletedEventHandler e = this.adh;
                DisableMultipathPathCompletedEventHandler x;
                do {
                    x = e;
                    DisableMultipathPathCompletedEventHandler y = ((DisableMultipathPathCompletedEventHandler)(System.Delegate.Remove(x, value)));
                    e = System.Threading.Interlocked.CompareExchange(ref this.adh, y, x);
                }
                while ((object.ReferenceEquals(e, x) != true));
            }
        }
        
        /// <remarks/>
        public event SetMultipathLunPolicyCompletedEventHandler SetMultipathLunPolicyCompleted {
            // Appends to adi, the field for the last event here, using the same pattern and rules
            // as every other add accessor.
            add {
                SetMultipathLunPolicyCompletedEventHandler e = this.adi;
                SetMultipathLunPolicyCompletedEventHandler x;
                do {
                    x = e;
                    SetMultipathLunPolicyCompletedEventHandler y = ((SetMultipathLunPolicyCompletedEventHandler)(System.Delegate.Combine(x, value)));
                    e = System.Threading.Interlocked.CompareExchange(ref this.adi, y, x);
                }
                while ((object.ReferenceEquals(e, x) != true));
            }
            // Removes value from adi. The rules match every remove above: last occurrence only,
            // null when the list empties, unchanged when there is no match.
            remove {
                SetMultipathLunPolicyCompletedEventHandler e = this.adi;
                SetMultipathLunPolicyCompletedEventHandler x;
                do {
                    x = e;
                    SetMultipathLunPolicyCompletedEventHandler y = ((SetMultipathLunPolicyCompletedEventHandler)(System.Delegate.Remove(x, value)));
                    e = System.Threading.Interlocked.CompareExchange(ref this.adi, y, x);
                }
                while ((object.ReferenceEquals(e, x) != true));
            }
        }
    }
}

#pragma warning restore 1591
