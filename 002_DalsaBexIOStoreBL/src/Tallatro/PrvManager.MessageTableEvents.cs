#pragma warning disable 1591

namespace DalsaBex.IO.Store.BL.Tallatro {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    internal partial class PrvManager : WebRefBase {
        
        /// <remarks/>
        public event IDiscussionItemPM_DeleteCompletedEventHandler IDiscussionItemPM_DeleteCompleted {
            // Subscribing appends value to the list held in cp. A delegate is immutable, so a new
            // list is built and swapped in rather than the existing one being changed, and a
            // thread already invoking the old list is unaffected.
            add {
                // One read of cp is the starting snapshot. It may already be stale by the next
                // line, which is tolerated because the exchange below detects any change and the
                // loop retries.
                IDiscussionItemPM_DeleteCompletedEventHandler IDiscussionItemPM_DeleteCompletedEvent2 = this.cp;
                IDiscussionItemPM_DeleteCompletedEventHandler IDiscussionItemPM_DeleteCompletedEvent3;
                do {
                    // On a retry, the snapshot becomes the value CompareExchange just returned, so
                    // each pass builds on the latest list instead of rereading the field.
                    IDiscussionItemPM_DeleteCompletedEvent3 = IDiscussionItemPM_DeleteCompletedEvent2;
                    // Delegate.Combine with a null snapshot returns value itself, so the first
                    // subscriber is stored as-is. With a list [h1] and value h2 it returns a new
                    // list [h1, h2], invoked in that order. The cast is needed because Combine
                    // returns System.Delegate.
                    IDiscussionItemPM_DeleteCompletedEventHandler IDiscussionItemPM_DeleteCompletedEvent4 = ((IDiscussionItemPM_DeleteCompletedEventHandler)(System.Delegate.Combine(IDiscussionItemPM_DeleteCompletedEvent3, value)));
                    // CompareExchange writes the new list only if cp still holds the snapshot
                    // reference, and it returns what cp held. If that differs from the snapshot,
                    // another thread won, and the do-while repeats with the returned value.
                    IDiscussionItemPM_DeleteCompletedEvent2 = System.Threading.Interlocked.CompareExchange(ref this.cp, IDiscussionItemPM_DeleteCompletedEvent4, IDiscussionItemPM_DeleteCompletedEvent3);
                }
                    while ((IDiscussionItemPM_DeleteCompletedEvent2 != IDiscussionItemPM_DeleteCompletedEvent3));
            }
            // Unsubscribing builds a list without value from the current snapshot and swaps it in
            // with the same compare-and-retry loop as the add accessor.
            remove {
                IDiscussionItemPM_DeleteCompletedEventHandler IDiscussionItemPM_DeleteCompletedEvent2 = this.cp;
                IDiscussionItemPM_DeleteCompletedEventHandler IDiscussionItemPM_DeleteCompletedEvent3;
                do {
                    IDiscussionItemPM_DeleteCompletedEvent3 = IDiscussionItemPM_DeleteCompletedEvent2;
                    // Delegate.Remove drops the last occurrence of value: [h1, h2, h1] minus h1
                    // gives [h1, h2]. If value is not in the list, the snapshot comes back
                    // unchanged. Removing the only handler yields null, so cp is left null.
                    IDiscussionItemPM_DeleteCompletedEventHandler IDiscussionItemPM_DeleteCompletedEvent4 = ((IDiscussionItemPM_DeleteCompletedEventHandler)(System.Delegate.Remove(IDiscussionItemPM_DeleteCompletedEvent3, value)));
                    // If another subscriber was added between the read and this exchange, the
                    // exchange fails and the removal is recomputed against the new list, so that
                    // subscriber is not lost.
                    IDiscussionItemPM_DeleteCompletedEvent2 = System.Threading.Interlocked.CompareExchange(ref this.cp, IDiscussionItemPM_DeleteCompletedEvent4, IDiscussionItemPM_DeleteCompletedEvent3);
                }
                    while ((IDiscussionItemPM_DeleteCompletedEvent2 != IDiscussionItemPM_DeleteCompletedEvent3));
            }
        }
        
        /// <remarks/>
        public event IActivityFieldPM_LoadEnhancedFieldsCompletedEventHandler IActivityFieldPM_LoadEnhancedFieldsCompleted {
            // Worked race on an empty cq: threads A and B add h1 and h2 at once, and both snapshot
            // null. A's exchange stores h1 and returns null, ending A's loop. B's exchange returns
            // h1, so B retries, combines [h1, h2] and succeeds.
            add {
                IActivityFieldPM_LoadEnhancedFieldsCompletedEventHandler IActivityFieldPM_LoadEnhancedFieldsCompletedEvent2 = this.cq;
                IActivityFieldPM_LoadEnhancedFieldsCompletedEventHandler IActivityFieldPM_LoadEnhancedFieldsCompletedEvent3;
                do {
                    IActivityFieldPM_LoadEnhancedFieldsCompletedEvent3 = IActivityFieldPM_LoadEnhancedFieldsCompletedEvent2;
                    // Passing a null value makes Combine return the snapshot unchanged, so the
                    // exchange stores the same list and the loop ends on its first pass without a
                    // change.
                    IActivityFieldPM_LoadEnhancedFieldsCompletedEventHandler IActivityFieldPM_LoadEnhancedFieldsCompletedEvent4 = ((IActivityFieldPM_LoadEnhancedFieldsCompletedEventHandler)(System.Delegate.Combine(IActivityFieldPM_LoadEnhancedFieldsCompletedEvent3, value)));
                    // The comparison inside CompareExchange is by reference, so the write happens
                    // only if no other thread has published a new list into cq since the snapshot
                    // was read.
                    IActivityFieldPM_LoadEnhancedFieldsCompletedEvent2 = System.Threading.Interlocked.CompareExchange(ref this.cq, IActivityFieldPM_LoadEnhancedFieldsCompletedEvent4, IActivityFieldPM_LoadEnhancedFieldsCompletedEvent3);
                }
                    while ((IActivityFieldPM_LoadEnhancedFieldsCompletedEvent2 != IActivityFieldPM_LoadEnhancedFieldsCompletedEvent3));
            }
            // Removal takes no lock. An add and a remove racing on this event both end up applied,
            // because whichever exchange fails reruns against the list the other one published.
            remove {
                IActivityFieldPM_LoadEnhancedFieldsCompletedEventHandler IActivityFieldPM_LoadEnhancedFieldsCompletedEvent2 = this.cq;
                IActivityFieldPM_LoadEnhancedFieldsCompletedEventHandler IActivityFieldPM_LoadEnhancedFieldsCompletedEvent3;
                do {
                    IActivityFieldPM_LoadEnhancedFieldsCompletedEvent3 = IActivityFieldPM_LoadEnhancedFieldsCompletedEvent2;
                    // Remove returns System.Delegate, hence the cast. When it returns null because
                    // the last handler left, the cast yields null and cq is set to null.
                    IActivityFieldPM_LoadEnhancedFieldsCompletedEventHandler IActivityFieldPM_LoadEnhancedFieldsCompletedEvent4 = ((IActivityFieldPM_LoadEnhancedFieldsCompletedEventHandler)(System.Delegate.Remove(IActivityFieldPM_LoadEnhancedFieldsCompletedEvent3, value)));
                    IActivityFieldPM_LoadEnhancedFieldsCompletedEvent2 = System.Threading.Interlocked.CompareExchange(ref this.cq, IActivityFieldPM_LoadEnhancedFieldsCompletedEvent4, IActivityFieldPM_LoadEnhancedFieldsCompletedEvent3);
                }
                    while ((IActivityFieldPM_LoadEnhancedFieldsCompletedEvent2 != IActivityFieldPM_LoadEnhancedFieldsCompletedEvent3));
            }
        }
        
