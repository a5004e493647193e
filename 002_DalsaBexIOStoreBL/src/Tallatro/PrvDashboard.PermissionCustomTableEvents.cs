/*
 * Exposes twenty-three public completion events on PrvDashboard, covering search paging,
 * permission lookups, custom-table queries and meta-field queries. Each event has its own add and
 * remove accessors, and each pair writes to a field of its own, so subscribing to one event never
 * touches another and the events need no call order between them. Every accessor reads its field,
 * builds a new combined or reduced delegate, and publishes it with Interlocked.CompareExchange,
 * retrying until no other thread changed the field in between. Concurrent subscribers therefore do
 * not overwrite each other's changes, and because delegates are immutable, code that already read
 * the old value keeps an unchanged list.
 */
namespace DalsaBex.IO.Store.BL.Tallatro {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Threading;
    using System.Web.Services;
    
    
    internal partial class PrvDashboard : WebRefBase {

        /// <remarks/>
        public event ISearchPM_SearchMessageGetPageCompletedEventHandler ISearchPM_SearchMessageGetPageCompleted {
            // Adds value without a lock: take a snapshot of lh, combine value onto it, and install
            // the result only if lh still holds that exact snapshot; otherwise retry from the
            // newer value.
            add {
                // Holds the snapshot that the current attempt was built from; it is compared with
                // what CompareExchange returns to tell whether the swap took effect.
                ISearchPM_SearchMessageGetPageCompletedEventHandler ispmSearchMessageGetPageCompletedEventHandler2;
                // Initial read of lh; if it is null, Delegate.Combine below returns value itself,
                // so the first subscriber becomes the whole chain.
                ISearchPM_SearchMessageGetPageCompletedEventHandler ispmSearchMessageGetPageCompletedEventHandler1 = this.lh;
                // The body runs at least once and repeats only when another thread changed lh
                // between the read and the swap.
                do {
                    ispmSearchMessageGetPageCompletedEventHandler2 = ispmSearchMessageGetPageCompletedEventHandler1;
                    // CompareExchange writes the combined delegate into lh only if lh is still the
                    // same instance as the snapshot, and in every case returns what lh held.
                    // Worked case: thread A reads D0 and builds D0+h while thread B installs D0+g;
                    // A's exchange sees D0+g, writes nothing and returns D0+g, so A loops and
                    // builds D0+g+h, keeping both handlers.
                    ispmSearchMessageGetPageCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<ISearchPM_SearchMessageGetPageCompletedEventHandler>(ref this.lh, ((ISearchPM_SearchMessageGetPageCompletedEventHandler)(System.Delegate.Combine(ispmSearchMessageGetPageCompletedEventHandler2, value))), ispmSearchMessageGetPageCompletedEventHandler1);
                }
                while ((object)ispmSearchMessageGetPageCompletedEventHandler1 != (object)ispmSearchMessageGetPageCompletedEventHandler2);
            }
            // Mirrors the add accessor with Delegate.Remove in place of Combine, so a removal
            // racing with an add or another removal is retried rather than lost.
            remove {
                ISearchPM_SearchMessageGetPageCompletedEventHandler ispmSearchMessageGetPageCompletedEventHandler2;
                // Snapshot of lh for the first removal attempt; later attempts reuse the value
                // returned by the exchange instead of reading lh again.
                ISearchPM_SearchMessageGetPageCompletedEventHandler ispmSearchMessageGetPageCompletedEventHandler1 = this.lh;
                do {
                    ispmSearchMessageGetPageCompletedEventHandler2 = ispmSearchMessageGetPageCompletedEventHandler1;
                    // Remove takes off the last occurrence of value's invocation list; if value
                    // was the only handler the result is null, and lh becomes null again.
                    ispmSearchMessageGetPageCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<ISearchPM_SearchMessageGetPageCompletedEventHandler>(ref this.lh, ((ISearchPM_SearchMessageGetPageCompletedEventHandler)(System.Delegate.Remove(ispmSearchMessageGetPageCompletedEventHandler2, value))), ispmSearchMessageGetPageCompletedEventHandler1);
                }
                while ((object)ispmSearchMessageGetPageCompletedEventHandler1 != (object)ispmSearchMessageGetPageCompletedEventHandler2);
            }
        }
        
        /// <remarks/>
        public event IPermissionPM_GetForColumnCompletedEventHandler IPermissionPM_GetForColumnCompleted {
            // Same compare-and-swap pattern as the search event, applied to li; subscribing here
            // never reads or writes any other event's field.
            add {
                IPermissionPM_GetForColumnCompletedEventHandler ipmgetForColumnCompletedEventHandler2;
                IPermissionPM_GetForColumnCompletedEventHandler ipmgetForColumnCompletedEventHandler1 = this.li;
                do {
                    ipmgetForColumnCompletedEventHandler2 = ipmgetForColumnCompletedEventHandler1;
                    // The loop's exit test casts both sides to object so it compares references.
                    // The delegate == operator compares invocation lists by value, and a
                    // value-equal but different instance means the exchange failed, so a value
                    // test could end the loop without the new handler ever being stored.
                    ipmgetForColumnCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<IPermissionPM_GetForColumnCompletedEventHandler>(ref this.li, ((IPermissionPM_GetForColumnCompletedEventHandler)(System.Delegate.Combine(ipmgetForColumnCompletedEventHandler2, value))), ipmgetForColumnCompletedEventHandler1);
                }
                while ((object)ipmgetForColumnCompletedEventHandler1 != (object)ipmgetForColumnCompletedEventHandler2);
            }
            // Unsubscribing drops the last occurrence of value from the chain; a handler
            // subscribed twice needs two removals before it stops being called.
            remove {
                IPermissionPM_GetForColumnCompletedEventHandler ipmgetForColumnCompletedEventHandler2;
                IPermissionPM_GetForColumnCompletedEventHandler ipmgetForColumnCompletedEventHandler1 = this.li;
                do {
                    ipmgetForColumnCompletedEventHandler2 = ipmgetForColumnCompletedEventHandler1;
                    // If value is not in the chain, Remove returns the snapshot unchanged, the
                    // exchange stores the same instance back, and the loop ends after one pass
                    // with nothing altered.
                    ipmgetForColumnCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<IPermissionPM_GetForColumnCompletedEventHandler>(ref this.li, ((IPermissionPM_GetForColumnCompletedEventHandler)(System.Delegate.Remove(ipmgetForColumnCompletedEventHandler2, value))), ipmgetForColumnCompletedEventHandler1);
                }
                while ((object)ipmgetForColumnCompletedEventHandler1 != (object)ipmgetForColumnCompletedEventHandler2);
            }
        }
        
