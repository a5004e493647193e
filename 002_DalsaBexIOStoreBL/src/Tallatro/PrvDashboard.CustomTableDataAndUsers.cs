using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.Data;
using DalsaBex.IO.Store.General;

namespace DalsaBex.IO.Store.BL.Tallatro
{
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Web.Services.WebServiceBindingAttribute(Name="PrvDashboardSoap", Namespace="TallatroIntegration")]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(XmlList))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(EntryOfObjectIDBoolean))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(EntryOfObjectIDInt32))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(FilterCondition[]))]
internal partial class PrvDashboard : WebRefBase {

    public event ITabsPM_GetIDCompletedEventHandler ITabsPM_GetIDCompleted;

    public event ITabsPM_GetTabsCompletedEventHandler ITabsPM_GetTabsCompleted;

    public event IOptionsPM_GetCompletedEventHandler IOptionsPM_GetCompleted;
    
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IMetaDataPM_GetAllCustomTables", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
    public MetaTableBO[] IMetaDataPM_GetAllCustomTables() {
        object[] results = this.Invoke("IMetaDataPM_GetAllCustomTables", new object[0]);
        return ((MetaTableBO[])(results[0]));
    }
    
    public System.IAsyncResult BeginIMetaDataPM_GetAllCustomTables(System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("IMetaDataPM_GetAllCustomTables", new object[0], callback, asyncState);
    }
    
    public MetaTableBO[] EndIMetaDataPM_GetAllCustomTables(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((MetaTableBO[])(results[0]));
    }
    
    public void IMetaDataPM_GetAllCustomTablesAsync() {
        this.IMetaDataPM_GetAllCustomTablesAsync(null);
    }
    
