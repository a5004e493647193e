#pragma warning disable 1591

namespace DalsaBex.IO.Store.BL.Tallatro {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="PrvDashboardSoap", Namespace="TallatroIntegration")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FilterCondition[]))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EntryOfObjectIDBoolean))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EntryOfObjectIDInt32))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(XmlList))]
    internal partial class PrvDashboard : WebRefBase {
        /// <remarks/>
        public void IFolderPM_GetMailFolderAsync(ObjectID folderId) {
            this.IFolderPM_GetMailFolderAsync(folderId, null);
        }

        /// <remarks/>
        public void IFolderPM_GetMailFolderAsync(ObjectID folderId, object userState) {
            if ((this.IFolderPM_GetMailFolderOperationCompleted == null)) {
                this.IFolderPM_GetMailFolderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIFolderPM_GetMailFolderOperationCompleted);
            }
            this.InvokeAsync("IFolderPM_GetMailFolder", new object[] {
                        folderId}, this.IFolderPM_GetMailFolderOperationCompleted, userState);
        }
        
        private void OnIFolderPM_GetMailFolderOperationCompleted(object arg) {
            if ((this.IFolderPM_GetMailFolderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IFolderPM_GetMailFolderCompleted(this, new IFolderPM_GetMailFolderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IFolderPM_GetByWorkspace", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        public FolderBaseDO[] IFolderPM_GetByWorkspace(ObjectID workspaceId) {
            object[] results = this.Invoke("IFolderPM_GetByWorkspace", new object[] {
                        workspaceId});
            return ((FolderBaseDO[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIFolderPM_GetByWorkspace(ObjectID workspaceId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IFolderPM_GetByWorkspace", new object[] {
                        workspaceId}, callback, asyncState);
        }
        
        /// <remarks/>
        public FolderBaseDO[] EndIFolderPM_GetByWorkspace(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((FolderBaseDO[])(results[0]));
        }
        
        /// <remarks/>
        public void IFolderPM_GetByWorkspaceAsync(ObjectID workspaceId) {
            this.IFolderPM_GetByWorkspaceAsync(workspaceId, null);
        }
        
        /// <remarks/>
        public void IFolderPM_GetByWorkspaceAsync(ObjectID workspaceId, object userState) {
            if ((this.IFolderPM_GetByWorkspaceOperationCompleted == null)) {
                this.IFolderPM_GetByWorkspaceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIFolderPM_GetByWorkspaceOperationCompleted);
            }
            this.InvokeAsync("IFolderPM_GetByWorkspace", new object[] {
                        workspaceId}, this.IFolderPM_GetByWorkspaceOperationCompleted, userState);
        }
        
        private void OnIFolderPM_GetByWorkspaceOperationCompleted(object arg) {
            if ((this.IFolderPM_GetByWorkspaceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IFolderPM_GetByWorkspaceCompleted(this, new IFolderPM_GetByWorkspaceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IFolderPM_GetSubFolders", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        public FileFolderBO[] IFolderPM_GetSubFolders(ObjectID folderId) {
            object[] results = this.Invoke("IFolderPM_GetSubFolders", new object[] {
                        folderId});
            return ((FileFolderBO[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIFolderPM_GetSubFolders(ObjectID folderId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IFolderPM_GetSubFolders", new object[] {
                        folderId}, callback, asyncState);
        }
        
        /// <remarks/>
        public FileFolderBO[] EndIFolderPM_GetSubFolders(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((FileFolderBO[])(results[0]));
        }
        
        /// <remarks/>
        public void IFolderPM_GetSubFoldersAsync(ObjectID folderId) {
            this.IFolderPM_GetSubFoldersAsync(folderId, null);
        }
        
        /// <remarks/>
        public void IFolderPM_GetSubFoldersAsync(ObjectID folderId, object userState) {
            if ((this.IFolderPM_GetSubFoldersOperationCompleted == null)) {
                this.IFolderPM_GetSubFoldersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIFolderPM_GetSubFoldersOperationCompleted);
            }
            this.InvokeAsync("IFolderPM_GetSubFolders", new object[] {
                        folderId}, this.IFolderPM_GetSubFoldersOperationCompleted, userState);
        }
        
        private void OnIFolderPM_GetSubFoldersOperationCompleted(object arg) {
            if ((this.IFolderPM_GetSubFoldersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IFolderPM_GetSubFoldersCompleted(this, new IFolderPM_GetSubFoldersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IFolderPM_GetByNameAndParent", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        public FileFolderBO IFolderPM_GetByNameAndParent(ObjectID workspaceId, ObjectID parentFolderId, string folderName) {
            object[] results = this.Invoke("IFolderPM_GetByNameAndParent", new object[] {
                        workspaceId,
                        parentFolderId,
                        folderName});
            return ((FileFolderBO)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIFolderPM_GetByNameAndParent(ObjectID workspaceId, ObjectID parentFolderId, string folderName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IFolderPM_GetByNameAndParent", new object[] {
                        workspaceId,
                        parentFolderId,
                        folderName}, callback, asyncState);
        }
        
        /// <remarks/>
        public FileFolderBO EndIFolderPM_GetByNameAndParent(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((FileFolderBO)(results[0]));
        }
        
        /// <remarks/>
        public void IFolderPM_GetByNameAndParentAsync(ObjectID workspaceId, ObjectID parentFolderId, string folderName) {
            this.IFolderPM_GetByNameAndParentAsync(workspaceId, parentFolderId, folderName, null);
        }
        
        /// <remarks/>
        public void IFolderPM_GetByNameAndParentAsync(ObjectID workspaceId, ObjectID parentFolderId, string folderName, object userState) {
            if ((this.IFolderPM_GetByNameAndParentOperationCompleted == null)) {
                this.IFolderPM_GetByNameAndParentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIFolderPM_GetByNameAndParentOperationCompleted);
            }
            this.InvokeAsync("IFolderPM_GetByNameAndParent", new object[] {
                        workspaceId,
                        parentFolderId,
                        folderName}, this.IFolderPM_GetByNameAndParentOperationCompleted, userState);
        }
        
        private void OnIFolderPM_GetByNameAndParentOperationCompleted(object arg) {
            if ((this.IFolderPM_GetByNameAndParentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IFolderPM_GetByNameAndParentCompleted(this, new IFolderPM_GetByNameAndParentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IFolderPM_ObjectExists", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        public bool IFolderPM_ObjectExists(ObjectID workspaceId, ObjectID parentFolderId, string name) {
            object[] results = this.Invoke("IFolderPM_ObjectExists", new object[] {
                        workspaceId,
                        parentFolderId,
                        name});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIFolderPM_ObjectExists(ObjectID workspaceId, ObjectID parentFolderId, string name, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IFolderPM_ObjectExists", new object[] {
                        workspaceId,
                        parentFolderId,
                        name}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndIFolderPM_ObjectExists(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void IFolderPM_ObjectExistsAsync(ObjectID workspaceId, ObjectID parentFolderId, string name) {
            this.IFolderPM_ObjectExistsAsync(workspaceId, parentFolderId, name, null);
        }
        
        /// <remarks/>
        public void IFolderPM_ObjectExistsAsync(ObjectID workspaceId, ObjectID parentFolderId, string name, object userState) {
            if ((this.IFolderPM_ObjectExistsOperationCompleted == null)) {
                this.IFolderPM_ObjectExistsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIFolderPM_ObjectExistsOperationCompleted);
            }
            this.InvokeAsync("IFolderPM_ObjectExists", new object[] {
                        workspaceId,
                        parentFolderId,
                        name}, this.IFolderPM_ObjectExistsOperationCompleted, userState);
        }
        
        private void OnIFolderPM_ObjectExistsOperationCompleted(object arg) {
            if ((this.IFolderPM_ObjectExistsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IFolderPM_ObjectExistsCompleted(this, new IFolderPM_ObjectExistsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IFilePM_Get", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        public FileBO IFilePM_Get(ObjectID id) {
            object[] results = this.Invoke("IFilePM_Get", new object[] {
                        id});
            return ((FileBO)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIFilePM_Get(ObjectID id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IFilePM_Get", new object[] {
                        id}, callback, asyncState);
        }
        
        /// <remarks/>
        public FileBO EndIFilePM_Get(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((FileBO)(results[0]));
        }
        
        /// <remarks/>
        public void IFilePM_GetAsync(ObjectID id) {
            this.IFilePM_GetAsync(id, null);
        }
        
        /// <remarks/>
        public void IFilePM_GetAsync(ObjectID id, object userState) {
            if ((this.IFilePM_GetOperationCompleted == null)) {
                this.IFilePM_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIFilePM_GetOperationCompleted);
            }
            this.InvokeAsync("IFilePM_Get", new object[] {
                        id}, this.IFilePM_GetOperationCompleted, userState);
        }
        
        private void OnIFilePM_GetOperationCompleted(object arg) {
            if ((this.IFilePM_GetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IFilePM_GetCompleted(this, new IFilePM_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IFilePM_GetByFolder", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        public FileBO[] IFilePM_GetByFolder(ObjectID folderId) {
            object[] results = this.Invoke("IFilePM_GetByFolder", new object[] {
                        folderId});
            return ((FileBO[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIFilePM_GetByFolder(ObjectID folderId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IFilePM_GetByFolder", new object[] {
                        folderId}, callback, asyncState);
        }
        
        /// <remarks/>
        public FileBO[] EndIFilePM_GetByFolder(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((FileBO[])(results[0]));
        }
        
        /// <remarks/>
        public void IFilePM_GetByFolderAsync(ObjectID folderId) {
            this.IFilePM_GetByFolderAsync(folderId, null);
        }
        
        /// <remarks/>
        public void IFilePM_GetByFolderAsync(ObjectID folderId, object userState) {
            if ((this.IFilePM_GetByFolderOperationCompleted == null)) {
                this.IFilePM_GetByFolderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIFilePM_GetByFolderOperationCompleted);
            }
            this.InvokeAsync("IFilePM_GetByFolder", new object[] {
                        folderId}, this.IFilePM_GetByFolderOperationCompleted, userState);
        }
        
        private void OnIFilePM_GetByFolderOperationCompleted(object arg) {
            if ((this.IFilePM_GetByFolderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IFilePM_GetByFolderCompleted(this, new IFilePM_GetByFolderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IFilePM_GetUnreadByWorkspace", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        public FileBO[] IFilePM_GetUnreadByWorkspace(ObjectID workspaceId) {
            object[] results = this.Invoke("IFilePM_GetUnreadByWorkspace", new object[] {
                        workspaceId});
            return ((FileBO[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIFilePM_GetUnreadByWorkspace(ObjectID workspaceId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IFilePM_GetUnreadByWorkspace", new object[] {
                        workspaceId}, callback, asyncState);
        }
        
        /// <remarks/>
        public FileBO[] EndIFilePM_GetUnreadByWorkspace(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((FileBO[])(results[0]));
        }
        
        /// <remarks/>
        public void IFilePM_GetUnreadByWorkspaceAsync(ObjectID workspaceId) {
            this.IFilePM_GetUnreadByWorkspaceAsync(workspaceId, null);
        }
        
        /// <remarks/>
        public void IFilePM_GetUnreadByWorkspaceAsync(ObjectID workspaceId, object userState) {
            if ((this.IFilePM_GetUnreadByWorkspaceOperationCompleted == null)) {
                this.IFilePM_GetUnreadByWorkspaceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIFilePM_GetUnreadByWorkspaceOperationCompleted);
            }
            this.InvokeAsync("IFilePM_GetUnreadByWorkspace", new object[] {
                        workspaceId}, this.IFilePM_GetUnreadByWorkspaceOperationCompleted, userState);
        }
        
        private void OnIFilePM_GetUnreadByWorkspaceOperationCompleted(object arg) {
            if ((this.IFilePM_GetUnreadByWorkspaceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IFilePM_GetUnreadByWorkspaceCompleted(this, new IFilePM_GetUnreadByWorkspaceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IFilePM_Exists", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        public bool IFilePM_Exists(ObjectID fileId) {
            object[] results = this.Invoke("IFilePM_Exists", new object[] {
                        fileId});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIFilePM_Exists(ObjectID fileId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IFilePM_Exists", new object[] {
                        fileId}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndIFilePM_Exists(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void IFilePM_ExistsAsync(ObjectID fileId) {
            this.IFilePM_ExistsAsync(fileId, null);
        }
        
        /// <remarks/>
        public void IFilePM_ExistsAsync(ObjectID fileId, object userState) {
            if ((this.IFilePM_ExistsOperationCompleted == null)) {
                this.IFilePM_ExistsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIFilePM_ExistsOperationCompleted);
            }
            this.InvokeAsync("IFilePM_Exists", new object[] {
                        fileId}, this.IFilePM_ExistsOperationCompleted, userState);
        }
        
        private void OnIFilePM_ExistsOperationCompleted(object arg) {
            if ((this.IFilePM_ExistsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IFilePM_ExistsCompleted(this, new IFilePM_ExistsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IFilePM_GetFileType", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        public FileType IFilePM_GetFileType(ObjectID id) {
            object[] results = this.Invoke("IFilePM_GetFileType", new object[] {
                        id});
            return ((FileType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIFilePM_GetFileType(ObjectID id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IFilePM_GetFileType", new object[] {
                        id}, callback, asyncState);
        }
        
        /// <remarks/>
        public FileType EndIFilePM_GetFileType(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((FileType)(results[0]));
        }
        
        /// <remarks/>
        public void IFilePM_GetFileTypeAsync(ObjectID id) {
            this.IFilePM_GetFileTypeAsync(id, null);
        }
        
        /// <remarks/>
        public void IFilePM_GetFileTypeAsync(ObjectID id, object userState) {
            if ((this.IFilePM_GetFileTypeOperationCompleted == null)) {
                this.IFilePM_GetFileTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIFilePM_GetFileTypeOperationCompleted);
            }
            this.InvokeAsync("IFilePM_GetFileType", new object[] {
                        id}, this.IFilePM_GetFileTypeOperationCompleted, userState);
        }
        
        private void OnIFilePM_GetFileTypeOperationCompleted(object arg) {
            if ((this.IFilePM_GetFileTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IFilePM_GetFileTypeCompleted(this, new IFilePM_GetFileTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IFilePM_GetByNameAndFolder", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        public FileBO IFilePM_GetByNameAndFolder(string fileName, ObjectID folderId) {
            object[] results = this.Invoke("IFilePM_GetByNameAndFolder", new object[] {
                        fileName,
                        folderId});
            return ((FileBO)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIFilePM_GetByNameAndFolder(string fileName, ObjectID folderId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IFilePM_GetByNameAndFolder", new object[] {
                        fileName,
                        folderId}, callback, asyncState);
        }
        
        /// <remarks/>
        public FileBO EndIFilePM_GetByNameAndFolder(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((FileBO)(results[0]));
        }
        
        /// <remarks/>
        public void IFilePM_GetByNameAndFolderAsync(string fileName, ObjectID folderId) {
            this.IFilePM_GetByNameAndFolderAsync(fileName, folderId, null);
        }
        
        /// <remarks/>
        public void IFilePM_GetByNameAndFolderAsync(string fileName, ObjectID folderId, object userState) {
            if ((this.IFilePM_GetByNameAndFolderOperationCompleted == null)) {
                this.IFilePM_GetByNameAndFolderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIFilePM_GetByNameAndFolderOperationCompleted);
            }
            this.InvokeAsync("IFilePM_GetByNameAndFolder", new object[] {
                        fileName,
                        folderId}, this.IFilePM_GetByNameAndFolderOperationCompleted, userState);
        }
        
        private void OnIFilePM_GetByNameAndFolderOperationCompleted(object arg) {
            if ((this.IFilePM_GetByNameAndFolderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IFilePM_GetByNameAndFolderCompleted(this, new IFilePM_GetByNameAndFolderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IFilePM_GetByWorkspace", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        public FileBO[] IFilePM_GetByWorkspace(ObjectID workspaceId) {
            object[] results = this.Invoke("IFilePM_GetByWorkspace", new object[] {
                        workspaceId});
            return ((FileBO[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIFilePM_GetByWorkspace(ObjectID workspaceId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IFilePM_GetByWorkspace", new object[] {
                        workspaceId}, callback, asyncState);
        }
        
        /// <remarks/>
        public FileBO[] EndIFilePM_GetByWorkspace(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((FileBO[])(results[0]));
        }
        
        /// <remarks/>
        public void IFilePM_GetByWorkspaceAsync(ObjectID workspaceId) {
            this.IFilePM_GetByWorkspaceAsync(workspaceId, null);
        }
        
        /// <remarks/>
        public void IFilePM_GetByWorkspaceAsync(ObjectID workspaceId, object userState) {
            if ((this.IFilePM_GetByWorkspaceOperationCompleted == null)) {
                this.IFilePM_GetByWorkspaceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIFilePM_GetByWorkspaceOperationCompleted);
            }
            this.InvokeAsync("IFilePM_GetByWorkspace", new object[] {
                        workspaceId}, this.IFilePM_GetByWorkspaceOperationCompleted, userState);
        }
        
        private void OnIFilePM_GetByWorkspaceOperationCompleted(object arg) {
            if ((this.IFilePM_GetByWorkspaceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IFilePM_GetByWorkspaceCompleted(this, new IFilePM_GetByWorkspaceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IPlaceHolderPM_Get", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        public PlaceHolderBO IPlaceHolderPM_Get(ObjectID id) {
            object[] results = this.Invoke("IPlaceHolderPM_Get", new object[] {
                        id});
            return ((PlaceHolderBO)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIPlaceHolderPM_Get(ObjectID id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IPlaceHolderPM_Get", new object[] {
                        id}, callback, asyncState);
        }
        
        /// <remarks/>
        public PlaceHolderBO EndIPlaceHolderPM_Get(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PlaceHolderBO)(results[0]));
        }
        
        /// <remarks/>
        public void IPlaceHolderPM_GetAsync(ObjectID id) {
            this.IPlaceHolderPM_GetAsync(id, null);
        }
        
        /// <remarks/>
        public void IPlaceHolderPM_GetAsync(ObjectID id, object userState) {
            if ((this.IPlaceHolderPM_GetOperationCompleted == null)) {
                this.IPlaceHolderPM_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIPlaceHolderPM_GetOperationCompleted);
            }
            this.InvokeAsync("IPlaceHolderPM_Get", new object[] {
                        id}, this.IPlaceHolderPM_GetOperationCompleted, userState);
        }
        
        private void OnIPlaceHolderPM_GetOperationCompleted(object arg) {
            if ((this.IPlaceHolderPM_GetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IPlaceHolderPM_GetCompleted(this, new IPlaceHolderPM_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IPlaceHolderPM_GetByFolder", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        public PlaceHolderBO[] IPlaceHolderPM_GetByFolder(ObjectID folderId) {
            object[] results = this.Invoke("IPlaceHolderPM_GetByFolder", new object[] {
                        folderId});
            return ((PlaceHolderBO[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIPlaceHolderPM_GetByFolder(ObjectID folderId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IPlaceHolderPM_GetByFolder", new object[] {
                        folderId}, callback, asyncState);
        }
        
        /// <remarks/>
        public PlaceHolderBO[] EndIPlaceHolderPM_GetByFolder(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PlaceHolderBO[])(results[0]));
        }
        
        /// <remarks/>
        public void IPlaceHolderPM_GetByFolderAsync(ObjectID folderId) {
            this.IPlaceHolderPM_GetByFolderAsync(folderId, null);
        }
        
        /// <remarks/>
        public void IPlaceHolderPM_GetByFolderAsync(ObjectID folderId, object userState) {
            if ((this.IPlaceHolderPM_GetByFolderOperationCompleted == null)) {
                this.IPlaceHolderPM_GetByFolderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIPlaceHolderPM_GetByFolderOperationCompleted);
            }
            this.InvokeAsync("IPlaceHolderPM_GetByFolder", new object[] {
                        folderId}, this.IPlaceHolderPM_GetByFolderOperationCompleted, userState);
        }
        
        private void OnIPlaceHolderPM_GetByFolderOperationCompleted(object arg) {
            if ((this.IPlaceHolderPM_GetByFolderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IPlaceHolderPM_GetByFolderCompleted(this, new IPlaceHolderPM_GetByFolderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IFileVersionPM_Get", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        public FileVersionBO IFileVersionPM_Get(ObjectID id) {
            object[] results = this.Invoke("IFileVersionPM_Get", new object[] {
                        id});
            return ((FileVersionBO)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIFileVersionPM_Get(ObjectID id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IFileVersionPM_Get", new object[] {
                        id}, callback, asyncState);
        }
        
        /// <remarks/>
        public FileVersionBO EndIFileVersionPM_Get(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((FileVersionBO)(results[0]));
        }
        
        /// <remarks/>
        public void IFileVersionPM_GetAsync(ObjectID id) {
            this.IFileVersionPM_GetAsync(id, null);
        }
    }
}

#pragma warning restore 1591