        /// <remarks/>
        public event IPermissionPM_GetForColumnsCompletedEventHandler IPermissionPM_GetForColumnsCompleted {
            // Delegate.Combine appends value after the existing handlers, so when the chain stored
            // in lj is invoked, handlers run in the order they were added.
            add {
                IPermissionPM_GetForColumnsCompletedEventHandler ipmgetForColumnsCompletedEventHandler2;
                IPermissionPM_GetForColumnsCompletedEventHandler ipmgetForColumnsCompletedEventHandler1 = this.lj;
                do {
                    ipmgetForColumnsCompletedEventHandler2 = ipmgetForColumnsCompletedEventHandler1;
                    // Combine never modifies the snapshot; it returns a new delegate, which is why
                    // the snapshot can still be compared afterwards and why code already holding
                    // the old lj keeps the old list.
                    ipmgetForColumnsCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<IPermissionPM_GetForColumnsCompletedEventHandler>(ref this.lj, ((IPermissionPM_GetForColumnsCompletedEventHandler)(System.Delegate.Combine(ipmgetForColumnsCompletedEventHandler2, value))), ipmgetForColumnsCompletedEventHandler1);
                }
                while ((object)ipmgetForColumnsCompletedEventHandler1 != (object)ipmgetForColumnsCompletedEventHandler2);
            }
            // Lock-free removal for lj; when the removed handler was the only one, lj ends up
            // null.
            remove {
                IPermissionPM_GetForColumnsCompletedEventHandler ipmgetForColumnsCompletedEventHandler2;
                IPermissionPM_GetForColumnsCompletedEventHandler ipmgetForColumnsCompletedEventHandler1 = this.lj;
                do {
                    ipmgetForColumnsCompletedEventHandler2 = ipmgetForColumnsCompletedEventHandler1;
                    // A null value leaves lj as it was, since Remove with a null value returns the
                    // source. The cast back to the event type is needed because Remove is declared
                    // to return System.Delegate.
                    ipmgetForColumnsCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<IPermissionPM_GetForColumnsCompletedEventHandler>(ref this.lj, ((IPermissionPM_GetForColumnsCompletedEventHandler)(System.Delegate.Remove(ipmgetForColumnsCompletedEventHandler2, value))), ipmgetForColumnsCompletedEventHandler1);
                }
                while ((object)ipmgetForColumnsCompletedEventHandler1 != (object)ipmgetForColumnsCompletedEventHandler2);
            }
        }
        
        /// <remarks/>
        public event IPermissionPM_GetForTableCompletedEventHandler IPermissionPM_GetForTableCompleted {
            // Each pass allocates one combined delegate; a pass is thrown away and rebuilt only
            // when contention changed lk in the meantime.
            add {
                IPermissionPM_GetForTableCompletedEventHandler ipmgetForTableCompletedEventHandler2;
                // lk is read once before the loop; later passes take the current value from the
                // return of CompareExchange instead.
                IPermissionPM_GetForTableCompletedEventHandler ipmgetForTableCompletedEventHandler1 = this.lk;
                do {
                    ipmgetForTableCompletedEventHandler2 = ipmgetForTableCompletedEventHandler1;
                    // Passing a null value is harmless: Combine returns the snapshot itself, the
                    // exchange stores the same instance, and the loop exits at once.
                    ipmgetForTableCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<IPermissionPM_GetForTableCompletedEventHandler>(ref this.lk, ((IPermissionPM_GetForTableCompletedEventHandler)(System.Delegate.Combine(ipmgetForTableCompletedEventHandler2, value))), ipmgetForTableCompletedEventHandler1);
                }
                while ((object)ipmgetForTableCompletedEventHandler1 != (object)ipmgetForTableCompletedEventHandler2);
            }
            // Removal for lk, built the same way; an add and a remove may run on different threads
            // at the same time, and whichever swaps second starts from the other's finished
            // result.
            remove {
                IPermissionPM_GetForTableCompletedEventHandler ipmgetForTableCompletedEventHandler2;
                IPermissionPM_GetForTableCompletedEventHandler ipmgetForTableCompletedEventHandler1 = this.lk;
                do {
                    ipmgetForTableCompletedEventHandler2 = ipmgetForTableCompletedEventHandler1;
                    // Worked case: lk holds A+B+A and value is A; Remove takes off the last A,
                    // giving A+B, which is stored only if lk is still the A+B+A instance that was
                    // read.
                    ipmgetForTableCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<IPermissionPM_GetForTableCompletedEventHandler>(ref this.lk, ((IPermissionPM_GetForTableCompletedEventHandler)(System.Delegate.Remove(ipmgetForTableCompletedEventHandler2, value))), ipmgetForTableCompletedEventHandler1);
                }
                while ((object)ipmgetForTableCompletedEventHandler1 != (object)ipmgetForTableCompletedEventHandler2);
            }
        }
        
        /// <remarks/>
        public event IPermissionPM_GetForFileCompletedEventHandler IPermissionPM_GetForFileCompleted {
            // Subscription to the file permission event, stored through ll; contention never
            // throws here, it only causes another pass.
            add {
                IPermissionPM_GetForFileCompletedEventHandler ipmgetForFileCompletedEventHandler2;
                IPermissionPM_GetForFileCompletedEventHandler ipmgetForFileCompletedEventHandler1 = this.ll;
                // There is no retry limit. Under steady contention a pass may repeat, but a failed
                // pass means some other thread's exchange succeeded, so the updates as a whole
                // keep moving forward.
                do {
                    ipmgetForFileCompletedEventHandler2 = ipmgetForFileCompletedEventHandler1;
                    ipmgetForFileCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<IPermissionPM_GetForFileCompletedEventHandler>(ref this.ll, ((IPermissionPM_GetForFileCompletedEventHandler)(System.Delegate.Combine(ipmgetForFileCompletedEventHandler2, value))), ipmgetForFileCompletedEventHandler1);
                }
                while ((object)ipmgetForFileCompletedEventHandler1 != (object)ipmgetForFileCompletedEventHandler2);
            }
            // Unsubscription from ll follows the add accessor step for step, with Remove instead
            // of Combine.
            remove {
                IPermissionPM_GetForFileCompletedEventHandler ipmgetForFileCompletedEventHandler2;
                IPermissionPM_GetForFileCompletedEventHandler ipmgetForFileCompletedEventHandler1 = this.ll;
                do {
                    ipmgetForFileCompletedEventHandler2 = ipmgetForFileCompletedEventHandler1;
                    // The comparand passed last is the snapshot, so this exchange fails whenever
                    // ll no longer holds that exact instance, even if the current value has an
                    // equal invocation list.
                    ipmgetForFileCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<IPermissionPM_GetForFileCompletedEventHandler>(ref this.ll, ((IPermissionPM_GetForFileCompletedEventHandler)(System.Delegate.Remove(ipmgetForFileCompletedEventHandler2, value))), ipmgetForFileCompletedEventHandler1);
                }
                while ((object)ipmgetForFileCompletedEventHandler1 != (object)ipmgetForFileCompletedEventHandler2);
            }
        }
        
