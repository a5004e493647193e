using System;
using System.Web.Services;
using System.Diagnostics;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Xml;
namespace DalsaBex.Web.Tallatro {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="PrvDashboardSoap", Namespace="TallatroIntegration")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EntryOfObjectIDBoolean))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EntryOfObjectIDInt32))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(XmlList))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FilterCondition[]))]
    internal partial class PrvDashboard : WebRefBase {
        
        private const string WEB_SERVICE_PAGE = "/PrvDashboard.asmx";
        private const string WEB_SERVICE_FOLDER = "/TallatroIntegrationWS";

        private UserHeader userHeaderValueField;
        
        private System.Threading.SendOrPostCallback IMetaDataPM_GetAllCustomTablesOperationCompleted;
        
        private System.Threading.SendOrPostCallback IMetaDataPM_GetCustomTableColumnsOperationCompleted;
        
        private System.Threading.SendOrPostCallback IPreOppCustomTablePM_GetOperationCompleted;
        
        private System.Threading.SendOrPostCallback IPreOppCustomTablePM_GetDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback IProcessCustomTablePM_GetOperationCompleted;
        
        private System.Threading.SendOrPostCallback IProcessCustomTablePM_GetDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback ILaunchPM_GetLaunchInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ILaunchPM_GetSchedInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback IUserPM_GetByRoleMatrixOperationCompleted;
        
        private System.Threading.SendOrPostCallback IUserPM_GetByLogonNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback IUserPM_GetByEmailOperationCompleted;
        
        private System.Threading.SendOrPostCallback IUserPM_GetOperationCompleted;
        
        private System.Threading.SendOrPostCallback IUserPM_GetWorkspaceMembersOperationCompleted;
        
        private System.Threading.SendOrPostCallback IUserPM_GetPoolUsersOperationCompleted;
        
        private System.Threading.SendOrPostCallback IUserPM_GetAllAvailableUsersOperationCompleted;
        
        private System.Threading.SendOrPostCallback IUserPM_SearchAvailableUsersOperationCompleted;
        
        private System.Threading.SendOrPostCallback IUserPM_GetUsersInAllOrgsOperationCompleted;
        
        private System.Threading.SendOrPostCallback IUserPM_SearchUsersInAllOrgsOperationCompleted;
        
        private System.Threading.SendOrPostCallback IUserPM_SearchUsersOperationCompleted;
        
        private System.Threading.SendOrPostCallback IUserPM_GetByIdsOperationCompleted;
        
        private System.Threading.SendOrPostCallback IUserPM_GetOrganizationMembersOperationCompleted;
        
        private System.Threading.SendOrPostCallback LogoffOperationCompleted;
        
        private System.Threading.SendOrPostCallback IWorkspacePM_GetSubWorkspacesByUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback IWorkspacePM_GetSubWorkspacesOperationCompleted;
        
        private System.Threading.SendOrPostCallback IWorkspacePM_GetByUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback IWorkspacePM_GetAllByUserAndOrganizationDistinctOperationCompleted;
        
        private System.Threading.SendOrPostCallback IWorkspacePM_GetTopLevelByUserAndOrganizationDistinctOperationCompleted;
        
        private System.Threading.SendOrPostCallback IWorkspacePM_GetOperationCompleted;
        
        private System.Threading.SendOrPostCallback IWorkspacePM_GetByNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback IWorkspacePM_GetByNameAndParentOperationCompleted;
        
        private System.Threading.SendOrPostCallback IWorkspacePM_ObjectExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback IWorkspacePM_VerifyObjectsExistOperationCompleted;
        
        private System.Threading.SendOrPostCallback IOrganizationPM_GetByUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback IOrganizationPM_GetOperationCompleted;
        
        private System.Threading.SendOrPostCallback IFolderPM_ExistsOperationCompleted;

        private System.Threading.SendOrPostCallback IFolderPM_GetOperationCompleted;
        
        private System.Threading.SendOrPostCallback IFolderPM_GetFileFolderOperationCompleted;
        
        private System.Threading.SendOrPostCallback IFolderPM_GetByTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback IFolderPM_GetDiscussionFolderOperationCompleted;
        
        private System.Threading.SendOrPostCallback IFolderPM_GetMailFolderOperationCompleted;
        
        private System.Threading.SendOrPostCallback IFolderPM_GetByWorkspaceOperationCompleted;
        
        private System.Threading.SendOrPostCallback IFolderPM_GetSubFoldersOperationCompleted;
        
        private System.Threading.SendOrPostCallback IFolderPM_GetByNameAndParentOperationCompleted;
        
        private System.Threading.SendOrPostCallback IFolderPM_ObjectExistsOperationCompleted;

        private System.Threading.SendOrPostCallback IFilePM_GetOperationCompleted;
        
        private System.Threading.SendOrPostCallback IFilePM_GetByFolderOperationCompleted;
        
        private System.Threading.SendOrPostCallback IFilePM_GetUnreadByWorkspaceOperationCompleted;
        
        private System.Threading.SendOrPostCallback IFilePM_ExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback IFilePM_GetFileTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback IFilePM_GetByNameAndFolderOperationCompleted;
        
        private System.Threading.SendOrPostCallback IFilePM_GetByWorkspaceOperationCompleted;
        
        private System.Threading.SendOrPostCallback IPlaceHolderPM_GetOperationCompleted;
        
        private System.Threading.SendOrPostCallback IPlaceHolderPM_GetByFolderOperationCompleted;
        
        private System.Threading.SendOrPostCallback IFileVersionPM_GetOperationCompleted;
        
        private System.Threading.SendOrPostCallback IFileVersionPM_GetByFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback IFileVersionPM_GetByFilesOperationCompleted;

        private System.Threading.SendOrPostCallback IProcessPM_GetOperationCompleted;
        
        private System.Threading.SendOrPostCallback IProcessPM_GetByWorkspaceOperationCompleted;
        
        private System.Threading.SendOrPostCallback IProcessPM_GetByContextOperationCompleted;
        
        private System.Threading.SendOrPostCallback IProcessPM_GetByProcessesOperationCompleted;
        
        private System.Threading.SendOrPostCallback IProcessPM_GetProcessesByUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback IActivityPM_GetByFolderOperationCompleted;
        
        private System.Threading.SendOrPostCallback IActivityPM_GetByCwsOperationCompleted;
        
        private System.Threading.SendOrPostCallback IActivityPM_GetByUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback IActivityPM_GetOperationCompleted;
        
        private System.Threading.SendOrPostCallback IActivityPM_GetNextMilestoneByProcessOperationCompleted;
        
        private System.Threading.SendOrPostCallback IActivityPM_GetRollBackActivitiesByActivityIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback IActivityPM_GetActivitiesByProcessOperationCompleted;
        
        private System.Threading.SendOrPostCallback IAlertPM_GetByUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback IAlertPM_GetOperationCompleted;
        
        private System.Threading.SendOrPostCallback IDiscussionItemPM_GetByFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback IDiscussionItemPM_GetByFilesOperationCompleted;
        
        private System.Threading.SendOrPostCallback IDiscussionItemPM_GetByFolderOperationCompleted;
        
        private System.Threading.SendOrPostCallback IDiscussionItemPM_GetUnreadByWorkspaceOperationCompleted;
        
        private System.Threading.SendOrPostCallback IDiscussionItemPM_GetOperationCompleted;
        
        private System.Threading.SendOrPostCallback IDiscussionItemPM_GetDiscusionCommentOperationCompleted;
        
        private System.Threading.SendOrPostCallback IDiscussionItemPM_GetFileCommentOperationCompleted;
        
        private System.Threading.SendOrPostCallback IDiscussionItemPM_CountDiscussionCommentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback IDiscussionItemPM_GetByWorkspaceOperationCompleted;
        
        private System.Threading.SendOrPostCallback IPinPM_GetSuccessorsByActivityIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback IPoolPM_GetOperationCompleted;
        
        private System.Threading.SendOrPostCallback IPoolPM_GetAllOperationCompleted;
        
        private System.Threading.SendOrPostCallback IPoolPM_GetPoolUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback IPoolPM_GetPoolUserByIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback IPoolPM_GetPoolUsersByOrgOperationCompleted;
        
        private System.Threading.SendOrPostCallback IPoolPM_GetPoolUsersByOrgAndUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback IActivityFieldPM_GetAPFByActivityOperationCompleted;
        
        private System.Threading.SendOrPostCallback IActivityFieldPM_GetAFByActivityOperationCompleted;
        
        private System.Threading.SendOrPostCallback IActivityFieldPM_GetTableDataForSelectOperationCompleted;
        
        private System.Threading.SendOrPostCallback IProcessFieldPM_GetPFByProcessIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback IProcessFolderPM_GetOperationCompleted;
        
        private System.Threading.SendOrPostCallback IProcessFolderPM_GetByWorkspaceOperationCompleted;
        
        private System.Threading.SendOrPostCallback IMessagePM_GetByUserIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback IMessagePM_GetOperationCompleted;
        
        private System.Threading.SendOrPostCallback IMessagePM_GetFromHistoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback IMessagePM_GetCountByUserIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback IMailItemPM_GetByFolderOperationCompleted;
        
        private System.Threading.SendOrPostCallback IMailItemPM_GetUnreadByWorkspaceOperationCompleted;
        
        private System.Threading.SendOrPostCallback IMailItemPM_GetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ITablePM_GetWithThrowOptionOperationCompleted;
        
        private System.Threading.SendOrPostCallback ITablePM_ExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ITablePM_GetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ITablePM_GetAllByWorkspaceOperationCompleted;
        
        private System.Threading.SendOrPostCallback ITablePM_GetByWorkspaceOperationCompleted;
        
        private System.Threading.SendOrPostCallback ITablePM_GetByFolderOperationCompleted;
        
        private System.Threading.SendOrPostCallback ITablePM_GetUnreadByWorkspaceOperationCompleted;
        
        private System.Threading.SendOrPostCallback ITablePM_GetByNameAndParentOperationCompleted;
        
        private System.Threading.SendOrPostCallback ITablePM_ObjectExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ITablePM_GetFilterOperationCompleted;
        
        private System.Threading.SendOrPostCallback ITablePM_GetFiltersByTableOperationCompleted;
        
        private System.Threading.SendOrPostCallback ITablePM_GetFiltersByWorkspaceOperationCompleted;
        
        private System.Threading.SendOrPostCallback ITablePM_GetFilterExpsByFilterOperationCompleted;
        
        private System.Threading.SendOrPostCallback ITablePM_GetFilterExpsByWorkspaceOperationCompleted;
        
        private System.Threading.SendOrPostCallback ITableColumnPM_GetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ITableColumnPM_GetByTableOperationCompleted;
        
        private System.Threading.SendOrPostCallback ITableRowPM_GetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ITableRowPM_GetByTableOperationCompleted;
        
        private System.Threading.SendOrPostCallback ITableRowPM_GetHistoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback ITableCellPM_GetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ITableCellPM_GetLinkTargetIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback ITableCellPM_GetHistoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback ILinkPM_GetLinkTargetIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback ILinkPM_GetLinkOperationCompleted;
        
        private System.Threading.SendOrPostCallback ILinkPM_GetUrlLinkOperationCompleted;
        
        private System.Threading.SendOrPostCallback ILinkPM_GetLinksByFolderOperationCompleted;
        
        private System.Threading.SendOrPostCallback ILinkPM_GetUrlLinksByFolderOperationCompleted;
        
        private System.Threading.SendOrPostCallback ILinkPM_GetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ITabLinkPM_GetByWorkspaceAndTabOperationCompleted;
        
        private System.Threading.SendOrPostCallback ITabLinkPM_GetByWorkspaceAndTabForPreOppOperationCompleted;
        
        private System.Threading.SendOrPostCallback IReadStatusPM_CountUnreadItemsByWorkspaceOperationCompleted;
        
        private System.Threading.SendOrPostCallback IReadStatusPM_CountUnreadItemsByWorkspacesOperationCompleted;
        
        private System.Threading.SendOrPostCallback IReadStatusPM_CountUnreadCommentsByWorkspacesOperationCompleted;
        
        private System.Threading.SendOrPostCallback IReadStatusPM_CountUnreadTablesByWorkspacesOperationCompleted;
        private System.Threading.SendOrPostCallback IReadStatusPM_CountUnreadFilesByWorkspacesOperationCompleted;
        private System.Threading.SendOrPostCallback IReadStatusPM_CountUnreadTablesByWorkspaceOperationCompleted;
        private System.Threading.SendOrPostCallback IReadStatusPM_CountUnreadTablesByFolderOperationCompleted;
        private System.Threading.SendOrPostCallback IReadStatusPM_CountUnreadFileCommentsByFolderOperationCompleted;
        private System.Threading.SendOrPostCallback IReadStatusPM_GetReadDiscussionCommentsOperationCompleted;
        private System.Threading.SendOrPostCallback IReadStatusPM_GetReadFileCommentsOperationCompleted;
        private System.Threading.SendOrPostCallback IReadStatusPM_GetReadTablesOperationCompleted;
        private System.Threading.SendOrPostCallback IReadStatusPM_GetReadFilesByFolderOperationCompleted;
        private System.Threading.SendOrPostCallback IReadStatusPM_GetByWorkspaceOperationCompleted;
        private System.Threading.SendOrPostCallback IReadStatusPM_GetByWorkspacesOperationCompleted;
        private System.Threading.SendOrPostCallback IReadStatusPM_CountReadDiscussionCommentsOperationCompleted;
        private System.Threading.SendOrPostCallback IReadStatusPM_CountReadFileCommentsOperationCompleted;
        private System.Threading.SendOrPostCallback IReadStatusPM_CountUnreadFileCommentsOperationCompleted;
        private System.Threading.SendOrPostCallback IReadStatusPM_GetFileReadStatusOperationCompleted;
        private System.Threading.SendOrPostCallback IReadStatusPM_GetFileReadStatusesOperationCompleted;
        private System.Threading.SendOrPostCallback IReadStatusPM_GetTableReadStatusOperationCompleted;
        private System.Threading.SendOrPostCallback IReadStatusPM_GetTableReadStatusesOperationCompleted;
        private System.Threading.SendOrPostCallback IReadStatusPM_GetCommentReadStatusOperationCompleted;
        private System.Threading.SendOrPostCallback IReadStatusPM_GetCommentReadStatusesOperationCompleted;
        private System.Threading.SendOrPostCallback IReadStatusPM_IsWorkspaceUnreadOperationCompleted;
        private System.Threading.SendOrPostCallback IReadStatusPM_IsFolderUnreadOperationCompleted;
        private System.Threading.SendOrPostCallback IReadStatusPM_IsFileUnreadOperationCompleted;
        private System.Threading.SendOrPostCallback IReadStatusPM_IsTableUnreadOperationCompleted;
        
        private System.Threading.SendOrPostCallback ISearchPM_SearchOperationCompleted;
        
        private System.Threading.SendOrPostCallback ISearchPM_SearchMessageOperationCompleted;
        
        private System.Threading.SendOrPostCallback ISearchPM_SearchGetPageOperationCompleted;
        
        private System.Threading.SendOrPostCallback ISearchPM_SearchMessageGetPageOperationCompleted;
        
        private System.Threading.SendOrPostCallback IPermissionPM_GetForColumnOperationCompleted;
        
        private System.Threading.SendOrPostCallback IPermissionPM_GetForColumnsOperationCompleted;
        
        private System.Threading.SendOrPostCallback IPermissionPM_GetForTableOperationCompleted;
        
        private System.Threading.SendOrPostCallback IPermissionPM_GetForFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback IPermissionPM_GetForFilesOperationCompleted;
        
        private System.Threading.SendOrPostCallback IPermissionPM_GetForCustomTableOperationCompleted;
        
        private System.Threading.SendOrPostCallback IPermissionPM_GetForReportOperationCompleted;
        
        private System.Threading.SendOrPostCallback IPermissionPM_GetForProcessOperationCompleted;
        
        private System.Threading.SendOrPostCallback IPermissionPM_GetForProcessFolderOperationCompleted;
        
        private System.Threading.SendOrPostCallback ICustomTablePM_GetDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback ICustomTablePM_RecordExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ICustomTablePM_GetRecordsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ICustomTablePM_GetRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback ICustomTablePM_GetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ICustomTablePM_GetAllTablesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ICustomTablePM_GetByUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback ICustomTablePM_GetCustomTableByNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback IMetaFieldPM_GetByCwsOperationCompleted;
        
        private System.Threading.SendOrPostCallback IMetaFieldPM_GetAllActivityMetaFieldsOperationCompleted;
        
        private System.Threading.SendOrPostCallback IMetaFieldPM_GetAllPipelineMetaFieldsOperationCompleted;

        private System.Threading.SendOrPostCallback IMetaFieldPM_GetAllProcessMetaFieldsOperationCompleted;

        private System.Threading.SendOrPostCallback IMetaFieldPM_GetOperationCompleted;

        private System.Threading.SendOrPostCallback IMetaFieldPM_GetProcessMetaFieldByNameOperationCompleted;

        private System.Threading.SendOrPostCallback ICwsPM_GetDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback ICwsPM_GetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ICwsPM_GetByFolderOperationCompleted;
        
        private System.Threading.SendOrPostCallback IReportPM_GetOperationCompleted;
        
        private System.Threading.SendOrPostCallback IReportPM_GetByUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback IRolePM_GetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ITimeZonePM_GetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ITimeZonePM_GetAllOperationCompleted;
        
        private System.Threading.SendOrPostCallback IAssignmentRolePM_GetAssignmentRolesOperationCompleted;

        private System.Threading.SendOrPostCallback ISMSProviderPM_GetAllOperationCompleted;

        private System.Threading.SendOrPostCallback ICalendarDefPM_GetOperationCompleted;

        private System.Threading.SendOrPostCallback ICalendarDefPM_GetAllOperationCompleted;

        private System.Threading.SendOrPostCallback ICalendarPM_GetOperationCompleted;

        private System.Threading.SendOrPostCallback ICalendarPM_GetByContextOperationCompleted;

        private System.Threading.SendOrPostCallback ICalendarPM_GetAllOperationCompleted;

        private System.Threading.SendOrPostCallback IMilestonePM_GetMilestoneSummByProcessOperationCompleted;

        private System.Threading.SendOrPostCallback IProcessDefPM_GetOperationCompleted;

        private System.Threading.SendOrPostCallback IProcessDefPM_GetDefProcessesByOrgOperationCompleted;

        private System.Threading.SendOrPostCallback IProcessDefPM_GetDefProcessesForLaunchOperationCompleted;

        private System.Threading.SendOrPostCallback IProcessDefPM_GetDefProcessesForLaunchByPhaseOperationCompleted;

        private System.Threading.SendOrPostCallback IPersonaPM_GetByUserOperationCompleted;

        private System.Threading.SendOrPostCallback IPersonaPM_GetByNameOperationCompleted;

        private System.Threading.SendOrPostCallback ITabsPM_GetTabsForFileOperationCompleted;

        private System.Threading.SendOrPostCallback ITabsPM_GetIDOperationCompleted;

        private System.Threading.SendOrPostCallback ITabsPM_GetTabsOperationCompleted;

        private System.Threading.SendOrPostCallback IOptionsPM_GetOperationCompleted;
        private bool useDefaultCredentialsSetExplicitly;

        public PrvDashboard(string strUrl, CredentialManager cm) {
            if (strUrl.EndsWith("/")) { 
                strUrl = strUrl.TrimEnd(new char[] { '/' }); 
            }
            strUrl += WEB_SERVICE_FOLDER;
            WebServicePage = WEB_SERVICE_PAGE;

            InitService(strUrl,  cm, false);
        }
        public PrvDashboard() {
            this.Url =  global::DalsaBex.Web.Properties.Settings.Default.DalsaBex_IO_Store_com_tallatro_PrvDashboard_PrvDashboard;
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

        public event IMetaDataPM_GetAllCustomTablesCompletedEventHandler IMetaDataPM_GetAllCustomTablesCompleted;
        
        public event IMetaDataPM_GetCustomTableColumnsCompletedEventHandler IMetaDataPM_GetCustomTableColumnsCompleted;
        
        public event IPreOppCustomTablePM_GetCompletedEventHandler IPreOppCustomTablePM_GetCompleted;
        
        public event IPreOppCustomTablePM_GetDataCompletedEventHandler IPreOppCustomTablePM_GetDataCompleted;
        
        public event IProcessCustomTablePM_GetCompletedEventHandler IProcessCustomTablePM_GetCompleted;
        
        public event IProcessCustomTablePM_GetDataCompletedEventHandler IProcessCustomTablePM_GetDataCompleted;
        
        public event ILaunchPM_GetLaunchInfoCompletedEventHandler ILaunchPM_GetLaunchInfoCompleted;
        
        public event ILaunchPM_GetSchedInfoCompletedEventHandler ILaunchPM_GetSchedInfoCompleted;
        
        public event IUserPM_GetByRoleMatrixCompletedEventHandler IUserPM_GetByRoleMatrixCompleted;
        
        public event IUserPM_GetByLogonNameCompletedEventHandler IUserPM_GetByLogonNameCompleted;
        
        public event IUserPM_GetByEmailCompletedEventHandler IUserPM_GetByEmailCompleted;
        
        public event IUserPM_GetCompletedEventHandler IUserPM_GetCompleted;
        
        public event IUserPM_GetWorkspaceMembersCompletedEventHandler IUserPM_GetWorkspaceMembersCompleted;
        
        public event IUserPM_GetPoolUsersCompletedEventHandler IUserPM_GetPoolUsersCompleted;
        
        public event IUserPM_GetAllAvailableUsersCompletedEventHandler IUserPM_GetAllAvailableUsersCompleted;
        
        public event IUserPM_SearchAvailableUsersCompletedEventHandler IUserPM_SearchAvailableUsersCompleted;
        
        public event IUserPM_GetUsersInAllOrgsCompletedEventHandler IUserPM_GetUsersInAllOrgsCompleted;
        
        public event IUserPM_SearchUsersInAllOrgsCompletedEventHandler IUserPM_SearchUsersInAllOrgsCompleted;
        
        public event IUserPM_SearchUsersCompletedEventHandler IUserPM_SearchUsersCompleted;
        
        public event IUserPM_GetByIdsCompletedEventHandler IUserPM_GetByIdsCompleted;
        
        public event IUserPM_GetOrganizationMembersCompletedEventHandler IUserPM_GetOrganizationMembersCompleted;
        
        public event LogoffCompletedEventHandler LogoffCompleted;
        
        public event IWorkspacePM_GetSubWorkspacesByUserCompletedEventHandler IWorkspacePM_GetSubWorkspacesByUserCompleted;
        
        public event IWorkspacePM_GetSubWorkspacesCompletedEventHandler IWorkspacePM_GetSubWorkspacesCompleted;
        
        public event IWorkspacePM_GetByUserCompletedEventHandler IWorkspacePM_GetByUserCompleted;
        
        public event IWorkspacePM_GetAllByUserAndOrganizationDistinctCompletedEventHandler IWorkspacePM_GetAllByUserAndOrganizationDistinctCompleted;
        
        public event IWorkspacePM_GetTopLevelByUserAndOrganizationDistinctCompletedEventHandler IWorkspacePM_GetTopLevelByUserAndOrganizationDistinctCompleted;
        
        public event IWorkspacePM_GetCompletedEventHandler IWorkspacePM_GetCompleted;
        
        public event IWorkspacePM_GetByNameCompletedEventHandler IWorkspacePM_GetByNameCompleted;
        
        public event IWorkspacePM_GetByNameAndParentCompletedEventHandler IWorkspacePM_GetByNameAndParentCompleted;
        
        public event IWorkspacePM_ObjectExistsCompletedEventHandler IWorkspacePM_ObjectExistsCompleted;
        
        public event IWorkspacePM_VerifyObjectsExistCompletedEventHandler IWorkspacePM_VerifyObjectsExistCompleted;
        
        public event IOrganizationPM_GetByUserCompletedEventHandler IOrganizationPM_GetByUserCompleted;
        
        public event IOrganizationPM_GetCompletedEventHandler IOrganizationPM_GetCompleted;
        
        public event IFolderPM_ExistsCompletedEventHandler IFolderPM_ExistsCompleted;
        
        public event IFolderPM_GetCompletedEventHandler IFolderPM_GetCompleted;
        
        public event IFolderPM_GetFileFolderCompletedEventHandler IFolderPM_GetFileFolderCompleted;
        
        public event IFolderPM_GetByTypeCompletedEventHandler IFolderPM_GetByTypeCompleted;
        
        public event IFolderPM_GetDiscussionFolderCompletedEventHandler IFolderPM_GetDiscussionFolderCompleted;
        
        public event IFolderPM_GetMailFolderCompletedEventHandler IFolderPM_GetMailFolderCompleted;
        
        public event IFolderPM_GetByWorkspaceCompletedEventHandler IFolderPM_GetByWorkspaceCompleted;
        
        public event IFolderPM_GetSubFoldersCompletedEventHandler IFolderPM_GetSubFoldersCompleted;
        
        public event IFolderPM_GetByNameAndParentCompletedEventHandler IFolderPM_GetByNameAndParentCompleted;
        
        public event IFolderPM_ObjectExistsCompletedEventHandler IFolderPM_ObjectExistsCompleted;
        
        public event IFilePM_GetCompletedEventHandler IFilePM_GetCompleted;
        
        public event IFilePM_GetByFolderCompletedEventHandler IFilePM_GetByFolderCompleted;
        
        public event IFilePM_GetUnreadByWorkspaceCompletedEventHandler IFilePM_GetUnreadByWorkspaceCompleted;
        
        public event IFilePM_ExistsCompletedEventHandler IFilePM_ExistsCompleted;
        
        public event IFilePM_GetFileTypeCompletedEventHandler IFilePM_GetFileTypeCompleted;
        
        public event IFilePM_GetByNameAndFolderCompletedEventHandler IFilePM_GetByNameAndFolderCompleted;
        
        public event IFilePM_GetByWorkspaceCompletedEventHandler IFilePM_GetByWorkspaceCompleted;
        
        public event IPlaceHolderPM_GetCompletedEventHandler IPlaceHolderPM_GetCompleted;
        
        public event IPlaceHolderPM_GetByFolderCompletedEventHandler IPlaceHolderPM_GetByFolderCompleted;
        
        public event IFileVersionPM_GetCompletedEventHandler IFileVersionPM_GetCompleted;
        
        public event IFileVersionPM_GetByFileCompletedEventHandler IFileVersionPM_GetByFileCompleted;
        
        public event IFileVersionPM_GetByFilesCompletedEventHandler IFileVersionPM_GetByFilesCompleted;
        
        public event IProcessPM_GetCompletedEventHandler IProcessPM_GetCompleted;
        
        public event IProcessPM_GetByWorkspaceCompletedEventHandler IProcessPM_GetByWorkspaceCompleted;
        
        public event IProcessPM_GetByContextCompletedEventHandler IProcessPM_GetByContextCompleted;
        
        public event IProcessPM_GetByProcessesCompletedEventHandler IProcessPM_GetByProcessesCompleted;
        
        public event IProcessPM_GetProcessesByUserCompletedEventHandler IProcessPM_GetProcessesByUserCompleted;
        
        public event IActivityPM_GetByFolderCompletedEventHandler IActivityPM_GetByFolderCompleted;
        
        public event IActivityPM_GetByCwsCompletedEventHandler IActivityPM_GetByCwsCompleted;
        
        public event IActivityPM_GetByUserCompletedEventHandler IActivityPM_GetByUserCompleted;
        
        public event IActivityPM_GetCompletedEventHandler IActivityPM_GetCompleted;
        
        public event IActivityPM_GetNextMilestoneByProcessCompletedEventHandler IActivityPM_GetNextMilestoneByProcessCompleted;
        
        public event IActivityPM_GetRollBackActivitiesByActivityIDCompletedEventHandler IActivityPM_GetRollBackActivitiesByActivityIDCompleted;
        
        public event IActivityPM_GetActivitiesByProcessCompletedEventHandler IActivityPM_GetActivitiesByProcessCompleted;
        
        public event IAlertPM_GetByUserCompletedEventHandler IAlertPM_GetByUserCompleted;
        
        public event IAlertPM_GetCompletedEventHandler IAlertPM_GetCompleted;
        
        public event IDiscussionItemPM_GetByFileCompletedEventHandler IDiscussionItemPM_GetByFileCompleted;
        
        public event IDiscussionItemPM_GetByFilesCompletedEventHandler IDiscussionItemPM_GetByFilesCompleted;
        
        public event IDiscussionItemPM_GetByFolderCompletedEventHandler IDiscussionItemPM_GetByFolderCompleted;
        
        public event IDiscussionItemPM_GetUnreadByWorkspaceCompletedEventHandler IDiscussionItemPM_GetUnreadByWorkspaceCompleted;
        
        public event IDiscussionItemPM_GetCompletedEventHandler IDiscussionItemPM_GetCompleted;
        
        public event IDiscussionItemPM_GetDiscusionCommentCompletedEventHandler IDiscussionItemPM_GetDiscusionCommentCompleted;
        
        public event IDiscussionItemPM_GetFileCommentCompletedEventHandler IDiscussionItemPM_GetFileCommentCompleted;
    }
}
