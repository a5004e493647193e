/*
 * Client-side SOAP calls that look up tables, table filters, filter expressions and table columns.
 * Each call goes to the service under the TallatroIntegration namespace, with the header held in
 * UserHeaderValue. ITablePM_Get offers only its End and event-based forms here; every other
 * operation has a blocking call, a Begin/End pair built on IAsyncResult, and an event-based Async
 * call. All forms pass the operation name and an argument array to Invoke, BeginInvoke or
 * InvokeAsync and read the reply from element 0. Event-based calls cache one SendOrPostCallback
 * per operation, whose handler wraps the raw results in typed args and raises that operation's
 * Completed event.
 */
#pragma warning disable 1591

namespace DalsaBex.Web.Tallatro {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    internal partial class PrvDashboard : WebRefBase {
        
        /// <remarks/>
        public TableBO EndITablePM_Get(System.IAsyncResult asyncResult) {
            // Finishes an ITablePM_Get call. Pass only the IAsyncResult from the matching begin
            // call. EndInvoke returns the reply as an object array, and element 0 is cast to
            // TableBO. A null element comes back as null, because a reference cast of null does
            // not throw.
            return ((TableBO)(this.EndInvoke(asyncResult)[0]));
        }
        
        /// <remarks/>
        public void ITablePM_GetAsync(ObjectID id) {
            // Starts the event-based call with a null userState. Every call started through this
            // overload therefore reports null in UserState, so a handler cannot tell such calls
            // apart by that value.
            this.ITablePM_GetAsync(id, null);
        }
        
