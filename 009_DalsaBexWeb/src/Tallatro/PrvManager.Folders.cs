/*
 * Client-side proxy methods for a remote SOAP service that creates workspaces, checks and suggests
 * names, and saves, copies, moves, deletes and reassigns folders. Most operations come in three
 * forms: a blocking call that runs Invoke and casts the first result, a Begin/End pair that splits
 * the same call around an IAsyncResult, and an event-based Async form. The Async form binds a
 * SendOrPostCallback once, calls InvokeAsync, and lets an On...OperationCompleted handler turn the
 * framework's InvokeCompletedEventArgs into a public completion event. Every form of an operation
 * passes the same operation name string and a positional object array, so that string, the array
 * order and the attribute's action must stay in step. The methods share this instance's callback
 * fields, completion events and the UserHeaderValue member that the SoapHeaderAttribute sends as a
 * header.
 */
namespace DalsaBex.Web.Tallatro {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    internal partial class PrvManager : WebRefBase {

        /// <remarks/>
        public void IWorkspacePM_CreateWorkspaceAsync(UserBO user, ObjectID idOrganizationID, ObjectID idParentWksID, string workspaceName, string workspaceDescription, WorkspaceType workspaceType, object userState) {
            // The callback delegate is built on the first call and kept in the field, so later
            // calls on this instance reuse the same SendOrPostCallback instead of allocating one
            // per request.
            if ((this.IWorkspacePM_CreateWorkspaceOperationCompleted == null)) {
                this.IWorkspacePM_CreateWorkspaceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIWorkspacePM_CreateWorkspaceOperationCompleted);
            }
            // The array is positional and follows the operation's parameter order, so reordering
            // it sends values under the wrong element names. The userState is carried through
            // unchanged and comes back in the completion event, so a caller can match a result to
            // its request.
            this.InvokeAsync("IWorkspacePM_CreateWorkspace", new object[] {
                        user,
                        idOrganizationID,
                        idParentWksID,
                        workspaceName,
                        workspaceDescription,
                        workspaceType}, this.IWorkspacePM_CreateWorkspaceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the request started by InvokeAsync finishes. If nobody has subscribed to the
        /// completion event, the outcome, including any error, is discarded without notice.
        /// </summary>
        private void OnIWorkspacePM_CreateWorkspaceOperationCompleted(object arg) {
            if ((this.IWorkspacePM_CreateWorkspaceCompleted != null)) {
                // The argument is the InvokeCompletedEventArgs produced for this request, carrying
                // Results, Error, Cancelled and UserState. The direct cast throws
                // InvalidCastException if any other object arrives here.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array goes to the typed event-args class together with Error and
                // Cancelled, so a handler can see whether the call failed or was cancelled before
                // it uses the result.
                this.IWorkspacePM_CreateWorkspaceCompleted(this, new IWorkspacePM_CreateWorkspaceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// This is the blocking call. The attribute supplies the SOAP action and the request and
        /// response namespaces. Literal use with Wrapped style places every parameter as a child of
        /// one wrapper element named after the operation. The header attribute sends the
        /// UserHeaderValue member with the request. The calling thread waits until the reply
        /// arrives or until Invoke throws.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IWorkspacePM_CreateWorkspaceWithOptions", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WorkspaceBO IWorkspacePM_CreateWorkspaceWithOptions(UserBO user, ObjectID idOrganizationID, ObjectID idParentWksID, string workspaceName, string workspaceDescription, WorkspaceType workspaceType, System.Boolean withFileFolder, string fileFolderName, string fileFolderDescription, FolderType fileFolderType, System.Boolean withSubFileFolder, string subFileFolderName, string subFileFolderDescription, FolderType subFileFolderType, System.Boolean withDiscussionFolder, System.Boolean withMailFolder) {
            // Sixteen values are sent in declared order, from user through withMailFolder. The
            // proxy forwards every folder name, description and type whatever the matching
            // with-flags say, so any filtering by those flags happens beyond this method.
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
            // The operation's return value is the first element of results. The cast yields null
            // when that element is null and throws InvalidCastException when it is not a
            // WorkspaceBO.
            return ((WorkspaceBO)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIWorkspacePM_CreateWorkspaceWithOptions(UserBO user, ObjectID idOrganizationID, ObjectID idParentWksID, string workspaceName, string workspaceDescription, WorkspaceType workspaceType, System.Boolean withFileFolder, string fileFolderName, string fileFolderDescription, FolderType fileFolderType, System.Boolean withSubFileFolder, string subFileFolderName, string subFileFolderDescription, FolderType subFileFolderType, System.Boolean withDiscussionFolder, System.Boolean withMailFolder, System.AsyncCallback callback, object asyncState) {
            // This starts the same request without blocking and returns the IAsyncResult. The
            // callback fires when the request completes, and asyncState is exposed on the
            // IAsyncResult for that callback to read. The value itself can only be obtained
            // through EndIWorkspacePM_CreateWorkspaceWithOptions.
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
        
        /// <remarks/>
        public WorkspaceBO EndIWorkspacePM_CreateWorkspaceWithOptions(System.IAsyncResult asyncResult) {
            // Pass the IAsyncResult returned by the matching Begin call. EndInvoke waits if the
            // request is still running, and any failure of the request surfaces here rather than
            // in the callback.
            object[] results = this.EndInvoke(asyncResult);
            // The reply is read exactly as in the blocking form: element zero cast to WorkspaceBO,
            // with null passing through.
            return ((WorkspaceBO)(results[0]));
        }
        
        /// <remarks/>
        public void IWorkspacePM_CreateWorkspaceWithOptionsAsync(UserBO user, ObjectID idOrganizationID, ObjectID idParentWksID, string workspaceName, string workspaceDescription, WorkspaceType workspaceType, System.Boolean withFileFolder, string fileFolderName, string fileFolderDescription, FolderType fileFolderType, System.Boolean withSubFileFolder, string subFileFolderName, string subFileFolderDescription, FolderType subFileFolderType, System.Boolean withDiscussionFolder, System.Boolean withMailFolder) {
            // This convenience overload passes null as userState. Completions started this way
            // cannot be told apart by their state, so callers running several at once should use
            // the overload that takes userState.
            this.IWorkspacePM_CreateWorkspaceWithOptionsAsync(user, idOrganizationID, idParentWksID, workspaceName, workspaceDescription, workspaceType, withFileFolder, fileFolderName, fileFolderDescription, fileFolderType, withSubFileFolder, subFileFolderName, subFileFolderDescription, subFileFolderType, withDiscussionFolder, withMailFolder, null);
        }
        
        /// <remarks/>
        public void IWorkspacePM_CreateWorkspaceWithOptionsAsync(UserBO user, ObjectID idOrganizationID, ObjectID idParentWksID, string workspaceName, string workspaceDescription, WorkspaceType workspaceType, System.Boolean withFileFolder, string fileFolderName, string fileFolderDescription, FolderType fileFolderType, System.Boolean withSubFileFolder, string subFileFolderName, string subFileFolderDescription, FolderType subFileFolderType, System.Boolean withDiscussionFolder, System.Boolean withMailFolder, object userState) {
            // The completion callback is bound on first use and then shared by every later
            // CreateWorkspaceWithOptions async call on this instance.
            if ((this.IWorkspacePM_CreateWorkspaceWithOptionsOperationCompleted == null)) {
                this.IWorkspacePM_CreateWorkspaceWithOptionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIWorkspacePM_CreateWorkspaceWithOptionsOperationCompleted);
            }
            // This queues the same sixteen arguments and does not wait for the reply. Completion
            // runs through the stored callback into
            // OnIWorkspacePM_CreateWorkspaceWithOptionsOperationCompleted, which raises the public
            // event.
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
        /// Converts the framework's completion argument into the typed event for this operation.
        /// The null test skips both the cast and the allocation when no handler is attached.
        /// </summary>
        private void OnIWorkspacePM_CreateWorkspaceWithOptionsOperationCompleted(object arg) {
            if ((this.IWorkspacePM_CreateWorkspaceWithOptionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sender is this proxy instance. Handlers receive Results together with Error,
                // Cancelled and the userState given to the Async overload.
                this.IWorkspacePM_CreateWorkspaceWithOptionsCompleted(this, new IWorkspacePM_CreateWorkspaceWithOptionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IWorkspacePM_IsNameAvailable", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IWorkspacePM_IsNameAvailable(ObjectID organizationId, ObjectID parentWorkspaceId, string name) {
            // Sends the organization id, the parent workspace id and the name, and returns the
            // boolean from the reply. Unlike the create calls, no UserBO is sent in the body, so
            // whatever identity the service sees comes only from the UserHeaderValue header.
            object[] results = this.Invoke("IWorkspacePM_IsNameAvailable", new object[] {
                        organizationId,
                        parentWorkspaceId,
                        name});
            // Unboxing to bool needs a boxed Boolean. A null first element throws
            // NullReferenceException, and any other type throws InvalidCastException.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIWorkspacePM_IsNameAvailable(ObjectID organizationId, ObjectID parentWorkspaceId, string name, System.AsyncCallback callback, object asyncState) {
            // The Begin form sends the three arguments in the same order as the blocking call,
            // because every form shares the operation string and the parameter layout.
            return this.BeginInvoke("IWorkspacePM_IsNameAvailable", new object[] {
                        organizationId,
                        parentWorkspaceId,
                        name}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndIWorkspacePM_IsNameAvailable(System.IAsyncResult asyncResult) {
            // Waits for the request begun by BeginIWorkspacePM_IsNameAvailable, then unboxes the
            // first result just as the blocking call does.
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void IWorkspacePM_IsNameAvailableAsync(ObjectID organizationId, ObjectID parentWorkspaceId, string name) {
            // Delegates with a null userState. The answer is delivered only through the
            // IWorkspacePM_IsNameAvailableCompleted event.
            this.IWorkspacePM_IsNameAvailableAsync(organizationId, parentWorkspaceId, name, null);
        }
        
        /// <remarks/>
        public void IWorkspacePM_IsNameAvailableAsync(ObjectID organizationId, ObjectID parentWorkspaceId, string name, object userState) {
            // The handler is bound lazily, so the first Async call on an instance creates the
            // delegate and later calls reuse it.
            if ((this.IWorkspacePM_IsNameAvailableOperationCompleted == null)) {
                this.IWorkspacePM_IsNameAvailableOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIWorkspacePM_IsNameAvailableOperationCompleted);
            }
            // Sends the same three values. The userState is returned in the event args so
            // concurrent checks can be matched to their names.
            this.InvokeAsync("IWorkspacePM_IsNameAvailable", new object[] {
                        organizationId,
                        parentWorkspaceId,
                        name}, this.IWorkspacePM_IsNameAvailableOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises IWorkspacePM_IsNameAvailableCompleted with the Results array wrapped in typed
        /// args. When the request fails, Error carries the failure.
        /// </summary>
        private void OnIWorkspacePM_IsNameAvailableOperationCompleted(object arg) {
            if ((this.IWorkspacePM_IsNameAvailableCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IWorkspacePM_IsNameAvailableCompleted(this, new IWorkspacePM_IsNameAvailableCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IWorkspacePM_GetAvailableNames", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] IWorkspacePM_GetAvailableNames(ObjectID organizationId, ObjectID parentWorkspaceId, string[] names) {
            // Sends a whole array of names in one request and returns the string array from the
            // reply. A null or empty input array is forwarded as is, and the proxy does not check
            // how the returned entries relate to the ones sent.
            object[] results = this.Invoke("IWorkspacePM_GetAvailableNames", new object[] {
                        organizationId,
                        parentWorkspaceId,
                        names});
            // The cast accepts a string[] or null. A null reply element reaches the caller as
            // null, so callers should handle null as well as an empty array.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIWorkspacePM_GetAvailableNames(ObjectID organizationId, ObjectID parentWorkspaceId, string[] names, System.AsyncCallback callback, object asyncState) {
            // The Begin form forwards the names array by reference inside the argument array.
            // Changing that array before serialization has happened could change what gets sent.
            return this.BeginInvoke("IWorkspacePM_GetAvailableNames", new object[] {
                        organizationId,
                        parentWorkspaceId,
                        names}, callback, asyncState);
        }
        
        /// <remarks/>
        public string[] EndIWorkspacePM_GetAvailableNames(System.IAsyncResult asyncResult) {
            // Must receive the IAsyncResult from BeginIWorkspacePM_GetAvailableNames. The reply is
            // cast to string[] the same way as in the blocking call.
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void IWorkspacePM_GetAvailableNamesAsync(ObjectID organizationId, ObjectID parentWorkspaceId, string[] names) {
            // Passes a null userState, so overlapping requests started through this overload
            // cannot be distinguished in their completion events.
            this.IWorkspacePM_GetAvailableNamesAsync(organizationId, parentWorkspaceId, names, null);
        }
        
        /// <remarks/>
        public void IWorkspacePM_GetAvailableNamesAsync(ObjectID organizationId, ObjectID parentWorkspaceId, string[] names, object userState) {
            // The lazily created callback routes completion to
            // OnIWorkspacePM_GetAvailableNamesOperationCompleted.
            if ((this.IWorkspacePM_GetAvailableNamesOperationCompleted == null)) {
                this.IWorkspacePM_GetAvailableNamesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIWorkspacePM_GetAvailableNamesOperationCompleted);
            }
            // Sends the same three values as the blocking form and returns without waiting for the
            // reply.
            this.InvokeAsync("IWorkspacePM_GetAvailableNames", new object[] {
                        organizationId,
                        parentWorkspaceId,
                        names}, this.IWorkspacePM_GetAvailableNamesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Without a subscriber to IWorkspacePM_GetAvailableNamesCompleted, the returned names and
        /// any error are discarded.
        /// </summary>
        private void OnIWorkspacePM_GetAvailableNamesOperationCompleted(object arg) {
            if ((this.IWorkspacePM_GetAvailableNamesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results goes into the typed args unchanged, so reading the names there depends
                // on that class's handling of Error and Cancelled.
                this.IWorkspacePM_GetAvailableNamesCompleted(this, new IWorkspacePM_GetAvailableNamesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IFolderPM_SaveFileFolder", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IFolderPM_SaveFileFolder(FileFolderBO folder) {
            // This is a void operation. Nothing from Invoke is read, so success shows only as
            // returning without an exception. The FileFolderBO is serialized as the sole body
            // parameter.
            this.Invoke("IFolderPM_SaveFileFolder", new object[] {
                        folder});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIFolderPM_SaveFileFolder(FileFolderBO folder, System.AsyncCallback callback, object asyncState) {
            // Starts the save without blocking. The object passed as asyncState is simply carried
            // on the IAsyncResult.
            return this.BeginInvoke("IFolderPM_SaveFileFolder", new object[] {
                        folder}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndIFolderPM_SaveFileFolder(System.IAsyncResult asyncResult) {
            // There is no value to return, but calling this method is still how an exception
            // raised by the request reaches the caller.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void IFolderPM_SaveFileFolderAsync(FileFolderBO folder) {
            // Delegates with a null userState. Completion is reported through
            // IFolderPM_SaveFileFolderCompleted.
            this.IFolderPM_SaveFileFolderAsync(folder, null);
        }
        
        /// <remarks/>
        public void IFolderPM_SaveFileFolderAsync(FileFolderBO folder, object userState) {
            // The callback is bound once per instance and reused by later save calls.
            if ((this.IFolderPM_SaveFileFolderOperationCompleted == null)) {
                this.IFolderPM_SaveFileFolderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIFolderPM_SaveFileFolderOperationCompleted);
            }
            // Sends the folder object as the only argument and returns without waiting for the
            // reply.
            this.InvokeAsync("IFolderPM_SaveFileFolder", new object[] {
                        folder}, this.IFolderPM_SaveFileFolderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Void operations have no Results to pass on, so this handler builds plain
        /// AsyncCompletedEventArgs instead of a typed class.
        /// </summary>
        private void OnIFolderPM_SaveFileFolderOperationCompleted(object arg) {
            if ((this.IFolderPM_SaveFileFolderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only Error, Cancelled and UserState reach subscribers, so a handler learns of a
                // failed save solely through Error.
                this.IFolderPM_SaveFileFolderCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IFolderPM_SaveDiscussionFolder", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IFolderPM_SaveDiscussionFolder(DiscussionFolderBO folder) {
            // This follows the same pattern as the file-folder save, differing in the operation
            // name and in the serialized type, DiscussionFolderBO. The name string must match the
            // action in the attribute above.
            this.Invoke("IFolderPM_SaveDiscussionFolder", new object[] {
                        folder});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIFolderPM_SaveDiscussionFolder(DiscussionFolderBO folder, System.AsyncCallback callback, object asyncState) {
            // Begin form of the discussion-folder save. The callback and asyncState follow the
            // usual asynchronous pattern.
            return this.BeginInvoke("IFolderPM_SaveDiscussionFolder", new object[] {
                        folder}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndIFolderPM_SaveDiscussionFolder(System.IAsyncResult asyncResult) {
            // Completes the discussion-folder save, and any failure of the request surfaces here.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void IFolderPM_SaveDiscussionFolderAsync(DiscussionFolderBO folder) {
            // Null userState overload for the discussion-folder save.
            this.IFolderPM_SaveDiscussionFolderAsync(folder, null);
        }
        
        /// <remarks/>
        public void IFolderPM_SaveDiscussionFolderAsync(DiscussionFolderBO folder, object userState) {
            // Binds OnIFolderPM_SaveDiscussionFolderOperationCompleted once and keeps it in the
            // field.
            if ((this.IFolderPM_SaveDiscussionFolderOperationCompleted == null)) {
                this.IFolderPM_SaveDiscussionFolderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIFolderPM_SaveDiscussionFolderOperationCompleted);
            }
            // Queues the save and returns at once. The outcome arrives through
            // IFolderPM_SaveDiscussionFolderCompleted.
            this.InvokeAsync("IFolderPM_SaveDiscussionFolder", new object[] {
                        folder}, this.IFolderPM_SaveDiscussionFolderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards only the error, cancellation flag and user state, since this operation returns
        /// nothing.
        /// </summary>
        private void OnIFolderPM_SaveDiscussionFolderOperationCompleted(object arg) {
            if ((this.IFolderPM_SaveDiscussionFolderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IFolderPM_SaveDiscussionFolderCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IFolderPM_SaveMailFolder", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IFolderPM_SaveMailFolder(MailFolderBO folder) {
            // Same void save pattern for a MailFolderBO. Its argument is the single folder object.
            this.Invoke("IFolderPM_SaveMailFolder", new object[] {
                        folder});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIFolderPM_SaveMailFolder(MailFolderBO folder, System.AsyncCallback callback, object asyncState) {
            // Begin form of the mail-folder save. It pairs with EndIFolderPM_SaveMailFolder.
            return this.BeginInvoke("IFolderPM_SaveMailFolder", new object[] {
                        folder}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndIFolderPM_SaveMailFolder(System.IAsyncResult asyncResult) {
            // Must be called with the IAsyncResult from BeginIFolderPM_SaveMailFolder, and it
            // surfaces any failure from the request.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void IFolderPM_SaveMailFolderAsync(MailFolderBO folder) {
            // Null userState overload for the mail-folder save.
            this.IFolderPM_SaveMailFolderAsync(folder, null);
        }
        
        /// <remarks/>
        public void IFolderPM_SaveMailFolderAsync(MailFolderBO folder, object userState) {
            // Binds the mail-folder completion callback on first use.
            if ((this.IFolderPM_SaveMailFolderOperationCompleted == null)) {
                this.IFolderPM_SaveMailFolderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIFolderPM_SaveMailFolderOperationCompleted);
            }
            // Sends the folder and returns at once. Completion runs through
            // OnIFolderPM_SaveMailFolderOperationCompleted.
            this.InvokeAsync("IFolderPM_SaveMailFolder", new object[] {
                        folder}, this.IFolderPM_SaveMailFolderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises IFolderPM_SaveMailFolderCompleted with AsyncCompletedEventArgs, since there is no
        /// result value.
        /// </summary>
        private void OnIFolderPM_SaveMailFolderOperationCompleted(object arg) {
            if ((this.IFolderPM_SaveMailFolderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IFolderPM_SaveMailFolderCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IFolderPM_Copy", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IFolderPM_Copy(FileFolderBO folder) {
            // Only a FileFolderBO is sent, so anything else the copy needs can travel only inside
            // that object or in the UserHeaderValue header. The call returns nothing, so the
            // caller gets no handle to any folder it creates.
            this.Invoke("IFolderPM_Copy", new object[] {
                        folder});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIFolderPM_Copy(FileFolderBO folder, System.AsyncCallback callback, object asyncState) {
            // Begin form of the copy. It uses the same single-element argument array as the
            // blocking call.
            return this.BeginInvoke("IFolderPM_Copy", new object[] {
                        folder}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndIFolderPM_Copy(System.IAsyncResult asyncResult) {
            // Finishes the copy started by BeginIFolderPM_Copy, and any error from the request
            // appears here.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void IFolderPM_CopyAsync(FileFolderBO folder) {
            // Null userState overload for the copy.
            this.IFolderPM_CopyAsync(folder, null);
        }
        
        /// <remarks/>
        public void IFolderPM_CopyAsync(FileFolderBO folder, object userState) {
            // The copy's completion callback is created once and then reused.
            if ((this.IFolderPM_CopyOperationCompleted == null)) {
                this.IFolderPM_CopyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIFolderPM_CopyOperationCompleted);
            }
            // Queues the copy and returns without waiting. Completion runs through the stored
            // callback.
            this.InvokeAsync("IFolderPM_Copy", new object[] {
                        folder}, this.IFolderPM_CopyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports only error, cancellation and user state for the copy, with no result object.
        /// </summary>
        private void OnIFolderPM_CopyOperationCompleted(object arg) {
            if ((this.IFolderPM_CopyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IFolderPM_CopyCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IFolderPM_Move", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IFolderPM_Move(FileFolderBO folder) {
            // The move takes the same single FileFolderBO as the copy and sends no separate
            // destination argument, so it differs from the copy only in the operation name string.
            this.Invoke("IFolderPM_Move", new object[] {
                        folder});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIFolderPM_Move(FileFolderBO folder, System.AsyncCallback callback, object asyncState) {
            // Begin form of the move, paired with EndIFolderPM_Move.
            return this.BeginInvoke("IFolderPM_Move", new object[] {
                        folder}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndIFolderPM_Move(System.IAsyncResult asyncResult) {
            // Finishes the move started by BeginIFolderPM_Move and surfaces any failure.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void IFolderPM_MoveAsync(FileFolderBO folder) {
            // Null userState overload for the move.
            this.IFolderPM_MoveAsync(folder, null);
        }
        
        /// <remarks/>
        public void IFolderPM_MoveAsync(FileFolderBO folder, object userState) {
            // Binds the move's completion callback on first use.
            if ((this.IFolderPM_MoveOperationCompleted == null)) {
                this.IFolderPM_MoveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIFolderPM_MoveOperationCompleted);
            }
            // Queues the move and returns at once. The outcome arrives through
            // IFolderPM_MoveCompleted.
            this.InvokeAsync("IFolderPM_Move", new object[] {
                        folder}, this.IFolderPM_MoveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises IFolderPM_MoveCompleted with plain AsyncCompletedEventArgs, since the move
        /// returns nothing.
        /// </summary>
        private void OnIFolderPM_MoveOperationCompleted(object arg) {
            if ((this.IFolderPM_MoveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IFolderPM_MoveCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IFolderPM_Delete", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IFolderPM_Delete(ObjectID id) {
            // The delete sends just the folder's ObjectID rather than a folder object. Nothing is
            // returned, so success means only that no exception was thrown.
            this.Invoke("IFolderPM_Delete", new object[] {
                        id});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIFolderPM_Delete(ObjectID id, System.AsyncCallback callback, object asyncState) {
            // Begin form of the delete, paired with EndIFolderPM_Delete.
            return this.BeginInvoke("IFolderPM_Delete", new object[] {
                        id}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndIFolderPM_Delete(System.IAsyncResult asyncResult) {
            // Completes the delete and surfaces any error raised by the request.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void IFolderPM_DeleteAsync(ObjectID id) {
            // Null userState overload for the delete.
            this.IFolderPM_DeleteAsync(id, null);
        }
        
        /// <remarks/>
        public void IFolderPM_DeleteAsync(ObjectID id, object userState) {
            // The delete's completion callback is bound once per instance.
            if ((this.IFolderPM_DeleteOperationCompleted == null)) {
                this.IFolderPM_DeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIFolderPM_DeleteOperationCompleted);
            }
            // Queues the delete and returns immediately. The result is reported through
            // IFolderPM_DeleteCompleted.
            this.InvokeAsync("IFolderPM_Delete", new object[] {
                        id}, this.IFolderPM_DeleteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards only error, cancellation and user state, since the delete has no return value.
        /// </summary>
        private void OnIFolderPM_DeleteOperationCompleted(object arg) {
            if ((this.IFolderPM_DeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IFolderPM_DeleteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IFolderPM_TransferOwnership", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IFolderPM_TransferOwnership(ObjectID folderId, ObjectID ownerId) {
            // Both arguments are ObjectID, so swapping folderId and ownerId still compiles but
            // sends each id under the other's element name. The order here must match the
            // parameter order.
            this.Invoke("IFolderPM_TransferOwnership", new object[] {
                        folderId,
                        ownerId});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIFolderPM_TransferOwnership(ObjectID folderId, ObjectID ownerId, System.AsyncCallback callback, object asyncState) {
            // The Begin form keeps the same folderId-then-ownerId order as the blocking call.
            return this.BeginInvoke("IFolderPM_TransferOwnership", new object[] {
                        folderId,
                        ownerId}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndIFolderPM_TransferOwnership(System.IAsyncResult asyncResult) {
            // Finishes the ownership transfer and surfaces any failure from the request.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void IFolderPM_TransferOwnershipAsync(ObjectID folderId, ObjectID ownerId) {
            // Null userState overload for the ownership transfer.
            this.IFolderPM_TransferOwnershipAsync(folderId, ownerId, null);
        }
        
        /// <remarks/>
        public void IFolderPM_TransferOwnershipAsync(ObjectID folderId, ObjectID ownerId, object userState) {
            // Binds the transfer's completion callback on first use.
            if ((this.IFolderPM_TransferOwnershipOperationCompleted == null)) {
                this.IFolderPM_TransferOwnershipOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIFolderPM_TransferOwnershipOperationCompleted);
            }
            // Queues the transfer with the same two ids in the same order, without waiting for the
            // reply.
            this.InvokeAsync("IFolderPM_TransferOwnership", new object[] {
                        folderId,
                        ownerId}, this.IFolderPM_TransferOwnershipOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises IFolderPM_TransferOwnershipCompleted with plain AsyncCompletedEventArgs, since
        /// there is no result to carry.
        /// </summary>
        private void OnIFolderPM_TransferOwnershipOperationCompleted(object arg) {
            if ((this.IFolderPM_TransferOwnershipCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IFolderPM_TransferOwnershipCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IFolderPM_IsNameAvailable", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IFolderPM_IsNameAvailable(ObjectID organizationId, ObjectID workspaceId, ObjectID parentFolderId, string name) {
            // Like the workspace name check, but scoped by three ids: organization, workspace and
            // parent folder. All three are ObjectID, so a misordered array compiles yet sends the
            // wrong values.
            object[] results = this.Invoke("IFolderPM_IsNameAvailable", new object[] {
                        organizationId,
                        workspaceId,
                        parentFolderId,
                        name});
            // The reply's first element is unboxed to bool. A null element throws
            // NullReferenceException.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIFolderPM_IsNameAvailable(ObjectID organizationId, ObjectID workspaceId, ObjectID parentFolderId, string name, System.AsyncCallback callback, object asyncState) {
            // Begin form of the folder name check, sending the same four values in the same order.
            return this.BeginInvoke("IFolderPM_IsNameAvailable", new object[] {
                        organizationId,
                        workspaceId,
                        parentFolderId,
                        name}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndIFolderPM_IsNameAvailable(System.IAsyncResult asyncResult) {
            // Pass the IAsyncResult from BeginIFolderPM_IsNameAvailable. The boolean is read the
            // same way as in the blocking call.
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void IFolderPM_IsNameAvailableAsync(ObjectID organizationId, ObjectID workspaceId, ObjectID parentFolderId, string name) {
            // Null userState overload for the folder name check.
            this.IFolderPM_IsNameAvailableAsync(organizationId, workspaceId, parentFolderId, name, null);
        }
        
        /// <remarks/>
        public void IFolderPM_IsNameAvailableAsync(ObjectID organizationId, ObjectID workspaceId, ObjectID parentFolderId, string name, object userState) {
            // Binds OnIFolderPM_IsNameAvailableOperationCompleted once and reuses it.
            if ((this.IFolderPM_IsNameAvailableOperationCompleted == null)) {
                this.IFolderPM_IsNameAvailableOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIFolderPM_IsNameAvailableOperationCompleted);
            }
            // Queues the four values and returns at once. The answer comes back through
            // IFolderPM_IsNameAvailableCompleted.
            this.InvokeAsync("IFolderPM_IsNameAvailable", new object[] {
                        organizationId,
                        workspaceId,
                        parentFolderId,
                        name}, this.IFolderPM_IsNameAvailableOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the boolean reply in typed event args, together with error, cancellation and user
        /// state.
        /// </summary>
        private void OnIFolderPM_IsNameAvailableOperationCompleted(object arg) {
            if ((this.IFolderPM_IsNameAvailableCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IFolderPM_IsNameAvailableCompleted(this, new IFolderPM_IsNameAvailableCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IFolderPM_GetAvailableNames", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] IFolderPM_GetAvailableNames(ObjectID organizationId, ObjectID workspaceId, ObjectID parentFolderId, string[] names) {
            // Sends an array of names scoped by organization, workspace and parent folder, and
            // returns the string array from the reply. The input array is sent unchanged, whether
            // null, empty or containing duplicates.
            object[] results = this.Invoke("IFolderPM_GetAvailableNames", new object[] {
                        organizationId,
                        workspaceId,
                        parentFolderId,
                        names});
            // Accepts a string[] or null from the reply. A null element is returned to the caller
            // as null.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIFolderPM_GetAvailableNames(ObjectID organizationId, ObjectID workspaceId, ObjectID parentFolderId, string[] names, System.AsyncCallback callback, object asyncState) {
            // Begin form of the folder name lookup, using the same four-element argument array.
            return this.BeginInvoke("IFolderPM_GetAvailableNames", new object[] {
                        organizationId,
                        workspaceId,
                        parentFolderId,
                        names}, callback, asyncState);
        }
        
        /// <remarks/>
        public string[] EndIFolderPM_GetAvailableNames(System.IAsyncResult asyncResult) {
            // Completes the lookup begun by BeginIFolderPM_GetAvailableNames and casts its result
            // exactly as the blocking call does.
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void IFolderPM_GetAvailableNamesAsync(ObjectID organizationId, ObjectID workspaceId, ObjectID parentFolderId, string[] names) {
            // Null userState overload of the folder name lookup.
            this.IFolderPM_GetAvailableNamesAsync(organizationId, workspaceId, parentFolderId, names, null);
        }
        
        /// <remarks/>
        public void IFolderPM_GetAvailableNamesAsync(ObjectID organizationId, ObjectID workspaceId, ObjectID parentFolderId, string[] names, object userState) {
            // Binds the lookup's completion callback lazily and stores it in the field for later
            // calls.
            if ((this.IFolderPM_GetAvailableNamesOperationCompleted == null)) {
                this.IFolderPM_GetAvailableNamesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIFolderPM_GetAvailableNamesOperationCompleted);
            }
            // Queues the lookup and returns at once. Completion is routed through the stored
            // callback, with userState passed back to the handler.
            this.InvokeAsync("IFolderPM_GetAvailableNames", new object[] {
                        organizationId,
                        workspaceId,
                        parentFolderId,
                        names}, this.IFolderPM_GetAvailableNamesOperationCompleted, userState);
        }
    }
}