        /// <remarks/>
        public event IPermissionPM_GetForFilesCompletedEventHandler IPermissionPM_GetForFilesCompleted {
            // Add accessor for the files permission event, following the same read, combine and
            // exchange cycle on lm.
            add {
                IPermissionPM_GetForFilesCompletedEventHandler ipmgetForFilesCompletedEventHandler2;
                // A null lm means no handler is attached; Combine with a null first argument
                // yields value, so the first add turns lm from null into the single handler.
                IPermissionPM_GetForFilesCompletedEventHandler ipmgetForFilesCompletedEventHandler1 = this.lm;
                do {
                    ipmgetForFilesCompletedEventHandler2 = ipmgetForFilesCompletedEventHandler1;
                    ipmgetForFilesCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<IPermissionPM_GetForFilesCompletedEventHandler>(ref this.lm, ((IPermissionPM_GetForFilesCompletedEventHandler)(System.Delegate.Combine(ipmgetForFilesCompletedEventHandler2, value))), ipmgetForFilesCompletedEventHandler1);
                }
                while ((object)ipmgetForFilesCompletedEventHandler1 != (object)ipmgetForFilesCompletedEventHandler2);
            }
            // Removal from lm; if lm is already null, Remove returns null and the exchange stores
            // null over null, ending in one pass.
            remove {
                IPermissionPM_GetForFilesCompletedEventHandler ipmgetForFilesCompletedEventHandler2;
                IPermissionPM_GetForFilesCompletedEventHandler ipmgetForFilesCompletedEventHandler1 = this.lm;
                do {
                    ipmgetForFilesCompletedEventHandler2 = ipmgetForFilesCompletedEventHandler1;
                    // The new chain is built from the snapshot, not from lm directly, so the value
                    // being compared is exactly the one the result was derived from.
                    ipmgetForFilesCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<IPermissionPM_GetForFilesCompletedEventHandler>(ref this.lm, ((IPermissionPM_GetForFilesCompletedEventHandler)(System.Delegate.Remove(ipmgetForFilesCompletedEventHandler2, value))), ipmgetForFilesCompletedEventHandler1);
                }
                while ((object)ipmgetForFilesCompletedEventHandler1 != (object)ipmgetForFilesCompletedEventHandler2);
            }
        }
        
        /// <remarks/>
        public event IPermissionPM_GetForCustomTableCompletedEventHandler IPermissionPM_GetForCustomTableCompleted {
            // Custom-table permission subscription on ln; adding the same handler twice puts it in
            // the chain twice, and it will then be called twice per invocation.
            add {
                IPermissionPM_GetForCustomTableCompletedEventHandler ipmgetForCustomTableCompletedEventHandler2;
                // Starting snapshot of ln; the loop needs a starting comparand, and this read
                // provides it.
                IPermissionPM_GetForCustomTableCompletedEventHandler ipmgetForCustomTableCompletedEventHandler1 = this.ln;
                do {
                    ipmgetForCustomTableCompletedEventHandler2 = ipmgetForCustomTableCompletedEventHandler1;
                    // If another thread removed a handler from ln after this snapshot, the
                    // exchange fails and the next pass combines value onto the shortened chain, so
                    // that removal is not undone.
                    ipmgetForCustomTableCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<IPermissionPM_GetForCustomTableCompletedEventHandler>(ref this.ln, ((IPermissionPM_GetForCustomTableCompletedEventHandler)(System.Delegate.Combine(ipmgetForCustomTableCompletedEventHandler2, value))), ipmgetForCustomTableCompletedEventHandler1);
                }
                while ((object)ipmgetForCustomTableCompletedEventHandler1 != (object)ipmgetForCustomTableCompletedEventHandler2);
            }
            // Removal for ln; as with every remove accessor here, only one occurrence of value
            // goes per call.
            remove {
                IPermissionPM_GetForCustomTableCompletedEventHandler ipmgetForCustomTableCompletedEventHandler2;
                IPermissionPM_GetForCustomTableCompletedEventHandler ipmgetForCustomTableCompletedEventHandler1 = this.ln;
                do {
                    ipmgetForCustomTableCompletedEventHandler2 = ipmgetForCustomTableCompletedEventHandler1;
                    // On success the returned value equals the snapshot by reference, which is
                    // what stops the loop; on failure it is the newer chain, which becomes the
                    // next snapshot.
                    ipmgetForCustomTableCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<IPermissionPM_GetForCustomTableCompletedEventHandler>(ref this.ln, ((IPermissionPM_GetForCustomTableCompletedEventHandler)(System.Delegate.Remove(ipmgetForCustomTableCompletedEventHandler2, value))), ipmgetForCustomTableCompletedEventHandler1);
                }
                while ((object)ipmgetForCustomTableCompletedEventHandler1 != (object)ipmgetForCustomTableCompletedEventHandler2);
            }
        }
        
        /// <remarks/>
        public event IPermissionPM_GetForReportCompletedEventHandler IPermissionPM_GetForReportCompleted {
            // Report permission subscription on lo, using the same compare-and-swap cycle as the
            // other events.
            add {
                IPermissionPM_GetForReportCompletedEventHandler ipmgetForReportCompletedEventHandler2;
                IPermissionPM_GetForReportCompletedEventHandler ipmgetForReportCompletedEventHandler1 = this.lo;
                do {
                    ipmgetForReportCompletedEventHandler2 = ipmgetForReportCompletedEventHandler1;
                    // Both variables hold the same delegate type as lo, so the result of Combine
                    // must be cast back from System.Delegate before the generic exchange will
                    // accept it.
                    ipmgetForReportCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<IPermissionPM_GetForReportCompletedEventHandler>(ref this.lo, ((IPermissionPM_GetForReportCompletedEventHandler)(System.Delegate.Combine(ipmgetForReportCompletedEventHandler2, value))), ipmgetForReportCompletedEventHandler1);
                }
                while ((object)ipmgetForReportCompletedEventHandler1 != (object)ipmgetForReportCompletedEventHandler2);
            }
            // Removal for lo; removing a handler that was never added leaves lo as the same
            // instance, so nothing observable changes.
            remove {
                IPermissionPM_GetForReportCompletedEventHandler ipmgetForReportCompletedEventHandler2;
                IPermissionPM_GetForReportCompletedEventHandler ipmgetForReportCompletedEventHandler1 = this.lo;
                do {
                    ipmgetForReportCompletedEventHandler2 = ipmgetForReportCompletedEventHandler1;
                    // If value is itself a multicast delegate such as B+C, Remove drops that exact
                    // run from lo: from A+B+C+D it yields A+D, while from A+C+B nothing is removed
                    // because B+C does not appear in that order.
                    ipmgetForReportCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<IPermissionPM_GetForReportCompletedEventHandler>(ref this.lo, ((IPermissionPM_GetForReportCompletedEventHandler)(System.Delegate.Remove(ipmgetForReportCompletedEventHandler2, value))), ipmgetForReportCompletedEventHandler1);
                }
                while ((object)ipmgetForReportCompletedEventHandler1 != (object)ipmgetForReportCompletedEventHandler2);
            }
        }
        
