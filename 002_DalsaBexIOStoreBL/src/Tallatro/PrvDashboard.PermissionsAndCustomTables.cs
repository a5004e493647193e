namespace DalsaBex.IO.Store.BL.Tallatro {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Data;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EntryOfObjectIDInt32))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FilterCondition[]))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EntryOfObjectIDBoolean))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(XmlList))]
    [System.Web.Services.WebServiceBindingAttribute(Name="PrvDashboardSoap", Namespace="TallatroIntegration")]
    internal partial class PrvDashboard : WebRefBase {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IPermissionPM_GetForColumn", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TableColumnPermissionBO IPermissionPM_GetForColumn(ObjectID columnId) {
            object[] results = this.Invoke("IPermissionPM_GetForColumn", new object[] {
                        columnId});
            return ((TableColumnPermissionBO)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIPermissionPM_GetForColumn(ObjectID columnId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IPermissionPM_GetForColumn", new object[] {
                        columnId}, callback, asyncState);
        }
        
        /// <remarks/>
        public TableColumnPermissionBO EndIPermissionPM_GetForColumn(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TableColumnPermissionBO)(results[0]));
        }
        
        /// <remarks/>
        public void IPermissionPM_GetForColumnAsync(ObjectID columnId) {
            this.IPermissionPM_GetForColumnAsync(columnId, null);
        }
        
        /// <remarks/>
        public void IPermissionPM_GetForColumnAsync(ObjectID columnId, object userState) {
            if ((this.IPermissionPM_GetForColumnOperationCompleted == null)) {
                this.IPermissionPM_GetForColumnOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIPermissionPM_GetForColumnOperationCompleted);
            }
            this.InvokeAsync("IPermissionPM_GetForColumn", new object[] {
                        columnId}, this.IPermissionPM_GetForColumnOperationCompleted, userState);
        }
        
        private void OnIPermissionPM_GetForColumnOperationCompleted(object arg) {
            if ((this.IPermissionPM_GetForColumnCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IPermissionPM_GetForColumnCompleted(this, new IPermissionPM_GetForColumnCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IPermissionPM_GetForColumns", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TableColumnPermissionBO[] IPermissionPM_GetForColumns(ObjectID[] columnIds) {
            object[] results = this.Invoke("IPermissionPM_GetForColumns", new object[] {
                        columnIds});
            return ((TableColumnPermissionBO[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIPermissionPM_GetForColumns(ObjectID[] columnIds, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IPermissionPM_GetForColumns", new object[] {
                        columnIds}, callback, asyncState);
        }
        
        /// <remarks/>
        public TableColumnPermissionBO[] EndIPermissionPM_GetForColumns(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TableColumnPermissionBO[])(results[0]));
        }
        
        /// <remarks/>
        public void IPermissionPM_GetForColumnsAsync(ObjectID[] columnIds) {
            this.IPermissionPM_GetForColumnsAsync(columnIds, null);
        }
        
        /// <remarks/>
        public void IPermissionPM_GetForColumnsAsync(ObjectID[] columnIds, object userState) {
            if ((this.IPermissionPM_GetForColumnsOperationCompleted == null)) {
                this.IPermissionPM_GetForColumnsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIPermissionPM_GetForColumnsOperationCompleted);
            }
            this.InvokeAsync("IPermissionPM_GetForColumns", new object[] {
                        columnIds}, this.IPermissionPM_GetForColumnsOperationCompleted, userState);
        }
        
        private void OnIPermissionPM_GetForColumnsOperationCompleted(object arg) {
            if ((this.IPermissionPM_GetForColumnsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IPermissionPM_GetForColumnsCompleted(this, new IPermissionPM_GetForColumnsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IPermissionPM_GetForTable", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TableColumnPermissionBO[] IPermissionPM_GetForTable(ObjectID tableId) {
            object[] results = this.Invoke("IPermissionPM_GetForTable", new object[] {
                        tableId});
            return ((TableColumnPermissionBO[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIPermissionPM_GetForTable(ObjectID tableId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IPermissionPM_GetForTable", new object[] {
                        tableId}, callback, asyncState);
        }
        
        /// <remarks/>
        public TableColumnPermissionBO[] EndIPermissionPM_GetForTable(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TableColumnPermissionBO[])(results[0]));
        }
        
        /// <remarks/>
        public void IPermissionPM_GetForTableAsync(ObjectID tableId) {
            this.IPermissionPM_GetForTableAsync(tableId, null);
        }
        
        /// <remarks/>
        public void IPermissionPM_GetForTableAsync(ObjectID tableId, object userState) {
            if ((this.IPermissionPM_GetForTableOperationCompleted == null)) {
                this.IPermissionPM_GetForTableOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIPermissionPM_GetForTableOperationCompleted);
            }
            this.InvokeAsync("IPermissionPM_GetForTable", new object[] {
                        tableId}, this.IPermissionPM_GetForTableOperationCompleted, userState);
        }
        
        private void OnIPermissionPM_GetForTableOperationCompleted(object arg) {
            if ((this.IPermissionPM_GetForTableCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IPermissionPM_GetForTableCompleted(this, new IPermissionPM_GetForTableCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IPermissionPM_GetForFile", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FilePermissionBO IPermissionPM_GetForFile(ObjectID fileId) {
            object[] results = this.Invoke("IPermissionPM_GetForFile", new object[] {
                        fileId});
            return ((FilePermissionBO)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIPermissionPM_GetForFile(ObjectID fileId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IPermissionPM_GetForFile", new object[] {
                        fileId}, callback, asyncState);
        }
        
        /// <remarks/>
        public FilePermissionBO EndIPermissionPM_GetForFile(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((FilePermissionBO)(results[0]));
        }
        
        /// <remarks/>
        public void IPermissionPM_GetForFileAsync(ObjectID fileId) {
            this.IPermissionPM_GetForFileAsync(fileId, null);
        }
        
        /// <remarks/>
        public void IPermissionPM_GetForFileAsync(ObjectID fileId, object userState) {
            if ((this.IPermissionPM_GetForFileOperationCompleted == null)) {
                this.IPermissionPM_GetForFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIPermissionPM_GetForFileOperationCompleted);
            }
            this.InvokeAsync("IPermissionPM_GetForFile", new object[] {
                        fileId}, this.IPermissionPM_GetForFileOperationCompleted, userState);
        }
        
        private void OnIPermissionPM_GetForFileOperationCompleted(object arg) {
            if ((this.IPermissionPM_GetForFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IPermissionPM_GetForFileCompleted(this, new IPermissionPM_GetForFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IPermissionPM_GetForFiles", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FilePermissionBO[] IPermissionPM_GetForFiles(ObjectID[] fileIds) {
            object[] results = this.Invoke("IPermissionPM_GetForFiles", new object[] {
                        fileIds});
            return ((FilePermissionBO[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIPermissionPM_GetForFiles(ObjectID[] fileIds, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IPermissionPM_GetForFiles", new object[] {
                        fileIds}, callback, asyncState);
        }
        
        /// <remarks/>
        public FilePermissionBO[] EndIPermissionPM_GetForFiles(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((FilePermissionBO[])(results[0]));
        }
        
        /// <remarks/>
        public void IPermissionPM_GetForFilesAsync(ObjectID[] fileIds) {
            this.IPermissionPM_GetForFilesAsync(fileIds, null);
        }
        
        /// <remarks/>
        public void IPermissionPM_GetForFilesAsync(ObjectID[] fileIds, object userState) {
            if ((this.IPermissionPM_GetForFilesOperationCompleted == null)) {
                this.IPermissionPM_GetForFilesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIPermissionPM_GetForFilesOperationCompleted);
            }
            this.InvokeAsync("IPermissionPM_GetForFiles", new object[] {
                        fileIds}, this.IPermissionPM_GetForFilesOperationCompleted, userState);
        }
        
        private void OnIPermissionPM_GetForFilesOperationCompleted(object arg) {
            if ((this.IPermissionPM_GetForFilesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IPermissionPM_GetForFilesCompleted(this, new IPermissionPM_GetForFilesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IPermissionPM_GetForCustomTable", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UserAccessRightBO[] IPermissionPM_GetForCustomTable(ObjectID customTableId) {
            object[] results = this.Invoke("IPermissionPM_GetForCustomTable", new object[] {
                        customTableId});
            return ((UserAccessRightBO[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIPermissionPM_GetForCustomTable(ObjectID customTableId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IPermissionPM_GetForCustomTable", new object[] {
                        customTableId}, callback, asyncState);
        }
        
        /// <remarks/>
        public UserAccessRightBO[] EndIPermissionPM_GetForCustomTable(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserAccessRightBO[])(results[0]));
        }
        
        /// <remarks/>
        public void IPermissionPM_GetForCustomTableAsync(ObjectID customTableId) {
            this.IPermissionPM_GetForCustomTableAsync(customTableId, null);
        }
        
        /// <remarks/>
        public void IPermissionPM_GetForCustomTableAsync(ObjectID customTableId, object userState) {
            if ((this.IPermissionPM_GetForCustomTableOperationCompleted == null)) {
                this.IPermissionPM_GetForCustomTableOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIPermissionPM_GetForCustomTableOperationCompleted);
            }
            this.InvokeAsync("IPermissionPM_GetForCustomTable", new object[] {
                        customTableId}, this.IPermissionPM_GetForCustomTableOperationCompleted, userState);
        }
        
        private void OnIPermissionPM_GetForCustomTableOperationCompleted(object arg) {
            if ((this.IPermissionPM_GetForCustomTableCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IPermissionPM_GetForCustomTableCompleted(this, new IPermissionPM_GetForCustomTableCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IPermissionPM_GetForReport", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UserAccessRightBO[] IPermissionPM_GetForReport(ObjectID reportId) {
            object[] results = this.Invoke("IPermissionPM_GetForReport", new object[] {
                        reportId});
            return ((UserAccessRightBO[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIPermissionPM_GetForReport(ObjectID reportId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IPermissionPM_GetForReport", new object[] {
                        reportId}, callback, asyncState);
        }
        
        /// <remarks/>
        public UserAccessRightBO[] EndIPermissionPM_GetForReport(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserAccessRightBO[])(results[0]));
        }
        
        /// <remarks/>
        public void IPermissionPM_GetForReportAsync(ObjectID reportId) {
            this.IPermissionPM_GetForReportAsync(reportId, null);
        }
        
        /// <remarks/>
        public void IPermissionPM_GetForReportAsync(ObjectID reportId, object userState) {
            if ((this.IPermissionPM_GetForReportOperationCompleted == null)) {
                this.IPermissionPM_GetForReportOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIPermissionPM_GetForReportOperationCompleted);
            }
            this.InvokeAsync("IPermissionPM_GetForReport", new object[] {
                        reportId}, this.IPermissionPM_GetForReportOperationCompleted, userState);
        }
        
        private void OnIPermissionPM_GetForReportOperationCompleted(object arg) {
            if ((this.IPermissionPM_GetForReportCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IPermissionPM_GetForReportCompleted(this, new IPermissionPM_GetForReportCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IPermissionPM_GetForProcess", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UserAccessRightBO[] IPermissionPM_GetForProcess(ObjectID processId) {
            object[] results = this.Invoke("IPermissionPM_GetForProcess", new object[] {
                        processId});
            return ((UserAccessRightBO[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIPermissionPM_GetForProcess(ObjectID processId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IPermissionPM_GetForProcess", new object[] {
                        processId}, callback, asyncState);
        }
        
        /// <remarks/>
        public UserAccessRightBO[] EndIPermissionPM_GetForProcess(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserAccessRightBO[])(results[0]));
        }
        
        /// <remarks/>
        public void IPermissionPM_GetForProcessAsync(ObjectID processId) {
            this.IPermissionPM_GetForProcessAsync(processId, null);
        }
        
        /// <remarks/>
        public void IPermissionPM_GetForProcessAsync(ObjectID processId, object userState) {
            if ((this.IPermissionPM_GetForProcessOperationCompleted == null)) {
                this.IPermissionPM_GetForProcessOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIPermissionPM_GetForProcessOperationCompleted);
            }
            this.InvokeAsync("IPermissionPM_GetForProcess", new object[] {
                        processId}, this.IPermissionPM_GetForProcessOperationCompleted, userState);
        }
        
        private void OnIPermissionPM_GetForProcessOperationCompleted(object arg) {
            if ((this.IPermissionPM_GetForProcessCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IPermissionPM_GetForProcessCompleted(this, new IPermissionPM_GetForProcessCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IPermissionPM_GetForProcessFolder", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UserAccessRightBO[] IPermissionPM_GetForProcessFolder(ObjectID processFolderId) {
            object[] results = this.Invoke("IPermissionPM_GetForProcessFolder", new object[] {
                        processFolderId});
            return ((UserAccessRightBO[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIPermissionPM_GetForProcessFolder(ObjectID processFolderId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IPermissionPM_GetForProcessFolder", new object[] {
                        processFolderId}, callback, asyncState);
        }
        
        /// <remarks/>
        public UserAccessRightBO[] EndIPermissionPM_GetForProcessFolder(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserAccessRightBO[])(results[0]));
        }
        
        /// <remarks/>
        public void IPermissionPM_GetForProcessFolderAsync(ObjectID processFolderId) {
            this.IPermissionPM_GetForProcessFolderAsync(processFolderId, null);
        }
        
        /// <remarks/>
        public void IPermissionPM_GetForProcessFolderAsync(ObjectID processFolderId, object userState) {
            if ((this.IPermissionPM_GetForProcessFolderOperationCompleted == null)) {
                this.IPermissionPM_GetForProcessFolderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIPermissionPM_GetForProcessFolderOperationCompleted);
            }
            this.InvokeAsync("IPermissionPM_GetForProcessFolder", new object[] {
                        processFolderId}, this.IPermissionPM_GetForProcessFolderOperationCompleted, userState);
        }
        
        private void OnIPermissionPM_GetForProcessFolderOperationCompleted(object arg) {
            if ((this.IPermissionPM_GetForProcessFolderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IPermissionPM_GetForProcessFolderCompleted(this, new IPermissionPM_GetForProcessFolderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ICustomTablePM_GetData", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ICustomTablePM_GetData(CustomTableBO table) {
            object[] results = this.Invoke("ICustomTablePM_GetData", new object[] {
                        table});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginICustomTablePM_GetData(CustomTableBO table, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ICustomTablePM_GetData", new object[] {
                        table}, callback, asyncState);
        }
        
        /// <remarks/>
        public System.Data.DataSet EndICustomTablePM_GetData(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void ICustomTablePM_GetDataAsync(CustomTableBO table) {
            this.ICustomTablePM_GetDataAsync(table, null);
        }
        
        /// <remarks/>
        public void ICustomTablePM_GetDataAsync(CustomTableBO table, object userState) {
            if ((this.ICustomTablePM_GetDataOperationCompleted == null)) {
                this.ICustomTablePM_GetDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnICustomTablePM_GetDataOperationCompleted);
            }
            this.InvokeAsync("ICustomTablePM_GetData", new object[] {
                        table}, this.ICustomTablePM_GetDataOperationCompleted, userState);
        }
        
        private void OnICustomTablePM_GetDataOperationCompleted(object arg) {
            if ((this.ICustomTablePM_GetDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ICustomTablePM_GetDataCompleted(this, new ICustomTablePM_GetDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ICustomTablePM_RecordExists", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ICustomTablePM_RecordExists(string tableName, string primaryKeyField, ObjectID primaryKey) {
            object[] results = this.Invoke("ICustomTablePM_RecordExists", new object[] {
                        tableName,
                        primaryKeyField,
                        primaryKey});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginICustomTablePM_RecordExists(string tableName, string primaryKeyField, ObjectID primaryKey, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ICustomTablePM_RecordExists", new object[] {
                        tableName,
                        primaryKeyField,
                        primaryKey}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndICustomTablePM_RecordExists(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ICustomTablePM_RecordExistsAsync(string tableName, string primaryKeyField, ObjectID primaryKey) {
            this.ICustomTablePM_RecordExistsAsync(tableName, primaryKeyField, primaryKey, null);
        }
        
        /// <remarks/>
        public void ICustomTablePM_RecordExistsAsync(string tableName, string primaryKeyField, ObjectID primaryKey, object userState) {
            if ((this.ICustomTablePM_RecordExistsOperationCompleted == null)) {
                this.ICustomTablePM_RecordExistsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnICustomTablePM_RecordExistsOperationCompleted);
            }
            this.InvokeAsync("ICustomTablePM_RecordExists", new object[] {
                        tableName,
                        primaryKeyField,
                        primaryKey}, this.ICustomTablePM_RecordExistsOperationCompleted, userState);
        }
        
        private void OnICustomTablePM_RecordExistsOperationCompleted(object arg) {
            if ((this.ICustomTablePM_RecordExistsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ICustomTablePM_RecordExistsCompleted(this, new ICustomTablePM_RecordExistsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ICustomTablePM_GetRecords", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ICustomTablePM_GetRecords(string tableName) {
            object[] results = this.Invoke("ICustomTablePM_GetRecords", new object[] {
                        tableName});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginICustomTablePM_GetRecords(string tableName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ICustomTablePM_GetRecords", new object[] {
                        tableName}, callback, asyncState);
        }
        
        /// <remarks/>
        public System.Data.DataSet EndICustomTablePM_GetRecords(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void ICustomTablePM_GetRecordsAsync(string tableName) {
            this.ICustomTablePM_GetRecordsAsync(tableName, null);
        }
        
        /// <remarks/>
        public void ICustomTablePM_GetRecordsAsync(string tableName, object userState) {
            if ((this.ICustomTablePM_GetRecordsOperationCompleted == null)) {
                this.ICustomTablePM_GetRecordsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnICustomTablePM_GetRecordsOperationCompleted);
            }
            this.InvokeAsync("ICustomTablePM_GetRecords", new object[] {
                        tableName}, this.ICustomTablePM_GetRecordsOperationCompleted, userState);
        }
        
        private void OnICustomTablePM_GetRecordsOperationCompleted(object arg) {
            if ((this.ICustomTablePM_GetRecordsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ICustomTablePM_GetRecordsCompleted(this, new ICustomTablePM_GetRecordsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ICustomTablePM_GetRecord", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ICustomTablePM_GetRecord(string tableName, string primaryKeyField, ObjectID primaryKey) {
            object[] results = this.Invoke("ICustomTablePM_GetRecord", new object[] {
                        tableName,
                        primaryKeyField,
                        primaryKey});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginICustomTablePM_GetRecord(string tableName, string primaryKeyField, ObjectID primaryKey, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ICustomTablePM_GetRecord", new object[] {
                        tableName,
                        primaryKeyField,
                        primaryKey}, callback, asyncState);
        }
        
        /// <remarks/>
        public System.Data.DataSet EndICustomTablePM_GetRecord(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void ICustomTablePM_GetRecordAsync(string tableName, string primaryKeyField, ObjectID primaryKey) {
            this.ICustomTablePM_GetRecordAsync(tableName, primaryKeyField, primaryKey, null);
        }
        
        /// <remarks/>
        public void ICustomTablePM_GetRecordAsync(string tableName, string primaryKeyField, ObjectID primaryKey, object userState) {
            if ((this.ICustomTablePM_GetRecordOperationCompleted == null)) {
                this.ICustomTablePM_GetRecordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnICustomTablePM_GetRecordOperationCompleted);
            }
            this.InvokeAsync("ICustomTablePM_GetRecord", new object[] {
                        tableName,
                        primaryKeyField,
                        primaryKey}, this.ICustomTablePM_GetRecordOperationCompleted, userState);
        }
        
        private void OnICustomTablePM_GetRecordOperationCompleted(object arg) {
            if ((this.ICustomTablePM_GetRecordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ICustomTablePM_GetRecordCompleted(this, new ICustomTablePM_GetRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ICustomTablePM_Get", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CustomTableBO ICustomTablePM_Get(ObjectID tableId) {
            object[] results = this.Invoke("ICustomTablePM_Get", new object[] {
                        tableId});
            return ((CustomTableBO)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginICustomTablePM_Get(ObjectID tableId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ICustomTablePM_Get", new object[] {
                        tableId}, callback, asyncState);
        }
        
        /// <remarks/>
        public CustomTableBO EndICustomTablePM_Get(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CustomTableBO)(results[0]));
        }
        
        /// <remarks/>
        public void ICustomTablePM_GetAsync(ObjectID tableId) {
            this.ICustomTablePM_GetAsync(tableId, null);
        }
        
        /// <remarks/>
        public void ICustomTablePM_GetAsync(ObjectID tableId, object userState) {
            if ((this.ICustomTablePM_GetOperationCompleted == null)) {
                this.ICustomTablePM_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnICustomTablePM_GetOperationCompleted);
            }
            this.InvokeAsync("ICustomTablePM_Get", new object[] {
                        tableId}, this.ICustomTablePM_GetOperationCompleted, userState);
        }
        
        private void OnICustomTablePM_GetOperationCompleted(object arg) {
            if ((this.ICustomTablePM_GetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ICustomTablePM_GetCompleted(this, new ICustomTablePM_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
