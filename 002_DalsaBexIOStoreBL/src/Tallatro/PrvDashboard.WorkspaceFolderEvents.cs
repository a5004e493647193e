/*
 * Keeps the subscriber lists for twenty-three events on PrvDashboard. Each event stores its
 * delegate chain in its own field, fx through gt, and no two events here share a field. Every add
 * and remove accessor uses the same lock-free loop: it reads the field, builds a new chain with
 * Delegate.Combine or Delegate.Remove, and publishes that chain with Interlocked.CompareExchange
 * only if the field still holds the chain that was read. Otherwise it retries from the newer
 * value. Delegate chains are immutable, so a caller that copied a field keeps a fixed list while
 * other threads change subscriptions.
 */
namespace DalsaBex.IO.Store.BL.Tallatro {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    internal partial class PrvDashboard : WebRefBase {

		/// <summary>
		/// Custom accessors route every subscription change for this event through field fx.
		/// Pointing them at another event's field would mix the two events' subscriber lists.
		/// </summary>
		public event IWorkspacePM_GetSubWorkspacesCompletedEventHandler IWorkspacePM_GetSubWorkspacesCompleted {
            add {
                // Declared outside the loop because the while condition, which sits after the
                // body, compares the swap result against this snapshot.
                IWorkspacePM_GetSubWorkspacesCompletedEventHandler handler2;
                // This is the only direct read of fx in the accessor. Each retry instead uses the
                // value that CompareExchange returned, which is what fx held at the moment the
                // swap was refused.
                IWorkspacePM_GetSubWorkspacesCompletedEventHandler iWorkspacePM_GetSubWorkspacesCompletedEvent = this.fx;
                do {
                    handler2 = iWorkspacePM_GetSubWorkspacesCompletedEvent;
                    // Combine with a null chain returns value itself, so the first subscriber
                    // becomes the whole chain. Combining with a null value returns handler2
                    // unchanged. Example: chain [A] plus B gives a new chain [A, B], and A is
                    // invoked first.
                    IWorkspacePM_GetSubWorkspacesCompletedEventHandler handler3 = (IWorkspacePM_GetSubWorkspacesCompletedEventHandler)System.Delegate.Combine(handler2, value);
                    // The write happens only if fx still references handler2. The returned
                    // previous value drives both the loop test and the next snapshot.
                    iWorkspacePM_GetSubWorkspacesCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.fx, handler3, handler2);
                }
                while((object)iWorkspacePM_GetSubWorkspacesCompletedEvent != (object)handler2);
            }
            // Mirrors the add accessor on fx, with Remove in place of Combine, so concurrent
            // unsubscribes and subscribes on this event cannot overwrite each other.
            remove {
                IWorkspacePM_GetSubWorkspacesCompletedEventHandler handler2;
                IWorkspacePM_GetSubWorkspacesCompletedEventHandler iWorkspacePM_GetSubWorkspacesCompletedEvent = this.fx;
                do {
                    handler2 = iWorkspacePM_GetSubWorkspacesCompletedEvent;
                    // Remove drops the last occurrence of value's invocation list. For [A, B, A],
                    // removing A leaves [A, B]. If value is absent, handler2 comes back unchanged,
                    // the swap stores the same reference, and the loop ends after one pass.
                    IWorkspacePM_GetSubWorkspacesCompletedEventHandler handler3 = (IWorkspacePM_GetSubWorkspacesCompletedEventHandler)System.Delegate.Remove(handler2, value);
                    // Removing the only subscriber yields null, so fx goes back to having no chain
                    // rather than holding an empty one.
                    iWorkspacePM_GetSubWorkspacesCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.fx, handler3, handler2);
                }
                while((object)iWorkspacePM_GetSubWorkspacesCompletedEvent != (object)handler2);
            }
        }
        
        /// <remarks/>
        public event IWorkspacePM_GetByUserCompletedEventHandler IWorkspacePM_GetByUserCompleted {
            // Subscribes to IWorkspacePM_GetByUserCompleted through field fy, using the same
            // compare-and-swap loop as every other add accessor in the class.
            add {
                IWorkspacePM_GetByUserCompletedEventHandler handler2;
                // A stale read here is harmless. If another thread changes fy before the swap, the
                // swap fails and the loop starts again from the fresher value.
                IWorkspacePM_GetByUserCompletedEventHandler iWorkspacePM_GetByUserCompletedEvent = this.fy;
                do {
                    handler2 = iWorkspacePM_GetByUserCompletedEvent;
                    // A new chain object is built on each pass and the old one is never modified.
                    // A failed attempt therefore just discards handler3 and leaves nothing
                    // half-updated.
                    IWorkspacePM_GetByUserCompletedEventHandler handler3 = (IWorkspacePM_GetByUserCompletedEventHandler)System.Delegate.Combine(handler2, value);
                    // Race example: threads T1 and T2 both read [A]. T2 swaps in [A, C] first.
                    // T1's swap sees [A, C] instead of [A], stores nothing, and returns [A, C]. T1
                    // then loops, builds [A, C, B] and succeeds, so both subscriptions survive.
                    iWorkspacePM_GetByUserCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.fy, handler3, handler2);
                }
                while((object)iWorkspacePM_GetByUserCompletedEvent != (object)handler2);
            }
            // Unsubscribes from IWorkspacePM_GetByUserCompleted by swapping a reduced chain into
            // fy.
            remove {
                IWorkspacePM_GetByUserCompletedEventHandler handler2;
                IWorkspacePM_GetByUserCompletedEventHandler iWorkspacePM_GetByUserCompletedEvent = this.fy;
                do {
                    handler2 = iWorkspacePM_GetByUserCompletedEvent;
                    // A null value passed to Remove leaves the chain unchanged, so the swap
                    // succeeds on the first pass without changing fy.
                    IWorkspacePM_GetByUserCompletedEventHandler handler3 = (IWorkspacePM_GetByUserCompletedEventHandler)System.Delegate.Remove(handler2, value);
                    // If fy changed after it was read, the swap returns the newer chain and the
                    // removal is repeated against it. This stops a concurrent subscribe from being
                    // undone.
                    iWorkspacePM_GetByUserCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.fy, handler3, handler2);
                }
                while((object)iWorkspacePM_GetByUserCompletedEvent != (object)handler2);
            }
        }
        
        /// <remarks/>
        public event IWorkspacePM_GetAllByUserAndOrganizationDistinctCompletedEventHandler IWorkspacePM_GetAllByUserAndOrganizationDistinctCompleted {
            // Subscribes through field fz. This event's list is kept apart from the narrower
            // queries declared around it, so handlers registered here only see notifications
            // delivered through fz.
            add {
                IWorkspacePM_GetAllByUserAndOrganizationDistinctCompletedEventHandler handler2;
                // fz may start as null, meaning no subscribers yet. Combine handles that case, so
                // no separate null check is needed.
                IWorkspacePM_GetAllByUserAndOrganizationDistinctCompletedEventHandler iWorkspacePM_GetAllByUserAndOrganizationDistinctCompletedEvent = this.fz;
                do {
                    handler2 = iWorkspacePM_GetAllByUserAndOrganizationDistinctCompletedEvent;
                    // Adding the same handler twice stores it twice. With [H] in fz, a second add
                    // gives [H, H], and H runs twice per invocation until it is removed twice.
                    IWorkspacePM_GetAllByUserAndOrganizationDistinctCompletedEventHandler handler3 = (IWorkspacePM_GetAllByUserAndOrganizationDistinctCompletedEventHandler)System.Delegate.Combine(handler2, value);
                    // Each failed swap costs one extra Combine and one extra CompareExchange. The
                    // loop keeps going until it wins a swap.
                    iWorkspacePM_GetAllByUserAndOrganizationDistinctCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.fz, handler3, handler2);
                }
                while((object)iWorkspacePM_GetAllByUserAndOrganizationDistinctCompletedEvent != (object)handler2);
            }
            // Unsubscribes from IWorkspacePM_GetAllByUserAndOrganizationDistinctCompleted through
            // field fz.
            remove {
                IWorkspacePM_GetAllByUserAndOrganizationDistinctCompletedEventHandler handler2;
                IWorkspacePM_GetAllByUserAndOrganizationDistinctCompletedEventHandler iWorkspacePM_GetAllByUserAndOrganizationDistinctCompletedEvent = this.fz;
                do {
                    handler2 = iWorkspacePM_GetAllByUserAndOrganizationDistinctCompletedEvent;
                    // value may itself be a multicast chain. Remove deletes it only where its
                    // whole invocation list appears as a contiguous run at the end-most matching
                    // position. For example, removing [B, C] from [A, B, C] leaves [A].
                    IWorkspacePM_GetAllByUserAndOrganizationDistinctCompletedEventHandler handler3 = (IWorkspacePM_GetAllByUserAndOrganizationDistinctCompletedEventHandler)System.Delegate.Remove(handler2, value);
                    // The loop exits only once fz holds a chain derived from the exact snapshot
                    // just read.
                    iWorkspacePM_GetAllByUserAndOrganizationDistinctCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.fz, handler3, handler2);
                }
                while((object)iWorkspacePM_GetAllByUserAndOrganizationDistinctCompletedEvent != (object)handler2);
            }
        }
        
        /// <remarks/>
        public event IWorkspacePM_GetTopLevelByUserAndOrganizationDistinctCompletedEventHandler IWorkspacePM_GetTopLevelByUserAndOrganizationDistinctCompleted {
            // Subscribes through field ga, keeping this event's list apart from the other
            // distinct-by-user-and-organization event, which uses fz.
            add {
                IWorkspacePM_GetTopLevelByUserAndOrganizationDistinctCompletedEventHandler handler2;
                // The snapshot is held in a local so that Combine and the swap both work on one
                // consistent chain, even if ga moves on meanwhile.
                IWorkspacePM_GetTopLevelByUserAndOrganizationDistinctCompletedEventHandler iWorkspacePM_GetTopLevelByUserAndOrganizationDistinctCompletedEvent = this.ga;
                do {
                    handler2 = iWorkspacePM_GetTopLevelByUserAndOrganizationDistinctCompletedEvent;
                    // Order of subscription is the order of invocation. Adding A then B to an
                    // empty ga stores [A, B].
                    IWorkspacePM_GetTopLevelByUserAndOrganizationDistinctCompletedEventHandler handler3 = (IWorkspacePM_GetTopLevelByUserAndOrganizationDistinctCompletedEventHandler)System.Delegate.Combine(handler2, value);
                    // CompareExchange both stores the value and reports what was there before, so
                    // no separate read of ga is needed after the swap.
                    iWorkspacePM_GetTopLevelByUserAndOrganizationDistinctCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.ga, handler3, handler2);
                }
                while((object)iWorkspacePM_GetTopLevelByUserAndOrganizationDistinctCompletedEvent != (object)handler2);
            }
            // Unsubscribes from IWorkspacePM_GetTopLevelByUserAndOrganizationDistinctCompleted
            // through field ga.
            remove {
                IWorkspacePM_GetTopLevelByUserAndOrganizationDistinctCompletedEventHandler handler2;
                IWorkspacePM_GetTopLevelByUserAndOrganizationDistinctCompletedEventHandler iWorkspacePM_GetTopLevelByUserAndOrganizationDistinctCompletedEvent = this.ga;
                do {
                    handler2 = iWorkspacePM_GetTopLevelByUserAndOrganizationDistinctCompletedEvent;
                    // If ga is null because nothing subscribed, Remove returns null. The swap then
                    // stores null over null and the accessor returns.
                    IWorkspacePM_GetTopLevelByUserAndOrganizationDistinctCompletedEventHandler handler3 = (IWorkspacePM_GetTopLevelByUserAndOrganizationDistinctCompletedEventHandler)System.Delegate.Remove(handler2, value);
                    // Succeeds only if ga was not changed by another thread after it was read.
                    iWorkspacePM_GetTopLevelByUserAndOrganizationDistinctCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.ga, handler3, handler2);
                }
                while((object)iWorkspacePM_GetTopLevelByUserAndOrganizationDistinctCompletedEvent != (object)handler2);
            }
        }
        
        /// <remarks/>
        public event IWorkspacePM_GetCompletedEventHandler IWorkspacePM_GetCompleted {
            // Subscribes through field gb, using the same loop as the other add accessors.
            add {
                IWorkspacePM_GetCompletedEventHandler handler2;
                // Reads gb once. From here on, the loop runs only on the snapshot and on values
                // returned by the swap.
                IWorkspacePM_GetCompletedEventHandler iWorkspacePM_GetCompletedEvent = this.gb;
                do {
                    handler2 = iWorkspacePM_GetCompletedEvent;
                    // handler3 is fresh on every pass, built from whatever handler2 currently
                    // holds, so a retry never adds value twice.
                    IWorkspacePM_GetCompletedEventHandler handler3 = (IWorkspacePM_GetCompletedEventHandler)System.Delegate.Combine(handler2, value);
                    // When the swap fails, the returned chain already includes the other thread's
                    // change, and the next Combine builds on top of it.
                    iWorkspacePM_GetCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.gb, handler3, handler2);
                }
                while((object)iWorkspacePM_GetCompletedEvent != (object)handler2);
            }
            // Unsubscribes from IWorkspacePM_GetCompleted through field gb.
            remove {
                IWorkspacePM_GetCompletedEventHandler handler2;
                IWorkspacePM_GetCompletedEventHandler iWorkspacePM_GetCompletedEvent = this.gb;
                do {
                    handler2 = iWorkspacePM_GetCompletedEvent;
                    // Example: gb holds [A, B, C]. Removing B gives [A, C]. Removing D, which was
                    // never added, returns the same [A, B, C] reference.
                    IWorkspacePM_GetCompletedEventHandler handler3 = (IWorkspacePM_GetCompletedEventHandler)System.Delegate.Remove(handler2, value);
                    // If the swap fails, the removal is recomputed against the newer chain. A
                    // handler added meanwhile by another thread is kept.
                    iWorkspacePM_GetCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.gb, handler3, handler2);
                }
                while((object)iWorkspacePM_GetCompletedEvent != (object)handler2);
            }
        }
        
        /// <remarks/>
        public event IWorkspacePM_GetByNameCompletedEventHandler IWorkspacePM_GetByNameCompleted {
            // Subscribes through field gc.
            add {
                IWorkspacePM_GetByNameCompletedEventHandler handler2;
                // gc may be null before the first subscription. The loop handles that without a
                // special case.
                IWorkspacePM_GetByNameCompletedEventHandler iWorkspacePM_GetByNameCompletedEvent = this.gc;
                do {
                    handler2 = iWorkspacePM_GetByNameCompletedEvent;
                    // Combining a chain with itself would double every member. Only value is
                    // appended here, so existing members stay once each.
                    IWorkspacePM_GetByNameCompletedEventHandler handler3 = (IWorkspacePM_GetByNameCompletedEventHandler)System.Delegate.Combine(handler2, value);
                    // If the returned reference equals handler2, the swap took effect and the loop
                    // below ends.
                    iWorkspacePM_GetByNameCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.gc, handler3, handler2);
                }
                while((object)iWorkspacePM_GetByNameCompletedEvent != (object)handler2);
            }
            // Unsubscribes from IWorkspacePM_GetByNameCompleted through field gc.
            remove {
                IWorkspacePM_GetByNameCompletedEventHandler handler2;
                IWorkspacePM_GetByNameCompletedEventHandler iWorkspacePM_GetByNameCompletedEvent = this.gc;
                do {
                    handler2 = iWorkspacePM_GetByNameCompletedEvent;
                    // When value appears several times, only the last occurrence goes. Removing H
                    // from [H, X, H] gives [H, X].
                    IWorkspacePM_GetByNameCompletedEventHandler handler3 = (IWorkspacePM_GetByNameCompletedEventHandler)System.Delegate.Remove(handler2, value);
                    // A successful swap publishes the shorter chain in one step. Readers see
                    // either the old list or the new one, never a mixture.
                    iWorkspacePM_GetByNameCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.gc, handler3, handler2);
                }
                while((object)iWorkspacePM_GetByNameCompletedEvent != (object)handler2);
            }
        }
        
        /// <remarks/>
        public event IWorkspacePM_GetByNameAndParentCompletedEventHandler IWorkspacePM_GetByNameAndParentCompleted {
            // Subscribes through field gd. This event is kept separate from the folder event of
            // the same operation name, which uses gq.
            add {
                IWorkspacePM_GetByNameAndParentCompletedEventHandler handler2;
                // The snapshot taken here is compared by reference after the swap, so it must be
                // the exact object read from gd.
                IWorkspacePM_GetByNameAndParentCompletedEventHandler iWorkspacePM_GetByNameAndParentCompletedEvent = this.gd;
                do {
                    handler2 = iWorkspacePM_GetByNameAndParentCompletedEvent;
                    // Combine makes a new array-backed chain. The snapshot in handler2 stays valid
                    // for the comparison even if other threads replace gd.
                    IWorkspacePM_GetByNameAndParentCompletedEventHandler handler3 = (IWorkspacePM_GetByNameAndParentCompletedEventHandler)System.Delegate.Combine(handler2, value);
                    // The swap writes to gd alone. The other twenty-two event fields are
                    // untouched, so subscriptions to different events never contend.
                    iWorkspacePM_GetByNameAndParentCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.gd, handler3, handler2);
                }
                while((object)iWorkspacePM_GetByNameAndParentCompletedEvent != (object)handler2);
            }
            // Unsubscribes from IWorkspacePM_GetByNameAndParentCompleted through field gd.
            remove {
                IWorkspacePM_GetByNameAndParentCompletedEventHandler handler2;
                IWorkspacePM_GetByNameAndParentCompletedEventHandler iWorkspacePM_GetByNameAndParentCompletedEvent = this.gd;
                do {
                    handler2 = iWorkspacePM_GetByNameAndParentCompletedEvent;
                    // When removal empties the chain, the result is null rather than an empty
                    // delegate.
                    IWorkspacePM_GetByNameAndParentCompletedEventHandler handler3 = (IWorkspacePM_GetByNameAndParentCompletedEventHandler)System.Delegate.Remove(handler2, value);
                    // Returns gd's prior value. A mismatch with handler2 sends the loop back with
                    // that value as the new snapshot.
                    iWorkspacePM_GetByNameAndParentCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.gd, handler3, handler2);
                }
                while((object)iWorkspacePM_GetByNameAndParentCompletedEvent != (object)handler2);
            }
        }
        
        /// <remarks/>
        public event IWorkspacePM_ObjectExistsCompletedEventHandler IWorkspacePM_ObjectExistsCompleted {
            // Subscribes through field ge.
            add {
                IWorkspacePM_ObjectExistsCompletedEventHandler handler2;
                // Starting point of the compare-and-swap loop for ge.
                IWorkspacePM_ObjectExistsCompletedEventHandler iWorkspacePM_ObjectExistsCompletedEvent = this.ge;
                do {
                    handler2 = iWorkspacePM_ObjectExistsCompletedEvent;
                    // Subscribing a null value leaves the chain as it was. The swap then stores
                    // the same reference and the accessor finishes in one pass.
                    IWorkspacePM_ObjectExistsCompletedEventHandler handler3 = (IWorkspacePM_ObjectExistsCompletedEventHandler)System.Delegate.Combine(handler2, value);
                    // Under heavy contention on ge this may spin several times, but each failure
                    // means some other add or remove on ge completed.
                    iWorkspacePM_ObjectExistsCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.ge, handler3, handler2);
                }
                while((object)iWorkspacePM_ObjectExistsCompletedEvent != (object)handler2);
            }
            // Unsubscribes from IWorkspacePM_ObjectExistsCompleted through field ge.
            remove {
                IWorkspacePM_ObjectExistsCompletedEventHandler handler2;
                IWorkspacePM_ObjectExistsCompletedEventHandler iWorkspacePM_ObjectExistsCompletedEvent = this.ge;
                do {
                    handler2 = iWorkspacePM_ObjectExistsCompletedEvent;
                    // Delegate equality decides what gets removed, so a new delegate built from
                    // the same method and target removes an earlier subscription.
                    IWorkspacePM_ObjectExistsCompletedEventHandler handler3 = (IWorkspacePM_ObjectExistsCompletedEventHandler)System.Delegate.Remove(handler2, value);
                    // Same retry rule as every other accessor here: publish only over the snapshot
                    // that was read.
                    iWorkspacePM_ObjectExistsCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.ge, handler3, handler2);
                }
                while((object)iWorkspacePM_ObjectExistsCompletedEvent != (object)handler2);
            }
        }
        
        /// <remarks/>
        public event IWorkspacePM_VerifyObjectsExistCompletedEventHandler IWorkspacePM_VerifyObjectsExistCompleted {
            // Subscribes through field gf.
            add {
                IWorkspacePM_VerifyObjectsExistCompletedEventHandler handler2;
                // The read of gf needs no lock. Correctness rests on the later CompareExchange,
                // not on this read being current.
                IWorkspacePM_VerifyObjectsExistCompletedEventHandler iWorkspacePM_VerifyObjectsExistCompletedEvent = this.gf;
                do {
                    handler2 = iWorkspacePM_VerifyObjectsExistCompletedEvent;
                    // Worked case: gf holds null, and value V is combined to give V itself. A
                    // second subscriber W then gives [V, W].
                    IWorkspacePM_VerifyObjectsExistCompletedEventHandler handler3 = (IWorkspacePM_VerifyObjectsExistCompletedEventHandler)System.Delegate.Combine(handler2, value);
                    // Publishing the new chain and checking for interference happen as one atomic
                    // step.
                    iWorkspacePM_VerifyObjectsExistCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.gf, handler3, handler2);
                }
                while((object)iWorkspacePM_VerifyObjectsExistCompletedEvent != (object)handler2);
            }
            // Unsubscribes from IWorkspacePM_VerifyObjectsExistCompleted through field gf.
            remove {
                IWorkspacePM_VerifyObjectsExistCompletedEventHandler handler2;
                IWorkspacePM_VerifyObjectsExistCompletedEventHandler iWorkspacePM_VerifyObjectsExistCompletedEvent = this.gf;
                do {
                    handler2 = iWorkspacePM_VerifyObjectsExistCompletedEvent;
                    // Removing V from [V, W] leaves W alone as a single delegate, not a
                    // one-element wrapper.
                    IWorkspacePM_VerifyObjectsExistCompletedEventHandler handler3 = (IWorkspacePM_VerifyObjectsExistCompletedEventHandler)System.Delegate.Remove(handler2, value);
                    // Loop exit means gf now reflects this removal applied to the latest chain.
                    iWorkspacePM_VerifyObjectsExistCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.gf, handler3, handler2);
                }
                while((object)iWorkspacePM_VerifyObjectsExistCompletedEvent != (object)handler2);
            }
        }
        
        /// <remarks/>
        public event IOrganizationPM_GetByUserCompletedEventHandler IOrganizationPM_GetByUserCompleted {
            // Subscribes through field gg. This list is separate from the workspace by-user event,
            // which uses fy, even though the operation names match.
            add {
                IOrganizationPM_GetByUserCompletedEventHandler handler2;
                // Snapshot of gg for the first attempt.
                IOrganizationPM_GetByUserCompletedEventHandler iOrganizationPM_GetByUserCompletedEvent = this.gg;
                do {
                    handler2 = iOrganizationPM_GetByUserCompletedEvent;
                    // Combine's result has the same delegate type as the event, so the cast back
                    // to the handler type always matches.
                    IOrganizationPM_GetByUserCompletedEventHandler handler3 = (IOrganizationPM_GetByUserCompletedEventHandler)System.Delegate.Combine(handler2, value);
                    // The swap result replaces the snapshot variable, which lets the loop retry
                    // without reading gg again.
                    iOrganizationPM_GetByUserCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.gg, handler3, handler2);
                }
                while((object)iOrganizationPM_GetByUserCompletedEvent != (object)handler2);
            }
            // Unsubscribes from IOrganizationPM_GetByUserCompleted through field gg.
            remove {
                IOrganizationPM_GetByUserCompletedEventHandler handler2;
                IOrganizationPM_GetByUserCompletedEventHandler iOrganizationPM_GetByUserCompletedEvent = this.gg;
                do {
                    handler2 = iOrganizationPM_GetByUserCompletedEvent;
                    // An unknown handler leaves gg unchanged, and removing it raises no error.
                    IOrganizationPM_GetByUserCompletedEventHandler handler3 = (IOrganizationPM_GetByUserCompletedEventHandler)System.Delegate.Remove(handler2, value);
                    // Any concurrent change to gg between the read and this call makes the swap
                    // fail and forces a recomputation.
                    iOrganizationPM_GetByUserCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.gg, handler3, handler2);
                }
                while((object)iOrganizationPM_GetByUserCompletedEvent != (object)handler2);
            }
        }
        
        /// <remarks/>
        public event IOrganizationPM_GetCompletedEventHandler IOrganizationPM_GetCompleted {
            // Subscribes through field gh.
            add {
                IOrganizationPM_GetCompletedEventHandler handler2;
                // gh is read once per accessor call. Retries take their snapshot from the swap
                // result instead.
                IOrganizationPM_GetCompletedEventHandler iOrganizationPM_GetCompletedEvent = this.gh;
                do {
                    handler2 = iOrganizationPM_GetCompletedEvent;
                    // The new subscriber is appended after all existing ones in gh.
                    IOrganizationPM_GetCompletedEventHandler handler3 = (IOrganizationPM_GetCompletedEventHandler)System.Delegate.Combine(handler2, value);
                    // A successful swap makes the new subscriber visible to any later reader of
                    // gh.
                    iOrganizationPM_GetCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.gh, handler3, handler2);
                }
                while((object)iOrganizationPM_GetCompletedEvent != (object)handler2);
            }
            // Unsubscribes from IOrganizationPM_GetCompleted through field gh.
            remove {
                IOrganizationPM_GetCompletedEventHandler handler2;
                IOrganizationPM_GetCompletedEventHandler iOrganizationPM_GetCompletedEvent = this.gh;
                do {
                    handler2 = iOrganizationPM_GetCompletedEvent;
                    // Remove compares whole invocation lists. Passing a chain that does not match
                    // any run in gh leaves gh unchanged.
                    IOrganizationPM_GetCompletedEventHandler handler3 = (IOrganizationPM_GetCompletedEventHandler)System.Delegate.Remove(handler2, value);
                    // Retries until gh is replaced based on the current snapshot.
                    iOrganizationPM_GetCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.gh, handler3, handler2);
                }
                while((object)iOrganizationPM_GetCompletedEvent != (object)handler2);
            }
        }
        
        /// <remarks/>
        public event IFolderPM_ExistsCompletedEventHandler IFolderPM_ExistsCompleted {
            // Subscribes through field gi.
            add {
                IFolderPM_ExistsCompletedEventHandler handler2;
                // Reads gi. A null value means no subscribers yet.
                IFolderPM_ExistsCompletedEventHandler iFolderPM_ExistsCompletedEvent = this.gi;
                do {
                    handler2 = iFolderPM_ExistsCompletedEvent;
                    // Example: gi holds [A], and adding A again gives [A, A]. Two later removals
                    // are needed to clear it.
                    IFolderPM_ExistsCompletedEventHandler handler3 = (IFolderPM_ExistsCompletedEventHandler)System.Delegate.Combine(handler2, value);
                    // The conditional write to gi keeps a concurrent add or remove from being
                    // overwritten.
                    iFolderPM_ExistsCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.gi, handler3, handler2);
                }
                while((object)iFolderPM_ExistsCompletedEvent != (object)handler2);
            }
            // Unsubscribes from IFolderPM_ExistsCompleted through field gi.
            remove {
                IFolderPM_ExistsCompletedEventHandler handler2;
                IFolderPM_ExistsCompletedEventHandler iFolderPM_ExistsCompletedEvent = this.gi;
                do {
                    handler2 = iFolderPM_ExistsCompletedEvent;
                    // From [A, A], one removal leaves [A]. A second gives null.
                    IFolderPM_ExistsCompletedEventHandler handler3 = (IFolderPM_ExistsCompletedEventHandler)System.Delegate.Remove(handler2, value);
                    // Same compare-and-swap exit test as in the add accessor.
                    iFolderPM_ExistsCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.gi, handler3, handler2);
                }
                while((object)iFolderPM_ExistsCompletedEvent != (object)handler2);
            }
        }
        
        /// <remarks/>
        public event IFolderPM_GetCompletedEventHandler IFolderPM_GetCompleted {
            // Subscribes through field gj. This list is separate from the organization and
            // workspace events with the same operation name, which use gh and gb.
            add {
                IFolderPM_GetCompletedEventHandler handler2;
                // Snapshot of gj.
                IFolderPM_GetCompletedEventHandler iFolderPM_GetCompletedEvent = this.gj;
                do {
                    handler2 = iFolderPM_GetCompletedEvent;
                    // Builds the candidate chain. It is discarded if the swap below fails.
                    IFolderPM_GetCompletedEventHandler handler3 = (IFolderPM_GetCompletedEventHandler)System.Delegate.Combine(handler2, value);
                    // Only the thread whose snapshot still matches gj gets to write. The others
                    // loop.
                    iFolderPM_GetCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.gj, handler3, handler2);
                }
                while((object)iFolderPM_GetCompletedEvent != (object)handler2);
            }
            // Unsubscribes from IFolderPM_GetCompletedEventHandler subscribers through field gj.
            remove {
                IFolderPM_GetCompletedEventHandler handler2;
                IFolderPM_GetCompletedEventHandler iFolderPM_GetCompletedEvent = this.gj;
                do {
                    handler2 = iFolderPM_GetCompletedEvent;
                    // A null chain with any value removes to null, so unsubscribing from an empty
                    // event ends in one pass.
                    IFolderPM_GetCompletedEventHandler handler3 = (IFolderPM_GetCompletedEventHandler)System.Delegate.Remove(handler2, value);
                    // Publishes the reduced chain only over the exact chain it was built from.
                    iFolderPM_GetCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.gj, handler3, handler2);
                }
                while((object)iFolderPM_GetCompletedEvent != (object)handler2);
            }
        }
        
        /// <remarks/>
        public event IFolderPM_GetFileFolderCompletedEventHandler IFolderPM_GetFileFolderCompleted {
            // Subscribes through field gk.
            add {
                IFolderPM_GetFileFolderCompletedEventHandler handler2;
                // Read of gk to start the loop.
                IFolderPM_GetFileFolderCompletedEventHandler iFolderPM_GetFileFolderCompletedEvent = this.gk;
                do {
                    handler2 = iFolderPM_GetFileFolderCompletedEvent;
                    // Adding to gk does not affect the file-related events, which use gs and gt.
                    IFolderPM_GetFileFolderCompletedEventHandler handler3 = (IFolderPM_GetFileFolderCompletedEventHandler)System.Delegate.Combine(handler2, value);
                    // The compare step is what prevents two simultaneous subscribers from each
                    // dropping the other.
                    iFolderPM_GetFileFolderCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.gk, handler3, handler2);
                }
                while((object)iFolderPM_GetFileFolderCompletedEvent != (object)handler2);
            }
            // Unsubscribes from IFolderPM_GetFileFolderCompleted through field gk.
            remove {
                IFolderPM_GetFileFolderCompletedEventHandler handler2;
                IFolderPM_GetFileFolderCompletedEventHandler iFolderPM_GetFileFolderCompletedEvent = this.gk;
                do {
                    handler2 = iFolderPM_GetFileFolderCompletedEvent;
                    // Only value's last matching run is removed. Other subscribers keep their
                    // order.
                    IFolderPM_GetFileFolderCompletedEventHandler handler3 = (IFolderPM_GetFileFolderCompletedEventHandler)System.Delegate.Remove(handler2, value);
                    // On failure, the returned chain becomes the basis for the next Remove.
                    iFolderPM_GetFileFolderCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.gk, handler3, handler2);
                }
                while((object)iFolderPM_GetFileFolderCompletedEvent != (object)handler2);
            }
        }
        
        /// <remarks/>
        public event IFolderPM_GetByTypeCompletedEventHandler IFolderPM_GetByTypeCompleted {
            // Subscribes through field gl.
            add {
                IFolderPM_GetByTypeCompletedEventHandler handler2;
                // Snapshot of gl. A null value means this event has no handlers.
                IFolderPM_GetByTypeCompletedEventHandler iFolderPM_GetByTypeCompletedEvent = this.gl;
                do {
                    handler2 = iFolderPM_GetByTypeCompletedEvent;
                    // The chain is rebuilt rather than changed in place, so readers iterating an
                    // older gl chain are unaffected.
                    IFolderPM_GetByTypeCompletedEventHandler handler3 = (IFolderPM_GetByTypeCompletedEventHandler)System.Delegate.Combine(handler2, value);
                    // Same conditional publish used by every add accessor in the class, here on
                    // gl.
                    iFolderPM_GetByTypeCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.gl, handler3, handler2);
                }
                while((object)iFolderPM_GetByTypeCompletedEvent != (object)handler2);
            }
            // Unsubscribes from IFolderPM_GetByTypeCompleted through field gl.
            remove {
                IFolderPM_GetByTypeCompletedEventHandler handler2;
                IFolderPM_GetByTypeCompletedEventHandler iFolderPM_GetByTypeCompletedEvent = this.gl;
                do {
                    handler2 = iFolderPM_GetByTypeCompletedEvent;
                    // Unsubscribing a handler that was never added returns the snapshot itself, so
                    // the swap stores gl's own value back.
                    IFolderPM_GetByTypeCompletedEventHandler handler3 = (IFolderPM_GetByTypeCompletedEventHandler)System.Delegate.Remove(handler2, value);
                    // Ends the attempt. The loop repeats only if gl was replaced concurrently.
                    iFolderPM_GetByTypeCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.gl, handler3, handler2);
                }
                while((object)iFolderPM_GetByTypeCompletedEvent != (object)handler2);
            }
        }
        
        /// <remarks/>
        public event IFolderPM_GetDiscussionFolderCompletedEventHandler IFolderPM_GetDiscussionFolderCompleted {
            // Subscribes through field gm.
            add {
                IFolderPM_GetDiscussionFolderCompletedEventHandler handler2;
                // Read of gm. The loop below depends on this value being compared by reference
                // later.
                IFolderPM_GetDiscussionFolderCompletedEventHandler iFolderPM_GetDiscussionFolderCompletedEvent = this.gm;
                do {
                    handler2 = iFolderPM_GetDiscussionFolderCompletedEvent;
                    // Appends value to gm's current chain in a fresh delegate.
                    IFolderPM_GetDiscussionFolderCompletedEventHandler handler3 = (IFolderPM_GetDiscussionFolderCompletedEventHandler)System.Delegate.Combine(handler2, value);
                    // Returns the chain held before the call, which equals handler2 exactly when
                    // this thread won.
                    iFolderPM_GetDiscussionFolderCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.gm, handler3, handler2);
                }
                while((object)iFolderPM_GetDiscussionFolderCompletedEvent != (object)handler2);
            }
            // Unsubscribes from IFolderPM_GetDiscussionFolderCompleted through field gm.
            remove {
                IFolderPM_GetDiscussionFolderCompletedEventHandler handler2;
                IFolderPM_GetDiscussionFolderCompletedEventHandler iFolderPM_GetDiscussionFolderCompletedEvent = this.gm;
                do {
                    handler2 = iFolderPM_GetDiscussionFolderCompletedEvent;
                    // Removing the sole subscriber returns null, which is what gm holds before any
                    // subscription.
                    IFolderPM_GetDiscussionFolderCompletedEventHandler handler3 = (IFolderPM_GetDiscussionFolderCompletedEventHandler)System.Delegate.Remove(handler2, value);
                    // Conditional write back to gm.
                    iFolderPM_GetDiscussionFolderCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.gm, handler3, handler2);
                }
                while((object)iFolderPM_GetDiscussionFolderCompletedEvent != (object)handler2);
            }
        }
        
        /// <remarks/>
        public event IFolderPM_GetMailFolderCompletedEventHandler IFolderPM_GetMailFolderCompleted {
            // Subscribes through field gn.
            add {
                IFolderPM_GetMailFolderCompletedEventHandler handler2;
                // Snapshot read of gn.
                IFolderPM_GetMailFolderCompletedEventHandler iFolderPM_GetMailFolderCompletedEvent = this.gn;
                do {
                    handler2 = iFolderPM_GetMailFolderCompletedEvent;
                    // Example: gn holds [M1, M2], and adding M3 gives [M1, M2, M3].
                    IFolderPM_GetMailFolderCompletedEventHandler handler3 = (IFolderPM_GetMailFolderCompletedEventHandler)System.Delegate.Combine(handler2, value);
                    // A lost race here only costs a retry. The winning thread's subscription is
                    // already in the returned chain.
                    iFolderPM_GetMailFolderCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.gn, handler3, handler2);
                }
                while((object)iFolderPM_GetMailFolderCompletedEvent != (object)handler2);
            }
            // Unsubscribes from IFolderPM_GetMailFolderCompleted through field gn.
            remove {
                IFolderPM_GetMailFolderCompletedEventHandler handler2;
                IFolderPM_GetMailFolderCompletedEventHandler iFolderPM_GetMailFolderCompletedEvent = this.gn;
                do {
                    handler2 = iFolderPM_GetMailFolderCompletedEvent;
                    // Removing M2 from [M1, M2, M3] gives [M1, M3], with the order kept.
                    IFolderPM_GetMailFolderCompletedEventHandler handler3 = (IFolderPM_GetMailFolderCompletedEventHandler)System.Delegate.Remove(handler2, value);
                    // Retries against the newer gn if another thread changed it.
                    iFolderPM_GetMailFolderCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.gn, handler3, handler2);
                }
                while((object)iFolderPM_GetMailFolderCompletedEvent != (object)handler2);
            }
        }
        
        /// <remarks/>
        public event IFolderPM_GetByWorkspaceCompletedEventHandler IFolderPM_GetByWorkspaceCompleted {
            // Subscribes through field go.
            add {
                IFolderPM_GetByWorkspaceCompletedEventHandler handler2;
                // Read of go to seed the loop.
                IFolderPM_GetByWorkspaceCompletedEventHandler iFolderPM_GetByWorkspaceCompletedEvent = this.go;
                do {
                    handler2 = iFolderPM_GetByWorkspaceCompletedEvent;
                    // Combine tolerates a null go, so the first subscription needs no extra setup.
                    IFolderPM_GetByWorkspaceCompletedEventHandler handler3 = (IFolderPM_GetByWorkspaceCompletedEventHandler)System.Delegate.Combine(handler2, value);
                    // Writes go only when it still holds the snapshot.
                    iFolderPM_GetByWorkspaceCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.go, handler3, handler2);
                }
                while((object)iFolderPM_GetByWorkspaceCompletedEvent != (object)handler2);
            }
            // Unsubscribes from IFolderPM_GetByWorkspaceCompleted through field go.
            remove {
                IFolderPM_GetByWorkspaceCompletedEventHandler handler2;
                IFolderPM_GetByWorkspaceCompletedEventHandler iFolderPM_GetByWorkspaceCompletedEvent = this.go;
                do {
                    handler2 = iFolderPM_GetByWorkspaceCompletedEvent;
                    // A value that is not in go leaves the chain as it is, and the accessor
                    // returns quietly.
                    IFolderPM_GetByWorkspaceCompletedEventHandler handler3 = (IFolderPM_GetByWorkspaceCompletedEventHandler)System.Delegate.Remove(handler2, value);
                    // The compare-and-swap result decides whether another pass is needed.
                    iFolderPM_GetByWorkspaceCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.go, handler3, handler2);
                }
                while((object)iFolderPM_GetByWorkspaceCompletedEvent != (object)handler2);
            }
        }
        
        /// <remarks/>
        public event IFolderPM_GetSubFoldersCompletedEventHandler IFolderPM_GetSubFoldersCompleted {
            // Subscribes through field gp.
            add {
                IFolderPM_GetSubFoldersCompletedEventHandler handler2;
                // Snapshot of gp.
                IFolderPM_GetSubFoldersCompletedEventHandler iFolderPM_GetSubFoldersCompletedEvent = this.gp;
                do {
                    handler2 = iFolderPM_GetSubFoldersCompletedEvent;
                    // A fresh chain is built each pass so that a retry does not add value twice.
                    IFolderPM_GetSubFoldersCompletedEventHandler handler3 = (IFolderPM_GetSubFoldersCompletedEventHandler)System.Delegate.Combine(handler2, value);
                    // Publishes to gp only if nothing changed it since the snapshot.
                    iFolderPM_GetSubFoldersCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.gp, handler3, handler2);
                }
                while((object)iFolderPM_GetSubFoldersCompletedEvent != (object)handler2);
            }
            // Unsubscribes from IFolderPM_GetSubFoldersCompleted through field gp.
            remove {
                IFolderPM_GetSubFoldersCompletedEventHandler handler2;
                IFolderPM_GetSubFoldersCompletedEventHandler iFolderPM_GetSubFoldersCompletedEvent = this.gp;
                do {
                    handler2 = iFolderPM_GetSubFoldersCompletedEvent;
                    // Removes the last match of value. A null result means gp has no subscribers
                    // left.
                    IFolderPM_GetSubFoldersCompletedEventHandler handler3 = (IFolderPM_GetSubFoldersCompletedEventHandler)System.Delegate.Remove(handler2, value);
                    // Same exit rule as every other accessor here.
                    iFolderPM_GetSubFoldersCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.gp, handler3, handler2);
                }
                while((object)iFolderPM_GetSubFoldersCompletedEvent != (object)handler2);
            }
        }
        
        /// <remarks/>
        public event IFolderPM_GetByNameAndParentCompletedEventHandler IFolderPM_GetByNameAndParentCompleted {
            // Subscribes through field gq, separate from the workspace event of the same operation
            // name, which uses gd.
            add {
                IFolderPM_GetByNameAndParentCompletedEventHandler handler2;
                // Read of gq.
                IFolderPM_GetByNameAndParentCompletedEventHandler iFolderPM_GetByNameAndParentCompletedEvent = this.gq;
                do {
                    handler2 = iFolderPM_GetByNameAndParentCompletedEvent;
                    // Appends value. Duplicates are kept and invoked once per subscription.
                    IFolderPM_GetByNameAndParentCompletedEventHandler handler3 = (IFolderPM_GetByNameAndParentCompletedEventHandler)System.Delegate.Combine(handler2, value);
                    // The conditional store keeps concurrent changes to gq from being lost.
                    iFolderPM_GetByNameAndParentCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.gq, handler3, handler2);
                }
                while((object)iFolderPM_GetByNameAndParentCompletedEvent != (object)handler2);
            }
            // Unsubscribes from IFolderPM_GetByNameAndParentCompleted through field gq.
            remove {
                IFolderPM_GetByNameAndParentCompletedEventHandler handler2;
                IFolderPM_GetByNameAndParentCompletedEventHandler iFolderPM_GetByNameAndParentCompletedEvent = this.gq;
                do {
                    handler2 = iFolderPM_GetByNameAndParentCompletedEvent;
                    // Example: gq holds [P, Q], and removing P gives Q alone.
                    IFolderPM_GetByNameAndParentCompletedEventHandler handler3 = (IFolderPM_GetByNameAndParentCompletedEventHandler)System.Delegate.Remove(handler2, value);
                    // Loops again only when gq moved on between the read and the swap.
                    iFolderPM_GetByNameAndParentCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.gq, handler3, handler2);
                }
                while((object)iFolderPM_GetByNameAndParentCompletedEvent != (object)handler2);
            }
        }
        
        /// <remarks/>
        public event IFolderPM_ObjectExistsCompletedEventHandler IFolderPM_ObjectExistsCompleted {
            // Subscribes through field gr, separate from the workspace object-exists event, which
            // uses ge.
            add {
                IFolderPM_ObjectExistsCompletedEventHandler handler2;
                // Snapshot of gr.
                IFolderPM_ObjectExistsCompletedEventHandler iFolderPM_ObjectExistsCompletedEvent = this.gr;
                do {
                    handler2 = iFolderPM_ObjectExistsCompletedEvent;
                    // The new chain is built from the snapshot, not from gr directly.
                    IFolderPM_ObjectExistsCompletedEventHandler handler3 = (IFolderPM_ObjectExistsCompletedEventHandler)System.Delegate.Combine(handler2, value);
                    // Swap succeeds only if gr still equals that snapshot by reference.
                    iFolderPM_ObjectExistsCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.gr, handler3, handler2);
                }
                while((object)iFolderPM_ObjectExistsCompletedEvent != (object)handler2);
            }
            // Unsubscribes from IFolderPM_ObjectExistsCompleted through field gr.
            remove {
                IFolderPM_ObjectExistsCompletedEventHandler handler2;
                IFolderPM_ObjectExistsCompletedEventHandler iFolderPM_ObjectExistsCompletedEvent = this.gr;
                do {
                    handler2 = iFolderPM_ObjectExistsCompletedEvent;
                    // An absent handler yields the unchanged snapshot, and the accessor ends after
                    // one swap.
                    IFolderPM_ObjectExistsCompletedEventHandler handler3 = (IFolderPM_ObjectExistsCompletedEventHandler)System.Delegate.Remove(handler2, value);
                    // Conditional write back to gr.
                    iFolderPM_ObjectExistsCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.gr, handler3, handler2);
                }
                while((object)iFolderPM_ObjectExistsCompletedEvent != (object)handler2);
            }
        }
        
        /// <remarks/>
        public event IFilePM_GetCompletedEventHandler IFilePM_GetCompleted {
            // Subscribes through field gs.
            add {
                IFilePM_GetCompletedEventHandler handler2;
                // Read of gs. It may be null.
                IFilePM_GetCompletedEventHandler iFilePM_GetCompletedEvent = this.gs;
                do {
                    handler2 = iFilePM_GetCompletedEvent;
                    // Example: gs is null, and adding F gives F. Adding G then gives [F, G].
                    IFilePM_GetCompletedEventHandler handler3 = (IFilePM_GetCompletedEventHandler)System.Delegate.Combine(handler2, value);
                    // If another thread changed gs first, the loop retries with its result.
                    iFilePM_GetCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.gs, handler3, handler2);
                }
                while((object)iFilePM_GetCompletedEvent != (object)handler2);
            }
            // Unsubscribes from IFilePM_GetCompleted through field gs.
            remove {
                IFilePM_GetCompletedEventHandler handler2;
                IFilePM_GetCompletedEventHandler iFilePM_GetCompletedEvent = this.gs;
                do {
                    handler2 = iFilePM_GetCompletedEvent;
                    // Removing F from [F, G] leaves G. Removing G afterwards leaves null.
                    IFilePM_GetCompletedEventHandler handler3 = (IFilePM_GetCompletedEventHandler)System.Delegate.Remove(handler2, value);
                    // Publishes only over the chain the removal was computed from.
                    iFilePM_GetCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.gs, handler3, handler2);
                }
                while((object)iFilePM_GetCompletedEvent != (object)handler2);
            }
        }
        
        /// <remarks/>
        public event IFilePM_GetByFolderCompletedEventHandler IFilePM_GetByFolderCompleted {
            // Subscribes through field gt, the last of the twenty-three event fields managed in
            // this class.
            add {
                IFilePM_GetByFolderCompletedEventHandler handler2;
                // Snapshot of gt.
                IFilePM_GetByFolderCompletedEventHandler iFilePM_GetByFolderCompletedEvent = this.gt;
                do {
                    handler2 = iFilePM_GetByFolderCompletedEvent;
                    // Appends value after the existing subscribers in gt.
                    IFilePM_GetByFolderCompletedEventHandler handler3 = (IFilePM_GetByFolderCompletedEventHandler)System.Delegate.Combine(handler2, value);
                    // Conditional publish. A mismatch starts another pass with the returned chain.
                    iFilePM_GetByFolderCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.gt, handler3, handler2);
                }
                while((object)iFilePM_GetByFolderCompletedEvent != (object)handler2);
            }
            // Unsubscribes from IFilePM_GetByFolderCompleted through field gt.
            remove {
                IFilePM_GetByFolderCompletedEventHandler handler2;
                IFilePM_GetByFolderCompletedEventHandler iFilePM_GetByFolderCompletedEvent = this.gt;
                do {
                    handler2 = iFilePM_GetByFolderCompletedEvent;
                    // Drops value's last occurrence. A missing or null value leaves gt as it was.
                    IFilePM_GetByFolderCompletedEventHandler handler3 = (IFilePM_GetByFolderCompletedEventHandler)System.Delegate.Remove(handler2, value);
                    // The loop ends once gt holds the reduced chain built from the snapshot it
                    // replaced.
                    iFilePM_GetByFolderCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.gt, handler3, handler2);
                }
                while((object)iFilePM_GetByFolderCompletedEvent != (object)handler2);
            }
        }
    }
}