        /// <remarks/>
        public event IPermissionPM_GetForProcessCompletedEventHandler IPermissionPM_GetForProcessCompleted {
            // Process permission subscription on lp, using the same lock-free pattern.
            add {
                IPermissionPM_GetForProcessCompletedEventHandler ipmgetForProcessCompletedEventHandler2;
                // Snapshot of lp; it may already be stale by the time Combine runs, which is the
                // case the loop exists to handle.
                IPermissionPM_GetForProcessCompletedEventHandler ipmgetForProcessCompletedEventHandler1 = this.lp;
                do {
                    ipmgetForProcessCompletedEventHandler2 = ipmgetForProcessCompletedEventHandler1;
                    // Worked case with no contention: lp is null, Combine gives value, the
                    // exchange finds null as expected, stores value and returns null; the returned
                    // null matches the null snapshot by reference, so the loop ends after one
                    // pass.
                    ipmgetForProcessCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<IPermissionPM_GetForProcessCompletedEventHandler>(ref this.lp, ((IPermissionPM_GetForProcessCompletedEventHandler)(System.Delegate.Combine(ipmgetForProcessCompletedEventHandler2, value))), ipmgetForProcessCompletedEventHandler1);
                }
                while ((object)ipmgetForProcessCompletedEventHandler1 != (object)ipmgetForProcessCompletedEventHandler2);
            }
            // Removal for lp; concurrent removals of two different handlers both take effect,
            // because the loser of the race retries against the winner's result.
            remove {
                IPermissionPM_GetForProcessCompletedEventHandler ipmgetForProcessCompletedEventHandler2;
                IPermissionPM_GetForProcessCompletedEventHandler ipmgetForProcessCompletedEventHandler1 = this.lp;
                do {
                    ipmgetForProcessCompletedEventHandler2 = ipmgetForProcessCompletedEventHandler1;
                    // When the last handler goes, Remove yields null and lp is reset to null
                    // through the same exchange.
                    ipmgetForProcessCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<IPermissionPM_GetForProcessCompletedEventHandler>(ref this.lp, ((IPermissionPM_GetForProcessCompletedEventHandler)(System.Delegate.Remove(ipmgetForProcessCompletedEventHandler2, value))), ipmgetForProcessCompletedEventHandler1);
                }
                while ((object)ipmgetForProcessCompletedEventHandler1 != (object)ipmgetForProcessCompletedEventHandler2);
            }
        }
        
        /// <remarks/>
        public event IPermissionPM_GetForProcessFolderCompletedEventHandler IPermissionPM_GetForProcessFolderCompleted {
            // Process-folder permission subscription on lq, with its own field and the same retry
            // loop.
            add {
                IPermissionPM_GetForProcessFolderCompletedEventHandler ipmgetForProcessFolderCompletedEventHandler2;
                IPermissionPM_GetForProcessFolderCompletedEventHandler ipmgetForProcessFolderCompletedEventHandler1 = this.lq;
                do {
                    ipmgetForProcessFolderCompletedEventHandler2 = ipmgetForProcessFolderCompletedEventHandler1;
                    // The combined delegate is a new object on every pass, so a pass that loses
                    // the race leaves only garbage behind and never a partly updated lq.
                    ipmgetForProcessFolderCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<IPermissionPM_GetForProcessFolderCompletedEventHandler>(ref this.lq, ((IPermissionPM_GetForProcessFolderCompletedEventHandler)(System.Delegate.Combine(ipmgetForProcessFolderCompletedEventHandler2, value))), ipmgetForProcessFolderCompletedEventHandler1);
                }
                while ((object)ipmgetForProcessFolderCompletedEventHandler1 != (object)ipmgetForProcessFolderCompletedEventHandler2);
            }
            // Removal for lq, matching the add accessor.
            remove {
                IPermissionPM_GetForProcessFolderCompletedEventHandler ipmgetForProcessFolderCompletedEventHandler2;
                IPermissionPM_GetForProcessFolderCompletedEventHandler ipmgetForProcessFolderCompletedEventHandler1 = this.lq;
                do {
                    ipmgetForProcessFolderCompletedEventHandler2 = ipmgetForProcessFolderCompletedEventHandler1;
                    // Remove compares invocation-list entries by delegate equality, so a handler
                    // built from the same target and method as one already in lq is removed even
                    // if it is a different delegate object.
                    ipmgetForProcessFolderCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<IPermissionPM_GetForProcessFolderCompletedEventHandler>(ref this.lq, ((IPermissionPM_GetForProcessFolderCompletedEventHandler)(System.Delegate.Remove(ipmgetForProcessFolderCompletedEventHandler2, value))), ipmgetForProcessFolderCompletedEventHandler1);
                }
                while ((object)ipmgetForProcessFolderCompletedEventHandler1 != (object)ipmgetForProcessFolderCompletedEventHandler2);
            }
        }
        
        /// <remarks/>
        public event ICustomTablePM_GetDataCompletedEventHandler ICustomTablePM_GetDataCompleted {
            // Subscription to the custom-table data event on lr; the accessors touch nothing but
            // lr and their own locals.
            add {
                ICustomTablePM_GetDataCompletedEventHandler ictpmGetDataCompletedEventHandler2;
                // First snapshot of lr, taken outside the loop so each retry can start from the
                // value CompareExchange hands back.
                ICustomTablePM_GetDataCompletedEventHandler ictpmGetDataCompletedEventHandler1 = this.lr;
                do {
                    ictpmGetDataCompletedEventHandler2 = ictpmGetDataCompletedEventHandler1;
                    // value is appended last; handlers already in lr keep their positions and
                    // their order.
                    ictpmGetDataCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<ICustomTablePM_GetDataCompletedEventHandler>(ref this.lr, ((ICustomTablePM_GetDataCompletedEventHandler)(System.Delegate.Combine(ictpmGetDataCompletedEventHandler2, value))), ictpmGetDataCompletedEventHandler1);
                }
                while ((object)ictpmGetDataCompletedEventHandler1 != (object)ictpmGetDataCompletedEventHandler2);
            }
            // Removal for lr, retried the same way as the add accessor.
            remove {
                ICustomTablePM_GetDataCompletedEventHandler ictpmGetDataCompletedEventHandler2;
                ICustomTablePM_GetDataCompletedEventHandler ictpmGetDataCompletedEventHandler1 = this.lr;
                do {
                    ictpmGetDataCompletedEventHandler2 = ictpmGetDataCompletedEventHandler1;
                    // Worked case: lr holds A+B and value is C; Remove returns the same A+B
                    // instance, the exchange stores it back, and the reference test ends the loop.
                    ictpmGetDataCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<ICustomTablePM_GetDataCompletedEventHandler>(ref this.lr, ((ICustomTablePM_GetDataCompletedEventHandler)(System.Delegate.Remove(ictpmGetDataCompletedEventHandler2, value))), ictpmGetDataCompletedEventHandler1);
                }
                while ((object)ictpmGetDataCompletedEventHandler1 != (object)ictpmGetDataCompletedEventHandler2);
            }
        }
        
