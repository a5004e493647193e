/*
 * Adds a set of public completion events to a partial class derived from WebRefBase, and every add
 * and remove accessor goes through one shared helper that updates the field passed by reference
 * without taking a lock. Each accessor hands its own field and the subscriber to ChangeHandler,
 * with a flag that says whether to combine or remove, so subscriptions from several threads cannot
 * overwrite one another. Warning 1591, which reports public members lacking XML documentation, is
 * switched off for the file and restored after the namespace.
 */
#pragma warning disable 1591

namespace DalsaBex.IO.Store.BL.Tallatro {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.Threading;


    internal partial class PrvDashboard : WebRefBase {

        /// <summary>
        /// Does an atomic read-modify-write on the field: it builds a new delegate from a snapshot,
        /// publishes it only if the field still holds that snapshot, and retries otherwise. The
        /// class constraint lets the field be passed to Interlocked.CompareExchange and compared by
        /// reference, and the casts go through object because a generic T cannot be cast straight
        /// to Delegate.
        /// </summary>
        private static void ChangeHandler<T>(ref T handlerField, T value, bool add) where T : class {
            // The field is read only once here; later passes reuse the value CompareExchange
            // reported instead of rereading it.
            T current = handlerField;
            T previous;
            do {
                previous = current;
                // Delegate.Combine with a null previous just yields value, and Delegate.Remove
                // yields null once the last subscriber is gone, so the field moves between null
                // and a chain; removing a delegate not in the chain leaves it unchanged.
                Delegate changed = add
                    ? Delegate.Combine((Delegate)(object)previous, (Delegate)(object)value)
                    : Delegate.Remove((Delegate)(object)previous, (Delegate)(object)value);
                // CompareExchange writes changed only when the field still equals previous, and it
                // returns what it found either way. Example: the snapshot is A+B and C is being
                // added; if another thread stored A+B+D meanwhile, the call returns A+B+D, the
                // loop repeats from it and publishes A+B+D+C, so D is kept.
                current = Interlocked.CompareExchange(ref handlerField, (T)(object)changed, previous);
            } while ((object)current != (object)previous);
        }

        /// <summary>
        /// Like each event below, both accessors pass the same field, with true to subscribe and
        /// false to unsubscribe; if they named different fields, handlers would be removed from a
        /// chain they were never added to.
        /// </summary>
        public event IFilePM_GetUnreadByWorkspaceCompletedEventHandler IFilePM_GetUnreadByWorkspaceCompleted {
            add { ChangeHandler(ref gu, value, true); }
            remove { ChangeHandler(ref gu, value, false); }
        }

        public event IFilePM_ExistsCompletedEventHandler IFilePM_ExistsCompleted {
            add { ChangeHandler(ref gv, value, true); }
            remove { ChangeHandler(ref gv, value, false); }
        }

        public event IFilePM_GetFileTypeCompletedEventHandler IFilePM_GetFileTypeCompleted {
            add { ChangeHandler(ref gw, value, true); }
            remove { ChangeHandler(ref gw, value, false); }
        }

        public event IFilePM_GetByNameAndFolderCompletedEventHandler IFilePM_GetByNameAndFolderCompleted {
            add { ChangeHandler(ref gx, value, true); }
            remove { ChangeHandler(ref gx, value, false); }
        }

        public event IFilePM_GetByWorkspaceCompletedEventHandler IFilePM_GetByWorkspaceCompleted {
            add { ChangeHandler(ref gy, value, true); }
            remove { ChangeHandler(ref gy, value, false); }
        }

        public event IPlaceHolderPM_GetCompletedEventHandler IPlaceHolderPM_GetCompleted {
            add { ChangeHandler(ref gz, value, true); }
            remove { ChangeHandler(ref gz, value, false); }
        }

        public event IPlaceHolderPM_GetByFolderCompletedEventHandler IPlaceHolderPM_GetByFolderCompleted {
            add { ChangeHandler(ref ha, value, true); }
            remove { ChangeHandler(ref ha, value, false); }
        }