        /// <remarks/>
        public void ITablePM_GetAsync(ObjectID id, object userState) {
            // The callback delegate is built on the first event-based call and kept in the field.
            // Later calls reuse that delegate instead of allocating a new one.
            if ((this.ITablePM_GetOperationCompleted == null)) {
                this.ITablePM_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnITablePM_GetOperationCompleted);
            }
            // Queues the request without blocking. On reply, failure or cancellation, the cached
            // callback receives completion data carrying the results, error, cancelled flag and
            // this userState.
            this.InvokeAsync("ITablePM_Get", new object[] {
                        id}, this.ITablePM_GetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for ITablePM_Get. It turns the untyped completion data into
        /// ITablePM_GetCompletedEventArgs, so subscribers get the reply in typed form.
        /// </summary>
        private void OnITablePM_GetOperationCompleted(object arg) {
            // With no subscriber, the outcome, including any error, is dropped. Nothing is thrown
            // and nothing is recorded.
            if ((this.ITablePM_GetCompleted != null)) {
                // The argument arrives as object because of the SendOrPostCallback signature, so
                // it is cast back to InvokeCompletedEventArgs to reach its parts.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState pass on unchanged. A failure therefore
                // reaches the subscriber as the Error value, not as an exception thrown in this
                // handler.
                this.ITablePM_GetCompleted(this, new ITablePM_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ITablePM_GetAllByWorkspace", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TableBO[] ITablePM_GetAllByWorkspace(ObjectID workspaceId) {
            // Blocking call: Invoke sends the request with the single workspaceId argument and
            // waits for the reply. The operation string equals this method's name, whose
            // attributes give the SOAP action and namespaces. Nothing here catches, so any
            // exception from Invoke goes straight to the caller.
            object[] results = this.Invoke("ITablePM_GetAllByWorkspace", new object[] {
                        workspaceId});
            // The return value sits at index 0 of the reply array and is cast to TableBO[]. A null
            // there yields a null array, so callers must check for null before iterating.
            return ((TableBO[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginITablePM_GetAllByWorkspace(ObjectID workspaceId, System.AsyncCallback callback, object asyncState) {
            // Starts the same request without blocking and returns the IAsyncResult. The callback,
            // if given, runs when the call finishes, and asyncState travels on the IAsyncResult
            // for the caller's own use. The tables are read by passing that IAsyncResult to
            // EndITablePM_GetAllByWorkspace.
            return this.BeginInvoke("ITablePM_GetAllByWorkspace", new object[] {
                        workspaceId}, callback, asyncState);
        }
        
        /// <remarks/>
        public TableBO[] EndITablePM_GetAllByWorkspace(System.IAsyncResult asyncResult) {
            // EndInvoke waits if the request is still running, then returns the reply array. An
            // exception from the call comes out here, not from the Begin method.
            object[] results = this.EndInvoke(asyncResult);
            return ((TableBO[])(results[0]));
        }
        
        /// <remarks/>
        public void ITablePM_GetAllByWorkspaceAsync(ObjectID workspaceId) {
            // Starts the event-based workspace query with no userState. The result arrives only
            // through ITablePM_GetAllByWorkspaceCompleted, so subscribe before calling.
            this.ITablePM_GetAllByWorkspaceAsync(workspaceId, null);
        }
        
        /// <remarks/>
        public void ITablePM_GetAllByWorkspaceAsync(ObjectID workspaceId, object userState) {
            // Creates the completion delegate once, the same lazy pattern every event-based call
            // in this file uses. The field holds it for later calls.
            if ((this.ITablePM_GetAllByWorkspaceOperationCompleted == null)) {
                this.ITablePM_GetAllByWorkspaceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnITablePM_GetAllByWorkspaceOperationCompleted);
            }
            // The argument array holds only workspaceId. Because the Wrapped parameter style is
            // used, it becomes the single child of the request element. userState is handed
            // through to the completion data untouched.
            this.InvokeAsync("ITablePM_GetAllByWorkspace", new object[] {
                        workspaceId}, this.ITablePM_GetAllByWorkspaceOperationCompleted, userState);
        }
        
        private void OnITablePM_GetAllByWorkspaceOperationCompleted(object arg) {
            // Without a subscriber to ITablePM_GetAllByWorkspaceCompleted, the returned tables are
            // discarded.
            if ((this.ITablePM_GetAllByWorkspaceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args wrap the raw Results array. Subscribers read the tables from the
                // args, not from this handler.
                this.ITablePM_GetAllByWorkspaceCompleted(this, new ITablePM_GetAllByWorkspaceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ITablePM_GetByWorkspace", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TableBO[] ITablePM_GetByWorkspace(ObjectID workspaceId) {
            // Same request shape as ITablePM_GetAllByWorkspace, a single workspaceId, but sent as
            // the ITablePM_GetByWorkspace action. The service decides which tables each action
            // returns, so swapping one operation name for the other changes the request, not just
            // a label.
            object[] results = this.Invoke("ITablePM_GetByWorkspace", new object[] {
                        workspaceId});
            // The reply array's element 0 is cast to TableBO[]. A null element gives a null array.
            return ((TableBO[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginITablePM_GetByWorkspace(ObjectID workspaceId, System.AsyncCallback callback, object asyncState) {
            // Begins the ITablePM_GetByWorkspace request without blocking. The returned
            // IAsyncResult belongs to EndITablePM_GetByWorkspace and to no other End method.
            return this.BeginInvoke("ITablePM_GetByWorkspace", new object[] {
                        workspaceId}, callback, asyncState);
        }
        
        /// <remarks/>
        public TableBO[] EndITablePM_GetByWorkspace(System.IAsyncResult asyncResult) {
            // Blocks until the reply is in, if it is not yet, and surfaces any failure of the call
            // at this point.
            object[] results = this.EndInvoke(asyncResult);
            return ((TableBO[])(results[0]));
        }
        
        /// <remarks/>
        public void ITablePM_GetByWorkspaceAsync(ObjectID workspaceId) {
            // Null-userState overload of the event-based ITablePM_GetByWorkspace call.
            this.ITablePM_GetByWorkspaceAsync(workspaceId, null);
        }
        
        /// <remarks/>
        public void ITablePM_GetByWorkspaceAsync(ObjectID workspaceId, object userState) {
            // One cached delegate per operation: this field belongs to ITablePM_GetByWorkspace
            // alone, so its completions never run another operation's handler.
            if ((this.ITablePM_GetByWorkspaceOperationCompleted == null)) {
                this.ITablePM_GetByWorkspaceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnITablePM_GetByWorkspaceOperationCompleted);
            }
            // Sends workspaceId as the only argument and passes userState through to the
            // completion data.
            this.InvokeAsync("ITablePM_GetByWorkspace", new object[] {
                        workspaceId}, this.ITablePM_GetByWorkspaceOperationCompleted, userState);
        }
        
        private void OnITablePM_GetByWorkspaceOperationCompleted(object arg) {
            // Raises ITablePM_GetByWorkspaceCompleted only when a subscriber is attached.
            // Otherwise the reply and any error are lost.
            if ((this.ITablePM_GetByWorkspaceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps results, error, cancelled flag and userState in
                // ITablePM_GetByWorkspaceCompletedEventArgs for subscribers.
                this.ITablePM_GetByWorkspaceCompleted(this, new ITablePM_GetByWorkspaceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ITablePM_GetByFolder", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TableBO[] ITablePM_GetByFolder(ObjectID folderId) {
            // Looks up tables by folderId instead of a workspace. The array still has one element,
            // and its position alone ties it to the folder parameter of the request.
            object[] results = this.Invoke("ITablePM_GetByFolder", new object[] {
                        folderId});
            // Cast to TableBO[], so a null element yields a null array rather than an empty one.
            return ((TableBO[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginITablePM_GetByFolder(ObjectID folderId, System.AsyncCallback callback, object asyncState) {
            // Begins the folder query without blocking. Finish it with EndITablePM_GetByFolder.
            return this.BeginInvoke("ITablePM_GetByFolder", new object[] {
                        folderId}, callback, asyncState);
        }
        
        /// <remarks/>
        public TableBO[] EndITablePM_GetByFolder(System.IAsyncResult asyncResult) {
            // Waits for the folder query and returns the raw reply array. Any exception from the
            // call is thrown here.
            object[] results = this.EndInvoke(asyncResult);
            return ((TableBO[])(results[0]));
        }
        
        /// <remarks/>
        public void ITablePM_GetByFolderAsync(ObjectID folderId) {
            // Starts the event-based folder query with a null userState.
            this.ITablePM_GetByFolderAsync(folderId, null);
        }
        
        /// <remarks/>
        public void ITablePM_GetByFolderAsync(ObjectID folderId, object userState) {
            // Builds the ITablePM_GetByFolder completion delegate on first use.
            if ((this.ITablePM_GetByFolderOperationCompleted == null)) {
                this.ITablePM_GetByFolderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnITablePM_GetByFolderOperationCompleted);
            }
            // folderId is the only argument. The completion callback is the delegate cached just
            // above.
            this.InvokeAsync("ITablePM_GetByFolder", new object[] {
                        folderId}, this.ITablePM_GetByFolderOperationCompleted, userState);
        }
        
        private void OnITablePM_GetByFolderOperationCompleted(object arg) {
            // No subscriber means the folder query result is dropped silently.
            if ((this.ITablePM_GetByFolderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed args carry the raw results, so subscribers read the tables from them.
                this.ITablePM_GetByFolderCompleted(this, new ITablePM_GetByFolderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ITablePM_GetUnreadByWorkspace", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TableBO[] ITablePM_GetUnreadByWorkspace(ObjectID workspaceId) {
            // Sends the ITablePM_GetUnreadByWorkspace action with one workspaceId. The reply shape
            // matches the other workspace queries, so the request differs only in the action name.
            object[] results = this.Invoke("ITablePM_GetUnreadByWorkspace", new object[] {
                        workspaceId});
            // Casts element 0 to TableBO[]. A null element yields a null array.
            return ((TableBO[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginITablePM_GetUnreadByWorkspace(ObjectID workspaceId, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start of the unread-tables query. The IAsyncResult goes to
            // EndITablePM_GetUnreadByWorkspace.
            return this.BeginInvoke("ITablePM_GetUnreadByWorkspace", new object[] {
                        workspaceId}, callback, asyncState);
        }
        
        /// <remarks/>
        public TableBO[] EndITablePM_GetUnreadByWorkspace(System.IAsyncResult asyncResult) {
            // Collects the reply, blocking until it is ready, and lets any call exception escape
            // here.
            object[] results = this.EndInvoke(asyncResult);
            return ((TableBO[])(results[0]));
        }
        
        /// <remarks/>
        public void ITablePM_GetUnreadByWorkspaceAsync(ObjectID workspaceId) {
            // Null-userState overload of the event-based unread-tables query.
            this.ITablePM_GetUnreadByWorkspaceAsync(workspaceId, null);
        }
        
        /// <remarks/>
        public void ITablePM_GetUnreadByWorkspaceAsync(ObjectID workspaceId, object userState) {
            // Lazily creates and caches the completion delegate for this operation.
            if ((this.ITablePM_GetUnreadByWorkspaceOperationCompleted == null)) {
                this.ITablePM_GetUnreadByWorkspaceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnITablePM_GetUnreadByWorkspaceOperationCompleted);
            }
            // Passes workspaceId and userState to InvokeAsync. The call returns at once.
            this.InvokeAsync("ITablePM_GetUnreadByWorkspace", new object[] {
                        workspaceId}, this.ITablePM_GetUnreadByWorkspaceOperationCompleted, userState);
        }
        
        private void OnITablePM_GetUnreadByWorkspaceOperationCompleted(object arg) {
            // Without a subscriber, the unread-tables result and any error are discarded.
            if ((this.ITablePM_GetUnreadByWorkspaceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises ITablePM_GetUnreadByWorkspaceCompleted with the four completion values
                // wrapped in typed args.
                this.ITablePM_GetUnreadByWorkspaceCompleted(this, new ITablePM_GetUnreadByWorkspaceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ITablePM_GetByNameAndParent", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TableBO ITablePM_GetByNameAndParent(ObjectID workspaceId, ObjectID parentFolderId, string tableName) {
            // Sends three arguments in the order workspaceId, parentFolderId, tableName, matching
            // this method's parameter order, because the array is matched to parameters by
            // position. Swapping the two ObjectID values still compiles, since both have the same
            // type, but it sends a different request.
            object[] results = this.Invoke("ITablePM_GetByNameAndParent", new object[] {
                        workspaceId,
                        parentFolderId,
                        tableName});
            // Returns a single TableBO, not an array. A null element casts to null, so callers
            // must check before use.
            return ((TableBO)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginITablePM_GetByNameAndParent(ObjectID workspaceId, ObjectID parentFolderId, string tableName, System.AsyncCallback callback, object asyncState) {
            // Begins the name lookup with the same three-argument order as the blocking call.
            // Keeping that order in both places keeps the two requests identical.
            return this.BeginInvoke("ITablePM_GetByNameAndParent", new object[] {
                        workspaceId,
                        parentFolderId,
                        tableName}, callback, asyncState);
        }
        
        /// <remarks/>
        public TableBO EndITablePM_GetByNameAndParent(System.IAsyncResult asyncResult) {
            // Waits for the name lookup and returns the reply array. Any call exception comes out
            // here.
            object[] results = this.EndInvoke(asyncResult);
            // Element 0 is cast to a single TableBO, which may be null.
            return ((TableBO)(results[0]));
        }
        
        /// <remarks/>
        public void ITablePM_GetByNameAndParentAsync(ObjectID workspaceId, ObjectID parentFolderId, string tableName) {
            // Null-userState overload. It forwards all three lookup values unchanged.
            this.ITablePM_GetByNameAndParentAsync(workspaceId, parentFolderId, tableName, null);
        }
        
        /// <remarks/>
        public void ITablePM_GetByNameAndParentAsync(ObjectID workspaceId, ObjectID parentFolderId, string tableName, object userState) {
            // Caches the ITablePM_GetByNameAndParent completion delegate on first use.
            if ((this.ITablePM_GetByNameAndParentOperationCompleted == null)) {
                this.ITablePM_GetByNameAndParentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnITablePM_GetByNameAndParentOperationCompleted);
            }
            // Same three-argument order again: workspaceId, parentFolderId, tableName, with
            // userState passed through.
            this.InvokeAsync("ITablePM_GetByNameAndParent", new object[] {
                        workspaceId,
                        parentFolderId,
                        tableName}, this.ITablePM_GetByNameAndParentOperationCompleted, userState);
        }
        
        private void OnITablePM_GetByNameAndParentOperationCompleted(object arg) {
            // With no subscriber, the lookup result is dropped.
            if ((this.ITablePM_GetByNameAndParentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the completion values in ITablePM_GetByNameAndParentCompletedEventArgs for
                // subscribers.
                this.ITablePM_GetByNameAndParentCompleted(this, new ITablePM_GetByNameAndParentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ITablePM_ObjectExists", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ITablePM_ObjectExists(ObjectID workspaceId, ObjectID parentFolderId, string name) {
            // Sends workspaceId, parentFolderId and name in that order. It has the same shape as
            // ITablePM_GetByNameAndParent but is sent as a different action and yields a bool
            // instead of a table.
            object[] results = this.Invoke("ITablePM_ObjectExists", new object[] {
                        workspaceId,
                        parentFolderId,
                        name});
            // Element 0 is unboxed to bool rather than reference-cast, so this result can never be
            // null. A null element would make this line throw instead.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginITablePM_ObjectExists(ObjectID workspaceId, ObjectID parentFolderId, string name, System.AsyncCallback callback, object asyncState) {
            // Begins the existence check with the same three-argument order.
            return this.BeginInvoke("ITablePM_ObjectExists", new object[] {
                        workspaceId,
                        parentFolderId,
                        name}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndITablePM_ObjectExists(System.IAsyncResult asyncResult) {
            // Waits for the existence check and returns the raw reply array.
            object[] results = this.EndInvoke(asyncResult);
            // Unboxed to bool, as in the blocking call. A null element throws here.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ITablePM_ObjectExistsAsync(ObjectID workspaceId, ObjectID parentFolderId, string name) {
            // Null-userState overload of the event-based existence check.
            this.ITablePM_ObjectExistsAsync(workspaceId, parentFolderId, name, null);
        }
        
        /// <remarks/>
        public void ITablePM_ObjectExistsAsync(ObjectID workspaceId, ObjectID parentFolderId, string name, object userState) {
            // Lazily caches the ITablePM_ObjectExists completion delegate.
            if ((this.ITablePM_ObjectExistsOperationCompleted == null)) {
                this.ITablePM_ObjectExistsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnITablePM_ObjectExistsOperationCompleted);
            }
            // Passes the three values and userState on to InvokeAsync without blocking.
            this.InvokeAsync("ITablePM_ObjectExists", new object[] {
                        workspaceId,
                        parentFolderId,
                        name}, this.ITablePM_ObjectExistsOperationCompleted, userState);
        }
        
        private void OnITablePM_ObjectExistsOperationCompleted(object arg) {
            // The existence answer is lost if ITablePM_ObjectExistsCompleted has no subscriber.
            if ((this.ITablePM_ObjectExistsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed args carry the raw results, from which subscribers read the bool.
                this.ITablePM_ObjectExistsCompleted(this, new ITablePM_ObjectExistsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ITablePM_GetFilter", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TableFilterBO ITablePM_GetFilter(ObjectID filterId) {
            // Fetches one filter by filterId. The reply type is TableFilterBO, not a table, though
            // the call uses the same header and namespaces as the table queries.
            object[] results = this.Invoke("ITablePM_GetFilter", new object[] {
                        filterId});
            // Element 0 is cast to a single TableFilterBO. A null element gives null.
            return ((TableFilterBO)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginITablePM_GetFilter(ObjectID filterId, System.AsyncCallback callback, object asyncState) {
            // Begins the filter fetch. The IAsyncResult must go to EndITablePM_GetFilter.
            return this.BeginInvoke("ITablePM_GetFilter", new object[] {
                        filterId}, callback, asyncState);
        }
        
        /// <remarks/>
        public TableFilterBO EndITablePM_GetFilter(System.IAsyncResult asyncResult) {
            // Waits for the filter fetch and returns the raw reply array.
            object[] results = this.EndInvoke(asyncResult);
            return ((TableFilterBO)(results[0]));
        }
        
        /// <remarks/>
        public void ITablePM_GetFilterAsync(ObjectID filterId) {
            // Null-userState overload of the event-based filter fetch.
            this.ITablePM_GetFilterAsync(filterId, null);
        }
        
        /// <remarks/>
        public void ITablePM_GetFilterAsync(ObjectID filterId, object userState) {
            // Builds the ITablePM_GetFilter completion delegate on first use and keeps it.
            if ((this.ITablePM_GetFilterOperationCompleted == null)) {
                this.ITablePM_GetFilterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnITablePM_GetFilterOperationCompleted);
            }
            // Sends filterId alone, with userState carried through to completion.
            this.InvokeAsync("ITablePM_GetFilter", new object[] {
                        filterId}, this.ITablePM_GetFilterOperationCompleted, userState);
        }
        
        private void OnITablePM_GetFilterOperationCompleted(object arg) {
            // No subscriber means the fetched filter is discarded.
            if ((this.ITablePM_GetFilterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises ITablePM_GetFilterCompleted with the completion values wrapped in typed
                // args.
                this.ITablePM_GetFilterCompleted(this, new ITablePM_GetFilterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ITablePM_GetFiltersByTable", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TableFilterBO[] ITablePM_GetFiltersByTable(ObjectID tableId) {
            // Lists the filters of one table, keyed by tableId. The reply is an array of
            // TableFilterBO.
            object[] results = this.Invoke("ITablePM_GetFiltersByTable", new object[] {
                        tableId});
            // Cast to TableFilterBO[]. A null element yields a null array.
            return ((TableFilterBO[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginITablePM_GetFiltersByTable(ObjectID tableId, System.AsyncCallback callback, object asyncState) {
            // Begins the filters-by-table query. Finish with EndITablePM_GetFiltersByTable.
            return this.BeginInvoke("ITablePM_GetFiltersByTable", new object[] {
                        tableId}, callback, asyncState);
        }
        
        /// <remarks/>
        public TableFilterBO[] EndITablePM_GetFiltersByTable(System.IAsyncResult asyncResult) {
            // Blocks until the filters arrive and surfaces any failure of the call.
            object[] results = this.EndInvoke(asyncResult);
            return ((TableFilterBO[])(results[0]));
        }
        
        /// <remarks/>
        public void ITablePM_GetFiltersByTableAsync(ObjectID tableId) {
            // Null-userState overload of the filters-by-table query.
            this.ITablePM_GetFiltersByTableAsync(tableId, null);
        }
        
        /// <remarks/>
        public void ITablePM_GetFiltersByTableAsync(ObjectID tableId, object userState) {
            // Caches the completion delegate for ITablePM_GetFiltersByTable.
            if ((this.ITablePM_GetFiltersByTableOperationCompleted == null)) {
                this.ITablePM_GetFiltersByTableOperationCompleted = new System.Threading.SendOrPostCallback(this.OnITablePM_GetFiltersByTableOperationCompleted);
            }
            // tableId is the only argument, and userState is passed through.
            this.InvokeAsync("ITablePM_GetFiltersByTable", new object[] {
                        tableId}, this.ITablePM_GetFiltersByTableOperationCompleted, userState);
        }
        
        private void OnITablePM_GetFiltersByTableOperationCompleted(object arg) {
            // Without a subscriber, the filter list is dropped.
            if ((this.ITablePM_GetFiltersByTableCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the completion values for ITablePM_GetFiltersByTableCompleted subscribers.
                this.ITablePM_GetFiltersByTableCompleted(this, new ITablePM_GetFiltersByTableCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ITablePM_GetFiltersByWorkspace", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TableFilterBO[] ITablePM_GetFiltersByWorkspace(ObjectID workspaceId) {
            // Same result type as ITablePM_GetFiltersByTable but scoped by workspaceId, so only
            // the action name and the meaning of the one ObjectID differ.
            object[] results = this.Invoke("ITablePM_GetFiltersByWorkspace", new object[] {
                        workspaceId});
            // Cast to TableFilterBO[]. It may be null.
            return ((TableFilterBO[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginITablePM_GetFiltersByWorkspace(ObjectID workspaceId, System.AsyncCallback callback, object asyncState) {
            // Begins the filters-by-workspace query without blocking.
            return this.BeginInvoke("ITablePM_GetFiltersByWorkspace", new object[] {
                        workspaceId}, callback, asyncState);
        }
        
        /// <remarks/>
        public TableFilterBO[] EndITablePM_GetFiltersByWorkspace(System.IAsyncResult asyncResult) {
            // Waits for the reply and returns the raw array, throwing here if the call failed.
            object[] results = this.EndInvoke(asyncResult);
            return ((TableFilterBO[])(results[0]));
        }
        
        /// <remarks/>
        public void ITablePM_GetFiltersByWorkspaceAsync(ObjectID workspaceId) {
            // Null-userState overload of the filters-by-workspace query.
            this.ITablePM_GetFiltersByWorkspaceAsync(workspaceId, null);
        }
        
        /// <remarks/>
        public void ITablePM_GetFiltersByWorkspaceAsync(ObjectID workspaceId, object userState) {
            // Lazily caches this operation's completion delegate.
            if ((this.ITablePM_GetFiltersByWorkspaceOperationCompleted == null)) {
                this.ITablePM_GetFiltersByWorkspaceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnITablePM_GetFiltersByWorkspaceOperationCompleted);
            }
            // workspaceId is the single argument, and userState is passed through.
            this.InvokeAsync("ITablePM_GetFiltersByWorkspace", new object[] {
                        workspaceId}, this.ITablePM_GetFiltersByWorkspaceOperationCompleted, userState);
        }
        
        private void OnITablePM_GetFiltersByWorkspaceOperationCompleted(object arg) {
            // With no subscriber, the workspace's filters are discarded.
            if ((this.ITablePM_GetFiltersByWorkspaceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises ITablePM_GetFiltersByWorkspaceCompleted with typed args built from the
                // completion data.
                this.ITablePM_GetFiltersByWorkspaceCompleted(this, new ITablePM_GetFiltersByWorkspaceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ITablePM_GetFilterExpsByFilter", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TableFilterExpBO[] ITablePM_GetFilterExpsByFilter(ObjectID filterId) {
            // Returns the expression rows of one filter as TableFilterExpBO[]. Its filterId has
            // the same ObjectID type that ITablePM_GetFilter takes.
            object[] results = this.Invoke("ITablePM_GetFilterExpsByFilter", new object[] {
                        filterId});
            // Element 0 cast to TableFilterExpBO[]. A null element yields null.
            return ((TableFilterExpBO[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginITablePM_GetFilterExpsByFilter(ObjectID filterId, System.AsyncCallback callback, object asyncState) {
            // Begins the expressions-by-filter query. Finish with
            // EndITablePM_GetFilterExpsByFilter.
            return this.BeginInvoke("ITablePM_GetFilterExpsByFilter", new object[] {
                        filterId}, callback, asyncState);
        }
        
        /// <remarks/>
        public TableFilterExpBO[] EndITablePM_GetFilterExpsByFilter(System.IAsyncResult asyncResult) {
            // Waits for the expressions and returns the raw reply array.
            object[] results = this.EndInvoke(asyncResult);
            return ((TableFilterExpBO[])(results[0]));
        }
        
        /// <remarks/>
        public void ITablePM_GetFilterExpsByFilterAsync(ObjectID filterId) {
            // Null-userState overload of the expressions-by-filter query.
            this.ITablePM_GetFilterExpsByFilterAsync(filterId, null);
        }
        
        /// <remarks/>
        public void ITablePM_GetFilterExpsByFilterAsync(ObjectID filterId, object userState) {
            // Caches the completion delegate on first use.
            if ((this.ITablePM_GetFilterExpsByFilterOperationCompleted == null)) {
                this.ITablePM_GetFilterExpsByFilterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnITablePM_GetFilterExpsByFilterOperationCompleted);
            }
            // Sends filterId alone, with userState handed through.
            this.InvokeAsync("ITablePM_GetFilterExpsByFilter", new object[] {
                        filterId}, this.ITablePM_GetFilterExpsByFilterOperationCompleted, userState);
        }
        
        private void OnITablePM_GetFilterExpsByFilterOperationCompleted(object arg) {
            // No subscriber means the expression list is dropped.
            if ((this.ITablePM_GetFilterExpsByFilterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the completion values in ITablePM_GetFilterExpsByFilterCompletedEventArgs.
                this.ITablePM_GetFilterExpsByFilterCompleted(this, new ITablePM_GetFilterExpsByFilterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ITablePM_GetFilterExpsByWorkspace", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TableFilterExpBO[] ITablePM_GetFilterExpsByWorkspace(ObjectID workspaceId) {
            // Same result type as ITablePM_GetFilterExpsByFilter but keyed by workspaceId, sent as
            // a separate action.
            object[] results = this.Invoke("ITablePM_GetFilterExpsByWorkspace", new object[] {
                        workspaceId});
            // Cast to TableFilterExpBO[]. It may be null.
            return ((TableFilterExpBO[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginITablePM_GetFilterExpsByWorkspace(ObjectID workspaceId, System.AsyncCallback callback, object asyncState) {
            // Begins the expressions-by-workspace query without blocking.
            return this.BeginInvoke("ITablePM_GetFilterExpsByWorkspace", new object[] {
                        workspaceId}, callback, asyncState);
        }
        
        /// <remarks/>
        public TableFilterExpBO[] EndITablePM_GetFilterExpsByWorkspace(System.IAsyncResult asyncResult) {
            // Blocks for the reply and surfaces any call failure here.
            object[] results = this.EndInvoke(asyncResult);
            return ((TableFilterExpBO[])(results[0]));
        }
        
        /// <remarks/>
        public void ITablePM_GetFilterExpsByWorkspaceAsync(ObjectID workspaceId) {
            // Null-userState overload of the expressions-by-workspace query.
            this.ITablePM_GetFilterExpsByWorkspaceAsync(workspaceId, null);
        }
        
        /// <remarks/>
        public void ITablePM_GetFilterExpsByWorkspaceAsync(ObjectID workspaceId, object userState) {
            // Caches this operation's completion delegate.
            if ((this.ITablePM_GetFilterExpsByWorkspaceOperationCompleted == null)) {
                this.ITablePM_GetFilterExpsByWorkspaceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnITablePM_GetFilterExpsByWorkspaceOperationCompleted);
            }
            // workspaceId is the only argument, and userState is passed through.
            this.InvokeAsync("ITablePM_GetFilterExpsByWorkspace", new object[] {
                        workspaceId}, this.ITablePM_GetFilterExpsByWorkspaceOperationCompleted, userState);
        }
        
        private void OnITablePM_GetFilterExpsByWorkspaceOperationCompleted(object arg) {
            // Without a subscriber, the expressions are discarded.
            if ((this.ITablePM_GetFilterExpsByWorkspaceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises ITablePM_GetFilterExpsByWorkspaceCompleted with the typed args.
                this.ITablePM_GetFilterExpsByWorkspaceCompleted(this, new ITablePM_GetFilterExpsByWorkspaceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ITableColumnPM_Get", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TableColumnBO ITableColumnPM_Get(ObjectID id) {
            // The action prefix changes to ITableColumnPM, while the header, namespaces and
            // binding settings stay the same. Column lookups therefore travel through this same
            // client and header as the table calls.
            object[] results = this.Invoke("ITableColumnPM_Get", new object[] {
                        id});
            // Element 0 is cast to a single TableColumnBO, which may be null.
            return ((TableColumnBO)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginITableColumnPM_Get(ObjectID id, System.AsyncCallback callback, object asyncState) {
            // Begins the single-column fetch. Finish with EndITableColumnPM_Get.
            return this.BeginInvoke("ITableColumnPM_Get", new object[] {
                        id}, callback, asyncState);
        }
        
        /// <remarks/>
        public TableColumnBO EndITableColumnPM_Get(System.IAsyncResult asyncResult) {
            // Waits for the column and returns the raw reply array.
            object[] results = this.EndInvoke(asyncResult);
            return ((TableColumnBO)(results[0]));
        }
        
        /// <remarks/>
        public void ITableColumnPM_GetAsync(ObjectID id) {
            // Null-userState overload of the event-based column fetch.
            this.ITableColumnPM_GetAsync(id, null);
        }
        
        /// <remarks/>
        public void ITableColumnPM_GetAsync(ObjectID id, object userState) {
            // Caches the ITableColumnPM_Get completion delegate on first use.
            if ((this.ITableColumnPM_GetOperationCompleted == null)) {
                this.ITableColumnPM_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnITableColumnPM_GetOperationCompleted);
            }
            // Sends id alone, with userState carried to completion.
            this.InvokeAsync("ITableColumnPM_Get", new object[] {
                        id}, this.ITableColumnPM_GetOperationCompleted, userState);
        }
        
        private void OnITableColumnPM_GetOperationCompleted(object arg) {
            // No subscriber means the fetched column is dropped.
            if ((this.ITableColumnPM_GetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the completion values for ITableColumnPM_GetCompleted subscribers.
                this.ITableColumnPM_GetCompleted(this, new ITableColumnPM_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ITableColumnPM_GetByTable", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TableColumnBO[] ITableColumnPM_GetByTable(ObjectID tableId) {
            // Lists the columns of one table, keyed by tableId, as TableColumnBO[].
            object[] results = this.Invoke("ITableColumnPM_GetByTable", new object[] {
                        tableId});
            // Cast to TableColumnBO[]. A null element yields a null array.
            return ((TableColumnBO[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginITableColumnPM_GetByTable(ObjectID tableId, System.AsyncCallback callback, object asyncState) {
            // Begins the columns-by-table query without blocking.
            return this.BeginInvoke("ITableColumnPM_GetByTable", new object[] {
                        tableId}, callback, asyncState);
        }
        
        /// <remarks/>
        public TableColumnBO[] EndITableColumnPM_GetByTable(System.IAsyncResult asyncResult) {
            // Waits for the columns and throws here if the call failed.
            object[] results = this.EndInvoke(asyncResult);
            return ((TableColumnBO[])(results[0]));
        }
        
        /// <remarks/>
        public void ITableColumnPM_GetByTableAsync(ObjectID tableId) {
            // Null-userState overload of the columns-by-table query.
            this.ITableColumnPM_GetByTableAsync(tableId, null);
        }
        
        /// <remarks/>
        public void ITableColumnPM_GetByTableAsync(ObjectID tableId, object userState) {
            // Caches this operation's completion delegate on first use.
            if ((this.ITableColumnPM_GetByTableOperationCompleted == null)) {
                this.ITableColumnPM_GetByTableOperationCompleted = new System.Threading.SendOrPostCallback(this.OnITableColumnPM_GetByTableOperationCompleted);
            }
            // tableId is the single argument, and userState is passed through.
            this.InvokeAsync("ITableColumnPM_GetByTable", new object[] {
                        tableId}, this.ITableColumnPM_GetByTableOperationCompleted, userState);
        }
        
        private void OnITableColumnPM_GetByTableOperationCompleted(object arg) {
            // Without a subscriber, the column list is discarded.
            if ((this.ITableColumnPM_GetByTableCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises ITableColumnPM_GetByTableCompleted with the completion values wrapped in
                // typed args.
                this.ITableColumnPM_GetByTableCompleted(this, new ITableColumnPM_GetByTableCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

#pragma warning restore 1591
