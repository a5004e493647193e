/*
 * Exposes remote read-status, search and permission operations as client methods on the
 * PrvDashboard partial class. Each method passes its arguments to the inherited SOAP invocation
 * methods under an operation name and casts the first returned part back to the declared type. An
 * operation comes in up to three forms that make the same wire call: a blocking method, a
 * Begin/End pair that must be finished with the IAsyncResult from Begin, and event-based Async
 * overloads. The event-based path uses per-operation state on the instance: a SendOrPostCallback
 * field created on first use, and a Completed event that the matching On...OperationCompleted
 * handler raises.
 */
namespace DalsaBex.Web.Tallatro {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    internal partial class PrvDashboard : WebRefBase {

        /// <remarks/>
        public void IReadStatusPM_GetCommentReadStatusesAsync(ObjectID[] commentIds, ObjectID userId, object userState) {
            // The delegate is built only on the first Async call for this operation and is then
            // reused. Later calls do not allocate a new callback. It points at the private handler
            // below, which turns the raw completion argument into the typed event.
            if ((this.IReadStatusPM_GetCommentReadStatusesOperationCompleted == null)) {
                this.IReadStatusPM_GetCommentReadStatusesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIReadStatusPM_GetCommentReadStatusesOperationCompleted);
            }
            // The operation name string must match a method in this class, because InvokeAsync
            // reads that method's SOAP attributes to shape the request. The object array must
            // follow that method's parameter order, here commentIds then userId. userState is
            // passed unchanged to the completion event, so a caller with several pending calls can
            // tell them apart. It is also the key the standard client protocol uses for
            // CancelAsync.
            this.InvokeAsync("IReadStatusPM_GetCommentReadStatuses", new object[] {
                        commentIds,
                        userId}, this.IReadStatusPM_GetCommentReadStatusesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous call finishes. It is posted through the SendOrPostCallback,
        /// so it executes on the synchronization context captured when InvokeAsync started, such as
        /// a UI thread, rather than on the network thread.
        /// </summary>
        private void OnIReadStatusPM_GetCommentReadStatusesOperationCompleted(object arg) {
            // With no subscriber the outcome is dropped. The check avoids invoking a null event
            // delegate.
            if ((this.IReadStatusPM_GetCommentReadStatusesCompleted != null)) {
                // The argument is the InvokeCompletedEventArgs built by the base invocation. The
                // cast throws InvalidCastException if anything else is posted to this callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied in that order into the
                // operation-specific args type, which is where a subscriber reads the typed
                // outcome. When Error is set or Cancelled is true, Results carries no usable
                // answer.
                this.IReadStatusPM_GetCommentReadStatusesCompleted(this, new IReadStatusPM_GetCommentReadStatusesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IReadStatusPM_IsWorkspaceUnread", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IReadStatusPM_IsWorkspaceUnread(ObjectID workspaceId) {
            // Invoke serializes workspaceId into a request element named after the operation and
            // adds the UserHeaderValue header from this instance. It then sends the request and
            // blocks the calling thread until the response arrives. A SOAP fault is thrown here as
            // an exception rather than returned.
            object[] results = this.Invoke("IReadStatusPM_IsWorkspaceUnread", new object[] {
                        workspaceId});
            // The response has a single return part, which is unboxed to bool. There is no
            // fallback value: whatever the service answered for this workspace is returned as-is.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIReadStatusPM_IsWorkspaceUnread(ObjectID workspaceId, System.AsyncCallback callback, object asyncState) {
            // Starts the same call without blocking and returns at once. The caller must later
            // hand the returned IAsyncResult to EndIReadStatusPM_IsWorkspaceUnread to get the
            // answer. If callback is given, it runs when the response is in, not on the caller's
            // synchronization context.
            return this.BeginInvoke("IReadStatusPM_IsWorkspaceUnread", new object[] {
                        workspaceId}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndIReadStatusPM_IsWorkspaceUnread(System.IAsyncResult asyncResult) {
            // EndInvoke waits if the call is still running. It then returns the response parts, or
            // rethrows the failure captured during the call, so exceptions from Begin-style calls
            // surface here rather than in Begin.
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void IReadStatusPM_IsWorkspaceUnreadAsync(ObjectID workspaceId) {
            // Passing null as userState means this call's completion event carries no token to
            // tell it apart from other calls started the same way.
            this.IReadStatusPM_IsWorkspaceUnreadAsync(workspaceId, null);
        }
        
        /// <remarks/>
        public void IReadStatusPM_IsWorkspaceUnreadAsync(ObjectID workspaceId, object userState) {
            // Same lazy, reuse-once pattern as the other Async methods. Each operation keeps its
            // own callback field, so operations do not share completion handlers.
            if ((this.IReadStatusPM_IsWorkspaceUnreadOperationCompleted == null)) {
                this.IReadStatusPM_IsWorkspaceUnreadOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIReadStatusPM_IsWorkspaceUnreadOperationCompleted);
            }
            // Uses the blocking method's name, so its SoapDocumentMethod and SoapHeader attributes
            // also govern this non-blocking request.
            this.InvokeAsync("IReadStatusPM_IsWorkspaceUnread", new object[] {
                        workspaceId}, this.IReadStatusPM_IsWorkspaceUnreadOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the base completion argument into
        /// IReadStatusPM_IsWorkspaceUnreadCompletedEventArgs and raises the event for any
        /// subscribers.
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
            // Same blocking round trip as the workspace check, with folderId as the only wrapped
            // parameter in the TallatroIntegration request namespace.
            object[] results = this.Invoke("IReadStatusPM_IsFolderUnread", new object[] {
                        folderId});
            // Unboxes the one returned part. An answer that cannot be converted to bool fails at
            // this cast, not inside Invoke.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIReadStatusPM_IsFolderUnread(ObjectID folderId, System.AsyncCallback callback, object asyncState) {
            // The operation string here and in the End and Async methods must stay identical to
            // the blocking method's name. Renaming one without the others breaks the metadata
            // lookup at run time, not at compile time.
            return this.BeginInvoke("IReadStatusPM_IsFolderUnread", new object[] {
                        folderId}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndIReadStatusPM_IsFolderUnread(System.IAsyncResult asyncResult) {
            // Must receive the IAsyncResult returned by BeginIReadStatusPM_IsFolderUnread.
            // EndInvoke blocks until that call completes.
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void IReadStatusPM_IsFolderUnreadAsync(ObjectID folderId) {
            // Forwards to the two-argument overload with no user state.
            this.IReadStatusPM_IsFolderUnreadAsync(folderId, null);
        }
        
        /// <remarks/>
        public void IReadStatusPM_IsFolderUnreadAsync(ObjectID folderId, object userState) {
            // The field is checked before use because it starts out null. Building it once keeps
            // every later IsFolderUnread async call pointing at the same handler.
            if ((this.IReadStatusPM_IsFolderUnreadOperationCompleted == null)) {
                this.IReadStatusPM_IsFolderUnreadOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIReadStatusPM_IsFolderUnreadOperationCompleted);
            }
            // Completion is reported only through the IReadStatusPM_IsFolderUnreadCompleted event.
            // This method returns nothing, and errors do not throw here but arrive in the event's
            // Error.
            this.InvokeAsync("IReadStatusPM_IsFolderUnread", new object[] {
                        folderId}, this.IReadStatusPM_IsFolderUnreadOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the folder event only when at least one handler is attached, wrapping the
        /// results, error, cancel flag and user state.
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
            // Sends fileId in a literal, wrapped document request under the
            // IReadStatusPM_IsFileUnread action URI and waits for the reply.
            object[] results = this.Invoke("IReadStatusPM_IsFileUnread", new object[] {
                        fileId});
            // The first response part is the service's bool answer for the file.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIReadStatusPM_IsFileUnread(ObjectID fileId, System.AsyncCallback callback, object asyncState) {
            // Returns the IAsyncResult that the caller must later pass to
            // EndIReadStatusPM_IsFileUnread. Until then the call runs independently of the calling
            // thread.
            return this.BeginInvoke("IReadStatusPM_IsFileUnread", new object[] {
                        fileId}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndIReadStatusPM_IsFileUnread(System.IAsyncResult asyncResult) {
            // Collects the file result. If the request failed, the exception is thrown from this
            // line's EndInvoke.
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void IReadStatusPM_IsFileUnreadAsync(ObjectID fileId) {
            // Convenience overload that starts the call with a null user state.
            this.IReadStatusPM_IsFileUnreadAsync(fileId, null);
        }
        
        /// <remarks/>
        public void IReadStatusPM_IsFileUnreadAsync(ObjectID fileId, object userState) {
            // Creates the file-status completion callback on first use and reuses it afterwards.
            if ((this.IReadStatusPM_IsFileUnreadOperationCompleted == null)) {
                this.IReadStatusPM_IsFileUnreadOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIReadStatusPM_IsFileUnreadOperationCompleted);
            }
            // Arguments and callback travel together. The base class posts the callback with an
            // InvokeCompletedEventArgs once the response or error is available.
            this.InvokeAsync("IReadStatusPM_IsFileUnread", new object[] {
                        fileId}, this.IReadStatusPM_IsFileUnreadOperationCompleted, userState);
        }
        
        /// <summary>
        /// Translates the generic completion into IReadStatusPM_IsFileUnreadCompletedEventArgs for
        /// subscribers of the file event.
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
            // Same wire pattern as the other read-status checks, with tableId as the single
            // wrapped argument.
            object[] results = this.Invoke("IReadStatusPM_IsTableUnread", new object[] {
                        tableId});
            // Unboxes the returned part to bool.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIReadStatusPM_IsTableUnread(ObjectID tableId, System.AsyncCallback callback, object asyncState) {
            // Begins the table check and hands back an IAsyncResult for
            // EndIReadStatusPM_IsTableUnread.
            return this.BeginInvoke("IReadStatusPM_IsTableUnread", new object[] {
                        tableId}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndIReadStatusPM_IsTableUnread(System.IAsyncResult asyncResult) {
            // Finishes the table check started by BeginIReadStatusPM_IsTableUnread and returns its
            // bool.
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void IReadStatusPM_IsTableUnreadAsync(ObjectID tableId) {
            // Null user state; see the two-argument overload.
            this.IReadStatusPM_IsTableUnreadAsync(tableId, null);
        }
        
        /// <remarks/>
        public void IReadStatusPM_IsTableUnreadAsync(ObjectID tableId, object userState) {
            // Lazily builds the table-status callback so repeated calls reuse one delegate.
            if ((this.IReadStatusPM_IsTableUnreadOperationCompleted == null)) {
                this.IReadStatusPM_IsTableUnreadOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIReadStatusPM_IsTableUnreadOperationCompleted);
            }
            // Starts the table check. The outcome arrives only through
            // IReadStatusPM_IsTableUnreadCompleted.
            this.InvokeAsync("IReadStatusPM_IsTableUnread", new object[] {
                        tableId}, this.IReadStatusPM_IsTableUnreadOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the table event with typed args when someone is subscribed.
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
            // searchPattern is serialized under XmlSerializer rules for SearchPatternBO, so only
            // its public read/write properties and public fields reach the server.
            object[] results = this.Invoke("ISearchPM_Search", new object[] {
                        searchPattern});
            // The result is an int rather than the ObjectID that the page methods take. Callers
            // must convert or look it up themselves before paging.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginISearchPM_Search(SearchPatternBO searchPattern, System.AsyncCallback callback, object asyncState) {
            // Begins the search without blocking. Pair it with EndISearchPM_Search, passing the
            // returned IAsyncResult.
            return this.BeginInvoke("ISearchPM_Search", new object[] {
                        searchPattern}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndISearchPM_Search(System.IAsyncResult asyncResult) {
            // Returns the int from the search started with BeginISearchPM_Search, or throws the
            // error that call produced.
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void ISearchPM_SearchAsync(SearchPatternBO searchPattern) {
            // Starts the search with no user state.
            this.ISearchPM_SearchAsync(searchPattern, null);
        }
        
        /// <remarks/>
        public void ISearchPM_SearchAsync(SearchPatternBO searchPattern, object userState) {
            // Creates the search completion callback once and keeps it for later calls.
            if ((this.ISearchPM_SearchOperationCompleted == null)) {
                this.ISearchPM_SearchOperationCompleted = new System.Threading.SendOrPostCallback(this.OnISearchPM_SearchOperationCompleted);
            }
            // The pattern object is serialized when the request is built. Changing it afterwards
            // does not change a request that has already been serialized.
            this.InvokeAsync("ISearchPM_Search", new object[] {
                        searchPattern}, this.ISearchPM_SearchOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the search completion in ISearchPM_SearchCompletedEventArgs and raises
        /// ISearchPM_SearchCompleted.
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
            // Takes the same SearchPatternBO input as ISearchPM_Search but calls a separate
            // operation with its own action URI. The two are not interchangeable on the wire.
            object[] results = this.Invoke("ISearchPM_SearchMessage", new object[] {
                        searchPattern});
            // Unboxes the single int return part.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginISearchPM_SearchMessage(SearchPatternBO searchPattern, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start for the message search. Finish it with
            // EndISearchPM_SearchMessage.
            return this.BeginInvoke("ISearchPM_SearchMessage", new object[] {
                        searchPattern}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndISearchPM_SearchMessage(System.IAsyncResult asyncResult) {
            // Waits for and returns the message search result, rethrowing any failure from the
            // call.
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void ISearchPM_SearchMessageAsync(SearchPatternBO searchPattern) {
            // Starts the message search with a null user state.
            this.ISearchPM_SearchMessageAsync(searchPattern, null);
        }
        
        /// <remarks/>
        public void ISearchPM_SearchMessageAsync(SearchPatternBO searchPattern, object userState) {
            // Lazily creates the callback used only by the message search.
            if ((this.ISearchPM_SearchMessageOperationCompleted == null)) {
                this.ISearchPM_SearchMessageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnISearchPM_SearchMessageOperationCompleted);
            }
            // Completion is reported through ISearchPM_SearchMessageCompleted, separately from the
            // plain search event.
            this.InvokeAsync("ISearchPM_SearchMessage", new object[] {
                        searchPattern}, this.ISearchPM_SearchMessageOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the message-search event only when a handler is attached.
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
            // Arguments go out in the order searchId, from, count, withContent, matching the
            // parameter list. For example, from 20 and count 10 are sent exactly as 20 and 10. No
            // range check happens on this side, so zero, negative or oversized values are left for
            // the server to handle.
            object[] results = this.Invoke("ISearchPM_SearchGetPage", new object[] {
                        searchId,
                        from,
                        count,
                        withContent});
            // The returned part is cast to SearchResultBO[] as received. It may be null instead of
            // an empty array, so callers should check before iterating.
            return ((SearchResultBO[])(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginISearchPM_SearchGetPage(ObjectID searchId, int from, int count, bool withContent, System.AsyncCallback callback, object asyncState) {
            // Begins fetching a page with the same four arguments in the same order. The caller
            // must keep the returned IAsyncResult for EndISearchPM_SearchGetPage.
            return this.BeginInvoke("ISearchPM_SearchGetPage", new object[] {
                        searchId,
                        from,
                        count,
                        withContent}, callback, asyncState);
        }
        
        /// <remarks/>
        public SearchResultBO[] EndISearchPM_SearchGetPage(System.IAsyncResult asyncResult) {
            // Returns the page array for the call started by BeginISearchPM_SearchGetPage.
            object[] results = this.EndInvoke(asyncResult);
            return ((SearchResultBO[])(results[0]));
        }
        
        /// <remarks/>
        public void ISearchPM_SearchGetPageAsync(ObjectID searchId, int from, int count, bool withContent) {
            // Forwards all four paging arguments and adds a null user state.
            this.ISearchPM_SearchGetPageAsync(searchId, from, count, withContent, null);
        }
        
        /// <remarks/>
        public void ISearchPM_SearchGetPageAsync(ObjectID searchId, int from, int count, bool withContent, object userState) {
            // The page-fetch callback is created on first use and reused for later page requests.
            if ((this.ISearchPM_SearchGetPageOperationCompleted == null)) {
                this.ISearchPM_SearchGetPageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnISearchPM_SearchGetPageOperationCompleted);
            }
            // Several pages can be requested at once. Giving each call its own userState, such as
            // its from offset, lets the completion handler tell the pages apart.
            this.InvokeAsync("ISearchPM_SearchGetPage", new object[] {
                        searchId,
                        from,
                        count,
                        withContent}, this.ISearchPM_SearchGetPageOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ISearchPM_SearchGetPageCompleted with the page results wrapped in typed args.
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
            // Same paging parameters as ISearchPM_SearchGetPage, but this calls the message
            // operation and returns a different element type.
            object[] results = this.Invoke("ISearchPM_SearchMessageGetPage", new object[] {
                        searchId,
                        from,
                        count,
                        withContent});
            // Casts the first response part to SearchMessageResultBO[]. A null response is passed
            // on unchanged.
            return ((SearchMessageResultBO[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginISearchPM_SearchMessageGetPage(ObjectID searchId, int from, int count, bool withContent, System.AsyncCallback callback, object asyncState) {
            // Begins the message page fetch. Complete it with EndISearchPM_SearchMessageGetPage.
            return this.BeginInvoke("ISearchPM_SearchMessageGetPage", new object[] {
                        searchId,
                        from,
                        count,
                        withContent}, callback, asyncState);
        }
        
        /// <remarks/>
        public SearchMessageResultBO[] EndISearchPM_SearchMessageGetPage(System.IAsyncResult asyncResult) {
            // Collects the message page, or throws the error captured during the call.
            object[] results = this.EndInvoke(asyncResult);
            return ((SearchMessageResultBO[])(results[0]));
        }
        
        /// <remarks/>
        public void ISearchPM_SearchMessageGetPageAsync(ObjectID searchId, int from, int count, bool withContent) {
            // Starts the message page fetch with no user state.
            this.ISearchPM_SearchMessageGetPageAsync(searchId, from, count, withContent, null);
        }
        
        /// <remarks/>
        public void ISearchPM_SearchMessageGetPageAsync(ObjectID searchId, int from, int count, bool withContent, object userState) {
            // Lazily creates the message page callback, separate from the plain search page
            // callback.
            if ((this.ISearchPM_SearchMessageGetPageOperationCompleted == null)) {
                this.ISearchPM_SearchMessageGetPageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnISearchPM_SearchMessageGetPageOperationCompleted);
            }
            // The results arrive only via ISearchPM_SearchMessageGetPageCompleted.
            this.InvokeAsync("ISearchPM_SearchMessageGetPage", new object[] {
                        searchId,
                        from,
                        count,
                        withContent}, this.ISearchPM_SearchMessageGetPageOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the completion argument and raises the message page event when it has
        /// subscribers.
        /// </summary>
        private void OnISearchPM_SearchMessageGetPageOperationCompleted(object arg) {
            if ((this.ISearchPM_SearchMessageGetPageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ISearchPM_SearchMessageGetPageCompleted(this, new ISearchPM_SearchMessageGetPageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IPermissionPM_GetForColumn", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TableColumnPermissionBO IPermissionPM_GetForColumn(ObjectID columnId) {
            // Requests the permission record for one column. The whole object comes back in one
            // response part.
            object[] results = this.Invoke("IPermissionPM_GetForColumn", new object[] {
                        columnId});
            // The result is cast to TableColumnPermissionBO. A reference type, unlike the bool and
            // int returns above, may come back as null.
            return ((TableColumnPermissionBO)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIPermissionPM_GetForColumn(ObjectID columnId, System.AsyncCallback callback, object asyncState) {
            // Begins the single-column permission request. End it with
            // EndIPermissionPM_GetForColumn.
            return this.BeginInvoke("IPermissionPM_GetForColumn", new object[] {
                        columnId}, callback, asyncState);
        }
        
        /// <remarks/>
        public TableColumnPermissionBO EndIPermissionPM_GetForColumn(System.IAsyncResult asyncResult) {
            // Returns the column permission for the call started by
            // BeginIPermissionPM_GetForColumn.
            object[] results = this.EndInvoke(asyncResult);
            return ((TableColumnPermissionBO)(results[0]));
        }
        
        /// <remarks/>
        public void IPermissionPM_GetForColumnAsync(ObjectID columnId) {
            // Null user state; forwards to the two-argument overload.
            this.IPermissionPM_GetForColumnAsync(columnId, null);
        }
        
        /// <remarks/>
        public void IPermissionPM_GetForColumnAsync(ObjectID columnId, object userState) {
            // Creates the column permission callback once per instance.
            if ((this.IPermissionPM_GetForColumnOperationCompleted == null)) {
                this.IPermissionPM_GetForColumnOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIPermissionPM_GetForColumnOperationCompleted);
            }
            // Starts the column lookup. The result is delivered through
            // IPermissionPM_GetForColumnCompleted.
            this.InvokeAsync("IPermissionPM_GetForColumn", new object[] {
                        columnId}, this.IPermissionPM_GetForColumnOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the single-column permission event with typed args if anyone listens.
        /// </summary>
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
            // The whole columnIds array goes as one parameter in one request. Permissions for many
            // columns therefore cost a single round trip instead of one IPermissionPM_GetForColumn
            // call per column.
            object[] results = this.Invoke("IPermissionPM_GetForColumns", new object[] {
                        columnIds});
            // The array is cast from the response as received. This method does not reorder it or
            // compare its length with columnIds.
            return ((TableColumnPermissionBO[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIPermissionPM_GetForColumns(ObjectID[] columnIds, System.AsyncCallback callback, object asyncState) {
            // Begins the batch column lookup. The array reference is captured in the argument list
            // when this is called.
            return this.BeginInvoke("IPermissionPM_GetForColumns", new object[] {
                        columnIds}, callback, asyncState);
        }
        
        /// <remarks/>
        public TableColumnPermissionBO[] EndIPermissionPM_GetForColumns(System.IAsyncResult asyncResult) {
            // Returns the batch of column permissions for the matching Begin call.
            object[] results = this.EndInvoke(asyncResult);
            return ((TableColumnPermissionBO[])(results[0]));
        }
        
        /// <remarks/>
        public void IPermissionPM_GetForColumnsAsync(ObjectID[] columnIds) {
            // Starts the batch column lookup with no user state.
            this.IPermissionPM_GetForColumnsAsync(columnIds, null);
        }
        
        /// <remarks/>
        public void IPermissionPM_GetForColumnsAsync(ObjectID[] columnIds, object userState) {
            // Lazily creates the batch-column callback, distinct from the single-column one.
            if ((this.IPermissionPM_GetForColumnsOperationCompleted == null)) {
                this.IPermissionPM_GetForColumnsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIPermissionPM_GetForColumnsOperationCompleted);
            }
            // The outcome is reported through IPermissionPM_GetForColumnsCompleted.
            this.InvokeAsync("IPermissionPM_GetForColumns", new object[] {
                        columnIds}, this.IPermissionPM_GetForColumnsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the batch-column event with the results wrapped in typed args.
        /// </summary>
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
            // Asks for permissions by table id rather than by column ids. It returns the same
            // TableColumnPermissionBO element type as the batch column call.
            object[] results = this.Invoke("IPermissionPM_GetForTable", new object[] {
                        tableId});
            // Casts the response part to TableColumnPermissionBO[] without filtering or sorting.
            return ((TableColumnPermissionBO[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIPermissionPM_GetForTable(ObjectID tableId, System.AsyncCallback callback, object asyncState) {
            // Begins the table-wide permission request for EndIPermissionPM_GetForTable.
            return this.BeginInvoke("IPermissionPM_GetForTable", new object[] {
                        tableId}, callback, asyncState);
        }
        
        /// <remarks/>
        public TableColumnPermissionBO[] EndIPermissionPM_GetForTable(System.IAsyncResult asyncResult) {
            // Returns the table permission array, or throws the failure from the call.
            object[] results = this.EndInvoke(asyncResult);
            return ((TableColumnPermissionBO[])(results[0]));
        }
        
        /// <remarks/>
        public void IPermissionPM_GetForTableAsync(ObjectID tableId) {
            // Starts the table permission lookup with a null user state.
            this.IPermissionPM_GetForTableAsync(tableId, null);
        }
        
        /// <remarks/>
        public void IPermissionPM_GetForTableAsync(ObjectID tableId, object userState) {
            // The table permission callback is created on first use.
            if ((this.IPermissionPM_GetForTableOperationCompleted == null)) {
                this.IPermissionPM_GetForTableOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIPermissionPM_GetForTableOperationCompleted);
            }
            // Completion arrives through IPermissionPM_GetForTableCompleted.
            this.InvokeAsync("IPermissionPM_GetForTable", new object[] {
                        tableId}, this.IPermissionPM_GetForTableOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the table permission event only when subscribed.
        /// </summary>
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
            // Sends fileId and waits for a single FilePermissionBO.
            object[] results = this.Invoke("IPermissionPM_GetForFile", new object[] {
                        fileId});
            // Casts the reply to FilePermissionBO. A null reply is returned as null.
            return ((FilePermissionBO)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIPermissionPM_GetForFile(ObjectID fileId, System.AsyncCallback callback, object asyncState) {
            // Begins the file permission request. Keep the IAsyncResult for
            // EndIPermissionPM_GetForFile.
            return this.BeginInvoke("IPermissionPM_GetForFile", new object[] {
                        fileId}, callback, asyncState);
        }
        
        /// <remarks/>
        public FilePermissionBO EndIPermissionPM_GetForFile(System.IAsyncResult asyncResult) {
            // Finishes the file permission call and returns its record.
            object[] results = this.EndInvoke(asyncResult);
            return ((FilePermissionBO)(results[0]));
        }
        
        /// <remarks/>
        public void IPermissionPM_GetForFileAsync(ObjectID fileId) {
            // Forwards with no user state.
            this.IPermissionPM_GetForFileAsync(fileId, null);
        }
        
        /// <remarks/>
        public void IPermissionPM_GetForFileAsync(ObjectID fileId, object userState) {
            // Creates the file permission callback once.
            if ((this.IPermissionPM_GetForFileOperationCompleted == null)) {
                this.IPermissionPM_GetForFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIPermissionPM_GetForFileOperationCompleted);
            }
            // The result comes through IPermissionPM_GetForFileCompleted.
            this.InvokeAsync("IPermissionPM_GetForFile", new object[] {
                        fileId}, this.IPermissionPM_GetForFileOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the file permission event with typed args when handlers exist.
        /// </summary>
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
            // Batch form of the file lookup. All fileIds go in one request, saving a round trip
            // per file.
            object[] results = this.Invoke("IPermissionPM_GetForFiles", new object[] {
                        fileIds});
            // Casts the reply to FilePermissionBO[] as sent, with no matching against the
            // requested ids.
            return ((FilePermissionBO[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIPermissionPM_GetForFiles(ObjectID[] fileIds, System.AsyncCallback callback, object asyncState) {
            // Begins the batch file permission request for EndIPermissionPM_GetForFiles.
            return this.BeginInvoke("IPermissionPM_GetForFiles", new object[] {
                        fileIds}, callback, asyncState);
        }
        
        /// <remarks/>
        public FilePermissionBO[] EndIPermissionPM_GetForFiles(System.IAsyncResult asyncResult) {
            // Returns the batch of file permissions, or rethrows the call's error.
            object[] results = this.EndInvoke(asyncResult);
            return ((FilePermissionBO[])(results[0]));
        }
        
        /// <remarks/>
        public void IPermissionPM_GetForFilesAsync(ObjectID[] fileIds) {
            // Starts the batch file lookup with a null user state.
            this.IPermissionPM_GetForFilesAsync(fileIds, null);
        }
        
        /// <remarks/>
        public void IPermissionPM_GetForFilesAsync(ObjectID[] fileIds, object userState) {
            // Lazily creates the batch file callback.
            if ((this.IPermissionPM_GetForFilesOperationCompleted == null)) {
                this.IPermissionPM_GetForFilesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIPermissionPM_GetForFilesOperationCompleted);
            }
            // Completion is reported through IPermissionPM_GetForFilesCompleted.
            this.InvokeAsync("IPermissionPM_GetForFiles", new object[] {
                        fileIds}, this.IPermissionPM_GetForFilesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the batch file permission event, wrapping results, error, cancel flag and user
        /// state, when a subscriber exists.
        /// </summary>
        private void OnIPermissionPM_GetForFilesOperationCompleted(object arg) {
            if ((this.IPermissionPM_GetForFilesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IPermissionPM_GetForFilesCompleted(this, new IPermissionPM_GetForFilesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
