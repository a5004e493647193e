namespace DalsaBex.IO.Store.BL.Tallatro {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="PrvManagerSoap", Namespace="TallatroIntegration")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FilterCondition[]))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(XmlList))]
    internal partial class PrvManager : WebRefBase {
        
        /// <remarks/>
        public void IFilePM_TransferOwnershipAsync(ObjectID fileId, ObjectID ownerId, object userState) {
            if ((this.IFilePM_TransferOwnershipOperationCompleted == null)) {
                this.IFilePM_TransferOwnershipOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIFilePM_TransferOwnershipOperationCompleted);
            }
            this.InvokeAsync("IFilePM_TransferOwnership", new object[] {
                        fileId,
                        ownerId}, this.IFilePM_TransferOwnershipOperationCompleted, userState);
        }
        
        private void OnIFilePM_TransferOwnershipOperationCompleted(object arg) {
            if ((this.IFilePM_TransferOwnershipCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IFilePM_TransferOwnershipCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IFilePM_IsNameAvailable", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IFilePM_IsNameAvailable(ObjectID folderId, string name) {
            object[] results = this.Invoke("IFilePM_IsNameAvailable", new object[] {
                        folderId,
                        name});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIFilePM_IsNameAvailable(ObjectID folderId, string name, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IFilePM_IsNameAvailable", new object[] {
                        folderId,
                        name}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndIFilePM_IsNameAvailable(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void IFilePM_IsNameAvailableAsync(ObjectID folderId, string name) {
            this.IFilePM_IsNameAvailableAsync(folderId, name, null);
        }
        
        /// <remarks/>
        public void IFilePM_IsNameAvailableAsync(ObjectID folderId, string name, object userState) {
            if ((this.IFilePM_IsNameAvailableOperationCompleted == null)) {
                this.IFilePM_IsNameAvailableOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIFilePM_IsNameAvailableOperationCompleted);
            }
            this.InvokeAsync("IFilePM_IsNameAvailable", new object[] {
                        folderId,
                        name}, this.IFilePM_IsNameAvailableOperationCompleted, userState);
        }
        
        private void OnIFilePM_IsNameAvailableOperationCompleted(object arg) {
            if ((this.IFilePM_IsNameAvailableCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IFilePM_IsNameAvailableCompleted(this, new IFilePM_IsNameAvailableCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IFilePM_GetAvailableNames", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        public string[] IFilePM_GetAvailableNames(ObjectID folderId, string[] names) {
            object[] results = this.Invoke("IFilePM_GetAvailableNames", new object[] {
                        folderId,
                        names});
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIFilePM_GetAvailableNames(ObjectID folderId, string[] names, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IFilePM_GetAvailableNames", new object[] {
                        folderId,
                        names}, callback, asyncState);
        }
        
        /// <remarks/>
        public string[] EndIFilePM_GetAvailableNames(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void IFilePM_GetAvailableNamesAsync(ObjectID folderId, string[] names) {
            this.IFilePM_GetAvailableNamesAsync(folderId, names, null);
        }
        
        /// <remarks/>
        public void IFilePM_GetAvailableNamesAsync(ObjectID folderId, string[] names, object userState) {
            if ((this.IFilePM_GetAvailableNamesOperationCompleted == null)) {
                this.IFilePM_GetAvailableNamesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIFilePM_GetAvailableNamesOperationCompleted);
            }
            this.InvokeAsync("IFilePM_GetAvailableNames", new object[] {
                        folderId,
                        names}, this.IFilePM_GetAvailableNamesOperationCompleted, userState);
        }
        
        private void OnIFilePM_GetAvailableNamesOperationCompleted(object arg) {
            if ((this.IFilePM_GetAvailableNamesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IFilePM_GetAvailableNamesCompleted(this, new IFilePM_GetAvailableNamesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IPlaceHolderPM_Update", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IPlaceHolderPM_Update(PlaceHolderBO placeHolder) {
            this.Invoke("IPlaceHolderPM_Update", new object[] {
                        placeHolder});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIPlaceHolderPM_Update(PlaceHolderBO placeHolder, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IPlaceHolderPM_Update", new object[] {
                        placeHolder}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndIPlaceHolderPM_Update(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void IPlaceHolderPM_UpdateAsync(PlaceHolderBO placeHolder) {
            this.IPlaceHolderPM_UpdateAsync(placeHolder, null);
        }
        
        /// <remarks/>
        public void IPlaceHolderPM_UpdateAsync(PlaceHolderBO placeHolder, object userState) {
            if ((this.IPlaceHolderPM_UpdateOperationCompleted == null)) {
                this.IPlaceHolderPM_UpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIPlaceHolderPM_UpdateOperationCompleted);
            }
            this.InvokeAsync("IPlaceHolderPM_Update", new object[] {
                        placeHolder}, this.IPlaceHolderPM_UpdateOperationCompleted, userState);
        }
        
        private void OnIPlaceHolderPM_UpdateOperationCompleted(object arg) {
            if ((this.IPlaceHolderPM_UpdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IPlaceHolderPM_UpdateCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IPlaceHolderPM_Detach", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        public void IPlaceHolderPM_Detach(ObjectID fileId) {
            this.Invoke("IPlaceHolderPM_Detach", new object[] {
                        fileId});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIPlaceHolderPM_Detach(ObjectID fileId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IPlaceHolderPM_Detach", new object[] {
                        fileId}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndIPlaceHolderPM_Detach(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void IPlaceHolderPM_DetachAsync(ObjectID fileId) {
            this.IPlaceHolderPM_DetachAsync(fileId, null);
        }
        
        /// <remarks/>
        public void IPlaceHolderPM_DetachAsync(ObjectID fileId, object userState) {
            if ((this.IPlaceHolderPM_DetachOperationCompleted == null)) {
                this.IPlaceHolderPM_DetachOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIPlaceHolderPM_DetachOperationCompleted);
            }
            this.InvokeAsync("IPlaceHolderPM_Detach", new object[] {
                        fileId}, this.IPlaceHolderPM_DetachOperationCompleted, userState);
        }
        
        private void OnIPlaceHolderPM_DetachOperationCompleted(object arg) {
            if ((this.IPlaceHolderPM_DetachCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IPlaceHolderPM_DetachCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IPlaceHolderPM_AttachExistingFile", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        public void IPlaceHolderPM_AttachExistingFile(PlaceHolderBO placeHolder, ObjectID fileId) {
            this.Invoke("IPlaceHolderPM_AttachExistingFile", new object[] {
                        placeHolder,
                        fileId});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIPlaceHolderPM_AttachExistingFile(PlaceHolderBO placeHolder, ObjectID fileId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IPlaceHolderPM_AttachExistingFile", new object[] {
                        placeHolder,
                        fileId}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndIPlaceHolderPM_AttachExistingFile(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void IPlaceHolderPM_AttachExistingFileAsync(PlaceHolderBO placeHolder, ObjectID fileId) {
            this.IPlaceHolderPM_AttachExistingFileAsync(placeHolder, fileId, null);
        }
        
        /// <remarks/>
        public void IPlaceHolderPM_AttachExistingFileAsync(PlaceHolderBO placeHolder, ObjectID fileId, object userState) {
            if ((this.IPlaceHolderPM_AttachExistingFileOperationCompleted == null)) {
                this.IPlaceHolderPM_AttachExistingFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIPlaceHolderPM_AttachExistingFileOperationCompleted);
            }
            this.InvokeAsync("IPlaceHolderPM_AttachExistingFile", new object[] {
                        placeHolder,
                        fileId}, this.IPlaceHolderPM_AttachExistingFileOperationCompleted, userState);
        }
        
        private void OnIPlaceHolderPM_AttachExistingFileOperationCompleted(object arg) {
            if ((this.IPlaceHolderPM_AttachExistingFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IPlaceHolderPM_AttachExistingFileCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IProcessPM_Launch", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IProcessPM_Launch(ObjectID defProcessId, ObjectID managerId, ObjectID poolId, string processName) {
            this.Invoke("IProcessPM_Launch", new object[] {
                        defProcessId,
                        managerId,
                        poolId,
                        processName});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIProcessPM_Launch(ObjectID defProcessId, ObjectID managerId, ObjectID poolId, string processName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IProcessPM_Launch", new object[] {
                        defProcessId,
                        managerId,
                        poolId,
                        processName}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndIProcessPM_Launch(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void IProcessPM_LaunchAsync(ObjectID defProcessId, ObjectID managerId, ObjectID poolId, string processName) {
            this.IProcessPM_LaunchAsync(defProcessId, managerId, poolId, processName, null);
        }
        
        /// <remarks/>
        public void IProcessPM_LaunchAsync(ObjectID defProcessId, ObjectID managerId, ObjectID poolId, string processName, object userState) {
            if ((this.IProcessPM_LaunchOperationCompleted == null)) {
                this.IProcessPM_LaunchOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIProcessPM_LaunchOperationCompleted);
            }
            this.InvokeAsync("IProcessPM_Launch", new object[] {
                        defProcessId,
                        managerId,
                        poolId,
                        processName}, this.IProcessPM_LaunchOperationCompleted, userState);
        }
        
        private void OnIProcessPM_LaunchOperationCompleted(object arg) {
            if ((this.IProcessPM_LaunchCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IProcessPM_LaunchCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IProcessPM_Save", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        public void IProcessPM_Save(ProcessBO process) {
            this.Invoke("IProcessPM_Save", new object[] {
                        process});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIProcessPM_Save(ProcessBO process, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IProcessPM_Save", new object[] {
                        process}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndIProcessPM_Save(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void IProcessPM_SaveAsync(ProcessBO process) {
            this.IProcessPM_SaveAsync(process, null);
        }
        
        /// <remarks/>
        public void IProcessPM_SaveAsync(ProcessBO process, object userState) {
            if ((this.IProcessPM_SaveOperationCompleted == null)) {
                this.IProcessPM_SaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIProcessPM_SaveOperationCompleted);
            }
            this.InvokeAsync("IProcessPM_Save", new object[] {
                        process}, this.IProcessPM_SaveOperationCompleted, userState);
        }
        
        private void OnIProcessPM_SaveOperationCompleted(object arg) {
            if ((this.IProcessPM_SaveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IProcessPM_SaveCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IProcessPM_Delete", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IProcessPM_Delete(ObjectID processId) {
            this.Invoke("IProcessPM_Delete", new object[] {
                        processId});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIProcessPM_Delete(ObjectID processId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IProcessPM_Delete", new object[] {
                        processId}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndIProcessPM_Delete(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void IProcessPM_DeleteAsync(ObjectID processId) {
            this.IProcessPM_DeleteAsync(processId, null);
        }
        
        /// <remarks/>
        public void IProcessPM_DeleteAsync(ObjectID processId, object userState) {
            if ((this.IProcessPM_DeleteOperationCompleted == null)) {
                this.IProcessPM_DeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIProcessPM_DeleteOperationCompleted);
            }
            this.InvokeAsync("IProcessPM_Delete", new object[] {
                        processId}, this.IProcessPM_DeleteOperationCompleted, userState);
        }
        
        private void OnIProcessPM_DeleteOperationCompleted(object arg) {
            if ((this.IProcessPM_DeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IProcessPM_DeleteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IProcessPM_TransferOwnership", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IProcessPM_TransferOwnership(ObjectID processId, ObjectID managerId) {
            this.Invoke("IProcessPM_TransferOwnership", new object[] {
                        processId,
                        managerId});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIProcessPM_TransferOwnership(ObjectID processId, ObjectID managerId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IProcessPM_TransferOwnership", new object[] {
                        processId,
                        managerId}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndIProcessPM_TransferOwnership(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void IProcessPM_TransferOwnershipAsync(ObjectID processId, ObjectID managerId) {
            this.IProcessPM_TransferOwnershipAsync(processId, managerId, null);
        }
        
        /// <remarks/>
        public void IProcessPM_TransferOwnershipAsync(ObjectID processId, ObjectID managerId, object userState) {
            if ((this.IProcessPM_TransferOwnershipOperationCompleted == null)) {
                this.IProcessPM_TransferOwnershipOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIProcessPM_TransferOwnershipOperationCompleted);
            }
            this.InvokeAsync("IProcessPM_TransferOwnership", new object[] {
                        processId,
                        managerId}, this.IProcessPM_TransferOwnershipOperationCompleted, userState);
        }
        
        private void OnIProcessPM_TransferOwnershipOperationCompleted(object arg) {
            if ((this.IProcessPM_TransferOwnershipCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IProcessPM_TransferOwnershipCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IProcessPM_Archive", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        public void IProcessPM_Archive(ObjectID processId) {
            this.Invoke("IProcessPM_Archive", new object[] {
                        processId});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIProcessPM_Archive(ObjectID processId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IProcessPM_Archive", new object[] {
                        processId}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndIProcessPM_Archive(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void IProcessPM_ArchiveAsync(ObjectID processId) {
            this.IProcessPM_ArchiveAsync(processId, null);
        }
        
        /// <remarks/>
        public void IProcessPM_ArchiveAsync(ObjectID processId, object userState) {
            if ((this.IProcessPM_ArchiveOperationCompleted == null)) {
                this.IProcessPM_ArchiveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIProcessPM_ArchiveOperationCompleted);
            }
            this.InvokeAsync("IProcessPM_Archive", new object[] {
                        processId}, this.IProcessPM_ArchiveOperationCompleted, userState);
        }
        
        private void OnIProcessPM_ArchiveOperationCompleted(object arg) {
            if ((this.IProcessPM_ArchiveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IProcessPM_ArchiveCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IProcessPM_Restore", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IProcessPM_Restore(ObjectID processId) {
            this.Invoke("IProcessPM_Restore", new object[] {
                        processId});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIProcessPM_Restore(ObjectID processId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IProcessPM_Restore", new object[] {
                        processId}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndIProcessPM_Restore(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void IProcessPM_RestoreAsync(ObjectID processId) {
            this.IProcessPM_RestoreAsync(processId, null);
        }
        
        /// <remarks/>
        public void IProcessPM_RestoreAsync(ObjectID processId, object userState) {
            if ((this.IProcessPM_RestoreOperationCompleted == null)) {
                this.IProcessPM_RestoreOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIProcessPM_RestoreOperationCompleted);
            }
            this.InvokeAsync("IProcessPM_Restore", new object[] {
                        processId}, this.IProcessPM_RestoreOperationCompleted, userState);
        }
        
        private void OnIProcessPM_RestoreOperationCompleted(object arg) {
            if ((this.IProcessPM_RestoreCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IProcessPM_RestoreCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IActivityPM_SetAccountable", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        public void IActivityPM_SetAccountable(ObjectID activityId, ObjectID accountableId, bool assignAll) {
            this.Invoke("IActivityPM_SetAccountable", new object[] {
                        activityId,
                        accountableId,
                        assignAll});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIActivityPM_SetAccountable(ObjectID activityId, ObjectID accountableId, bool assignAll, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IActivityPM_SetAccountable", new object[] {
                        activityId,
                        accountableId,
                        assignAll}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndIActivityPM_SetAccountable(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void IActivityPM_SetAccountableAsync(ObjectID activityId, ObjectID accountableId, bool assignAll) {
            this.IActivityPM_SetAccountableAsync(activityId, accountableId, assignAll, null);
        }
        
        /// <remarks/>
        public void IActivityPM_SetAccountableAsync(ObjectID activityId, ObjectID accountableId, bool assignAll, object userState) {
            if ((this.IActivityPM_SetAccountableOperationCompleted == null)) {
                this.IActivityPM_SetAccountableOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIActivityPM_SetAccountableOperationCompleted);
            }
            this.InvokeAsync("IActivityPM_SetAccountable", new object[] {
                        activityId,
                        accountableId,
                        assignAll}, this.IActivityPM_SetAccountableOperationCompleted, userState);
        }
        
        private void OnIActivityPM_SetAccountableOperationCompleted(object arg) {
            if ((this.IActivityPM_SetAccountableCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IActivityPM_SetAccountableCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IActivityPM_SetAcceptor", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        public void IActivityPM_SetAcceptor(ObjectID activityId, ObjectID acceptorId, bool assignAll) {
            this.Invoke("IActivityPM_SetAcceptor", new object[] {
                        activityId,
                        acceptorId,
                        assignAll});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIActivityPM_SetAcceptor(ObjectID activityId, ObjectID acceptorId, bool assignAll, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IActivityPM_SetAcceptor", new object[] {
                        activityId,
                        acceptorId,
                        assignAll}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndIActivityPM_SetAcceptor(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void IActivityPM_SetAcceptorAsync(ObjectID activityId, ObjectID acceptorId, bool assignAll) {
            this.IActivityPM_SetAcceptorAsync(activityId, acceptorId, assignAll, null);
        }
        
        /// <remarks/>
        public void IActivityPM_SetAcceptorAsync(ObjectID activityId, ObjectID acceptorId, bool assignAll, object userState) {
            if ((this.IActivityPM_SetAcceptorOperationCompleted == null)) {
                this.IActivityPM_SetAcceptorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIActivityPM_SetAcceptorOperationCompleted);
            }
            this.InvokeAsync("IActivityPM_SetAcceptor", new object[] {
                        activityId,
                        acceptorId,
                        assignAll}, this.IActivityPM_SetAcceptorOperationCompleted, userState);
        }
        
        private void OnIActivityPM_SetAcceptorOperationCompleted(object arg) {
            if ((this.IActivityPM_SetAcceptorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IActivityPM_SetAcceptorCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IActivityPM_AcceptWithMeaning", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IActivityPM_AcceptWithMeaning(ActivityBO activity, string meaning) {
            this.Invoke("IActivityPM_AcceptWithMeaning", new object[] {
                        activity,
                        meaning});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIActivityPM_AcceptWithMeaning(ActivityBO activity, string meaning, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IActivityPM_AcceptWithMeaning", new object[] {
                        activity,
                        meaning}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndIActivityPM_AcceptWithMeaning(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void IActivityPM_AcceptWithMeaningAsync(ActivityBO activity, string meaning) {
            this.IActivityPM_AcceptWithMeaningAsync(activity, meaning, null);
        }
        
        /// <remarks/>
        public void IActivityPM_AcceptWithMeaningAsync(ActivityBO activity, string meaning, object userState) {
            if ((this.IActivityPM_AcceptWithMeaningOperationCompleted == null)) {
                this.IActivityPM_AcceptWithMeaningOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIActivityPM_AcceptWithMeaningOperationCompleted);
            }
            this.InvokeAsync("IActivityPM_AcceptWithMeaning", new object[] {
                        activity,
                        meaning}, this.IActivityPM_AcceptWithMeaningOperationCompleted, userState);
        }
        
        private void OnIActivityPM_AcceptWithMeaningOperationCompleted(object arg) {
            if ((this.IActivityPM_AcceptWithMeaningCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IActivityPM_AcceptWithMeaningCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IActivityPM_Accept", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        public void IActivityPM_Accept(ActivityBO activity) {
            this.Invoke("IActivityPM_Accept", new object[] {
                        activity});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIActivityPM_Accept(ActivityBO activity, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IActivityPM_Accept", new object[] {
                        activity}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndIActivityPM_Accept(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
    }
    
}
