/*
 * Exposes the workspace and folder operations of a remote SOAP service as proxy methods on the
 * partial PrvManager class. Most operations come in three forms: a blocking call, a Begin/End
 * pair, and an event-based Async overload set whose private completion handler raises a Completed
 * event. Every form passes the operation name and an object array, in parameter order, to the
 * inherited Invoke, BeginInvoke, EndInvoke or InvokeAsync. The SoapHeader attribute on each
 * operation sends the UserHeaderValue member as a SOAP header. Operations with a return value read
 * it from the first element of the result array and cast it to the declared type.
 */
namespace DalsaBex.IO.Store.BL.Tallatro {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    
    internal partial class PrvManager : WebRefBase {
        
        /// <summary>
        /// Completion handler for the DeleteMember operation. It casts the untyped argument to
        /// InvokeCompletedEventArgs and forwards only the error, the cancellation flag and the user
        /// state, because this operation reports no return value.
        /// </summary>
        private void OnIWorkspacePM_DeleteMemberOperationCompleted(object arg) {
            // If no handler is subscribed, the completion is dropped without notice, and so is any
            // error it carries; callers of the Async form must subscribe first to learn about
            // failures.
            if ((this.IWorkspacePM_DeleteMemberCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                // A fresh AsyncCompletedEventArgs is built with this proxy as sender, so handlers
                // can tell which PrvManager instance finished the call.
                this.IWorkspacePM_DeleteMemberCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The header attribute sends the value held in UserHeaderValue with this request. The
        /// method attribute fixes the SOAP action and the TallatroIntegration request and response
        /// namespaces. Literal, wrapped encoding places the parameters as child elements of one
        /// element named after the operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IWorkspacePM_Delete", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IWorkspacePM_Delete(WorkspaceBO workspace) {
            // Blocks until the service replies. The result array is ignored because the operation
            // returns nothing, but a fault reported by the service still comes back as an
            // exception from this call.
            this.Invoke("IWorkspacePM_Delete", new object[] {
                        workspace});
        }
        
        /// <summary>
        /// Starts the same Delete request without blocking. The returned IAsyncResult must later be
        /// handed to EndIWorkspacePM_Delete to finish the call, and the optional callback is told
        /// when the reply is in.
        /// </summary>
        public System.IAsyncResult BeginIWorkspacePM_Delete(WorkspaceBO workspace, System.AsyncCallback callback, object asyncState) {
            // Passing the synchronous method's name lets the asynchronous path reuse the SOAP
            // action and header settings declared on IWorkspacePM_Delete.
            return this.BeginInvoke("IWorkspacePM_Delete", new object[] {
                        workspace}, callback, asyncState);
        }
        
        public void EndIWorkspacePM_Delete(System.IAsyncResult asyncResult) {
            // Finishes a call begun by BeginIWorkspacePM_Delete, waiting if the reply has not yet
            // arrived. Any error of the call is reported here, not at Begin.
            this.EndInvoke(asyncResult);
        }
        
        public void IWorkspacePM_DeleteAsync(WorkspaceBO workspace) {
            // Passes a null user state, so handlers of IWorkspacePM_DeleteCompleted cannot tell
            // calls made through this overload apart by their state.
            this.IWorkspacePM_DeleteAsync(workspace, null);
        }
        
        /// <summary>
        /// Event-based form. The outcome is reported later through IWorkspacePM_DeleteCompleted
        /// rather than returned, so the caller subscribes before calling.
        /// </summary>
        public void IWorkspacePM_DeleteAsync(WorkspaceBO workspace, object userState) {
            // The callback delegate is created on the first async Delete and kept in the field, so
            // every later call reuses the same instance.
            if ((this.IWorkspacePM_DeleteOperationCompleted == null)) {
                this.IWorkspacePM_DeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIWorkspacePM_DeleteOperationCompleted);
            }
            // userState travels with the request and is handed back in the completed event, which
            // lets a caller match replies when several Delete calls are in flight.
            this.InvokeAsync("IWorkspacePM_Delete", new object[] {
                        workspace}, this.IWorkspacePM_DeleteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the InvokeCompletedEventArgs produced for this request into the plain
        /// AsyncCompletedEventArgs that the Delete event carries.
        /// </summary>
        private void OnIWorkspacePM_DeleteOperationCompleted(object arg) {
            if ((this.IWorkspacePM_DeleteCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.IWorkspacePM_DeleteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same SOAP settings as Delete. Only the action differs, so the service tells the two
        /// apart by TallatroIntegration/IWorkspacePM_Archive.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IWorkspacePM_Archive", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IWorkspacePM_Archive(WorkspaceBO workspace) {
            // The whole WorkspaceBO is serialized as the single parameter, and no value comes
            // back. A service fault surfaces as an exception from this blocking call.
            this.Invoke("IWorkspacePM_Archive", new object[] {
                        workspace});
        }
        
        /// <summary>
        /// Asynchronous start of Archive. Pair it with EndIWorkspacePM_Archive using the
        /// IAsyncResult returned here.
        /// </summary>
        public System.IAsyncResult BeginIWorkspacePM_Archive(WorkspaceBO workspace, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IWorkspacePM_Archive", new object[] {
                        workspace}, callback, asyncState);
        }
        
        public void EndIWorkspacePM_Archive(System.IAsyncResult asyncResult) {
            // Completes the Archive call and reports its error, if any. It has nothing to return
            // because the operation is void.
            this.EndInvoke(asyncResult);
        }
        
        public void IWorkspacePM_ArchiveAsync(WorkspaceBO workspace) {
            // Delegates with a null user state to the two-argument overload.
            this.IWorkspacePM_ArchiveAsync(workspace, null);
        }
        
        public void IWorkspacePM_ArchiveAsync(WorkspaceBO workspace, object userState) {
            // The Archive completion callback is built once, on first use, and kept for later
            // calls.
            if ((this.IWorkspacePM_ArchiveOperationCompleted == null)) {
                this.IWorkspacePM_ArchiveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIWorkspacePM_ArchiveOperationCompleted);
            }
            // Same name and argument array as the blocking form, plus the stored callback and the
            // caller's state.
            this.InvokeAsync("IWorkspacePM_Archive", new object[] {
                        workspace}, this.IWorkspacePM_ArchiveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises IWorkspacePM_ArchiveCompleted with the error, cancellation flag and user state,
        /// or does nothing when no handler is attached.
        /// </summary>
        private void OnIWorkspacePM_ArchiveOperationCompleted(object arg) {
            if ((this.IWorkspacePM_ArchiveCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.IWorkspacePM_ArchiveCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Transfers a workspace between owners. Both arguments are ObjectID values sent in the
        /// wrapped request under their parameter names.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IWorkspacePM_TransferOwnership", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IWorkspacePM_TransferOwnership(ObjectID workspaceId, ObjectID ownerId) {
            // workspaceId goes first and ownerId second. Swapping the two arguments at a call site
            // still compiles, since they share a type, but puts each ID in the other's element.
            this.Invoke("IWorkspacePM_TransferOwnership", new object[] {
                        workspaceId,
                        ownerId});
        }
        
        /// <summary>
        /// Both IDs are packed in the same order as the blocking form before the callback and state
        /// are appended.
        /// </summary>
        public System.IAsyncResult BeginIWorkspacePM_TransferOwnership(ObjectID workspaceId, ObjectID ownerId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IWorkspacePM_TransferOwnership", new object[] {
                        workspaceId,
                        ownerId}, callback, asyncState);
        }
        
        public void EndIWorkspacePM_TransferOwnership(System.IAsyncResult asyncResult) {
            // Finishes a TransferOwnership call started with BeginIWorkspacePM_TransferOwnership.
            // Nothing is returned.
            this.EndInvoke(asyncResult);
        }
        
        public void IWorkspacePM_TransferOwnershipAsync(ObjectID workspaceId, ObjectID ownerId) {
            // Forwards both IDs with a null user state.
            this.IWorkspacePM_TransferOwnershipAsync(workspaceId, ownerId, null);
        }
        
        public void IWorkspacePM_TransferOwnershipAsync(ObjectID workspaceId, ObjectID ownerId, object userState) {
            // Lazily creates the TransferOwnership completion callback, then reuses it on every
            // later call.
            if ((this.IWorkspacePM_TransferOwnershipOperationCompleted == null)) {
                this.IWorkspacePM_TransferOwnershipOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIWorkspacePM_TransferOwnershipOperationCompleted);
            }
            // The argument order must match the synchronous method's parameters, because the
            // serializer maps array positions to that method's parameters.
            this.InvokeAsync("IWorkspacePM_TransferOwnership", new object[] {
                        workspaceId,
                        ownerId}, this.IWorkspacePM_TransferOwnershipOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completion in AsyncCompletedEventArgs because TransferOwnership yields no
        /// result.
        /// </summary>
        private void OnIWorkspacePM_TransferOwnershipOperationCompleted(object arg) {
            if ((this.IWorkspacePM_TransferOwnershipCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.IWorkspacePM_TransferOwnershipCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Creates a workspace and returns it as the service sends it back. The six parameters
        /// travel as wrapped elements in the order listed.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IWorkspacePM_CreateWorkspace", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WorkspaceBO IWorkspacePM_CreateWorkspace(UserBO user, ObjectID idOrganizationID, ObjectID idParentWksID, string workspaceName, string workspaceDescription, WorkspaceType workspaceType) {
            // The result array carries the operation's return value at index 0.
            object[] results = this.Invoke("IWorkspacePM_CreateWorkspace", new object[] {
                        user,
                        idOrganizationID,
                        idParentWksID,
                        workspaceName,
                        workspaceDescription,
                        workspaceType});
            // The cast is a reference conversion. A null element yields a null WorkspaceBO rather
            // than an exception, so callers should check for null.
            return ((WorkspaceBO)(results[0]));
        }
        
        /// <summary>
        /// Packs the same six values as the blocking form, then the callback and state. The
        /// workspace itself is only available through EndIWorkspacePM_CreateWorkspace.
        /// </summary>
        public System.IAsyncResult BeginIWorkspacePM_CreateWorkspace(UserBO user, ObjectID idOrganizationID, ObjectID idParentWksID, string workspaceName, string workspaceDescription, WorkspaceType workspaceType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IWorkspacePM_CreateWorkspace", new object[] {
                        user,
                        idOrganizationID,
                        idParentWksID,
                        workspaceName,
                        workspaceDescription,
                        workspaceType}, callback, asyncState);
        }
        
        public WorkspaceBO EndIWorkspacePM_CreateWorkspace(System.IAsyncResult asyncResult) {
            // EndInvoke supplies the same result array shape as Invoke, so the workspace is again
            // read from index 0.
            object[] results = this.EndInvoke(asyncResult);
            return ((WorkspaceBO)(results[0]));
        }
        
        public void IWorkspacePM_CreateWorkspaceAsync(UserBO user, ObjectID idOrganizationID, ObjectID idParentWksID, string workspaceName, string workspaceDescription, WorkspaceType workspaceType) {
            // Passes a null user state to the full overload.
            this.IWorkspacePM_CreateWorkspaceAsync(user, idOrganizationID, idParentWksID, workspaceName, workspaceDescription, workspaceType, null);
        }
        
        public void IWorkspacePM_CreateWorkspaceAsync(UserBO user, ObjectID idOrganizationID, ObjectID idParentWksID, string workspaceName, string workspaceDescription, WorkspaceType workspaceType, object userState) {
            // The CreateWorkspace completion callback is created only once per proxy instance.
            if ((this.IWorkspacePM_CreateWorkspaceOperationCompleted == null)) {
                this.IWorkspacePM_CreateWorkspaceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIWorkspacePM_CreateWorkspaceOperationCompleted);
            }
            // The created workspace is delivered later, through
            // IWorkspacePM_CreateWorkspaceCompleted, not returned here.
            this.InvokeAsync("IWorkspacePM_CreateWorkspace", new object[] {
                        user,
                        idOrganizationID,
                        idParentWksID,
                        workspaceName,
                        workspaceDescription,
                        workspaceType}, this.IWorkspacePM_CreateWorkspaceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Unlike the void operations, this handler keeps invokeArgs.Results. It passes the raw
        /// array to IWorkspacePM_CreateWorkspaceCompletedEventArgs, which carries the returned
        /// workspace to subscribers.
        /// </summary>
        private void OnIWorkspacePM_CreateWorkspaceOperationCompleted(object arg) {
            if ((this.IWorkspacePM_CreateWorkspaceCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.IWorkspacePM_CreateWorkspaceCompleted(this, new IWorkspacePM_CreateWorkspaceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Creates a workspace and, depending on the flags, asks the service for file, sub-file,
        /// discussion and mail folders in the same call. Each with flag is sent together with its
        /// folder's name, description and type.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IWorkspacePM_CreateWorkspaceWithOptions", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WorkspaceBO IWorkspacePM_CreateWorkspaceWithOptions(UserBO user, ObjectID idOrganizationID, ObjectID idParentWksID, string workspaceName, string workspaceDescription, WorkspaceType workspaceType, bool withFileFolder, string fileFolderName, string fileFolderDescription, FolderType fileFolderType, bool withSubFileFolder, string subFileFolderName, string subFileFolderDescription, FolderType subFileFolderType, bool withDiscussionFolder, bool withMailFolder) {
            // The array holds 16 entries, which must follow the parameter list exactly. For
            // example, index 0 is user, index 6 is withFileFolder, index 10 is withSubFileFolder,
            // and index 15 is withMailFolder. Inserting a parameter means updating all three array
            // literals for this operation.
            object[] results = this.Invoke("IWorkspacePM_CreateWorkspaceWithOptions", new object[] {
                        user,
                        idOrganizationID,
                        idParentWksID,
                        workspaceName,
                        workspaceDescription,
                        workspaceType,
                        withFileFolder,
                        fileFolderName,
                        fileFolderDescription,
                        fileFolderType,
                        withSubFileFolder,
                        subFileFolderName,
                        subFileFolderDescription,
                        subFileFolderType,
                        withDiscussionFolder,
                        withMailFolder});
            // As with CreateWorkspace, a null first element becomes a null WorkspaceBO rather than
            // an exception.
            return ((WorkspaceBO)(results[0]));
        }
        
        public System.IAsyncResult BeginIWorkspacePM_CreateWorkspaceWithOptions(UserBO user, ObjectID idOrganizationID, ObjectID idParentWksID, string workspaceName, string workspaceDescription, WorkspaceType workspaceType, bool withFileFolder, string fileFolderName, string fileFolderDescription, FolderType fileFolderType, bool withSubFileFolder, string subFileFolderName, string subFileFolderDescription, FolderType subFileFolderType, bool withDiscussionFolder, bool withMailFolder, System.AsyncCallback callback, object asyncState) {
            // Same 16 values in the same order as the blocking form, followed by the callback and
            // state.
            return this.BeginInvoke("IWorkspacePM_CreateWorkspaceWithOptions", new object[] {
                        user,
                        idOrganizationID,
                        idParentWksID,
                        workspaceName,
                        workspaceDescription,
                        workspaceType,
                        withFileFolder,
                        fileFolderName,
                        fileFolderDescription,
                        fileFolderType,
                        withSubFileFolder,
                        subFileFolderName,
                        subFileFolderDescription,
                        subFileFolderType,
                        withDiscussionFolder,
                        withMailFolder}, callback, asyncState);
        }
        
        public WorkspaceBO EndIWorkspacePM_CreateWorkspaceWithOptions(System.IAsyncResult asyncResult) {
            // Reads the created workspace from index 0 of the result array EndInvoke returns.
            object[] results = this.EndInvoke(asyncResult);
            return ((WorkspaceBO)(results[0]));
        }
        
        public void IWorkspacePM_CreateWorkspaceWithOptionsAsync(UserBO user, ObjectID idOrganizationID, ObjectID idParentWksID, string workspaceName, string workspaceDescription, WorkspaceType workspaceType, bool withFileFolder, string fileFolderName, string fileFolderDescription, FolderType fileFolderType, bool withSubFileFolder, string subFileFolderName, string subFileFolderDescription, FolderType subFileFolderType, bool withDiscussionFolder, bool withMailFolder) {
            // Forwards all 16 values with a null user state.
            this.IWorkspacePM_CreateWorkspaceWithOptionsAsync(user, idOrganizationID, idParentWksID, workspaceName, workspaceDescription, workspaceType, withFileFolder, fileFolderName, fileFolderDescription, fileFolderType, withSubFileFolder, subFileFolderName, subFileFolderDescription, subFileFolderType, withDiscussionFolder, withMailFolder, null);
        }
        
        public void IWorkspacePM_CreateWorkspaceWithOptionsAsync(UserBO user, ObjectID idOrganizationID, ObjectID idParentWksID, string workspaceName, string workspaceDescription, WorkspaceType workspaceType, bool withFileFolder, string fileFolderName, string fileFolderDescription, FolderType fileFolderType, bool withSubFileFolder, string subFileFolderName, string subFileFolderDescription, FolderType subFileFolderType, bool withDiscussionFolder, bool withMailFolder, object userState) {
            // The completion callback for this operation is built on first use and kept in its own
            // field, separate from the one used by CreateWorkspace.
            if ((this.IWorkspacePM_CreateWorkspaceWithOptionsOperationCompleted == null)) {
                this.IWorkspacePM_CreateWorkspaceWithOptionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIWorkspacePM_CreateWorkspaceWithOptionsOperationCompleted);
            }
            // The array passed here must match the one in the blocking form position for position,
            // or the service receives values in the wrong elements.
            this.InvokeAsync("IWorkspacePM_CreateWorkspaceWithOptions", new object[] {
                        user,
                        idOrganizationID,
                        idParentWksID,
                        workspaceName,
                        workspaceDescription,
                        workspaceType,
                        withFileFolder,
                        fileFolderName,
                        fileFolderDescription,
                        fileFolderType,
                        withSubFileFolder,
                        subFileFolderName,
                        subFileFolderDescription,
                        subFileFolderType,
                        withDiscussionFolder,
                        withMailFolder}, this.IWorkspacePM_CreateWorkspaceWithOptionsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the raw results array to
        /// IWorkspacePM_CreateWorkspaceWithOptionsCompletedEventArgs, so subscribers receive the
        /// workspace along with the error and state.
        /// </summary>
        private void OnIWorkspacePM_CreateWorkspaceWithOptionsOperationCompleted(object arg) {
            if ((this.IWorkspacePM_CreateWorkspaceWithOptionsCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.IWorkspacePM_CreateWorkspaceWithOptionsCompleted(this, new IWorkspacePM_CreateWorkspaceWithOptionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Asks the service whether a name is free under an organization and parent workspace. The
        /// answer comes back as a boolean.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IWorkspacePM_IsNameAvailable", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IWorkspacePM_IsNameAvailable(ObjectID organizationId, ObjectID parentWorkspaceId, string name) {
            // organizationId, parentWorkspaceId and name are sent in that order.
            object[] results = this.Invoke("IWorkspacePM_IsNameAvailable", new object[] {
                        organizationId,
                        parentWorkspaceId,
                        name});
            // The cast unboxes results[0]. If that element were null, the unboxing would throw
            // NullReferenceException rather than yield false.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form. The boolean answer is obtained from EndIWorkspacePM_IsNameAvailable.
        /// </summary>
        public System.IAsyncResult BeginIWorkspacePM_IsNameAvailable(ObjectID organizationId, ObjectID parentWorkspaceId, string name, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IWorkspacePM_IsNameAvailable", new object[] {
                        organizationId,
                        parentWorkspaceId,
                        name}, callback, asyncState);
        }
        
        public bool EndIWorkspacePM_IsNameAvailable(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Unboxes the answer from the first element of the array EndInvoke returns, exactly as
            // the blocking form does.
            return ((bool)(results[0]));
        }
        
        public void IWorkspacePM_IsNameAvailableAsync(ObjectID organizationId, ObjectID parentWorkspaceId, string name) {
            // Null user state variant of the IsNameAvailable async call.
            this.IWorkspacePM_IsNameAvailableAsync(organizationId, parentWorkspaceId, name, null);
        }
        
        public void IWorkspacePM_IsNameAvailableAsync(ObjectID organizationId, ObjectID parentWorkspaceId, string name, object userState) {
            // The callback for IsNameAvailable is created once and reused.
            if ((this.IWorkspacePM_IsNameAvailableOperationCompleted == null)) {
                this.IWorkspacePM_IsNameAvailableOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIWorkspacePM_IsNameAvailableOperationCompleted);
            }
            // The boolean answer reaches the caller only through
            // IWorkspacePM_IsNameAvailableCompleted.
            this.InvokeAsync("IWorkspacePM_IsNameAvailable", new object[] {
                        organizationId,
                        parentWorkspaceId,
                        name}, this.IWorkspacePM_IsNameAvailableOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the results array to IWorkspacePM_IsNameAvailableCompletedEventArgs so the boolean
        /// can be read from the event.
        /// </summary>
        private void OnIWorkspacePM_IsNameAvailableOperationCompleted(object arg) {
            if ((this.IWorkspacePM_IsNameAvailableCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.IWorkspacePM_IsNameAvailableCompleted(this, new IWorkspacePM_IsNameAvailableCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a list of candidate names for an organization and parent workspace and returns a
        /// string array built by the service.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IWorkspacePM_GetAvailableNames", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] IWorkspacePM_GetAvailableNames(ObjectID organizationId, ObjectID parentWorkspaceId, string[] names) {
            // The names array is sent as one parameter, serialized in full.
            object[] results = this.Invoke("IWorkspacePM_GetAvailableNames", new object[] {
                        organizationId,
                        parentWorkspaceId,
                        names});
            // The cast is a reference conversion. A null element gives a null array rather than an
            // empty one, so callers should handle both.
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// Same three values as the blocking form, followed by the callback and state.
        /// </summary>
        public System.IAsyncResult BeginIWorkspacePM_GetAvailableNames(ObjectID organizationId, ObjectID parentWorkspaceId, string[] names, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IWorkspacePM_GetAvailableNames", new object[] {
                        organizationId,
                        parentWorkspaceId,
                        names}, callback, asyncState);
        }
        
        public string[] EndIWorkspacePM_GetAvailableNames(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Reads the string array from the first element of the completed call's results.
            return ((string[])(results[0]));
        }
        
        public void IWorkspacePM_GetAvailableNamesAsync(ObjectID organizationId, ObjectID parentWorkspaceId, string[] names) {
            // Delegates with a null user state.
            this.IWorkspacePM_GetAvailableNamesAsync(organizationId, parentWorkspaceId, names, null);
        }
        
        public void IWorkspacePM_GetAvailableNamesAsync(ObjectID organizationId, ObjectID parentWorkspaceId, string[] names, object userState) {
            // The GetAvailableNames completion callback is created on first use and kept.
            if ((this.IWorkspacePM_GetAvailableNamesOperationCompleted == null)) {
                this.IWorkspacePM_GetAvailableNamesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIWorkspacePM_GetAvailableNamesOperationCompleted);
            }
            // The resulting names arrive through IWorkspacePM_GetAvailableNamesCompleted, not as a
            // return value.
            this.InvokeAsync("IWorkspacePM_GetAvailableNames", new object[] {
                        organizationId,
                        parentWorkspaceId,
                        names}, this.IWorkspacePM_GetAvailableNamesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the results array to IWorkspacePM_GetAvailableNamesCompletedEventArgs so the
        /// returned names reach subscribers.
        /// </summary>
        private void OnIWorkspacePM_GetAvailableNamesOperationCompleted(object arg) {
            if ((this.IWorkspacePM_GetAvailableNamesCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.IWorkspacePM_GetAvailableNamesCompleted(this, new IWorkspacePM_GetAvailableNamesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a FileFolderBO to the service. The operation returns nothing, so only faults
        /// signal a problem.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IFolderPM_SaveFileFolder", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IFolderPM_SaveFileFolder(FileFolderBO folder) {
            // The folder object is serialized as the only parameter.
            this.Invoke("IFolderPM_SaveFileFolder", new object[] {
                        folder});
        }
        
        /// <summary>
        /// Asynchronous start of SaveFileFolder. Finish it with EndIFolderPM_SaveFileFolder.
        /// </summary>
        public System.IAsyncResult BeginIFolderPM_SaveFileFolder(FileFolderBO folder, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IFolderPM_SaveFileFolder", new object[] {
                        folder}, callback, asyncState);
        }
        
        public void EndIFolderPM_SaveFileFolder(System.IAsyncResult asyncResult) {
            // Completes the save and reports its error, if any.
            this.EndInvoke(asyncResult);
        }
        
        public void IFolderPM_SaveFileFolderAsync(FileFolderBO folder) {
            // Null user state overload.
            this.IFolderPM_SaveFileFolderAsync(folder, null);
        }
        
        public void IFolderPM_SaveFileFolderAsync(FileFolderBO folder, object userState) {
            // The SaveFileFolder completion callback is created once, then reused.
            if ((this.IFolderPM_SaveFileFolderOperationCompleted == null)) {
                this.IFolderPM_SaveFileFolderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIFolderPM_SaveFileFolderOperationCompleted);
            }
            // Sends the same single-element array as the blocking form, with the stored callback
            // and state.
            this.InvokeAsync("IFolderPM_SaveFileFolder", new object[] {
                        folder}, this.IFolderPM_SaveFileFolderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises IFolderPM_SaveFileFolderCompleted with the error, cancellation flag and state,
        /// since there is no result to carry.
        /// </summary>
        private void OnIFolderPM_SaveFileFolderOperationCompleted(object arg) {
            if ((this.IFolderPM_SaveFileFolderCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.IFolderPM_SaveFileFolderCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Counterpart of SaveFileFolder for a DiscussionFolderBO. It has its own SOAP action and
        /// its own completion callback and event.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IFolderPM_SaveDiscussionFolder", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IFolderPM_SaveDiscussionFolder(DiscussionFolderBO folder) {
            // Sends the discussion folder as the single parameter. Nothing is returned.
            this.Invoke("IFolderPM_SaveDiscussionFolder", new object[] {
                        folder});
        }
        
        /// <summary>
        /// Starts the discussion folder save without blocking. Pair it with
        /// EndIFolderPM_SaveDiscussionFolder.
        /// </summary>
        public System.IAsyncResult BeginIFolderPM_SaveDiscussionFolder(DiscussionFolderBO folder, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IFolderPM_SaveDiscussionFolder", new object[] {
                        folder}, callback, asyncState);
        }
        
        public void EndIFolderPM_SaveDiscussionFolder(System.IAsyncResult asyncResult) {
            // Completes the call and reports any error.
            this.EndInvoke(asyncResult);
        }
        
        public void IFolderPM_SaveDiscussionFolderAsync(DiscussionFolderBO folder) {
            // Passes a null user state.
            this.IFolderPM_SaveDiscussionFolderAsync(folder, null);
        }
        
        public void IFolderPM_SaveDiscussionFolderAsync(DiscussionFolderBO folder, object userState) {
            // The callback for SaveDiscussionFolder is created on the first async call.
            if ((this.IFolderPM_SaveDiscussionFolderOperationCompleted == null)) {
                this.IFolderPM_SaveDiscussionFolderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIFolderPM_SaveDiscussionFolderOperationCompleted);
            }
            // Same single-element array as the blocking form, with the stored callback and state.
            this.InvokeAsync("IFolderPM_SaveDiscussionFolder", new object[] {
                        folder}, this.IFolderPM_SaveDiscussionFolderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises IFolderPM_SaveDiscussionFolderCompleted if subscribed, otherwise the outcome is
        /// discarded.
        /// </summary>
        private void OnIFolderPM_SaveDiscussionFolderOperationCompleted(object arg) {
            if ((this.IFolderPM_SaveDiscussionFolderCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.IFolderPM_SaveDiscussionFolderCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Counterpart of the other folder saves for a MailFolderBO. It uses the
        /// TallatroIntegration/IFolderPM_SaveMailFolder action.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IFolderPM_SaveMailFolder", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IFolderPM_SaveMailFolder(MailFolderBO folder) {
            // Sends the mail folder as the single parameter. No value is returned.
            this.Invoke("IFolderPM_SaveMailFolder", new object[] {
                        folder});
        }
        
        /// <summary>
        /// Asynchronous start of SaveMailFolder. Finish it with EndIFolderPM_SaveMailFolder.
        /// </summary>
        public System.IAsyncResult BeginIFolderPM_SaveMailFolder(MailFolderBO folder, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IFolderPM_SaveMailFolder", new object[] {
                        folder}, callback, asyncState);
        }
        
        public void EndIFolderPM_SaveMailFolder(System.IAsyncResult asyncResult) {
            // Completes the mail folder save and reports any error.
            this.EndInvoke(asyncResult);
        }
        
        public void IFolderPM_SaveMailFolderAsync(MailFolderBO folder) {
            // Null user state overload.
            this.IFolderPM_SaveMailFolderAsync(folder, null);
        }
        
        public void IFolderPM_SaveMailFolderAsync(MailFolderBO folder, object userState) {
            // The SaveMailFolder completion callback is created once and stored.
            if ((this.IFolderPM_SaveMailFolderOperationCompleted == null)) {
                this.IFolderPM_SaveMailFolderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIFolderPM_SaveMailFolderOperationCompleted);
            }
            // Same single-element array as the blocking form, with the stored callback and state.
            this.InvokeAsync("IFolderPM_SaveMailFolder", new object[] {
                        folder}, this.IFolderPM_SaveMailFolderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises IFolderPM_SaveMailFolderCompleted with the error, cancellation flag and state.
        /// </summary>
        private void OnIFolderPM_SaveMailFolderOperationCompleted(object arg) {
            if ((this.IFolderPM_SaveMailFolderCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.IFolderPM_SaveMailFolderCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a FileFolderBO to the copy operation. The service receives only the folder object,
        /// so whatever identifies the source and target must be carried inside it.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IFolderPM_Copy", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IFolderPM_Copy(FileFolderBO folder) {
            // The result array is ignored because the operation is void.
            this.Invoke("IFolderPM_Copy", new object[] {
                        folder});
        }
        
        /// <summary>
        /// Non-blocking Copy. Pair it with EndIFolderPM_Copy.
        /// </summary>
        public System.IAsyncResult BeginIFolderPM_Copy(FileFolderBO folder, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IFolderPM_Copy", new object[] {
                        folder}, callback, asyncState);
        }
        
        public void EndIFolderPM_Copy(System.IAsyncResult asyncResult) {
            // Completes the copy and reports any error.
            this.EndInvoke(asyncResult);
        }
        
        public void IFolderPM_CopyAsync(FileFolderBO folder) {
            // Passes a null user state.
            this.IFolderPM_CopyAsync(folder, null);
        }
        
        public void IFolderPM_CopyAsync(FileFolderBO folder, object userState) {
            // The Copy completion callback is built on first use and kept.
            if ((this.IFolderPM_CopyOperationCompleted == null)) {
                this.IFolderPM_CopyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIFolderPM_CopyOperationCompleted);
            }
            // Same single-element array as the blocking form, with the stored callback and state.
            this.InvokeAsync("IFolderPM_Copy", new object[] {
                        folder}, this.IFolderPM_CopyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises IFolderPM_CopyCompleted when a handler is attached.
        /// </summary>
        private void OnIFolderPM_CopyOperationCompleted(object arg) {
            if ((this.IFolderPM_CopyCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.IFolderPM_CopyCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a FileFolderBO to the move operation. As with Copy, the folder object is the only
        /// data the service receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IFolderPM_Move", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IFolderPM_Move(FileFolderBO folder) {
            // Blocks until the move is acknowledged. Faults come back as exceptions.
            this.Invoke("IFolderPM_Move", new object[] {
                        folder});
        }
        
        /// <summary>
        /// Non-blocking Move. Pair it with EndIFolderPM_Move.
        /// </summary>
        public System.IAsyncResult BeginIFolderPM_Move(FileFolderBO folder, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IFolderPM_Move", new object[] {
                        folder}, callback, asyncState);
        }
        
        public void EndIFolderPM_Move(System.IAsyncResult asyncResult) {
            // Completes the move and reports any error.
            this.EndInvoke(asyncResult);
        }
        
        public void IFolderPM_MoveAsync(FileFolderBO folder) {
            // Delegates with a null user state.
            this.IFolderPM_MoveAsync(folder, null);
        }
        
        public void IFolderPM_MoveAsync(FileFolderBO folder, object userState) {
            // The Move completion callback is created once and reused.
            if ((this.IFolderPM_MoveOperationCompleted == null)) {
                this.IFolderPM_MoveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIFolderPM_MoveOperationCompleted);
            }
            // Same single-element array as the blocking form, with the stored callback and state.
            this.InvokeAsync("IFolderPM_Move", new object[] {
                        folder}, this.IFolderPM_MoveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises IFolderPM_MoveCompleted with the error, cancellation flag and state.
        /// </summary>
        private void OnIFolderPM_MoveOperationCompleted(object arg) {
            if ((this.IFolderPM_MoveCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.IFolderPM_MoveCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Deletes a folder identified only by its ObjectID, unlike the save, copy and move
        /// operations, which send a whole folder object.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IFolderPM_Delete", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IFolderPM_Delete(ObjectID id) {
            // The ID is the single parameter, and nothing comes back.
            this.Invoke("IFolderPM_Delete", new object[] {
                        id});
        }
        
        /// <summary>
        /// Non-blocking folder delete. Pair it with EndIFolderPM_Delete.
        /// </summary>
        public System.IAsyncResult BeginIFolderPM_Delete(ObjectID id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IFolderPM_Delete", new object[] {
                        id}, callback, asyncState);
        }
        
        public void EndIFolderPM_Delete(System.IAsyncResult asyncResult) {
            // Completes the folder delete and reports any error.
            this.EndInvoke(asyncResult);
        }
        
        public void IFolderPM_DeleteAsync(ObjectID id) {
            // Forwards the ID with a null user state to the two-argument overload.
            this.IFolderPM_DeleteAsync(id, null);
        }
    }
}
