/*
 * Client-side calls to a remote SOAP service that reads organizations, folders and files. Each
 * operation comes in several forms: a blocking method, a Begin/End pair, and event-based Async
 * overloads. Every form passes an operation name and a positional argument array to the base
 * class's Invoke, BeginInvoke or InvokeAsync. Element 0 of the returned result array is then cast
 * to the operation's return type. The Async forms keep one lazily built SendOrPostCallback per
 * operation in a field, and route completion through a private handler that raises the matching
 * Completed event. That event carries the results, error, cancellation flag and the caller's state
 * object.
 */
namespace DalsaBex.Web.Tallatro {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;

    
    internal partial class PrvDashboard : DalsaBex.Web.WebRefBase {
        
        /// <summary>
        /// Starts the GetByUser call without blocking the caller. The outcome arrives later through
        /// IOrganizationPM_GetByUserCompleted, and userState comes back untouched as that event's
        /// UserState, so a caller running several lookups at once can match each reply to its
        /// request.
        /// </summary>
        public void IOrganizationPM_GetByUserAsync(ObjectID userId, object userState) {
            // The callback delegate is built on the first asynchronous call and kept in the field.
            // Every later call for this operation reuses the same instance instead of allocating a
            // new delegate.
            if ((this.IOrganizationPM_GetByUserOperationCompleted == null)) {
                this.IOrganizationPM_GetByUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIOrganizationPM_GetByUserOperationCompleted);
            }
            // The user id is the only element of the argument array. Its position has to match the
            // parameter list of the operation named in the string, because that name is all that
            // links this call to its SOAP description.
            this.InvokeAsync("IOrganizationPM_GetByUser", new object[] {
                        userId}, this.IOrganizationPM_GetByUserOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler that the base class calls once the GetByUser request finishes, fails
        /// or is cancelled. When nothing has subscribed to IOrganizationPM_GetByUserCompleted, the
        /// outcome, including any error, is dropped without notice.
        /// </summary>
        private void OnIOrganizationPM_GetByUserOperationCompleted(object arg) {
            if ((this.IOrganizationPM_GetByUserCompleted != null)) {
                // The untyped completion argument is cast to InvokeCompletedEventArgs. That type
                // holds the raw result array rather than a typed value, so the operation-specific
                // args built below receive the array as is.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied across in that order. A
                // failed request therefore reaches the subscriber as a non-null Error in the
                // event, not as a thrown exception.
                this.IOrganizationPM_GetByUserCompleted(this, new IOrganizationPM_GetByUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// These two attributes govern every form of the operation. The Begin and Async variants
        /// carry none of their own and are resolved through the same operation name, so the action,
        /// the TallatroIntegration namespaces and the user header all come from here. The header is
        /// read from the UserHeaderValue member when each request is built, so it has to be set
        /// before the call and that member must keep its name.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IOrganizationPM_Get", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public OrganizationBO IOrganizationPM_Get(ObjectID id) {
            // Blocks the calling thread until the service replies. A SOAP fault or a transport
            // failure comes out of Invoke as an exception, so no result array is returned in that
            // case.
            object[] results = this.Invoke("IOrganizationPM_Get", new object[] {
                        id});
            // The operation's return value sits at index 0 of the result array. A null element
            // passes through the reference cast as null, so callers should be ready for a missing
            // organization.
            return ((OrganizationBO)(results[0]));
        }
        
        /// <summary>
        /// Sends the request and returns at once. The IAsyncResult must later go to
        /// EndIOrganizationPM_Get to obtain the organization, and asyncState is carried on that
        /// IAsyncResult for the callback to read.
        /// </summary>
        public System.IAsyncResult BeginIOrganizationPM_Get(ObjectID id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IOrganizationPM_Get", new object[] {
                        id}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a call started by BeginIOrganizationPM_Get. It has to receive the exact
        /// IAsyncResult that Begin returned, since that object is what identifies the pending
        /// request.
        /// </summary>
        public OrganizationBO EndIOrganizationPM_Get(System.IAsyncResult asyncResult) {
            // EndInvoke waits if the request is still running. Any failure from the call is raised
            // here rather than in the callback.
            object[] results = this.EndInvoke(asyncResult);
            return ((OrganizationBO)(results[0]));
        }
        
        /// <summary>
        /// Overload that passes a null userState. Subscribers of IOrganizationPM_GetCompleted then
        /// have nothing to tell overlapping calls apart by, so this form suits one outstanding
        /// request at a time.
        /// </summary>
        public void IOrganizationPM_GetAsync(ObjectID id) {
            this.IOrganizationPM_GetAsync(id, null);
        }
        
        /// <summary>
        /// Event-based form of the organization lookup. The organization reaches subscribers of
        /// IOrganizationPM_GetCompleted instead of being returned, and userState is echoed back in
        /// the event args.
        /// </summary>
        public void IOrganizationPM_GetAsync(ObjectID id, object userState) {
            // Same lazy set-up as the other operations: the delegate is created only when the
            // field is still null and is then reused for every later asynchronous Get.
            if ((this.IOrganizationPM_GetOperationCompleted == null)) {
                this.IOrganizationPM_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIOrganizationPM_GetOperationCompleted);
            }
            this.InvokeAsync("IOrganizationPM_Get", new object[] {
                        id}, this.IOrganizationPM_GetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises IOrganizationPM_GetCompleted with the outcome of an asynchronous Get. Nothing
        /// happens when there are no subscribers.
        /// </summary>
        private void OnIOrganizationPM_GetOperationCompleted(object arg) {
            if ((this.IOrganizationPM_GetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A cancelled or failed call is still reported here. Subscribers should check
                // Error and Cancelled before reading any result from the args.
                this.IOrganizationPM_GetCompleted(this, new IOrganizationPM_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The header member named here is sent with the existence check as with every other
        /// operation. It has to hold the intended user before IFolderPM_Exists or any of its Begin
        /// and Async forms is called.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IFolderPM_Exists", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IFolderPM_Exists(ObjectID folderId) {
            // The folder id is the only argument. The service's answer is expected as a single
            // boolean in the reply.
            object[] results = this.Invoke("IFolderPM_Exists", new object[] {
                        folderId});
            // The reply is unboxed to bool, so element 0 must hold a boxed bool. A null there
            // throws during the cast instead of reading as false.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of the existence check. Pair it with EndIFolderPM_Exists, passing the
        /// returned IAsyncResult to get the boolean.
        /// </summary>
        public System.IAsyncResult BeginIFolderPM_Exists(ObjectID folderId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IFolderPM_Exists", new object[] {
                        folderId}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the existence check started by BeginIFolderPM_Exists. Errors from the call are
        /// rethrown here, so a false return always comes from the service itself.
        /// </summary>
        public bool EndIFolderPM_Exists(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts the existence check with a null userState. The answer arrives through
        /// IFolderPM_ExistsCompleted.
        /// </summary>
        public void IFolderPM_ExistsAsync(ObjectID folderId) {
            this.IFolderPM_ExistsAsync(folderId, null);
        }
        
        /// <summary>
        /// Event-based existence check. The delegate held in IFolderPM_ExistsOperationCompleted is
        /// created once and shared by all such calls.
        /// </summary>
        public void IFolderPM_ExistsAsync(ObjectID folderId, object userState) {
            if ((this.IFolderPM_ExistsOperationCompleted == null)) {
                this.IFolderPM_ExistsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIFolderPM_ExistsOperationCompleted);
            }
            this.InvokeAsync("IFolderPM_Exists", new object[] {
                        folderId}, this.IFolderPM_ExistsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the finished existence check to IFolderPM_ExistsCompleted. If that event has no
        /// subscribers, the result is discarded.
        /// </summary>
        private void OnIFolderPM_ExistsOperationCompleted(object arg) {
            if ((this.IFolderPM_ExistsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IFolderPM_ExistsCompleted(this, new IFolderPM_ExistsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Folder lookup that returns the FolderBaseDO type. It sends the same header and
        /// namespaces as the other folder operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IFolderPM_Get", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FolderBaseDO IFolderPM_Get(ObjectID folderId) {
            // The folder id alone is sent. Element 0 of the reply is cast to FolderBaseDO, and a
            // null element passes through as null.
            object[] results = this.Invoke("IFolderPM_Get", new object[] {
                        folderId});
            return ((FolderBaseDO)(results[0]));
        }
        
        /// <summary>
        /// Starts the folder lookup without blocking. EndIFolderPM_Get must receive the returned
        /// IAsyncResult to obtain the folder.
        /// </summary>
        public System.IAsyncResult BeginIFolderPM_Get(ObjectID folderId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IFolderPM_Get", new object[] {
                        folderId}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for, and completes, a lookup begun with BeginIFolderPM_Get. Any failure from the
        /// call is thrown here.
        /// </summary>
        public FolderBaseDO EndIFolderPM_Get(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((FolderBaseDO)(results[0]));
        }
        
        /// <summary>
        /// Overload with a null userState. Its result is delivered through IFolderPM_GetCompleted.
        /// </summary>
        public void IFolderPM_GetAsync(ObjectID folderId) {
            this.IFolderPM_GetAsync(folderId, null);
        }
        
        /// <summary>
        /// Event-based folder lookup. The cached delegate routes completion to
        /// OnIFolderPM_GetOperationCompleted.
        /// </summary>
        public void IFolderPM_GetAsync(ObjectID folderId, object userState) {
            if ((this.IFolderPM_GetOperationCompleted == null)) {
                this.IFolderPM_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIFolderPM_GetOperationCompleted);
            }
            this.InvokeAsync("IFolderPM_Get", new object[] {
                        folderId}, this.IFolderPM_GetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises IFolderPM_GetCompleted with results, error, cancellation flag and state. Without
        /// subscribers the outcome is lost.
        /// </summary>
        private void OnIFolderPM_GetOperationCompleted(object arg) {
            if ((this.IFolderPM_GetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IFolderPM_GetCompleted(this, new IFolderPM_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches a folder by id as FileFolderBO, a different type from the one returned by
        /// IFolderPM_Get. The action string names IFolderPM_GetFileFolder, so the service answers
        /// with that operation's reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IFolderPM_GetFileFolder", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FileFolderBO IFolderPM_GetFileFolder(ObjectID folderId) {
            // The one-element argument array carries the folder id. Its position must match the
            // method's single parameter.
            object[] results = this.Invoke("IFolderPM_GetFileFolder", new object[] {
                        folderId});
            // Element 0 is cast to FileFolderBO. If the reply held some other type there, the cast
            // would throw InvalidCastException.
            return ((FileFolderBO)(results[0]));
        }
        
        /// <summary>
        /// Begin form of the file-folder lookup. Complete it with EndIFolderPM_GetFileFolder using
        /// the returned IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginIFolderPM_GetFileFolder(ObjectID folderId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IFolderPM_GetFileFolder", new object[] {
                        folderId}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the request begun by BeginIFolderPM_GetFileFolder, waiting if needed and rethrowing
        /// any failure.
        /// </summary>
        public FileFolderBO EndIFolderPM_GetFileFolder(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((FileFolderBO)(results[0]));
        }
        
        /// <summary>
        /// Null-userState overload. The result arrives through IFolderPM_GetFileFolderCompleted.
        /// </summary>
        public void IFolderPM_GetFileFolderAsync(ObjectID folderId) {
            this.IFolderPM_GetFileFolderAsync(folderId, null);
        }
        
        /// <summary>
        /// Event-based file-folder lookup. The completion delegate is built on first use and then
        /// reused.
        /// </summary>
        public void IFolderPM_GetFileFolderAsync(ObjectID folderId, object userState) {
            if ((this.IFolderPM_GetFileFolderOperationCompleted == null)) {
                this.IFolderPM_GetFileFolderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIFolderPM_GetFileFolderOperationCompleted);
            }
            this.InvokeAsync("IFolderPM_GetFileFolder", new object[] {
                        folderId}, this.IFolderPM_GetFileFolderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the finished file-folder lookup to IFolderPM_GetFileFolderCompleted, but only
        /// when a handler is attached.
        /// </summary>
        private void OnIFolderPM_GetFileFolderOperationCompleted(object arg) {
            if ((this.IFolderPM_GetFileFolderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IFolderPM_GetFileFolderCompleted(this, new IFolderPM_GetFileFolderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up a folder inside a workspace by its FolderType rather than by id. This needs two
        /// arguments, unlike the single-id folder lookups.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IFolderPM_GetByType", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FolderBaseDO IFolderPM_GetByType(ObjectID workspaceId, FolderType type) {
            // The arguments are sent as workspaceId first, then type. Swapping them in the array
            // would pair each value with the wrong parameter of the operation.
            object[] results = this.Invoke("IFolderPM_GetByType", new object[] {
                        workspaceId,
                        type});
            // Returns element 0 as FolderBaseDO. A workspace with no folder of that type gives
            // whatever the service sent, null included.
            return ((FolderBaseDO)(results[0]));
        }
        
        /// <summary>
        /// Begin form with both lookup values. The same workspaceId-then-type order applies as in
        /// the blocking call.
        /// </summary>
        public System.IAsyncResult BeginIFolderPM_GetByType(ObjectID workspaceId, FolderType type, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IFolderPM_GetByType", new object[] {
                        workspaceId,
                        type}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginIFolderPM_GetByType and rethrows any failure from the call.
        /// </summary>
        public FolderBaseDO EndIFolderPM_GetByType(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((FolderBaseDO)(results[0]));
        }

        /// <summary>
        /// Forwards to the three-argument overload with a null userState. The folder arrives
        /// through IFolderPM_GetByTypeCompleted.
        /// </summary>
        public void IFolderPM_GetByTypeAsync(ObjectID workspaceId, FolderType type) {
            this.IFolderPM_GetByTypeAsync(workspaceId, type, null);
        }
        
        /// <summary>
        /// Event-based lookup by type. The argument order matches the blocking method, and
        /// userState is echoed back in the event.
        /// </summary>
        public void IFolderPM_GetByTypeAsync(ObjectID workspaceId, FolderType type, object userState) {
            if ((this.IFolderPM_GetByTypeOperationCompleted == null)) {
                this.IFolderPM_GetByTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIFolderPM_GetByTypeOperationCompleted);
            }
            this.InvokeAsync("IFolderPM_GetByType", new object[] {
                        workspaceId,
                        type}, this.IFolderPM_GetByTypeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises IFolderPM_GetByTypeCompleted after the asynchronous lookup by type ends. This
        /// happens on failure and cancellation too.
        /// </summary>
        private void OnIFolderPM_GetByTypeOperationCompleted(object arg) {
            if ((this.IFolderPM_GetByTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IFolderPM_GetByTypeCompleted(this, new IFolderPM_GetByTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches a folder by id as DiscussionFolderBO. It uses the same single-id pattern as the
        /// file and mail folder lookups.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IFolderPM_GetDiscussionFolder", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DiscussionFolderBO IFolderPM_GetDiscussionFolder(ObjectID folderId) {
            // Sends only the folder id. The reply's element 0 becomes the returned discussion
            // folder.
            object[] results = this.Invoke("IFolderPM_GetDiscussionFolder", new object[] {
                        folderId});
            // The cast to DiscussionFolderBO throws InvalidCastException if element 0 holds
            // another type. A null element passes through as null.
            return ((DiscussionFolderBO)(results[0]));
        }

        /// <summary>
        /// Begin form of the discussion-folder lookup. Finish it with
        /// EndIFolderPM_GetDiscussionFolder.
        /// </summary>
        public System.IAsyncResult BeginIFolderPM_GetDiscussionFolder(ObjectID folderId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IFolderPM_GetDiscussionFolder", new object[] {
                        folderId}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the discussion-folder request. Errors from the call are raised here.
        /// </summary>
        public DiscussionFolderBO EndIFolderPM_GetDiscussionFolder(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DiscussionFolderBO)(results[0]));
        }
        
        /// <summary>
        /// Null-userState overload of the asynchronous discussion-folder lookup.
        /// </summary>
        public void IFolderPM_GetDiscussionFolderAsync(ObjectID folderId) {
            this.IFolderPM_GetDiscussionFolderAsync(folderId, null);
        }
        
        /// <summary>
        /// Event-based discussion-folder lookup. Completion goes through the cached delegate to
        /// OnIFolderPM_GetDiscussionFolderOperationCompleted.
        /// </summary>
        public void IFolderPM_GetDiscussionFolderAsync(ObjectID folderId, object userState) {
            if ((this.IFolderPM_GetDiscussionFolderOperationCompleted == null)) {
                this.IFolderPM_GetDiscussionFolderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIFolderPM_GetDiscussionFolderOperationCompleted);
            }
            this.InvokeAsync("IFolderPM_GetDiscussionFolder", new object[] {
                        folderId}, this.IFolderPM_GetDiscussionFolderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the result to IFolderPM_GetDiscussionFolderCompleted when a subscriber exists,
        /// and otherwise drops it.
        /// </summary>
        private void OnIFolderPM_GetDiscussionFolderOperationCompleted(object arg) {
            if ((this.IFolderPM_GetDiscussionFolderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IFolderPM_GetDiscussionFolderCompleted(this, new IFolderPM_GetDiscussionFolderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches a folder by id as MailFolderBO. The request is built the same way as the other
        /// single-id folder reads.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IFolderPM_GetMailFolder", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public MailFolderBO IFolderPM_GetMailFolder(ObjectID folderId) {
            // The folder id is the sole argument. Element 0 of the reply is the mail folder.
            object[] results = this.Invoke("IFolderPM_GetMailFolder", new object[] {
                        folderId});
            return ((MailFolderBO)(results[0]));
        }
        
        /// <summary>
        /// Begin form of the mail-folder lookup. Pass the returned IAsyncResult to
        /// EndIFolderPM_GetMailFolder.
        /// </summary>
        public System.IAsyncResult BeginIFolderPM_GetMailFolder(ObjectID folderId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IFolderPM_GetMailFolder", new object[] {
                        folderId}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the mail-folder request, waiting if it is still pending and rethrowing any
        /// failure.
        /// </summary>
        public MailFolderBO EndIFolderPM_GetMailFolder(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((MailFolderBO)(results[0]));
        }
        
        /// <summary>
        /// Null-userState overload. The result comes through IFolderPM_GetMailFolderCompleted.
        /// </summary>
        public void IFolderPM_GetMailFolderAsync(ObjectID folderId) {
            this.IFolderPM_GetMailFolderAsync(folderId, null);
        }
        
        /// <summary>
        /// Event-based mail-folder lookup. Its delegate field is filled on first use only.
        /// </summary>
        public void IFolderPM_GetMailFolderAsync(ObjectID folderId, object userState) {
            if ((this.IFolderPM_GetMailFolderOperationCompleted == null)) {
                this.IFolderPM_GetMailFolderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIFolderPM_GetMailFolderOperationCompleted);
            }
            this.InvokeAsync("IFolderPM_GetMailFolder", new object[] {
                        folderId}, this.IFolderPM_GetMailFolderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises IFolderPM_GetMailFolderCompleted with the call's outcome, provided a handler is
        /// attached.
        /// </summary>
        private void OnIFolderPM_GetMailFolderOperationCompleted(object arg) {
            if ((this.IFolderPM_GetMailFolderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IFolderPM_GetMailFolderCompleted(this, new IFolderPM_GetMailFolderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
 
        /// <summary>
        /// Returns every folder of a workspace as an array of FolderBaseDO. It is the only folder
        /// read here that yields that array type.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IFolderPM_GetByWorkspace", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FolderBaseDO[] IFolderPM_GetByWorkspace(ObjectID workspaceId) {
            // Only the workspace id is sent. The whole folder list comes back as the single
            // element 0 of the result array.
            object[] results = this.Invoke("IFolderPM_GetByWorkspace", new object[] {
                        workspaceId});
            // Element 0 is cast to FolderBaseDO[]. The array may be null or empty, so code that
            // loops over it needs to handle both cases.
            return ((FolderBaseDO[])(results[0]));
        }
        
        /// <summary>
        /// Begin form of the workspace folder listing. Finish it with EndIFolderPM_GetByWorkspace.
        /// </summary>
        public System.IAsyncResult BeginIFolderPM_GetByWorkspace(ObjectID workspaceId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IFolderPM_GetByWorkspace", new object[] {
                        workspaceId}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the listing and returns the array. Any failure from the call surfaces here as an
        /// exception.
        /// </summary>
        public FolderBaseDO[] EndIFolderPM_GetByWorkspace(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((FolderBaseDO[])(results[0]));
        }
        
        /// <summary>
        /// Null-userState overload. The array is delivered through
        /// IFolderPM_GetByWorkspaceCompleted.
        /// </summary>
        public void IFolderPM_GetByWorkspaceAsync(ObjectID workspaceId) {
            this.IFolderPM_GetByWorkspaceAsync(workspaceId, null);
        }
        
        /// <summary>
        /// Event-based workspace listing. The shared delegate routes completion to
        /// OnIFolderPM_GetByWorkspaceOperationCompleted.
        /// </summary>
        public void IFolderPM_GetByWorkspaceAsync(ObjectID workspaceId, object userState) {
            if ((this.IFolderPM_GetByWorkspaceOperationCompleted == null)) {
                this.IFolderPM_GetByWorkspaceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIFolderPM_GetByWorkspaceOperationCompleted);
            }
            this.InvokeAsync("IFolderPM_GetByWorkspace", new object[] {
                        workspaceId}, this.IFolderPM_GetByWorkspaceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises IFolderPM_GetByWorkspaceCompleted when the listing finishes, fails or is
        /// cancelled. Nothing is raised if there are no handlers.
        /// </summary>
        private void OnIFolderPM_GetByWorkspaceOperationCompleted(object arg) {
            if ((this.IFolderPM_GetByWorkspaceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IFolderPM_GetByWorkspaceCompleted(this, new IFolderPM_GetByWorkspaceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Lists the child folders of one folder as FileFolderBO[]. This differs from the workspace
        /// listing, which returns FolderBaseDO[].
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IFolderPM_GetSubFolders", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FileFolderBO[] IFolderPM_GetSubFolders(ObjectID folderId) {
            // The parent folder id is the only argument. All children arrive together as element
            // 0.
            object[] results = this.Invoke("IFolderPM_GetSubFolders", new object[] {
                        folderId});
            // A folder without children yields whatever array the service sent, so callers should
            // allow for null as well as zero length.
            return ((FileFolderBO[])(results[0]));
        }
        
        /// <summary>
        /// Begin form of the subfolder listing. Pair it with EndIFolderPM_GetSubFolders.
        /// </summary>
        public System.IAsyncResult BeginIFolderPM_GetSubFolders(ObjectID folderId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IFolderPM_GetSubFolders", new object[] {
                        folderId}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the subfolder listing and rethrows any failure from the call.
        /// </summary>
        public FileFolderBO[] EndIFolderPM_GetSubFolders(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((FileFolderBO[])(results[0]));
        }
        
        /// <summary>
        /// Null-userState overload. The result arrives through IFolderPM_GetSubFoldersCompleted.
        /// </summary>
        public void IFolderPM_GetSubFoldersAsync(ObjectID folderId) {
            this.IFolderPM_GetSubFoldersAsync(folderId, null);
        }
        
        /// <summary>
        /// Event-based subfolder listing, using the cached completion delegate.
        /// </summary>
        public void IFolderPM_GetSubFoldersAsync(ObjectID folderId, object userState) {
            if ((this.IFolderPM_GetSubFoldersOperationCompleted == null)) {
                this.IFolderPM_GetSubFoldersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIFolderPM_GetSubFoldersOperationCompleted);
            }
            this.InvokeAsync("IFolderPM_GetSubFolders", new object[] {
                        folderId}, this.IFolderPM_GetSubFoldersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the finished listing to IFolderPM_GetSubFoldersCompleted when it has subscribers.
        /// </summary>
        private void OnIFolderPM_GetSubFoldersOperationCompleted(object arg) {
            if ((this.IFolderPM_GetSubFoldersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IFolderPM_GetSubFoldersCompleted(this, new IFolderPM_GetSubFoldersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Finds one file folder by name under a given parent within a workspace. It takes three
        /// arguments that must travel in a fixed order.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IFolderPM_GetByNameAndParent", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FileFolderBO IFolderPM_GetByNameAndParent(ObjectID workspaceId, ObjectID parentFolderId, string folderName) {
            // The order is workspaceId, parentFolderId, folderName. The two ids share a type, so
            // swapping them still compiles but would send each id in the other's place.
            object[] results = this.Invoke("IFolderPM_GetByNameAndParent", new object[] {
                        workspaceId,
                        parentFolderId,
                        folderName});
            // Element 0 is cast to FileFolderBO. Whether a missing name comes back as null or as a
            // fault depends on the service.
            return ((FileFolderBO)(results[0]));
        }
        
        /// <summary>
        /// Begin form with the same three values, in the same order as the blocking call.
        /// </summary>
        public System.IAsyncResult BeginIFolderPM_GetByNameAndParent(ObjectID workspaceId, ObjectID parentFolderId, string folderName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IFolderPM_GetByNameAndParent", new object[] {
                        workspaceId,
                        parentFolderId,
                        folderName}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the name lookup. The folder is returned, or the call's failure is thrown.
        /// </summary>
        public FileFolderBO EndIFolderPM_GetByNameAndParent(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((FileFolderBO)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the four-argument overload with a null userState.
        /// </summary>
        public void IFolderPM_GetByNameAndParentAsync(ObjectID workspaceId, ObjectID parentFolderId, string folderName) {
            this.IFolderPM_GetByNameAndParentAsync(workspaceId, parentFolderId, folderName, null);
        }
        
        /// <summary>
        /// Event-based name lookup. The argument array keeps the workspace, parent, name order, and
        /// userState comes back in the event.
        /// </summary>
        public void IFolderPM_GetByNameAndParentAsync(ObjectID workspaceId, ObjectID parentFolderId, string folderName, object userState) {
            if ((this.IFolderPM_GetByNameAndParentOperationCompleted == null)) {
                this.IFolderPM_GetByNameAndParentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIFolderPM_GetByNameAndParentOperationCompleted);
            }
            this.InvokeAsync("IFolderPM_GetByNameAndParent", new object[] {
                        workspaceId,
                        parentFolderId,
                        folderName}, this.IFolderPM_GetByNameAndParentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises IFolderPM_GetByNameAndParentCompleted with the outcome, or does nothing if nobody
        /// listens.
        /// </summary>
        private void OnIFolderPM_GetByNameAndParentOperationCompleted(object arg) {
            if ((this.IFolderPM_GetByNameAndParentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IFolderPM_GetByNameAndParentCompleted(this, new IFolderPM_GetByNameAndParentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Asks whether an object with the given name exists under a parent folder in a workspace.
        /// It takes the same three inputs as the name lookup but returns only a boolean.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IFolderPM_ObjectExists", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IFolderPM_ObjectExists(ObjectID workspaceId, ObjectID parentFolderId, string name) {
            // The array order is workspaceId, parentFolderId, name. Because both ids are ObjectID,
            // the compiler cannot catch a swap.
            object[] results = this.Invoke("IFolderPM_ObjectExists", new object[] {
                        workspaceId,
                        parentFolderId,
                        name});
            // As with IFolderPM_Exists, element 0 is unboxed to bool and must not be null.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Begin form of the name existence check. The three arguments go in the same order as the
        /// blocking call.
        /// </summary>
        public System.IAsyncResult BeginIFolderPM_ObjectExists(ObjectID workspaceId, ObjectID parentFolderId, string name, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IFolderPM_ObjectExists", new object[] {
                        workspaceId,
                        parentFolderId,
                        name}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the existence check begun by BeginIFolderPM_ObjectExists and throws any
        /// failure from the call.
        /// </summary>
        public bool EndIFolderPM_ObjectExists(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Null-userState overload. The answer comes through IFolderPM_ObjectExistsCompleted.
        /// </summary>
        public void IFolderPM_ObjectExistsAsync(ObjectID workspaceId, ObjectID parentFolderId, string name) {
            this.IFolderPM_ObjectExistsAsync(workspaceId, parentFolderId, name, null);
        }
        
        /// <summary>
        /// Event-based existence check by name. The completion delegate is created once and then
        /// reused.
        /// </summary>
        public void IFolderPM_ObjectExistsAsync(ObjectID workspaceId, ObjectID parentFolderId, string name, object userState) {
            if ((this.IFolderPM_ObjectExistsOperationCompleted == null)) {
                this.IFolderPM_ObjectExistsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIFolderPM_ObjectExistsOperationCompleted);
            }
            this.InvokeAsync("IFolderPM_ObjectExists", new object[] {
                        workspaceId,
                        parentFolderId,
                        name}, this.IFolderPM_ObjectExistsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises IFolderPM_ObjectExistsCompleted when a handler is attached. Otherwise the answer
        /// is dropped.
        /// </summary>
        private void OnIFolderPM_ObjectExistsOperationCompleted(object arg) {
            if ((this.IFolderPM_ObjectExistsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IFolderPM_ObjectExistsCompleted(this, new IFolderPM_ObjectExistsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Reads a single file by id as FileBO. It is the first of the file operations, all of
        /// which send the same header as the folder calls.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IFilePM_Get", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FileBO IFilePM_Get(ObjectID id) {
            // The file id is the sole argument. Element 0 of the reply is the file.
            object[] results = this.Invoke("IFilePM_Get", new object[] {
                        id});
            return ((FileBO)(results[0]));
        }
        
        /// <summary>
        /// Begin form of the file read. Complete it with EndIFilePM_Get using the returned
        /// IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginIFilePM_Get(ObjectID id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IFilePM_Get", new object[] {
                        id}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the file read, waiting if needed and rethrowing any failure.
        /// </summary>
        public FileBO EndIFilePM_Get(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((FileBO)(results[0]));
        }
        
        /// <summary>
        /// Null-userState overload. The file arrives through IFilePM_GetCompleted.
        /// </summary>
        public void IFilePM_GetAsync(ObjectID id) {
            this.IFilePM_GetAsync(id, null);
        }
        
        /// <summary>
        /// Event-based file read. The cached delegate routes completion to
        /// OnIFilePM_GetOperationCompleted.
        /// </summary>
        public void IFilePM_GetAsync(ObjectID id, object userState) {
            if ((this.IFilePM_GetOperationCompleted == null)) {
                this.IFilePM_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIFilePM_GetOperationCompleted);
            }
            this.InvokeAsync("IFilePM_Get", new object[] {
                        id}, this.IFilePM_GetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises IFilePM_GetCompleted with results, error, cancellation flag and state, but only
        /// when subscribed.
        /// </summary>
        private void OnIFilePM_GetOperationCompleted(object arg) {
            if ((this.IFilePM_GetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IFilePM_GetCompleted(this, new IFilePM_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Lists the files held directly in one folder as FileBO[].
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IFilePM_GetByFolder", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FileBO[] IFilePM_GetByFolder(ObjectID folderId) {
            // The folder id is the only argument. The full file list arrives as element 0.
            object[] results = this.Invoke("IFilePM_GetByFolder", new object[] {
                        folderId});
            // An empty folder may come back as a null or zero-length array, so callers should
            // check before indexing.
            return ((FileBO[])(results[0]));
        }
        
        /// <summary>
        /// Begin form of the folder file listing. Pair it with EndIFilePM_GetByFolder.
        /// </summary>
        public System.IAsyncResult BeginIFilePM_GetByFolder(ObjectID folderId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IFilePM_GetByFolder", new object[] {
                        folderId}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the file listing. Any error from the call is thrown here.
        /// </summary>
        public FileBO[] EndIFilePM_GetByFolder(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((FileBO[])(results[0]));
        }
        
        /// <summary>
        /// Null-userState overload. The list arrives through IFilePM_GetByFolderCompleted.
        /// </summary>
        public void IFilePM_GetByFolderAsync(ObjectID folderId) {
            this.IFilePM_GetByFolderAsync(folderId, null);
        }
        
        /// <summary>
        /// Event-based file listing by folder, using the lazily created delegate.
        /// </summary>
        public void IFilePM_GetByFolderAsync(ObjectID folderId, object userState) {
            if ((this.IFilePM_GetByFolderOperationCompleted == null)) {
                this.IFilePM_GetByFolderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIFilePM_GetByFolderOperationCompleted);
            }
            this.InvokeAsync("IFilePM_GetByFolder", new object[] {
                        folderId}, this.IFilePM_GetByFolderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the finished listing to IFilePM_GetByFolderCompleted when it has handlers.
        /// </summary>
        private void OnIFilePM_GetByFolderOperationCompleted(object arg) {
            if ((this.IFilePM_GetByFolderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IFilePM_GetByFolderCompleted(this, new IFilePM_GetByFolderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns the files of a workspace that the service reports as unread. The request is
        /// scoped by workspace id, not by folder.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IFilePM_GetUnreadByWorkspace", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FileBO[] IFilePM_GetUnreadByWorkspace(ObjectID workspaceId) {
            // Only the workspace id is sent. Unread status is decided by the service, presumably
            // for the user given in the header.
            object[] results = this.Invoke("IFilePM_GetUnreadByWorkspace", new object[] {
                        workspaceId});
            // Element 0 is cast to FileBO[]. When nothing is unread, the service's reply decides
            // whether this is null or an empty array.
            return ((FileBO[])(results[0]));
        }
        
        /// <summary>
        /// Begin form of the unread-file query. Finish it with EndIFilePM_GetUnreadByWorkspace.
        /// </summary>
        public System.IAsyncResult BeginIFilePM_GetUnreadByWorkspace(ObjectID workspaceId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IFilePM_GetUnreadByWorkspace", new object[] {
                        workspaceId}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the unread-file query and returns its array, or throws if the call failed.
        /// </summary>
        public FileBO[] EndIFilePM_GetUnreadByWorkspace(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((FileBO[])(results[0]));
        }
        
        /// <summary>
        /// Starts the unread-file query with a null userState. The result is reported through
        /// IFilePM_GetUnreadByWorkspaceCompleted.
        /// </summary>
        public void IFilePM_GetUnreadByWorkspaceAsync(ObjectID workspaceId) {
            this.IFilePM_GetUnreadByWorkspaceAsync(workspaceId, null);
        }
    }
}
