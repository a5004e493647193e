/*
 * Exposes completion events for workspace, folder and file operations on the internal PrvManager
 * class, which derives from WebRefBase. Each event has explicit add and remove accessors that pass
 * the subscriber's delegate to a field with the same name plus the suffix Event. Subscribing and
 * unsubscribing are therefore plain multicast delegate combination and removal on that field. A
 * handler is reached through that field only between being added and being removed.
 */
namespace DalsaBex.IO.Store.BL.Tallatro {
    using System.Web.Services;
    using System.Xml.Serialization;


    internal partial class PrvManager : WebRefBase {
        
        /// <remarks/>
        public event IWorkspacePM_CreateWorkspaceWithOptionsCompletedEventHandler IWorkspacePM_CreateWorkspaceWithOptionsCompleted {
            // Adding uses delegate combination. Subscribing the same handler twice makes it run
            // twice each time the field is invoked, and adding null leaves the field unchanged.
            add { IWorkspacePM_CreateWorkspaceWithOptionsCompletedEvent += value; }
            // Removal takes out the last matching occurrence from the invocation list. Removing a
            // handler that was never added changes nothing, and removing the only handler leaves
            // the field null.
            remove { IWorkspacePM_CreateWorkspaceWithOptionsCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event IWorkspacePM_IsNameAvailableCompletedEventHandler IWorkspacePM_IsNameAvailableCompleted {
            // This workspace name check forwards to its own field. Its subscribers are kept apart
            // from those of the folder and file IsNameAvailable events further down.
            add { IWorkspacePM_IsNameAvailableCompletedEvent += value; }
            remove { IWorkspacePM_IsNameAvailableCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event IWorkspacePM_GetAvailableNamesCompletedEventHandler IWorkspacePM_GetAvailableNamesCompleted {
            // GetAvailableNames is split the same way by workspace, folder and file. A caller that
            // wants every one of these results must subscribe to each event separately.
            add { IWorkspacePM_GetAvailableNamesCompletedEvent += value; }
            remove { IWorkspacePM_GetAvailableNamesCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event IFolderPM_SaveFileFolderCompletedEventHandler IFolderPM_SaveFileFolderCompleted {
            // Each of the three folder save events has a separate handler type and field.
            // Subscribing to one of them does not register for the other two.
            add { IFolderPM_SaveFileFolderCompletedEvent += value; }
            remove { IFolderPM_SaveFileFolderCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event IFolderPM_SaveDiscussionFolderCompletedEventHandler IFolderPM_SaveDiscussionFolderCompleted {
            add { IFolderPM_SaveDiscussionFolderCompletedEvent += value; }
            remove { IFolderPM_SaveDiscussionFolderCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event IFolderPM_SaveMailFolderCompletedEventHandler IFolderPM_SaveMailFolderCompleted {
            add { IFolderPM_SaveMailFolderCompletedEvent += value; }
            remove { IFolderPM_SaveMailFolderCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event IFolderPM_CopyCompletedEventHandler IFolderPM_CopyCompleted {
            // Folder Copy and Move use folder-specific handler types and fields, distinct from
            // IFilePM_CopyCompleted and IFilePM_MoveCompleted below. A handler added here is not
            // placed on the file lists.
            add { IFolderPM_CopyCompletedEvent += value; }
            remove { IFolderPM_CopyCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event IFolderPM_MoveCompletedEventHandler IFolderPM_MoveCompleted {
            add { IFolderPM_MoveCompletedEvent += value; }
            remove { IFolderPM_MoveCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event IFolderPM_DeleteCompletedEventHandler IFolderPM_DeleteCompleted {
            // Folder Delete is kept apart from IFilePM_DeleteCompleted by its own backing field,
            // even though both names end in Delete.
            add { IFolderPM_DeleteCompletedEvent += value; }
            remove { IFolderPM_DeleteCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event IFolderPM_TransferOwnershipCompletedEventHandler IFolderPM_TransferOwnershipCompleted {
            // Ownership transfer for folders forwards to its own field. The file version further
            // down holds a separate list of handlers.
            add { IFolderPM_TransferOwnershipCompletedEvent += value; }
            remove { IFolderPM_TransferOwnershipCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event IFolderPM_IsNameAvailableCompletedEventHandler IFolderPM_IsNameAvailableCompleted {
            add { IFolderPM_IsNameAvailableCompletedEvent += value; }
            remove { IFolderPM_IsNameAvailableCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event IFolderPM_GetAvailableNamesCompletedEventHandler IFolderPM_GetAvailableNamesCompleted {
            add { IFolderPM_GetAvailableNamesCompletedEvent += value; }
            remove { IFolderPM_GetAvailableNamesCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event IFilePM_DeleteCompletedEventHandler IFilePM_DeleteCompleted {
            // The file events below follow the same forwarding pattern. Each pair of accessors
            // touches only its own field, so adding or removing here leaves every other event's
            // subscribers as they were.
            add { IFilePM_DeleteCompletedEvent += value; }
            remove { IFilePM_DeleteCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event IFilePM_UnlockCompletedEventHandler IFilePM_UnlockCompleted {
            // Unlock and ExplicitUnlock forward to different fields. A handler on one is not part
            // of the other's invocation list.
            add { IFilePM_UnlockCompletedEvent += value; }
            remove { IFilePM_UnlockCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event IFilePM_ExplicitUnlockCompletedEventHandler IFilePM_ExplicitUnlockCompleted {
            add { IFilePM_ExplicitUnlockCompletedEvent += value; }
            remove { IFilePM_ExplicitUnlockCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event IFilePM_LockCompletedEventHandler IFilePM_LockCompleted {
            // Lock has its own handler type and field, separate from both unlock events above.
            add { IFilePM_LockCompletedEvent += value; }
            remove { IFilePM_LockCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event IFilePM_AddCompletedEventHandler IFilePM_AddCompleted {
            // Add and AddItem are separate events with separate fields. Code that starts either
            // operation needs the matching subscription to hear about it.
            add { IFilePM_AddCompletedEvent += value; }
            remove { IFilePM_AddCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event IFilePM_AddItemCompletedEventHandler IFilePM_AddItemCompleted {
            add { IFilePM_AddItemCompletedEvent += value; }
            remove { IFilePM_AddItemCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event IFilePM_UploadCompletedEventHandler IFilePM_UploadCompleted {
            // Upload and Update forward to distinct fields even though their names are close.
            // Check which of the two a handler is attached to.
            add { IFilePM_UploadCompletedEvent += value; }
            remove { IFilePM_UploadCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event IFilePM_UpdateCompletedEventHandler IFilePM_UpdateCompleted {
            add { IFilePM_UpdateCompletedEvent += value; }
            remove { IFilePM_UpdateCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event IFilePM_CopyCompletedEventHandler IFilePM_CopyCompleted {
            // Copy and Move for files mirror the folder versions but keep their own fields and
            // handler types.
            add { IFilePM_CopyCompletedEvent += value; }
            remove { IFilePM_CopyCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event IFilePM_MoveCompletedEventHandler IFilePM_MoveCompleted {
            add { IFilePM_MoveCompletedEvent += value; }
            remove { IFilePM_MoveCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event IFilePM_TransferOwnershipCompletedEventHandler IFilePM_TransferOwnershipCompleted {
            add { IFilePM_TransferOwnershipCompletedEvent += value; }
            remove { IFilePM_TransferOwnershipCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event IFilePM_IsNameAvailableCompletedEventHandler IFilePM_IsNameAvailableCompleted {
            add { IFilePM_IsNameAvailableCompletedEvent += value; }
            remove { IFilePM_IsNameAvailableCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event IFilePM_GetAvailableNamesCompletedEventHandler IFilePM_GetAvailableNamesCompleted {
            // A new operation event would need a matching handler type, a field with the Event
            // suffix and an add and remove pair in this same shape.
            add { IFilePM_GetAvailableNamesCompletedEvent += value; }
            remove { IFilePM_GetAvailableNamesCompletedEvent -= value; }
        }
    }
}