        /// <remarks/>
        public event IProcessFieldPM_SaveCompletedEventHandler IProcessFieldPM_SaveCompleted {
            // Subscribing the same handler twice is allowed and stores it twice: h then h gives
            // [h, h], and h runs twice per invocation of the list.
            add {
                IProcessFieldPM_SaveCompletedEventHandler IProcessFieldPM_SaveCompletedEvent2 = this.cr;
                IProcessFieldPM_SaveCompletedEventHandler IProcessFieldPM_SaveCompletedEvent3;
                do {
                    // The snapshot must be refreshed from the returned value before combining
                    // again. Combining onto an older snapshot would overwrite a list another
                    // thread had just published.
                    IProcessFieldPM_SaveCompletedEvent3 = IProcessFieldPM_SaveCompletedEvent2;
                    IProcessFieldPM_SaveCompletedEventHandler IProcessFieldPM_SaveCompletedEvent4 = ((IProcessFieldPM_SaveCompletedEventHandler)(System.Delegate.Combine(IProcessFieldPM_SaveCompletedEvent3, value)));
                    // The exchange reads and conditionally writes cr as one atomic step, which is
                    // what lets the loop detect an interleaved subscription without a lock.
                    IProcessFieldPM_SaveCompletedEvent2 = System.Threading.Interlocked.CompareExchange(ref this.cr, IProcessFieldPM_SaveCompletedEvent4, IProcessFieldPM_SaveCompletedEvent3);
                }
                    while ((IProcessFieldPM_SaveCompletedEvent2 != IProcessFieldPM_SaveCompletedEvent3));
            }
            // Continuing the duplicate case: removing h once from [h, h] leaves [h], so a handler
            // subscribed twice has to be removed twice before it stops running.
            remove {
                IProcessFieldPM_SaveCompletedEventHandler IProcessFieldPM_SaveCompletedEvent2 = this.cr;
                IProcessFieldPM_SaveCompletedEventHandler IProcessFieldPM_SaveCompletedEvent3;
                do {
                    IProcessFieldPM_SaveCompletedEvent3 = IProcessFieldPM_SaveCompletedEvent2;
                    // A null value leaves the snapshot unchanged, so the loop stores what it read
                    // and exits on its first pass.
                    IProcessFieldPM_SaveCompletedEventHandler IProcessFieldPM_SaveCompletedEvent4 = ((IProcessFieldPM_SaveCompletedEventHandler)(System.Delegate.Remove(IProcessFieldPM_SaveCompletedEvent3, value)));
                    IProcessFieldPM_SaveCompletedEvent2 = System.Threading.Interlocked.CompareExchange(ref this.cr, IProcessFieldPM_SaveCompletedEvent4, IProcessFieldPM_SaveCompletedEvent3);
                }
                    while ((IProcessFieldPM_SaveCompletedEvent2 != IProcessFieldPM_SaveCompletedEvent3));
            }
        }
        
        /// <remarks/>
        public event IProcessFieldPM_SaveWithTableNameCompletedEventHandler IProcessFieldPM_SaveWithTableNameCompleted {
            // Only cs is read or written here, so contention on this event never causes another
            // event's loop to retry.
            add {
                IProcessFieldPM_SaveWithTableNameCompletedEventHandler IProcessFieldPM_SaveWithTableNameCompletedEvent2 = this.cs;
                IProcessFieldPM_SaveWithTableNameCompletedEventHandler IProcessFieldPM_SaveWithTableNameCompletedEvent3;
                do {
                    IProcessFieldPM_SaveWithTableNameCompletedEvent3 = IProcessFieldPM_SaveWithTableNameCompletedEvent2;
                    // The candidate list is recomputed on each pass. A candidate built on an
                    // outdated snapshot would not contain the concurrent change that caused the
                    // retry.
                    IProcessFieldPM_SaveWithTableNameCompletedEventHandler IProcessFieldPM_SaveWithTableNameCompletedEvent4 = ((IProcessFieldPM_SaveWithTableNameCompletedEventHandler)(System.Delegate.Combine(IProcessFieldPM_SaveWithTableNameCompletedEvent3, value)));
                    // The returned value serves two roles: it decides whether the loop repeats,
                    // and it becomes the next snapshot if it does.
                    IProcessFieldPM_SaveWithTableNameCompletedEvent2 = System.Threading.Interlocked.CompareExchange(ref this.cs, IProcessFieldPM_SaveWithTableNameCompletedEvent4, IProcessFieldPM_SaveWithTableNameCompletedEvent3);
                }
                    while ((IProcessFieldPM_SaveWithTableNameCompletedEvent2 != IProcessFieldPM_SaveWithTableNameCompletedEvent3));
            }
            // When value is itself a combined delegate, Remove looks for its whole invocation list
            // as a contiguous run. So [a, b, c] minus [a, b] gives [c], while [a, c, b] minus [a,
            // b] is returned unchanged.
            remove {
                IProcessFieldPM_SaveWithTableNameCompletedEventHandler IProcessFieldPM_SaveWithTableNameCompletedEvent2 = this.cs;
                IProcessFieldPM_SaveWithTableNameCompletedEventHandler IProcessFieldPM_SaveWithTableNameCompletedEvent3;
                do {
                    // Copying the latest known value into the comparand first keeps the value
                    // passed to the exchange and the list that Remove works on the same object.
                    IProcessFieldPM_SaveWithTableNameCompletedEvent3 = IProcessFieldPM_SaveWithTableNameCompletedEvent2;
                    IProcessFieldPM_SaveWithTableNameCompletedEventHandler IProcessFieldPM_SaveWithTableNameCompletedEvent4 = ((IProcessFieldPM_SaveWithTableNameCompletedEventHandler)(System.Delegate.Remove(IProcessFieldPM_SaveWithTableNameCompletedEvent3, value)));
                    IProcessFieldPM_SaveWithTableNameCompletedEvent2 = System.Threading.Interlocked.CompareExchange(ref this.cs, IProcessFieldPM_SaveWithTableNameCompletedEvent4, IProcessFieldPM_SaveWithTableNameCompletedEvent3);
                }
                    while ((IProcessFieldPM_SaveWithTableNameCompletedEvent2 != IProcessFieldPM_SaveWithTableNameCompletedEvent3));
            }
        }
        
        /// <remarks/>
        public event IProcessFolderPM_SaveCompletedEventHandler IProcessFolderPM_SaveCompleted {
            // Handlers subscribed here run in the order they were added, since Combine always
            // places value after the entries already in the snapshot.
            add {
                IProcessFolderPM_SaveCompletedEventHandler IProcessFolderPM_SaveCompletedEvent2 = this.cu;
                IProcessFolderPM_SaveCompletedEventHandler IProcessFolderPM_SaveCompletedEvent3;
                do {
                    IProcessFolderPM_SaveCompletedEvent3 = IProcessFolderPM_SaveCompletedEvent2;
                    // When value is a multicast delegate such as [x, y], Combine appends both
                    // entries: [h1] plus [x, y] gives [h1, x, y].
                    IProcessFolderPM_SaveCompletedEventHandler IProcessFolderPM_SaveCompletedEvent4 = ((IProcessFolderPM_SaveCompletedEventHandler)(System.Delegate.Combine(IProcessFolderPM_SaveCompletedEvent3, value)));
                    // If the exchange succeeds, the returned value is the snapshot and the loop
                    // exits after one pass. This is the case whenever no other thread touched cu
                    // in between.
                    IProcessFolderPM_SaveCompletedEvent2 = System.Threading.Interlocked.CompareExchange(ref this.cu, IProcessFolderPM_SaveCompletedEvent4, IProcessFolderPM_SaveCompletedEvent3);
                }
                    while ((IProcessFolderPM_SaveCompletedEvent2 != IProcessFolderPM_SaveCompletedEvent3));
            }
            // Unsubscribing a handler that was never added is not an error. Remove hands back the
            // snapshot, the exchange stores the same list, and the loop ends.
            remove {
                IProcessFolderPM_SaveCompletedEventHandler IProcessFolderPM_SaveCompletedEvent2 = this.cu;
                IProcessFolderPM_SaveCompletedEventHandler IProcessFolderPM_SaveCompletedEvent3;
                do {
                    IProcessFolderPM_SaveCompletedEvent3 = IProcessFolderPM_SaveCompletedEvent2;
                    // Remove does not alter the snapshot object; it returns another delegate. A
                    // thread invoking the old list at the same moment still runs its full
                    // contents.
                    IProcessFolderPM_SaveCompletedEventHandler IProcessFolderPM_SaveCompletedEvent4 = ((IProcessFolderPM_SaveCompletedEventHandler)(System.Delegate.Remove(IProcessFolderPM_SaveCompletedEvent3, value)));
                    IProcessFolderPM_SaveCompletedEvent2 = System.Threading.Interlocked.CompareExchange(ref this.cu, IProcessFolderPM_SaveCompletedEvent4, IProcessFolderPM_SaveCompletedEvent3);
                }
                    while ((IProcessFolderPM_SaveCompletedEvent2 != IProcessFolderPM_SaveCompletedEvent3));
            }
        }
        
