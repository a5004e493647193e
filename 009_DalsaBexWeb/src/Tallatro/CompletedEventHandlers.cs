namespace DalsaBex.Web.Tallatro {
    /// <remarks/>
    public delegate void IActivityPM_GetByCwsCompletedEventHandler(object sender, IActivityPM_GetByCwsCompletedEventArgs e);

    /// <remarks/>
    public delegate void IActivityPM_GetByFolderCompletedEventHandler(object sender, IActivityPM_GetByFolderCompletedEventArgs e);

    /// <remarks/>
    public delegate void IActivityPM_GetByUserCompletedEventHandler(object sender, IActivityPM_GetByUserCompletedEventArgs e);

    /// <remarks/>
    public delegate void IActivityPM_GetCompletedEventHandler(object sender, IActivityPM_GetCompletedEventArgs e);

    /// <remarks/>
    public delegate void IActivityPM_GetNextMilestoneByProcessCompletedEventHandler(object sender, IActivityPM_GetNextMilestoneByProcessCompletedEventArgs e);

    /// <remarks/>
    public delegate void IActivityPM_GetRollBackActivitiesByActivityIDCompletedEventHandler(object sender, IActivityPM_GetRollBackActivitiesByActivityIDCompletedEventArgs e);

    /// <remarks/>
    public delegate void IActivityPM_RejectCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void IActivityPM_RollbackCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void IActivityPM_SaveCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void IActivityPM_SetAcceptorCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void IActivityPM_SetAccountableCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void IActivityPM_SumbitCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void IActivityPM_SumbitWithMeaningCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void IActivityPM_SumbitWithWorkDistributionAndMeaningCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void IActivityPM_SumbitWithWorkDistributionCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void IAlertPM_DeleteCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void IAlertPM_GetByUserCompletedEventHandler(object sender, IAlertPM_GetByUserCompletedEventArgs e);

    /// <remarks/>
    public delegate void IAlertPM_GetCompletedEventHandler(object sender, IAlertPM_GetCompletedEventArgs e);

    /// <remarks/>
    public delegate void IAssignmentRolePM_GetAssignmentRolesCompletedEventHandler(object sender, IAssignmentRolePM_GetAssignmentRolesCompletedEventArgs e);

    /// <remarks/>
    public delegate void IAssignmentRolePM_LoadUsersCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void ICalendarDefPM_GetAllCompletedEventHandler(object sender, ICalendarDefPM_GetAllCompletedEventArgs e);

    /// <remarks/>
    public delegate void ICalendarDefPM_GetCompletedEventHandler(object sender, ICalendarDefPM_GetCompletedEventArgs e);

    /// <remarks/>
    public delegate void ICalendarPM_GetAllCompletedEventHandler(object sender, ICalendarPM_GetAllCompletedEventArgs e);

    /// <remarks/>
    public delegate void ICalendarPM_GetByContextCompletedEventHandler(object sender, ICalendarPM_GetByContextCompletedEventArgs e);

    /// <remarks/>
    public delegate void ICalendarPM_GetCompletedEventHandler(object sender, ICalendarPM_GetCompletedEventArgs e);

    /// <remarks/>
    public delegate void IChatPM_AddMembersCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void IChatPM_CloseCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void IChatPM_CreateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void IChatPM_GetCompletedEventHandler(object sender, IChatPM_GetCompletedEventArgs e);

    /// <remarks/>
    public delegate void IChatPM_GetContentCompletedEventHandler(object sender, IChatPM_GetContentCompletedEventArgs e);

    /// <remarks/>
    public delegate void IChatPM_GetMemberByChatAndUserCompletedEventHandler(object sender, IChatPM_GetMemberByChatAndUserCompletedEventArgs e);

    /// <remarks/>
    public delegate void IChatPM_GetMemberCompletedEventHandler(object sender, IChatPM_GetMemberCompletedEventArgs e);

    /// <remarks/>
    public delegate void IChatPM_GetMembersCompletedEventHandler(object sender, IChatPM_GetMembersCompletedEventArgs e);

    /// <remarks/>
    public delegate void IChatPM_GetReplyCompletedEventHandler(object sender, IChatPM_GetReplyCompletedEventArgs e);

    /// <remarks/>
    public delegate void IChatPM_RemoveMemberCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void IChatPM_ReplyCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void ICustomTablePM_AddRecordCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void ICustomTablePM_DeleteRecordCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void ICustomTablePM_GetAllTablesCompletedEventHandler(object sender, ICustomTablePM_GetAllTablesCompletedEventArgs e);

    /// <remarks/>
    public delegate void ICustomTablePM_GetByUserCompletedEventHandler(object sender, ICustomTablePM_GetByUserCompletedEventArgs e);

    /// <remarks/>
    public delegate void ICustomTablePM_GetCompletedEventHandler(object sender, ICustomTablePM_GetCompletedEventArgs e);

    /// <remarks/>
    public delegate void ICustomTablePM_GetCustomTableByNameCompletedEventHandler(object sender, ICustomTablePM_GetCustomTableByNameCompletedEventArgs e);

    /// <remarks/>
    public delegate void ICustomTablePM_GetDataCompletedEventHandler(object sender, ICustomTablePM_GetDataCompletedEventArgs e);

    /// <remarks/>
    public delegate void ICustomTablePM_GetRecordCompletedEventHandler(object sender, ICustomTablePM_GetRecordCompletedEventArgs e);

    /// <remarks/>
    public delegate void ICustomTablePM_GetRecordsCompletedEventHandler(object sender, ICustomTablePM_GetRecordsCompletedEventArgs e);

    /// <remarks/>
    public delegate void ICustomTablePM_RecordExistsCompletedEventHandler(object sender, ICustomTablePM_RecordExistsCompletedEventArgs e);

    /// <remarks/>
    public delegate void ICustomTablePM_SaveRecordCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void ICustomTablePM_UpdateContentCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void ICustomTablePM_UpdateContentWithOpCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void ICustomTablePM_UpdateRecordCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void ICwsPM_GetByFolderCompletedEventHandler(object sender, ICwsPM_GetByFolderCompletedEventArgs e);

    /// <remarks/>
    public delegate void ICwsPM_GetCompletedEventHandler(object sender, ICwsPM_GetCompletedEventArgs e);

    /// <remarks/>
    public delegate void ICwsPM_GetDataCompletedEventHandler(object sender, ICwsPM_GetDataCompletedEventArgs e);

    /// <remarks/>
    public delegate void ICwsPM_SaveCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void IDiscussionItemPM_CountDiscussionCommentsCompletedEventHandler(object sender, IDiscussionItemPM_CountDiscussionCommentsCompletedEventArgs e);

    /// <remarks/>
    public delegate void IDiscussionItemPM_DeleteCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void IDiscussionItemPM_GetByFileCompletedEventHandler(object sender, IDiscussionItemPM_GetByFileCompletedEventArgs e);

    /// <remarks/>
    public delegate void IDiscussionItemPM_GetByFilesCompletedEventHandler(object sender, IDiscussionItemPM_GetByFilesCompletedEventArgs e);

    /// <remarks/>
    public delegate void IDiscussionItemPM_GetByFolderCompletedEventHandler(object sender, IDiscussionItemPM_GetByFolderCompletedEventArgs e);

    /// <remarks/>
    public delegate void IDiscussionItemPM_GetByNoteNumberCompletedEventHandler(object sender, IDiscussionItemPM_GetByNoteNumberCompletedEventArgs e);

    /// <remarks/>
    public delegate void IDiscussionItemPM_GetByWorkspaceCompletedEventHandler(object sender, IDiscussionItemPM_GetByWorkspaceCompletedEventArgs e);

    /// <remarks/>
    public delegate void IDiscussionItemPM_GetCompletedEventHandler(object sender, IDiscussionItemPM_GetCompletedEventArgs e);

    /// <remarks/>
    public delegate void IDiscussionItemPM_GetDiscusionCommentCompletedEventHandler(object sender, IDiscussionItemPM_GetDiscusionCommentCompletedEventArgs e);

    /// <remarks/>
    public delegate void IDiscussionItemPM_GetFileCommentCompletedEventHandler(object sender, IDiscussionItemPM_GetFileCommentCompletedEventArgs e);

    /// <remarks/>
    public delegate void IDiscussionItemPM_GetUnreadByWorkspaceCompletedEventHandler(object sender, IDiscussionItemPM_GetUnreadByWorkspaceCompletedEventArgs e);

    /// <remarks/>
    public delegate void IDiscussionItemPM_SaveDiscussionCommentCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void IDiscussionItemPM_SaveFileCommentCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void IFilePM_AddCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void IFilePM_AddItemCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void IFilePM_CopyCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void IFilePM_DeleteCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void IFilePM_ExistsCompletedEventHandler(object sender, IFilePM_ExistsCompletedEventArgs e);

    /// <remarks/>
    public delegate void IFilePM_ExplicitUnlockCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void IFilePM_GetAvailableNamesCompletedEventHandler(object sender, IFilePM_GetAvailableNamesCompletedEventArgs e);

    /// <remarks/>
    public delegate void IFilePM_GetByFolderCompletedEventHandler(object sender, IFilePM_GetByFolderCompletedEventArgs e);

    /// <remarks/>
    public delegate void IFilePM_GetByNameAndFolderCompletedEventHandler(object sender, IFilePM_GetByNameAndFolderCompletedEventArgs e);

    /// <remarks/>
    public delegate void IFilePM_GetByWorkspaceCompletedEventHandler(object sender, IFilePM_GetByWorkspaceCompletedEventArgs e);

    /// <remarks/>
    public delegate void IFilePM_GetCompletedEventHandler(object sender, IFilePM_GetCompletedEventArgs e);

    /// <remarks/>
    public delegate void IFilePM_GetFileTypeCompletedEventHandler(object sender, IFilePM_GetFileTypeCompletedEventArgs e);

    /// <remarks/>
    public delegate void IFilePM_GetUnreadByWorkspaceCompletedEventHandler(object sender, IFilePM_GetUnreadByWorkspaceCompletedEventArgs e);

    /// <remarks/>
    public delegate void IFilePM_IsNameAvailableCompletedEventHandler(object sender, IFilePM_IsNameAvailableCompletedEventArgs e);

    /// <remarks/>
    public delegate void IFilePM_LockCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void IFilePM_MoveCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void IFilePM_TransferOwnershipCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void IFilePM_UnlockCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void IFilePM_UpdateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void IFilePM_UploadCompletedEventHandler(object sender, IFilePM_UploadCompletedEventArgs e);

    /// <remarks/>
    public delegate void IFileVersionPM_GetByFileCompletedEventHandler(object sender, IFileVersionPM_GetByFileCompletedEventArgs e);

    /// <remarks/>
    public delegate void IFileVersionPM_GetByFilesCompletedEventHandler(object sender, IFileVersionPM_GetByFilesCompletedEventArgs e);

    /// <remarks/>
    public delegate void IFileVersionPM_GetCompletedEventHandler(object sender, IFileVersionPM_GetCompletedEventArgs e);

    /// <remarks/>
    public delegate void IFolderPM_CopyCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void IFolderPM_DeleteCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void IFolderPM_ExistsCompletedEventHandler(object sender, IFolderPM_ExistsCompletedEventArgs e);

    /// <remarks/>
    public delegate void IFolderPM_GetAvailableNamesCompletedEventHandler(object sender, IFolderPM_GetAvailableNamesCompletedEventArgs e);

    /// <remarks/>
    public delegate void IFolderPM_GetByNameAndParentCompletedEventHandler(object sender, IFolderPM_GetByNameAndParentCompletedEventArgs e);

    /// <remarks/>
    public delegate void IFolderPM_GetByTypeCompletedEventHandler(object sender, IFolderPM_GetByTypeCompletedEventArgs e);

    /// <remarks/>
    public delegate void IFolderPM_GetByWorkspaceCompletedEventHandler(object sender, IFolderPM_GetByWorkspaceCompletedEventArgs e);

    /// <remarks/>
    public delegate void IFolderPM_GetCompletedEventHandler(object sender, IFolderPM_GetCompletedEventArgs e);

    /// <remarks/>
    public delegate void IFolderPM_GetDiscussionFolderCompletedEventHandler(object sender, IFolderPM_GetDiscussionFolderCompletedEventArgs e);

    /// <remarks/>
    public delegate void IFolderPM_GetFileFolderCompletedEventHandler(object sender, IFolderPM_GetFileFolderCompletedEventArgs e);

    /// <remarks/>
    public delegate void IFolderPM_GetMailFolderCompletedEventHandler(object sender, IFolderPM_GetMailFolderCompletedEventArgs e);

    /// <remarks/>
    public delegate void IFolderPM_GetSubFoldersCompletedEventHandler(object sender, IFolderPM_GetSubFoldersCompletedEventArgs e);

    /// <remarks/>
    public delegate void IFolderPM_IsNameAvailableCompletedEventHandler(object sender, IFolderPM_IsNameAvailableCompletedEventArgs e);

    /// <remarks/>
    public delegate void IFolderPM_MoveCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void IFolderPM_ObjectExistsCompletedEventHandler(object sender, IFolderPM_ObjectExistsCompletedEventArgs e);

    /// <remarks/>
    public delegate void IFolderPM_SaveDiscussionFolderCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void IFolderPM_SaveFileFolderCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void IFolderPM_SaveMailFolderCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void IFolderPM_TransferOwnershipCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void ILaunchPM_AbortLaunchCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void ILaunchPM_BeginLaunchCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void ILaunchPM_CommitLaunchCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void ILaunchPM_GetLaunchInfoCompletedEventHandler(object sender, ILaunchPM_GetLaunchInfoCompletedEventArgs e);

    /// <remarks/>
    public delegate void ILaunchPM_GetSchedInfoCompletedEventHandler(object sender, ILaunchPM_GetSchedInfoCompletedEventArgs e);

    /// <remarks/>
    public delegate void ILaunchPM_ScheduleCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void ILinkPM_CopyLinkCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void ILinkPM_CopyUrlCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void ILinkPM_DeleteCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void ILinkPM_GetCompletedEventHandler(object sender, ILinkPM_GetCompletedEventArgs e);

    /// <remarks/>
    public delegate void ILinkPM_GetLinkCompletedEventHandler(object sender, ILinkPM_GetLinkCompletedEventArgs e);

    /// <remarks/>
    public delegate void ILinkPM_GetLinkTargetIdCompletedEventHandler(object sender, ILinkPM_GetLinkTargetIdCompletedEventArgs e);

    /// <remarks/>
    public delegate void ILinkPM_GetLinksByFolderCompletedEventHandler(object sender, ILinkPM_GetLinksByFolderCompletedEventArgs e);

    /// <remarks/>
    public delegate void ILinkPM_GetUrlLinkCompletedEventHandler(object sender, ILinkPM_GetUrlLinkCompletedEventArgs e);

    /// <remarks/>
    public delegate void ILinkPM_GetUrlLinksByFolderCompletedEventHandler(object sender, ILinkPM_GetUrlLinksByFolderCompletedEventArgs e);

    /// <remarks/>
    public delegate void ILinkPM_MoveLinkCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void ILinkPM_MoveUrlCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void ILinkPM_SaveLinkCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void ILinkPM_SaveUrlCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void ILinkPM_TransferOwnershipCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void IMailItemPM_GetByFolderCompletedEventHandler(object sender, IMailItemPM_GetByFolderCompletedEventArgs e);

    /// <remarks/>
    public delegate void IMailItemPM_GetCompletedEventHandler(object sender, IMailItemPM_GetCompletedEventArgs e);

    /// <remarks/>
    public delegate void IMailItemPM_GetUnreadByWorkspaceCompletedEventHandler(object sender, IMailItemPM_GetUnreadByWorkspaceCompletedEventArgs e);

    /// <remarks/>
    public delegate void IMailItemPM_UpdateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void IMessagePM_DeleteCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void IMessagePM_GetByUserIDCompletedEventHandler(object sender, IMessagePM_GetByUserIDCompletedEventArgs e);

    /// <remarks/>
    public delegate void IMessagePM_GetCompletedEventHandler(object sender, IMessagePM_GetCompletedEventArgs e);

    /// <remarks/>
    public delegate void IMessagePM_GetCountByUserIDCompletedEventHandler(object sender, IMessagePM_GetCountByUserIDCompletedEventArgs e);

    /// <remarks/>
    public delegate void IMessagePM_GetFromHistoryCompletedEventHandler(object sender, IMessagePM_GetFromHistoryCompletedEventArgs e);

    /// <remarks/>
    public delegate void IMessagePM_NotifyUserCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void IMessagePM_SendCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void IMessagePM_SendWithLinkCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void IMetaDataPM_GetAllCustomTablesCompletedEventHandler(object sender, IMetaDataPM_GetAllCustomTablesCompletedEventArgs e);

    /// <remarks/>
    public delegate void IMetaDataPM_GetCustomTableColumnsCompletedEventHandler(object sender, IMetaDataPM_GetCustomTableColumnsCompletedEventArgs e);

    /// <remarks/>
    public delegate void IMetaFieldPM_GetAllActivityMetaFieldsCompletedEventHandler(object sender, IMetaFieldPM_GetAllActivityMetaFieldsCompletedEventArgs e);

    /// <remarks/>
    public delegate void IMetaFieldPM_GetAllPipelineMetaFieldsCompletedEventHandler(object sender, IMetaFieldPM_GetAllPipelineMetaFieldsCompletedEventArgs e);

    /// <remarks/>
    public delegate void IMetaFieldPM_GetAllProcessMetaFieldsCompletedEventHandler(object sender, IMetaFieldPM_GetAllProcessMetaFieldsCompletedEventArgs e);

    /// <remarks/>
    public delegate void IMetaFieldPM_GetByCwsCompletedEventHandler(object sender, IMetaFieldPM_GetByCwsCompletedEventArgs e);

    /// <remarks/>
    public delegate void IMetaFieldPM_GetCompletedEventHandler(object sender, IMetaFieldPM_GetCompletedEventArgs e);

    /// <remarks/>
    public delegate void IMetaFieldPM_GetProcessMetaFieldByNameCompletedEventHandler(object sender, IMetaFieldPM_GetProcessMetaFieldByNameCompletedEventArgs e);

    /// <remarks/>
    public delegate void IMilestonePM_GetMilestoneSummByProcessCompletedEventHandler(object sender, IMilestonePM_GetMilestoneSummByProcessCompletedEventArgs e);

    /// <remarks/>
    public delegate void IOptionsPM_GetCompletedEventHandler(object sender, IOptionsPM_GetCompletedEventArgs e);

    /// <remarks/>
    public delegate void IOrganizationPM_GetByUserCompletedEventHandler(object sender, IOrganizationPM_GetByUserCompletedEventArgs e);

    /// <remarks/>
    public delegate void IOrganizationPM_GetCompletedEventHandler(object sender, IOrganizationPM_GetCompletedEventArgs e);

    /// <remarks/>
    public delegate void IPermissionPM_GetForColumnCompletedEventHandler(object sender, IPermissionPM_GetForColumnCompletedEventArgs e);

    /// <remarks/>
    public delegate void IPermissionPM_GetForColumnsCompletedEventHandler(object sender, IPermissionPM_GetForColumnsCompletedEventArgs e);

    /// <remarks/>
    public delegate void IPermissionPM_GetForCustomTableCompletedEventHandler(object sender, IPermissionPM_GetForCustomTableCompletedEventArgs e);

    /// <remarks/>
    public delegate void IPermissionPM_GetForFileCompletedEventHandler(object sender, IPermissionPM_GetForFileCompletedEventArgs e);

    /// <remarks/>
    public delegate void IPermissionPM_GetForFilesCompletedEventHandler(object sender, IPermissionPM_GetForFilesCompletedEventArgs e);

    /// <remarks/>
    public delegate void IPermissionPM_GetForProcessCompletedEventHandler(object sender, IPermissionPM_GetForProcessCompletedEventArgs e);

    /// <remarks/>
    public delegate void IPermissionPM_GetForProcessFolderCompletedEventHandler(object sender, IPermissionPM_GetForProcessFolderCompletedEventArgs e);

    /// <remarks/>
    public delegate void IPermissionPM_GetForReportCompletedEventHandler(object sender, IPermissionPM_GetForReportCompletedEventArgs e);

    /// <remarks/>
    public delegate void IPermissionPM_GetForTableCompletedEventHandler(object sender, IPermissionPM_GetForTableCompletedEventArgs e);

    /// <remarks/>
    public delegate void IPermissionPM_SaveFilePermissionCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void IPersonaPM_GetByNameCompletedEventHandler(object sender, IPersonaPM_GetByNameCompletedEventArgs e);

    /// <remarks/>
    public delegate void IPersonaPM_GetByUserCompletedEventHandler(object sender, IPersonaPM_GetByUserCompletedEventArgs e);

    /// <remarks/>
    public delegate void IPinPM_GetSuccessorsByActivityIDCompletedEventHandler(object sender, IPinPM_GetSuccessorsByActivityIDCompletedEventArgs e);

    /// <remarks/>
    public delegate void IPlaceHolderPM_AttachExistingFileCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void IPlaceHolderPM_DetachCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void IPlaceHolderPM_GetByFolderCompletedEventHandler(object sender, IPlaceHolderPM_GetByFolderCompletedEventArgs e);

    /// <remarks/>
    public delegate void IPlaceHolderPM_GetCompletedEventHandler(object sender, IPlaceHolderPM_GetCompletedEventArgs e);

    /// <remarks/>
    public delegate void IPlaceHolderPM_UpdateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void IPoolPM_GetAllCompletedEventHandler(object sender, IPoolPM_GetAllCompletedEventArgs e);

    /// <remarks/>
    public delegate void IPoolPM_GetCompletedEventHandler(object sender, IPoolPM_GetCompletedEventArgs e);

    /// <remarks/>
    public delegate void IPoolPM_GetPoolUserByIdCompletedEventHandler(object sender, IPoolPM_GetPoolUserByIdCompletedEventArgs e);

    /// <remarks/>
    public delegate void IPoolPM_GetPoolUserCompletedEventHandler(object sender, IPoolPM_GetPoolUserCompletedEventArgs e);

    /// <remarks/>
    public delegate void IPoolPM_GetPoolUsersByOrgAndUserCompletedEventHandler(object sender, IPoolPM_GetPoolUsersByOrgAndUserCompletedEventArgs e);

    /// <remarks/>
    public delegate void IPoolPM_GetPoolUsersByOrgCompletedEventHandler(object sender, IPoolPM_GetPoolUsersByOrgCompletedEventArgs e);

    /// <remarks/>
    public delegate void IPreOppCustomTablePM_DeleteCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void IPreOppCustomTablePM_GetCompletedEventHandler(object sender, IPreOppCustomTablePM_GetCompletedEventArgs e);

    /// <remarks/>
    public delegate void IPreOppCustomTablePM_GetDataCompletedEventHandler(object sender, IPreOppCustomTablePM_GetDataCompletedEventArgs e);

    /// <remarks/>
    public delegate void IPreOppCustomTablePM_SaveCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void IProcessCustomTablePM_DeleteCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void IProcessCustomTablePM_GetCompletedEventHandler(object sender, IProcessCustomTablePM_GetCompletedEventArgs e);

    /// <remarks/>
    public delegate void IProcessCustomTablePM_GetDataCompletedEventHandler(object sender, IProcessCustomTablePM_GetDataCompletedEventArgs e);

    /// <remarks/>
    public delegate void IProcessCustomTablePM_SaveCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void IProcessDefPM_GetCompletedEventHandler(object sender, IProcessDefPM_GetCompletedEventArgs e);

    /// <remarks/>
    public delegate void IProcessDefPM_GetDefProcessesByOrgCompletedEventHandler(object sender, IProcessDefPM_GetDefProcessesByOrgCompletedEventArgs e);

    /// <remarks/>
    public delegate void IProcessDefPM_GetDefProcessesForLaunchByPhaseCompletedEventHandler(object sender, IProcessDefPM_GetDefProcessesForLaunchByPhaseCompletedEventArgs e);

    /// <remarks/>
    public delegate void IProcessDefPM_GetDefProcessesForLaunchCompletedEventHandler(object sender, IProcessDefPM_GetDefProcessesForLaunchCompletedEventArgs e);

    /// <remarks/>
    public delegate void IProcessFieldPM_GetPFByProcessIDCompletedEventHandler(object sender, IProcessFieldPM_GetPFByProcessIDCompletedEventArgs e);

    /// <remarks/>
    public delegate void IProcessFieldPM_SaveCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void IProcessFieldPM_SaveWithTableNameCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void IProcessFolderPM_DeleteCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void IProcessFolderPM_GetByWorkspaceCompletedEventHandler(object sender, IProcessFolderPM_GetByWorkspaceCompletedEventArgs e);

    /// <remarks/>
    public delegate void IProcessFolderPM_GetCompletedEventHandler(object sender, IProcessFolderPM_GetCompletedEventArgs e);

    /// <remarks/>
    public delegate void IProcessFolderPM_SaveCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void IProcessFolderPM_SaveWithCalAndWksCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void IProcessFolderPM_SaveWithCalCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void IProcessFolderPM_TransferOwnershipCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void IProcessPM_ArchiveCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void IProcessPM_DeleteCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void IProcessPM_GetByContextCompletedEventHandler(object sender, IProcessPM_GetByContextCompletedEventArgs e);

    /// <remarks/>
    public delegate void IProcessPM_GetByProcessesCompletedEventHandler(object sender, IProcessPM_GetByProcessesCompletedEventArgs e);

    /// <remarks/>
    public delegate void IProcessPM_GetByWorkspaceCompletedEventHandler(object sender, IProcessPM_GetByWorkspaceCompletedEventArgs e);

    /// <remarks/>
    public delegate void IProcessPM_GetCompletedEventHandler(object sender, IProcessPM_GetCompletedEventArgs e);

    /// <remarks/>
    public delegate void IProcessPM_GetProcessesByUserCompletedEventHandler(object sender, IProcessPM_GetProcessesByUserCompletedEventArgs e);

    /// <remarks/>
    public delegate void IProcessPM_LaunchCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void IProcessPM_RestoreCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void IProcessPM_SaveCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void IProcessPM_TransferOwnershipCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void IReadStatusPM_CountReadDiscussionCommentsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void IReadStatusPM_CountReadFileCommentsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void IReadStatusPM_CountUnreadCommentsByWorkspacesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void IReadStatusPM_CountUnreadFileCommentsByFolderCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void IReadStatusPM_CountUnreadFileCommentsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void IReadStatusPM_CountUnreadFilesByWorkspacesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void IReadStatusPM_CountUnreadItemsByWorkspaceCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void IReadStatusPM_CountUnreadItemsByWorkspacesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void IReadStatusPM_CountUnreadTablesByFolderCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void IReadStatusPM_CountUnreadTablesByWorkspaceCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void IReadStatusPM_CountUnreadTablesByWorkspacesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void IReadStatusPM_GetByWorkspaceCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void IReadStatusPM_GetByWorkspacesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void IReadStatusPM_GetCommentReadStatusCompletedEventHandler(object sender, IReadStatusPM_GetCommentReadStatusCompletedEventArgs e);

    /// <remarks/>
    public delegate void IReadStatusPM_GetCommentReadStatusesCompletedEventHandler(object sender, IReadStatusPM_GetCommentReadStatusesCompletedEventArgs e);

    /// <remarks/>
    public delegate void IReadStatusPM_GetFileReadStatusCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void IReadStatusPM_GetFileReadStatusesCompletedEventHandler(object sender, IReadStatusPM_GetFileReadStatusesCompletedEventArgs e);

    /// <remarks/>
    public delegate void IReadStatusPM_GetReadDiscussionCommentsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void IReadStatusPM_GetReadFileCommentsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void IReadStatusPM_GetReadFilesByFolderCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
}
