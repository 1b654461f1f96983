/*
 * Manages subscriptions for twenty-three completion events on the SOAP client class, each stored
 * in its own multicast delegate field. Every add and remove accessor reads the field into a
 * snapshot and builds a new delegate from it with Delegate.Combine or Delegate.Remove. It then
 * publishes that delegate through Interlocked.CompareExchange only if the field still holds the
 * snapshot, and retries otherwise. Delegates are immutable, so a failed attempt changes nothing
 * and the retry starts from the newer value. No lock is taken and nothing here invokes the
 * handlers; the code only keeps each invocation list consistent when threads subscribe and
 * unsubscribe concurrently.
 */
namespace VsanHealthProxyService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class VsanhealthService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Subscribers are kept as one multicast delegate whose invocation list grows in
        /// subscription order; the same handler subscribed twice appears twice and is called twice
        /// whenever the delegate is invoked.
        /// </summary>
        public event VsanHostQueryDataProtectionCfgCompletedEventHandler VsanHostQueryDataProtectionCfgCompleted
        {
            // Runs for each += on the event. Example of two threads racing: the field holds A,
            // thread 1 adds B and thread 2 adds C. Both read A, and thread 1 swaps in A+B first.
            // Thread 2's CompareExchange then finds A+B instead of A, so its loop rereads and
            // publishes A+B+C. A plain read, combine and write would have let thread 2 store A+C
            // and lose B.
            add
            {
                // prev is the snapshot the new value is built from and also the value the swap
                // expects to find; curr is the candidate that replaces it.
                VsanHostQueryDataProtectionCfgCompletedEventHandler prev, curr;
                // The exit test sits after the body, so at least one attempt always runs; it
                // compares the value CompareExchange found in the field with the snapshot.
                do
                {
                    prev = dv;
                    // Combine appends value's invocation list after prev's and returns a new
                    // delegate, leaving prev untouched; with prev null it returns value, and with
                    // value null it returns prev. The exit test casts both sides to object so it
                    // checks reference identity, the same test CompareExchange uses, rather than
                    // delegate equality, which compares invocation lists by content.
                    curr = System.Delegate.Combine(prev, value)
                        as VsanHostQueryDataProtectionCfgCompletedEventHandler;
                } while ((object)prev != (object)System.Threading.Interlocked.CompareExchange(
                    ref dv, curr, prev));
            }
            // Runs for each -= on the event. Remove drops the last occurrence of value's
            // invocation list from prev, so removing A from A+B+A leaves A+B. If value is not
            // subscribed, Remove returns prev itself, the swap writes the same reference back and
            // the loop ends after one pass without an error. Removing the only remaining handler
            // yields null, which returns the field to its no-subscriber state.
            remove
            {
                VsanHostQueryDataProtectionCfgCompletedEventHandler prev, curr;
                do
                {
                    // This is an ordinary field read; if it sees an outdated value, the
                    // CompareExchange below finds a different reference, the test fails and the
                    // loop reads again.
                    prev = dv;
                    // Matching uses delegate equality, so a new delegate for the same method on
                    // the same target object removes one added earlier. A lambda written again
                    // elsewhere is a different method, does not match, and leaves the list as it
                    // was.
                    curr = System.Delegate.Remove(prev, value)
                        as VsanHostQueryDataProtectionCfgCompletedEventHandler;
                } while ((object)prev != (object)System.Threading.Interlocked.CompareExchange(
                    ref dv, curr, prev));
            }
        }
        
        /// <remarks/>
        public event VsanHostClomdLivenessCompletedEventHandler VsanHostClomdLivenessCompleted
        {
            // Subscribing null changes nothing: Combine(prev, null) returns prev, CompareExchange
            // stores the identical reference, and the loop exits after one pass.
            add
            {
                VsanHostClomdLivenessCompletedEventHandler prev, curr;
                do
                {
                    // Each event reads and swaps only its own field, so heavy subscription traffic
                    // on one event never forces retries on another.
                    prev = dw;
                    curr = System.Delegate.Combine(prev, value)
                        as VsanHostClomdLivenessCompletedEventHandler;
                } while ((object)prev != (object)System.Threading.Interlocked.CompareExchange(
                    ref dw, curr, prev));
            }
            // Unsubscribing null likewise gets prev back from Remove and leaves the list
            // unchanged.
            remove
            {
                VsanHostClomdLivenessCompletedEventHandler prev, curr;
                do
                {
                    // Both accessors of an event must use the same field; a remove that read a
                    // different field than its add would never find the handlers that add stored.
                    prev = dw;
                    curr = System.Delegate.Remove(prev, value)
                        as VsanHostClomdLivenessCompletedEventHandler;
                } while ((object)prev != (object)System.Threading.Interlocked.CompareExchange(
                    ref dw, curr, prev));
            }            
        }
        
        /// <remarks/>
        public event VsanHostRepairImmediateObjectsCompletedEventHandler VsanHostRepairImmediateObjectsCompleted
        {
            // First subscriber case: the field is null, Combine(null, h) returns h itself, and
            // CompareExchange moves the field from null to h unless another thread got there
            // first.
            add
            {
                VsanHostRepairImmediateObjectsCompletedEventHandler prev, curr;
                do
                {
                    prev = dx;
                    curr = System.Delegate.Combine(prev, value)
                        as VsanHostRepairImmediateObjectsCompletedEventHandler;
                } while ((object)prev != (object)System.Threading.Interlocked.CompareExchange(
                    ref dx, curr, prev));
            }
            // Last subscriber case: with only h in the field, Remove(h, h) yields null and the
            // swap empties the field again.
            remove
            {
                VsanHostRepairImmediateObjectsCompletedEventHandler prev, curr;
                do
                {
                    prev = dx;
                    curr = System.Delegate.Remove(prev, value)
                        as VsanHostRepairImmediateObjectsCompletedEventHandler;
                } while ((object)prev != (object)System.Threading.Interlocked.CompareExchange(
                    ref dx, curr, prev));
            }
        }
        
        /// <remarks/>
        public event VsanHostQueryVerifyNetworkSettingsCompletedEventHandler VsanHostQueryVerifyNetworkSettingsCompleted
        {
            // The loop compares CompareExchange's return value with prev, not with curr, because
            // CompareExchange returns the value it found, and on success that is the old snapshot
            // rather than the newly stored candidate.
            add
            {
                VsanHostQueryVerifyNetworkSettingsCompletedEventHandler prev, curr;
                do
                {
                    prev = dy;
                    curr = System.Delegate.Combine(prev, value)
                        as VsanHostQueryVerifyNetworkSettingsCompletedEventHandler;
                } while ((object)prev != (object)System.Threading.Interlocked.CompareExchange(
                    ref dy, curr, prev));
            }
            // Example with duplicates: with the list h, h, one -= removes one copy and leaves h,
            // so a handler subscribed twice must be unsubscribed twice to stop being called.
            remove
            {
                VsanHostQueryVerifyNetworkSettingsCompletedEventHandler prev, curr;
                do
                {
                    prev = dy;
                    curr = System.Delegate.Remove(prev, value)
                        as VsanHostQueryVerifyNetworkSettingsCompletedEventHandler;
                } while ((object)prev != (object)System.Threading.Interlocked.CompareExchange(
                    ref dy, curr, prev));
            }
        }
        
        /// <remarks/>
        public event VsanHostCleanupVmdkLoadTestCompletedEventHandler VsanHostCleanupVmdkLoadTestCompleted
        {
            add
            {
                VsanHostCleanupVmdkLoadTestCompletedEventHandler prev, curr;
                do
                {
                    prev = dz;
                    curr = System.Delegate.Combine(prev, value)
                        as VsanHostCleanupVmdkLoadTestCompletedEventHandler;
                } while ((object)prev != (object)System.Threading.Interlocked.CompareExchange(
                    ref dz, curr, prev));
            }
            // Removing a multicast value matches only when its whole list appears as a contiguous
            // run. From A, X, Y, removing X+Y leaves A; from X, A, Y, the list stays unchanged.
            remove
            {
                VsanHostCleanupVmdkLoadTestCompletedEventHandler prev, curr;
                do
                {
                    prev = dz;
                    curr = System.Delegate.Remove(prev, value)
                        as VsanHostCleanupVmdkLoadTestCompletedEventHandler;
                } while ((object)prev != (object)System.Threading.Interlocked.CompareExchange(
                    ref dz, curr, prev));
            }
        }
        
        /// <remarks/>
        public event VsanGetHclInfoCompletedEventHandler VsanGetHclInfoCompleted
        {
            // Combine returns Delegate, so the result is cast back; both operands have this
            // event's type, so the cast yields null only when prev and value are both null.
            add
            {
                VsanGetHclInfoCompletedEventHandler prev, curr;
                do
                {
                    prev = ea;
                    curr = System.Delegate.Combine(prev, value)
                        as VsanGetHclInfoCompletedEventHandler;
                } while ((object)prev != (object)System.Threading.Interlocked.CompareExchange(
                    ref ea, curr, prev));
            }
            // No partial state is ever stored: the field moves from the snapshot to the finished
            // candidate in one atomic step, or not at all.
            remove
            {
                VsanGetHclInfoCompletedEventHandler prev, curr;
                do
                {
                    prev = ea;
                    curr = System.Delegate.Remove(prev, value)
                        as VsanGetHclInfoCompletedEventHandler;
                } while ((object)prev != (object)System.Threading.Interlocked.CompareExchange(
                    ref ea, curr, prev));
            }
        }
        
        /// <remarks/>
        public event VsanHostQueryEncryptionHealthSummaryCompletedEventHandler VsanHostQueryEncryptionHealthSummaryCompleted
        {
            // Under contention a thread can make several passes; each pass builds a new delegate,
            // and the ones from failed passes are simply dropped.
            add
            {
                VsanHostQueryEncryptionHealthSummaryCompletedEventHandler prev, curr;
                do
                {
                    prev = eb;
                    curr = System.Delegate.Combine(prev, value)
                        as VsanHostQueryEncryptionHealthSummaryCompletedEventHandler;
                } while ((object)prev != (object)System.Threading.Interlocked.CompareExchange(
                    ref eb, curr, prev));
            }
            // A racing add and remove still compose. With the field at A, if one thread removes A
            // while another adds B, whichever swaps second retries against the other's result, and
            // the field ends as B either way.
            remove
            {
                VsanHostQueryEncryptionHealthSummaryCompletedEventHandler prev, curr;
                do
                {
                    prev = eb;
                    curr = System.Delegate.Remove(prev, value)
                        as VsanHostQueryEncryptionHealthSummaryCompletedEventHandler;
                } while ((object)prev != (object)System.Threading.Interlocked.CompareExchange(
                    ref eb, curr, prev));
            }
        }
        
        /// <remarks/>
        public event VsanFlashScsiControllerFirmware_TaskCompletedEventHandler VsanFlashScsiControllerFirmware_TaskCompleted
        {
            // Because Combine leaves prev unchanged, any delegate read from the field earlier
            // keeps its old invocation list; only reads after the swap see the new handler.
            add
            {
                VsanFlashScsiControllerFirmware_TaskCompletedEventHandler prev, curr;
                do
                {
                    prev = ec;
                    curr = System.Delegate.Combine(prev, value)
                        as VsanFlashScsiControllerFirmware_TaskCompletedEventHandler;
                } while ((object)prev != (object)System.Threading.Interlocked.CompareExchange(
                    ref ec, curr, prev));
            }
            remove
            {
                VsanFlashScsiControllerFirmware_TaskCompletedEventHandler prev, curr;
                do
                {
                    prev = ec;
                    curr = System.Delegate.Remove(prev, value)
                        as VsanFlashScsiControllerFirmware_TaskCompletedEventHandler;
                } while ((object)prev != (object)System.Threading.Interlocked.CompareExchange(
                    ref ec, curr, prev));
            }
        }
        
        /// <remarks/>
        public event VsanWaitForVsanHealthGenerationIdChangeCompletedEventHandler VsanWaitForVsanHealthGenerationIdChangeCompleted
        {
            // No lock is held while the new delegate is built and published, so subscribing from
            // code that already holds some lock cannot deadlock on this accessor.
            add
            {
                VsanWaitForVsanHealthGenerationIdChangeCompletedEventHandler prev, curr;
                do
                {
                    prev = ed;
                    curr = System.Delegate.Combine(prev, value)
                        as VsanWaitForVsanHealthGenerationIdChangeCompletedEventHandler;
                } while ((object)prev != (object)System.Threading.Interlocked.CompareExchange(
                    ref ed, curr, prev));
            }
            // The loop is lock-free rather than wait-free: a thread may keep retrying while others
            // keep changing the field, but every failed pass means another thread's update was
            // published.
            remove
            {
                VsanWaitForVsanHealthGenerationIdChangeCompletedEventHandler prev, curr;
                do
                {
                    prev = ed;
                    curr = System.Delegate.Remove(prev, value)
                        as VsanWaitForVsanHealthGenerationIdChangeCompletedEventHandler;
                } while ((object)prev != (object)System.Threading.Interlocked.CompareExchange(
                    ref ed, curr, prev));
            }
        }
        
        /// <remarks/>
        public event VsanHostQueryHealthSystemVersionCompletedEventHandler VsanHostQueryHealthSystemVersionCompleted
        {
            // Passing the field by ref makes the generic CompareExchange overload apply, which
            // requires a reference type; the field and both locals must share this event's
            // delegate type.
            add
            {
                VsanHostQueryHealthSystemVersionCompletedEventHandler prev, curr;
                do
                {
                    prev = ee;
                    curr = System.Delegate.Combine(prev, value)
                        as VsanHostQueryHealthSystemVersionCompletedEventHandler;
                } while ((object)prev != (object)System.Threading.Interlocked.CompareExchange(
                    ref ee, curr, prev));
            }
            // Nothing here validates value; any delegate of this event's type is accepted,
            // including one that was never subscribed, which then has no effect.
            remove
            {
                VsanHostQueryHealthSystemVersionCompletedEventHandler prev, curr;
                do
                {
                    prev = ee;
                    curr = System.Delegate.Remove(prev, value)
                        as VsanHostQueryHealthSystemVersionCompletedEventHandler;
                } while ((object)prev != (object)System.Threading.Interlocked.CompareExchange(
                    ref ee, curr, prev));
            }
        }
        
        /// <remarks/>
        public event VsanStartProactiveRebalanceCompletedEventHandler VsanStartProactiveRebalanceCompleted
        {
            add
            {
                VsanStartProactiveRebalanceCompletedEventHandler prev, curr;
                do
                {
                    prev = ef;
                    curr = System.Delegate.Combine(prev, value)
                        as VsanStartProactiveRebalanceCompletedEventHandler;
                } while ((object)prev != (object)System.Threading.Interlocked.CompareExchange(
                    ref ef, curr, prev));
            }
            // Nothing is written to the field before CompareExchange, so if building the reduced
            // delegate throws, for example on allocation failure, the subscriber list stays as it
            // was.
            remove
            {
                VsanStartProactiveRebalanceCompletedEventHandler prev, curr;
                do
                {
                    prev = ef;
                    curr = System.Delegate.Remove(prev, value)
                        as VsanStartProactiveRebalanceCompletedEventHandler;
                } while ((object)prev != (object)System.Threading.Interlocked.CompareExchange(
                    ref ef, curr, prev));
            }
        }
        
        /// <remarks/>
        public event VsanHostRunVmdkLoadTestCompletedEventHandler VsanHostRunVmdkLoadTestCompleted
        {
            add
            {
                VsanHostRunVmdkLoadTestCompletedEventHandler prev, curr;
                do
                {
                    prev = eg;
                    curr = System.Delegate.Combine(prev, value)
                        as VsanHostRunVmdkLoadTestCompletedEventHandler;
                } while ((object)prev != (object)System.Threading.Interlocked.CompareExchange(
                    ref eg, curr, prev));
            }
            // Removing the middle handler H2 from H1, H2, H3 leaves H1, H3, with their relative
            // order kept.
            remove
            {
                VsanHostRunVmdkLoadTestCompletedEventHandler prev, curr;
                do
                {
                    prev = eg;
                    curr = System.Delegate.Remove(prev, value)
                        as VsanHostRunVmdkLoadTestCompletedEventHandler;
                } while ((object)prev != (object)System.Threading.Interlocked.CompareExchange(
                    ref eg, curr, prev));
            }
        }
        
        /// <remarks/>
        public event VsanHostQuerySmartStatsCompletedEventHandler VsanHostQuerySmartStatsCompleted
        {
            // When two threads subscribe the same handler at the same moment, both succeed one
            // after the other and the handler ends up listed twice.
            add
            {
                VsanHostQuerySmartStatsCompletedEventHandler prev, curr;
                do
                {
                    prev = eh;
                    curr = System.Delegate.Combine(prev, value)
                        as VsanHostQuerySmartStatsCompletedEventHandler;
                } while ((object)prev != (object)System.Threading.Interlocked.CompareExchange(
                    ref eh, curr, prev));
            }
            // When two threads unsubscribe a handler that is listed once, the first swap removes
            // it and the second thread's retry finds it absent, leaving the list as it is without
            // error.
            remove
            {
                VsanHostQuerySmartStatsCompletedEventHandler prev, curr;
                do
                {
                    prev = eh;
                    curr = System.Delegate.Remove(prev, value)
                        as VsanHostQuerySmartStatsCompletedEventHandler;
                } while ((object)prev != (object)System.Threading.Interlocked.CompareExchange(
                    ref eh, curr, prev));
            }
        }
        
        /// <remarks/>
        public event VsanHostPrepareVmdkLoadTestCompletedEventHandler VsanHostPrepareVmdkLoadTestCompleted
        {
            add
            {
                VsanHostPrepareVmdkLoadTestCompletedEventHandler prev, curr;
                do
                {
                    prev = ei;
                    curr = System.Delegate.Combine(prev, value)
                        as VsanHostPrepareVmdkLoadTestCompletedEventHandler;
                } while ((object)prev != (object)System.Threading.Interlocked.CompareExchange(
                    ref ei, curr, prev));
            }
            // Remove's result is cast the same way as in add; it is null when every handler has
            // been removed, which is also the value that means no subscribers.
            remove
            {
                VsanHostPrepareVmdkLoadTestCompletedEventHandler prev, curr;
                do
                {
                    prev = ei;
                    curr = System.Delegate.Remove(prev, value)
                        as VsanHostPrepareVmdkLoadTestCompletedEventHandler;
                } while ((object)prev != (object)System.Threading.Interlocked.CompareExchange(
                    ref ei, curr, prev));
            }
        }
        
        /// <remarks/>
        public event VsanHostQueryRunIperfServerCompletedEventHandler VsanHostQueryRunIperfServerCompleted
        {
            add
            {
                VsanHostQueryRunIperfServerCompletedEventHandler prev, curr;
                do
                {
                    prev = ej;
                    curr = System.Delegate.Combine(prev, value)
                        as VsanHostQueryRunIperfServerCompletedEventHandler;
                } while ((object)prev != (object)System.Threading.Interlocked.CompareExchange(
                    ref ej, curr, prev));
            }
            // Subscribing and unsubscribing can run while another thread invokes a delegate it
            // read from the field, since that delegate is never modified in place.
            remove
            {
                VsanHostQueryRunIperfServerCompletedEventHandler prev, curr;
                do
                {
                    prev = ej;
                    curr = System.Delegate.Remove(prev, value)
                        as VsanHostQueryRunIperfServerCompletedEventHandler;
                } while ((object)prev != (object)System.Threading.Interlocked.CompareExchange(
                    ref ej, curr, prev));
            }
        }
        
        /// <remarks/>
        public event VsanGetProactiveRebalanceInfoCompletedEventHandler VsanGetProactiveRebalanceInfoCompleted
        {
            // Interlocked.CompareExchange acts as a full memory barrier, so a thread that reads
            // the field after a successful swap sees the completely built delegate.
            add
            {
                VsanGetProactiveRebalanceInfoCompletedEventHandler prev, curr;
                do
                {
                    prev = ek;
                    curr = System.Delegate.Combine(prev, value)
                        as VsanGetProactiveRebalanceInfoCompletedEventHandler;
                } while ((object)prev != (object)System.Threading.Interlocked.CompareExchange(
                    ref ek, curr, prev));
            }
            // A removal that loses the race is retried against the newer list, so a handler
            // another thread added in the meantime is kept.
            remove
            {
                VsanGetProactiveRebalanceInfoCompletedEventHandler prev, curr;
                do
                {
                    prev = ek;
                    curr = System.Delegate.Remove(prev, value)
                        as VsanGetProactiveRebalanceInfoCompletedEventHandler;
                } while ((object)prev != (object)System.Threading.Interlocked.CompareExchange(
                    ref ek, curr, prev));
            }
        }
        
        /// <remarks/>
        public event VsanHostQueryPhysicalDiskHealthSummaryCompletedEventHandler VsanHostQueryPhysicalDiskHealthSummaryCompleted
        {
            add
            {
                VsanHostQueryPhysicalDiskHealthSummaryCompletedEventHandler prev, curr;
                do
                {
                    prev = el;
                    curr = System.Delegate.Combine(prev, value)
                        as VsanHostQueryPhysicalDiskHealthSummaryCompletedEventHandler;
                } while ((object)prev != (object)System.Threading.Interlocked.CompareExchange(
                    ref el, curr, prev));
            }
            // The exit test also passes if another thread changed the field and then restored the
            // same reference; since a delegate cannot change in place, the same reference still
            // means the same invocation list.
            remove
            {
                VsanHostQueryPhysicalDiskHealthSummaryCompletedEventHandler prev, curr;
                do
                {
                    prev = el;
                    curr = System.Delegate.Remove(prev, value)
                        as VsanHostQueryPhysicalDiskHealthSummaryCompletedEventHandler;
                } while ((object)prev != (object)System.Threading.Interlocked.CompareExchange(
                    ref el, curr, prev));
            }
        }
        
        /// <remarks/>
        public event VsanHostQueryHostInfoByUuidsCompletedEventHandler VsanHostQueryHostInfoByUuidsCompleted
        {
            add
            {
                VsanHostQueryHostInfoByUuidsCompletedEventHandler prev, curr;
                do
                {
                    prev = em;
                    curr = System.Delegate.Combine(prev, value)
                        as VsanHostQueryHostInfoByUuidsCompletedEventHandler;
                } while ((object)prev != (object)System.Threading.Interlocked.CompareExchange(
                    ref em, curr, prev));
            }
            // A handler removed here disappears only from delegates read from the field after this
            // swap succeeds.
            remove
            {
                VsanHostQueryHostInfoByUuidsCompletedEventHandler prev, curr;
                do
                {
                    prev = em;
                    curr = System.Delegate.Remove(prev, value)
                        as VsanHostQueryHostInfoByUuidsCompletedEventHandler;
                } while ((object)prev != (object)System.Threading.Interlocked.CompareExchange(
                    ref em, curr, prev));
            }
        }
        
        /// <remarks/>
        public event VsanCheckArchivalAccessibilityCompletedEventHandler VsanCheckArchivalAccessibilityCompleted
        {
            // The snapshot and the swap bracket the whole update, so anything another thread does
            // to this field between them makes the swap fail rather than get overwritten.
            add
            {
                VsanCheckArchivalAccessibilityCompletedEventHandler prev, curr;
                do
                {
                    prev = en;
                    curr = System.Delegate.Combine(prev, value)
                        as VsanCheckArchivalAccessibilityCompletedEventHandler;
                } while ((object)prev != (object)System.Threading.Interlocked.CompareExchange(
                    ref en, curr, prev));
            }
            remove
            {
                VsanCheckArchivalAccessibilityCompletedEventHandler prev, curr;
                do
                {
                    prev = en;
                    curr = System.Delegate.Remove(prev, value)
                        as VsanCheckArchivalAccessibilityCompletedEventHandler;
                } while ((object)prev != (object)System.Threading.Interlocked.CompareExchange(
                    ref en, curr, prev));
            }
        }
        
        /// <remarks/>
        public event VsanHostCreateVmHealthTestCompletedEventHandler VsanHostCreateVmHealthTestCompleted
        {
            // Both locals exist only for one call, so concurrent callers never share prev or curr;
            // the field is the only shared state.
            add
            {
                VsanHostCreateVmHealthTestCompletedEventHandler prev, curr;
                do
                {
                    prev = eo;
                    curr = System.Delegate.Combine(prev, value)
                        as VsanHostCreateVmHealthTestCompletedEventHandler;
                } while ((object)prev != (object)System.Threading.Interlocked.CompareExchange(
                    ref eo, curr, prev));
            }
            remove
            {
                VsanHostCreateVmHealthTestCompletedEventHandler prev, curr;
                do
                {
                    prev = eo;
                    curr = System.Delegate.Remove(prev, value)
                        as VsanHostCreateVmHealthTestCompletedEventHandler;
                } while ((object)prev != (object)System.Threading.Interlocked.CompareExchange(
                    ref eo, curr, prev));
            }
        }
        
        /// <remarks/>
        public event VsanHostDpdLivenessCompletedEventHandler VsanHostDpdLivenessCompleted
        {
            // With a single thread touching the event, the loop always exits after its first pass,
            // since nothing else can change the field between the read and the swap.
            add
            {
                VsanHostDpdLivenessCompletedEventHandler prev, curr;
                do
                {
                    prev = ep;
                    curr = System.Delegate.Combine(prev, value)
                        as VsanHostDpdLivenessCompletedEventHandler;
                } while ((object)prev != (object)System.Threading.Interlocked.CompareExchange(
                    ref ep, curr, prev));
            }
            remove
            {
                VsanHostDpdLivenessCompletedEventHandler prev, curr;
                do
                {
                    prev = ep;
                    curr = System.Delegate.Remove(prev, value)
                        as VsanHostDpdLivenessCompletedEventHandler;
                } while ((object)prev != (object)System.Threading.Interlocked.CompareExchange(
                    ref ep, curr, prev));
            }
        }
        
        /// <remarks/>
        public event VsanHostQueryCheckLimitsCompletedEventHandler VsanHostQueryCheckLimitsCompleted
        {
            // Handlers are not deduplicated on add. A caller that must be registered at most once
            // can do -= before +=, because removing an absent handler does nothing.
            add
            {
                VsanHostQueryCheckLimitsCompletedEventHandler prev, curr;
                do
                {
                    prev = eq;
                    curr = System.Delegate.Combine(prev, value)
                        as VsanHostQueryCheckLimitsCompletedEventHandler;
                } while ((object)prev != (object)System.Threading.Interlocked.CompareExchange(
                    ref eq, curr, prev));
            }
            remove
            {
                VsanHostQueryCheckLimitsCompletedEventHandler prev, curr;
                do
                {
                    prev = eq;
                    curr = System.Delegate.Remove(prev, value)
                        as VsanHostQueryCheckLimitsCompletedEventHandler;
                } while ((object)prev != (object)System.Threading.Interlocked.CompareExchange(
                    ref eq, curr, prev));
            }
        }
        
        /// <remarks/>
        public event VsanGetAboutInfoExCompletedEventHandler VsanGetAboutInfoExCompleted
        {
            // This accessor pair follows the same pattern with its own field and shares nothing
            // with the other events' accessors.
            add
            {
                VsanGetAboutInfoExCompletedEventHandler prev, curr;
                do
                {
                    prev = er;
                    curr = System.Delegate.Combine(prev, value)
                        as VsanGetAboutInfoExCompletedEventHandler;
                } while ((object)prev != (object)System.Threading.Interlocked.CompareExchange(
                    ref er, curr, prev));
            }
            remove
            {
                VsanGetAboutInfoExCompletedEventHandler prev, curr;
                do
                {
                    prev = er;
                    curr = System.Delegate.Remove(prev, value)
                        as VsanGetAboutInfoExCompletedEventHandler;
                } while ((object)prev != (object)System.Threading.Interlocked.CompareExchange(
                    ref er, curr, prev));
            }
        }
    }
}