        /// <remarks/>
        public event IProcessFolderPM_SaveWithCalCompletedEventHandler IProcessFolderPM_SaveWithCalCompleted {
            // The add accessor does not check whether value is already subscribed, so every call
            // with a non-null value adds one more entry to cv.
            add {
                // cv is read once outside the loop; later passes use the value returned by the
                // failed exchange instead of reading the field again.
                IProcessFolderPM_SaveWithCalCompletedEventHandler IProcessFolderPM_SaveWithCalCompletedEvent2 = this.cv;
                IProcessFolderPM_SaveWithCalCompletedEventHandler IProcessFolderPM_SaveWithCalCompletedEvent3;
                do {
                    IProcessFolderPM_SaveWithCalCompletedEvent3 = IProcessFolderPM_SaveWithCalCompletedEvent2;
                    IProcessFolderPM_SaveWithCalCompletedEventHandler IProcessFolderPM_SaveWithCalCompletedEvent4 = ((IProcessFolderPM_SaveWithCalCompletedEventHandler)(System.Delegate.Combine(IProcessFolderPM_SaveWithCalCompletedEvent3, value)));
                    // Example of a retry: the snapshot is [h1], and another thread publishes [h1,
                    // h3]. This exchange finds [h1, h3] instead of [h1], writes nothing and
                    // returns [h1, h3]. The next pass builds [h1, h3, h2].
                    IProcessFolderPM_SaveWithCalCompletedEvent2 = System.Threading.Interlocked.CompareExchange(ref this.cv, IProcessFolderPM_SaveWithCalCompletedEvent4, IProcessFolderPM_SaveWithCalCompletedEvent3);
                }
                    while ((IProcessFolderPM_SaveWithCalCompletedEvent2 != IProcessFolderPM_SaveWithCalCompletedEvent3));
            }
            // The removal follows the same read, compute and exchange order as the add accessor.
            // Writing cv directly instead would let a concurrent add or remove be lost.
            remove {
                IProcessFolderPM_SaveWithCalCompletedEventHandler IProcessFolderPM_SaveWithCalCompletedEvent2 = this.cv;
                IProcessFolderPM_SaveWithCalCompletedEventHandler IProcessFolderPM_SaveWithCalCompletedEvent3;
                do {
                    IProcessFolderPM_SaveWithCalCompletedEvent3 = IProcessFolderPM_SaveWithCalCompletedEvent2;
                    // Removing the last remaining handler returns null rather than an empty
                    // delegate, so cv is left null once nobody is subscribed.
                    IProcessFolderPM_SaveWithCalCompletedEventHandler IProcessFolderPM_SaveWithCalCompletedEvent4 = ((IProcessFolderPM_SaveWithCalCompletedEventHandler)(System.Delegate.Remove(IProcessFolderPM_SaveWithCalCompletedEvent3, value)));
                    IProcessFolderPM_SaveWithCalCompletedEvent2 = System.Threading.Interlocked.CompareExchange(ref this.cv, IProcessFolderPM_SaveWithCalCompletedEvent4, IProcessFolderPM_SaveWithCalCompletedEvent3);
                }
                    while ((IProcessFolderPM_SaveWithCalCompletedEvent2 != IProcessFolderPM_SaveWithCalCompletedEvent3));
            }
        }
        
        /// <remarks/>
        public event IProcessFolderPM_SaveWithCalAndWksCompletedEventHandler IProcessFolderPM_SaveWithCalAndWksCompleted {
            // The accessor returns only after its own change is published. There is no retry
            // limit, so a thread that keeps losing the exchange keeps retrying.
            add {
                IProcessFolderPM_SaveWithCalAndWksCompletedEventHandler IProcessFolderPM_SaveWithCalAndWksCompletedEvent2 = this.cw;
                IProcessFolderPM_SaveWithCalAndWksCompletedEventHandler IProcessFolderPM_SaveWithCalAndWksCompletedEvent3;
                do {
                    IProcessFolderPM_SaveWithCalAndWksCompletedEvent3 = IProcessFolderPM_SaveWithCalAndWksCompletedEvent2;
                    // The cast to the handler type succeeds because Combine of two delegates of
                    // the same type produces that type, or null when both are null.
                    IProcessFolderPM_SaveWithCalAndWksCompletedEventHandler IProcessFolderPM_SaveWithCalAndWksCompletedEvent4 = ((IProcessFolderPM_SaveWithCalAndWksCompletedEventHandler)(System.Delegate.Combine(IProcessFolderPM_SaveWithCalAndWksCompletedEvent3, value)));
                    // This is the generic CompareExchange, whose ref argument fixes the type. That
                    // is why cw and the locals share one handler type.
                    IProcessFolderPM_SaveWithCalAndWksCompletedEvent2 = System.Threading.Interlocked.CompareExchange(ref this.cw, IProcessFolderPM_SaveWithCalAndWksCompletedEvent4, IProcessFolderPM_SaveWithCalAndWksCompletedEvent3);
                }
                    while ((IProcessFolderPM_SaveWithCalAndWksCompletedEvent2 != IProcessFolderPM_SaveWithCalAndWksCompletedEvent3));
            }
            // Detaching uses Remove in place of Combine; apart from that, the accessor matches its
            // add counterpart step for step.
            remove {
                IProcessFolderPM_SaveWithCalAndWksCompletedEventHandler IProcessFolderPM_SaveWithCalAndWksCompletedEvent2 = this.cw;
                IProcessFolderPM_SaveWithCalAndWksCompletedEventHandler IProcessFolderPM_SaveWithCalAndWksCompletedEvent3;
                do {
                    IProcessFolderPM_SaveWithCalAndWksCompletedEvent3 = IProcessFolderPM_SaveWithCalAndWksCompletedEvent2;
                    // With a snapshot of [h1, h2] and value h1, Remove returns [h2]. With value h3
                    // it returns the snapshot itself, so nothing changes.
                    IProcessFolderPM_SaveWithCalAndWksCompletedEventHandler IProcessFolderPM_SaveWithCalAndWksCompletedEvent4 = ((IProcessFolderPM_SaveWithCalAndWksCompletedEventHandler)(System.Delegate.Remove(IProcessFolderPM_SaveWithCalAndWksCompletedEvent3, value)));
                    IProcessFolderPM_SaveWithCalAndWksCompletedEvent2 = System.Threading.Interlocked.CompareExchange(ref this.cw, IProcessFolderPM_SaveWithCalAndWksCompletedEvent4, IProcessFolderPM_SaveWithCalAndWksCompletedEvent3);
                }
                    while ((IProcessFolderPM_SaveWithCalAndWksCompletedEvent2 != IProcessFolderPM_SaveWithCalAndWksCompletedEvent3));
            }
        }
        
        /// <remarks/>
        public event IProcessFolderPM_DeleteCompletedEventHandler IProcessFolderPM_DeleteCompleted {
            // Subscription has no effect on handlers already in cx; they keep their positions and
            // value is placed after them.
            add {
                IProcessFolderPM_DeleteCompletedEventHandler IProcessFolderPM_DeleteCompletedEvent2 = this.cx;
                IProcessFolderPM_DeleteCompletedEventHandler IProcessFolderPM_DeleteCompletedEvent3;
                do {
                    IProcessFolderPM_DeleteCompletedEvent3 = IProcessFolderPM_DeleteCompletedEvent2;
                    // A null snapshot with a null value makes Combine return null, so the exchange
                    // writes null over null and the loop stops at once.
                    IProcessFolderPM_DeleteCompletedEventHandler IProcessFolderPM_DeleteCompletedEvent4 = ((IProcessFolderPM_DeleteCompletedEventHandler)(System.Delegate.Combine(IProcessFolderPM_DeleteCompletedEvent3, value)));
                    // A failed exchange leaves cx exactly as the other thread published it.
                    // Nothing is partly written, so a retry starts from a complete list.
                    IProcessFolderPM_DeleteCompletedEvent2 = System.Threading.Interlocked.CompareExchange(ref this.cx, IProcessFolderPM_DeleteCompletedEvent4, IProcessFolderPM_DeleteCompletedEvent3);
                }
                    while ((IProcessFolderPM_DeleteCompletedEvent2 != IProcessFolderPM_DeleteCompletedEvent3));
            }
            // Removal is matched on delegate equality. A handler for the same method on the same
            // target instance is removed even if it is a different delegate object from the one
            // added.
            remove {
                IProcessFolderPM_DeleteCompletedEventHandler IProcessFolderPM_DeleteCompletedEvent2 = this.cx;
                IProcessFolderPM_DeleteCompletedEventHandler IProcessFolderPM_DeleteCompletedEvent3;
                do {
                    IProcessFolderPM_DeleteCompletedEvent3 = IProcessFolderPM_DeleteCompletedEvent2;
                    // If the handler appears several times, each call takes out only its last
                    // occurrence: [h, h2, h] minus h gives [h, h2].
                    IProcessFolderPM_DeleteCompletedEventHandler IProcessFolderPM_DeleteCompletedEvent4 = ((IProcessFolderPM_DeleteCompletedEventHandler)(System.Delegate.Remove(IProcessFolderPM_DeleteCompletedEvent3, value)));
                    IProcessFolderPM_DeleteCompletedEvent2 = System.Threading.Interlocked.CompareExchange(ref this.cx, IProcessFolderPM_DeleteCompletedEvent4, IProcessFolderPM_DeleteCompletedEvent3);
                }
                    while ((IProcessFolderPM_DeleteCompletedEvent2 != IProcessFolderPM_DeleteCompletedEvent3));
            }
        }
        
