namespace DalsaBex.IO.Store.BL.Tallatro {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using DalsaBex.IO.Store.BL.Tallatro;
    using DalsaBex.IO.XRSdKIo;
    using DalsaBex.IO.Store.XRBL;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FilterCondition[]))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EntryOfObjectIDBoolean))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EntryOfObjectIDInt32))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(XmlList))]
    [System.Web.Services.WebServiceBindingAttribute(Name="PrvDashboardSoap", Namespace="TallatroIntegration")]
    internal partial class PrvDashboard : WebRefBase{
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ICustomTablePM_GetAllTables", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CustomTableBO[] ICustomTablePM_GetAllTables() {
            object[] results = this.Invoke("ICustomTablePM_GetAllTables", new object[0]);
            return ((CustomTableBO[])(results[0]));
        }
        
        public System.IAsyncResult BeginICustomTablePM_GetAllTables(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ICustomTablePM_GetAllTables", new object[0], callback, asyncState);
        }
        
        public CustomTableBO[] EndICustomTablePM_GetAllTables(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CustomTableBO[])(results[0]));
        }
        
        public void ICustomTablePM_GetAllTablesAsync() {
            this.ICustomTablePM_GetAllTablesAsync(null);
        }
        
        public void ICustomTablePM_GetAllTablesAsync(object userState) {
            if ((this.ICustomTablePM_GetAllTablesOperationCompleted == null)) {
                this.ICustomTablePM_GetAllTablesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnICustomTablePM_GetAllTablesOperationCompleted);
            }
            this.InvokeAsync("ICustomTablePM_GetAllTables", new object[0], this.ICustomTablePM_GetAllTablesOperationCompleted, userState);
        }
        
        private void OnICustomTablePM_GetAllTablesOperationCompleted(object arg) {
            if ((this.ICustomTablePM_GetAllTablesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ICustomTablePM_GetAllTablesCompleted(this, new ICustomTablePM_GetAllTablesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ICustomTablePM_GetByUser", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CustomTableBO[] ICustomTablePM_GetByUser(ObjectID userId) {
            object[] results = this.Invoke("ICustomTablePM_GetByUser", new object[] {
                        userId});
            return ((CustomTableBO[])(results[0]));
        }
        
        public System.IAsyncResult BeginICustomTablePM_GetByUser(ObjectID userId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ICustomTablePM_GetByUser", new object[] {
                        userId}, callback, asyncState);
        }
        
        public CustomTableBO[] EndICustomTablePM_GetByUser(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CustomTableBO[])(results[0]));
        }
        
        public void ICustomTablePM_GetByUserAsync(ObjectID userId) {
            this.ICustomTablePM_GetByUserAsync(userId, null);
        }
        
        public void ICustomTablePM_GetByUserAsync(ObjectID userId, object userState) {
            if ((this.ICustomTablePM_GetByUserOperationCompleted == null)) {
                this.ICustomTablePM_GetByUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnICustomTablePM_GetByUserOperationCompleted);
            }
            this.InvokeAsync("ICustomTablePM_GetByUser", new object[] {
                        userId}, this.ICustomTablePM_GetByUserOperationCompleted, userState);
        }
        
        private void OnICustomTablePM_GetByUserOperationCompleted(object arg) {
            if ((this.ICustomTablePM_GetByUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ICustomTablePM_GetByUserCompleted(this, new ICustomTablePM_GetByUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ICustomTablePM_GetCustomTableByName", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CustomTableBO ICustomTablePM_GetCustomTableByName(string tableName) {
            object[] results = this.Invoke("ICustomTablePM_GetCustomTableByName", new object[] {
                        tableName});
            return ((CustomTableBO)(results[0]));
        }
        
        public System.IAsyncResult BeginICustomTablePM_GetCustomTableByName(string tableName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ICustomTablePM_GetCustomTableByName", new object[] {
                        tableName}, callback, asyncState);
        }
        
        public CustomTableBO EndICustomTablePM_GetCustomTableByName(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CustomTableBO)(results[0]));
        }
        
        public void ICustomTablePM_GetCustomTableByNameAsync(string tableName) {
            this.ICustomTablePM_GetCustomTableByNameAsync(tableName, null);
        }
        
        public void ICustomTablePM_GetCustomTableByNameAsync(string tableName, object userState) {
            if ((this.ICustomTablePM_GetCustomTableByNameOperationCompleted == null)) {
                this.ICustomTablePM_GetCustomTableByNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnICustomTablePM_GetCustomTableByNameOperationCompleted);
            }
            this.InvokeAsync("ICustomTablePM_GetCustomTableByName", new object[] {
                        tableName}, this.ICustomTablePM_GetCustomTableByNameOperationCompleted, userState);
        }
        
        private void OnICustomTablePM_GetCustomTableByNameOperationCompleted(object arg) {
            if ((this.ICustomTablePM_GetCustomTableByNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ICustomTablePM_GetCustomTableByNameCompleted(this, new ICustomTablePM_GetCustomTableByNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IMetaFieldPM_GetByCws", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public MetaFieldBO[] IMetaFieldPM_GetByCws(ObjectID cwsId) {
            object[] results = this.Invoke("IMetaFieldPM_GetByCws", new object[] {
                        cwsId});
            return ((MetaFieldBO[])(results[0]));
        }
        
        public System.IAsyncResult BeginIMetaFieldPM_GetByCws(ObjectID cwsId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IMetaFieldPM_GetByCws", new object[] {
                        cwsId}, callback, asyncState);
        }
        
        public MetaFieldBO[] EndIMetaFieldPM_GetByCws(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((MetaFieldBO[])(results[0]));
        }
        
        public void IMetaFieldPM_GetByCwsAsync(ObjectID cwsId) {
            this.IMetaFieldPM_GetByCwsAsync(cwsId, null);
        }
        
        public void IMetaFieldPM_GetByCwsAsync(ObjectID cwsId, object userState) {
            if ((this.IMetaFieldPM_GetByCwsOperationCompleted == null)) {
                this.IMetaFieldPM_GetByCwsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIMetaFieldPM_GetByCwsOperationCompleted);
            }
            this.InvokeAsync("IMetaFieldPM_GetByCws", new object[] {
                        cwsId}, this.IMetaFieldPM_GetByCwsOperationCompleted, userState);
        }
        
        private void OnIMetaFieldPM_GetByCwsOperationCompleted(object arg) {
            if ((this.IMetaFieldPM_GetByCwsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IMetaFieldPM_GetByCwsCompleted(this, new IMetaFieldPM_GetByCwsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IMetaFieldPM_GetAllActivityMetaFields", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public MetaFieldBO[] IMetaFieldPM_GetAllActivityMetaFields() {
            object[] results = this.Invoke("IMetaFieldPM_GetAllActivityMetaFields", new object[0]);
            return ((MetaFieldBO[])(results[0]));
        }
        
        public System.IAsyncResult BeginIMetaFieldPM_GetAllActivityMetaFields(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IMetaFieldPM_GetAllActivityMetaFields", new object[0], callback, asyncState);
        }
        
        public MetaFieldBO[] EndIMetaFieldPM_GetAllActivityMetaFields(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((MetaFieldBO[])(results[0]));
        }
        
        public void IMetaFieldPM_GetAllActivityMetaFieldsAsync() {
            this.IMetaFieldPM_GetAllActivityMetaFieldsAsync(null);
        }
        
        public void IMetaFieldPM_GetAllActivityMetaFieldsAsync(object userState) {
            if ((this.IMetaFieldPM_GetAllActivityMetaFieldsOperationCompleted == null)) {
                this.IMetaFieldPM_GetAllActivityMetaFieldsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIMetaFieldPM_GetAllActivityMetaFieldsOperationCompleted);
            }
            this.InvokeAsync("IMetaFieldPM_GetAllActivityMetaFields", new object[0], this.IMetaFieldPM_GetAllActivityMetaFieldsOperationCompleted, userState);
        }
        
        private void OnIMetaFieldPM_GetAllActivityMetaFieldsOperationCompleted(object arg) {
            if ((this.IMetaFieldPM_GetAllActivityMetaFieldsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IMetaFieldPM_GetAllActivityMetaFieldsCompleted(this, new IMetaFieldPM_GetAllActivityMetaFieldsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IMetaFieldPM_GetAllPipelineMetaFields", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public MetaFieldBO[] IMetaFieldPM_GetAllPipelineMetaFields() {
            object[] results = this.Invoke("IMetaFieldPM_GetAllPipelineMetaFields", new object[0]);
            return ((MetaFieldBO[])(results[0]));
        }
        
        public System.IAsyncResult BeginIMetaFieldPM_GetAllPipelineMetaFields(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IMetaFieldPM_GetAllPipelineMetaFields", new object[0], callback, asyncState);
        }
        
        public MetaFieldBO[] EndIMetaFieldPM_GetAllPipelineMetaFields(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((MetaFieldBO[])(results[0]));
        }
        
        public void IMetaFieldPM_GetAllPipelineMetaFieldsAsync() {
            this.IMetaFieldPM_GetAllPipelineMetaFieldsAsync(null);
        }
        
        public void IMetaFieldPM_GetAllPipelineMetaFieldsAsync(object userState) {
            if ((this.IMetaFieldPM_GetAllPipelineMetaFieldsOperationCompleted == null)) {
                this.IMetaFieldPM_GetAllPipelineMetaFieldsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIMetaFieldPM_GetAllPipelineMetaFieldsOperationCompleted);
            }
            this.InvokeAsync("IMetaFieldPM_GetAllPipelineMetaFields", new object[0], this.IMetaFieldPM_GetAllPipelineMetaFieldsOperationCompleted, userState);
        }
        
        private void OnIMetaFieldPM_GetAllPipelineMetaFieldsOperationCompleted(object arg) {
            if ((this.IMetaFieldPM_GetAllPipelineMetaFieldsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IMetaFieldPM_GetAllPipelineMetaFieldsCompleted(this, new IMetaFieldPM_GetAllPipelineMetaFieldsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IMetaFieldPM_GetAllProcessMetaFields", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public MetaFieldBO[] IMetaFieldPM_GetAllProcessMetaFields() {
            object[] results = this.Invoke("IMetaFieldPM_GetAllProcessMetaFields", new object[0]);
            return ((MetaFieldBO[])(results[0]));
        }
        
        public System.IAsyncResult BeginIMetaFieldPM_GetAllProcessMetaFields(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IMetaFieldPM_GetAllProcessMetaFields", new object[0], callback, asyncState);
        }
        
        public MetaFieldBO[] EndIMetaFieldPM_GetAllProcessMetaFields(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((MetaFieldBO[])(results[0]));
        }
        
        public void IMetaFieldPM_GetAllProcessMetaFieldsAsync() {
            this.IMetaFieldPM_GetAllProcessMetaFieldsAsync(null);
        }
        
        public void IMetaFieldPM_GetAllProcessMetaFieldsAsync(object userState) {
            if ((this.IMetaFieldPM_GetAllProcessMetaFieldsOperationCompleted == null)) {
                this.IMetaFieldPM_GetAllProcessMetaFieldsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIMetaFieldPM_GetAllProcessMetaFieldsOperationCompleted);
            }
            this.InvokeAsync("IMetaFieldPM_GetAllProcessMetaFields", new object[0], this.IMetaFieldPM_GetAllProcessMetaFieldsOperationCompleted, userState);
        }
        
        private void OnIMetaFieldPM_GetAllProcessMetaFieldsOperationCompleted(object arg) {
            if ((this.IMetaFieldPM_GetAllProcessMetaFieldsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IMetaFieldPM_GetAllProcessMetaFieldsCompleted(this, new IMetaFieldPM_GetAllProcessMetaFieldsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IMetaFieldPM_Get", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public MetaFieldBO IMetaFieldPM_Get(ObjectID id) {
            object[] results = this.Invoke("IMetaFieldPM_Get", new object[] {
                        id});
            return ((MetaFieldBO)(results[0]));
        }
        
        public System.IAsyncResult BeginIMetaFieldPM_Get(ObjectID id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IMetaFieldPM_Get", new object[] {
                        id}, callback, asyncState);
        }
        
        public MetaFieldBO EndIMetaFieldPM_Get(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((MetaFieldBO)(results[0]));
        }
        
        public void IMetaFieldPM_GetAsync(ObjectID id) {
            this.IMetaFieldPM_GetAsync(id, null);
        }
        
        public void IMetaFieldPM_GetAsync(ObjectID id, object userState) {
            if ((this.IMetaFieldPM_GetOperationCompleted == null)) {
                this.IMetaFieldPM_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIMetaFieldPM_GetOperationCompleted);
            }
            this.InvokeAsync("IMetaFieldPM_Get", new object[] {
                        id}, this.IMetaFieldPM_GetOperationCompleted, userState);
        }
        
        private void OnIMetaFieldPM_GetOperationCompleted(object arg) {
            if ((this.IMetaFieldPM_GetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IMetaFieldPM_GetCompleted(this, new IMetaFieldPM_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IMetaFieldPM_GetProcessMetaFieldByName", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public MetaFieldBO IMetaFieldPM_GetProcessMetaFieldByName(string name) {
            object[] results = this.Invoke("IMetaFieldPM_GetProcessMetaFieldByName", new object[] {
                        name});
            return ((MetaFieldBO)(results[0]));
        }
        
        public System.IAsyncResult BeginIMetaFieldPM_GetProcessMetaFieldByName(string name, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IMetaFieldPM_GetProcessMetaFieldByName", new object[] {
                        name}, callback, asyncState);
        }
        
        public MetaFieldBO EndIMetaFieldPM_GetProcessMetaFieldByName(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((MetaFieldBO)(results[0]));
        }
        
        public void IMetaFieldPM_GetProcessMetaFieldByNameAsync(string name) {
            this.IMetaFieldPM_GetProcessMetaFieldByNameAsync(name, null);
        }
        
        public void IMetaFieldPM_GetProcessMetaFieldByNameAsync(string name, object userState) {
            if ((this.IMetaFieldPM_GetProcessMetaFieldByNameOperationCompleted == null)) {
                this.IMetaFieldPM_GetProcessMetaFieldByNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIMetaFieldPM_GetProcessMetaFieldByNameOperationCompleted);
            }
            this.InvokeAsync("IMetaFieldPM_GetProcessMetaFieldByName", new object[] {
                        name}, this.IMetaFieldPM_GetProcessMetaFieldByNameOperationCompleted, userState);
        }
        
        private void OnIMetaFieldPM_GetProcessMetaFieldByNameOperationCompleted(object arg) {
            if ((this.IMetaFieldPM_GetProcessMetaFieldByNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IMetaFieldPM_GetProcessMetaFieldByNameCompleted(this, new IMetaFieldPM_GetProcessMetaFieldByNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ICwsPM_GetData", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ICwsPM_GetData(CustomWorkflowSheetBO cws) {
            object[] results = this.Invoke("ICwsPM_GetData", new object[] {
                        cws});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public System.IAsyncResult BeginICwsPM_GetData(CustomWorkflowSheetBO cws, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ICwsPM_GetData", new object[] {
                        cws}, callback, asyncState);
        }
        
        public System.Data.DataSet EndICwsPM_GetData(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void ICwsPM_GetDataAsync(CustomWorkflowSheetBO cws) {
            this.ICwsPM_GetDataAsync(cws, null);
        }
        
        public void ICwsPM_GetDataAsync(CustomWorkflowSheetBO cws, object userState) {
            if ((this.ICwsPM_GetDataOperationCompleted == null)) {
                this.ICwsPM_GetDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnICwsPM_GetDataOperationCompleted);
            }
            this.InvokeAsync("ICwsPM_GetData", new object[] {
                        cws}, this.ICwsPM_GetDataOperationCompleted, userState);
        }
        
        private void OnICwsPM_GetDataOperationCompleted(object arg) {
            if ((this.ICwsPM_GetDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ICwsPM_GetDataCompleted(this, new ICwsPM_GetDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ICwsPM_Get", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CustomWorkflowSheetBO ICwsPM_Get(ObjectID cwsId) {
            object[] results = this.Invoke("ICwsPM_Get", new object[] {
                        cwsId});
            return ((CustomWorkflowSheetBO)(results[0]));
        }
        
        public System.IAsyncResult BeginICwsPM_Get(ObjectID cwsId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ICwsPM_Get", new object[] {
                        cwsId}, callback, asyncState);
        }
        
        public CustomWorkflowSheetBO EndICwsPM_Get(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CustomWorkflowSheetBO)(results[0]));
        }
        
        public void ICwsPM_GetAsync(ObjectID cwsId) {
            this.ICwsPM_GetAsync(cwsId, null);
        }
        
        public void ICwsPM_GetAsync(ObjectID cwsId, object userState) {
            if ((this.ICwsPM_GetOperationCompleted == null)) {
                this.ICwsPM_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnICwsPM_GetOperationCompleted);
            }
            this.InvokeAsync("ICwsPM_Get", new object[] {
                        cwsId}, this.ICwsPM_GetOperationCompleted, userState);
        }
        
        private void OnICwsPM_GetOperationCompleted(object arg) {
            if ((this.ICwsPM_GetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ICwsPM_GetCompleted(this, new ICwsPM_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ICwsPM_GetByFolder", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CustomWorkflowSheetBO[] ICwsPM_GetByFolder(ObjectID folderId) {
            object[] results = this.Invoke("ICwsPM_GetByFolder", new object[] {
                        folderId});
            return ((CustomWorkflowSheetBO[])(results[0]));
        }
        
        public System.IAsyncResult BeginICwsPM_GetByFolder(ObjectID folderId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ICwsPM_GetByFolder", new object[] {
                        folderId}, callback, asyncState);
        }
        
        public CustomWorkflowSheetBO[] EndICwsPM_GetByFolder(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CustomWorkflowSheetBO[])(results[0]));
        }
        
        public void ICwsPM_GetByFolderAsync(ObjectID folderId) {
            this.ICwsPM_GetByFolderAsync(folderId, null);
        }
        
        public void ICwsPM_GetByFolderAsync(ObjectID folderId, object userState) {
            if ((this.ICwsPM_GetByFolderOperationCompleted == null)) {
                this.ICwsPM_GetByFolderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnICwsPM_GetByFolderOperationCompleted);
            }
            this.InvokeAsync("ICwsPM_GetByFolder", new object[] {
                        folderId}, this.ICwsPM_GetByFolderOperationCompleted, userState);
        }
        
        private void OnICwsPM_GetByFolderOperationCompleted(object arg) {
            if ((this.ICwsPM_GetByFolderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ICwsPM_GetByFolderCompleted(this, new ICwsPM_GetByFolderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IReportPM_Get", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReportBO IReportPM_Get(ObjectID id) {
            object[] results = this.Invoke("IReportPM_Get", new object[] {
                        id});
            return ((ReportBO)(results[0]));
        }
        
        public System.IAsyncResult BeginIReportPM_Get(ObjectID id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IReportPM_Get", new object[] {
                        id}, callback, asyncState);
        }
        
        public ReportBO EndIReportPM_Get(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ReportBO)(results[0]));
        }
        
        public void IReportPM_GetAsync(ObjectID id) {
            this.IReportPM_GetAsync(id, null);
        }
        
        public void IReportPM_GetAsync(ObjectID id, object userState) {
            if ((this.IReportPM_GetOperationCompleted == null)) {
                this.IReportPM_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIReportPM_GetOperationCompleted);
            }
            this.InvokeAsync("IReportPM_Get", new object[] {
                        id}, this.IReportPM_GetOperationCompleted, userState);
        }
        
        private void OnIReportPM_GetOperationCompleted(object arg) {
            if ((this.IReportPM_GetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IReportPM_GetCompleted(this, new IReportPM_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IReportPM_GetByUser", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReportBO[] IReportPM_GetByUser(ObjectID userId) {
            object[] results = this.Invoke("IReportPM_GetByUser", new object[] {
                        userId});
            return ((ReportBO[])(results[0]));
        }
        
        public System.IAsyncResult BeginIReportPM_GetByUser(ObjectID userId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IReportPM_GetByUser", new object[] {
                        userId}, callback, asyncState);
        }
        
        public ReportBO[] EndIReportPM_GetByUser(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ReportBO[])(results[0]));
        }
        
        public void IReportPM_GetByUserAsync(ObjectID userId) {
            this.IReportPM_GetByUserAsync(userId, null);
        }
        
        public void IReportPM_GetByUserAsync(ObjectID userId, object userState) {
            if ((this.IReportPM_GetByUserOperationCompleted == null)) {
                this.IReportPM_GetByUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIReportPM_GetByUserOperationCompleted);
            }
            this.InvokeAsync("IReportPM_GetByUser", new object[] {
                        userId}, this.IReportPM_GetByUserOperationCompleted, userState);
        }
        
        private void OnIReportPM_GetByUserOperationCompleted(object arg) {
            if ((this.IReportPM_GetByUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IReportPM_GetByUserCompleted(this, new IReportPM_GetByUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