        /// <remarks/>
        public event ICustomTablePM_RecordExistsCompletedEventHandler ICustomTablePM_RecordExistsCompleted {
            // Subscription to the record-exists event on ls, using the same compare-and-swap loop.
            add {
                ICustomTablePM_RecordExistsCompletedEventHandler ictpmRecordExistsCompletedEventHandler2;
                ICustomTablePM_RecordExistsCompletedEventHandler ictpmRecordExistsCompletedEventHandler1 = this.ls;
                do {
                    ictpmRecordExistsCompletedEventHandler2 = ictpmRecordExistsCompletedEventHandler1;
                    // Null and non-null snapshots go through the same path: Combine handles a null
                    // first argument by returning value, so no separate first-subscriber branch is
                    // needed.
                    ictpmRecordExistsCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<ICustomTablePM_RecordExistsCompletedEventHandler>(ref this.ls, ((ICustomTablePM_RecordExistsCompletedEventHandler)(System.Delegate.Combine(ictpmRecordExistsCompletedEventHandler2, value))), ictpmRecordExistsCompletedEventHandler1);
                }
                while ((object)ictpmRecordExistsCompletedEventHandler1 != (object)ictpmRecordExistsCompletedEventHandler2);
            }
            // Removal for ls; a removal that races with an add on another thread is retried
            // against the chain that includes the new handler.
            remove {
                ICustomTablePM_RecordExistsCompletedEventHandler ictpmRecordExistsCompletedEventHandler2;
                ICustomTablePM_RecordExistsCompletedEventHandler ictpmRecordExistsCompletedEventHandler1 = this.ls;
                do {
                    ictpmRecordExistsCompletedEventHandler2 = ictpmRecordExistsCompletedEventHandler1;
                    // As elsewhere, only the field passed by ref is compared and replaced; the
                    // locals are never shared with other threads.
                    ictpmRecordExistsCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<ICustomTablePM_RecordExistsCompletedEventHandler>(ref this.ls, ((ICustomTablePM_RecordExistsCompletedEventHandler)(System.Delegate.Remove(ictpmRecordExistsCompletedEventHandler2, value))), ictpmRecordExistsCompletedEventHandler1);
                }
                while ((object)ictpmRecordExistsCompletedEventHandler1 != (object)ictpmRecordExistsCompletedEventHandler2);
            }
        }
        
        /// <remarks/>
        public event ICustomTablePM_GetRecordsCompletedEventHandler ICustomTablePM_GetRecordsCompleted {
            // Subscription to the get-records event on lt, with the same lock-free add.
            add {
                ICustomTablePM_GetRecordsCompletedEventHandler ictpmGetRecordsCompletedEventHandler2;
                ICustomTablePM_GetRecordsCompletedEventHandler ictpmGetRecordsCompletedEventHandler1 = this.lt;
                do {
                    ictpmGetRecordsCompletedEventHandler2 = ictpmGetRecordsCompletedEventHandler1;
                    // Worked case: lt holds A, value is B; Combine builds A+B, and the exchange
                    // stores A+B only if lt is still that same A instance.
                    ictpmGetRecordsCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<ICustomTablePM_GetRecordsCompletedEventHandler>(ref this.lt, ((ICustomTablePM_GetRecordsCompletedEventHandler)(System.Delegate.Combine(ictpmGetRecordsCompletedEventHandler2, value))), ictpmGetRecordsCompletedEventHandler1);
                }
                while ((object)ictpmGetRecordsCompletedEventHandler1 != (object)ictpmGetRecordsCompletedEventHandler2);
            }
            // Removal for lt, reading lt once and then looping on the exchange result.
            remove {
                ICustomTablePM_GetRecordsCompletedEventHandler ictpmGetRecordsCompletedEventHandler2;
                ICustomTablePM_GetRecordsCompletedEventHandler ictpmGetRecordsCompletedEventHandler1 = this.lt;
                do {
                    ictpmGetRecordsCompletedEventHandler2 = ictpmGetRecordsCompletedEventHandler1;
                    // If the exchange fails, the next pass removes value from the newer chain, so
                    // a handler added by another thread in the meantime survives.
                    ictpmGetRecordsCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<ICustomTablePM_GetRecordsCompletedEventHandler>(ref this.lt, ((ICustomTablePM_GetRecordsCompletedEventHandler)(System.Delegate.Remove(ictpmGetRecordsCompletedEventHandler2, value))), ictpmGetRecordsCompletedEventHandler1);
                }
                while ((object)ictpmGetRecordsCompletedEventHandler1 != (object)ictpmGetRecordsCompletedEventHandler2);
            }
        }
        
        /// <remarks/>
        public event ICustomTablePM_GetRecordCompletedEventHandler ICustomTablePM_GetRecordCompleted {
            // Subscription to the single-record event on lu, the same pattern with lu as the
            // target.
            add {
                ICustomTablePM_GetRecordCompletedEventHandler ictpmGetRecordCompletedEventHandler2;
                ICustomTablePM_GetRecordCompletedEventHandler ictpmGetRecordCompletedEventHandler1 = this.lu;
                do {
                    ictpmGetRecordCompletedEventHandler2 = ictpmGetRecordCompletedEventHandler1;
                    // The do-while form makes the first attempt unconditional; the exit test then
                    // compares the exchange result with the snapshot by reference.
                    ictpmGetRecordCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<ICustomTablePM_GetRecordCompletedEventHandler>(ref this.lu, ((ICustomTablePM_GetRecordCompletedEventHandler)(System.Delegate.Combine(ictpmGetRecordCompletedEventHandler2, value))), ictpmGetRecordCompletedEventHandler1);
                }
                while ((object)ictpmGetRecordCompletedEventHandler1 != (object)ictpmGetRecordCompletedEventHandler2);
            }
            // Removal for lu; removing one of two identical subscriptions leaves the other one
            // attached.
            remove {
                ICustomTablePM_GetRecordCompletedEventHandler ictpmGetRecordCompletedEventHandler2;
                ICustomTablePM_GetRecordCompletedEventHandler ictpmGetRecordCompletedEventHandler1 = this.lu;
                do {
                    ictpmGetRecordCompletedEventHandler2 = ictpmGetRecordCompletedEventHandler1;
                    // Remove looks for value from the end of lu's invocation list, so in A+B+A
                    // with value A, the later A is the one dropped.
                    ictpmGetRecordCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<ICustomTablePM_GetRecordCompletedEventHandler>(ref this.lu, ((ICustomTablePM_GetRecordCompletedEventHandler)(System.Delegate.Remove(ictpmGetRecordCompletedEventHandler2, value))), ictpmGetRecordCompletedEventHandler1);
                }
                while ((object)ictpmGetRecordCompletedEventHandler1 != (object)ictpmGetRecordCompletedEventHandler2);
            }
        }
        
