using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

#pragma warning disable 1591

namespace DalsaBex.IO.Store.BL.Tallatro {
    internal partial class PrvManager : WebRefBase {
        
        /// <remarks/>
        public event IChatPM_AddMembersCompletedEventHandler IChatPM_AddMembersCompleted {
            add { r += value; }
            remove { r -= value; }
        }
        
        /// <remarks/>
        public event IChatPM_RemoveMemberCompletedEventHandler IChatPM_RemoveMemberCompleted {
            add { s += value; }
            remove { s -= value; }
        }
        
        /// <remarks/>
        public event IChatPM_ReplyCompletedEventHandler IChatPM_ReplyCompleted {
            add { t += value; }
            remove { t -= value; }
        }
        
        /// <remarks/>
        public event IChatPM_CreateCompletedEventHandler IChatPM_CreateCompleted {
            add { u += value; }
            remove { u -= value; }
        }
        
        /// <remarks/>
        public event IChatPM_CloseCompletedEventHandler IChatPM_CloseCompleted {
            add { v += value; }
            remove { v -= value; }
        }
        
        /// <remarks/>
        public event IPreOppCustomTablePM_DeleteCompletedEventHandler IPreOppCustomTablePM_DeleteCompleted {
            add { w += value; }
            remove { w -= value; }
        }
        
        /// <remarks/>
        public event IPreOppCustomTablePM_SaveCompletedEventHandler IPreOppCustomTablePM_SaveCompleted {
            add { x += value; }
            remove { x -= value; }
        }
        
        /// <remarks/>
        public event IProcessCustomTablePM_DeleteCompletedEventHandler IProcessCustomTablePM_DeleteCompleted {
            add { y += value; }
            remove { y -= value; }
        }
        
        /// <remarks/>
        public event IProcessCustomTablePM_SaveCompletedEventHandler IProcessCustomTablePM_SaveCompleted {
            add { z += value; }
            remove { z -= value; }
        }
        
        /// <remarks/>
        public event ILaunchPM_BeginLaunchCompletedEventHandler ILaunchPM_BeginLaunchCompleted {
            add { aa += value; }
            remove { aa -= value; }
        }
        
        /// <remarks/>
        public event ILaunchPM_ScheduleCompletedEventHandler ILaunchPM_ScheduleCompleted {
            add { ab += value; }
            remove { ab -= value; }
        }
        
        /// <remarks/>
        public event ILaunchPM_CommitLaunchCompletedEventHandler ILaunchPM_CommitLaunchCompleted {
            add { ac += value; }
            remove { ac -= value; }
        }
        
        /// <remarks/>
        public event ILaunchPM_AbortLaunchCompletedEventHandler ILaunchPM_AbortLaunchCompleted {
            add { ad += value; }
            remove { ad -= value; }
        }
        
        /// <remarks/>
        public event IUserPM_SaveCompletedEventHandler IUserPM_SaveCompleted {
            add { ae += value; }
            remove { ae -= value; }
        }
        
        /// <remarks/>
        public event IUserPM_SaveTimeZoneCompletedEventHandler IUserPM_SaveTimeZoneCompleted {
            add { af += value; }
            remove { af -= value; }
        }
        
        /// <remarks/>
        public event IUserPM_ChangePasswordCompletedEventHandler IUserPM_ChangePasswordCompleted {
            add { ag += value; }
            remove { ag -= value; }
        }
        
        /// <remarks/>
        public event IWorkspacePM_SaveCompletedEventHandler IWorkspacePM_SaveCompleted {
            add { ah += value; }
            remove { ah -= value; }
        }
        
        /// <remarks/>
        public event IWorkspacePM_AddMemberCompletedEventHandler IWorkspacePM_AddMemberCompleted {
            add { ai += value; }
            remove { ai -= value; }
        }
        
        /// <remarks/>
        public event IWorkspacePM_InviteMemberCompletedEventHandler IWorkspacePM_InviteMemberCompleted {
            add { aj += value; }
            remove { aj -= value; }
        }
        
        /// <remarks/>
        public event IWorkspacePM_DeleteMemberCompletedEventHandler IWorkspacePM_DeleteMemberCompleted {
            add { ak += value; }
            remove { ak -= value; }
        }
        
        /// <remarks/>
        public event IWorkspacePM_DeleteCompletedEventHandler IWorkspacePM_DeleteCompleted {
            add { al += value; }
            remove { al -= value; }
        }
        
        /// <remarks/>
        public event IWorkspacePM_ArchiveCompletedEventHandler IWorkspacePM_ArchiveCompleted {
            add { am += value; }
            remove { am -= value; }
        }
        
        /// <remarks/>
        public event IWorkspacePM_TransferOwnershipCompletedEventHandler IWorkspacePM_TransferOwnershipCompleted {
            add { an += value; }
            remove { an -= value; }
        }
        
        /// <remarks/>
        public event IWorkspacePM_CreateWorkspaceCompletedEventHandler IWorkspacePM_CreateWorkspaceCompleted {
            add { ao += value; }
            remove { ao -= value; }
        }
    }
}

#pragma warning restore 1591