        /// <remarks/>
        public event IProcessFolderPM_TransferOwnershipCompletedEventHandler IProcessFolderPM_TransferOwnershipCompleted {
            // Two threads adding the same handler at once both succeed in turn, so the handler
            // ends up in cy twice.
            add {
                IProcessFolderPM_TransferOwnershipCompletedEventHandler IProcessFolderPM_TransferOwnershipCompletedEvent2 = this.cy;
                IProcessFolderPM_TransferOwnershipCompletedEventHandler IProcessFolderPM_TransferOwnershipCompletedEvent3;
                do {
                    IProcessFolderPM_TransferOwnershipCompletedEvent3 = IProcessFolderPM_TransferOwnershipCompletedEvent2;
                    // Combine does not change either argument. The snapshot stays valid for any
                    // thread that read it, and only the exchange makes the new list visible
                    // through cy.
                    IProcessFolderPM_TransferOwnershipCompletedEventHandler IProcessFolderPM_TransferOwnershipCompletedEvent4 = ((IProcessFolderPM_TransferOwnershipCompletedEventHandler)(System.Delegate.Combine(IProcessFolderPM_TransferOwnershipCompletedEvent3, value)));
                    // Returning the prior value lets the loop tell a successful write from a lost
                    // race without reading cy a second time.
                    IProcessFolderPM_TransferOwnershipCompletedEvent2 = System.Threading.Interlocked.CompareExchange(ref this.cy, IProcessFolderPM_TransferOwnershipCompletedEvent4, IProcessFolderPM_TransferOwnershipCompletedEvent3);
                }
                    while ((IProcessFolderPM_TransferOwnershipCompletedEvent2 != IProcessFolderPM_TransferOwnershipCompletedEvent3));
            }
            // A remove racing an add of the same handler can finish before or after it. If the
            // remove's exchange runs first on a list without the handler, nothing is removed and
            // the later add still goes in.
            remove {
                IProcessFolderPM_TransferOwnershipCompletedEventHandler IProcessFolderPM_TransferOwnershipCompletedEvent2 = this.cy;
                IProcessFolderPM_TransferOwnershipCompletedEventHandler IProcessFolderPM_TransferOwnershipCompletedEvent3;
                do {
                    IProcessFolderPM_TransferOwnershipCompletedEvent3 = IProcessFolderPM_TransferOwnershipCompletedEvent2;
                    // A null value and an absent handler both give back the snapshot, so a removal
                    // call that matches nothing leaves cy as it was.
                    IProcessFolderPM_TransferOwnershipCompletedEventHandler IProcessFolderPM_TransferOwnershipCompletedEvent4 = ((IProcessFolderPM_TransferOwnershipCompletedEventHandler)(System.Delegate.Remove(IProcessFolderPM_TransferOwnershipCompletedEvent3, value)));
                    IProcessFolderPM_TransferOwnershipCompletedEvent2 = System.Threading.Interlocked.CompareExchange(ref this.cy, IProcessFolderPM_TransferOwnershipCompletedEvent4, IProcessFolderPM_TransferOwnershipCompletedEvent3);
                }
                    while ((IProcessFolderPM_TransferOwnershipCompletedEvent2 != IProcessFolderPM_TransferOwnershipCompletedEvent3));
            }
        }
        
        /// <remarks/>
        public event IMessagePM_SendCompletedEventHandler IMessagePM_SendCompleted {
            // value is appended to whatever list cz currently holds, so earlier subscribers keep
            // their place ahead of it in invocation order.
            add {
                IMessagePM_SendCompletedEventHandler IMessagePM_SendCompletedEvent2 = this.cz;
                IMessagePM_SendCompletedEventHandler IMessagePM_SendCompletedEvent3;
                do {
                    IMessagePM_SendCompletedEvent3 = IMessagePM_SendCompletedEvent2;
                    // Example: snapshot [a, b] with value c gives [a, b, c]. Snapshot null with
                    // value c gives c alone, with no wrapping list.
                    IMessagePM_SendCompletedEventHandler IMessagePM_SendCompletedEvent4 = ((IMessagePM_SendCompletedEventHandler)(System.Delegate.Combine(IMessagePM_SendCompletedEvent3, value)));
                    // Exiting needs the returned value to match the snapshot the new list was
                    // built from. Any other result means cz moved on, and the new list is
                    // discarded.
                    IMessagePM_SendCompletedEvent2 = System.Threading.Interlocked.CompareExchange(ref this.cz, IMessagePM_SendCompletedEvent4, IMessagePM_SendCompletedEvent3);
                }
                    while ((IMessagePM_SendCompletedEvent2 != IMessagePM_SendCompletedEvent3));
            }
            // Unsubscribing a multicast value removes it only where its entries appear together
            // and in order in cz; otherwise cz is left unchanged.
            remove {
                IMessagePM_SendCompletedEventHandler IMessagePM_SendCompletedEvent2 = this.cz;
                IMessagePM_SendCompletedEventHandler IMessagePM_SendCompletedEvent3;
                do {
                    IMessagePM_SendCompletedEvent3 = IMessagePM_SendCompletedEvent2;
                    // The result is null when the removal empties the list, and cz reads as null
                    // after the exchange succeeds.
                    IMessagePM_SendCompletedEventHandler IMessagePM_SendCompletedEvent4 = ((IMessagePM_SendCompletedEventHandler)(System.Delegate.Remove(IMessagePM_SendCompletedEvent3, value)));
                    IMessagePM_SendCompletedEvent2 = System.Threading.Interlocked.CompareExchange(ref this.cz, IMessagePM_SendCompletedEvent4, IMessagePM_SendCompletedEvent3);
                }
                    while ((IMessagePM_SendCompletedEvent2 != IMessagePM_SendCompletedEvent3));
            }
        }
        
        /// <remarks/>
        public event IMessagePM_SendWithLinkCompletedEventHandler IMessagePM_SendWithLinkCompleted {
            // The loop exits only once its own exchange has succeeded, so the combined list has
            // been written to da when the accessor returns. It may already have been replaced by a
            // later change from another thread.
            add {
                IMessagePM_SendWithLinkCompletedEventHandler IMessagePM_SendWithLinkCompletedEvent2 = this.da;
                IMessagePM_SendWithLinkCompletedEventHandler IMessagePM_SendWithLinkCompletedEvent3;
                do {
                    IMessagePM_SendWithLinkCompletedEvent3 = IMessagePM_SendWithLinkCompletedEvent2;
                    // Each pass allocates a fresh combined delegate; a pass whose exchange fails
                    // simply drops its candidate.
                    IMessagePM_SendWithLinkCompletedEventHandler IMessagePM_SendWithLinkCompletedEvent4 = ((IMessagePM_SendWithLinkCompletedEventHandler)(System.Delegate.Combine(IMessagePM_SendWithLinkCompletedEvent3, value)));
                    // Under contention on da, a single call may loop several times, once per
                    // competing change published between its read and its exchange.
                    IMessagePM_SendWithLinkCompletedEvent2 = System.Threading.Interlocked.CompareExchange(ref this.da, IMessagePM_SendWithLinkCompletedEvent4, IMessagePM_SendWithLinkCompletedEvent3);
                }
                    while ((IMessagePM_SendWithLinkCompletedEvent2 != IMessagePM_SendWithLinkCompletedEvent3));
            }
            // The removal pattern mirrors the add one, so an add and a remove on da can interleave
            // in any order and the final list reflects both.
            remove {
                IMessagePM_SendWithLinkCompletedEventHandler IMessagePM_SendWithLinkCompletedEvent2 = this.da;
                IMessagePM_SendWithLinkCompletedEventHandler IMessagePM_SendWithLinkCompletedEvent3;
                do {
                    IMessagePM_SendWithLinkCompletedEvent3 = IMessagePM_SendWithLinkCompletedEvent2;
                    // For a snapshot [x] and value x, Remove returns null and the exchange clears
                    // da.
                    IMessagePM_SendWithLinkCompletedEventHandler IMessagePM_SendWithLinkCompletedEvent4 = ((IMessagePM_SendWithLinkCompletedEventHandler)(System.Delegate.Remove(IMessagePM_SendWithLinkCompletedEvent3, value)));
                    IMessagePM_SendWithLinkCompletedEvent2 = System.Threading.Interlocked.CompareExchange(ref this.da, IMessagePM_SendWithLinkCompletedEvent4, IMessagePM_SendWithLinkCompletedEvent3);
                }
                    while ((IMessagePM_SendWithLinkCompletedEvent2 != IMessagePM_SendWithLinkCompletedEvent3));
            }
        }
        
