namespace DalsaBex.IO.Store.BL.Tallatro
{
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="PrvDashboardSoap", Namespace="TallatroIntegration")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FilterCondition[]))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EntryOfObjectIDBoolean))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EntryOfObjectIDInt32))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(XmlList))]
    internal partial class PrvDashboard : WebRefBase {
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IMessagePM_GetCountByUserID", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        public int IMessagePM_GetCountByUserID(ObjectID userId) {
            object[] results = this.Invoke("IMessagePM_GetCountByUserID", new object[] {
                        userId});
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginIMessagePM_GetCountByUserID(ObjectID userId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IMessagePM_GetCountByUserID", new object[] {
                        userId}, callback, asyncState);
        }
        
        public int EndIMessagePM_GetCountByUserID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        public void IMessagePM_GetCountByUserIDAsync(ObjectID userId) {
            this.IMessagePM_GetCountByUserIDAsync(userId, null);
        }
        
        public void IMessagePM_GetCountByUserIDAsync(ObjectID userId, object userState) {
            if ((this.IMessagePM_GetCountByUserIDOperationCompleted == null)) {
                this.IMessagePM_GetCountByUserIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIMessagePM_GetCountByUserIDOperationCompleted);
            }
            this.InvokeAsync("IMessagePM_GetCountByUserID", new object[] {
                        userId}, this.IMessagePM_GetCountByUserIDOperationCompleted, userState);
        }
        
        private void OnIMessagePM_GetCountByUserIDOperationCompleted(object arg) {
            if ((this.IMessagePM_GetCountByUserIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IMessagePM_GetCountByUserIDCompleted(this, new IMessagePM_GetCountByUserIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IMailItemPM_GetByFolder", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        public MailItemBO[] IMailItemPM_GetByFolder(ObjectID folderId) {
            object[] results = this.Invoke("IMailItemPM_GetByFolder", new object[] {
                        folderId});
            return ((MailItemBO[])(results[0]));
        }
        
        public System.IAsyncResult BeginIMailItemPM_GetByFolder(ObjectID folderId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IMailItemPM_GetByFolder", new object[] {
                        folderId}, callback, asyncState);
        }
        
        public MailItemBO[] EndIMailItemPM_GetByFolder(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((MailItemBO[])(results[0]));
        }
        
        public void IMailItemPM_GetByFolderAsync(ObjectID folderId) {
            this.IMailItemPM_GetByFolderAsync(folderId, null);
        }
        
        public void IMailItemPM_GetByFolderAsync(ObjectID folderId, object userState) {
            if ((this.IMailItemPM_GetByFolderOperationCompleted == null)) {
                this.IMailItemPM_GetByFolderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIMailItemPM_GetByFolderOperationCompleted);
            }
            this.InvokeAsync("IMailItemPM_GetByFolder", new object[] {
                        folderId}, this.IMailItemPM_GetByFolderOperationCompleted, userState);
        }
        
        private void OnIMailItemPM_GetByFolderOperationCompleted(object arg) {
            if ((this.IMailItemPM_GetByFolderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IMailItemPM_GetByFolderCompleted(this, new IMailItemPM_GetByFolderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IMailItemPM_GetUnreadByWorkspace", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        public MailItemBO[] IMailItemPM_GetUnreadByWorkspace(ObjectID workspaceId) {
            object[] results = this.Invoke("IMailItemPM_GetUnreadByWorkspace", new object[] {
                        workspaceId});
            return ((MailItemBO[])(results[0]));
        }
        
        public System.IAsyncResult BeginIMailItemPM_GetUnreadByWorkspace(ObjectID workspaceId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IMailItemPM_GetUnreadByWorkspace", new object[] {
                        workspaceId}, callback, asyncState);
        }
        
        public MailItemBO[] EndIMailItemPM_GetUnreadByWorkspace(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((MailItemBO[])(results[0]));
        }
        
        public void IMailItemPM_GetUnreadByWorkspaceAsync(ObjectID workspaceId) {
            this.IMailItemPM_GetUnreadByWorkspaceAsync(workspaceId, null);
        }
        
        public void IMailItemPM_GetUnreadByWorkspaceAsync(ObjectID workspaceId, object userState) {
            if ((this.IMailItemPM_GetUnreadByWorkspaceOperationCompleted == null)) {
                this.IMailItemPM_GetUnreadByWorkspaceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIMailItemPM_GetUnreadByWorkspaceOperationCompleted);
            }
            this.InvokeAsync("IMailItemPM_GetUnreadByWorkspace", new object[] {
                        workspaceId}, this.IMailItemPM_GetUnreadByWorkspaceOperationCompleted, userState);
        }
        
        private void OnIMailItemPM_GetUnreadByWorkspaceOperationCompleted(object arg) {
            if ((this.IMailItemPM_GetUnreadByWorkspaceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IMailItemPM_GetUnreadByWorkspaceCompleted(this, new IMailItemPM_GetUnreadByWorkspaceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IMailItemPM_Get", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        public MailItemBO IMailItemPM_Get(ObjectID mailItemId) {
            object[] results = this.Invoke("IMailItemPM_Get", new object[] {
                        mailItemId});
            return ((MailItemBO)(results[0]));
        }
        
        public System.IAsyncResult BeginIMailItemPM_Get(ObjectID mailItemId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IMailItemPM_Get", new object[] {
                        mailItemId}, callback, asyncState);
        }
        
        public MailItemBO EndIMailItemPM_Get(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((MailItemBO)(results[0]));
        }
        
        public void IMailItemPM_GetAsync(ObjectID mailItemId) {
            this.IMailItemPM_GetAsync(mailItemId, null);
        }
        
        public void IMailItemPM_GetAsync(ObjectID mailItemId, object userState) {
            if ((this.IMailItemPM_GetOperationCompleted == null)) {
                this.IMailItemPM_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIMailItemPM_GetOperationCompleted);
            }
            this.InvokeAsync("IMailItemPM_Get", new object[] {
                        mailItemId}, this.IMailItemPM_GetOperationCompleted, userState);
        }
        
        private void OnIMailItemPM_GetOperationCompleted(object arg) {
            if ((this.IMailItemPM_GetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IMailItemPM_GetCompleted(this, new IMailItemPM_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ITablePM_GetWithThrowOption", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        public TableBO ITablePM_GetWithThrowOption(ObjectID id, bool throwIfNotFound) {
            object[] results = this.Invoke("ITablePM_GetWithThrowOption", new object[] {
                        id,
                        throwIfNotFound});
            return ((TableBO)(results[0]));
        }
        
        public System.IAsyncResult BeginITablePM_GetWithThrowOption(ObjectID id, bool throwIfNotFound, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ITablePM_GetWithThrowOption", new object[] {
                        id,
                        throwIfNotFound}, callback, asyncState);
        }
        
        public TableBO EndITablePM_GetWithThrowOption(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TableBO)(results[0]));
        }
        
        public void ITablePM_GetWithThrowOptionAsync(ObjectID id, bool throwIfNotFound) {
            this.ITablePM_GetWithThrowOptionAsync(id, throwIfNotFound, null);
        }
        
        public void ITablePM_GetWithThrowOptionAsync(ObjectID id, bool throwIfNotFound, object userState) {
            if ((this.ITablePM_GetWithThrowOptionOperationCompleted == null)) {
                this.ITablePM_GetWithThrowOptionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnITablePM_GetWithThrowOptionOperationCompleted);
            }
            this.InvokeAsync("ITablePM_GetWithThrowOption", new object[] {
                        id,
                        throwIfNotFound}, this.ITablePM_GetWithThrowOptionOperationCompleted, userState);
        }
        
        private void OnITablePM_GetWithThrowOptionOperationCompleted(object arg) {
            if ((this.ITablePM_GetWithThrowOptionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ITablePM_GetWithThrowOptionCompleted(this, new ITablePM_GetWithThrowOptionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ITablePM_Exists", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        public bool ITablePM_Exists(ObjectID id) {
            object[] results = this.Invoke("ITablePM_Exists", new object[] {
                        id});
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginITablePM_Exists(ObjectID id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ITablePM_Exists", new object[] {
                        id}, callback, asyncState);
        }
        
        public bool EndITablePM_Exists(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        public void ITablePM_ExistsAsync(ObjectID id) {
            this.ITablePM_ExistsAsync(id, null);
        }
        
        public void ITablePM_ExistsAsync(ObjectID id, object userState) {
            if ((this.ITablePM_ExistsOperationCompleted == null)) {
                this.ITablePM_ExistsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnITablePM_ExistsOperationCompleted);
            }
            this.InvokeAsync("ITablePM_Exists", new object[] {
                        id}, this.ITablePM_ExistsOperationCompleted, userState);
        }
        
        private void OnITablePM_ExistsOperationCompleted(object arg) {
            if ((this.ITablePM_ExistsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ITablePM_ExistsCompleted(this, new ITablePM_ExistsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ITablePM_Get", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        public TableBO ITablePM_Get(ObjectID id) {
            object[] results = this.Invoke("ITablePM_Get", new object[] {
                        id});
            return ((TableBO)(results[0]));
        }
        
        public System.IAsyncResult BeginITablePM_Get(ObjectID id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ITablePM_Get", new object[] {
                        id}, callback, asyncState);
        }
        
        public TableBO EndITablePM_Get(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TableBO)(results[0]));
        }
        
        public void ITablePM_GetAsync(ObjectID id) {
            this.ITablePM_GetAsync(id, null);
        }
        
        public void ITablePM_GetAsync(ObjectID id, object userState) {
            if ((this.ITablePM_GetOperationCompleted == null)) {
                this.ITablePM_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnITablePM_GetOperationCompleted);
            }
            this.InvokeAsync("ITablePM_Get", new object[] {
                        id}, this.ITablePM_GetOperationCompleted, userState);
        }
        
        private void OnITablePM_GetOperationCompleted(object arg) {
            if ((this.ITablePM_GetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ITablePM_GetCompleted(this, new ITablePM_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ITablePM_GetAllByWorkspace", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        public TableBO[] ITablePM_GetAllByWorkspace(ObjectID workspaceId) {
            object[] results = this.Invoke("ITablePM_GetAllByWorkspace", new object[] {
                        workspaceId});
            return ((TableBO[])(results[0]));
        }
        
        public System.IAsyncResult BeginITablePM_GetAllByWorkspace(ObjectID workspaceId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ITablePM_GetAllByWorkspace", new object[] {
                        workspaceId}, callback, asyncState);
        }
        
        public TableBO[] EndITablePM_GetAllByWorkspace(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TableBO[])(results[0]));
        }
        
        public void ITablePM_GetAllByWorkspaceAsync(ObjectID workspaceId) {
            this.ITablePM_GetAllByWorkspaceAsync(workspaceId, null);
        }
        
        public void ITablePM_GetAllByWorkspaceAsync(ObjectID workspaceId, object userState) {
            if ((this.ITablePM_GetAllByWorkspaceOperationCompleted == null)) {
                this.ITablePM_GetAllByWorkspaceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnITablePM_GetAllByWorkspaceOperationCompleted);
            }
            this.InvokeAsync("ITablePM_GetAllByWorkspace", new object[] {
                        workspaceId}, this.ITablePM_GetAllByWorkspaceOperationCompleted, userState);
        }
        
        private void OnITablePM_GetAllByWorkspaceOperationCompleted(object arg) {
            if ((this.ITablePM_GetAllByWorkspaceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ITablePM_GetAllByWorkspaceCompleted(this, new ITablePM_GetAllByWorkspaceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ITablePM_GetByWorkspace", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        public TableBO[] ITablePM_GetByWorkspace(ObjectID workspaceId) {
            object[] results = this.Invoke("ITablePM_GetByWorkspace", new object[] {
                        workspaceId});
            return ((TableBO[])(results[0]));
        }
        
        public System.IAsyncResult BeginITablePM_GetByWorkspace(ObjectID workspaceId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ITablePM_GetByWorkspace", new object[] {
                        workspaceId}, callback, asyncState);
        }
        
        public TableBO[] EndITablePM_GetByWorkspace(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TableBO[])(results[0]));
        }
        
        public void ITablePM_GetByWorkspaceAsync(ObjectID workspaceId) {
            this.ITablePM_GetByWorkspaceAsync(workspaceId, null);
        }
        
        public void ITablePM_GetByWorkspaceAsync(ObjectID workspaceId, object userState) {
            if ((this.ITablePM_GetByWorkspaceOperationCompleted == null)) {
                this.ITablePM_GetByWorkspaceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnITablePM_GetByWorkspaceOperationCompleted);
            }
            this.InvokeAsync("ITablePM_GetByWorkspace", new object[] {
                        workspaceId}, this.ITablePM_GetByWorkspaceOperationCompleted, userState);
        }
        
        private void OnITablePM_GetByWorkspaceOperationCompleted(object arg) {
            if ((this.ITablePM_GetByWorkspaceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ITablePM_GetByWorkspaceCompleted(this, new ITablePM_GetByWorkspaceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ITablePM_GetByFolder", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        public TableBO[] ITablePM_GetByFolder(ObjectID folderId) {
            object[] results = this.Invoke("ITablePM_GetByFolder", new object[] {
                        folderId});
            return ((TableBO[])(results[0]));
        }
        
        public System.IAsyncResult BeginITablePM_GetByFolder(ObjectID folderId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ITablePM_GetByFolder", new object[] {
                        folderId}, callback, asyncState);
        }
        
        public TableBO[] EndITablePM_GetByFolder(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TableBO[])(results[0]));
        }
        
        public void ITablePM_GetByFolderAsync(ObjectID folderId) {
            this.ITablePM_GetByFolderAsync(folderId, null);
        }
        
        public void ITablePM_GetByFolderAsync(ObjectID folderId, object userState) {
            if ((this.ITablePM_GetByFolderOperationCompleted == null)) {
                this.ITablePM_GetByFolderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnITablePM_GetByFolderOperationCompleted);
            }
            this.InvokeAsync("ITablePM_GetByFolder", new object[] {
                        folderId}, this.ITablePM_GetByFolderOperationCompleted, userState);
        }
        
        private void OnITablePM_GetByFolderOperationCompleted(object arg) {
            if ((this.ITablePM_GetByFolderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ITablePM_GetByFolderCompleted(this, new ITablePM_GetByFolderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ITablePM_GetUnreadByWorkspace", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        public TableBO[] ITablePM_GetUnreadByWorkspace(ObjectID workspaceId) {
            object[] results = this.Invoke("ITablePM_GetUnreadByWorkspace", new object[] {
                        workspaceId});
            return ((TableBO[])(results[0]));
        }
        
        public System.IAsyncResult BeginITablePM_GetUnreadByWorkspace(ObjectID workspaceId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ITablePM_GetUnreadByWorkspace", new object[] {
                        workspaceId}, callback, asyncState);
        }
        
        public TableBO[] EndITablePM_GetUnreadByWorkspace(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TableBO[])(results[0]));
        }
        
        public void ITablePM_GetUnreadByWorkspaceAsync(ObjectID workspaceId) {
            this.ITablePM_GetUnreadByWorkspaceAsync(workspaceId, null);
        }
        
        public void ITablePM_GetUnreadByWorkspaceAsync(ObjectID workspaceId, object userState) {
            if ((this.ITablePM_GetUnreadByWorkspaceOperationCompleted == null)) {
                this.ITablePM_GetUnreadByWorkspaceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnITablePM_GetUnreadByWorkspaceOperationCompleted);
            }
            this.InvokeAsync("ITablePM_GetUnreadByWorkspace", new object[] {
                        workspaceId}, this.ITablePM_GetUnreadByWorkspaceOperationCompleted, userState);
        }
        
        private void OnITablePM_GetUnreadByWorkspaceOperationCompleted(object arg) {
            if ((this.ITablePM_GetUnreadByWorkspaceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ITablePM_GetUnreadByWorkspaceCompleted(this, new ITablePM_GetUnreadByWorkspaceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ITablePM_GetByNameAndParent", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        public TableBO ITablePM_GetByNameAndParent(ObjectID workspaceId, ObjectID parentFolderId, string tableName) {
            object[] results = this.Invoke("ITablePM_GetByNameAndParent", new object[] {
                        workspaceId,
                        parentFolderId,
                        tableName});
            return ((TableBO)(results[0]));
        }
        
        public System.IAsyncResult BeginITablePM_GetByNameAndParent(ObjectID workspaceId, ObjectID parentFolderId, string tableName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ITablePM_GetByNameAndParent", new object[] {
                        workspaceId,
                        parentFolderId,
                        tableName}, callback, asyncState);
        }
        
        public TableBO EndITablePM_GetByNameAndParent(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TableBO)(results[0]));
        }
        
        public void ITablePM_GetByNameAndParentAsync(ObjectID workspaceId, ObjectID parentFolderId, string tableName) {
            this.ITablePM_GetByNameAndParentAsync(workspaceId, parentFolderId, tableName, null);
        }
        
        public void ITablePM_GetByNameAndParentAsync(ObjectID workspaceId, ObjectID parentFolderId, string tableName, object userState) {
            if ((this.ITablePM_GetByNameAndParentOperationCompleted == null)) {
                this.ITablePM_GetByNameAndParentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnITablePM_GetByNameAndParentOperationCompleted);
            }
            this.InvokeAsync("ITablePM_GetByNameAndParent", new object[] {
                        workspaceId,
                        parentFolderId,
                        tableName}, this.ITablePM_GetByNameAndParentOperationCompleted, userState);
        }
        
        private void OnITablePM_GetByNameAndParentOperationCompleted(object arg) {
            if ((this.ITablePM_GetByNameAndParentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ITablePM_GetByNameAndParentCompleted(this, new ITablePM_GetByNameAndParentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ITablePM_ObjectExists", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        public bool ITablePM_ObjectExists(ObjectID workspaceId, ObjectID parentFolderId, string name) {
            object[] results = this.Invoke("ITablePM_ObjectExists", new object[] {
                        workspaceId,
                        parentFolderId,
                        name});
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginITablePM_ObjectExists(ObjectID workspaceId, ObjectID parentFolderId, string name, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ITablePM_ObjectExists", new object[] {
                        workspaceId,
                        parentFolderId,
                        name}, callback, asyncState);
        }
        
        public bool EndITablePM_ObjectExists(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        public void ITablePM_ObjectExistsAsync(ObjectID workspaceId, ObjectID parentFolderId, string name) {
            this.ITablePM_ObjectExistsAsync(workspaceId, parentFolderId, name, null);
        }
        
        public void ITablePM_ObjectExistsAsync(ObjectID workspaceId, ObjectID parentFolderId, string name, object userState) {
            if ((this.ITablePM_ObjectExistsOperationCompleted == null)) {
                this.ITablePM_ObjectExistsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnITablePM_ObjectExistsOperationCompleted);
            }
            this.InvokeAsync("ITablePM_ObjectExists", new object[] {
                        workspaceId,
                        parentFolderId,
                        name}, this.ITablePM_ObjectExistsOperationCompleted, userState);
        }
        
        private void OnITablePM_ObjectExistsOperationCompleted(object arg) {
            if ((this.ITablePM_ObjectExistsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ITablePM_ObjectExistsCompleted(this, new ITablePM_ObjectExistsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ITablePM_GetFilter", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        public TableFilterBO ITablePM_GetFilter(ObjectID filterId) {
            object[] results = this.Invoke("ITablePM_GetFilter", new object[] {
                        filterId});
            return ((TableFilterBO)(results[0]));
        }
        
        public System.IAsyncResult BeginITablePM_GetFilter(ObjectID filterId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ITablePM_GetFilter", new object[] {
                        filterId}, callback, asyncState);
        }
        
        public TableFilterBO EndITablePM_GetFilter(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TableFilterBO)(results[0]));
        }
        
        public void ITablePM_GetFilterAsync(ObjectID filterId) {
            this.ITablePM_GetFilterAsync(filterId, null);
        }
        
        public void ITablePM_GetFilterAsync(ObjectID filterId, object userState) {
            if ((this.ITablePM_GetFilterOperationCompleted == null)) {
                this.ITablePM_GetFilterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnITablePM_GetFilterOperationCompleted);
            }
            this.InvokeAsync("ITablePM_GetFilter", new object[] {
                        filterId}, this.ITablePM_GetFilterOperationCompleted, userState);
        }
        
        private void OnITablePM_GetFilterOperationCompleted(object arg) {
            if ((this.ITablePM_GetFilterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ITablePM_GetFilterCompleted(this, new ITablePM_GetFilterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
