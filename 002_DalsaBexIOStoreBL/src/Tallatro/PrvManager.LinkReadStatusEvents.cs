#pragma warning disable 1591

namespace DalsaBex.IO.Store.BL.Tallatro {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    internal partial class PrvManager : WebRefBase {

        /// <summary>
        /// Because += is used on the backing field, adding the same handler twice makes it run
        /// twice per notification, and adding null leaves the field as it was.
        /// </summary>
        public event ITableRowPM_AddRowsCompletedEventHandler ITableRowPM_AddRowsCompleted {
            add { dq += value; }
            // Only the last matching occurrence is removed by -=. Removing a handler that was
            // never added changes nothing, and removing the final one sets the field to null.
            remove { dq -= value; }
        }

        public event ITableRowPM_SaveDataCompletedEventHandler ITableRowPM_SaveDataCompleted {
            add { dr += value; }
            remove { dr -= value; }
        }

        public event ITableRowPM_SaveBatchDataCompletedEventHandler ITableRowPM_SaveBatchDataCompleted {
            add { ds += value; }
            remove { ds -= value; }
        }

        public event ITableRowPM_DeleteCompletedEventHandler ITableRowPM_DeleteCompleted {
            add { dt += value; }
            remove { dt -= value; }
        }

        public event ITableCellPM_SaveCompletedEventHandler ITableCellPM_SaveCompleted {
            add { du += value; }
            remove { du -= value; }
        }

        /// <summary>
        /// The link events from here through ILinkPM_TransferOwnershipCompleted follow the same
        /// pattern, each with its own field, so handlers for one link operation are kept apart from
        /// those of any other.
        /// </summary>
        public event ILinkPM_SaveLinkCompletedEventHandler ILinkPM_SaveLinkCompleted {
            add { dv += value; }
            remove { dv -= value; }
        }

        public event ILinkPM_SaveUrlCompletedEventHandler ILinkPM_SaveUrlCompleted {
            add { dw += value; }
            remove { dw -= value; }
        }

        public event ILinkPM_CopyUrlCompletedEventHandler ILinkPM_CopyUrlCompleted {
            add { dx += value; }
            remove { dx -= value; }
        }

        public event ILinkPM_MoveUrlCompletedEventHandler ILinkPM_MoveUrlCompleted {
            add { dy += value; }
            remove { dy -= value; }
        }

        public event ILinkPM_CopyLinkCompletedEventHandler ILinkPM_CopyLinkCompleted {
            add { dz += value; }
            remove { dz -= value; }
        }

        public event ILinkPM_MoveLinkCompletedEventHandler ILinkPM_MoveLinkCompleted {
            add { ea += value; }
            remove { ea -= value; }
        }

        public event ILinkPM_DeleteCompletedEventHandler ILinkPM_DeleteCompleted {
            add { eb += value; }
            remove { eb -= value; }
        }

        public event ILinkPM_TransferOwnershipCompletedEventHandler ILinkPM_TransferOwnershipCompleted {
            add { ec += value; }
            remove { ec -= value; }
        }

        /// <summary>
        /// Read-status events cover files, comments and tables one at a time, and workspaces or
        /// folders as a whole, with a separate field for each.
        /// </summary>
        public event IReadStatusPM_SaveFileReadStatusCompletedEventHandler IReadStatusPM_SaveFileReadStatusCompleted {
            add { ed += value; }
            remove { ed -= value; }
        }

        public event IReadStatusPM_SaveCommentReadStatusCompletedEventHandler IReadStatusPM_SaveCommentReadStatusCompleted {
            add { ee += value; }
            remove { ee -= value; }
        }

        public event IReadStatusPM_SaveTableReadStatusCompletedEventHandler IReadStatusPM_SaveTableReadStatusCompleted {
            add { ef += value; }
            remove { ef -= value; }
        }

        public event IReadStatusPM_MarkWorkspaceReadCompletedEventHandler IReadStatusPM_MarkWorkspaceReadCompleted {
            add { eg += value; }
            remove { eg -= value; }
        }

        public event IReadStatusPM_MarkFolderReadCompletedEventHandler IReadStatusPM_MarkFolderReadCompleted {
            add { eh += value; }
            remove { eh -= value; }
        }

        /// <summary>
        /// This permission event is the only one of its group here.
        /// </summary>
        public event IPermissionPM_SaveFilePermissionCompletedEventHandler IPermissionPM_SaveFilePermissionCompleted {
            add { ei += value; }
            remove { ei -= value; }
        }

        /// <summary>
        /// Save, Update, Add and Delete record events keep their handlers in separate fields, so a
        /// caller must subscribe to each operation it wants to follow.
        /// </summary>
        public event ICustomTablePM_SaveRecordCompletedEventHandler ICustomTablePM_SaveRecordCompleted {
            add { ej += value; }
            remove { ej -= value; }
        }

        public event ICustomTablePM_UpdateRecordCompletedEventHandler ICustomTablePM_UpdateRecordCompleted {
            add { ek += value; }
            remove { ek -= value; }
        }

        public event ICustomTablePM_AddRecordCompletedEventHandler ICustomTablePM_AddRecordCompleted {
            add { el += value; }
            remove { el -= value; }
        }

        public event ICustomTablePM_DeleteRecordCompletedEventHandler ICustomTablePM_DeleteRecordCompleted {
            add { em += value; }
            remove { em -= value; }
        }

        /// <summary>
        /// Like every event above, this one takes only handlers of its own delegate type, since
        /// each event is declared with a distinct handler type.
        /// </summary>
        public event ICustomTablePM_UpdateContentCompletedEventHandler ICustomTablePM_UpdateContentCompleted {
            add { en += value; }
            remove { en -= value; }
        }
    }
}

#pragma warning restore 1591