        /// <remarks/>
        public event IMessagePM_NotifyUserCompletedEventHandler IMessagePM_NotifyUserCompleted {
            // Adding to db does not affect any other event of this class; each event keeps a
            // separate field and a separate loop.
            add {
                IMessagePM_NotifyUserCompletedEventHandler IMessagePM_NotifyUserCompletedEvent2 = this.db;
                IMessagePM_NotifyUserCompletedEventHandler IMessagePM_NotifyUserCompletedEvent3;
                do {
                    IMessagePM_NotifyUserCompletedEvent3 = IMessagePM_NotifyUserCompletedEvent2;
                    // Example: with db empty, value h is stored as h itself. A second call with k
                    // builds [h, k], and both run when the list is invoked.
                    IMessagePM_NotifyUserCompletedEventHandler IMessagePM_NotifyUserCompletedEvent4 = ((IMessagePM_NotifyUserCompletedEventHandler)(System.Delegate.Combine(IMessagePM_NotifyUserCompletedEvent3, value)));
                    // At any instant the field holds either the old list or the new one; no reader
                    // sees a half-built list.
                    IMessagePM_NotifyUserCompletedEvent2 = System.Threading.Interlocked.CompareExchange(ref this.db, IMessagePM_NotifyUserCompletedEvent4, IMessagePM_NotifyUserCompletedEvent3);
                }
                    while ((IMessagePM_NotifyUserCompletedEvent2 != IMessagePM_NotifyUserCompletedEvent3));
            }
            // A handler removed here is gone from the list published to db. A thread that copied
            // db just before the exchange may still run the older list.
            remove {
                IMessagePM_NotifyUserCompletedEventHandler IMessagePM_NotifyUserCompletedEvent2 = this.db;
                IMessagePM_NotifyUserCompletedEventHandler IMessagePM_NotifyUserCompletedEvent3;
                do {
                    IMessagePM_NotifyUserCompletedEvent3 = IMessagePM_NotifyUserCompletedEvent2;
                    // Remove returns the snapshot itself when value is null, so a null unsubscribe
                    // completes in one pass.
                    IMessagePM_NotifyUserCompletedEventHandler IMessagePM_NotifyUserCompletedEvent4 = ((IMessagePM_NotifyUserCompletedEventHandler)(System.Delegate.Remove(IMessagePM_NotifyUserCompletedEvent3, value)));
                    IMessagePM_NotifyUserCompletedEvent2 = System.Threading.Interlocked.CompareExchange(ref this.db, IMessagePM_NotifyUserCompletedEvent4, IMessagePM_NotifyUserCompletedEvent3);
                }
                    while ((IMessagePM_NotifyUserCompletedEvent2 != IMessagePM_NotifyUserCompletedEvent3));
            }
        }
        
        /// <remarks/>
        public event IMessagePM_DeleteCompletedEventHandler IMessagePM_DeleteCompleted {
            // Subscribing a, b and c one after another leaves [a, b, c] in dc, each combine
            // building on the list published by the call before it.
            add {
                IMessagePM_DeleteCompletedEventHandler IMessagePM_DeleteCompletedEvent2 = this.dc;
                IMessagePM_DeleteCompletedEventHandler IMessagePM_DeleteCompletedEvent3;
                do {
                    IMessagePM_DeleteCompletedEvent3 = IMessagePM_DeleteCompletedEvent2;
                    // value is placed at the end and no insertion point is offered, so a handler
                    // that must run earlier has to be added earlier.
                    IMessagePM_DeleteCompletedEventHandler IMessagePM_DeleteCompletedEvent4 = ((IMessagePM_DeleteCompletedEventHandler)(System.Delegate.Combine(IMessagePM_DeleteCompletedEvent3, value)));
                    // A null snapshot is compared like any other reference. If another thread
                    // stored a handler first, the exchange fails and the retry combines onto that
                    // handler.
                    IMessagePM_DeleteCompletedEvent2 = System.Threading.Interlocked.CompareExchange(ref this.dc, IMessagePM_DeleteCompletedEvent4, IMessagePM_DeleteCompletedEvent3);
                }
                    while ((IMessagePM_DeleteCompletedEvent2 != IMessagePM_DeleteCompletedEvent3));
            }
            // Detaching from [a, b, c] in the order b, a, c leaves [a, c], then [c], and finally
            // null in dc.
            remove {
                IMessagePM_DeleteCompletedEventHandler IMessagePM_DeleteCompletedEvent2 = this.dc;
                IMessagePM_DeleteCompletedEventHandler IMessagePM_DeleteCompletedEvent3;
                do {
                    IMessagePM_DeleteCompletedEvent3 = IMessagePM_DeleteCompletedEvent2;
                    // A removed handler can be added again later; it then goes to the end of the
                    // list like any new subscriber.
                    IMessagePM_DeleteCompletedEventHandler IMessagePM_DeleteCompletedEvent4 = ((IMessagePM_DeleteCompletedEventHandler)(System.Delegate.Remove(IMessagePM_DeleteCompletedEvent3, value)));
                    IMessagePM_DeleteCompletedEvent2 = System.Threading.Interlocked.CompareExchange(ref this.dc, IMessagePM_DeleteCompletedEvent4, IMessagePM_DeleteCompletedEvent3);
                }
                    while ((IMessagePM_DeleteCompletedEvent2 != IMessagePM_DeleteCompletedEvent3));
            }
        }
        
        /// <remarks/>
        public event IMailItemPM_UpdateCompletedEventHandler IMailItemPM_UpdateCompleted {
            // No state beyond dd is touched, and no call order is imposed; add and remove may be
            // called from any thread.
            add {
                IMailItemPM_UpdateCompletedEventHandler IMailItemPM_UpdateCompletedEvent2 = this.dd;
                IMailItemPM_UpdateCompletedEventHandler IMailItemPM_UpdateCompletedEvent3;
                do {
                    IMailItemPM_UpdateCompletedEvent3 = IMailItemPM_UpdateCompletedEvent2;
                    // value has the event's declared delegate type, so Combine does not fail on a
                    // type mismatch here.
                    IMailItemPM_UpdateCompletedEventHandler IMailItemPM_UpdateCompletedEvent4 = ((IMailItemPM_UpdateCompletedEventHandler)(System.Delegate.Combine(IMailItemPM_UpdateCompletedEvent3, value)));
                    // The exchange is atomic on dd alone. It orders this update against other
                    // updates of dd but not against writes to other fields.
                    IMailItemPM_UpdateCompletedEvent2 = System.Threading.Interlocked.CompareExchange(ref this.dd, IMailItemPM_UpdateCompletedEvent4, IMailItemPM_UpdateCompletedEvent3);
                }
                    while ((IMailItemPM_UpdateCompletedEvent2 != IMailItemPM_UpdateCompletedEvent3));
            }
            // A removal built on a stale snapshot is not published. If dd changed after the read,
            // the exchange fails and Remove runs again on the current list.
            remove {
                IMailItemPM_UpdateCompletedEventHandler IMailItemPM_UpdateCompletedEvent2 = this.dd;
                IMailItemPM_UpdateCompletedEventHandler IMailItemPM_UpdateCompletedEvent3;
                do {
                    IMailItemPM_UpdateCompletedEvent3 = IMailItemPM_UpdateCompletedEvent2;
                    // With [a, b] in dd and value [a, b] as one delegate, Remove returns null and
                    // the exchange empties dd.
                    IMailItemPM_UpdateCompletedEventHandler IMailItemPM_UpdateCompletedEvent4 = ((IMailItemPM_UpdateCompletedEventHandler)(System.Delegate.Remove(IMailItemPM_UpdateCompletedEvent3, value)));
                    IMailItemPM_UpdateCompletedEvent2 = System.Threading.Interlocked.CompareExchange(ref this.dd, IMailItemPM_UpdateCompletedEvent4, IMailItemPM_UpdateCompletedEvent3);
                }
                    while ((IMailItemPM_UpdateCompletedEvent2 != IMailItemPM_UpdateCompletedEvent3));
            }
        }
        
        /// <remarks/>
        public event ITablePM_CopyCompletedEventHandler ITablePM_CopyCompleted {
            // The accessor is reached through += on the event; the handler list itself is kept in
            // de.
            add {
                ITablePM_CopyCompletedEventHandler ITablePM_CopyCompletedEvent2 = this.de;
                ITablePM_CopyCompletedEventHandler ITablePM_CopyCompletedEvent3;
                do {
                    ITablePM_CopyCompletedEvent3 = ITablePM_CopyCompletedEvent2;
                    // Combine places the snapshot's entries and the new ones into a fresh
                    // delegate, so one add over n existing handlers costs work in proportion to n.
                    ITablePM_CopyCompletedEventHandler ITablePM_CopyCompletedEvent4 = ((ITablePM_CopyCompletedEventHandler)(System.Delegate.Combine(ITablePM_CopyCompletedEvent3, value)));
                    // Example with one competitor: the first pass fails and returns the
                    // competitor's list, and the second pass builds on it and succeeds, so two
                    // passes in all.
                    ITablePM_CopyCompletedEvent2 = System.Threading.Interlocked.CompareExchange(ref this.de, ITablePM_CopyCompletedEvent4, ITablePM_CopyCompletedEvent3);
                }
                    while ((ITablePM_CopyCompletedEvent2 != ITablePM_CopyCompletedEvent3));
            }
            // The accessor is reached through -= on the event and leaves de as it was when value
            // matches nothing.
            remove {
                ITablePM_CopyCompletedEventHandler ITablePM_CopyCompletedEvent2 = this.de;
                ITablePM_CopyCompletedEventHandler ITablePM_CopyCompletedEvent3;
                do {
                    ITablePM_CopyCompletedEvent3 = ITablePM_CopyCompletedEvent2;
                    // An occurrence counts only if target and method both match, so the same
                    // method bound to another instance is not removed.
                    ITablePM_CopyCompletedEventHandler ITablePM_CopyCompletedEvent4 = ((ITablePM_CopyCompletedEventHandler)(System.Delegate.Remove(ITablePM_CopyCompletedEvent3, value)));
                    ITablePM_CopyCompletedEvent2 = System.Threading.Interlocked.CompareExchange(ref this.de, ITablePM_CopyCompletedEvent4, ITablePM_CopyCompletedEvent3);
                }
                    while ((ITablePM_CopyCompletedEvent2 != ITablePM_CopyCompletedEvent3));
            }
        }
        
