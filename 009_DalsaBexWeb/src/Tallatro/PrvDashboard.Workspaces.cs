namespace DalsaBex.Web.Tallatro {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    internal partial class PrvDashboard : WebRefBase {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IUserPM_GetOrganizationMembers", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UserBO[] IUserPM_GetOrganizationMembers(ObjectID organizationId) {
            object[] results = this.Invoke("IUserPM_GetOrganizationMembers", new object[] {
                        organizationId});
            return ((UserBO[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIUserPM_GetOrganizationMembers(ObjectID organizationId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IUserPM_GetOrganizationMembers", new object[] {
                        organizationId}, callback, asyncState);
        }
        
        /// <remarks/>
        public UserBO[] EndIUserPM_GetOrganizationMembers(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserBO[])(results[0]));
        }
        
        /// <remarks/>
        public void IUserPM_GetOrganizationMembersAsync(ObjectID organizationId) {
            this.IUserPM_GetOrganizationMembersAsync(organizationId, null);
        }
        
        /// <remarks/>
        public void IUserPM_GetOrganizationMembersAsync(ObjectID organizationId, object userState) {
            if ((this.IUserPM_GetOrganizationMembersOperationCompleted == null)) {
                this.IUserPM_GetOrganizationMembersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIUserPM_GetOrganizationMembersOperationCompleted);
            }
            this.InvokeAsync("IUserPM_GetOrganizationMembers", new object[] {
                        organizationId}, this.IUserPM_GetOrganizationMembersOperationCompleted, userState);
        }
        
        private void OnIUserPM_GetOrganizationMembersOperationCompleted(object arg) {
            if ((this.IUserPM_GetOrganizationMembersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IUserPM_GetOrganizationMembersCompleted(this, new IUserPM_GetOrganizationMembersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/Logoff", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Logoff() {
            this.Invoke("Logoff", new object[0]);
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginLogoff(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Logoff", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public void EndLogoff(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void LogoffAsync() {
            this.LogoffAsync(null);
        }
        
        /// <remarks/>
        public void LogoffAsync(object userState) {
            if ((this.LogoffOperationCompleted == null)) {
                this.LogoffOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLogoffOperationCompleted);
            }
            this.InvokeAsync("Logoff", new object[0], this.LogoffOperationCompleted, userState);
        }
        
        private void OnLogoffOperationCompleted(object arg) {
            if ((this.LogoffCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LogoffCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IWorkspacePM_GetSubWorkspacesByUser", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WorkspaceBO[] IWorkspacePM_GetSubWorkspacesByUser(ObjectID workspaceId, ObjectID userId) {
            object[] results = this.Invoke("IWorkspacePM_GetSubWorkspacesByUser", new object[] {
                        workspaceId,
                        userId});
            return ((WorkspaceBO[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIWorkspacePM_GetSubWorkspacesByUser(ObjectID workspaceId, ObjectID userId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IWorkspacePM_GetSubWorkspacesByUser", new object[] {
                        workspaceId,
                        userId}, callback, asyncState);
        }
        
        /// <remarks/>
        public WorkspaceBO[] EndIWorkspacePM_GetSubWorkspacesByUser(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WorkspaceBO[])(results[0]));
        }
        
        /// <remarks/>
        public void IWorkspacePM_GetSubWorkspacesByUserAsync(ObjectID workspaceId, ObjectID userId) {
            this.IWorkspacePM_GetSubWorkspacesByUserAsync(workspaceId, userId, null);
        }
        
        /// <remarks/>
        public void IWorkspacePM_GetSubWorkspacesByUserAsync(ObjectID workspaceId, ObjectID userId, object userState) {
            if ((this.IWorkspacePM_GetSubWorkspacesByUserOperationCompleted == null)) {
                this.IWorkspacePM_GetSubWorkspacesByUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIWorkspacePM_GetSubWorkspacesByUserOperationCompleted);
            }
            this.InvokeAsync("IWorkspacePM_GetSubWorkspacesByUser", new object[] {
                        workspaceId,
                        userId}, this.IWorkspacePM_GetSubWorkspacesByUserOperationCompleted, userState);
        }
        
        private void OnIWorkspacePM_GetSubWorkspacesByUserOperationCompleted(object arg) {
            if ((this.IWorkspacePM_GetSubWorkspacesByUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IWorkspacePM_GetSubWorkspacesByUserCompleted(this, new IWorkspacePM_GetSubWorkspacesByUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IWorkspacePM_GetSubWorkspaces", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WorkspaceBO[] IWorkspacePM_GetSubWorkspaces(ObjectID workspaceId) {
            object[] results = this.Invoke("IWorkspacePM_GetSubWorkspaces", new object[] {
                        workspaceId});
            return ((WorkspaceBO[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIWorkspacePM_GetSubWorkspaces(ObjectID workspaceId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IWorkspacePM_GetSubWorkspaces", new object[] {
                        workspaceId}, callback, asyncState);
        }
        
        /// <remarks/>
        public WorkspaceBO[] EndIWorkspacePM_GetSubWorkspaces(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WorkspaceBO[])(results[0]));
        }
        
        /// <remarks/>
        public void IWorkspacePM_GetSubWorkspacesAsync(ObjectID workspaceId) {
            this.IWorkspacePM_GetSubWorkspacesAsync(workspaceId, null);
        }
        
        /// <remarks/>
        public void IWorkspacePM_GetSubWorkspacesAsync(ObjectID workspaceId, object userState) {
            if ((this.IWorkspacePM_GetSubWorkspacesOperationCompleted == null)) {
                this.IWorkspacePM_GetSubWorkspacesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIWorkspacePM_GetSubWorkspacesOperationCompleted);
            }
            this.InvokeAsync("IWorkspacePM_GetSubWorkspaces", new object[] {
                        workspaceId}, this.IWorkspacePM_GetSubWorkspacesOperationCompleted, userState);
        }
        
        private void OnIWorkspacePM_GetSubWorkspacesOperationCompleted(object arg) {
            if ((this.IWorkspacePM_GetSubWorkspacesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IWorkspacePM_GetSubWorkspacesCompleted(this, new IWorkspacePM_GetSubWorkspacesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IWorkspacePM_GetByUser", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WorkspaceBO[] IWorkspacePM_GetByUser(ObjectID userId) {
            object[] results = this.Invoke("IWorkspacePM_GetByUser", new object[] {
                        userId});
            return ((WorkspaceBO[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIWorkspacePM_GetByUser(ObjectID userId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IWorkspacePM_GetByUser", new object[] {
                        userId}, callback, asyncState);
        }
        
        /// <remarks/>
        public WorkspaceBO[] EndIWorkspacePM_GetByUser(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WorkspaceBO[])(results[0]));
        }
        
        /// <remarks/>
        public void IWorkspacePM_GetByUserAsync(ObjectID userId) {
            this.IWorkspacePM_GetByUserAsync(userId, null);
        }
        
        /// <remarks/>
        public void IWorkspacePM_GetByUserAsync(ObjectID userId, object userState) {
            if ((this.IWorkspacePM_GetByUserOperationCompleted == null)) {
                this.IWorkspacePM_GetByUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIWorkspacePM_GetByUserOperationCompleted);
            }
            this.InvokeAsync("IWorkspacePM_GetByUser", new object[] {
                        userId}, this.IWorkspacePM_GetByUserOperationCompleted, userState);
        }
        
        private void OnIWorkspacePM_GetByUserOperationCompleted(object arg) {
            if ((this.IWorkspacePM_GetByUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IWorkspacePM_GetByUserCompleted(this, new IWorkspacePM_GetByUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IWorkspacePM_GetAllByUserAndOrganizationDistinct", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WorkspaceBO[] IWorkspacePM_GetAllByUserAndOrganizationDistinct(ObjectID orgId, ObjectID userId) {
            object[] results = this.Invoke("IWorkspacePM_GetAllByUserAndOrganizationDistinct", new object[] {
                        orgId,
                        userId});
            return ((WorkspaceBO[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIWorkspacePM_GetAllByUserAndOrganizationDistinct(ObjectID orgId, ObjectID userId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IWorkspacePM_GetAllByUserAndOrganizationDistinct", new object[] {
                        orgId,
                        userId}, callback, asyncState);
        }
        
        /// <remarks/>
        public WorkspaceBO[] EndIWorkspacePM_GetAllByUserAndOrganizationDistinct(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WorkspaceBO[])(results[0]));
        }
        
        /// <remarks/>
        public void IWorkspacePM_GetAllByUserAndOrganizationDistinctAsync(ObjectID orgId, ObjectID userId) {
            this.IWorkspacePM_GetAllByUserAndOrganizationDistinctAsync(orgId, userId, null);
        }
        
        /// <remarks/>
        public void IWorkspacePM_GetAllByUserAndOrganizationDistinctAsync(ObjectID orgId, ObjectID userId, object userState) {
            if ((this.IWorkspacePM_GetAllByUserAndOrganizationDistinctOperationCompleted == null)) {
                this.IWorkspacePM_GetAllByUserAndOrganizationDistinctOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIWorkspacePM_GetAllByUserAndOrganizationDistinctOperationCompleted);
            }
            this.InvokeAsync("IWorkspacePM_GetAllByUserAndOrganizationDistinct", new object[] {
                        orgId,
                        userId}, this.IWorkspacePM_GetAllByUserAndOrganizationDistinctOperationCompleted, userState);
        }
        
        private void OnIWorkspacePM_GetAllByUserAndOrganizationDistinctOperationCompleted(object arg) {
            if ((this.IWorkspacePM_GetAllByUserAndOrganizationDistinctCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IWorkspacePM_GetAllByUserAndOrganizationDistinctCompleted(this, new IWorkspacePM_GetAllByUserAndOrganizationDistinctCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IWorkspacePM_GetTopLevelByUserAndOrganizationDistinct", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WorkspaceBO[] IWorkspacePM_GetTopLevelByUserAndOrganizationDistinct(ObjectID orgId, ObjectID userId) {
            object[] results = this.Invoke("IWorkspacePM_GetTopLevelByUserAndOrganizationDistinct", new object[] {
                        orgId,
                        userId});
            return ((WorkspaceBO[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIWorkspacePM_GetTopLevelByUserAndOrganizationDistinct(ObjectID orgId, ObjectID userId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IWorkspacePM_GetTopLevelByUserAndOrganizationDistinct", new object[] {
                        orgId,
                        userId}, callback, asyncState);
        }
        
        /// <remarks/>
        public WorkspaceBO[] EndIWorkspacePM_GetTopLevelByUserAndOrganizationDistinct(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WorkspaceBO[])(results[0]));
        }
        
        /// <remarks/>
        public void IWorkspacePM_GetTopLevelByUserAndOrganizationDistinctAsync(ObjectID orgId, ObjectID userId) {
            this.IWorkspacePM_GetTopLevelByUserAndOrganizationDistinctAsync(orgId, userId, null);
        }
        
        /// <remarks/>
        public void IWorkspacePM_GetTopLevelByUserAndOrganizationDistinctAsync(ObjectID orgId, ObjectID userId, object userState) {
            if ((this.IWorkspacePM_GetTopLevelByUserAndOrganizationDistinctOperationCompleted == null)) {
                this.IWorkspacePM_GetTopLevelByUserAndOrganizationDistinctOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIWorkspacePM_GetTopLevelByUserAndOrganizationDistinctOperationCompleted);
            }
            this.InvokeAsync("IWorkspacePM_GetTopLevelByUserAndOrganizationDistinct", new object[] {
                        orgId,
                        userId}, this.IWorkspacePM_GetTopLevelByUserAndOrganizationDistinctOperationCompleted, userState);
        }
        
        private void OnIWorkspacePM_GetTopLevelByUserAndOrganizationDistinctOperationCompleted(object arg) {
            if ((this.IWorkspacePM_GetTopLevelByUserAndOrganizationDistinctCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IWorkspacePM_GetTopLevelByUserAndOrganizationDistinctCompleted(this, new IWorkspacePM_GetTopLevelByUserAndOrganizationDistinctCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IWorkspacePM_Get", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WorkspaceBO IWorkspacePM_Get(ObjectID id) {
            object[] results = this.Invoke("IWorkspacePM_Get", new object[] {
                        id});
            return ((WorkspaceBO)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIWorkspacePM_Get(ObjectID id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IWorkspacePM_Get", new object[] {
                        id}, callback, asyncState);
        }
        
        /// <remarks/>
        public WorkspaceBO EndIWorkspacePM_Get(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WorkspaceBO)(results[0]));
        }
        
        /// <remarks/>
        public void IWorkspacePM_GetAsync(ObjectID id) {
            this.IWorkspacePM_GetAsync(id, null);
        }
        
        /// <remarks/>
        public void IWorkspacePM_GetAsync(ObjectID id, object userState) {
            if ((this.IWorkspacePM_GetOperationCompleted == null)) {
                this.IWorkspacePM_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIWorkspacePM_GetOperationCompleted);
            }
            this.InvokeAsync("IWorkspacePM_Get", new object[] {
                        id}, this.IWorkspacePM_GetOperationCompleted, userState);
        }
        
        private void OnIWorkspacePM_GetOperationCompleted(object arg) {
            if ((this.IWorkspacePM_GetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IWorkspacePM_GetCompleted(this, new IWorkspacePM_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IWorkspacePM_GetByName", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WorkspaceBO IWorkspacePM_GetByName(string workspaceName, ObjectID ownerId, ObjectID organizationId) {
            object[] results = this.Invoke("IWorkspacePM_GetByName", new object[] {
                        workspaceName,
                        ownerId,
                        organizationId});
            return ((WorkspaceBO)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIWorkspacePM_GetByName(string workspaceName, ObjectID ownerId, ObjectID organizationId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IWorkspacePM_GetByName", new object[] {
                        workspaceName,
                        ownerId,
                        organizationId}, callback, asyncState);
        }
        
        /// <remarks/>
        public WorkspaceBO EndIWorkspacePM_GetByName(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WorkspaceBO)(results[0]));
        }
        
        /// <remarks/>
        public void IWorkspacePM_GetByNameAsync(string workspaceName, ObjectID ownerId, ObjectID organizationId) {
            this.IWorkspacePM_GetByNameAsync(workspaceName, ownerId, organizationId, null);
        }
        
        /// <remarks/>
        public void IWorkspacePM_GetByNameAsync(string workspaceName, ObjectID ownerId, ObjectID organizationId, object userState) {
            if ((this.IWorkspacePM_GetByNameOperationCompleted == null)) {
                this.IWorkspacePM_GetByNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIWorkspacePM_GetByNameOperationCompleted);
            }
            this.InvokeAsync("IWorkspacePM_GetByName", new object[] {
                        workspaceName,
                        ownerId,
                        organizationId}, this.IWorkspacePM_GetByNameOperationCompleted, userState);
        }
        
        private void OnIWorkspacePM_GetByNameOperationCompleted(object arg) {
            if ((this.IWorkspacePM_GetByNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IWorkspacePM_GetByNameCompleted(this, new IWorkspacePM_GetByNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IWorkspacePM_GetByNameAndParent", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WorkspaceBO IWorkspacePM_GetByNameAndParent(ObjectID organizationId, ObjectID parentWorkspaceId, string workspaceName) {
            object[] results = this.Invoke("IWorkspacePM_GetByNameAndParent", new object[] {
                        organizationId,
                        parentWorkspaceId,
                        workspaceName});
            return ((WorkspaceBO)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIWorkspacePM_GetByNameAndParent(ObjectID organizationId, ObjectID parentWorkspaceId, string workspaceName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IWorkspacePM_GetByNameAndParent", new object[] {
                        organizationId,
                        parentWorkspaceId,
                        workspaceName}, callback, asyncState);
        }
        
        /// <remarks/>
        public WorkspaceBO EndIWorkspacePM_GetByNameAndParent(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WorkspaceBO)(results[0]));
        }
        
        /// <remarks/>
        public void IWorkspacePM_GetByNameAndParentAsync(ObjectID organizationId, ObjectID parentWorkspaceId, string workspaceName) {
            this.IWorkspacePM_GetByNameAndParentAsync(organizationId, parentWorkspaceId, workspaceName, null);
        }
        
        /// <remarks/>
        public void IWorkspacePM_GetByNameAndParentAsync(ObjectID organizationId, ObjectID parentWorkspaceId, string workspaceName, object userState) {
            if ((this.IWorkspacePM_GetByNameAndParentOperationCompleted == null)) {
                this.IWorkspacePM_GetByNameAndParentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIWorkspacePM_GetByNameAndParentOperationCompleted);
            }
            this.InvokeAsync("IWorkspacePM_GetByNameAndParent", new object[] {
                        organizationId,
                        parentWorkspaceId,
                        workspaceName}, this.IWorkspacePM_GetByNameAndParentOperationCompleted, userState);
        }
        
        private void OnIWorkspacePM_GetByNameAndParentOperationCompleted(object arg) {
            if ((this.IWorkspacePM_GetByNameAndParentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IWorkspacePM_GetByNameAndParentCompleted(this, new IWorkspacePM_GetByNameAndParentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IWorkspacePM_ObjectExists", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IWorkspacePM_ObjectExists(ObjectID organizationId, ObjectID parentWorkspaceId, string name) {
            object[] results = this.Invoke("IWorkspacePM_ObjectExists", new object[] {
                        organizationId,
                        parentWorkspaceId,
                        name});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIWorkspacePM_ObjectExists(ObjectID organizationId, ObjectID parentWorkspaceId, string name, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IWorkspacePM_ObjectExists", new object[] {
                        organizationId,
                        parentWorkspaceId,
                        name}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndIWorkspacePM_ObjectExists(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void IWorkspacePM_ObjectExistsAsync(ObjectID organizationId, ObjectID parentWorkspaceId, string name) {
            this.IWorkspacePM_ObjectExistsAsync(organizationId, parentWorkspaceId, name, null);
        }
        
        /// <remarks/>
        public void IWorkspacePM_ObjectExistsAsync(ObjectID organizationId, ObjectID parentWorkspaceId, string name, object userState) {
            if ((this.IWorkspacePM_ObjectExistsOperationCompleted == null)) {
                this.IWorkspacePM_ObjectExistsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIWorkspacePM_ObjectExistsOperationCompleted);
            }
            this.InvokeAsync("IWorkspacePM_ObjectExists", new object[] {
                        organizationId,
                        parentWorkspaceId,
                        name}, this.IWorkspacePM_ObjectExistsOperationCompleted, userState);
        }
        
        private void OnIWorkspacePM_ObjectExistsOperationCompleted(object arg) {
            if ((this.IWorkspacePM_ObjectExistsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IWorkspacePM_ObjectExistsCompleted(this, new IWorkspacePM_ObjectExistsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IWorkspacePM_VerifyObjectsExist", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] IWorkspacePM_VerifyObjectsExist(ObjectID organizationId, ObjectID parentWorkspaceId, string[] names) {
            object[] results = this.Invoke("IWorkspacePM_VerifyObjectsExist", new object[] {
                        organizationId,
                        parentWorkspaceId,
                        names});
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIWorkspacePM_VerifyObjectsExist(ObjectID organizationId, ObjectID parentWorkspaceId, string[] names, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IWorkspacePM_VerifyObjectsExist", new object[] {
                        organizationId,
                        parentWorkspaceId,
                        names}, callback, asyncState);
        }
        
        /// <remarks/>
        public string[] EndIWorkspacePM_VerifyObjectsExist(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void IWorkspacePM_VerifyObjectsExistAsync(ObjectID organizationId, ObjectID parentWorkspaceId, string[] names) {
            this.IWorkspacePM_VerifyObjectsExistAsync(organizationId, parentWorkspaceId, names, null);
        }
        
        /// <remarks/>
        public void IWorkspacePM_VerifyObjectsExistAsync(ObjectID organizationId, ObjectID parentWorkspaceId, string[] names, object userState) {
            if ((this.IWorkspacePM_VerifyObjectsExistOperationCompleted == null)) {
                this.IWorkspacePM_VerifyObjectsExistOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIWorkspacePM_VerifyObjectsExistOperationCompleted);
            }
            this.InvokeAsync("IWorkspacePM_VerifyObjectsExist", new object[] {
                        organizationId,
                        parentWorkspaceId,
                        names}, this.IWorkspacePM_VerifyObjectsExistOperationCompleted, userState);
        }
        
        private void OnIWorkspacePM_VerifyObjectsExistOperationCompleted(object arg) {
            if ((this.IWorkspacePM_VerifyObjectsExistCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IWorkspacePM_VerifyObjectsExistCompleted(this, new IWorkspacePM_VerifyObjectsExistCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IOrganizationPM_GetByUser", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public OrganizationBO[] IOrganizationPM_GetByUser(ObjectID userId) {
            object[] results = this.Invoke("IOrganizationPM_GetByUser", new object[] {
                        userId});
            return ((OrganizationBO[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIOrganizationPM_GetByUser(ObjectID userId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IOrganizationPM_GetByUser", new object[] {
                        userId}, callback, asyncState);
        }
        
        /// <remarks/>
        public OrganizationBO[] EndIOrganizationPM_GetByUser(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((OrganizationBO[])(results[0]));
        }
        
        /// <remarks/>
        public void IOrganizationPM_GetByUserAsync(ObjectID userId) {
            this.IOrganizationPM_GetByUserAsync(userId, null);
        }
    }
}
