/*
 * Exposes completion events on PrvDashboard, one per read-status or search operation, each with
 * hand-written add and remove accessors. Each event keeps its subscribers in its own private
 * delegate field instead of a compiler-generated backing field. Because the accessors are
 * explicit, code in the class cannot invoke an event by its name and must invoke the matching
 * field. Subscribing and unsubscribing only change these fields; nothing here starts an operation
 * or raises an event.
 */
namespace DalsaBex.IO.Store.BL.Tallatro {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    internal partial class PrvDashboard : WebRefBase {

        /// <remarks/>
        public event IReadStatusPM_GetReadDiscussionCommentsCompletedEventHandler IReadStatusPM_GetReadDiscussionCommentsCompleted {
            // The delegate += builds a new combined invocation list and assigns it to kl; adding
            // null leaves kl unchanged, and adding the same handler twice makes it run twice per
            // invocation.
            add { kl += value; }
            // The delegate -= drops the last matching occurrence from kl's list. Removing a
            // handler that was never added changes nothing, and removing the only handler sets kl
            // back to null, so invoking kl needs a null check.
            remove { kl -= value; }
        }

        /// <remarks/>
        public event IReadStatusPM_GetReadFileCommentsCompletedEventHandler IReadStatusPM_GetReadFileCommentsCompleted {
            // Same pattern with km; each event has its own field, so a handler added here is not
            // in kl's list.
            add { km += value; }
            remove { km -= value; }
        }

        /// <remarks/>
        public event IReadStatusPM_GetReadTablesCompletedEventHandler IReadStatusPM_GetReadTablesCompleted {
            add { kn += value; }
            remove { kn -= value; }
        }

        /// <remarks/>
        public event IReadStatusPM_GetReadFilesByFolderCompletedEventHandler IReadStatusPM_GetReadFilesByFolderCompleted {
            add { ko += value; }
            remove { ko -= value; }
        }

        /// <remarks/>
        public event IReadStatusPM_GetByWorkspaceCompletedEventHandler IReadStatusPM_GetByWorkspaceCompleted {
            // GetByWorkspace and GetByWorkspaces use separate fields, kp and kq, so subscribing to
            // one does not put the handler in the other's list.
            add { kp += value; }
            remove { kp -= value; }
        }

        /// <remarks/>
        public event IReadStatusPM_GetByWorkspacesCompletedEventHandler IReadStatusPM_GetByWorkspacesCompleted {
            add { kq += value; }
            remove { kq -= value; }
        }

        /// <remarks/>
        public event IReadStatusPM_CountReadDiscussionCommentsCompletedEventHandler IReadStatusPM_CountReadDiscussionCommentsCompleted {
            add { kr += value; }
            remove { kr -= value; }
        }

        /// <remarks/>
        public event IReadStatusPM_CountReadFileCommentsCompletedEventHandler IReadStatusPM_CountReadFileCommentsCompleted {
            add { ks += value; }
            remove { ks -= value; }
        }

        /// <remarks/>
        public event IReadStatusPM_CountUnreadFileCommentsCompletedEventHandler IReadStatusPM_CountUnreadFileCommentsCompleted {
            // The unread count event uses kt, a field separate from the read count events' kr and
            // ks.
            add { kt += value; }
            remove { kt -= value; }
        }

        /// <remarks/>
        public event IReadStatusPM_GetFileReadStatusCompletedEventHandler IReadStatusPM_GetFileReadStatusCompleted {
            add { ku += value; }
            remove { ku -= value; }
        }

        /// <remarks/>
        public event IReadStatusPM_GetFileReadStatusesCompletedEventHandler IReadStatusPM_GetFileReadStatusesCompleted {
            add { kv += value; }
            remove { kv -= value; }
        }

        /// <remarks/>
        public event IReadStatusPM_GetTableReadStatusCompletedEventHandler IReadStatusPM_GetTableReadStatusCompleted {
            add { kw += value; }
            remove { kw -= value; }
        }

        /// <remarks/>
        public event IReadStatusPM_GetTableReadStatusesCompletedEventHandler IReadStatusPM_GetTableReadStatusesCompleted {
            add { kx += value; }
            remove { kx -= value; }
        }

        /// <remarks/>
        public event IReadStatusPM_GetCommentReadStatusCompletedEventHandler IReadStatusPM_GetCommentReadStatusCompleted {
            add { ky += value; }
            remove { ky -= value; }
        }

        /// <remarks/>
        public event IReadStatusPM_GetCommentReadStatusesCompletedEventHandler IReadStatusPM_GetCommentReadStatusesCompleted {
            add { kz += value; }
            remove { kz -= value; }
        }

        /// <remarks/>
        public event IReadStatusPM_IsWorkspaceUnreadCompletedEventHandler IReadStatusPM_IsWorkspaceUnreadCompleted {
            // Each of the four unread check events keeps its own field, la through ld.
            add { la += value; }
            remove { la -= value; }
        }

        /// <remarks/>
        public event IReadStatusPM_IsFolderUnreadCompletedEventHandler IReadStatusPM_IsFolderUnreadCompleted {
            add { lb += value; }
            remove { lb -= value; }
        }

        /// <remarks/>
        public event IReadStatusPM_IsFileUnreadCompletedEventHandler IReadStatusPM_IsFileUnreadCompleted {
            add { lc += value; }
            remove { lc -= value; }
        }

        /// <remarks/>
        public event IReadStatusPM_IsTableUnreadCompletedEventHandler IReadStatusPM_IsTableUnreadCompleted {
            add { ld += value; }
            remove { ld -= value; }
        }

        /// <remarks/>
        public event ISearchPM_SearchCompletedEventHandler ISearchPM_SearchCompleted {
            // The search events follow the same accessor pattern with their own handler delegate
            // types.
            add { le += value; }
            remove { le -= value; }
        }

        /// <remarks/>
        public event ISearchPM_SearchMessageCompletedEventHandler ISearchPM_SearchMessageCompleted {
            add { lf += value; }
            remove { lf -= value; }
        }

        /// <remarks/>
        public event ISearchPM_SearchGetPageCompletedEventHandler ISearchPM_SearchGetPageCompleted {
            // Handlers added with += must be removed with -= the same number of times before lg
            // stops holding them.
            add { lg += value; }
            remove { lg -= value; }
        }
    }
}