        /// <remarks/>
        public event ITablePM_MoveCompletedEventHandler ITablePM_MoveCompleted {
            // The local ending in Event2 holds the latest value seen in df, and the one ending in
            // Event3 holds the snapshot for this pass. The loop ends when they agree after an
            // exchange.
            add {
                ITablePM_MoveCompletedEventHandler ITablePM_MoveCompletedEvent2 = this.df;
                ITablePM_MoveCompletedEventHandler ITablePM_MoveCompletedEvent3;
                do {
                    ITablePM_MoveCompletedEvent3 = ITablePM_MoveCompletedEvent2;
                    // On a snapshot that already contains value, Combine still appends another
                    // copy; duplicates are not filtered.
                    ITablePM_MoveCompletedEventHandler ITablePM_MoveCompletedEvent4 = ((ITablePM_MoveCompletedEventHandler)(System.Delegate.Combine(ITablePM_MoveCompletedEvent3, value)));
                    // The first successful exchange ends the loop. A later change by another
                    // thread is that thread's own update and does not undo this one.
                    ITablePM_MoveCompletedEvent2 = System.Threading.Interlocked.CompareExchange(ref this.df, ITablePM_MoveCompletedEvent4, ITablePM_MoveCompletedEvent3);
                }
                    while ((ITablePM_MoveCompletedEvent2 != ITablePM_MoveCompletedEvent3));
            }
            // The same local roles apply on removal: the Event2 local is the freshest value of df,
            // and the Event3 local is the list Remove is applied to.
            remove {
                ITablePM_MoveCompletedEventHandler ITablePM_MoveCompletedEvent2 = this.df;
                ITablePM_MoveCompletedEventHandler ITablePM_MoveCompletedEvent3;
                do {
                    ITablePM_MoveCompletedEvent3 = ITablePM_MoveCompletedEvent2;
                    // When df holds value in several places, each unsubscribe call takes out one
                    // occurrence, starting from the end.
                    ITablePM_MoveCompletedEventHandler ITablePM_MoveCompletedEvent4 = ((ITablePM_MoveCompletedEventHandler)(System.Delegate.Remove(ITablePM_MoveCompletedEvent3, value)));
                    ITablePM_MoveCompletedEvent2 = System.Threading.Interlocked.CompareExchange(ref this.df, ITablePM_MoveCompletedEvent4, ITablePM_MoveCompletedEvent3);
                }
                    while ((ITablePM_MoveCompletedEvent2 != ITablePM_MoveCompletedEvent3));
            }
        }
        
        /// <remarks/>
        public event ITablePM_SaveCompletedEventHandler ITablePM_SaveCompleted {
            // When dg is null, the first add stores value directly, and no multicast list is built
            // until a second handler arrives.
            add {
                ITablePM_SaveCompletedEventHandler ITablePM_SaveCompletedEvent2 = this.dg;
                ITablePM_SaveCompletedEventHandler ITablePM_SaveCompletedEvent3;
                do {
                    ITablePM_SaveCompletedEvent3 = ITablePM_SaveCompletedEvent2;
                    // A null value adds nothing, so subscribing null changes nothing yet still
                    // performs one exchange on dg.
                    ITablePM_SaveCompletedEventHandler ITablePM_SaveCompletedEvent4 = ((ITablePM_SaveCompletedEventHandler)(System.Delegate.Combine(ITablePM_SaveCompletedEvent3, value)));
                    // If two threads each add a handler, the one whose exchange lands second sees
                    // the first's list and appends after it. The final order follows exchange
                    // order, not call order.
                    ITablePM_SaveCompletedEvent2 = System.Threading.Interlocked.CompareExchange(ref this.dg, ITablePM_SaveCompletedEvent4, ITablePM_SaveCompletedEvent3);
                }
                    while ((ITablePM_SaveCompletedEvent2 != ITablePM_SaveCompletedEvent3));
            }
            // Unsubscribing and then resubscribing the same handler moves it to the end of dg's
            // list.
            remove {
                ITablePM_SaveCompletedEventHandler ITablePM_SaveCompletedEvent2 = this.dg;
                ITablePM_SaveCompletedEventHandler ITablePM_SaveCompletedEvent3;
                do {
                    ITablePM_SaveCompletedEvent3 = ITablePM_SaveCompletedEvent2;
                    // Remove on a null snapshot returns null, so detaching from an event with no
                    // handlers leaves dg null.
                    ITablePM_SaveCompletedEventHandler ITablePM_SaveCompletedEvent4 = ((ITablePM_SaveCompletedEventHandler)(System.Delegate.Remove(ITablePM_SaveCompletedEvent3, value)));
                    ITablePM_SaveCompletedEvent2 = System.Threading.Interlocked.CompareExchange(ref this.dg, ITablePM_SaveCompletedEvent4, ITablePM_SaveCompletedEvent3);
                }
                    while ((ITablePM_SaveCompletedEvent2 != ITablePM_SaveCompletedEvent3));
            }
        }
        
        /// <remarks/>
        public event ITablePM_SaveAllCompletedEventHandler ITablePM_SaveAllCompleted {
            // This event's list is kept in dh, apart from the field used by
            // ITablePM_SaveCompleted, so the two are subscribed independently.
            add {
                ITablePM_SaveAllCompletedEventHandler ITablePM_SaveAllCompletedEvent2 = this.dh;
                ITablePM_SaveAllCompletedEventHandler ITablePM_SaveAllCompletedEvent3;
                do {
                    ITablePM_SaveAllCompletedEvent3 = ITablePM_SaveAllCompletedEvent2;
                    // Example: dh holds [a] and value is [b, c]. Combine gives [a, b, c], and a
                    // later removal of [b, c] restores [a].
                    ITablePM_SaveAllCompletedEventHandler ITablePM_SaveAllCompletedEvent4 = ((ITablePM_SaveAllCompletedEventHandler)(System.Delegate.Combine(ITablePM_SaveAllCompletedEvent3, value)));
                    // Because no lock is held, a thread paused inside this loop cannot block
                    // others from updating dh; it just retries when it resumes.
                    ITablePM_SaveAllCompletedEvent2 = System.Threading.Interlocked.CompareExchange(ref this.dh, ITablePM_SaveAllCompletedEvent4, ITablePM_SaveAllCompletedEvent3);
                }
                    while ((ITablePM_SaveAllCompletedEvent2 != ITablePM_SaveAllCompletedEvent3));
            }
            // Removal from dh uses the same loop, with Remove in place of Combine.
            remove {
                ITablePM_SaveAllCompletedEventHandler ITablePM_SaveAllCompletedEvent2 = this.dh;
                ITablePM_SaveAllCompletedEventHandler ITablePM_SaveAllCompletedEvent3;
                do {
                    ITablePM_SaveAllCompletedEvent3 = ITablePM_SaveAllCompletedEvent2;
                    // For dh holding [a] and value a, the result is null and the list is cleared.
                    ITablePM_SaveAllCompletedEventHandler ITablePM_SaveAllCompletedEvent4 = ((ITablePM_SaveAllCompletedEventHandler)(System.Delegate.Remove(ITablePM_SaveAllCompletedEvent3, value)));
                    ITablePM_SaveAllCompletedEvent2 = System.Threading.Interlocked.CompareExchange(ref this.dh, ITablePM_SaveAllCompletedEvent4, ITablePM_SaveAllCompletedEvent3);
                }
                    while ((ITablePM_SaveAllCompletedEvent2 != ITablePM_SaveAllCompletedEvent3));
            }
        }
        
