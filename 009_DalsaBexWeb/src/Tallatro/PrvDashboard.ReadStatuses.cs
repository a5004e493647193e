namespace DalsaBex.Web.Tallatro
{
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    internal partial class PrvDashboard : WebRefBase {
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IReadStatusPM_GetFileReadStatuses", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FileReadStatusDO[] IReadStatusPM_GetFileReadStatuses(ObjectID[] fileIds, ObjectID userId) {
            object[] results = this.Invoke("IReadStatusPM_GetFileReadStatuses", new object[] {
                        fileIds,
                        userId});
            return ((FileReadStatusDO[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIReadStatusPM_GetFileReadStatuses(ObjectID[] fileIds, ObjectID userId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IReadStatusPM_GetFileReadStatuses", new object[] {
                        fileIds,
                        userId}, callback, asyncState);
        }
        
        /// <remarks/>
        public FileReadStatusDO[] EndIReadStatusPM_GetFileReadStatuses(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((FileReadStatusDO[])(results[0]));
        }
        
        /// <remarks/>
        public void IReadStatusPM_GetFileReadStatusesAsync(ObjectID[] fileIds, ObjectID userId) {
            this.IReadStatusPM_GetFileReadStatusesAsync(fileIds, userId, null);
        }
        
        /// <remarks/>
        public void IReadStatusPM_GetFileReadStatusesAsync(ObjectID[] fileIds, ObjectID userId, object userState) {
            if ((this.IReadStatusPM_GetFileReadStatusesOperationCompleted == null)) {
                this.IReadStatusPM_GetFileReadStatusesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIReadStatusPM_GetFileReadStatusesOperationCompleted);
            }
            this.InvokeAsync("IReadStatusPM_GetFileReadStatuses", new object[] {
                        fileIds,
                        userId}, this.IReadStatusPM_GetFileReadStatusesOperationCompleted, userState);
        }
        
        private void OnIReadStatusPM_GetFileReadStatusesOperationCompleted(object arg) {
            if ((this.IReadStatusPM_GetFileReadStatusesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IReadStatusPM_GetFileReadStatusesCompleted(this, new IReadStatusPM_GetFileReadStatusesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IReadStatusPM_GetTableReadStatus", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TableReadStatusDO IReadStatusPM_GetTableReadStatus(ObjectID tableId, ObjectID userId) {
            object[] results = this.Invoke("IReadStatusPM_GetTableReadStatus", new object[] {
                        tableId,
                        userId});
            return ((TableReadStatusDO)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIReadStatusPM_GetTableReadStatus(ObjectID tableId, ObjectID userId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IReadStatusPM_GetTableReadStatus", new object[] {
                        tableId,
                        userId}, callback, asyncState);
        }
        
        /// <remarks/>
        public TableReadStatusDO EndIReadStatusPM_GetTableReadStatus(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TableReadStatusDO)(results[0]));
        }
        
        /// <remarks/>
        public void IReadStatusPM_GetTableReadStatusAsync(ObjectID tableId, ObjectID userId) {
            this.IReadStatusPM_GetTableReadStatusAsync(tableId, userId, null);
        }
        
        /// <remarks/>
        public void IReadStatusPM_GetTableReadStatusAsync(ObjectID tableId, ObjectID userId, object userState) {
            if ((this.IReadStatusPM_GetTableReadStatusOperationCompleted == null)) {
                this.IReadStatusPM_GetTableReadStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIReadStatusPM_GetTableReadStatusOperationCompleted);
            }
            this.InvokeAsync("IReadStatusPM_GetTableReadStatus", new object[] {
                        tableId,
                        userId}, this.IReadStatusPM_GetTableReadStatusOperationCompleted, userState);
        }
        
        private void OnIReadStatusPM_GetTableReadStatusOperationCompleted(object arg) {
            if ((this.IReadStatusPM_GetTableReadStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IReadStatusPM_GetTableReadStatusCompleted(this, new IReadStatusPM_GetTableReadStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IReadStatusPM_GetTableReadStatuses", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TableReadStatusDO[] IReadStatusPM_GetTableReadStatuses(ObjectID[] tableIds, ObjectID userId) {
            object[] results = this.Invoke("IReadStatusPM_GetTableReadStatuses", new object[] {
                        tableIds,
                        userId});
            return ((TableReadStatusDO[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIReadStatusPM_GetTableReadStatuses(ObjectID[] tableIds, ObjectID userId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IReadStatusPM_GetTableReadStatuses", new object[] {
                        tableIds,
                        userId}, callback, asyncState);
        }
        
        /// <remarks/>
        public TableReadStatusDO[] EndIReadStatusPM_GetTableReadStatuses(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TableReadStatusDO[])(results[0]));
        }
        
        /// <remarks/>
        public void IReadStatusPM_GetTableReadStatusesAsync(ObjectID[] tableIds, ObjectID userId) {
            this.IReadStatusPM_GetTableReadStatusesAsync(tableIds, userId, null);
        }
        
        /// <remarks/>
        public void IReadStatusPM_GetTableReadStatusesAsync(ObjectID[] tableIds, ObjectID userId, object userState) {
            if ((this.IReadStatusPM_GetTableReadStatusesOperationCompleted == null)) {
                this.IReadStatusPM_GetTableReadStatusesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIReadStatusPM_GetTableReadStatusesOperationCompleted);
            }
            this.InvokeAsync("IReadStatusPM_GetTableReadStatuses", new object[] {
                        tableIds,
                        userId}, this.IReadStatusPM_GetTableReadStatusesOperationCompleted, userState);
        }
        
        private void OnIReadStatusPM_GetTableReadStatusesOperationCompleted(object arg) {
            if ((this.IReadStatusPM_GetTableReadStatusesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IReadStatusPM_GetTableReadStatusesCompleted(this, new IReadStatusPM_GetTableReadStatusesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IReadStatusPM_GetCommentReadStatus", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CommentReadStatusDO IReadStatusPM_GetCommentReadStatus(ObjectID commentId, ObjectID userId) {
            object[] results = this.Invoke("IReadStatusPM_GetCommentReadStatus", new object[] {
                        commentId,
                        userId});
            return ((CommentReadStatusDO)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIReadStatusPM_GetCommentReadStatus(ObjectID commentId, ObjectID userId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IReadStatusPM_GetCommentReadStatus", new object[] {
                        commentId,
                        userId}, callback, asyncState);
        }
        
        /// <remarks/>
        public CommentReadStatusDO EndIReadStatusPM_GetCommentReadStatus(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CommentReadStatusDO)(results[0]));
        }
        
        /// <remarks/>
        public void IReadStatusPM_GetCommentReadStatusAsync(ObjectID commentId, ObjectID userId) {
            this.IReadStatusPM_GetCommentReadStatusAsync(commentId, userId, null);
        }
        
        /// <remarks/>
        public void IReadStatusPM_GetCommentReadStatusAsync(ObjectID commentId, ObjectID userId, object userState) {
            if ((this.IReadStatusPM_GetCommentReadStatusOperationCompleted == null)) {
                this.IReadStatusPM_GetCommentReadStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIReadStatusPM_GetCommentReadStatusOperationCompleted);
            }
            this.InvokeAsync("IReadStatusPM_GetCommentReadStatus", new object[] {
                        commentId,
                        userId}, this.IReadStatusPM_GetCommentReadStatusOperationCompleted, userState);
        }
        
        private void OnIReadStatusPM_GetCommentReadStatusOperationCompleted(object arg) {
            if ((this.IReadStatusPM_GetCommentReadStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IReadStatusPM_GetCommentReadStatusCompleted(this, new IReadStatusPM_GetCommentReadStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IReadStatusPM_GetCommentReadStatuses", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CommentReadStatusDO[] IReadStatusPM_GetCommentReadStatuses(ObjectID[] commentIds, ObjectID userId) {
            object[] results = this.Invoke("IReadStatusPM_GetCommentReadStatuses", new object[] {
                        commentIds,
                        userId});
            return ((CommentReadStatusDO[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIReadStatusPM_GetCommentReadStatuses(ObjectID[] commentIds, ObjectID userId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IReadStatusPM_GetCommentReadStatuses", new object[] {
                        commentIds,
                        userId}, callback, asyncState);
        }
        
        /// <remarks/>
        public CommentReadStatusDO[] EndIReadStatusPM_GetCommentReadStatuses(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CommentReadStatusDO[])(results[0]));
        }
        
        /// <remarks/>
        public void IReadStatusPM_GetCommentReadStatusesAsync(ObjectID[] commentIds, ObjectID userId) {
            this.IReadStatusPM_GetCommentReadStatusesAsync(commentIds, userId, null);
        }
    }
}
