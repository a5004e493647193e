/*
 * Wraps the read-status and search operations of the TallatroIntegration SOAP service as client
 * calls on PrvDashboard. Each operation comes in three calling styles that share one pattern. The
 * synchronous method passes its own name and its arguments, packed in parameter order into an
 * object array, to the inherited Invoke, then casts slot 0 of the result array. A Begin/End pair
 * splits the same exchange around an IAsyncResult that End must receive from its matching Begin.
 * The Async overloads lazily create one SendOrPostCallback per operation, start InvokeAsync, and
 * on completion raise that operation's Completed event with a typed argument built from the
 * framework's InvokeCompletedEventArgs.
 */
namespace DalsaBex.IO.Store.BL.Tallatro
{
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    internal partial class PrvDashboard : DalsaBex.IO.Store.BL.Tallatro.WebRefBase {
        /// <summary>
        /// SoapHeader makes the framework send whatever the member named UserHeaderValue holds at
        /// call time as a SOAP header, and every operation here carries it. SoapDocumentMethod
        /// fixes the SOAPAction string and, through Wrapped and Literal, places the arguments as
        /// child elements of one element named after the operation in the TallatroIntegration
        /// namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IReadStatusPM_GetFileReadStatuses", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FileReadStatusDO[] IReadStatusPM_GetFileReadStatuses(ObjectID[] fileIds, ObjectID userId) {
            // Invoke finds this method's SOAP metadata by reflection from the string name, so the
            // string must stay equal to the method name. The array order must match the parameter
            // order, because arguments are matched to wrapped elements by position. A SOAP fault
            // from the server is thrown here as an exception instead of being returned.
            object[] results = this.Invoke("IReadStatusPM_GetFileReadStatuses", new object[] {
                        fileIds,
                        userId});
            // The method has no ref or out parameters, so the return value is the only entry and
            // sits in slot 0. A null array from the server passes through the reference cast, and
            // a value of another type throws InvalidCastException.
            return ((FileReadStatusDO[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIReadStatusPM_GetFileReadStatuses(ObjectID[] fileIds, ObjectID userId, System.AsyncCallback callback, object asyncState) {
            // Starts the same request without blocking the caller. The callback runs when the
            // exchange ends, and asyncState rides on the returned IAsyncResult so the caller can
            // tell its calls apart. No response is read here; the statuses become available only
            // through the End method.
            return this.BeginInvoke("IReadStatusPM_GetFileReadStatuses", new object[] {
                        fileIds,
                        userId}, callback, asyncState);
        }
        
        /// <remarks/>
        public FileReadStatusDO[] EndIReadStatusPM_GetFileReadStatuses(System.IAsyncResult asyncResult) {
            // EndInvoke needs the IAsyncResult from the matching
            // BeginIReadStatusPM_GetFileReadStatuses. It waits if the call is still running and
            // rethrows any error raised during the exchange, so failures appear here and not in
            // Begin.
            object[] results = this.EndInvoke(asyncResult);
            // Unpacks the response the same way as the synchronous form, with the status array in
            // slot 0.
            return ((FileReadStatusDO[])(results[0]));
        }
        
        /// <remarks/>
        public void IReadStatusPM_GetFileReadStatusesAsync(ObjectID[] fileIds, ObjectID userId) {
            // Passes null as userState. Handlers of completions started through this overload
            // therefore all see the same null UserState and cannot use it to tell concurrent calls
            // apart.
            this.IReadStatusPM_GetFileReadStatusesAsync(fileIds, userId, null);
        }
        
        /// <remarks/>
        public void IReadStatusPM_GetFileReadStatusesAsync(ObjectID[] fileIds, ObjectID userId, object userState) {
            // The delegate is created on the first event-based call and kept in the field. Later
            // calls on the same instance reuse it instead of allocating a new SendOrPostCallback
            // each time.
            if ((this.IReadStatusPM_GetFileReadStatusesOperationCompleted == null)) {
                this.IReadStatusPM_GetFileReadStatusesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIReadStatusPM_GetFileReadStatusesOperationCompleted);
            }
            // InvokeAsync returns at once. When the exchange ends, the framework posts the
            // callback through the synchronization context captured at this call. In a UI
            // application, the completion handler therefore runs on the thread that started the
            // call.
            this.InvokeAsync("IReadStatusPM_GetFileReadStatuses", new object[] {
                        fileIds,
                        userId}, this.IReadStatusPM_GetFileReadStatusesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the completion data typed as object. If nothing is subscribed to
        /// IReadStatusPM_GetFileReadStatusesCompleted, the outcome, including any error, is dropped
        /// without a trace.
        /// </summary>
        private void OnIReadStatusPM_GetFileReadStatusesOperationCompleted(object arg) {
            if ((this.IReadStatusPM_GetFileReadStatusesCompleted != null)) {
                // InvokeAsync hands this callback an InvokeCompletedEventArgs, which is why the
                // downcast from object holds.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied unchanged into the typed
                // argument. After a failure or cancellation, Results holds no response values, so
                // the Error and Cancelled flags are what tell the handler whether a result exists.
                this.IReadStatusPM_GetFileReadStatusesCompleted(this, new IReadStatusPM_GetFileReadStatusesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IReadStatusPM_GetTableReadStatus", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TableReadStatusDO IReadStatusPM_GetTableReadStatus(ObjectID tableId, ObjectID userId) {
            // Single-object lookup: one tableId and the userId go out as two wrapped elements, in
            // exactly this order.
            object[] results = this.Invoke("IReadStatusPM_GetTableReadStatus", new object[] {
                        tableId,
                        userId});
            // Returns one TableReadStatusDO instead of an array. A null reply comes back as null
            // without error, because a reference cast accepts null.
            return ((TableReadStatusDO)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIReadStatusPM_GetTableReadStatus(ObjectID tableId, ObjectID userId, System.AsyncCallback callback, object asyncState) {
            // Begin half of the single table lookup. Its argument array must mirror the
            // synchronous parameter list, because BeginInvoke resolves the operation by the same
            // method name.
            return this.BeginInvoke("IReadStatusPM_GetTableReadStatus", new object[] {
                        tableId,
                        userId}, callback, asyncState);
        }
        
        /// <remarks/>
        public TableReadStatusDO EndIReadStatusPM_GetTableReadStatus(System.IAsyncResult asyncResult) {
            // Blocks until the matching Begin call finishes. Any fault or transport error raised
            // during the exchange is rethrown here.
            object[] results = this.EndInvoke(asyncResult);
            return ((TableReadStatusDO)(results[0]));
        }
        
        /// <remarks/>
        public void IReadStatusPM_GetTableReadStatusAsync(ObjectID tableId, ObjectID userId) {
            // Forwards to the three-argument overload with a null userState.
            this.IReadStatusPM_GetTableReadStatusAsync(tableId, userId, null);
        }
        
        /// <remarks/>
        public void IReadStatusPM_GetTableReadStatusAsync(ObjectID tableId, ObjectID userId, object userState) {
            // The field is filled only on the first event-based table lookup, and later calls
            // reuse the delegate.
            if ((this.IReadStatusPM_GetTableReadStatusOperationCompleted == null)) {
                this.IReadStatusPM_GetTableReadStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIReadStatusPM_GetTableReadStatusOperationCompleted);
            }
            // The completion is routed to OnIReadStatusPM_GetTableReadStatusOperationCompleted
            // through the cached delegate, carrying userState along.
            this.InvokeAsync("IReadStatusPM_GetTableReadStatus", new object[] {
                        tableId,
                        userId}, this.IReadStatusPM_GetTableReadStatusOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises IReadStatusPM_GetTableReadStatusCompleted only when a handler is attached.
        /// Otherwise the finished call leaves no record.
        /// </summary>
        private void OnIReadStatusPM_GetTableReadStatusOperationCompleted(object arg) {
            if ((this.IReadStatusPM_GetTableReadStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the framework's four completion values in the operation-specific event
                // argument for the single table lookup.
                this.IReadStatusPM_GetTableReadStatusCompleted(this, new IReadStatusPM_GetTableReadStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IReadStatusPM_GetTableReadStatuses", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TableReadStatusDO[] IReadStatusPM_GetTableReadStatuses(ObjectID[] tableIds, ObjectID userId) {
            // Batch form: the whole tableIds array fills one slot of the argument array and
            // travels as one wrapped element. The array is not checked for null or emptiness here,
            // so such input reaches the server unchanged.
            object[] results = this.Invoke("IReadStatusPM_GetTableReadStatuses", new object[] {
                        tableIds,
                        userId});
            // The returned array is not compared with tableIds. Its length and order are whatever
            // the server sent back.
            return ((TableReadStatusDO[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIReadStatusPM_GetTableReadStatuses(ObjectID[] tableIds, ObjectID userId, System.AsyncCallback callback, object asyncState) {
            // Starts the batch table lookup. The single element array-of-ids plus userId layout
            // must match the synchronous method exactly.
            return this.BeginInvoke("IReadStatusPM_GetTableReadStatuses", new object[] {
                        tableIds,
                        userId}, callback, asyncState);
        }
        
        /// <remarks/>
        public TableReadStatusDO[] EndIReadStatusPM_GetTableReadStatuses(System.IAsyncResult asyncResult) {
            // Must receive the IAsyncResult from BeginIReadStatusPM_GetTableReadStatuses. Passing
            // one from a different operation makes EndInvoke work on the wrong call.
            object[] results = this.EndInvoke(asyncResult);
            return ((TableReadStatusDO[])(results[0]));
        }
        
        /// <remarks/>
        public void IReadStatusPM_GetTableReadStatusesAsync(ObjectID[] tableIds, ObjectID userId) {
            // Short form with no userState; completions then report null as UserState.
            this.IReadStatusPM_GetTableReadStatusesAsync(tableIds, userId, null);
        }
        
        /// <remarks/>
        public void IReadStatusPM_GetTableReadStatusesAsync(ObjectID[] tableIds, ObjectID userId, object userState) {
            // The callback for batch table lookups is created once per instance and kept,
            // separately from the single-table one.
            if ((this.IReadStatusPM_GetTableReadStatusesOperationCompleted == null)) {
                this.IReadStatusPM_GetTableReadStatusesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIReadStatusPM_GetTableReadStatusesOperationCompleted);
            }
            // Sends the id array and userId in the same positional order as the synchronous call.
            this.InvokeAsync("IReadStatusPM_GetTableReadStatuses", new object[] {
                        tableIds,
                        userId}, this.IReadStatusPM_GetTableReadStatusesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Drops the outcome when no handler is subscribed to the batch table event.
        /// </summary>
        private void OnIReadStatusPM_GetTableReadStatusesOperationCompleted(object arg) {
            if ((this.IReadStatusPM_GetTableReadStatusesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands subscribers a typed argument built from the raw Results array, Error,
                // Cancelled flag and UserState.
                this.IReadStatusPM_GetTableReadStatusesCompleted(this, new IReadStatusPM_GetTableReadStatusesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IReadStatusPM_GetCommentReadStatus", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CommentReadStatusDO IReadStatusPM_GetCommentReadStatus(ObjectID commentId, ObjectID userId) {
            // Comment lookup, shaped like the single table lookup: commentId then userId. Only the
            // result type differs.
            object[] results = this.Invoke("IReadStatusPM_GetCommentReadStatus", new object[] {
                        commentId,
                        userId});
            // A reference cast, so a null reply passes through and a mismatched type throws
            // InvalidCastException.
            return ((CommentReadStatusDO)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIReadStatusPM_GetCommentReadStatus(ObjectID commentId, ObjectID userId, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start of the comment lookup. asyncState is returned to the caller
            // through the IAsyncResult.
            return this.BeginInvoke("IReadStatusPM_GetCommentReadStatus", new object[] {
                        commentId,
                        userId}, callback, asyncState);
        }
        
        /// <remarks/>
        public CommentReadStatusDO EndIReadStatusPM_GetCommentReadStatus(System.IAsyncResult asyncResult) {
            // Waits for and unpacks the comment lookup started by the matching Begin call,
            // rethrowing any error met during the exchange.
            object[] results = this.EndInvoke(asyncResult);
            return ((CommentReadStatusDO)(results[0]));
        }
        
        /// <remarks/>
        public void IReadStatusPM_GetCommentReadStatusAsync(ObjectID commentId, ObjectID userId) {
            this.IReadStatusPM_GetCommentReadStatusAsync(commentId, userId, null);
        }
        
        /// <remarks/>
        public void IReadStatusPM_GetCommentReadStatusAsync(ObjectID commentId, ObjectID userId, object userState) {
            // Lazily creates the callback that routes comment lookup completions back to this
            // instance.
            if ((this.IReadStatusPM_GetCommentReadStatusOperationCompleted == null)) {
                this.IReadStatusPM_GetCommentReadStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIReadStatusPM_GetCommentReadStatusOperationCompleted);
            }
            this.InvokeAsync("IReadStatusPM_GetCommentReadStatus", new object[] {
                        commentId,
                        userId}, this.IReadStatusPM_GetCommentReadStatusOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for the single comment lookup. It does nothing when
        /// IReadStatusPM_GetCommentReadStatusCompleted has no subscribers.
        /// </summary>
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
            // Batch comment lookup. commentIds occupies a single slot, so an empty array still
            // produces a request rather than being skipped on the client.
            object[] results = this.Invoke("IReadStatusPM_GetCommentReadStatuses", new object[] {
                        commentIds,
                        userId});
            // Returns the server's array as given. No check is made that it has one entry per
            // requested id.
            return ((CommentReadStatusDO[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIReadStatusPM_GetCommentReadStatuses(ObjectID[] commentIds, ObjectID userId, System.AsyncCallback callback, object asyncState) {
            // Begin form of the batch comment lookup, with the same two-slot argument layout.
            return this.BeginInvoke("IReadStatusPM_GetCommentReadStatuses", new object[] {
                        commentIds,
                        userId}, callback, asyncState);
        }
        
        /// <remarks/>
        public CommentReadStatusDO[] EndIReadStatusPM_GetCommentReadStatuses(System.IAsyncResult asyncResult) {
            // Pairs with BeginIReadStatusPM_GetCommentReadStatuses and rethrows any error from
            // that exchange.
            object[] results = this.EndInvoke(asyncResult);
            return ((CommentReadStatusDO[])(results[0]));
        }
        
        /// <remarks/>
        public void IReadStatusPM_GetCommentReadStatusesAsync(ObjectID[] commentIds, ObjectID userId) {
            this.IReadStatusPM_GetCommentReadStatusesAsync(commentIds, userId, null);
        }
        
        /// <remarks/>
        public void IReadStatusPM_GetCommentReadStatusesAsync(ObjectID[] commentIds, ObjectID userId, object userState) {
            // The batch comment callback is cached in its own field, separate from the single
            // comment callback.
            if ((this.IReadStatusPM_GetCommentReadStatusesOperationCompleted == null)) {
                this.IReadStatusPM_GetCommentReadStatusesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIReadStatusPM_GetCommentReadStatusesOperationCompleted);
            }
            this.InvokeAsync("IReadStatusPM_GetCommentReadStatuses", new object[] {
                        commentIds,
                        userId}, this.IReadStatusPM_GetCommentReadStatusesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the batch comment event only when someone listens. Otherwise the result and any
        /// error are discarded.
        /// </summary>
        private void OnIReadStatusPM_GetCommentReadStatusesOperationCompleted(object arg) {
            if ((this.IReadStatusPM_GetCommentReadStatusesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IReadStatusPM_GetCommentReadStatusesCompleted(this, new IReadStatusPM_GetCommentReadStatusesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IReadStatusPM_IsWorkspaceUnread", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IReadStatusPM_IsWorkspaceUnread(ObjectID workspaceId) {
            // Unlike the status lookups, no userId is passed. The request carries only
            // workspaceId, so any per-user context has to reach the server some other way, such as
            // the UserHeaderValue header sent with every call here.
            object[] results = this.Invoke("IReadStatusPM_IsWorkspaceUnread", new object[] {
                        workspaceId});
            // Unboxing to bool needs a boxed bool in slot 0. A null there throws
            // NullReferenceException and another type throws InvalidCastException, unlike the
            // reference casts above, which let null through.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIReadStatusPM_IsWorkspaceUnread(ObjectID workspaceId, System.AsyncCallback callback, object asyncState) {
            // Begin form of the workspace check. Its argument array holds the single workspaceId.
            return this.BeginInvoke("IReadStatusPM_IsWorkspaceUnread", new object[] {
                        workspaceId}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndIReadStatusPM_IsWorkspaceUnread(System.IAsyncResult asyncResult) {
            // Rethrows any error from the matching Begin call before the bool is unboxed.
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void IReadStatusPM_IsWorkspaceUnreadAsync(ObjectID workspaceId) {
            this.IReadStatusPM_IsWorkspaceUnreadAsync(workspaceId, null);
        }
        
        /// <remarks/>
        public void IReadStatusPM_IsWorkspaceUnreadAsync(ObjectID workspaceId, object userState) {
            // Caches the workspace check callback on first use of the event-based form.
            if ((this.IReadStatusPM_IsWorkspaceUnreadOperationCompleted == null)) {
                this.IReadStatusPM_IsWorkspaceUnreadOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIReadStatusPM_IsWorkspaceUnreadOperationCompleted);
            }
            this.InvokeAsync("IReadStatusPM_IsWorkspaceUnread", new object[] {
                        workspaceId}, this.IReadStatusPM_IsWorkspaceUnreadOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports the workspace check to IReadStatusPM_IsWorkspaceUnreadCompleted subscribers, or
        /// drops it when there are none.
        /// </summary>
        private void OnIReadStatusPM_IsWorkspaceUnreadOperationCompleted(object arg) {
            if ((this.IReadStatusPM_IsWorkspaceUnreadCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IReadStatusPM_IsWorkspaceUnreadCompleted(this, new IReadStatusPM_IsWorkspaceUnreadCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IReadStatusPM_IsFolderUnread", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IReadStatusPM_IsFolderUnread(ObjectID folderId) {
            // Folder check with the same one-argument, bool-returning shape as the workspace
            // check, again with no userId.
            object[] results = this.Invoke("IReadStatusPM_IsFolderUnread", new object[] {
                        folderId});
            // The same bool unboxing rules apply: the server must supply a non-null bool in slot
            // 0.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIReadStatusPM_IsFolderUnread(ObjectID folderId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IReadStatusPM_IsFolderUnread", new object[] {
                        folderId}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndIReadStatusPM_IsFolderUnread(System.IAsyncResult asyncResult) {
            // Completes a folder check started by BeginIReadStatusPM_IsFolderUnread and unboxes
            // its bool.
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void IReadStatusPM_IsFolderUnreadAsync(ObjectID folderId) {
            this.IReadStatusPM_IsFolderUnreadAsync(folderId, null);
        }
        
        /// <remarks/>
        public void IReadStatusPM_IsFolderUnreadAsync(ObjectID folderId, object userState) {
            // The folder check callback is created once per instance and then reused.
            if ((this.IReadStatusPM_IsFolderUnreadOperationCompleted == null)) {
                this.IReadStatusPM_IsFolderUnreadOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIReadStatusPM_IsFolderUnreadOperationCompleted);
            }
            this.InvokeAsync("IReadStatusPM_IsFolderUnread", new object[] {
                        folderId}, this.IReadStatusPM_IsFolderUnreadOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the folder check event only when a handler is attached.
        /// </summary>
        private void OnIReadStatusPM_IsFolderUnreadOperationCompleted(object arg) {
            if ((this.IReadStatusPM_IsFolderUnreadCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IReadStatusPM_IsFolderUnreadCompleted(this, new IReadStatusPM_IsFolderUnreadCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IReadStatusPM_IsFileUnread", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IReadStatusPM_IsFileUnread(ObjectID fileId) {
            // File check, shaped like the folder and workspace checks: one id in, one bool out.
            object[] results = this.Invoke("IReadStatusPM_IsFileUnread", new object[] {
                        fileId});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIReadStatusPM_IsFileUnread(ObjectID fileId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IReadStatusPM_IsFileUnread", new object[] {
                        fileId}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndIReadStatusPM_IsFileUnread(System.IAsyncResult asyncResult) {
            // Ends the file check. A fault or cancellation surfaces here as an exception before
            // any unboxing.
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void IReadStatusPM_IsFileUnreadAsync(ObjectID fileId) {
            this.IReadStatusPM_IsFileUnreadAsync(fileId, null);
        }
        
        /// <remarks/>
        public void IReadStatusPM_IsFileUnreadAsync(ObjectID fileId, object userState) {
            // Lazily creates the file check callback, kept apart from the batch file status
            // callback at the top.
            if ((this.IReadStatusPM_IsFileUnreadOperationCompleted == null)) {
                this.IReadStatusPM_IsFileUnreadOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIReadStatusPM_IsFileUnreadOperationCompleted);
            }
            this.InvokeAsync("IReadStatusPM_IsFileUnread", new object[] {
                        fileId}, this.IReadStatusPM_IsFileUnreadOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion route for the file check. It is silent when nobody subscribes.
        /// </summary>
        private void OnIReadStatusPM_IsFileUnreadOperationCompleted(object arg) {
            if ((this.IReadStatusPM_IsFileUnreadCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IReadStatusPM_IsFileUnreadCompleted(this, new IReadStatusPM_IsFileUnreadCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IReadStatusPM_IsTableUnread", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IReadStatusPM_IsTableUnread(ObjectID tableId) {
            // Table check: only tableId is sent, in contrast to IReadStatusPM_GetTableReadStatus,
            // which also takes a userId.
            object[] results = this.Invoke("IReadStatusPM_IsTableUnread", new object[] {
                        tableId});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIReadStatusPM_IsTableUnread(ObjectID tableId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IReadStatusPM_IsTableUnread", new object[] {
                        tableId}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndIReadStatusPM_IsTableUnread(System.IAsyncResult asyncResult) {
            // Completes the table check started by the matching Begin call.
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void IReadStatusPM_IsTableUnreadAsync(ObjectID tableId) {
            this.IReadStatusPM_IsTableUnreadAsync(tableId, null);
        }
        
        /// <remarks/>
        public void IReadStatusPM_IsTableUnreadAsync(ObjectID tableId, object userState) {
            // The table check has its own cached callback, separate from the table status lookups.
            if ((this.IReadStatusPM_IsTableUnreadOperationCompleted == null)) {
                this.IReadStatusPM_IsTableUnreadOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIReadStatusPM_IsTableUnreadOperationCompleted);
            }
            this.InvokeAsync("IReadStatusPM_IsTableUnread", new object[] {
                        tableId}, this.IReadStatusPM_IsTableUnreadOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the table check outcome to IReadStatusPM_IsTableUnreadCompleted subscribers, if
        /// any.
        /// </summary>
        private void OnIReadStatusPM_IsTableUnreadOperationCompleted(object arg) {
            if ((this.IReadStatusPM_IsTableUnreadCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IReadStatusPM_IsTableUnreadCompleted(this, new IReadStatusPM_IsTableUnreadCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ISearchPM_Search", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ISearchPM_Search(SearchPatternBO searchPattern) {
            // Sends the whole SearchPatternBO as the one wrapped argument and returns the int the
            // server places in slot 0. Unboxing to int fails on null or on any other type.
            object[] results = this.Invoke("ISearchPM_Search", new object[] {
                        searchPattern});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginISearchPM_Search(SearchPatternBO searchPattern, System.AsyncCallback callback, object asyncState) {
            // Begin form of the search. The pattern object is serialized when the request is
            // written, so changes to it after this call may affect what is sent.
            return this.BeginInvoke("ISearchPM_Search", new object[] {
                        searchPattern}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndISearchPM_Search(System.IAsyncResult asyncResult) {
            // Waits for the matching BeginISearchPM_Search and unboxes the int result, rethrowing
            // any error first.
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void ISearchPM_SearchAsync(SearchPatternBO searchPattern) {
            this.ISearchPM_SearchAsync(searchPattern, null);
        }
        
        /// <remarks/>
        public void ISearchPM_SearchAsync(SearchPatternBO searchPattern, object userState) {
            // The search callback is created once and reused for later event-based searches on
            // this instance.
            if ((this.ISearchPM_SearchOperationCompleted == null)) {
                this.ISearchPM_SearchOperationCompleted = new System.Threading.SendOrPostCallback(this.OnISearchPM_SearchOperationCompleted);
            }
            this.InvokeAsync("ISearchPM_Search", new object[] {
                        searchPattern}, this.ISearchPM_SearchOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ISearchPM_SearchCompleted when subscribed. Otherwise the returned int is lost.
        /// </summary>
        private void OnISearchPM_SearchOperationCompleted(object arg) {
            if ((this.ISearchPM_SearchCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ISearchPM_SearchCompleted(this, new ISearchPM_SearchCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ISearchPM_SearchMessage", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ISearchPM_SearchMessage(SearchPatternBO searchPattern) {
            // Message search. It takes the same SearchPatternBO argument and returns an int like
            // ISearchPM_Search, but goes to a separate service operation.
            object[] results = this.Invoke("ISearchPM_SearchMessage", new object[] {
                        searchPattern});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginISearchPM_SearchMessage(SearchPatternBO searchPattern, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ISearchPM_SearchMessage", new object[] {
                        searchPattern}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndISearchPM_SearchMessage(System.IAsyncResult asyncResult) {
            // Ends a message search and unboxes its int.
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void ISearchPM_SearchMessageAsync(SearchPatternBO searchPattern) {
            this.ISearchPM_SearchMessageAsync(searchPattern, null);
        }
        
        /// <remarks/>
        public void ISearchPM_SearchMessageAsync(SearchPatternBO searchPattern, object userState) {
            // Caches the message search callback in its own field, apart from the plain search.
            if ((this.ISearchPM_SearchMessageOperationCompleted == null)) {
                this.ISearchPM_SearchMessageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnISearchPM_SearchMessageOperationCompleted);
            }
            this.InvokeAsync("ISearchPM_SearchMessage", new object[] {
                        searchPattern}, this.ISearchPM_SearchMessageOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion route for message searches. Nothing happens without a subscriber.
        /// </summary>
        private void OnISearchPM_SearchMessageOperationCompleted(object arg) {
            if ((this.ISearchPM_SearchMessageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ISearchPM_SearchMessageCompleted(this, new ISearchPM_SearchMessageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ISearchPM_SearchGetPage", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SearchResultBO[] ISearchPM_SearchGetPage(ObjectID searchId, int from, int count, bool withContent) {
            // Four positional arguments, passed with no range check. For example, from 20 and
            // count 10 with withContent true pack as [searchId, 20, 10, true]. Negative or
            // oversized numbers reach the server unchanged, and it alone decides how many results
            // come back.
            object[] results = this.Invoke("ISearchPM_SearchGetPage", new object[] {
                        searchId,
                        from,
                        count,
                        withContent});
            // The page comes back exactly as sent. It can be shorter than count or null, and the
            // reference cast accepts both.
            return ((SearchResultBO[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginISearchPM_SearchGetPage(ObjectID searchId, int from, int count, bool withContent, System.AsyncCallback callback, object asyncState) {
            // Begin form of the page fetch. The four values must keep the synchronous order,
            // because elements are matched by position.
            return this.BeginInvoke("ISearchPM_SearchGetPage", new object[] {
                        searchId,
                        from,
                        count,
                        withContent}, callback, asyncState);
        }
        
        /// <remarks/>
        public SearchResultBO[] EndISearchPM_SearchGetPage(System.IAsyncResult asyncResult) {
            // Completes a page fetch and casts the result array, rethrowing any fault first.
            object[] results = this.EndInvoke(asyncResult);
            return ((SearchResultBO[])(results[0]));
        }
        
        /// <remarks/>
        public void ISearchPM_SearchGetPageAsync(ObjectID searchId, int from, int count, bool withContent) {
            // Forwards all four paging values with a null userState. Overlapping page requests
            // started this way cannot be told apart in the handler.
            this.ISearchPM_SearchGetPageAsync(searchId, from, count, withContent, null);
        }
        
        /// <remarks/>
        public void ISearchPM_SearchGetPageAsync(ObjectID searchId, int from, int count, bool withContent, object userState) {
            // The page fetch callback is created on first use and kept for later event-based page
            // requests.
            if ((this.ISearchPM_SearchGetPageOperationCompleted == null)) {
                this.ISearchPM_SearchGetPageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnISearchPM_SearchGetPageOperationCompleted);
            }
            // The completion carries the caller's userState back, which is how a handler can match
            // a page to the request for it.
            this.InvokeAsync("ISearchPM_SearchGetPage", new object[] {
                        searchId,
                        from,
                        count,
                        withContent}, this.ISearchPM_SearchGetPageOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ISearchPM_SearchGetPageCompleted only with subscribers present. Otherwise the
        /// fetched page and any error are dropped.
        /// </summary>
        private void OnISearchPM_SearchGetPageOperationCompleted(object arg) {
            if ((this.ISearchPM_SearchGetPageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ISearchPM_SearchGetPageCompleted(this, new ISearchPM_SearchGetPageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ISearchPM_SearchMessageGetPage", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SearchMessageResultBO[] ISearchPM_SearchMessageGetPage(ObjectID searchId, int from, int count, bool withContent) {
            // Message counterpart of the page fetch. It takes the same searchId, from, count and
            // withContent layout and returns SearchMessageResultBO entries instead of
            // SearchResultBO.
            object[] results = this.Invoke("ISearchPM_SearchMessageGetPage", new object[] {
                        searchId,
                        from,
                        count,
                        withContent});
            // The array is returned as the server sent it, with no length check against count.
            return ((SearchMessageResultBO[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginISearchPM_SearchMessageGetPage(ObjectID searchId, int from, int count, bool withContent, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start of the message page fetch, with the same four-slot argument order
            // as the synchronous form.
            return this.BeginInvoke("ISearchPM_SearchMessageGetPage", new object[] {
                        searchId,
                        from,
                        count,
                        withContent}, callback, asyncState);
        }
        
        /// <remarks/>
        public SearchMessageResultBO[] EndISearchPM_SearchMessageGetPage(System.IAsyncResult asyncResult) {
            // Must receive the IAsyncResult from BeginISearchPM_SearchMessageGetPage. EndInvoke
            // waits and rethrows errors before the cast.
            object[] results = this.EndInvoke(asyncResult);
            return ((SearchMessageResultBO[])(results[0]));
        }
        
        /// <remarks/>
        public void ISearchPM_SearchMessageGetPageAsync(ObjectID searchId, int from, int count, bool withContent) {
            // Passes the paging values through unchanged with a null userState.
            this.ISearchPM_SearchMessageGetPageAsync(searchId, from, count, withContent, null);
        }
        
        /// <remarks/>
        public void ISearchPM_SearchMessageGetPageAsync(ObjectID searchId, int from, int count, bool withContent, object userState) {
            // The message page fetch keeps its own cached callback, separate from the plain page
            // fetch.
            if ((this.ISearchPM_SearchMessageGetPageOperationCompleted == null)) {
                this.ISearchPM_SearchMessageGetPageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnISearchPM_SearchMessageGetPageOperationCompleted);
            }
            // Starts the exchange and returns at once. The cached callback receives the outcome
            // through the captured synchronization context.
            this.InvokeAsync("ISearchPM_SearchMessageGetPage", new object[] {
                        searchId,
                        from,
                        count,
                        withContent}, this.ISearchPM_SearchMessageGetPageOperationCompleted, userState);
        }
        
        /// <summary>
        /// Last completion route. It raises ISearchPM_SearchMessageGetPageCompleted only when a
        /// handler is attached.
        /// </summary>
        private void OnISearchPM_SearchMessageGetPageOperationCompleted(object arg) {
            if ((this.ISearchPM_SearchMessageGetPageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies the framework's results, error, cancellation flag and user state into the
                // typed message page argument for subscribers.
                this.ISearchPM_SearchMessageGetPageCompleted(this, new ISearchPM_SearchMessageGetPageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