        /// <remarks/>
        public event ICustomTablePM_GetCompletedEventHandler ICustomTablePM_GetCompleted {
            // Subscription to the custom-table get event on lv, following the same cycle as the
            // other accessors.
            add {
                ICustomTablePM_GetCompletedEventHandler ictpmGetCompletedEventHandler2;
                ICustomTablePM_GetCompletedEventHandler ictpmGetCompletedEventHandler1 = this.lv;
                do {
                    ictpmGetCompletedEventHandler2 = ictpmGetCompletedEventHandler1;
                    // Building the new delegate outside any lock means handler code is never run
                    // here; only the delegate list is rebuilt and swapped.
                    ictpmGetCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<ICustomTablePM_GetCompletedEventHandler>(ref this.lv, ((ICustomTablePM_GetCompletedEventHandler)(System.Delegate.Combine(ictpmGetCompletedEventHandler2, value))), ictpmGetCompletedEventHandler1);
                }
                while ((object)ictpmGetCompletedEventHandler1 != (object)ictpmGetCompletedEventHandler2);
            }
            // Removal for lv, following the same read, reduce and exchange steps.
            remove {
                ICustomTablePM_GetCompletedEventHandler ictpmGetCompletedEventHandler2;
                ICustomTablePM_GetCompletedEventHandler ictpmGetCompletedEventHandler1 = this.lv;
                do {
                    ictpmGetCompletedEventHandler2 = ictpmGetCompletedEventHandler1;
                    // Because lv is only ever replaced and never mutated, a reader that copied lv
                    // before this exchange still holds the full list it saw.
                    ictpmGetCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<ICustomTablePM_GetCompletedEventHandler>(ref this.lv, ((ICustomTablePM_GetCompletedEventHandler)(System.Delegate.Remove(ictpmGetCompletedEventHandler2, value))), ictpmGetCompletedEventHandler1);
                }
                while ((object)ictpmGetCompletedEventHandler1 != (object)ictpmGetCompletedEventHandler2);
            }
        }
        
        /// <remarks/>
        public event ICustomTablePM_GetAllTablesCompletedEventHandler ICustomTablePM_GetAllTablesCompleted {
            // Subscription to the all-tables event on lw.
            add {
                ICustomTablePM_GetAllTablesCompletedEventHandler ictpmGetAllTablesCompletedEventHandler2;
                ICustomTablePM_GetAllTablesCompletedEventHandler ictpmGetAllTablesCompletedEventHandler1 = this.lw;
                do {
                    ictpmGetAllTablesCompletedEventHandler2 = ictpmGetAllTablesCompletedEventHandler1;
                    // A successful exchange returns the snapshot instance itself; any other return
                    // means lw changed, and that newer value becomes the snapshot for the next
                    // pass.
                    ictpmGetAllTablesCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<ICustomTablePM_GetAllTablesCompletedEventHandler>(ref this.lw, ((ICustomTablePM_GetAllTablesCompletedEventHandler)(System.Delegate.Combine(ictpmGetAllTablesCompletedEventHandler2, value))), ictpmGetAllTablesCompletedEventHandler1);
                }
                while ((object)ictpmGetAllTablesCompletedEventHandler1 != (object)ictpmGetAllTablesCompletedEventHandler2);
            }
            // Removal for lw; a null value or a handler not present leaves lw unchanged after one
            // pass.
            remove {
                ICustomTablePM_GetAllTablesCompletedEventHandler ictpmGetAllTablesCompletedEventHandler2;
                ICustomTablePM_GetAllTablesCompletedEventHandler ictpmGetAllTablesCompletedEventHandler1 = this.lw;
                do {
                    ictpmGetAllTablesCompletedEventHandler2 = ictpmGetAllTablesCompletedEventHandler1;
                    // When lw holds only value, Remove returns null and lw goes back to having no
                    // handlers.
                    ictpmGetAllTablesCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<ICustomTablePM_GetAllTablesCompletedEventHandler>(ref this.lw, ((ICustomTablePM_GetAllTablesCompletedEventHandler)(System.Delegate.Remove(ictpmGetAllTablesCompletedEventHandler2, value))), ictpmGetAllTablesCompletedEventHandler1);
                }
                while ((object)ictpmGetAllTablesCompletedEventHandler1 != (object)ictpmGetAllTablesCompletedEventHandler2);
            }
        }
        
        /// <remarks/>
        public event ICustomTablePM_GetByUserCompletedEventHandler ICustomTablePM_GetByUserCompleted {
            // Subscription to the by-user event on lx, same lock-free add.
            add {
                ICustomTablePM_GetByUserCompletedEventHandler ictpmGetByUserCompletedEventHandler2;
                ICustomTablePM_GetByUserCompletedEventHandler ictpmGetByUserCompletedEventHandler1 = this.lx;
                do {
                    ictpmGetByUserCompletedEventHandler2 = ictpmGetByUserCompletedEventHandler1;
                    // Two threads adding X and Y at once both end up in lx, in the order their
                    // exchanges succeeded.
                    ictpmGetByUserCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<ICustomTablePM_GetByUserCompletedEventHandler>(ref this.lx, ((ICustomTablePM_GetByUserCompletedEventHandler)(System.Delegate.Combine(ictpmGetByUserCompletedEventHandler2, value))), ictpmGetByUserCompletedEventHandler1);
                }
                while ((object)ictpmGetByUserCompletedEventHandler1 != (object)ictpmGetByUserCompletedEventHandler2);
            }
            // Removal for lx, mirroring the add accessor.
            remove {
                ICustomTablePM_GetByUserCompletedEventHandler ictpmGetByUserCompletedEventHandler2;
                ICustomTablePM_GetByUserCompletedEventHandler ictpmGetByUserCompletedEventHandler1 = this.lx;
                do {
                    ictpmGetByUserCompletedEventHandler2 = ictpmGetByUserCompletedEventHandler1;
                    // The exchange compares lx against the snapshot by reference, never by list
                    // contents, so an equal but newer chain still forces a retry.
                    ictpmGetByUserCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<ICustomTablePM_GetByUserCompletedEventHandler>(ref this.lx, ((ICustomTablePM_GetByUserCompletedEventHandler)(System.Delegate.Remove(ictpmGetByUserCompletedEventHandler2, value))), ictpmGetByUserCompletedEventHandler1);
                }
                while ((object)ictpmGetByUserCompletedEventHandler1 != (object)ictpmGetByUserCompletedEventHandler2);
            }
        }
        
        /// <remarks/>
        public event ICustomTablePM_GetCustomTableByNameCompletedEventHandler ICustomTablePM_GetCustomTableByNameCompleted {
            // Subscription to the table-by-name event on ly.
            add {
                ICustomTablePM_GetCustomTableByNameCompletedEventHandler ictpmGetCustomTableByNameCompletedEventHandler2;
                ICustomTablePM_GetCustomTableByNameCompletedEventHandler ictpmGetCustomTableByNameCompletedEventHandler1 = this.ly;
                do {
                    ictpmGetCustomTableByNameCompletedEventHandler2 = ictpmGetCustomTableByNameCompletedEventHandler1;
                    // Combine with a non-null snapshot and non-null value always gives a different
                    // instance, so a successful exchange always changes ly.
                    ictpmGetCustomTableByNameCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<ICustomTablePM_GetCustomTableByNameCompletedEventHandler>(ref this.ly, ((ICustomTablePM_GetCustomTableByNameCompletedEventHandler)(System.Delegate.Combine(ictpmGetCustomTableByNameCompletedEventHandler2, value))), ictpmGetCustomTableByNameCompletedEventHandler1);
                }
                while ((object)ictpmGetCustomTableByNameCompletedEventHandler1 != (object)ictpmGetCustomTableByNameCompletedEventHandler2);
            }
            // Removal for ly, retried under contention the same way.
            remove {
                ICustomTablePM_GetCustomTableByNameCompletedEventHandler ictpmGetCustomTableByNameCompletedEventHandler2;
                ICustomTablePM_GetCustomTableByNameCompletedEventHandler ictpmGetCustomTableByNameCompletedEventHandler1 = this.ly;
                do {
                    ictpmGetCustomTableByNameCompletedEventHandler2 = ictpmGetCustomTableByNameCompletedEventHandler1;
                    // Worked case: ly holds A+B and value is A; Remove gives B, stored if ly is
                    // still the A+B instance; if B had been removed meanwhile, the retry starts
                    // from A and ends with null.
                    ictpmGetCustomTableByNameCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<ICustomTablePM_GetCustomTableByNameCompletedEventHandler>(ref this.ly, ((ICustomTablePM_GetCustomTableByNameCompletedEventHandler)(System.Delegate.Remove(ictpmGetCustomTableByNameCompletedEventHandler2, value))), ictpmGetCustomTableByNameCompletedEventHandler1);
                }
                while ((object)ictpmGetCustomTableByNameCompletedEventHandler1 != (object)ictpmGetCustomTableByNameCompletedEventHandler2);
            }
        }
        