        /// <remarks/>
        public event ITablePM_DeleteCompletedEventHandler ITablePM_DeleteCompleted {
            // Adding handlers to di while its list is being invoked does not change that
            // invocation, since the running delegate is never mutated.
            add {
                ITablePM_DeleteCompletedEventHandler ITablePM_DeleteCompletedEvent2 = this.di;
                ITablePM_DeleteCompletedEventHandler ITablePM_DeleteCompletedEvent3;
                do {
                    ITablePM_DeleteCompletedEvent3 = ITablePM_DeleteCompletedEvent2;
                    // Snapshot [x, y] with value z gives the new list [x, y, z]; x, y and z then
                    // run in that order.
                    ITablePM_DeleteCompletedEventHandler ITablePM_DeleteCompletedEvent4 = ((ITablePM_DeleteCompletedEventHandler)(System.Delegate.Combine(ITablePM_DeleteCompletedEvent3, value)));
                    // When the snapshot was null and null comes back, this exchange was the first
                    // to store a handler in di since the read.
                    ITablePM_DeleteCompletedEvent2 = System.Threading.Interlocked.CompareExchange(ref this.di, ITablePM_DeleteCompletedEvent4, ITablePM_DeleteCompletedEvent3);
                }
                    while ((ITablePM_DeleteCompletedEvent2 != ITablePM_DeleteCompletedEvent3));
            }
            // Detaching keeps the add's order of steps: read di, build the reduced list, exchange,
            // and retry on a mismatch.
            remove {
                ITablePM_DeleteCompletedEventHandler ITablePM_DeleteCompletedEvent2 = this.di;
                ITablePM_DeleteCompletedEventHandler ITablePM_DeleteCompletedEvent3;
                do {
                    ITablePM_DeleteCompletedEvent3 = ITablePM_DeleteCompletedEvent2;
                    // Removing h from [h] leaves null; removing h from [g] leaves [g] unchanged.
                    ITablePM_DeleteCompletedEventHandler ITablePM_DeleteCompletedEvent4 = ((ITablePM_DeleteCompletedEventHandler)(System.Delegate.Remove(ITablePM_DeleteCompletedEvent3, value)));
                    ITablePM_DeleteCompletedEvent2 = System.Threading.Interlocked.CompareExchange(ref this.di, ITablePM_DeleteCompletedEvent4, ITablePM_DeleteCompletedEvent3);
                }
                    while ((ITablePM_DeleteCompletedEvent2 != ITablePM_DeleteCompletedEvent3));
            }
        }
        
        /// <remarks/>
        public event ITablePM_TransferOwnershipCompletedEventHandler ITablePM_TransferOwnershipCompleted {
            // A subscription stays in dj until a matching removal takes it out; adding does not
            // displace existing handlers.
            add {
                ITablePM_TransferOwnershipCompletedEventHandler ITablePM_TransferOwnershipCompletedEvent2 = this.dj;
                ITablePM_TransferOwnershipCompletedEventHandler ITablePM_TransferOwnershipCompletedEvent3;
                do {
                    ITablePM_TransferOwnershipCompletedEvent3 = ITablePM_TransferOwnershipCompletedEvent2;
                    // Combine with a null snapshot returns value itself rather than a one-element
                    // list, so a single subscriber is stored as a plain delegate.
                    ITablePM_TransferOwnershipCompletedEventHandler ITablePM_TransferOwnershipCompletedEvent4 = ((ITablePM_TransferOwnershipCompletedEventHandler)(System.Delegate.Combine(ITablePM_TransferOwnershipCompletedEvent3, value)));
                    // The loop has no back-off; a losing thread retries at once with the value the
                    // exchange returned.
                    ITablePM_TransferOwnershipCompletedEvent2 = System.Threading.Interlocked.CompareExchange(ref this.dj, ITablePM_TransferOwnershipCompletedEvent4, ITablePM_TransferOwnershipCompletedEvent3);
                }
                    while ((ITablePM_TransferOwnershipCompletedEvent2 != ITablePM_TransferOwnershipCompletedEvent3));
            }
            // Removing value from dj does not affect other handlers for the same method on other
            // instances.
            remove {
                ITablePM_TransferOwnershipCompletedEventHandler ITablePM_TransferOwnershipCompletedEvent2 = this.dj;
                ITablePM_TransferOwnershipCompletedEventHandler ITablePM_TransferOwnershipCompletedEvent3;
                do {
                    ITablePM_TransferOwnershipCompletedEvent3 = ITablePM_TransferOwnershipCompletedEvent2;
                    // Example: dj holds [p, q, p]. Removing p gives [p, q]; removing p again gives
                    // [q].
                    ITablePM_TransferOwnershipCompletedEventHandler ITablePM_TransferOwnershipCompletedEvent4 = ((ITablePM_TransferOwnershipCompletedEventHandler)(System.Delegate.Remove(ITablePM_TransferOwnershipCompletedEvent3, value)));
                    ITablePM_TransferOwnershipCompletedEvent2 = System.Threading.Interlocked.CompareExchange(ref this.dj, ITablePM_TransferOwnershipCompletedEvent4, ITablePM_TransferOwnershipCompletedEvent3);
                }
                    while ((ITablePM_TransferOwnershipCompletedEvent2 != ITablePM_TransferOwnershipCompletedEvent3));
            }
        }
        
        /// <remarks/>
        public event ITablePM_IsNameAvailableCompletedEventHandler ITablePM_IsNameAvailableCompleted {
            // Each add makes one more entry in dk, and the whole list is invoked as one delegate.
            add {
                ITablePM_IsNameAvailableCompletedEventHandler ITablePM_IsNameAvailableCompletedEvent2 = this.dk;
                ITablePM_IsNameAvailableCompletedEventHandler ITablePM_IsNameAvailableCompletedEvent3;
                do {
                    ITablePM_IsNameAvailableCompletedEvent3 = ITablePM_IsNameAvailableCompletedEvent2;
                    // The new delegate is built outside any lock, so this step may run several
                    // times per call under contention without touching dk.
                    ITablePM_IsNameAvailableCompletedEventHandler ITablePM_IsNameAvailableCompletedEvent4 = ((ITablePM_IsNameAvailableCompletedEventHandler)(System.Delegate.Combine(ITablePM_IsNameAvailableCompletedEvent3, value)));
                    // Success is judged by the returned value: if it equals the snapshot, this
                    // pass wrote dk.
                    ITablePM_IsNameAvailableCompletedEvent2 = System.Threading.Interlocked.CompareExchange(ref this.dk, ITablePM_IsNameAvailableCompletedEvent4, ITablePM_IsNameAvailableCompletedEvent3);
                }
                    while ((ITablePM_IsNameAvailableCompletedEvent2 != ITablePM_IsNameAvailableCompletedEvent3));
            }
            // Removing from dk while another thread adds to it does not lose the add, since both
            // go through the same exchange on dk.
            remove {
                ITablePM_IsNameAvailableCompletedEventHandler ITablePM_IsNameAvailableCompletedEvent2 = this.dk;
                ITablePM_IsNameAvailableCompletedEventHandler ITablePM_IsNameAvailableCompletedEvent3;
                do {
                    ITablePM_IsNameAvailableCompletedEvent3 = ITablePM_IsNameAvailableCompletedEvent2;
                    // Remove with a value whose entries are not in dk's list returns that list
                    // unchanged.
                    ITablePM_IsNameAvailableCompletedEventHandler ITablePM_IsNameAvailableCompletedEvent4 = ((ITablePM_IsNameAvailableCompletedEventHandler)(System.Delegate.Remove(ITablePM_IsNameAvailableCompletedEvent3, value)));
                    ITablePM_IsNameAvailableCompletedEvent2 = System.Threading.Interlocked.CompareExchange(ref this.dk, ITablePM_IsNameAvailableCompletedEvent4, ITablePM_IsNameAvailableCompletedEvent3);
                }
                    while ((ITablePM_IsNameAvailableCompletedEvent2 != ITablePM_IsNameAvailableCompletedEvent3));
            }
        }
        
        /// <remarks/>
        public event ITablePM_GetAvailableNamesCompletedEventHandler ITablePM_GetAvailableNamesCompleted {
            // Each subscription starts from a fresh read of dl, and Combine accepts a null
            // snapshot, so no setup call is needed first.
            add {
                ITablePM_GetAvailableNamesCompletedEventHandler ITablePM_GetAvailableNamesCompletedEvent2 = this.dl;
                ITablePM_GetAvailableNamesCompletedEventHandler ITablePM_GetAvailableNamesCompletedEvent3;
                do {
                    ITablePM_GetAvailableNamesCompletedEvent3 = ITablePM_GetAvailableNamesCompletedEvent2;
                    // Example: with [a] in dl and value a, Combine gives [a, a], and a runs twice
                    // per invocation.
                    ITablePM_GetAvailableNamesCompletedEventHandler ITablePM_GetAvailableNamesCompletedEvent4 = ((ITablePM_GetAvailableNamesCompletedEventHandler)(System.Delegate.Combine(ITablePM_GetAvailableNamesCompletedEvent3, value)));
                    // The ref passes dl itself to CompareExchange, so the write goes to the field,
                    // not to a copy.
                    ITablePM_GetAvailableNamesCompletedEvent2 = System.Threading.Interlocked.CompareExchange(ref this.dl, ITablePM_GetAvailableNamesCompletedEvent4, ITablePM_GetAvailableNamesCompletedEvent3);
                }
                    while ((ITablePM_GetAvailableNamesCompletedEvent2 != ITablePM_GetAvailableNamesCompletedEvent3));
            }
            // Two removals of the same handler racing here take out two occurrences if two exist.
            // If only one exists, the first removes it and the second matches nothing.
            remove {
                ITablePM_GetAvailableNamesCompletedEventHandler ITablePM_GetAvailableNamesCompletedEvent2 = this.dl;
                ITablePM_GetAvailableNamesCompletedEventHandler ITablePM_GetAvailableNamesCompletedEvent3;
                do {
                    ITablePM_GetAvailableNamesCompletedEvent3 = ITablePM_GetAvailableNamesCompletedEvent2;
                    // Removing from an empty dl returns null, and the exchange stores null again.
                    ITablePM_GetAvailableNamesCompletedEventHandler ITablePM_GetAvailableNamesCompletedEvent4 = ((ITablePM_GetAvailableNamesCompletedEventHandler)(System.Delegate.Remove(ITablePM_GetAvailableNamesCompletedEvent3, value)));
                    ITablePM_GetAvailableNamesCompletedEvent2 = System.Threading.Interlocked.CompareExchange(ref this.dl, ITablePM_GetAvailableNamesCompletedEvent4, ITablePM_GetAvailableNamesCompletedEvent3);
                }
                    while ((ITablePM_GetAvailableNamesCompletedEvent2 != ITablePM_GetAvailableNamesCompletedEvent3));
            }
        }
        