    public void IMetaDataPM_GetAllCustomTablesAsync(object userState) {
        if ((this.IMetaDataPM_GetAllCustomTablesOperationCompleted == null)) {
            this.IMetaDataPM_GetAllCustomTablesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIMetaDataPM_GetAllCustomTablesOperationCompleted);
        }
        this.InvokeAsync("IMetaDataPM_GetAllCustomTables", new object[0], this.IMetaDataPM_GetAllCustomTablesOperationCompleted, userState);
    }
    
    private void OnIMetaDataPM_GetAllCustomTablesOperationCompleted(object arg) {
        if ((this.IMetaDataPM_GetAllCustomTablesCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.IMetaDataPM_GetAllCustomTablesCompleted(this, new IMetaDataPM_GetAllCustomTablesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IMetaDataPM_GetCustomTableColumns", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
    public MetaTableColumnBO[] IMetaDataPM_GetCustomTableColumns(MetaTableBO table) {
        object[] results = this.Invoke("IMetaDataPM_GetCustomTableColumns", new object[] {
                    table});
        return ((MetaTableColumnBO[])(results[0]));
    }
    
    public System.IAsyncResult BeginIMetaDataPM_GetCustomTableColumns(MetaTableBO table, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("IMetaDataPM_GetCustomTableColumns", new object[] {
                    table}, callback, asyncState);
    }
    
    public MetaTableColumnBO[] EndIMetaDataPM_GetCustomTableColumns(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((MetaTableColumnBO[])(results[0]));
    }
    
    public void IMetaDataPM_GetCustomTableColumnsAsync(MetaTableBO table) {
        this.IMetaDataPM_GetCustomTableColumnsAsync(table, null);
    }
    
    public void IMetaDataPM_GetCustomTableColumnsAsync(MetaTableBO table, object userState) {
        if ((this.IMetaDataPM_GetCustomTableColumnsOperationCompleted == null)) {
            this.IMetaDataPM_GetCustomTableColumnsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIMetaDataPM_GetCustomTableColumnsOperationCompleted);
        }
        this.InvokeAsync("IMetaDataPM_GetCustomTableColumns", new object[] {
                    table}, this.IMetaDataPM_GetCustomTableColumnsOperationCompleted, userState);
    }
    
    private void OnIMetaDataPM_GetCustomTableColumnsOperationCompleted(object arg) {
        if ((this.IMetaDataPM_GetCustomTableColumnsCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.IMetaDataPM_GetCustomTableColumnsCompleted(this, new IMetaDataPM_GetCustomTableColumnsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IPreOppCustomTablePM_Get", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
    public PreOppCustomTableBO IPreOppCustomTablePM_Get(string name, ObjectID preOppID) {
        object[] results = this.Invoke("IPreOppCustomTablePM_Get", new object[] {
                    name,
                    preOppID});
        return ((PreOppCustomTableBO)(results[0]));
    }
    
    public System.IAsyncResult BeginIPreOppCustomTablePM_Get(string name, ObjectID preOppID, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("IPreOppCustomTablePM_Get", new object[] {
                    name,
                    preOppID}, callback, asyncState);
    }
    
    public PreOppCustomTableBO EndIPreOppCustomTablePM_Get(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((PreOppCustomTableBO)(results[0]));
    }
    
    public void IPreOppCustomTablePM_GetAsync(string name, ObjectID preOppID) {
        this.IPreOppCustomTablePM_GetAsync(name, preOppID, null);
    }
    
    public void IPreOppCustomTablePM_GetAsync(string name, ObjectID preOppID, object userState) {
        if ((this.IPreOppCustomTablePM_GetOperationCompleted == null)) {
            this.IPreOppCustomTablePM_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIPreOppCustomTablePM_GetOperationCompleted);
        }
        this.InvokeAsync("IPreOppCustomTablePM_Get", new object[] {
                    name,
                    preOppID}, this.IPreOppCustomTablePM_GetOperationCompleted, userState);
    }
    
    private void OnIPreOppCustomTablePM_GetOperationCompleted(object arg) {
        if ((this.IPreOppCustomTablePM_GetCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.IPreOppCustomTablePM_GetCompleted(this, new IPreOppCustomTablePM_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IPreOppCustomTablePM_GetData", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
    public System.Data.DataSet IPreOppCustomTablePM_GetData(PreOppCustomTableBO ct) {
        object[] results = this.Invoke("IPreOppCustomTablePM_GetData", new object[] {
                    ct});
        return ((System.Data.DataSet)(results[0]));
    }
    
    public System.IAsyncResult BeginIPreOppCustomTablePM_GetData(PreOppCustomTableBO ct, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("IPreOppCustomTablePM_GetData", new object[] {
                    ct}, callback, asyncState);
    }
    
    public System.Data.DataSet EndIPreOppCustomTablePM_GetData(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((System.Data.DataSet)(results[0]));
    }
    
    public void IPreOppCustomTablePM_GetDataAsync(PreOppCustomTableBO ct) {
        this.IPreOppCustomTablePM_GetDataAsync(ct, null);
    }
    
    public void IPreOppCustomTablePM_GetDataAsync(PreOppCustomTableBO ct, object userState) {
        if ((this.IPreOppCustomTablePM_GetDataOperationCompleted == null)) {
            this.IPreOppCustomTablePM_GetDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIPreOppCustomTablePM_GetDataOperationCompleted);
        }
        this.InvokeAsync("IPreOppCustomTablePM_GetData", new object[] {
                    ct}, this.IPreOppCustomTablePM_GetDataOperationCompleted, userState);
    }
    
    private void OnIPreOppCustomTablePM_GetDataOperationCompleted(object arg) {
        if ((this.IPreOppCustomTablePM_GetDataCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.IPreOppCustomTablePM_GetDataCompleted(this, new IPreOppCustomTablePM_GetDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
	
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IProcessCustomTablePM_Get", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
    public ProcessCustomTableBO IProcessCustomTablePM_Get(string name, ObjectID processId) {
        object[] results = this.Invoke("IProcessCustomTablePM_Get", new object[] {
                    name,
                    processId});
        return ((ProcessCustomTableBO)(results[0]));
    }
    
    public System.IAsyncResult BeginIProcessCustomTablePM_Get(string name, ObjectID processId, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("IProcessCustomTablePM_Get", new object[] {
                    name,
                    processId}, callback, asyncState);
    }
    
    public ProcessCustomTableBO EndIProcessCustomTablePM_Get(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((ProcessCustomTableBO)(results[0]));
    }
    
    public void IProcessCustomTablePM_GetAsync(string name, ObjectID processId) {
        this.IProcessCustomTablePM_GetAsync(name, processId, null);
    }
    
    public void IProcessCustomTablePM_GetAsync(string name, ObjectID processId, object userState) {
        if ((this.IProcessCustomTablePM_GetOperationCompleted == null)) {
            this.IProcessCustomTablePM_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIProcessCustomTablePM_GetOperationCompleted);
        }
        this.InvokeAsync("IProcessCustomTablePM_Get", new object[] {
                    name,
                    processId}, this.IProcessCustomTablePM_GetOperationCompleted, userState);
    }
    
    private void OnIProcessCustomTablePM_GetOperationCompleted(object arg) {
        if ((this.IProcessCustomTablePM_GetCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.IProcessCustomTablePM_GetCompleted(this, new IProcessCustomTablePM_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IProcessCustomTablePM_GetData", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
    public System.Data.DataSet IProcessCustomTablePM_GetData(ProcessCustomTableBO ct) {
        object[] results = this.Invoke("IProcessCustomTablePM_GetData", new object[] {
                    ct});
        return ((System.Data.DataSet)(results[0]));
    }
    
    public System.IAsyncResult BeginIProcessCustomTablePM_GetData(ProcessCustomTableBO ct, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("IProcessCustomTablePM_GetData", new object[] {
                    ct}, callback, asyncState);
    }
    
    public System.Data.DataSet EndIProcessCustomTablePM_GetData(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((System.Data.DataSet)(results[0]));
    }
    
    public void IProcessCustomTablePM_GetDataAsync(ProcessCustomTableBO ct) {
        this.IProcessCustomTablePM_GetDataAsync(ct, null);
    }
    
    public void IProcessCustomTablePM_GetDataAsync(ProcessCustomTableBO ct, object userState) {
        if ((this.IProcessCustomTablePM_GetDataOperationCompleted == null)) {
            this.IProcessCustomTablePM_GetDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIProcessCustomTablePM_GetDataOperationCompleted);
        }
        this.InvokeAsync("IProcessCustomTablePM_GetData", new object[] {
                    ct}, this.IProcessCustomTablePM_GetDataOperationCompleted, userState);
    }
    
    private void OnIProcessCustomTablePM_GetDataOperationCompleted(object arg) {
        if ((this.IProcessCustomTablePM_GetDataCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.IProcessCustomTablePM_GetDataCompleted(this, new IProcessCustomTablePM_GetDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ILaunchPM_GetLaunchInfo", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
    public LaunchInfoBO ILaunchPM_GetLaunchInfo(ObjectID processId) {
        object[] results = this.Invoke("ILaunchPM_GetLaunchInfo", new object[] {
                    processId});
        return ((LaunchInfoBO)(results[0]));
    }
    
    public System.IAsyncResult BeginILaunchPM_GetLaunchInfo(ObjectID processId, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("ILaunchPM_GetLaunchInfo", new object[] {
                    processId}, callback, asyncState);
    }
    
    public LaunchInfoBO EndILaunchPM_GetLaunchInfo(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((LaunchInfoBO)(results[0]));
    }
    
    public void ILaunchPM_GetLaunchInfoAsync(ObjectID processId) {
        this.ILaunchPM_GetLaunchInfoAsync(processId, null);
    }
    
    public void ILaunchPM_GetLaunchInfoAsync(ObjectID processId, object userState) {
        if ((this.ILaunchPM_GetLaunchInfoOperationCompleted == null)) {
            this.ILaunchPM_GetLaunchInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnILaunchPM_GetLaunchInfoOperationCompleted);
        }
        this.InvokeAsync("ILaunchPM_GetLaunchInfo", new object[] {
                    processId}, this.ILaunchPM_GetLaunchInfoOperationCompleted, userState);
    }
    
    private void OnILaunchPM_GetLaunchInfoOperationCompleted(object arg) {
        if ((this.ILaunchPM_GetLaunchInfoCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.ILaunchPM_GetLaunchInfoCompleted(this, new ILaunchPM_GetLaunchInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ILaunchPM_GetSchedInfo", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
    public SchedInfoBO ILaunchPM_GetSchedInfo(ObjectID processId, bool IsLaunch) {
        object[] results = this.Invoke("ILaunchPM_GetSchedInfo", new object[] {
                    processId,
                    IsLaunch});
        return ((SchedInfoBO)(results[0]));
    }
    
    public System.IAsyncResult BeginILaunchPM_GetSchedInfo(ObjectID processId, bool IsLaunch, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("ILaunchPM_GetSchedInfo", new object[] {
                    processId,
                    IsLaunch}, callback, asyncState);
    }
    
    public SchedInfoBO EndILaunchPM_GetSchedInfo(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((SchedInfoBO)(results[0]));
    }
    
    public void ILaunchPM_GetSchedInfoAsync(ObjectID processId, bool IsLaunch) {
        this.ILaunchPM_GetSchedInfoAsync(processId, IsLaunch, null);
    }
    
    public void ILaunchPM_GetSchedInfoAsync(ObjectID processId, bool IsLaunch, object userState) {
        if ((this.ILaunchPM_GetSchedInfoOperationCompleted == null)) {
            this.ILaunchPM_GetSchedInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnILaunchPM_GetSchedInfoOperationCompleted);
        }
        this.InvokeAsync("ILaunchPM_GetSchedInfo", new object[] {
                    processId,
                    IsLaunch}, this.ILaunchPM_GetSchedInfoOperationCompleted, userState);
    }
    
    private void OnILaunchPM_GetSchedInfoOperationCompleted(object arg) {
        if ((this.ILaunchPM_GetSchedInfoCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.ILaunchPM_GetSchedInfoCompleted(this, new ILaunchPM_GetSchedInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IUserPM_GetByRoleMatrix", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
    public UserBO[] IUserPM_GetByRoleMatrix(ObjectID roleId) {
        object[] results = this.Invoke("IUserPM_GetByRoleMatrix", new object[] {
                    roleId});
        return ((UserBO[])(results[0]));
    }
    
    public System.IAsyncResult BeginIUserPM_GetByRoleMatrix(ObjectID roleId, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("IUserPM_GetByRoleMatrix", new object[] {
                    roleId}, callback, asyncState);
    }
    
    public UserBO[] EndIUserPM_GetByRoleMatrix(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((UserBO[])(results[0]));
    }
    
    public void IUserPM_GetByRoleMatrixAsync(ObjectID roleId) {
        this.IUserPM_GetByRoleMatrixAsync(roleId, null);
    }
    
    public void IUserPM_GetByRoleMatrixAsync(ObjectID roleId, object userState) {
        if ((this.IUserPM_GetByRoleMatrixOperationCompleted == null)) {
            this.IUserPM_GetByRoleMatrixOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIUserPM_GetByRoleMatrixOperationCompleted);
        }
        this.InvokeAsync("IUserPM_GetByRoleMatrix", new object[] {
                    roleId}, this.IUserPM_GetByRoleMatrixOperationCompleted, userState);
    }
    
    private void OnIUserPM_GetByRoleMatrixOperationCompleted(object arg) {
        if ((this.IUserPM_GetByRoleMatrixCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.IUserPM_GetByRoleMatrixCompleted(this, new IUserPM_GetByRoleMatrixCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IUserPM_GetByLogonName", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
    public UserBO IUserPM_GetByLogonName(string logonName) {
        object[] results = this.Invoke("IUserPM_GetByLogonName", new object[] {
                    logonName});
        return ((UserBO)(results[0]));
    }
    
    public System.IAsyncResult BeginIUserPM_GetByLogonName(string logonName, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("IUserPM_GetByLogonName", new object[] {
                    logonName}, callback, asyncState);
    }
    
    public UserBO EndIUserPM_GetByLogonName(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((UserBO)(results[0]));
    }
    
    public void IUserPM_GetByLogonNameAsync(string logonName) {
        this.IUserPM_GetByLogonNameAsync(logonName, null);
    }
    
    public void IUserPM_GetByLogonNameAsync(string logonName, object userState) {
        if ((this.IUserPM_GetByLogonNameOperationCompleted == null)) {
            this.IUserPM_GetByLogonNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIUserPM_GetByLogonNameOperationCompleted);
        }
        this.InvokeAsync("IUserPM_GetByLogonName", new object[] {
                    logonName}, this.IUserPM_GetByLogonNameOperationCompleted, userState);
    }
    
    private void OnIUserPM_GetByLogonNameOperationCompleted(object arg) {
        if ((this.IUserPM_GetByLogonNameCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.IUserPM_GetByLogonNameCompleted(this, new IUserPM_GetByLogonNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IUserPM_GetByEmail", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
    public UserBO IUserPM_GetByEmail(string emailAddress) {
        object[] results = this.Invoke("IUserPM_GetByEmail", new object[] {
                    emailAddress});
        return ((UserBO)(results[0]));
    }
    
    public System.IAsyncResult BeginIUserPM_GetByEmail(string emailAddress, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("IUserPM_GetByEmail", new object[] {
                    emailAddress}, callback, asyncState);
    }
    
    public UserBO EndIUserPM_GetByEmail(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((UserBO)(results[0]));
    }
    
    public void IUserPM_GetByEmailAsync(string emailAddress) {
        this.IUserPM_GetByEmailAsync(emailAddress, null);
    }
    
    public void IUserPM_GetByEmailAsync(string emailAddress, object userState) {
        if ((this.IUserPM_GetByEmailOperationCompleted == null)) {
            this.IUserPM_GetByEmailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIUserPM_GetByEmailOperationCompleted);
        }
        this.InvokeAsync("IUserPM_GetByEmail", new object[] {
                    emailAddress}, this.IUserPM_GetByEmailOperationCompleted, userState);
    }
    
    private void OnIUserPM_GetByEmailOperationCompleted(object arg) {
        if ((this.IUserPM_GetByEmailCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.IUserPM_GetByEmailCompleted(this, new IUserPM_GetByEmailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IUserPM_Get", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
    public UserBO IUserPM_Get(ObjectID userId) {
        object[] results = this.Invoke("IUserPM_Get", new object[] {
                    userId});
        return ((UserBO)(results[0]));
    }
    
    public System.IAsyncResult BeginIUserPM_Get(ObjectID userId, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("IUserPM_Get", new object[] {
                    userId}, callback, asyncState);
    }
    
    public UserBO EndIUserPM_Get(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((UserBO)(results[0]));
    }
    
    public void IUserPM_GetAsync(ObjectID userId) {
        this.IUserPM_GetAsync(userId, null);
    }
    
    public void IUserPM_GetAsync(ObjectID userId, object userState) {
        if ((this.IUserPM_GetOperationCompleted == null)) {
            this.IUserPM_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIUserPM_GetOperationCompleted);
        }
        this.InvokeAsync("IUserPM_Get", new object[] {
                    userId}, this.IUserPM_GetOperationCompleted, userState);
    }
    
    private void OnIUserPM_GetOperationCompleted(object arg) {
        if ((this.IUserPM_GetCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.IUserPM_GetCompleted(this, new IUserPM_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IUserPM_GetWorkspaceMembers", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
    public UserBO[] IUserPM_GetWorkspaceMembers(ObjectID workspaceId) {
        object[] results = this.Invoke("IUserPM_GetWorkspaceMembers", new object[] {
                    workspaceId});
        return ((UserBO[])(results[0]));
    }
    
    public System.IAsyncResult BeginIUserPM_GetWorkspaceMembers(ObjectID workspaceId, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("IUserPM_GetWorkspaceMembers", new object[] {
                    workspaceId}, callback, asyncState);
    }
    
    }
}
