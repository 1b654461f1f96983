/*
 * Gives the SOAP client class a set of completion events for its iSCSI target, LUN,
 * initiator-group, home-object and object policy, identity and information operations, each stored
 * in its own delegate field. All 23 events share the same hand-written add and remove accessors.
 * Each accessor reads the field, builds a new delegate with the handler combined in or removed,
 * and publishes it with Interlocked.CompareExchange, retrying until no other thread changed the
 * field in between. Subscriptions from several threads at once therefore need no lock and lose no
 * handler. The accessors only update the handler lists; raising the events happens elsewhere.
 */
namespace VsanHealthProxyService {
    public partial class VsanhealthService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event VsanVitEditIscsiLUNCompletedEventHandler VsanVitEditIscsiLUNCompleted {
            // Subscribing is a lock-free read-modify-write: the new invocation list is computed
            // from a snapshot, and it is stored only if the field still holds that same snapshot.
            add {
                // The snapshot is null while nobody has subscribed, and Delegate.Combine treats
                // null as an empty list, so the first add simply stores value.
                VsanVitEditIscsiLUNCompletedEventHandler current = aa, previous;
                // The loop repeats until the returned value is the snapshot itself. The casts to
                // object in the condition make this a reference check, because the delegate ==
                // operator compares invocation lists by content and could end the loop on an
                // equal-looking but different instance.
                do {
                    previous = current;
                    // CompareExchange writes only if aa still references previous, and it returns
                    // what aa held before the call. Race example: aa holds A, and two threads add
                    // B and C after both read A. The first stores A+B, gets A back and stops. The
                    // second finds A+B, writes nothing, gets A+B back, loops and stores A+B+C.
                    current = System.Threading.Interlocked.CompareExchange(ref aa, (VsanVitEditIscsiLUNCompletedEventHandler)System.Delegate.Combine(previous, value), previous);
                } while ((object)current != (object)previous);
            }
            // Unsubscribing uses the same retry pattern, with Delegate.Remove in place of Combine.
            remove {
                VsanVitEditIscsiLUNCompletedEventHandler current = aa, previous;
                do {
                    previous = current;
                    // Delegate.Remove drops the last occurrence of value. If value is not
                    // subscribed it returns previous unchanged, which ends the loop at once.
                    // Removing the only handler yields null, which returns the field to its empty
                    // state.
                    current = System.Threading.Interlocked.CompareExchange(ref aa, (VsanVitEditIscsiLUNCompletedEventHandler)System.Delegate.Remove(previous, value), previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event VsanVitGetIscsiLUNCompletedEventHandler VsanVitGetIscsiLUNCompleted {
            // Combined delegates are new immutable instances, so a thread reading ab during a
            // subscribe sees the whole old list or the whole new one, never a partial list.
            add {
                VsanVitGetIscsiLUNCompletedEventHandler current = ab, previous;
                do {
                    previous = current;
                    // The cast is needed because Delegate.Combine returns System.Delegate, while
                    // the field and the generic CompareExchange use the specific handler type.
                    current = System.Threading.Interlocked.CompareExchange(ref ab, (VsanVitGetIscsiLUNCompletedEventHandler)System.Delegate.Combine(previous, value), previous);
                } while ((object)current != (object)previous);
            }
            remove {
                VsanVitGetIscsiLUNCompletedEventHandler current = ab, previous;
                do {
                    previous = current;
                    // Adding the same handler twice puts it in the list twice, so it runs twice;
                    // one removal here takes out only the later copy.
                    current = System.Threading.Interlocked.CompareExchange(ref ab, (VsanVitGetIscsiLUNCompletedEventHandler)System.Delegate.Remove(previous, value), previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event VsanVitEditIscsiTargetCompletedEventHandler VsanVitEditIscsiTargetCompleted {
            add {
                VsanVitEditIscsiTargetCompletedEventHandler current = ac, previous;
                do {
                    previous = current;
                    // Combine(previous, null) returns previous itself, so subscribing null
                    // succeeds on the first pass and leaves ac as it was.
                    current = System.Threading.Interlocked.CompareExchange(ref ac, (VsanVitEditIscsiTargetCompletedEventHandler)System.Delegate.Combine(previous, value), previous);
                } while ((object)current != (object)previous);
            }
            remove {
                VsanVitEditIscsiTargetCompletedEventHandler current = ac, previous;
                do {
                    previous = current;
                    // Delegate.Remove(null, value) returns null, so unsubscribing before any add
                    // leaves ac null and exits on the first pass.
                    current = System.Threading.Interlocked.CompareExchange(ref ac, (VsanVitEditIscsiTargetCompletedEventHandler)System.Delegate.Remove(previous, value), previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event VsanVitAddIscsiInitiatorsToGroupCompletedEventHandler VsanVitAddIscsiInitiatorsToGroupCompleted {
            add {
                VsanVitAddIscsiInitiatorsToGroupCompletedEventHandler current = ad, previous;
                // The loop body runs at least once; with no contention a single CompareExchange
                // succeeds and the loop ends immediately.
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref ad, (VsanVitAddIscsiInitiatorsToGroupCompletedEventHandler)System.Delegate.Combine(previous, value), previous);
                } while ((object)current != (object)previous);
            }
            remove {
                VsanVitAddIscsiInitiatorsToGroupCompletedEventHandler current = ad, previous;
                do {
                    previous = current;
                    // If another thread adds or removes between the read and this exchange, the
                    // exchange fails and the removal is recomputed from the fresh list, so the
                    // other thread's change is kept.
                    current = System.Threading.Interlocked.CompareExchange(ref ad, (VsanVitAddIscsiInitiatorsToGroupCompletedEventHandler)System.Delegate.Remove(previous, value), previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event VsanVitAddIscsiInitiatorsToTargetCompletedEventHandler VsanVitAddIscsiInitiatorsToTargetCompleted {
            add {
                // Only the local copy is edited; ae itself is written solely through
                // CompareExchange, which keeps concurrent updates from overwriting one another.
                VsanVitAddIscsiInitiatorsToTargetCompletedEventHandler current = ae, previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref ae, (VsanVitAddIscsiInitiatorsToTargetCompletedEventHandler)System.Delegate.Combine(previous, value), previous);
                } while ((object)current != (object)previous);
            }
            remove {
                VsanVitAddIscsiInitiatorsToTargetCompletedEventHandler current = ae, previous;
                do {
                    previous = current;
                    // Worked removal: ae holds A+B+A and value is A. Remove takes the last A, so
                    // A+B is stored.
                    current = System.Threading.Interlocked.CompareExchange(ref ae, (VsanVitAddIscsiInitiatorsToTargetCompletedEventHandler)System.Delegate.Remove(previous, value), previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event VsanVitQueryIscsiTargetServiceVersionCompletedEventHandler VsanVitQueryIscsiTargetServiceVersionCompleted {
            // The version-query event uses the identical accessor pair, so a change to the pattern
            // has to be repeated across all 23 events in this class.
            add {
                VsanVitQueryIscsiTargetServiceVersionCompletedEventHandler current = af, previous;
                do {
                    previous = current;
                    // A multicast value is appended as a whole in its own order: previous A and
                    // value B+C give A+B+C.
                    current = System.Threading.Interlocked.CompareExchange(ref af, (VsanVitQueryIscsiTargetServiceVersionCompletedEventHandler)System.Delegate.Combine(previous, value), previous);
                } while ((object)current != (object)previous);
            }
            remove {
                VsanVitQueryIscsiTargetServiceVersionCompletedEventHandler current = af, previous;
                do {
                    previous = current;
                    // If every attempt races, the loop spins again, but each failed exchange means
                    // some other thread's update succeeded, so progress is made overall.
                    current = System.Threading.Interlocked.CompareExchange(ref af, (VsanVitQueryIscsiTargetServiceVersionCompletedEventHandler)System.Delegate.Remove(previous, value), previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event VsanVitAddIscsiTargetToGroupCompletedEventHandler VsanVitAddIscsiTargetToGroupCompleted {
            add {
                VsanVitAddIscsiTargetToGroupCompletedEventHandler current = ag, previous;
                do {
                    previous = current;
                    // Handlers run in the order they were added when the combined delegate is
                    // invoked, so the order of subscription decides the order of the callbacks.
                    current = System.Threading.Interlocked.CompareExchange(ref ag, (VsanVitAddIscsiTargetToGroupCompletedEventHandler)System.Delegate.Combine(previous, value), previous);
                } while ((object)current != (object)previous);
            }
            remove {
                VsanVitAddIscsiTargetToGroupCompletedEventHandler current = ag, previous;
                do {
                    previous = current;
                    // A multicast value is removed only if its exact sequence appears
                    // contiguously: removing B+C from A+B+C leaves A, but removing C+B leaves the
                    // list unchanged.
                    current = System.Threading.Interlocked.CompareExchange(ref ag, (VsanVitAddIscsiTargetToGroupCompletedEventHandler)System.Delegate.Remove(previous, value), previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event VsanVitRemoveIscsiTargetFromGroupCompletedEventHandler VsanVitRemoveIscsiTargetFromGroupCompleted {
            add {
                // previous is reset from current at the top of every pass, so a failed exchange
                // retries against what ah actually held.
                VsanVitRemoveIscsiTargetFromGroupCompletedEventHandler current = ah, previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref ah, (VsanVitRemoveIscsiTargetFromGroupCompletedEventHandler)System.Delegate.Combine(previous, value), previous);
                } while ((object)current != (object)previous);
            }
            remove {
                VsanVitRemoveIscsiTargetFromGroupCompletedEventHandler current = ah, previous;
                do {
                    previous = current;
                    // Removal compares handlers by target and method, so a new delegate for the
                    // same instance method removes an earlier subscription.
                    current = System.Threading.Interlocked.CompareExchange(ref ah, (VsanVitRemoveIscsiTargetFromGroupCompletedEventHandler)System.Delegate.Remove(previous, value), previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event VsanVitGetIscsiLUNsCompletedEventHandler VsanVitGetIscsiLUNsCompleted {
            add {
                VsanVitGetIscsiLUNsCompletedEventHandler current = ai, previous;
                do {
                    previous = current;
                    // The combine happens before the exchange, so under contention a new list may
                    // be built and discarded several times; only the last one built is published.
                    current = System.Threading.Interlocked.CompareExchange(ref ai, (VsanVitGetIscsiLUNsCompletedEventHandler)System.Delegate.Combine(previous, value), previous);
                } while ((object)current != (object)previous);
            }
            remove {
                VsanVitGetIscsiLUNsCompletedEventHandler current = ai, previous;
                do {
                    previous = current;
                    // The returned value, not a fresh read of ai, seeds the next pass, so no extra
                    // read can slip in between attempts.
                    current = System.Threading.Interlocked.CompareExchange(ref ai, (VsanVitGetIscsiLUNsCompletedEventHandler)System.Delegate.Remove(previous, value), previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event VsanVitRemoveIscsiLUNCompletedEventHandler VsanVitRemoveIscsiLUNCompleted {
            add {
                VsanVitRemoveIscsiLUNCompletedEventHandler current = aj, previous;
                do {
                    previous = current;
                    // Subscribing to the LUN-removal completion follows the same snapshot, combine
                    // and exchange steps; aj is never locked.
                    current = System.Threading.Interlocked.CompareExchange(ref aj, (VsanVitRemoveIscsiLUNCompletedEventHandler)System.Delegate.Combine(previous, value), previous);
                } while ((object)current != (object)previous);
            }
            remove {
                VsanVitRemoveIscsiLUNCompletedEventHandler current = aj, previous;
                do {
                    previous = current;
                    // Unsubscribing a handler that was never added costs one pass: Remove returns
                    // previous, the exchange writes the same reference back, and the loop ends.
                    current = System.Threading.Interlocked.CompareExchange(ref aj, (VsanVitRemoveIscsiLUNCompletedEventHandler)System.Delegate.Remove(previous, value), previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event VsanVitGetIscsiInitiatorGroupCompletedEventHandler VsanVitGetIscsiInitiatorGroupCompleted {
            add {
                VsanVitGetIscsiInitiatorGroupCompletedEventHandler current = ak, previous;
                do {
                    previous = current;
                    // Like the other add accessors, this one returns only after ak holds a list
                    // that contains value.
                    current = System.Threading.Interlocked.CompareExchange(ref ak, (VsanVitGetIscsiInitiatorGroupCompletedEventHandler)System.Delegate.Combine(previous, value), previous);
                } while ((object)current != (object)previous);
            }
            remove {
                VsanVitGetIscsiInitiatorGroupCompletedEventHandler current = ak, previous;
                do {
                    previous = current;
                    // Once this loop ends, a later read of ak no longer includes the removed
                    // occurrence of value.
                    current = System.Threading.Interlocked.CompareExchange(ref ak, (VsanVitGetIscsiInitiatorGroupCompletedEventHandler)System.Delegate.Remove(previous, value), previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event VsanVitRemoveIscsiInitiatorGroupCompletedEventHandler VsanVitRemoveIscsiInitiatorGroupCompleted {
            add {
                VsanVitRemoveIscsiInitiatorGroupCompletedEventHandler current = al, previous;
                do {
                    previous = current;
                    // Concurrent add and remove on al are ordered by whichever exchange lands
                    // first; the other recomputes from that result.
                    current = System.Threading.Interlocked.CompareExchange(ref al, (VsanVitRemoveIscsiInitiatorGroupCompletedEventHandler)System.Delegate.Combine(previous, value), previous);
                } while ((object)current != (object)previous);
            }
            remove {
                VsanVitRemoveIscsiInitiatorGroupCompletedEventHandler current = al, previous;
                do {
                    previous = current;
                    // Removing from an empty al gives null, and because previous is also null the
                    // reference check passes and the loop stops.
                    current = System.Threading.Interlocked.CompareExchange(ref al, (VsanVitRemoveIscsiInitiatorGroupCompletedEventHandler)System.Delegate.Remove(previous, value), previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event VsanVitGetHomeObjectCompletedEventHandler VsanVitGetHomeObjectCompleted {
            add {
                VsanVitGetHomeObjectCompletedEventHandler current = am, previous;
                do {
                    previous = current;
                    // The home-object event keeps its handlers in am through the same retrying
                    // exchange.
                    current = System.Threading.Interlocked.CompareExchange(ref am, (VsanVitGetHomeObjectCompletedEventHandler)System.Delegate.Combine(previous, value), previous);
                } while ((object)current != (object)previous);
            }
            remove {
                VsanVitGetHomeObjectCompletedEventHandler current = am, previous;
                do {
                    previous = current;
                    // A removal computed on an outdated snapshot of am is never stored; the
                    // mismatch sends it round again.
                    current = System.Threading.Interlocked.CompareExchange(ref am, (VsanVitGetHomeObjectCompletedEventHandler)System.Delegate.Remove(previous, value), previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event VsanVitGetIscsiTargetCompletedEventHandler VsanVitGetIscsiTargetCompleted {
            add {
                VsanVitGetIscsiTargetCompletedEventHandler current = an, previous;
                do {
                    previous = current;
                    // Combine with two nulls yields null, so subscribing null to an empty an
                    // leaves it null.
                    current = System.Threading.Interlocked.CompareExchange(ref an, (VsanVitGetIscsiTargetCompletedEventHandler)System.Delegate.Combine(previous, value), previous);
                } while ((object)current != (object)previous);
            }
            remove {
                VsanVitGetIscsiTargetCompletedEventHandler current = an, previous;
                do {
                    previous = current;
                    // After the last handler is removed, an becomes null, so whatever raises this
                    // event has to treat null as no subscribers.
                    current = System.Threading.Interlocked.CompareExchange(ref an, (VsanVitGetIscsiTargetCompletedEventHandler)System.Delegate.Remove(previous, value), previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event VsanVitRemoveIscsiTargetCompletedEventHandler VsanVitRemoveIscsiTargetCompleted {
            add {
                VsanVitRemoveIscsiTargetCompletedEventHandler current = ao, previous;
                do {
                    previous = current;
                    // Target-removal completion handlers accumulate in ao in subscription order.
                    current = System.Threading.Interlocked.CompareExchange(ref ao, (VsanVitRemoveIscsiTargetCompletedEventHandler)System.Delegate.Combine(previous, value), previous);
                } while ((object)current != (object)previous);
            }
            remove {
                VsanVitRemoveIscsiTargetCompletedEventHandler current = ao, previous;
                do {
                    previous = current;
                    // Remove matches the last occurrence, so a handler added twice to ao needs two
                    // removals to stop running.
                    current = System.Threading.Interlocked.CompareExchange(ref ao, (VsanVitRemoveIscsiTargetCompletedEventHandler)System.Delegate.Remove(previous, value), previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event VsanVitAddIscsiLUNCompletedEventHandler VsanVitAddIscsiLUNCompleted {
            add {
                VsanVitAddIscsiLUNCompletedEventHandler current = ap, previous;
                do {
                    previous = current;
                    // The LUN-add event follows the same pattern; ap is only replaced, never
                    // modified in place.
                    current = System.Threading.Interlocked.CompareExchange(ref ap, (VsanVitAddIscsiLUNCompletedEventHandler)System.Delegate.Combine(previous, value), previous);
                } while ((object)current != (object)previous);
            }
            remove {
                VsanVitAddIscsiLUNCompletedEventHandler current = ap, previous;
                do {
                    previous = current;
                    // As with the other events, ap is null again once its final handler is
                    // removed.
                    current = System.Threading.Interlocked.CompareExchange(ref ap, (VsanVitAddIscsiLUNCompletedEventHandler)System.Delegate.Remove(previous, value), previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event VsanVitGetIscsiInitiatorGroupsCompletedEventHandler VsanVitGetIscsiInitiatorGroupsCompleted {
            add {
                VsanVitGetIscsiInitiatorGroupsCompletedEventHandler current = aq, previous;
                do {
                    previous = current;
                    // Initiator-group listing completions are stored in aq under the same
                    // lock-free rule.
                    current = System.Threading.Interlocked.CompareExchange(ref aq, (VsanVitGetIscsiInitiatorGroupsCompletedEventHandler)System.Delegate.Combine(previous, value), previous);
                } while ((object)current != (object)previous);
            }
            remove {
                VsanVitGetIscsiInitiatorGroupsCompletedEventHandler current = aq, previous;
                do {
                    previous = current;
                    // A failed exchange on aq leaves the field untouched, so the retry starts from
                    // a consistent value.
                    current = System.Threading.Interlocked.CompareExchange(ref aq, (VsanVitGetIscsiInitiatorGroupsCompletedEventHandler)System.Delegate.Remove(previous, value), previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event VsanVitGetIscsiTargetsCompletedEventHandler VsanVitGetIscsiTargetsCompleted {
            add {
                VsanVitGetIscsiTargetsCompletedEventHandler current = ar, previous;
                do {
                    previous = current;
                    // ar gains value only when the exchange confirms no concurrent change since
                    // the snapshot.
                    current = System.Threading.Interlocked.CompareExchange(ref ar, (VsanVitGetIscsiTargetsCompletedEventHandler)System.Delegate.Combine(previous, value), previous);
                } while ((object)current != (object)previous);
            }
            remove {
                VsanVitGetIscsiTargetsCompletedEventHandler current = ar, previous;
                do {
                    previous = current;
                    // Removal from ar uses the same reference check on the returned value to
                    // decide whether to retry.
                    current = System.Threading.Interlocked.CompareExchange(ref ar, (VsanVitGetIscsiTargetsCompletedEventHandler)System.Delegate.Remove(previous, value), previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event VsanVitAddIscsiTargetCompletedEventHandler VsanVitAddIscsiTargetCompleted {
            add {
                VsanVitAddIscsiTargetCompletedEventHandler current = at, previous;
                do {
                    previous = current;
                    // The target-add event publishes its combined list into at with one atomic
                    // exchange per attempt.
                    current = System.Threading.Interlocked.CompareExchange(ref at, (VsanVitAddIscsiTargetCompletedEventHandler)System.Delegate.Combine(previous, value), previous);
                } while ((object)current != (object)previous);
            }
            remove {
                VsanVitAddIscsiTargetCompletedEventHandler current = at, previous;
                do {
                    previous = current;
                    // Removing from at can race with adds to the same field; the loop keeps both
                    // changes.
                    current = System.Threading.Interlocked.CompareExchange(ref at, (VsanVitAddIscsiTargetCompletedEventHandler)System.Delegate.Remove(previous, value), previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event VsanVitAddIscsiInitiatorGroupCompletedEventHandler VsanVitAddIscsiInitiatorGroupCompleted {
            add {
                VsanVitAddIscsiInitiatorGroupCompletedEventHandler current = au, previous;
                do {
                    previous = current;
                    // The initiator-group-add event mirrors the others, with au as its store.
                    current = System.Threading.Interlocked.CompareExchange(ref au, (VsanVitAddIscsiInitiatorGroupCompletedEventHandler)System.Delegate.Combine(previous, value), previous);
                } while ((object)current != (object)previous);
            }
            remove {
                VsanVitAddIscsiInitiatorGroupCompletedEventHandler current = au, previous;
                do {
                    previous = current;
                    // au is cleared to null when the removed handler was its only one.
                    current = System.Threading.Interlocked.CompareExchange(ref au, (VsanVitAddIscsiInitiatorGroupCompletedEventHandler)System.Delegate.Remove(previous, value), previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event VosSetVsanObjectPolicyCompletedEventHandler VosSetVsanObjectPolicyCompleted {
            add {
                VosSetVsanObjectPolicyCompletedEventHandler current = av, previous;
                do {
                    previous = current;
                    // The object-policy completion event stores handlers in av with the same
                    // combine-and-exchange loop.
                    current = System.Threading.Interlocked.CompareExchange(ref av, (VosSetVsanObjectPolicyCompletedEventHandler)System.Delegate.Combine(previous, value), previous);
                } while ((object)current != (object)previous);
            }
            remove {
                VosSetVsanObjectPolicyCompletedEventHandler current = av, previous;
                do {
                    previous = current;
                    // Removal from av, like the others, changes nothing when value is absent.
                    current = System.Threading.Interlocked.CompareExchange(ref av, (VosSetVsanObjectPolicyCompletedEventHandler)System.Delegate.Remove(previous, value), previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event VsanQueryObjectIdentitiesCompletedEventHandler VsanQueryObjectIdentitiesCompleted {
            add {
                VsanQueryObjectIdentitiesCompletedEventHandler current = aw, previous;
                do {
                    previous = current;
                    // Object-identity query completions are combined into aw; the first
                    // subscription turns null into value.
                    current = System.Threading.Interlocked.CompareExchange(ref aw, (VsanQueryObjectIdentitiesCompletedEventHandler)System.Delegate.Combine(previous, value), previous);
                } while ((object)current != (object)previous);
            }
            remove {
                VsanQueryObjectIdentitiesCompletedEventHandler current = aw, previous;
                do {
                    previous = current;
                    // Repeated removal of the same handler from aw takes one copy per call, last
                    // first.
                    current = System.Threading.Interlocked.CompareExchange(ref aw, (VsanQueryObjectIdentitiesCompletedEventHandler)System.Delegate.Remove(previous, value), previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event VosQueryVsanObjectInformationCompletedEventHandler VosQueryVsanObjectInformationCompleted {
            add {
                VosQueryVsanObjectInformationCompletedEventHandler current = ax, previous;
                do {
                    previous = current;
                    // The object-information event is the last of the 23 and uses the same
                    // accessor pattern, storing into ax.
                    current = System.Threading.Interlocked.CompareExchange(ref ax, (VosQueryVsanObjectInformationCompletedEventHandler)System.Delegate.Combine(previous, value), previous);
                } while ((object)current != (object)previous);
            }
            remove {
                VosQueryVsanObjectInformationCompletedEventHandler current = ax, previous;
                do {
                    previous = current;
                    // When this loop ends, ax holds the list without value, or null if value was
                    // its only handler.
                    current = System.Threading.Interlocked.CompareExchange(ref ax, (VosQueryVsanObjectInformationCompletedEventHandler)System.Delegate.Remove(previous, value), previous);
                } while ((object)current != (object)previous);
            }
        }
    }
}