        public event IFileVersionPM_GetCompletedEventHandler IFileVersionPM_GetCompleted {
            add { ChangeHandler(ref hb, value, true); }
            remove { ChangeHandler(ref hb, value, false); }
        }

        public event IFileVersionPM_GetByFileCompletedEventHandler IFileVersionPM_GetByFileCompleted {
            add { ChangeHandler(ref hc, value, true); }
            remove { ChangeHandler(ref hc, value, false); }
        }

        public event IFileVersionPM_GetByFilesCompletedEventHandler IFileVersionPM_GetByFilesCompleted {
            add { ChangeHandler(ref hd, value, true); }
            remove { ChangeHandler(ref hd, value, false); }
        }

        public event IProcessPM_GetCompletedEventHandler IProcessPM_GetCompleted {
            add { ChangeHandler(ref he, value, true); }
            remove { ChangeHandler(ref he, value, false); }
        }

        public event IProcessPM_GetByWorkspaceCompletedEventHandler IProcessPM_GetByWorkspaceCompleted {
            add { ChangeHandler(ref hf, value, true); }
            remove { ChangeHandler(ref hf, value, false); }
        }

        public event IProcessPM_GetByContextCompletedEventHandler IProcessPM_GetByContextCompleted {
            add { ChangeHandler(ref hg, value, true); }
            remove { ChangeHandler(ref hg, value, false); }
        }

        public event IProcessPM_GetByProcessesCompletedEventHandler IProcessPM_GetByProcessesCompleted {
            add { ChangeHandler(ref hh, value, true); }
            remove { ChangeHandler(ref hh, value, false); }
        }

        public event IProcessPM_GetProcessesByUserCompletedEventHandler IProcessPM_GetProcessesByUserCompleted {
            add { ChangeHandler(ref hi, value, true); }
            remove { ChangeHandler(ref hi, value, false); }
        }

        public event IActivityPM_GetByFolderCompletedEventHandler IActivityPM_GetByFolderCompleted {
            add { ChangeHandler(ref hj, value, true); }
            remove { ChangeHandler(ref hj, value, false); }
        }

        public event IActivityPM_GetByCwsCompletedEventHandler IActivityPM_GetByCwsCompleted {
            add { ChangeHandler(ref hk, value, true); }
            remove { ChangeHandler(ref hk, value, false); }
        }

        public event IActivityPM_GetByUserCompletedEventHandler IActivityPM_GetByUserCompleted {
            add { ChangeHandler(ref hl, value, true); }
            remove { ChangeHandler(ref hl, value, false); }
        }

        public event IActivityPM_GetCompletedEventHandler IActivityPM_GetCompleted {
            add { ChangeHandler(ref hm, value, true); }
            remove { ChangeHandler(ref hm, value, false); }
        }

        public event IActivityPM_GetNextMilestoneByProcessCompletedEventHandler IActivityPM_GetNextMilestoneByProcessCompleted {
            add { ChangeHandler(ref hn, value, true); }
            remove { ChangeHandler(ref hn, value, false); }
        }

        public event IActivityPM_GetRollBackActivitiesByActivityIDCompletedEventHandler IActivityPM_GetRollBackActivitiesByActivityIDCompleted {
            add { ChangeHandler(ref ho, value, true); }
            remove { ChangeHandler(ref ho, value, false); }
        }

        public event IActivityPM_GetActivitiesByProcessCompletedEventHandler IActivityPM_GetActivitiesByProcessCompleted {
            add { ChangeHandler(ref hp, value, true); }
            remove { ChangeHandler(ref hp, value, false); }
        }

        public event IAlertPM_GetByUserCompletedEventHandler IAlertPM_GetByUserCompleted {
            add { ChangeHandler(ref hq, value, true); }
            remove { ChangeHandler(ref hq, value, false); }
        }

        /// <summary>
        /// A new event follows the same pattern with a field of its own handler type, because
        /// ChangeHandler infers T from both the field and value.
        /// </summary>
        public event IAlertPM_GetCompletedEventHandler IAlertPM_GetCompleted {
            add { ChangeHandler(ref hr, value, true); }
            remove { ChangeHandler(ref hr, value, false); }
        }
    }
}

#pragma warning restore 1591