        /// <remarks/>
        public event IMetaFieldPM_GetByCwsCompletedEventHandler IMetaFieldPM_GetByCwsCompleted {
            // Subscription to the meta-field by-Cws event on lz, the first of the meta-field
            // events, using the same pattern.
            add {
                IMetaFieldPM_GetByCwsCompletedEventHandler imfpmGetByCwsCompletedEventHandler2;
                IMetaFieldPM_GetByCwsCompletedEventHandler imfpmGetByCwsCompletedEventHandler1 = this.lz;
                do {
                    imfpmGetByCwsCompletedEventHandler2 = imfpmGetByCwsCompletedEventHandler1;
                    // The retry keeps going until the exchange result matches the snapshot, so the
                    // handler is never dropped silently under contention.
                    imfpmGetByCwsCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<IMetaFieldPM_GetByCwsCompletedEventHandler>(ref this.lz, ((IMetaFieldPM_GetByCwsCompletedEventHandler)(System.Delegate.Combine(imfpmGetByCwsCompletedEventHandler2, value))), imfpmGetByCwsCompletedEventHandler1);
                }
                while ((object)imfpmGetByCwsCompletedEventHandler1 != (object)imfpmGetByCwsCompletedEventHandler2);
            }
            // Removal for lz; the loop never fails, it ends once an exchange succeeds.
            remove {
                IMetaFieldPM_GetByCwsCompletedEventHandler imfpmGetByCwsCompletedEventHandler2;
                IMetaFieldPM_GetByCwsCompletedEventHandler imfpmGetByCwsCompletedEventHandler1 = this.lz;
                do {
                    imfpmGetByCwsCompletedEventHandler2 = imfpmGetByCwsCompletedEventHandler1;
                    // Removing from an empty lz gives null from Remove with a null source, and the
                    // loop ends after one pass.
                    imfpmGetByCwsCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<IMetaFieldPM_GetByCwsCompletedEventHandler>(ref this.lz, ((IMetaFieldPM_GetByCwsCompletedEventHandler)(System.Delegate.Remove(imfpmGetByCwsCompletedEventHandler2, value))), imfpmGetByCwsCompletedEventHandler1);
                }
                while ((object)imfpmGetByCwsCompletedEventHandler1 != (object)imfpmGetByCwsCompletedEventHandler2);
            }
        }
        
        /// <remarks/>
        public event IMetaFieldPM_GetAllActivityMetaFieldsCompletedEventHandler IMetaFieldPM_GetAllActivityMetaFieldsCompleted {
            // Subscription to the activity meta-fields event on ma, which has a field of its own
            // like every other event.
            add {
                IMetaFieldPM_GetAllActivityMetaFieldsCompletedEventHandler imfpmGetAllActivityMetaFieldsCompletedEventHandler2;
                IMetaFieldPM_GetAllActivityMetaFieldsCompletedEventHandler imfpmGetAllActivityMetaFieldsCompletedEventHandler1 = this.ma;
                do {
                    imfpmGetAllActivityMetaFieldsCompletedEventHandler2 = imfpmGetAllActivityMetaFieldsCompletedEventHandler1;
                    // Worked case with a retry: ma holds A and value is C, while another thread
                    // installs A+B first; the exchange returns A+B, the next pass builds A+B+C,
                    // and that exchange succeeds.
                    imfpmGetAllActivityMetaFieldsCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<IMetaFieldPM_GetAllActivityMetaFieldsCompletedEventHandler>(ref this.ma, ((IMetaFieldPM_GetAllActivityMetaFieldsCompletedEventHandler)(System.Delegate.Combine(imfpmGetAllActivityMetaFieldsCompletedEventHandler2, value))), imfpmGetAllActivityMetaFieldsCompletedEventHandler1);
                }
                while ((object)imfpmGetAllActivityMetaFieldsCompletedEventHandler1 != (object)imfpmGetAllActivityMetaFieldsCompletedEventHandler2);
            }
            // Removal for ma, built the same way as the add accessor.
            remove {
                IMetaFieldPM_GetAllActivityMetaFieldsCompletedEventHandler imfpmGetAllActivityMetaFieldsCompletedEventHandler2;
                IMetaFieldPM_GetAllActivityMetaFieldsCompletedEventHandler imfpmGetAllActivityMetaFieldsCompletedEventHandler1 = this.ma;
                do {
                    imfpmGetAllActivityMetaFieldsCompletedEventHandler2 = imfpmGetAllActivityMetaFieldsCompletedEventHandler1;
                    // The reduced delegate is cast to this event's type; Remove keeps the type of
                    // the source, so the cast matches whenever ma is non-null.
                    imfpmGetAllActivityMetaFieldsCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<IMetaFieldPM_GetAllActivityMetaFieldsCompletedEventHandler>(ref this.ma, ((IMetaFieldPM_GetAllActivityMetaFieldsCompletedEventHandler)(System.Delegate.Remove(imfpmGetAllActivityMetaFieldsCompletedEventHandler2, value))), imfpmGetAllActivityMetaFieldsCompletedEventHandler1);
                }
                while ((object)imfpmGetAllActivityMetaFieldsCompletedEventHandler1 != (object)imfpmGetAllActivityMetaFieldsCompletedEventHandler2);
            }
        }
        
