namespace DalsaBex.IO.Store.BL.Tallatro {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    
    internal partial class PrvDashboard : WebRefBase {
        /// <remarks/>
        public PrvDashboard(string strUrl, CredentialManager cm) {
            if (strUrl.EndsWith("/")) strUrl = strUrl.TrimEnd(new char[] {'/'});

            strUrl = strUrl + WEB_SERVICE_FOLDER;
            this.WebServicePage = WEB_SERVICE_PAGE;
            this.InitService(strUrl, cm, false);
        }
        /// <remarks/>
        public PrvDashboard() {
            this.Url = global::DalsaBex.IO.Store.Properties.Settings.Default.DalsaBex_IO_Store_com_tallatro_PrvDashboard_PrvDashboard;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public UserHeader UserHeaderValue {
            get {
                return this.userHeaderValueField;
            }
            set {
                this.userHeaderValueField = value;
            }
        }
        
        /// <remarks/>
        public event IMetaDataPM_GetAllCustomTablesCompletedEventHandler IMetaDataPM_GetAllCustomTablesCompleted;
        
        /// <remarks/>
        public event IMetaDataPM_GetCustomTableColumnsCompletedEventHandler IMetaDataPM_GetCustomTableColumnsCompleted;
        
        /// <remarks/>
        public event IPreOppCustomTablePM_GetCompletedEventHandler IPreOppCustomTablePM_GetCompleted;
        
        /// <remarks/>
        public event IPreOppCustomTablePM_GetDataCompletedEventHandler IPreOppCustomTablePM_GetDataCompleted;
        
        /// <remarks/>
        public event IProcessCustomTablePM_GetCompletedEventHandler IProcessCustomTablePM_GetCompleted;
        
        /// <remarks/>
        public event IProcessCustomTablePM_GetDataCompletedEventHandler IProcessCustomTablePM_GetDataCompleted;
        
        /// <remarks/>
        public event ILaunchPM_GetLaunchInfoCompletedEventHandler ILaunchPM_GetLaunchInfoCompleted;
        
        /// <remarks/>
        public event ILaunchPM_GetSchedInfoCompletedEventHandler ILaunchPM_GetSchedInfoCompleted;
        
        /// <remarks/>
        public event IUserPM_GetByRoleMatrixCompletedEventHandler IUserPM_GetByRoleMatrixCompleted;
        
        /// <remarks/>
        public event IUserPM_GetByLogonNameCompletedEventHandler IUserPM_GetByLogonNameCompleted;
        
        /// <remarks/>
        public event IUserPM_GetByEmailCompletedEventHandler IUserPM_GetByEmailCompleted;
        
        /// <remarks/>
        public event IUserPM_GetCompletedEventHandler IUserPM_GetCompleted;
        
        /// <remarks/>
        public event IUserPM_GetWorkspaceMembersCompletedEventHandler IUserPM_GetWorkspaceMembersCompleted;
        
        /// <remarks/>
        public event IUserPM_GetPoolUsersCompletedEventHandler IUserPM_GetPoolUsersCompleted;
        
        /// <remarks/>
        public event IUserPM_GetAllAvailableUsersCompletedEventHandler IUserPM_GetAllAvailableUsersCompleted;
        
        /// <remarks/>
        public event IUserPM_SearchAvailableUsersCompletedEventHandler IUserPM_SearchAvailableUsersCompleted;
        
        /// <remarks/>
        public event IUserPM_GetUsersInAllOrgsCompletedEventHandler IUserPM_GetUsersInAllOrgsCompleted;
        
        /// <remarks/>
        public event IUserPM_SearchUsersInAllOrgsCompletedEventHandler IUserPM_SearchUsersInAllOrgsCompleted;
        
        /// <remarks/>
        public event IUserPM_SearchUsersCompletedEventHandler IUserPM_SearchUsersCompleted;
        
        /// <remarks/>
        public event IUserPM_GetByIdsCompletedEventHandler IUserPM_GetByIdsCompleted;
        
        /// <remarks/>
        public event IUserPM_GetOrganizationMembersCompletedEventHandler IUserPM_GetOrganizationMembersCompleted;
        
        /// <remarks/>
        public event LogoffCompletedEventHandler LogoffCompleted;
        
        /// <remarks/>
        public event IWorkspacePM_GetSubWorkspacesByUserCompletedEventHandler IWorkspacePM_GetSubWorkspacesByUserCompleted;
        
    }
}
