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

        public void IActivityPM_AcceptAsync(ActivityBO activity) {
            this.IActivityPM_AcceptAsync(activity, null);
        }

        public void IActivityPM_AcceptAsync(ActivityBO activity, object userState) {
            if ((this.IActivityPM_AcceptOperationCompleted == null)) {
                this.IActivityPM_AcceptOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIActivityPM_AcceptOperationCompleted);
            }
            this.InvokeAsync("IActivityPM_Accept", new object[] {
                        activity}, this.IActivityPM_AcceptOperationCompleted, userState);
        }

        private void OnIActivityPM_AcceptOperationCompleted(object arg) {
            if ((this.IActivityPM_AcceptCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IActivityPM_AcceptCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IActivityPM_Reject", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IActivityPM_Reject(ActivityBO activity, string reason) {
            this.Invoke("IActivityPM_Reject", new object[] {
                        activity,
                        reason});
        }
        
        public System.IAsyncResult BeginIActivityPM_Reject(ActivityBO activity, string reason, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IActivityPM_Reject", new object[] {
                        activity,
                        reason}, callback, asyncState);
        }
        
        public void EndIActivityPM_Reject(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void IActivityPM_RejectAsync(ActivityBO activity, string reason) {
            this.IActivityPM_RejectAsync(activity, reason, null);
        }
        
        public void IActivityPM_RejectAsync(ActivityBO activity, string reason, object userState) {
            if ((this.IActivityPM_RejectOperationCompleted == null)) {
                this.IActivityPM_RejectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIActivityPM_RejectOperationCompleted);
            }
            this.InvokeAsync("IActivityPM_Reject", new object[] {
                        activity,
                        reason}, this.IActivityPM_RejectOperationCompleted, userState);
        }
        
        private void OnIActivityPM_RejectOperationCompleted(object arg) {
            if ((this.IActivityPM_RejectCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IActivityPM_RejectCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IActivityPM_Rollback", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IActivityPM_Rollback(ObjectID[] activityIdList) {
            this.Invoke("IActivityPM_Rollback", new object[] {
                        activityIdList});
        }
        
        public System.IAsyncResult BeginIActivityPM_Rollback(ObjectID[] activityIdList, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IActivityPM_Rollback", new object[] {
                        activityIdList}, callback, asyncState);
        }
        
        public void EndIActivityPM_Rollback(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void IActivityPM_RollbackAsync(ObjectID[] activityIdList) {
            this.IActivityPM_RollbackAsync(activityIdList, null);
        }
        
        public void IActivityPM_RollbackAsync(ObjectID[] activityIdList, object userState) {
            if ((this.IActivityPM_RollbackOperationCompleted == null)) {
                this.IActivityPM_RollbackOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIActivityPM_RollbackOperationCompleted);
            }
            this.InvokeAsync("IActivityPM_Rollback", new object[] {
                        activityIdList}, this.IActivityPM_RollbackOperationCompleted, userState);
        }
        
        private void OnIActivityPM_RollbackOperationCompleted(object arg) {
            if ((this.IActivityPM_RollbackCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IActivityPM_RollbackCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IActivityPM_Save", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IActivityPM_Save(ActivityBO activity) {
            this.Invoke("IActivityPM_Save", new object[] {
                        activity});
        }
        
        public System.IAsyncResult BeginIActivityPM_Save(ActivityBO activity, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IActivityPM_Save", new object[] {
                        activity}, callback, asyncState);
        }
        
        public void EndIActivityPM_Save(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void IActivityPM_SaveAsync(ActivityBO activity) {
            this.IActivityPM_SaveAsync(activity, null);
        }
        
        public void IActivityPM_SaveAsync(ActivityBO activity, object userState) {
            if ((this.IActivityPM_SaveOperationCompleted == null)) {
                this.IActivityPM_SaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIActivityPM_SaveOperationCompleted);
            }
            this.InvokeAsync("IActivityPM_Save", new object[] {
                        activity}, this.IActivityPM_SaveOperationCompleted, userState);
        }
        
        private void OnIActivityPM_SaveOperationCompleted(object arg) {
            if ((this.IActivityPM_SaveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IActivityPM_SaveCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IActivityPM_Sumbit", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IActivityPM_Sumbit(ActivityBO activity) {
            this.Invoke("IActivityPM_Sumbit", new object[] {
                        activity});
        }
        
        public System.IAsyncResult BeginIActivityPM_Sumbit(ActivityBO activity, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IActivityPM_Sumbit", new object[] {
                        activity}, callback, asyncState);
        }
        
        public void EndIActivityPM_Sumbit(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void IActivityPM_SumbitAsync(ActivityBO activity) {
            this.IActivityPM_SumbitAsync(activity, null);
        }
        
        public void IActivityPM_SumbitAsync(ActivityBO activity, object userState) {
            if ((this.IActivityPM_SumbitOperationCompleted == null)) {
                this.IActivityPM_SumbitOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIActivityPM_SumbitOperationCompleted);
            }
            this.InvokeAsync("IActivityPM_Sumbit", new object[] {
                        activity}, this.IActivityPM_SumbitOperationCompleted, userState);
        }
        
        private void OnIActivityPM_SumbitOperationCompleted(object arg) {
            if ((this.IActivityPM_SumbitCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IActivityPM_SumbitCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IActivityPM_SumbitWithWorkDistribution", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IActivityPM_SumbitWithWorkDistribution(ActivityBO activity, WorkDistributionBO workDistribution) {
            this.Invoke("IActivityPM_SumbitWithWorkDistribution", new object[] {
                        activity,
                        workDistribution});
        }
        
        public System.IAsyncResult BeginIActivityPM_SumbitWithWorkDistribution(ActivityBO activity, WorkDistributionBO workDistribution, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IActivityPM_SumbitWithWorkDistribution", new object[] {
                        activity,
                        workDistribution}, callback, asyncState);
        }
        
        public void EndIActivityPM_SumbitWithWorkDistribution(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void IActivityPM_SumbitWithWorkDistributionAsync(ActivityBO activity, WorkDistributionBO workDistribution) {
            this.IActivityPM_SumbitWithWorkDistributionAsync(activity, workDistribution, null);
        }
        
        public void IActivityPM_SumbitWithWorkDistributionAsync(ActivityBO activity, WorkDistributionBO workDistribution, object userState) {
            if ((this.IActivityPM_SumbitWithWorkDistributionOperationCompleted == null)) {
                this.IActivityPM_SumbitWithWorkDistributionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIActivityPM_SumbitWithWorkDistributionOperationCompleted);
            }
            this.InvokeAsync("IActivityPM_SumbitWithWorkDistribution", new object[] {
                        activity,
                        workDistribution}, this.IActivityPM_SumbitWithWorkDistributionOperationCompleted, userState);
        }
        
        private void OnIActivityPM_SumbitWithWorkDistributionOperationCompleted(object arg) {
            if ((this.IActivityPM_SumbitWithWorkDistributionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IActivityPM_SumbitWithWorkDistributionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IActivityPM_SumbitWithMeaning", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IActivityPM_SumbitWithMeaning(ActivityBO activity, string meaning) {
            this.Invoke("IActivityPM_SumbitWithMeaning", new object[] {
                        activity,
                        meaning});
        }
        
        public System.IAsyncResult BeginIActivityPM_SumbitWithMeaning(ActivityBO activity, string meaning, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IActivityPM_SumbitWithMeaning", new object[] {
                        activity,
                        meaning}, callback, asyncState);
        }
        
        public void EndIActivityPM_SumbitWithMeaning(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void IActivityPM_SumbitWithMeaningAsync(ActivityBO activity, string meaning) {
            this.IActivityPM_SumbitWithMeaningAsync(activity, meaning, null);
        }
        
        public void IActivityPM_SumbitWithMeaningAsync(ActivityBO activity, string meaning, object userState) {
            if ((this.IActivityPM_SumbitWithMeaningOperationCompleted == null)) {
                this.IActivityPM_SumbitWithMeaningOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIActivityPM_SumbitWithMeaningOperationCompleted);
            }
            this.InvokeAsync("IActivityPM_SumbitWithMeaning", new object[] {
                        activity,
                        meaning}, this.IActivityPM_SumbitWithMeaningOperationCompleted, userState);
        }
        
        private void OnIActivityPM_SumbitWithMeaningOperationCompleted(object arg) {
            if ((this.IActivityPM_SumbitWithMeaningCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IActivityPM_SumbitWithMeaningCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IActivityPM_SumbitWithWorkDistributionAndMeaning", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IActivityPM_SumbitWithWorkDistributionAndMeaning(ActivityBO activity, WorkDistributionBO workDistribution, string meaning) {
            this.Invoke("IActivityPM_SumbitWithWorkDistributionAndMeaning", new object[] {
                        activity,
                        workDistribution,
                        meaning});
        }
        
        public System.IAsyncResult BeginIActivityPM_SumbitWithWorkDistributionAndMeaning(ActivityBO activity, WorkDistributionBO workDistribution, string meaning, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IActivityPM_SumbitWithWorkDistributionAndMeaning", new object[] {
                        activity,
                        workDistribution,
                        meaning}, callback, asyncState);
        }
        
        public void EndIActivityPM_SumbitWithWorkDistributionAndMeaning(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void IActivityPM_SumbitWithWorkDistributionAndMeaningAsync(ActivityBO activity, WorkDistributionBO workDistribution, string meaning) {
            this.IActivityPM_SumbitWithWorkDistributionAndMeaningAsync(activity, workDistribution, meaning, null);
        }
        
        public void IActivityPM_SumbitWithWorkDistributionAndMeaningAsync(ActivityBO activity, WorkDistributionBO workDistribution, string meaning, object userState) {
            if ((this.IActivityPM_SumbitWithWorkDistributionAndMeaningOperationCompleted == null)) {
                this.IActivityPM_SumbitWithWorkDistributionAndMeaningOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIActivityPM_SumbitWithWorkDistributionAndMeaningOperationCompleted);
            }
            this.InvokeAsync("IActivityPM_SumbitWithWorkDistributionAndMeaning", new object[] {
                        activity,
                        workDistribution,
                        meaning}, this.IActivityPM_SumbitWithWorkDistributionAndMeaningOperationCompleted, userState);
        }
        
        private void OnIActivityPM_SumbitWithWorkDistributionAndMeaningOperationCompleted(object arg) {
            if ((this.IActivityPM_SumbitWithWorkDistributionAndMeaningCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IActivityPM_SumbitWithWorkDistributionAndMeaningCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IAlertPM_Delete", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IAlertPM_Delete(ObjectID id) {
            this.Invoke("IAlertPM_Delete", new object[] {
                        id});
        }
        
        public System.IAsyncResult BeginIAlertPM_Delete(ObjectID id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IAlertPM_Delete", new object[] {
                        id}, callback, asyncState);
        }
        
        public void EndIAlertPM_Delete(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void IAlertPM_DeleteAsync(ObjectID id) {
            this.IAlertPM_DeleteAsync(id, null);
        }
        
        public void IAlertPM_DeleteAsync(ObjectID id, object userState) {
            if ((this.IAlertPM_DeleteOperationCompleted == null)) {
                this.IAlertPM_DeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIAlertPM_DeleteOperationCompleted);
            }
            this.InvokeAsync("IAlertPM_Delete", new object[] {
                        id}, this.IAlertPM_DeleteOperationCompleted, userState);
        }
        
        private void OnIAlertPM_DeleteOperationCompleted(object arg) {
            if ((this.IAlertPM_DeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IAlertPM_DeleteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IDiscussionItemPM_GetByNoteNumber", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CommentBaseDO IDiscussionItemPM_GetByNoteNumber(int noteNumber) {
            object[] results = this.Invoke("IDiscussionItemPM_GetByNoteNumber", new object[] {
                        noteNumber});
            return ((CommentBaseDO)(results[0]));
        }
        
        public System.IAsyncResult BeginIDiscussionItemPM_GetByNoteNumber(int noteNumber, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IDiscussionItemPM_GetByNoteNumber", new object[] {
                        noteNumber}, callback, asyncState);
        }
        
        public CommentBaseDO EndIDiscussionItemPM_GetByNoteNumber(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CommentBaseDO)(results[0]));
        }
        
        public void IDiscussionItemPM_GetByNoteNumberAsync(int noteNumber) {
            this.IDiscussionItemPM_GetByNoteNumberAsync(noteNumber, null);
        }
        
        public void IDiscussionItemPM_GetByNoteNumberAsync(int noteNumber, object userState) {
            if ((this.IDiscussionItemPM_GetByNoteNumberOperationCompleted == null)) {
                this.IDiscussionItemPM_GetByNoteNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIDiscussionItemPM_GetByNoteNumberOperationCompleted);
            }
            this.InvokeAsync("IDiscussionItemPM_GetByNoteNumber", new object[] {
                        noteNumber}, this.IDiscussionItemPM_GetByNoteNumberOperationCompleted, userState);
        }
        
        private void OnIDiscussionItemPM_GetByNoteNumberOperationCompleted(object arg) {
            if ((this.IDiscussionItemPM_GetByNoteNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IDiscussionItemPM_GetByNoteNumberCompleted(this, new IDiscussionItemPM_GetByNoteNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IDiscussionItemPM_SaveFileComment", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IDiscussionItemPM_SaveFileComment(FileCommentBO comment) {
            this.Invoke("IDiscussionItemPM_SaveFileComment", new object[] {
                        comment});
        }
        
        public System.IAsyncResult BeginIDiscussionItemPM_SaveFileComment(FileCommentBO comment, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IDiscussionItemPM_SaveFileComment", new object[] {
                        comment}, callback, asyncState);
        }
        
        public void EndIDiscussionItemPM_SaveFileComment(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void IDiscussionItemPM_SaveFileCommentAsync(FileCommentBO comment) {
            this.IDiscussionItemPM_SaveFileCommentAsync(comment, null);
        }
        
        public void IDiscussionItemPM_SaveFileCommentAsync(FileCommentBO comment, object userState) {
            if ((this.IDiscussionItemPM_SaveFileCommentOperationCompleted == null)) {
                this.IDiscussionItemPM_SaveFileCommentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIDiscussionItemPM_SaveFileCommentOperationCompleted);
            }
            this.InvokeAsync("IDiscussionItemPM_SaveFileComment", new object[] {
                        comment}, this.IDiscussionItemPM_SaveFileCommentOperationCompleted, userState);
        }
        
        private void OnIDiscussionItemPM_SaveFileCommentOperationCompleted(object arg) {
            if ((this.IDiscussionItemPM_SaveFileCommentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IDiscussionItemPM_SaveFileCommentCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IDiscussionItemPM_SaveDiscussionComment", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IDiscussionItemPM_SaveDiscussionComment(DiscussionCommentBO comment) {
            this.Invoke("IDiscussionItemPM_SaveDiscussionComment", new object[] {
                        comment});
        }
        
        public System.IAsyncResult BeginIDiscussionItemPM_SaveDiscussionComment(DiscussionCommentBO comment, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IDiscussionItemPM_SaveDiscussionComment", new object[] {
                        comment}, callback, asyncState);
        }
        
        public void EndIDiscussionItemPM_SaveDiscussionComment(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void IDiscussionItemPM_SaveDiscussionCommentAsync(DiscussionCommentBO comment) {
            this.IDiscussionItemPM_SaveDiscussionCommentAsync(comment, null);
        }
        
        public void IDiscussionItemPM_SaveDiscussionCommentAsync(DiscussionCommentBO comment, object userState) {
            if ((this.IDiscussionItemPM_SaveDiscussionCommentOperationCompleted == null)) {
                this.IDiscussionItemPM_SaveDiscussionCommentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIDiscussionItemPM_SaveDiscussionCommentOperationCompleted);
            }
            this.InvokeAsync("IDiscussionItemPM_SaveDiscussionComment", new object[] {
                        comment}, this.IDiscussionItemPM_SaveDiscussionCommentOperationCompleted, userState);
        }
        
        private void OnIDiscussionItemPM_SaveDiscussionCommentOperationCompleted(object arg) {
            if ((this.IDiscussionItemPM_SaveDiscussionCommentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IDiscussionItemPM_SaveDiscussionCommentCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IDiscussionItemPM_Delete", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IDiscussionItemPM_Delete(ObjectID id) {
            this.Invoke("IDiscussionItemPM_Delete", new object[] {
                        id});
        }
        
        public System.IAsyncResult BeginIDiscussionItemPM_Delete(ObjectID id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IDiscussionItemPM_Delete", new object[] {
                        id}, callback, asyncState);
        }
        
        public void EndIDiscussionItemPM_Delete(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void IDiscussionItemPM_DeleteAsync(ObjectID id) {
            this.IDiscussionItemPM_DeleteAsync(id, null);
        }
        
        public void IDiscussionItemPM_DeleteAsync(ObjectID id, object userState) {
            if ((this.IDiscussionItemPM_DeleteOperationCompleted == null)) {
                this.IDiscussionItemPM_DeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIDiscussionItemPM_DeleteOperationCompleted);
            }
            this.InvokeAsync("IDiscussionItemPM_Delete", new object[] {
                        id}, this.IDiscussionItemPM_DeleteOperationCompleted, userState);
        }
        
        private void OnIDiscussionItemPM_DeleteOperationCompleted(object arg) {
            if ((this.IDiscussionItemPM_DeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IDiscussionItemPM_DeleteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IActivityFieldPM_LoadEnhancedFields", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IActivityFieldPM_LoadEnhancedFields(ActivityBO activity) {
            this.Invoke("IActivityFieldPM_LoadEnhancedFields", new object[] {
                        activity});
        }
        
        public System.IAsyncResult BeginIActivityFieldPM_LoadEnhancedFields(ActivityBO activity, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IActivityFieldPM_LoadEnhancedFields", new object[] {
                        activity}, callback, asyncState);
        }
        
        public void EndIActivityFieldPM_LoadEnhancedFields(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void IActivityFieldPM_LoadEnhancedFieldsAsync(ActivityBO activity) {
            this.IActivityFieldPM_LoadEnhancedFieldsAsync(activity, null);
        }
        
        public void IActivityFieldPM_LoadEnhancedFieldsAsync(ActivityBO activity, object userState) {
            if ((this.IActivityFieldPM_LoadEnhancedFieldsOperationCompleted == null)) {
                this.IActivityFieldPM_LoadEnhancedFieldsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIActivityFieldPM_LoadEnhancedFieldsOperationCompleted);
            }
            this.InvokeAsync("IActivityFieldPM_LoadEnhancedFields", new object[] {
                        activity}, this.IActivityFieldPM_LoadEnhancedFieldsOperationCompleted, userState);
        }
        
        private void OnIActivityFieldPM_LoadEnhancedFieldsOperationCompleted(object arg) {
            if ((this.IActivityFieldPM_LoadEnhancedFieldsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IActivityFieldPM_LoadEnhancedFieldsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IProcessFieldPM_Save", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IProcessFieldPM_Save(XmlDictionary values, ObjectID processId) {
            this.Invoke("IProcessFieldPM_Save", new object[] {
                        values,
                        processId});
        }
        
        public System.IAsyncResult BeginIProcessFieldPM_Save(XmlDictionary values, ObjectID processId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IProcessFieldPM_Save", new object[] {
                        values,
                        processId}, callback, asyncState);
        }
        
        public void EndIProcessFieldPM_Save(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void IProcessFieldPM_SaveAsync(XmlDictionary values, ObjectID processId) {
            this.IProcessFieldPM_SaveAsync(values, processId, null);
        }
        
        public void IProcessFieldPM_SaveAsync(XmlDictionary values, ObjectID processId, object userState) {
            if ((this.IProcessFieldPM_SaveOperationCompleted == null)) {
                this.IProcessFieldPM_SaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIProcessFieldPM_SaveOperationCompleted);
            }
            this.InvokeAsync("IProcessFieldPM_Save", new object[] {
                        values,
                        processId}, this.IProcessFieldPM_SaveOperationCompleted, userState);
        }
        
        private void OnIProcessFieldPM_SaveOperationCompleted(object arg) {
            if ((this.IProcessFieldPM_SaveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IProcessFieldPM_SaveCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