        /// <remarks/>
        public event IMetaFieldPM_GetAllPipelineMetaFieldsCompletedEventHandler IMetaFieldPM_GetAllPipelineMetaFieldsCompleted {
            // Subscription to the pipeline meta-fields event on mb.
            add {
                IMetaFieldPM_GetAllPipelineMetaFieldsCompletedEventHandler imfpmgetAllPipelineMetaFieldsCompletedEventHandler2;
                IMetaFieldPM_GetAllPipelineMetaFieldsCompletedEventHandler imfpmgetAllPipelineMetaFieldsCompletedEventHandler1 = this.mb;
                do {
                    imfpmgetAllPipelineMetaFieldsCompletedEventHandler2 = imfpmgetAllPipelineMetaFieldsCompletedEventHandler1;
                    // Only the reference stored in mb changes; the delegates that were combined
                    // stay intact and may still be held elsewhere.
                    imfpmgetAllPipelineMetaFieldsCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<IMetaFieldPM_GetAllPipelineMetaFieldsCompletedEventHandler>(ref this.mb, ((IMetaFieldPM_GetAllPipelineMetaFieldsCompletedEventHandler)(System.Delegate.Combine(imfpmgetAllPipelineMetaFieldsCompletedEventHandler2, value))), imfpmgetAllPipelineMetaFieldsCompletedEventHandler1);
                }
                while ((object)imfpmgetAllPipelineMetaFieldsCompletedEventHandler1 != (object)imfpmgetAllPipelineMetaFieldsCompletedEventHandler2);
            }
            // Removal for mb, using the same snapshot-and-retry steps.
            remove {
                IMetaFieldPM_GetAllPipelineMetaFieldsCompletedEventHandler imfpmgetAllPipelineMetaFieldsCompletedEventHandler2;
                IMetaFieldPM_GetAllPipelineMetaFieldsCompletedEventHandler imfpmgetAllPipelineMetaFieldsCompletedEventHandler1 = this.mb;
                do {
                    imfpmgetAllPipelineMetaFieldsCompletedEventHandler2 = imfpmgetAllPipelineMetaFieldsCompletedEventHandler1;
                    // Duplicate handlers in mb leave one at a time, last occurrence first, one per
                    // call to this accessor.
                    imfpmgetAllPipelineMetaFieldsCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<IMetaFieldPM_GetAllPipelineMetaFieldsCompletedEventHandler>(ref this.mb, ((IMetaFieldPM_GetAllPipelineMetaFieldsCompletedEventHandler)(System.Delegate.Remove(imfpmgetAllPipelineMetaFieldsCompletedEventHandler2, value))), imfpmgetAllPipelineMetaFieldsCompletedEventHandler1);
                }
                while ((object)imfpmgetAllPipelineMetaFieldsCompletedEventHandler1 != (object)imfpmgetAllPipelineMetaFieldsCompletedEventHandler2);
            }
        }
        
        /// <remarks/>
        public event IMetaFieldPM_GetAllProcessMetaFieldsCompletedEventHandler IMetaFieldPM_GetAllProcessMetaFieldsCompleted {
            // Subscription to the process meta-fields event on mc.
            add {
                IMetaFieldPM_GetAllProcessMetaFieldsCompletedEventHandler imfpmgetAllProcessMetaFieldsCompletedEventHandler2;
                IMetaFieldPM_GetAllProcessMetaFieldsCompletedEventHandler imfpmgetAllProcessMetaFieldsCompletedEventHandler1 = this.mc;
                do {
                    imfpmgetAllProcessMetaFieldsCompletedEventHandler2 = imfpmgetAllProcessMetaFieldsCompletedEventHandler1;
                    // A pass that fails costs one discarded delegate and one more exchange; no
                    // partial state is ever written to mc.
                    imfpmgetAllProcessMetaFieldsCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<IMetaFieldPM_GetAllProcessMetaFieldsCompletedEventHandler>(ref this.mc, ((IMetaFieldPM_GetAllProcessMetaFieldsCompletedEventHandler)(System.Delegate.Combine(imfpmgetAllProcessMetaFieldsCompletedEventHandler2, value))), imfpmgetAllProcessMetaFieldsCompletedEventHandler1);
                }
                while ((object)imfpmgetAllProcessMetaFieldsCompletedEventHandler1 != (object)imfpmgetAllProcessMetaFieldsCompletedEventHandler2);
            }
            // Removal for mc, following the same pattern.
            remove {
                IMetaFieldPM_GetAllProcessMetaFieldsCompletedEventHandler imfpmgetAllProcessMetaFieldsCompletedEventHandler2;
                IMetaFieldPM_GetAllProcessMetaFieldsCompletedEventHandler imfpmgetAllProcessMetaFieldsCompletedEventHandler1 = this.mc;
                do {
                    imfpmgetAllProcessMetaFieldsCompletedEventHandler2 = imfpmgetAllProcessMetaFieldsCompletedEventHandler1;
                    // A removal racing with a second removal of the same handler removes two
                    // occurrences if two exist; otherwise the second finds nothing and stores the
                    // chain back unchanged.
                    imfpmgetAllProcessMetaFieldsCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<IMetaFieldPM_GetAllProcessMetaFieldsCompletedEventHandler>(ref this.mc, ((IMetaFieldPM_GetAllProcessMetaFieldsCompletedEventHandler)(System.Delegate.Remove(imfpmgetAllProcessMetaFieldsCompletedEventHandler2, value))), imfpmgetAllProcessMetaFieldsCompletedEventHandler1);
                }
                while ((object)imfpmgetAllProcessMetaFieldsCompletedEventHandler1 != (object)imfpmgetAllProcessMetaFieldsCompletedEventHandler2);
            }
        }
        
        /// <remarks/>
        public event IMetaFieldPM_GetCompletedEventHandler IMetaFieldPM_GetCompleted {
            // Subscription to the meta-field get event on md, the last event here, with the same
            // compare-and-swap add.
            add {
                IMetaFieldPM_GetCompletedEventHandler imfpmgetCompletedEventHandler2;
                IMetaFieldPM_GetCompletedEventHandler imfpmgetCompletedEventHandler1 = this.md;
                do {
                    imfpmgetCompletedEventHandler2 = imfpmgetCompletedEventHandler1;
                    // Worked case: md is null and value is H; the exchange stores H and returns
                    // null, which equals the null snapshot by reference, so one pass is enough.
                    imfpmgetCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<IMetaFieldPM_GetCompletedEventHandler>(ref this.md, ((IMetaFieldPM_GetCompletedEventHandler)(System.Delegate.Combine(imfpmgetCompletedEventHandler2, value))), imfpmgetCompletedEventHandler1);
                }
                while ((object)imfpmgetCompletedEventHandler1 != (object)imfpmgetCompletedEventHandler2);
            }
            // Removal for md, which closes the set of accessor pairs.
            remove {
                IMetaFieldPM_GetCompletedEventHandler imfpmgetCompletedEventHandler2;
                IMetaFieldPM_GetCompletedEventHandler imfpmgetCompletedEventHandler1 = this.md;
                do {
                    imfpmgetCompletedEventHandler2 = imfpmgetCompletedEventHandler1;
                    // If H is the only handler in md, Remove yields null; the exchange stores null
                    // if md still holds H, and otherwise retries against whatever md now holds.
                    imfpmgetCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<IMetaFieldPM_GetCompletedEventHandler>(ref this.md, ((IMetaFieldPM_GetCompletedEventHandler)(System.Delegate.Remove(imfpmgetCompletedEventHandler2, value))), imfpmgetCompletedEventHandler1);
                }
                while ((object)imfpmgetCompletedEventHandler1 != (object)imfpmgetCompletedEventHandler2);
            }
        }
    }
}
