/*
 * Client-side wrappers for remote SOAP operations in the TallatroIntegration namespace, each
 * called by operation name through the inherited Invoke, BeginInvoke/EndInvoke and InvokeAsync
 * methods. The event-based path creates one SendOrPostCallback per operation on first use and
 * hands it to InvokeAsync. When the call finishes, that callback wraps the
 * InvokeCompletedEventArgs in operation-specific event args and raises the matching Completed
 * event. The synchronous and Begin/End paths take element 0 of the returned object array and cast
 * it to the declared return type.
 */
namespace DalsaBex.Web.Tallatro {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    
    
    internal partial class PrvDashboard : WebRefBase {

        /// <summary>
        /// Starts the call without blocking, with Name as the only request parameter. userState
        /// travels through to the completed event args.
        /// </summary>
        public void ITabsPM_GetIDAsync(string Name, object userState) {
            // The callback delegate is built once and reused by every later call.
            if ((this.ITabsPM_GetIDOperationCompleted == null)) {
                this.ITabsPM_GetIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnITabsPM_GetIDOperationCompleted);
            }
            this.InvokeAsync("ITabsPM_GetID", new object[] {
                        Name}, this.ITabsPM_GetIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when InvokeAsync finishes. If nothing has subscribed to ITabsPM_GetIDCompleted, the
        /// result and any error are dropped.
        /// </summary>
        private void OnITabsPM_GetIDOperationCompleted(object arg) {
            if ((this.ITabsPM_GetIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ITabsPM_GetIDCompleted(this, new ITabsPM_GetIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ITabsPM_GetTabs", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ITabsPM_GetTabs() {
            // Invoke returns the response values as an object array. Element 0 is the return
            // value, so a non-DataSet value there makes this cast throw InvalidCastException.
            return ((System.Data.DataSet)(this.Invoke("ITabsPM_GetTabs", new object[0])[0]));
        }
        
        public System.IAsyncResult BeginITabsPM_GetTabs(System.AsyncCallback callback, object asyncState) {
            // The IAsyncResult returned here must be passed to EndITabsPM_GetTabs to obtain the
            // DataSet.
            return this.BeginInvoke("ITabsPM_GetTabs", new object[0], callback, asyncState);
        }
        
        public System.Data.DataSet EndITabsPM_GetTabs(System.IAsyncResult asyncResult) {
            return ((System.Data.DataSet)(this.EndInvoke(asyncResult)[0]));
        }
        
        public void ITabsPM_GetTabsAsync() {
            this.ITabsPM_GetTabsAsync(null);
        }
        
        public void ITabsPM_GetTabsAsync(object userState) {
            if ((this.ITabsPM_GetTabsOperationCompleted == null)) {
                this.ITabsPM_GetTabsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnITabsPM_GetTabsOperationCompleted);
            }
            this.InvokeAsync("ITabsPM_GetTabs", new object[0], this.ITabsPM_GetTabsOperationCompleted, userState);
        }
        
        private void OnITabsPM_GetTabsOperationCompleted(object arg) {
            if ((this.ITabsPM_GetTabsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ITabsPM_GetTabsCompleted(this, new ITabsPM_GetTabsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IOptionsPM_Get", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public OptionsBO IOptionsPM_Get() {
            // Follows the same pattern as ITabsPM_GetTabs, but element 0 is cast to OptionsBO.
            return ((OptionsBO)(this.Invoke("IOptionsPM_Get", new object[0])[0]));
        }
        
        public System.IAsyncResult BeginIOptionsPM_Get(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IOptionsPM_Get", new object[0], callback, asyncState);
        }
        
        public OptionsBO EndIOptionsPM_Get(System.IAsyncResult asyncResult) {
            return ((OptionsBO)(this.EndInvoke(asyncResult)[0]));
        }
        
        public void IOptionsPM_GetAsync() {
            this.IOptionsPM_GetAsync(null);
        }
        
        public void IOptionsPM_GetAsync(object userState) {
            if ((this.IOptionsPM_GetOperationCompleted == null)) {
                this.IOptionsPM_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIOptionsPM_GetOperationCompleted);
            }
            this.InvokeAsync("IOptionsPM_Get", new object[0], this.IOptionsPM_GetOperationCompleted, userState);
        }
        
        private void OnIOptionsPM_GetOperationCompleted(object arg) {
            if ((this.IOptionsPM_GetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IOptionsPM_GetCompleted(this, new IOptionsPM_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Re-exposes the inherited CancelAsync as a public member that only forwards the token.
        /// Pass the same userState that was given to an Async call.
        /// </summary>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            // Null or empty input has already returned false, but any other string that is not an
            // absolute URI makes the Uri constructor throw UriFormatException.
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