        /// <remarks/>
        public event ITablePM_SaveFilterCompletedEventHandler ITablePM_SaveFilterCompleted {
            // Subscribers added to dm keep their order, and the list grows by one entry per
            // non-null add.
            add {
                ITablePM_SaveFilterCompletedEventHandler ITablePM_SaveFilterCompletedEvent2 = this.dm;
                ITablePM_SaveFilterCompletedEventHandler ITablePM_SaveFilterCompletedEvent3;
                do {
                    ITablePM_SaveFilterCompletedEvent3 = ITablePM_SaveFilterCompletedEvent2;
                    // Combine allocates a new delegate on each pass, so every retry under
                    // contention repeats this allocation.
                    ITablePM_SaveFilterCompletedEventHandler ITablePM_SaveFilterCompletedEvent4 = ((ITablePM_SaveFilterCompletedEventHandler)(System.Delegate.Combine(ITablePM_SaveFilterCompletedEvent3, value)));
                    // On a mismatch, the returned list becomes the next snapshot, and the combine
                    // is applied to it on the next pass.
                    ITablePM_SaveFilterCompletedEvent2 = System.Threading.Interlocked.CompareExchange(ref this.dm, ITablePM_SaveFilterCompletedEvent4, ITablePM_SaveFilterCompletedEvent3);
                }
                    while ((ITablePM_SaveFilterCompletedEvent2 != ITablePM_SaveFilterCompletedEvent3));
            }
            // The removal loop ends once its exchange succeeds, even when Remove changed nothing.
            remove {
                ITablePM_SaveFilterCompletedEventHandler ITablePM_SaveFilterCompletedEvent2 = this.dm;
                ITablePM_SaveFilterCompletedEventHandler ITablePM_SaveFilterCompletedEvent3;
                do {
                    ITablePM_SaveFilterCompletedEvent3 = ITablePM_SaveFilterCompletedEvent2;
                    // Example: [f1, f2] minus f2 gives f1 as a single delegate; minus f1 then
                    // gives null.
                    ITablePM_SaveFilterCompletedEventHandler ITablePM_SaveFilterCompletedEvent4 = ((ITablePM_SaveFilterCompletedEventHandler)(System.Delegate.Remove(ITablePM_SaveFilterCompletedEvent3, value)));
                    ITablePM_SaveFilterCompletedEvent2 = System.Threading.Interlocked.CompareExchange(ref this.dm, ITablePM_SaveFilterCompletedEvent4, ITablePM_SaveFilterCompletedEvent3);
                }
                    while ((ITablePM_SaveFilterCompletedEvent2 != ITablePM_SaveFilterCompletedEvent3));
            }
        }
        
        /// <remarks/>
        public event ITablePM_DeleteFilterCompletedEventHandler ITablePM_DeleteFilterCompleted {
            // dn is kept apart from the field behind ITablePM_SaveFilterCompleted, so subscribing
            // to one does not affect the other.
            add {
                ITablePM_DeleteFilterCompletedEventHandler ITablePM_DeleteFilterCompletedEvent2 = this.dn;
                ITablePM_DeleteFilterCompletedEventHandler ITablePM_DeleteFilterCompletedEvent3;
                do {
                    ITablePM_DeleteFilterCompletedEvent3 = ITablePM_DeleteFilterCompletedEvent2;
                    // If value already ends dn's list, the result ends with two copies of it.
                    ITablePM_DeleteFilterCompletedEventHandler ITablePM_DeleteFilterCompletedEvent4 = ((ITablePM_DeleteFilterCompletedEventHandler)(System.Delegate.Combine(ITablePM_DeleteFilterCompletedEvent3, value)));
                    // Only a matching snapshot lets the write through, which keeps two concurrent
                    // adds from both writing a list built on the same old value.
                    ITablePM_DeleteFilterCompletedEvent2 = System.Threading.Interlocked.CompareExchange(ref this.dn, ITablePM_DeleteFilterCompletedEvent4, ITablePM_DeleteFilterCompletedEvent3);
                }
                    while ((ITablePM_DeleteFilterCompletedEvent2 != ITablePM_DeleteFilterCompletedEvent3));
            }
            // Removal uses the same loop. If dn changes between the read and the exchange, Remove
            // is applied again to the new list.
            remove {
                ITablePM_DeleteFilterCompletedEventHandler ITablePM_DeleteFilterCompletedEvent2 = this.dn;
                ITablePM_DeleteFilterCompletedEventHandler ITablePM_DeleteFilterCompletedEvent3;
                do {
                    ITablePM_DeleteFilterCompletedEvent3 = ITablePM_DeleteFilterCompletedEvent2;
                    // [g, h] minus [h, g] leaves [g, h] unchanged, since the run must appear in
                    // the same order.
                    ITablePM_DeleteFilterCompletedEventHandler ITablePM_DeleteFilterCompletedEvent4 = ((ITablePM_DeleteFilterCompletedEventHandler)(System.Delegate.Remove(ITablePM_DeleteFilterCompletedEvent3, value)));
                    ITablePM_DeleteFilterCompletedEvent2 = System.Threading.Interlocked.CompareExchange(ref this.dn, ITablePM_DeleteFilterCompletedEvent4, ITablePM_DeleteFilterCompletedEvent3);
                }
                    while ((ITablePM_DeleteFilterCompletedEvent2 != ITablePM_DeleteFilterCompletedEvent3));
            }
        }
        
        /// <remarks/>
        public event ITableRowPM_AddCompletedEventHandler ITableRowPM_AddCompleted {
            // This event follows the same pattern, with dp as its list.
            add {
                ITableRowPM_AddCompletedEventHandler ITableRowPM_AddCompletedEvent2 = this.dp;
                ITableRowPM_AddCompletedEventHandler ITableRowPM_AddCompletedEvent3;
                do {
                    ITableRowPM_AddCompletedEvent3 = ITableRowPM_AddCompletedEvent2;
                    // Example: with dp null and value r, r is stored. A second add of s gives [r,
                    // s].
                    ITableRowPM_AddCompletedEventHandler ITableRowPM_AddCompletedEvent4 = ((ITableRowPM_AddCompletedEventHandler)(System.Delegate.Combine(ITableRowPM_AddCompletedEvent3, value)));
                    // A failed exchange returns the list another thread stored in dp, and the next
                    // pass appends value to that list.
                    ITableRowPM_AddCompletedEvent2 = System.Threading.Interlocked.CompareExchange(ref this.dp, ITableRowPM_AddCompletedEvent4, ITableRowPM_AddCompletedEvent3);
                }
                    while ((ITableRowPM_AddCompletedEvent2 != ITableRowPM_AddCompletedEvent3));
            }
            // Unsubscribing from dp removes the last matching occurrence, and dp becomes null once
            // its final handler is removed.
            remove {
                ITableRowPM_AddCompletedEventHandler ITableRowPM_AddCompletedEvent2 = this.dp;
                ITableRowPM_AddCompletedEventHandler ITableRowPM_AddCompletedEvent3;
                do {
                    ITableRowPM_AddCompletedEvent3 = ITableRowPM_AddCompletedEvent2;
                    // [r, s] minus r gives s; minus s then gives null, and dp becomes null.
                    ITableRowPM_AddCompletedEventHandler ITableRowPM_AddCompletedEvent4 = ((ITableRowPM_AddCompletedEventHandler)(System.Delegate.Remove(ITableRowPM_AddCompletedEvent3, value)));
                    ITableRowPM_AddCompletedEvent2 = System.Threading.Interlocked.CompareExchange(ref this.dp, ITableRowPM_AddCompletedEvent4, ITableRowPM_AddCompletedEvent3);
                }
                    while ((ITableRowPM_AddCompletedEvent2 != ITableRowPM_AddCompletedEvent3));
            }
        }
    }
}

#pragma warning restore 1591
