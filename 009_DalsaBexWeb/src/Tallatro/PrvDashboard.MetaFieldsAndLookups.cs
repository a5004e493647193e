#pragma warning disable 1591

namespace DalsaBex.Web.Tallatro {
    using System.Xml.Serialization;
    using System.Web.Services;
    using System;
    using System.Web.Services.Protocols;
    
    
    internal partial class PrvDashboard : WebRefBase {
        
        /// <remarks/>
        public void IMetaFieldPM_GetAllActivityMetaFieldsAsync(object userState) {
            // The completion delegate is built on the first async call and kept in an instance
            // field, so later calls on this proxy reuse it rather than allocating a new one each
            // time.
            if ((this.IMetaFieldPM_GetAllActivityMetaFieldsOperationCompleted == null)) {
                // Binding to the private On...OperationCompleted method turns the untyped
                // completion that InvokeAsync posts back into the typed event raised below.
                this.IMetaFieldPM_GetAllActivityMetaFieldsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIMetaFieldPM_GetAllActivityMetaFieldsOperationCompleted);
            }
            // The empty argument array matches an operation that takes no parameters. userState
            // travels with the call and returns as UserState in the event args, which lets a
            // caller that starts several calls tell their results apart.
            this.InvokeAsync("IMetaFieldPM_GetAllActivityMetaFields", new object[0], this.IMetaFieldPM_GetAllActivityMetaFieldsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the call finishes, whether it succeeded, failed or was cancelled. The outcome
        /// arrives packed in arg rather than thrown.
        /// </summary>
        private void OnIMetaFieldPM_GetAllActivityMetaFieldsOperationCompleted(object arg) {
            // With no subscriber, the completion is dropped, and the response and any error it
            // carried are never seen by anyone.
            if ((this.IMetaFieldPM_GetAllActivityMetaFieldsCompleted != null)) {
                // The cast holds because InvokeAsync hands its own completion arguments to the
                // callback it was given.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole Results array is forwarded, with Error and Cancelled passed through
                // unchanged. A handler should check those two before reading any result from the
                // event args.
                this.IMetaFieldPM_GetAllActivityMetaFieldsCompleted(this, new IMetaFieldPM_GetAllActivityMetaFieldsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        
        /// <summary>
        /// SoapHeader names the instance member UserHeaderValue, whose value is sent as a SOAP
        /// header with this request, so it must be set before calling. The document method
        /// attribute fixes the SOAPAction, the request and response namespaces, and literal wrapped
        /// encoding. These must match what the service expects.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IMetaFieldPM_GetAllPipelineMetaFields", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public MetaFieldBO[] IMetaFieldPM_GetAllPipelineMetaFields() {
            // The operation name passed to Invoke has to stay identical in the blocking, Begin and
            // Async variants, because each addresses the same remote operation by that string. No
            // arguments are sent.
            object[] results = this.Invoke("IMetaFieldPM_GetAllPipelineMetaFields", new object[0]);
            // The response is unwrapped from a one-element array. For example, if the service
            // returns three pipeline meta fields, results has length 1 and results[0] is a
            // three-element MetaFieldBO array. A null element yields null here, not an empty
            // array.
            return ((MetaFieldBO[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIMetaFieldPM_GetAllPipelineMetaFields(System.AsyncCallback callback, object asyncState) {
            // Starts the same call without blocking. The returned handle must later be passed to
            // EndIMetaFieldPM_GetAllPipelineMetaFields, while callback and asyncState go to
            // BeginInvoke untouched.
            return this.BeginInvoke("IMetaFieldPM_GetAllPipelineMetaFields", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public MetaFieldBO[] EndIMetaFieldPM_GetAllPipelineMetaFields(System.IAsyncResult asyncResult) {
            // EndInvoke blocks until the call begun with this handle completes, and it is where a
            // failed call surfaces as an exception.
            object[] results = this.EndInvoke(asyncResult);
            // Uses the same unwrapping as the blocking method, so both styles hand callers the
            // same array for the same response.
            return ((MetaFieldBO[])(results[0]));
        }
        
        /// <remarks/>
        public void IMetaFieldPM_GetAllPipelineMetaFieldsAsync() {
            // Forwards with a null userState, so the completion args carry no caller token to
            // match on.
            this.IMetaFieldPM_GetAllPipelineMetaFieldsAsync(null);
        }
        
        /// <remarks/>
        public void IMetaFieldPM_GetAllPipelineMetaFieldsAsync(object userState) {
            // Each operation keeps its own completion delegate, so completions of this call never
            // reach the activity or process handlers.
            if ((this.IMetaFieldPM_GetAllPipelineMetaFieldsOperationCompleted == null)) {
                this.IMetaFieldPM_GetAllPipelineMetaFieldsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIMetaFieldPM_GetAllPipelineMetaFieldsOperationCompleted);
            }
            // No parameters are sent. The pipeline completion is routed through the delegate
            // prepared just above.
            this.InvokeAsync("IMetaFieldPM_GetAllPipelineMetaFields", new object[0], this.IMetaFieldPM_GetAllPipelineMetaFieldsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises IMetaFieldPM_GetAllPipelineMetaFieldsCompleted with the outcome of a call started
        /// by either Async overload.
        /// </summary>
        private void OnIMetaFieldPM_GetAllPipelineMetaFieldsOperationCompleted(object arg) {
            // The null check means an unsubscribed caller gets no notice at all, even of an error.
            if ((this.IMetaFieldPM_GetAllPipelineMetaFieldsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sender passed is this proxy, so one handler attached to several proxies can
                // tell which one completed.
                this.IMetaFieldPM_GetAllPipelineMetaFieldsCompleted(this, new IMetaFieldPM_GetAllPipelineMetaFieldsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        
        /// <summary>
        /// Uses the same header and binding settings as the pipeline query. Only the action name
        /// differs, and that name alone selects which meta fields the service returns.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IMetaFieldPM_GetAllProcessMetaFields", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public MetaFieldBO[] IMetaFieldPM_GetAllProcessMetaFields() {
            // Blocks the calling thread until the service answers or the call fails; an exception
            // from Invoke propagates to the caller unchanged.
            object[] results = this.Invoke("IMetaFieldPM_GetAllProcessMetaFields", new object[0]);
            // The cast assumes the first response element is a MetaFieldBO array. Any other type
            // would raise an InvalidCastException here rather than in the caller.
            return ((MetaFieldBO[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIMetaFieldPM_GetAllProcessMetaFields(System.AsyncCallback callback, object asyncState) {
            // The asyncState given here is handed back on the IAsyncResult, not through any event;
            // this style never raises IMetaFieldPM_GetAllProcessMetaFieldsCompleted.
            return this.BeginInvoke("IMetaFieldPM_GetAllProcessMetaFields", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public MetaFieldBO[] EndIMetaFieldPM_GetAllProcessMetaFields(System.IAsyncResult asyncResult) {
            // Calling this twice with the same handle, or with a handle from another operation,
            // does not belong to the pattern. Each Begin is paired with exactly one End of the
            // same operation.
            object[] results = this.EndInvoke(asyncResult);
            return ((MetaFieldBO[])(results[0]));
        }
        
        /// <remarks/>
        public void IMetaFieldPM_GetAllProcessMetaFieldsAsync() {
            // Same as the overload below with no user state.
            this.IMetaFieldPM_GetAllProcessMetaFieldsAsync(null);
        }
        
        /// <remarks/>
        public void IMetaFieldPM_GetAllProcessMetaFieldsAsync(object userState) {
            // The delegate check runs on every call, but the delegate is assigned only once per
            // proxy instance.
            if ((this.IMetaFieldPM_GetAllProcessMetaFieldsOperationCompleted == null)) {
                this.IMetaFieldPM_GetAllProcessMetaFieldsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIMetaFieldPM_GetAllProcessMetaFieldsOperationCompleted);
            }
            // The process operation name here must match the blocking call above, or the async and
            // blocking styles would reach different services.
            this.InvokeAsync("IMetaFieldPM_GetAllProcessMetaFields", new object[0], this.IMetaFieldPM_GetAllProcessMetaFieldsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the generic completion in the process-specific event args type expected by
        /// subscribers of IMetaFieldPM_GetAllProcessMetaFieldsCompleted.
        /// </summary>
        private void OnIMetaFieldPM_GetAllProcessMetaFieldsOperationCompleted(object arg) {
            if ((this.IMetaFieldPM_GetAllProcessMetaFieldsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are copied as they are; this proxy adds no retry or
                // translation of failures.
                this.IMetaFieldPM_GetAllProcessMetaFieldsCompleted(this, new IMetaFieldPM_GetAllProcessMetaFieldsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        
        /// <summary>
        /// Fetches one meta field by its ObjectID, using the same user header and literal wrapped
        /// binding as the list queries above.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IMetaFieldPM_Get", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public MetaFieldBO IMetaFieldPM_Get(ObjectID id) {
            // The id is the only argument, and its position in the array becomes the single
            // wrapped request parameter.
            object[] results = this.Invoke("IMetaFieldPM_Get", new object[] {
                        id});
            // Returns a single MetaFieldBO rather than an array. A null first element reaches the
            // caller as null, so callers must handle an id that matches nothing.
            return ((MetaFieldBO)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIMetaFieldPM_Get(ObjectID id, System.AsyncCallback callback, object asyncState) {
            // The ObjectID is captured into the argument array when the call starts, before the
            // request is sent.
            return this.BeginInvoke("IMetaFieldPM_Get", new object[] {
                        id}, callback, asyncState);
        }
        
        /// <remarks/>
        public MetaFieldBO EndIMetaFieldPM_Get(System.IAsyncResult asyncResult) {
            // Returns the same object type as IMetaFieldPM_Get once the begun call completes.
            object[] results = this.EndInvoke(asyncResult);
            return ((MetaFieldBO)(results[0]));
        }
        
        /// <remarks/>
        public void IMetaFieldPM_GetAsync(ObjectID id) {
            // Passes a null user state, which is fine when only one lookup is pending or results
            // need not be matched.
            this.IMetaFieldPM_GetAsync(id, null);
        }
        
        /// <remarks/>
        public void IMetaFieldPM_GetAsync(ObjectID id, object userState) {
            // This field is separate from the list operations' fields, so single lookups and list
            // queries can run side by side on the same proxy.
            if ((this.IMetaFieldPM_GetOperationCompleted == null)) {
                this.IMetaFieldPM_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIMetaFieldPM_GetOperationCompleted);
            }
            // The id goes in a one-element array, the same shape the blocking call uses.
            this.InvokeAsync("IMetaFieldPM_Get", new object[] {
                        id}, this.IMetaFieldPM_GetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for single meta field lookups started by either IMetaFieldPM_GetAsync
        /// overload.
        /// </summary>
        private void OnIMetaFieldPM_GetOperationCompleted(object arg) {
            if ((this.IMetaFieldPM_GetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Result, error, cancel flag and user state are moved into
                // IMetaFieldPM_GetCompletedEventArgs in that order.
                this.IMetaFieldPM_GetCompleted(this, new IMetaFieldPM_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IMetaFieldPM_GetProcessMetaFieldByName", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public MetaFieldBO IMetaFieldPM_GetProcessMetaFieldByName(string name) {
            // Looks up a process meta field by name instead of ObjectID; the name string is sent
            // as the only parameter.
            object[] results = this.Invoke("IMetaFieldPM_GetProcessMetaFieldByName", new object[] {
                        name});
            // The service answer is cast to one MetaFieldBO. A name that matches nothing comes
            // back as null when the service returns no element.
            return ((MetaFieldBO)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIMetaFieldPM_GetProcessMetaFieldByName(string name, System.AsyncCallback callback, object asyncState) {
            // The name is placed in the argument array at call start, so changing the caller's
            // variable afterwards does not alter the request.
            return this.BeginInvoke("IMetaFieldPM_GetProcessMetaFieldByName", new object[] {
                        name}, callback, asyncState);
        }
        
        /// <remarks/>
        public MetaFieldBO EndIMetaFieldPM_GetProcessMetaFieldByName(System.IAsyncResult asyncResult) {
            // Collects the by-name result of the call started with the matching Begin method.
            object[] results = this.EndInvoke(asyncResult);
            return ((MetaFieldBO)(results[0]));
        }
        
        /// <remarks/>
        public void IMetaFieldPM_GetProcessMetaFieldByNameAsync(string name) {
            // Forwards the name with a null user state.
            this.IMetaFieldPM_GetProcessMetaFieldByNameAsync(name, null);
        }
        
        /// <remarks/>
        public void IMetaFieldPM_GetProcessMetaFieldByNameAsync(string name, object userState) {
            // Lazily creates the by-name completion delegate on first use, as the other operations
            // do.
            if ((this.IMetaFieldPM_GetProcessMetaFieldByNameOperationCompleted == null)) {
                this.IMetaFieldPM_GetProcessMetaFieldByNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIMetaFieldPM_GetProcessMetaFieldByNameOperationCompleted);
            }
            // Sends the name and registers the by-name completion delegate together with the
            // caller's state.
            this.InvokeAsync("IMetaFieldPM_GetProcessMetaFieldByName", new object[] {
                        name}, this.IMetaFieldPM_GetProcessMetaFieldByNameOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises IMetaFieldPM_GetProcessMetaFieldByNameCompleted only when a handler is attached.
        /// </summary>
        private void OnIMetaFieldPM_GetProcessMetaFieldByNameOperationCompleted(object arg) {
            if ((this.IMetaFieldPM_GetProcessMetaFieldByNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The user state passed at start comes back here, which is the only link between a
                // by-name request and its answer.
                this.IMetaFieldPM_GetProcessMetaFieldByNameCompleted(this, new IMetaFieldPM_GetProcessMetaFieldByNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ICwsPM_GetData", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ICwsPM_GetData(CustomWorkflowSheetBO cws) {
            // Sends the whole CustomWorkflowSheetBO, not just its id, so every serialized property
            // the caller set is part of the request. The answer is a DataSet rather than a
            // business object.
            object[] results = this.Invoke("ICwsPM_GetData", new object[] {
                        cws});
            // The first response element is cast to DataSet. The tables it holds are whatever the
            // service returns for the given sheet.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginICwsPM_GetData(CustomWorkflowSheetBO cws, System.AsyncCallback callback, object asyncState) {
            // The sheet object is put into the argument array at call start and serialized with
            // the request.
            return this.BeginInvoke("ICwsPM_GetData", new object[] {
                        cws}, callback, asyncState);
        }
        
        /// <remarks/>
        public System.Data.DataSet EndICwsPM_GetData(System.IAsyncResult asyncResult) {
            // Finishes the call and returns the same DataSet the blocking ICwsPM_GetData would.
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void ICwsPM_GetDataAsync(CustomWorkflowSheetBO cws) {
            // Forwards the sheet with a null user state.
            this.ICwsPM_GetDataAsync(cws, null);
        }
        
        /// <remarks/>
        public void ICwsPM_GetDataAsync(CustomWorkflowSheetBO cws, object userState) {
            // The data query keeps its own completion delegate, separate from the sheet lookups
            // below.
            if ((this.ICwsPM_GetDataOperationCompleted == null)) {
                this.ICwsPM_GetDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnICwsPM_GetDataOperationCompleted);
            }
            // Completion for the sheet data query is routed through the delegate set just above.
            this.InvokeAsync("ICwsPM_GetData", new object[] {
                        cws}, this.ICwsPM_GetDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ICwsPM_GetDataCompleted with the DataSet result, or with the error if the call
        /// failed.
        /// </summary>
        private void OnICwsPM_GetDataOperationCompleted(object arg) {
            if ((this.ICwsPM_GetDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds ICwsPM_GetDataCompletedEventArgs from the four parts of the generic
                // completion.
                this.ICwsPM_GetDataCompleted(this, new ICwsPM_GetDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ICwsPM_Get", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CustomWorkflowSheetBO ICwsPM_Get(ObjectID cwsId) {
            // Fetches one custom workflow sheet by ObjectID. Its result is the same type that
            // ICwsPM_GetData accepts, so the two can be chained.
            object[] results = this.Invoke("ICwsPM_Get", new object[] {
                        cwsId});
            // A null element reaches the caller as null; the cast accepts it without error.
            return ((CustomWorkflowSheetBO)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginICwsPM_Get(ObjectID cwsId, System.AsyncCallback callback, object asyncState) {
            // Starts the sheet lookup without blocking; pair it with EndICwsPM_Get.
            return this.BeginInvoke("ICwsPM_Get", new object[] {
                        cwsId}, callback, asyncState);
        }
        
        /// <remarks/>
        public CustomWorkflowSheetBO EndICwsPM_Get(System.IAsyncResult asyncResult) {
            // Blocks until the matching Begin call finishes, then unwraps the sheet.
            object[] results = this.EndInvoke(asyncResult);
            return ((CustomWorkflowSheetBO)(results[0]));
        }
        
        /// <remarks/>
        public void ICwsPM_GetAsync(ObjectID cwsId) {
            // Forwards the sheet id with a null user state.
            this.ICwsPM_GetAsync(cwsId, null);
        }
        
        /// <remarks/>
        public void ICwsPM_GetAsync(ObjectID cwsId, object userState) {
            // Creates the sheet lookup delegate once per proxy instance.
            if ((this.ICwsPM_GetOperationCompleted == null)) {
                this.ICwsPM_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnICwsPM_GetOperationCompleted);
            }
            // Sends the sheet id with the sheet lookup completion delegate.
            this.InvokeAsync("ICwsPM_Get", new object[] {
                        cwsId}, this.ICwsPM_GetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ICwsPM_GetCompleted for lookups started by either ICwsPM_GetAsync overload.
        /// </summary>
        private void OnICwsPM_GetOperationCompleted(object arg) {
            if ((this.ICwsPM_GetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args keep UserState so a handler can match this completion to its
                // request.
                this.ICwsPM_GetCompleted(this, new ICwsPM_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ICwsPM_GetByFolder", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CustomWorkflowSheetBO[] ICwsPM_GetByFolder(ObjectID folderId) {
            // Lists the custom workflow sheets in one folder. The ObjectID here identifies a
            // folder, not a sheet.
            object[] results = this.Invoke("ICwsPM_GetByFolder", new object[] {
                        folderId});
            // Returns an array. For example, two sheets in the folder give results[0] as a
            // two-element CustomWorkflowSheetBO array.
            return ((CustomWorkflowSheetBO[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginICwsPM_GetByFolder(ObjectID folderId, System.AsyncCallback callback, object asyncState) {
            // Starts the folder listing without blocking; pair it with EndICwsPM_GetByFolder.
            return this.BeginInvoke("ICwsPM_GetByFolder", new object[] {
                        folderId}, callback, asyncState);
        }
        
        /// <remarks/>
        public CustomWorkflowSheetBO[] EndICwsPM_GetByFolder(System.IAsyncResult asyncResult) {
            // Unwraps the folder listing from the call begun earlier.
            object[] results = this.EndInvoke(asyncResult);
            return ((CustomWorkflowSheetBO[])(results[0]));
        }
        
        /// <remarks/>
        public void ICwsPM_GetByFolderAsync(ObjectID folderId) {
            // Forwards the folder id with a null user state.
            this.ICwsPM_GetByFolderAsync(folderId, null);
        }
        
        /// <remarks/>
        public void ICwsPM_GetByFolderAsync(ObjectID folderId, object userState) {
            // The folder listing keeps its own completion delegate.
            if ((this.ICwsPM_GetByFolderOperationCompleted == null)) {
                this.ICwsPM_GetByFolderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnICwsPM_GetByFolderOperationCompleted);
            }
            // Sends the folder id with the folder listing completion delegate.
            this.InvokeAsync("ICwsPM_GetByFolder", new object[] {
                        folderId}, this.ICwsPM_GetByFolderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ICwsPM_GetByFolderCompleted once the folder listing ends.
        /// </summary>
        private void OnICwsPM_GetByFolderOperationCompleted(object arg) {
            if ((this.ICwsPM_GetByFolderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The wrapped results array is handed over whole, as in the other handlers.
                this.ICwsPM_GetByFolderCompleted(this, new ICwsPM_GetByFolderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IReportPM_Get", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReportBO IReportPM_Get(ObjectID id) {
            // Fetches one report by ObjectID with the user header attached.
            object[] results = this.Invoke("IReportPM_Get", new object[] {
                        id});
            // A single ReportBO is expected as the first response element.
            return ((ReportBO)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIReportPM_Get(ObjectID id, System.AsyncCallback callback, object asyncState) {
            // Starts the report lookup; the handle must go to EndIReportPM_Get.
            return this.BeginInvoke("IReportPM_Get", new object[] {
                        id}, callback, asyncState);
        }
        
        /// <remarks/>
        public ReportBO EndIReportPM_Get(System.IAsyncResult asyncResult) {
            // Completes the report lookup and returns the same cast result as the blocking call.
            object[] results = this.EndInvoke(asyncResult);
            return ((ReportBO)(results[0]));
        }
        
        /// <remarks/>
        public void IReportPM_GetAsync(ObjectID id) {
            // Forwards the report id with a null user state.
            this.IReportPM_GetAsync(id, null);
        }
        
        /// <remarks/>
        public void IReportPM_GetAsync(ObjectID id, object userState) {
            // Creates the report lookup delegate on first use.
            if ((this.IReportPM_GetOperationCompleted == null)) {
                this.IReportPM_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIReportPM_GetOperationCompleted);
            }
            // Sends the report id with the report lookup completion delegate.
            this.InvokeAsync("IReportPM_Get", new object[] {
                        id}, this.IReportPM_GetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises IReportPM_GetCompleted for report lookups started asynchronously.
        /// </summary>
        private void OnIReportPM_GetOperationCompleted(object arg) {
            if ((this.IReportPM_GetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Packs the outcome into IReportPM_GetCompletedEventArgs for subscribers.
                this.IReportPM_GetCompleted(this, new IReportPM_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IReportPM_GetByUser", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReportBO[] IReportPM_GetByUser(ObjectID userId) {
            // Lists reports for a user. The ObjectID names a user, unlike the report id taken by
            // IReportPM_Get.
            object[] results = this.Invoke("IReportPM_GetByUser", new object[] {
                        userId});
            // Returns a ReportBO array taken from the first response element.
            return ((ReportBO[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIReportPM_GetByUser(ObjectID userId, System.AsyncCallback callback, object asyncState) {
            // Starts the per-user report listing without blocking.
            return this.BeginInvoke("IReportPM_GetByUser", new object[] {
                        userId}, callback, asyncState);
        }
        
        /// <remarks/>
        public ReportBO[] EndIReportPM_GetByUser(System.IAsyncResult asyncResult) {
            // Completes the per-user listing begun earlier.
            object[] results = this.EndInvoke(asyncResult);
            return ((ReportBO[])(results[0]));
        }
        
        /// <remarks/>
        public void IReportPM_GetByUserAsync(ObjectID userId) {
            // Forwards the user id with a null user state.
            this.IReportPM_GetByUserAsync(userId, null);
        }
        
        /// <remarks/>
        public void IReportPM_GetByUserAsync(ObjectID userId, object userState) {
            // The per-user listing has its own delegate, so it never shares a completion with
            // single report lookups.
            if ((this.IReportPM_GetByUserOperationCompleted == null)) {
                this.IReportPM_GetByUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIReportPM_GetByUserOperationCompleted);
            }
            // Sends the user id with the per-user listing completion delegate.
            this.InvokeAsync("IReportPM_GetByUser", new object[] {
                        userId}, this.IReportPM_GetByUserOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises IReportPM_GetByUserCompleted when the per-user listing ends.
        /// </summary>
        private void OnIReportPM_GetByUserOperationCompleted(object arg) {
            if ((this.IReportPM_GetByUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IReportPM_GetByUserCompleted(this, new IReportPM_GetByUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IRolePM_Get", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RoleBO IRolePM_Get(ObjectID id) {
            // Fetches one role by ObjectID.
            object[] results = this.Invoke("IRolePM_Get", new object[] {
                        id});
            // A single RoleBO is cast from the first response element.
            return ((RoleBO)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIRolePM_Get(ObjectID id, System.AsyncCallback callback, object asyncState) {
            // Starts the role lookup; pair it with EndIRolePM_Get.
            return this.BeginInvoke("IRolePM_Get", new object[] {
                        id}, callback, asyncState);
        }
        
        /// <remarks/>
        public RoleBO EndIRolePM_Get(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((RoleBO)(results[0]));
        }
        
        /// <remarks/>
        public void IRolePM_GetAsync(ObjectID id) {
            // Forwards the role id with a null user state.
            this.IRolePM_GetAsync(id, null);
        }
        
        /// <remarks/>
        public void IRolePM_GetAsync(ObjectID id, object userState) {
            // Creates the role lookup delegate once per proxy instance.
            if ((this.IRolePM_GetOperationCompleted == null)) {
                this.IRolePM_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIRolePM_GetOperationCompleted);
            }
            this.InvokeAsync("IRolePM_Get", new object[] {
                        id}, this.IRolePM_GetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises IRolePM_GetCompleted for role lookups started asynchronously.
        /// </summary>
        private void OnIRolePM_GetOperationCompleted(object arg) {
            if ((this.IRolePM_GetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IRolePM_GetCompleted(this, new IRolePM_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ITimeZonePM_Get", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TimeZoneBO ITimeZonePM_Get(int id) {
            // Unlike the other single lookups, this one takes an int id. The value is boxed into
            // the argument array, so some number is always sent and there is no way to send no id.
            object[] results = this.Invoke("ITimeZonePM_Get", new object[] {
                        id});
            // A single TimeZoneBO is cast from the answer.
            return ((TimeZoneBO)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginITimeZonePM_Get(int id, System.AsyncCallback callback, object asyncState) {
            // Starts the time zone lookup with the int id boxed into the argument array.
            return this.BeginInvoke("ITimeZonePM_Get", new object[] {
                        id}, callback, asyncState);
        }
        
        /// <remarks/>
        public TimeZoneBO EndITimeZonePM_Get(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TimeZoneBO)(results[0]));
        }
        
        /// <remarks/>
        public void ITimeZonePM_GetAsync(int id) {
            // Forwards the int id with a null user state.
            this.ITimeZonePM_GetAsync(id, null);
        }
        
        /// <remarks/>
        public void ITimeZonePM_GetAsync(int id, object userState) {
            // Creates the time zone lookup delegate on first use.
            if ((this.ITimeZonePM_GetOperationCompleted == null)) {
                this.ITimeZonePM_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnITimeZonePM_GetOperationCompleted);
            }
            this.InvokeAsync("ITimeZonePM_Get", new object[] {
                        id}, this.ITimeZonePM_GetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ITimeZonePM_GetCompleted for single time zone lookups.
        /// </summary>
        private void OnITimeZonePM_GetOperationCompleted(object arg) {
            if ((this.ITimeZonePM_GetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ITimeZonePM_GetCompleted(this, new ITimeZonePM_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ITimeZonePM_GetAll", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TimeZoneBO[] ITimeZonePM_GetAll() {
            // Lists all time zones; no argument is sent, so the answer does not depend on any
            // input.
            object[] results = this.Invoke("ITimeZonePM_GetAll", new object[0]);
            // The whole list arrives as one TimeZoneBO array in the first response element.
            return ((TimeZoneBO[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginITimeZonePM_GetAll(System.AsyncCallback callback, object asyncState) {
            // Starts the full time zone listing without blocking.
            return this.BeginInvoke("ITimeZonePM_GetAll", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public TimeZoneBO[] EndITimeZonePM_GetAll(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TimeZoneBO[])(results[0]));
        }
        
        /// <remarks/>
        public void ITimeZonePM_GetAllAsync() {
            // Forwards with a null user state.
            this.ITimeZonePM_GetAllAsync(null);
        }
        
        /// <remarks/>
        public void ITimeZonePM_GetAllAsync(object userState) {
            // The full listing keeps a delegate separate from single time zone lookups.
            if ((this.ITimeZonePM_GetAllOperationCompleted == null)) {
                this.ITimeZonePM_GetAllOperationCompleted = new System.Threading.SendOrPostCallback(this.OnITimeZonePM_GetAllOperationCompleted);
            }
            this.InvokeAsync("ITimeZonePM_GetAll", new object[0], this.ITimeZonePM_GetAllOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ITimeZonePM_GetAllCompleted when the listing finishes.
        /// </summary>
        private void OnITimeZonePM_GetAllOperationCompleted(object arg) {
            if ((this.ITimeZonePM_GetAllCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ITimeZonePM_GetAllCompleted(this, new ITimeZonePM_GetAllCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IAssignmentRolePM_GetAssignmentRoles", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AssignmentRoleBO[] IAssignmentRolePM_GetAssignmentRoles(ObjectID activityId) {
            // Returns the assignment roles of one activity; the ObjectID here is an activity id.
            object[] results = this.Invoke("IAssignmentRolePM_GetAssignmentRoles", new object[] {
                        activityId});
            // Returns an AssignmentRoleBO array cast from the first response element.
            return ((AssignmentRoleBO[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIAssignmentRolePM_GetAssignmentRoles(ObjectID activityId, System.AsyncCallback callback, object asyncState) {
            // Starts the assignment role query; pair it with
            // EndIAssignmentRolePM_GetAssignmentRoles.
            return this.BeginInvoke("IAssignmentRolePM_GetAssignmentRoles", new object[] {
                        activityId}, callback, asyncState);
        }
        
        /// <remarks/>
        public AssignmentRoleBO[] EndIAssignmentRolePM_GetAssignmentRoles(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((AssignmentRoleBO[])(results[0]));
        }
        
        /// <remarks/>
        public void IAssignmentRolePM_GetAssignmentRolesAsync(ObjectID activityId) {
            // Forwards the activity id with a null user state.
            this.IAssignmentRolePM_GetAssignmentRolesAsync(activityId, null);
        }
        
        /// <remarks/>
        public void IAssignmentRolePM_GetAssignmentRolesAsync(ObjectID activityId, object userState) {
            // Creates the assignment role delegate on first use.
            if ((this.IAssignmentRolePM_GetAssignmentRolesOperationCompleted == null)) {
                this.IAssignmentRolePM_GetAssignmentRolesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIAssignmentRolePM_GetAssignmentRolesOperationCompleted);
            }
            this.InvokeAsync("IAssignmentRolePM_GetAssignmentRoles", new object[] {
                        activityId}, this.IAssignmentRolePM_GetAssignmentRolesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises IAssignmentRolePM_GetAssignmentRolesCompleted once the query ends.
        /// </summary>
        private void OnIAssignmentRolePM_GetAssignmentRolesOperationCompleted(object arg) {
            if ((this.IAssignmentRolePM_GetAssignmentRolesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IAssignmentRolePM_GetAssignmentRolesCompleted(this, new IAssignmentRolePM_GetAssignmentRolesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ISMSProviderPM_GetAll", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SMSProviderBO[] ISMSProviderPM_GetAll() {
            // Lists SMS providers; no argument is sent.
            object[] results = this.Invoke("ISMSProviderPM_GetAll", new object[0]);
            // Returns an SMSProviderBO array from the first response element.
            return ((SMSProviderBO[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginISMSProviderPM_GetAll(System.AsyncCallback callback, object asyncState) {
            // Starts the SMS provider listing without blocking.
            return this.BeginInvoke("ISMSProviderPM_GetAll", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public SMSProviderBO[] EndISMSProviderPM_GetAll(System.IAsyncResult asyncResult) {
            // Completes the SMS provider listing begun earlier.
            object[] results = this.EndInvoke(asyncResult);
            return ((SMSProviderBO[])(results[0]));
        }
        
        /// <remarks/>
        public void ISMSProviderPM_GetAllAsync() {
            // Forwards to the overload taking a user state, passing null.
            this.ISMSProviderPM_GetAllAsync(null);
        }
    }
}

#pragma warning restore 1591
