namespace DalsaBex.IO.Store.BL.Tallatro {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="PrvManagerSoap", Namespace="TallatroIntegration")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FilterCondition[]))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(XmlList))]
    internal partial class PrvManager : WebRefBase {
        private UserHeader userHeaderValueField;

        private System.Threading.SendOrPostCallback IChatPM_GetOperationCompleted;

        private System.Threading.SendOrPostCallback IChatPM_GetReplyOperationCompleted;

        private System.Threading.SendOrPostCallback IChatPM_GetContentOperationCompleted;

        private System.Threading.SendOrPostCallback IChatPM_GetMemberOperationCompleted;

        private System.Threading.SendOrPostCallback IChatPM_GetMemberByChatAndUserOperationCompleted;

        private System.Threading.SendOrPostCallback IChatPM_GetMembersOperationCompleted;

        private System.Threading.SendOrPostCallback IChatPM_AddMembersOperationCompleted;

        private System.Threading.SendOrPostCallback IChatPM_RemoveMemberOperationCompleted;

        private System.Threading.SendOrPostCallback IChatPM_ReplyOperationCompleted;

        private System.Threading.SendOrPostCallback IChatPM_CreateOperationCompleted;

        private System.Threading.SendOrPostCallback IChatPM_CloseOperationCompleted;

        private System.Threading.SendOrPostCallback IPreOppCustomTablePM_DeleteOperationCompleted;

        private System.Threading.SendOrPostCallback IPreOppCustomTablePM_SaveOperationCompleted;

        private System.Threading.SendOrPostCallback IProcessCustomTablePM_DeleteOperationCompleted;

        private System.Threading.SendOrPostCallback IProcessCustomTablePM_SaveOperationCompleted;

        private System.Threading.SendOrPostCallback ILaunchPM_BeginLaunchOperationCompleted;

        private System.Threading.SendOrPostCallback ILaunchPM_ScheduleOperationCompleted;

        private System.Threading.SendOrPostCallback ILaunchPM_CommitLaunchOperationCompleted;

        private System.Threading.SendOrPostCallback ILaunchPM_AbortLaunchOperationCompleted;

        private System.Threading.SendOrPostCallback IUserPM_SaveOperationCompleted;

        private System.Threading.SendOrPostCallback IUserPM_SaveTimeZoneOperationCompleted;

        private System.Threading.SendOrPostCallback IUserPM_ChangePasswordOperationCompleted;

        private System.Threading.SendOrPostCallback IWorkspacePM_SaveOperationCompleted;

        private System.Threading.SendOrPostCallback IWorkspacePM_AddMemberOperationCompleted;

        private System.Threading.SendOrPostCallback IWorkspacePM_InviteMemberOperationCompleted;

        private System.Threading.SendOrPostCallback IWorkspacePM_DeleteMemberOperationCompleted;

        private System.Threading.SendOrPostCallback IWorkspacePM_DeleteOperationCompleted;

        private System.Threading.SendOrPostCallback IWorkspacePM_ArchiveOperationCompleted;

        private System.Threading.SendOrPostCallback IWorkspacePM_TransferOwnershipOperationCompleted;

        private System.Threading.SendOrPostCallback IWorkspacePM_CreateWorkspaceOperationCompleted;

        private System.Threading.SendOrPostCallback IWorkspacePM_CreateWorkspaceWithOptionsOperationCompleted;

        private System.Threading.SendOrPostCallback IWorkspacePM_IsNameAvailableOperationCompleted;

        private System.Threading.SendOrPostCallback IWorkspacePM_GetAvailableNamesOperationCompleted;

        private System.Threading.SendOrPostCallback IFolderPM_SaveFileFolderOperationCompleted;

        private System.Threading.SendOrPostCallback IFolderPM_SaveDiscussionFolderOperationCompleted;

        private System.Threading.SendOrPostCallback IFolderPM_SaveMailFolderOperationCompleted;

        private System.Threading.SendOrPostCallback IFolderPM_CopyOperationCompleted;

        private System.Threading.SendOrPostCallback IFolderPM_MoveOperationCompleted;

        private System.Threading.SendOrPostCallback IFolderPM_DeleteOperationCompleted;

        private System.Threading.SendOrPostCallback IFolderPM_TransferOwnershipOperationCompleted;

        private System.Threading.SendOrPostCallback IFolderPM_IsNameAvailableOperationCompleted;

        private System.Threading.SendOrPostCallback IFolderPM_GetAvailableNamesOperationCompleted;

        private System.Threading.SendOrPostCallback IFilePM_DeleteOperationCompleted;

        private System.Threading.SendOrPostCallback IFilePM_UnlockOperationCompleted;

        private System.Threading.SendOrPostCallback IFilePM_ExplicitUnlockOperationCompleted;

        private System.Threading.SendOrPostCallback IFilePM_LockOperationCompleted;

        private System.Threading.SendOrPostCallback IFilePM_AddOperationCompleted;

        private System.Threading.SendOrPostCallback IFilePM_AddItemOperationCompleted;

        private System.Threading.SendOrPostCallback IFilePM_UploadOperationCompleted;

        private System.Threading.SendOrPostCallback IFilePM_UpdateOperationCompleted;

        private System.Threading.SendOrPostCallback IFilePM_CopyOperationCompleted;

        private System.Threading.SendOrPostCallback IFilePM_MoveOperationCompleted;

        private System.Threading.SendOrPostCallback IFilePM_TransferOwnershipOperationCompleted;

        private System.Threading.SendOrPostCallback IFilePM_IsNameAvailableOperationCompleted;

        private System.Threading.SendOrPostCallback IFilePM_GetAvailableNamesOperationCompleted;

        private System.Threading.SendOrPostCallback IPlaceHolderPM_UpdateOperationCompleted;

        private System.Threading.SendOrPostCallback IPlaceHolderPM_DetachOperationCompleted;

        private System.Threading.SendOrPostCallback IPlaceHolderPM_AttachExistingFileOperationCompleted;

        private System.Threading.SendOrPostCallback IProcessPM_LaunchOperationCompleted;

        private System.Threading.SendOrPostCallback IProcessPM_SaveOperationCompleted;

        private System.Threading.SendOrPostCallback IProcessPM_DeleteOperationCompleted;

        private System.Threading.SendOrPostCallback IProcessPM_TransferOwnershipOperationCompleted;

        private System.Threading.SendOrPostCallback IProcessPM_ArchiveOperationCompleted;

        private System.Threading.SendOrPostCallback IProcessPM_RestoreOperationCompleted;

        private System.Threading.SendOrPostCallback IActivityPM_SetAccountableOperationCompleted;

        private System.Threading.SendOrPostCallback IActivityPM_SetAcceptorOperationCompleted;

        private System.Threading.SendOrPostCallback IActivityPM_AcceptWithMeaningOperationCompleted;

        private System.Threading.SendOrPostCallback IActivityPM_AcceptOperationCompleted;

        private System.Threading.SendOrPostCallback IActivityPM_RejectOperationCompleted;

        private System.Threading.SendOrPostCallback IActivityPM_RollbackOperationCompleted;

        private System.Threading.SendOrPostCallback IActivityPM_SaveOperationCompleted;

        private System.Threading.SendOrPostCallback IActivityPM_SumbitOperationCompleted;

        private System.Threading.SendOrPostCallback IActivityPM_SumbitWithWorkDistributionOperationCompleted;

        private System.Threading.SendOrPostCallback IActivityPM_SumbitWithMeaningOperationCompleted;

        private System.Threading.SendOrPostCallback IActivityPM_SumbitWithWorkDistributionAndMeaningOperationCompleted;

        private System.Threading.SendOrPostCallback IAlertPM_DeleteOperationCompleted;

        private System.Threading.SendOrPostCallback IDiscussionItemPM_GetByNoteNumberOperationCompleted;

        private System.Threading.SendOrPostCallback IDiscussionItemPM_SaveFileCommentOperationCompleted;

        private System.Threading.SendOrPostCallback IDiscussionItemPM_SaveDiscussionCommentOperationCompleted;

        private System.Threading.SendOrPostCallback IDiscussionItemPM_DeleteOperationCompleted;

        private System.Threading.SendOrPostCallback IActivityFieldPM_LoadEnhancedFieldsOperationCompleted;

        private System.Threading.SendOrPostCallback IProcessFieldPM_SaveOperationCompleted;

        private System.Threading.SendOrPostCallback IProcessFieldPM_SaveWithTableNameOperationCompleted;

        private System.Threading.SendOrPostCallback IProcessFolderPM_SaveOperationCompleted;

        private System.Threading.SendOrPostCallback IProcessFolderPM_SaveWithCalOperationCompleted;

        private System.Threading.SendOrPostCallback IProcessFolderPM_SaveWithCalAndWksOperationCompleted;

        private System.Threading.SendOrPostCallback IProcessFolderPM_DeleteOperationCompleted;

        private System.Threading.SendOrPostCallback IProcessFolderPM_TransferOwnershipOperationCompleted;

        private System.Threading.SendOrPostCallback IMessagePM_SendOperationCompleted;

        private System.Threading.SendOrPostCallback IMessagePM_SendWithLinkOperationCompleted;

        private System.Threading.SendOrPostCallback IMessagePM_NotifyUserOperationCompleted;

        private System.Threading.SendOrPostCallback IMessagePM_DeleteOperationCompleted;

        private System.Threading.SendOrPostCallback IMailItemPM_UpdateOperationCompleted;

        private System.Threading.SendOrPostCallback ITablePM_CopyOperationCompleted;

        private System.Threading.SendOrPostCallback ITablePM_MoveOperationCompleted;

        private System.Threading.SendOrPostCallback ITablePM_SaveOperationCompleted;

        private System.Threading.SendOrPostCallback ITablePM_SaveAllOperationCompleted;

        private System.Threading.SendOrPostCallback ITablePM_DeleteOperationCompleted;

        private System.Threading.SendOrPostCallback ITablePM_TransferOwnershipOperationCompleted;

        private System.Threading.SendOrPostCallback ITablePM_IsNameAvailableOperationCompleted;

        private System.Threading.SendOrPostCallback ITablePM_GetAvailableNamesOperationCompleted;

        private System.Threading.SendOrPostCallback ITablePM_SaveFilterOperationCompleted;

        private System.Threading.SendOrPostCallback ITablePM_DeleteFilterOperationCompleted;

        private System.Threading.SendOrPostCallback ITableRowPM_AddOperationCompleted;

        private System.Threading.SendOrPostCallback ITableRowPM_AddRowsOperationCompleted;

        private System.Threading.SendOrPostCallback ITableRowPM_SaveDataOperationCompleted;

        private System.Threading.SendOrPostCallback ITableRowPM_SaveBatchDataOperationCompleted;

        private System.Threading.SendOrPostCallback ITableRowPM_DeleteOperationCompleted;

        private System.Threading.SendOrPostCallback ITableCellPM_SaveOperationCompleted;

        private System.Threading.SendOrPostCallback ILinkPM_SaveLinkOperationCompleted;

        private System.Threading.SendOrPostCallback ILinkPM_SaveUrlOperationCompleted;

        private System.Threading.SendOrPostCallback ILinkPM_CopyUrlOperationCompleted;

        private System.Threading.SendOrPostCallback ILinkPM_MoveUrlOperationCompleted;

        private System.Threading.SendOrPostCallback ILinkPM_CopyLinkOperationCompleted;

        private System.Threading.SendOrPostCallback ILinkPM_MoveLinkOperationCompleted;

        private System.Threading.SendOrPostCallback ILinkPM_DeleteOperationCompleted;

        private System.Threading.SendOrPostCallback ILinkPM_TransferOwnershipOperationCompleted;

        private System.Threading.SendOrPostCallback IReadStatusPM_SaveFileReadStatusOperationCompleted;

        private System.Threading.SendOrPostCallback IReadStatusPM_SaveCommentReadStatusOperationCompleted;

        private System.Threading.SendOrPostCallback IReadStatusPM_SaveTableReadStatusOperationCompleted;

        private System.Threading.SendOrPostCallback IReadStatusPM_MarkWorkspaceReadOperationCompleted;

        private System.Threading.SendOrPostCallback IReadStatusPM_MarkFolderReadOperationCompleted;

        private System.Threading.SendOrPostCallback IPermissionPM_SaveFilePermissionOperationCompleted;

        private System.Threading.SendOrPostCallback ICustomTablePM_SaveRecordOperationCompleted;

        private System.Threading.SendOrPostCallback ICustomTablePM_UpdateRecordOperationCompleted;

        private System.Threading.SendOrPostCallback ICustomTablePM_AddRecordOperationCompleted;

        private System.Threading.SendOrPostCallback ICustomTablePM_DeleteRecordOperationCompleted;

        private System.Threading.SendOrPostCallback ICustomTablePM_UpdateContentOperationCompleted;

        private System.Threading.SendOrPostCallback ICustomTablePM_UpdateContentWithOpOperationCompleted;

        private System.Threading.SendOrPostCallback ICwsPM_SaveOperationCompleted;

        private System.Threading.SendOrPostCallback IReportPM_SaveOperationCompleted;

        private System.Threading.SendOrPostCallback IReportPM_DeleteOperationCompleted;

        private System.Threading.SendOrPostCallback IReportPM_TransferOwnershipOperationCompleted;

        private System.Threading.SendOrPostCallback IAssignmentRolePM_LoadUsersOperationCompleted;

        private System.Threading.SendOrPostCallback ITabsPM_SaveTabObjectsOperationCompleted;

        private bool useDefaultCredentialsSetExplicitly;

        public PrvManager(string strUrl, CredentialManager cm) {
			if (strUrl.EndsWith("/")) {
				strUrl = strUrl.TrimEnd('/');
			}
			strUrl +=  WEB_SERVICE_FOLDER;
			this.WebServicePage = WEB_SERVICE_PAGE;
			this.InitService(strUrl, cm);
        }
        private const string WEB_SERVICE_PAGE = "/PrvManager.asmx";
		private const string WEB_SERVICE_FOLDER = "/TallatroIntegrationWS";
        
        public PrvManager() {
            this.Url = global::DalsaBex.IO.Store.Properties.Settings.Default.DalsaBex_IO_Store_com_tallatro_PrvManager_PrvManager;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public UserHeader UserHeaderValue {
            get {
                return this.userHeaderValueField;
            }
            set {
                this.userHeaderValueField = value;
            }
        }
        
        public event IChatPM_GetCompletedEventHandler IChatPM_GetCompleted;
        
        public event IChatPM_GetReplyCompletedEventHandler IChatPM_GetReplyCompleted;
        
        public event IChatPM_GetContentCompletedEventHandler IChatPM_GetContentCompleted;
        
        public event IChatPM_GetMemberCompletedEventHandler IChatPM_GetMemberCompleted;
        
        public event IChatPM_GetMemberByChatAndUserCompletedEventHandler IChatPM_GetMemberByChatAndUserCompleted;
        
        public event IChatPM_GetMembersCompletedEventHandler IChatPM_GetMembersCompleted;
        
        public event IChatPM_AddMembersCompletedEventHandler IChatPM_AddMembersCompleted;
        
        public event IChatPM_RemoveMemberCompletedEventHandler IChatPM_RemoveMemberCompleted;
        
        public event IChatPM_ReplyCompletedEventHandler IChatPM_ReplyCompleted;
        
        public event IChatPM_CreateCompletedEventHandler IChatPM_CreateCompleted;
        
        public event IChatPM_CloseCompletedEventHandler IChatPM_CloseCompleted;
        
        public event IPreOppCustomTablePM_DeleteCompletedEventHandler IPreOppCustomTablePM_DeleteCompleted;
        
        public event IPreOppCustomTablePM_SaveCompletedEventHandler IPreOppCustomTablePM_SaveCompleted;
        
        public event IProcessCustomTablePM_DeleteCompletedEventHandler IProcessCustomTablePM_DeleteCompleted;
        
        public event IProcessCustomTablePM_SaveCompletedEventHandler IProcessCustomTablePM_SaveCompleted;
        
        public event ILaunchPM_BeginLaunchCompletedEventHandler ILaunchPM_BeginLaunchCompleted;
        
        public event ILaunchPM_ScheduleCompletedEventHandler ILaunchPM_ScheduleCompleted;
        
        public event ILaunchPM_CommitLaunchCompletedEventHandler ILaunchPM_CommitLaunchCompleted;
        
        public event ILaunchPM_AbortLaunchCompletedEventHandler ILaunchPM_AbortLaunchCompleted;
        
        public event IUserPM_SaveCompletedEventHandler IUserPM_SaveCompleted;
        
        public event IUserPM_SaveTimeZoneCompletedEventHandler IUserPM_SaveTimeZoneCompleted;
        
        public event IUserPM_ChangePasswordCompletedEventHandler IUserPM_ChangePasswordCompleted;
        
        public event IWorkspacePM_SaveCompletedEventHandler IWorkspacePM_SaveCompleted;
        
        public event IWorkspacePM_AddMemberCompletedEventHandler IWorkspacePM_AddMemberCompleted;
        
        public event IWorkspacePM_InviteMemberCompletedEventHandler IWorkspacePM_InviteMemberCompleted;
        
        public event IWorkspacePM_DeleteMemberCompletedEventHandler IWorkspacePM_DeleteMemberCompleted;
        
        public event IWorkspacePM_DeleteCompletedEventHandler IWorkspacePM_DeleteCompleted;
        
        public event IWorkspacePM_ArchiveCompletedEventHandler IWorkspacePM_ArchiveCompleted;
        
        public event IWorkspacePM_TransferOwnershipCompletedEventHandler IWorkspacePM_TransferOwnershipCompleted;
        
        public event IWorkspacePM_CreateWorkspaceCompletedEventHandler IWorkspacePM_CreateWorkspaceCompleted;
        
        public event IWorkspacePM_CreateWorkspaceWithOptionsCompletedEventHandler IWorkspacePM_CreateWorkspaceWithOptionsCompleted;
        
        public event IWorkspacePM_IsNameAvailableCompletedEventHandler IWorkspacePM_IsNameAvailableCompleted;
        
        public event IWorkspacePM_GetAvailableNamesCompletedEventHandler IWorkspacePM_GetAvailableNamesCompleted;
        
        public event IFolderPM_SaveFileFolderCompletedEventHandler IFolderPM_SaveFileFolderCompleted;
        
        public event IFolderPM_SaveDiscussionFolderCompletedEventHandler IFolderPM_SaveDiscussionFolderCompleted;
        
        public event IFolderPM_SaveMailFolderCompletedEventHandler IFolderPM_SaveMailFolderCompleted;
        
        public event IFolderPM_CopyCompletedEventHandler IFolderPM_CopyCompleted;
        
        public event IFolderPM_MoveCompletedEventHandler IFolderPM_MoveCompleted;
        
        public event IFolderPM_DeleteCompletedEventHandler IFolderPM_DeleteCompleted;
        
        public event IFolderPM_TransferOwnershipCompletedEventHandler IFolderPM_TransferOwnershipCompleted;
        
        public event IFolderPM_IsNameAvailableCompletedEventHandler IFolderPM_IsNameAvailableCompleted;
        
        public event IFolderPM_GetAvailableNamesCompletedEventHandler IFolderPM_GetAvailableNamesCompleted;
        
        public event IFilePM_DeleteCompletedEventHandler IFilePM_DeleteCompleted;
        
        public event IFilePM_UnlockCompletedEventHandler IFilePM_UnlockCompleted;
        
        public event IFilePM_ExplicitUnlockCompletedEventHandler IFilePM_ExplicitUnlockCompleted;
        
        public event IFilePM_LockCompletedEventHandler IFilePM_LockCompleted;
        
        public event IFilePM_AddCompletedEventHandler IFilePM_AddCompleted;
        
        public event IFilePM_AddItemCompletedEventHandler IFilePM_AddItemCompleted;
        
        public event IFilePM_UploadCompletedEventHandler IFilePM_UploadCompleted;
        
        public event IFilePM_UpdateCompletedEventHandler IFilePM_UpdateCompleted;
        
        public event IFilePM_CopyCompletedEventHandler IFilePM_CopyCompleted;
        
        public event IFilePM_MoveCompletedEventHandler IFilePM_MoveCompleted;
        
        public event IFilePM_TransferOwnershipCompletedEventHandler IFilePM_TransferOwnershipCompleted;
        
        public event IFilePM_IsNameAvailableCompletedEventHandler IFilePM_IsNameAvailableCompleted;
        
        public event IFilePM_GetAvailableNamesCompletedEventHandler IFilePM_GetAvailableNamesCompleted;
        
        public event IPlaceHolderPM_UpdateCompletedEventHandler IPlaceHolderPM_UpdateCompleted;
        
        public event IPlaceHolderPM_DetachCompletedEventHandler IPlaceHolderPM_DetachCompleted;
        
        public event IPlaceHolderPM_AttachExistingFileCompletedEventHandler IPlaceHolderPM_AttachExistingFileCompleted;
        
        public event IProcessPM_LaunchCompletedEventHandler IProcessPM_LaunchCompleted;
        
        public event IProcessPM_SaveCompletedEventHandler IProcessPM_SaveCompleted;
        
        public event IProcessPM_DeleteCompletedEventHandler IProcessPM_DeleteCompleted;
        
        public event IProcessPM_TransferOwnershipCompletedEventHandler IProcessPM_TransferOwnershipCompleted;
        
        public event IProcessPM_ArchiveCompletedEventHandler IProcessPM_ArchiveCompleted;
        
        public event IProcessPM_RestoreCompletedEventHandler IProcessPM_RestoreCompleted;
        
        public event IActivityPM_SetAccountableCompletedEventHandler IActivityPM_SetAccountableCompleted;
        
        public event IActivityPM_SetAcceptorCompletedEventHandler IActivityPM_SetAcceptorCompleted;
        
        public event IActivityPM_AcceptWithMeaningCompletedEventHandler IActivityPM_AcceptWithMeaningCompleted;
        
        public event IActivityPM_AcceptCompletedEventHandler IActivityPM_AcceptCompleted;
        
        public event IActivityPM_RejectCompletedEventHandler IActivityPM_RejectCompleted;
        
        public event IActivityPM_RollbackCompletedEventHandler IActivityPM_RollbackCompleted;
        
        public event IActivityPM_SaveCompletedEventHandler IActivityPM_SaveCompleted;
        
        public event IActivityPM_SumbitCompletedEventHandler IActivityPM_SumbitCompleted;
        
        public event IActivityPM_SumbitWithWorkDistributionCompletedEventHandler IActivityPM_SumbitWithWorkDistributionCompleted;
        
        public event IActivityPM_SumbitWithMeaningCompletedEventHandler IActivityPM_SumbitWithMeaningCompleted;
        
        public event IActivityPM_SumbitWithWorkDistributionAndMeaningCompletedEventHandler IActivityPM_SumbitWithWorkDistributionAndMeaningCompleted;
        
        public event IAlertPM_DeleteCompletedEventHandler IAlertPM_DeleteCompleted;
        
        public event IDiscussionItemPM_GetByNoteNumberCompletedEventHandler IDiscussionItemPM_GetByNoteNumberCompleted;
        
        public event IDiscussionItemPM_SaveFileCommentCompletedEventHandler IDiscussionItemPM_SaveFileCommentCompleted;
        
        public event IDiscussionItemPM_SaveDiscussionCommentCompletedEventHandler IDiscussionItemPM_SaveDiscussionCommentCompleted;
        
        public event IDiscussionItemPM_DeleteCompletedEventHandler IDiscussionItemPM_DeleteCompleted;
        
        public event IActivityFieldPM_LoadEnhancedFieldsCompletedEventHandler IActivityFieldPM_LoadEnhancedFieldsCompleted;
        
        public event IProcessFieldPM_SaveCompletedEventHandler IProcessFieldPM_SaveCompleted;
        
        public event IProcessFieldPM_SaveWithTableNameCompletedEventHandler IProcessFieldPM_SaveWithTableNameCompleted;
        
        public event IProcessFolderPM_SaveCompletedEventHandler IProcessFolderPM_SaveCompleted;
        
        public event IProcessFolderPM_SaveWithCalCompletedEventHandler IProcessFolderPM_SaveWithCalCompleted;
        
        public event IProcessFolderPM_SaveWithCalAndWksCompletedEventHandler IProcessFolderPM_SaveWithCalAndWksCompleted;
        
        public event IProcessFolderPM_DeleteCompletedEventHandler IProcessFolderPM_DeleteCompleted;
        
        public event IProcessFolderPM_TransferOwnershipCompletedEventHandler IProcessFolderPM_TransferOwnershipCompleted;
        
        public event IMessagePM_SendCompletedEventHandler IMessagePM_SendCompleted;
        
        public event IMessagePM_SendWithLinkCompletedEventHandler IMessagePM_SendWithLinkCompleted;
        
        public event IMessagePM_NotifyUserCompletedEventHandler IMessagePM_NotifyUserCompleted;
        
        public event IMessagePM_DeleteCompletedEventHandler IMessagePM_DeleteCompleted;
        
        public event IMailItemPM_UpdateCompletedEventHandler IMailItemPM_UpdateCompleted;
        
        public event ITablePM_CopyCompletedEventHandler ITablePM_CopyCompleted;
        
        public event ITablePM_MoveCompletedEventHandler ITablePM_MoveCompleted;
        
        public event ITablePM_SaveCompletedEventHandler ITablePM_SaveCompleted;
        
        public event ITablePM_SaveAllCompletedEventHandler ITablePM_SaveAllCompleted;
        
        public event ITablePM_DeleteCompletedEventHandler ITablePM_DeleteCompleted;
        
        public event ITablePM_TransferOwnershipCompletedEventHandler ITablePM_TransferOwnershipCompleted;
        
        public event ITablePM_IsNameAvailableCompletedEventHandler ITablePM_IsNameAvailableCompleted;
        
        public event ITablePM_GetAvailableNamesCompletedEventHandler ITablePM_GetAvailableNamesCompleted;
        
        public event ITablePM_SaveFilterCompletedEventHandler ITablePM_SaveFilterCompleted;
        
        public event ITablePM_DeleteFilterCompletedEventHandler ITablePM_DeleteFilterCompleted;
        
        public event ITableRowPM_AddCompletedEventHandler ITableRowPM_AddCompleted;
        
        public event ITableRowPM_AddRowsCompletedEventHandler ITableRowPM_AddRowsCompleted;
        
        public event ITableRowPM_SaveDataCompletedEventHandler ITableRowPM_SaveDataCompleted;
        
        public event ITableRowPM_SaveBatchDataCompletedEventHandler ITableRowPM_SaveBatchDataCompleted;
        
        public event ITableRowPM_DeleteCompletedEventHandler ITableRowPM_DeleteCompleted;
        
        public event ITableCellPM_SaveCompletedEventHandler ITableCellPM_SaveCompleted;
        
        public event ILinkPM_SaveLinkCompletedEventHandler ILinkPM_SaveLinkCompleted;
        
        public event ILinkPM_SaveUrlCompletedEventHandler ILinkPM_SaveUrlCompleted;
        
        public event ILinkPM_CopyUrlCompletedEventHandler ILinkPM_CopyUrlCompleted;
        
        public event ILinkPM_MoveUrlCompletedEventHandler ILinkPM_MoveUrlCompleted;
        
        public event ILinkPM_CopyLinkCompletedEventHandler ILinkPM_CopyLinkCompleted;
        
        public event ILinkPM_MoveLinkCompletedEventHandler ILinkPM_MoveLinkCompleted;
        
        public event ILinkPM_DeleteCompletedEventHandler ILinkPM_DeleteCompleted;
        
        public event ILinkPM_TransferOwnershipCompletedEventHandler ILinkPM_TransferOwnershipCompleted;
        
        public event IReadStatusPM_SaveFileReadStatusCompletedEventHandler IReadStatusPM_SaveFileReadStatusCompleted;
        
        public event IReadStatusPM_SaveCommentReadStatusCompletedEventHandler IReadStatusPM_SaveCommentReadStatusCompleted;
        
        public event IReadStatusPM_SaveTableReadStatusCompletedEventHandler IReadStatusPM_SaveTableReadStatusCompleted;
        
        public event IReadStatusPM_MarkWorkspaceReadCompletedEventHandler IReadStatusPM_MarkWorkspaceReadCompleted;
        
        public event IReadStatusPM_MarkFolderReadCompletedEventHandler IReadStatusPM_MarkFolderReadCompleted;
        
        public event IPermissionPM_SaveFilePermissionCompletedEventHandler IPermissionPM_SaveFilePermissionCompleted;
        
        public event ICustomTablePM_SaveRecordCompletedEventHandler ICustomTablePM_SaveRecordCompleted;
        
        public event ICustomTablePM_UpdateRecordCompletedEventHandler ICustomTablePM_UpdateRecordCompleted;
        
        public event ICustomTablePM_AddRecordCompletedEventHandler ICustomTablePM_AddRecordCompleted;
        
        public event ICustomTablePM_DeleteRecordCompletedEventHandler ICustomTablePM_DeleteRecordCompleted;
        
        public event ICustomTablePM_UpdateContentCompletedEventHandler ICustomTablePM_UpdateContentCompleted;
        
        public event ICustomTablePM_UpdateContentWithOpCompletedEventHandler ICustomTablePM_UpdateContentWithOpCompleted;
        
        public event ICwsPM_SaveCompletedEventHandler ICwsPM_SaveCompleted;
        
        public event IReportPM_SaveCompletedEventHandler IReportPM_SaveCompleted;
        
        public event IReportPM_DeleteCompletedEventHandler IReportPM_DeleteCompleted;
        
        public event IReportPM_TransferOwnershipCompletedEventHandler IReportPM_TransferOwnershipCompleted;

        public event IAssignmentRolePM_LoadUsersCompletedEventHandler IAssignmentRolePM_LoadUsersCompleted;
        
        public event ITabsPM_SaveTabObjectsCompletedEventHandler ITabsPM_SaveTabObjectsCompleted;
    }
}
