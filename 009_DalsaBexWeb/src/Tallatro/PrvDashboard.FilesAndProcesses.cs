/*
 * Sends file, placeholder, file-version and process queries to a remote SOAP service and returns
 * typed results. Most operations come in three styles that share one SOAP method name. A blocking
 * method calls the inherited Invoke and casts the first element of the returned array. A Begin/End
 * pair follows the IAsyncResult pattern. An event-based XxxAsync method sends its completion
 * through a cached SendOrPostCallback into a private OnXxxOperationCompleted handler, which raises
 * the matching XxxCompleted event. The attributes on each blocking method set the SOAP action, the
 * wrapped document/literal message in the TallatroIntegration namespace, and the UserHeaderValue
 * SOAP header.
 */
namespace DalsaBex.Web.Tallatro {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;

    internal partial class PrvDashboard : WebRefBase {

        /// <summary>
        /// Starts the unread-by-workspace request without blocking; it returns at once and the
        /// outcome arrives later through IFilePM_GetUnreadByWorkspaceCompleted. userState is
        /// carried unchanged into the event args, so a caller running several requests at once can
        /// tell the completions apart.
        /// </summary>
        public void IFilePM_GetUnreadByWorkspaceAsync(ObjectID workspaceId, object userState) {
            // The completion delegate is built on first use and kept in the field, so later calls
            // reuse the same delegate instead of allocating one per request.
            if ((this.IFilePM_GetUnreadByWorkspaceOperationCompleted == null)) {
                this.IFilePM_GetUnreadByWorkspaceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIFilePM_GetUnreadByWorkspaceOperationCompleted);
            }
            // The argument array lists values in the remote method's parameter order; the base
            // protocol serializes them by position, so reordering this array would send values
            // under the wrong element names.
            this.InvokeAsync("IFilePM_GetUnreadByWorkspace", new object[] {
                        workspaceId}, this.IFilePM_GetUnreadByWorkspaceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the base protocol finishes the request, posted through the synchronization
        /// context captured when the call began, so a UI caller is called back on its own thread.
        /// With no subscriber attached, the result and any error are dropped.
        /// </summary>
        private void OnIFilePM_GetUnreadByWorkspaceOperationCompleted(object arg) {
            if ((this.IFilePM_GetUnreadByWorkspaceCompleted != null)) {
                // The state object handed to this callback is the InvokeCompletedEventArgs built
                // by the base protocol; the cast exposes its Results, Error, Cancelled and
                // UserState.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw results array, error, cancelled flag and userState are passed through
                // unchanged; reading the typed value out of Results is left to the event args type
                // and its subscriber.
                this.IFilePM_GetUnreadByWorkspaceCompleted(this, new IFilePM_GetUnreadByWorkspaceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking check of whether a file exists. The SoapHeader attribute makes the base
        /// protocol send whatever the UserHeaderValue member holds at call time as a SOAP header.
        /// The action string, namespaces and wrapped literal style tie this method to the service
        /// contract.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IFilePM_Exists", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IFilePM_Exists(ObjectID fileId) {
            // Invoke finds this method by the name given here to read its attributes, so the
            // string must stay identical to the method name. The call blocks until the response
            // arrives and throws if the service answers with a SOAP fault.
            object[] results = this.Invoke("IFilePM_Exists", new object[] {
                        fileId});
            // The return value sits at index 0 of the results array. Unboxing to bool throws if
            // that slot holds null.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts the same request for the IAsyncResult pattern. callback runs when the call
        /// completes, and asyncState is exposed on the returned IAsyncResult for that callback to
        /// read.
        /// </summary>
        public System.IAsyncResult BeginIFilePM_Exists(ObjectID fileId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IFilePM_Exists", new object[] {
                        fileId}, callback, asyncState);
        }
        
        /// <summary>
        /// Takes the IAsyncResult returned by BeginIFilePM_Exists. EndInvoke waits if the call is
        /// still running and rethrows any failure from the request before the first result is
        /// unboxed.
        /// </summary>
        public bool EndIFilePM_Exists(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState, so the completion event reports a null UserState.
        /// </summary>
        public void IFilePM_ExistsAsync(ObjectID fileId) {
            this.IFilePM_ExistsAsync(fileId, null);
        }
        
        /// <summary>
        /// Event-based form of the existence check. The outcome is raised through
        /// IFilePM_ExistsCompleted rather than returned.
        /// </summary>
        public void IFilePM_ExistsAsync(ObjectID fileId, object userState) {
            // Built once on first use and then reused for every later existence request on this
            // instance.
            if ((this.IFilePM_ExistsOperationCompleted == null)) {
                this.IFilePM_ExistsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIFilePM_ExistsOperationCompleted);
            }
            // Same SOAP method name as the blocking form, so the same attributes and header apply.
            this.InvokeAsync("IFilePM_Exists", new object[] {
                        fileId}, this.IFilePM_ExistsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised on the captured synchronization context after the request ends, whether it
        /// succeeded, failed or was cancelled. Each of those outcomes goes through the same path.
        /// </summary>
        private void OnIFilePM_ExistsOperationCompleted(object arg) {
            // Skips all work when no handler is attached, so a failure on an unobserved request
            // goes unreported.
            if ((this.IFilePM_ExistsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the untyped results in the operation-specific args type, so subscribers of
                // this event do not have to index into an object array themselves.
                this.IFilePM_ExistsCompleted(this, new IFilePM_ExistsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking lookup of a file's type by its id, sent with the same UserHeaderValue header
        /// and wrapped literal style as the other operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IFilePM_GetFileType", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FileType IFilePM_GetFileType(ObjectID id) {
            // The name string must match the method name so the base protocol can find this
            // method's SOAP attributes.
            object[] results = this.Invoke("IFilePM_GetFileType", new object[] {
                        id});
            // Slot 0 is cast directly to FileType with no conversion, so the deserializer must
            // already have produced that type there.
            return ((FileType)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of the file-type lookup. Pair it with EndIFilePM_GetFileType on the
        /// IAsyncResult it returns.
        /// </summary>
        public System.IAsyncResult BeginIFilePM_GetFileType(ObjectID id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IFilePM_GetFileType", new object[] {
                        id}, callback, asyncState);
        }
        
        /// <summary>
        /// Collects the result of a call begun by BeginIFilePM_GetFileType. Errors from the request
        /// surface here, not in Begin.
        /// </summary>
        public FileType EndIFilePM_GetFileType(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((FileType)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload with a null userState.
        /// </summary>
        public void IFilePM_GetFileTypeAsync(ObjectID id) {
            this.IFilePM_GetFileTypeAsync(id, null);
        }
        
        /// <summary>
        /// Event-based file-type lookup. Completion is reported through
        /// IFilePM_GetFileTypeCompleted, with userState carried through.
        /// </summary>
        public void IFilePM_GetFileTypeAsync(ObjectID id, object userState) {
            // Lazily creates the completion delegate, which is reused by all later file-type
            // requests on this instance.
            if ((this.IFilePM_GetFileTypeOperationCompleted == null)) {
                this.IFilePM_GetFileTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIFilePM_GetFileTypeOperationCompleted);
            }
            // The single id is wrapped in a one-element argument array that matches the remote
            // parameter list.
            this.InvokeAsync("IFilePM_GetFileType", new object[] {
                        id}, this.IFilePM_GetFileTypeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the file-type lookup, run on the context captured at call time.
        /// </summary>
        private void OnIFilePM_GetFileTypeOperationCompleted(object arg) {
            if ((this.IFilePM_GetFileTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled travel alongside Results, so a subscriber can tell a failed
                // lookup from a successful one.
                this.IFilePM_GetFileTypeCompleted(this, new IFilePM_GetFileTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Blocking search for a file by its name inside a folder. The two arguments become child
        /// elements of the wrapped request in the TallatroIntegration namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IFilePM_GetByNameAndFolder", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FileBO IFilePM_GetByNameAndFolder(string fileName, ObjectID folderId) {
            // Arguments go in declaration order, fileName then folderId; the serializer pairs them
            // with the request elements by position.
            object[] results = this.Invoke("IFilePM_GetByNameAndFolder", new object[] {
                        fileName,
                        folderId});
            // This is a reference-type cast, so a null in slot 0 comes back as null instead of
            // throwing.
            return ((FileBO)(results[0]));
        }
        
        /// <summary>
        /// IAsyncResult form of the name-and-folder search. callback and asyncState follow the two
        /// request arguments.
        /// </summary>
        public System.IAsyncResult BeginIFilePM_GetByNameAndFolder(string fileName, ObjectID folderId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IFilePM_GetByNameAndFolder", new object[] {
                        fileName,
                        folderId}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a search started by BeginIFilePM_GetByNameAndFolder and rethrows any failure
        /// from that call.
        /// </summary>
        public FileBO EndIFilePM_GetByNameAndFolder(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((FileBO)(results[0]));
        }
        
        /// <summary>
        /// Forwards both arguments with a null userState.
        /// </summary>
        public void IFilePM_GetByNameAndFolderAsync(string fileName, ObjectID folderId) {
            this.IFilePM_GetByNameAndFolderAsync(fileName, folderId, null);
        }
        
        /// <summary>
        /// Event-based name-and-folder search. The result is delivered through
        /// IFilePM_GetByNameAndFolderCompleted.
        /// </summary>
        public void IFilePM_GetByNameAndFolderAsync(string fileName, ObjectID folderId, object userState) {
            // Caches the completion delegate on first use so repeated searches share it.
            if ((this.IFilePM_GetByNameAndFolderOperationCompleted == null)) {
                this.IFilePM_GetByNameAndFolderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIFilePM_GetByNameAndFolderOperationCompleted);
            }
            // Keeps the same argument order as the blocking form, fileName then folderId.
            this.InvokeAsync("IFilePM_GetByNameAndFolder", new object[] {
                        fileName,
                        folderId}, this.IFilePM_GetByNameAndFolderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured context when the search finishes. Nothing is raised when no handler
        /// is attached.
        /// </summary>
        private void OnIFilePM_GetByNameAndFolderOperationCompleted(object arg) {
            if ((this.IFilePM_GetByNameAndFolderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Repackages the base protocol's completion data into the search-specific args for
                // subscribers.
                this.IFilePM_GetByNameAndFolderCompleted(this, new IFilePM_GetByNameAndFolderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking fetch of the files in a workspace. The whole list comes back in one response.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IFilePM_GetByWorkspace", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FileBO[] IFilePM_GetByWorkspace(ObjectID workspaceId) {
            // The method-name string links this call to the SOAP attributes above and must match
            // the method name.
            object[] results = this.Invoke("IFilePM_GetByWorkspace", new object[] {
                        workspaceId});
            // The array arrives whole in slot 0. A null there is returned as null, which differs
            // from an empty array.
            return ((FileBO[])(results[0]));
        }
        
        /// <summary>
        /// Begins the workspace file listing under the IAsyncResult pattern.
        /// </summary>
        public System.IAsyncResult BeginIFilePM_GetByWorkspace(ObjectID workspaceId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IFilePM_GetByWorkspace", new object[] {
                        workspaceId}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the listing begun by BeginIFilePM_GetByWorkspace and casts slot 0 to a FileBO
        /// array.
        /// </summary>
        public FileBO[] EndIFilePM_GetByWorkspace(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((FileBO[])(results[0]));
        }
        
        /// <summary>
        /// Null-userState overload of the event-based listing.
        /// </summary>
        public void IFilePM_GetByWorkspaceAsync(ObjectID workspaceId) {
            this.IFilePM_GetByWorkspaceAsync(workspaceId, null);
        }
        
        /// <summary>
        /// Event-based workspace file listing, reported through IFilePM_GetByWorkspaceCompleted.
        /// </summary>
        public void IFilePM_GetByWorkspaceAsync(ObjectID workspaceId, object userState) {
            // Creates the completion delegate once and reuses it afterwards.
            if ((this.IFilePM_GetByWorkspaceOperationCompleted == null)) {
                this.IFilePM_GetByWorkspaceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIFilePM_GetByWorkspaceOperationCompleted);
            }
            // Sends workspaceId as the only argument in the wrapped request.
            this.InvokeAsync("IFilePM_GetByWorkspace", new object[] {
                        workspaceId}, this.IFilePM_GetByWorkspaceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the workspace listing, run on the captured synchronization
        /// context.
        /// </summary>
        private void OnIFilePM_GetByWorkspaceOperationCompleted(object arg) {
            if ((this.IFilePM_GetByWorkspaceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and cancellation state reach the subscriber beside the raw results.
                this.IFilePM_GetByWorkspaceCompleted(this, new IFilePM_GetByWorkspaceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Blocking fetch of a single placeholder by id, with the standard header and wrapped
        /// literal binding.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IPlaceHolderPM_Get", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PlaceHolderBO IPlaceHolderPM_Get(ObjectID id) {
            // The name must stay identical to the method name for the base protocol to find this
            // method's attributes.
            object[] results = this.Invoke("IPlaceHolderPM_Get", new object[] {
                        id});
            // A null in slot 0 passes through the reference cast as a null placeholder.
            return ((PlaceHolderBO)(results[0]));
        }
        
        /// <summary>
        /// IAsyncResult start of the placeholder fetch.
        /// </summary>
        public System.IAsyncResult BeginIPlaceHolderPM_Get(ObjectID id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IPlaceHolderPM_Get", new object[] {
                        id}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the placeholder fetch and rethrows any failure from the request.
        /// </summary>
        public PlaceHolderBO EndIPlaceHolderPM_Get(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PlaceHolderBO)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the userState overload with null.
        /// </summary>
        public void IPlaceHolderPM_GetAsync(ObjectID id) {
            this.IPlaceHolderPM_GetAsync(id, null);
        }
        
        /// <summary>
        /// Event-based placeholder fetch, delivered through IPlaceHolderPM_GetCompleted.
        /// </summary>
        public void IPlaceHolderPM_GetAsync(ObjectID id, object userState) {
            // Builds the shared completion delegate only on the first request.
            if ((this.IPlaceHolderPM_GetOperationCompleted == null)) {
                this.IPlaceHolderPM_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIPlaceHolderPM_GetOperationCompleted);
            }
            // Sends the placeholder id as the single wrapped argument.
            this.InvokeAsync("IPlaceHolderPM_Get", new object[] {
                        id}, this.IPlaceHolderPM_GetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the placeholder completion event on the captured context, or does nothing if
        /// there is no subscriber.
        /// </summary>
        private void OnIPlaceHolderPM_GetOperationCompleted(object arg) {
            if ((this.IPlaceHolderPM_GetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the raw results together with their error, cancellation and state
                // information.
                this.IPlaceHolderPM_GetCompleted(this, new IPlaceHolderPM_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking fetch of all placeholders in one folder, returned as an array.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IPlaceHolderPM_GetByFolder", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PlaceHolderBO[] IPlaceHolderPM_GetByFolder(ObjectID folderId) {
            // The single folderId argument is serialized under the wrapped request element.
            object[] results = this.Invoke("IPlaceHolderPM_GetByFolder", new object[] {
                        folderId});
            // A null array in slot 0 passes through as null, which differs from an empty array.
            return ((PlaceHolderBO[])(results[0]));
        }
        
        /// <summary>
        /// Starts the folder placeholder listing for the IAsyncResult pattern.
        /// </summary>
        public System.IAsyncResult BeginIPlaceHolderPM_GetByFolder(ObjectID folderId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IPlaceHolderPM_GetByFolder", new object[] {
                        folderId}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the folder listing. Any SOAP fault from the call is rethrown here.
        /// </summary>
        public PlaceHolderBO[] EndIPlaceHolderPM_GetByFolder(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PlaceHolderBO[])(results[0]));
        }
        
        /// <summary>
        /// Null-userState convenience overload.
        /// </summary>
        public void IPlaceHolderPM_GetByFolderAsync(ObjectID folderId) {
            this.IPlaceHolderPM_GetByFolderAsync(folderId, null);
        }
        
        /// <summary>
        /// Event-based folder placeholder listing, reported through
        /// IPlaceHolderPM_GetByFolderCompleted.
        /// </summary>
        public void IPlaceHolderPM_GetByFolderAsync(ObjectID folderId, object userState) {
            // The cached delegate is created once per instance on first use.
            if ((this.IPlaceHolderPM_GetByFolderOperationCompleted == null)) {
                this.IPlaceHolderPM_GetByFolderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIPlaceHolderPM_GetByFolderOperationCompleted);
            }
            // Passes folderId as the only element of the argument array.
            this.InvokeAsync("IPlaceHolderPM_GetByFolder", new object[] {
                        folderId}, this.IPlaceHolderPM_GetByFolderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the folder listing, run on the context captured at call time.
        /// </summary>
        private void OnIPlaceHolderPM_GetByFolderOperationCompleted(object arg) {
            if ((this.IPlaceHolderPM_GetByFolderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds the typed args from the base protocol's completion data.
                this.IPlaceHolderPM_GetByFolderCompleted(this, new IPlaceHolderPM_GetByFolderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Blocking fetch of one file version by its own id.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IFileVersionPM_Get", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FileVersionBO IFileVersionPM_Get(ObjectID id) {
            // The name string links the call to the SOAP attributes of this method.
            object[] results = this.Invoke("IFileVersionPM_Get", new object[] {
                        id});
            // Slot 0 is cast to FileVersionBO. A null passes through unchanged.
            return ((FileVersionBO)(results[0]));
        }
        
        /// <summary>
        /// IAsyncResult start of the single file-version fetch.
        /// </summary>
        public System.IAsyncResult BeginIFileVersionPM_Get(ObjectID id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IFileVersionPM_Get", new object[] {
                        id}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes that fetch, waiting if it is still running.
        /// </summary>
        public FileVersionBO EndIFileVersionPM_Get(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((FileVersionBO)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void IFileVersionPM_GetAsync(ObjectID id) {
            this.IFileVersionPM_GetAsync(id, null);
        }
        
        /// <summary>
        /// Event-based file-version fetch, reported through IFileVersionPM_GetCompleted.
        /// </summary>
        public void IFileVersionPM_GetAsync(ObjectID id, object userState) {
            // Creates the completion delegate on first use only.
            if ((this.IFileVersionPM_GetOperationCompleted == null)) {
                this.IFileVersionPM_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIFileVersionPM_GetOperationCompleted);
            }
            // Sends the version id as the single argument.
            this.InvokeAsync("IFileVersionPM_Get", new object[] {
                        id}, this.IFileVersionPM_GetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured context when the fetch ends. Nothing is raised without a
        /// subscriber.
        /// </summary>
        private void OnIFileVersionPM_GetOperationCompleted(object arg) {
            if ((this.IFileVersionPM_GetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the raw results and outcome flags to the typed args.
                this.IFileVersionPM_GetCompleted(this, new IFileVersionPM_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Blocking fetch of all versions of one file, keyed by the file id rather than a version
        /// id.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IFileVersionPM_GetByFile", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FileVersionBO[] IFileVersionPM_GetByFile(ObjectID fileId) {
            // The single fileId argument becomes the only child of the wrapped request.
            object[] results = this.Invoke("IFileVersionPM_GetByFile", new object[] {
                        fileId});
            // The versions come back as one array in slot 0, and a null there is returned as is.
            return ((FileVersionBO[])(results[0]));
        }
        
        /// <summary>
        /// Starts the per-file version listing for the IAsyncResult pattern.
        /// </summary>
        public System.IAsyncResult BeginIFileVersionPM_GetByFile(ObjectID fileId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IFileVersionPM_GetByFile", new object[] {
                        fileId}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the per-file version listing and rethrows any failure from the call.
        /// </summary>
        public FileVersionBO[] EndIFileVersionPM_GetByFile(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((FileVersionBO[])(results[0]));
        }
        
        /// <summary>
        /// Null-userState overload.
        /// </summary>
        public void IFileVersionPM_GetByFileAsync(ObjectID fileId) {
            this.IFileVersionPM_GetByFileAsync(fileId, null);
        }
        
        /// <summary>
        /// Event-based per-file version listing, delivered through
        /// IFileVersionPM_GetByFileCompleted.
        /// </summary>
        public void IFileVersionPM_GetByFileAsync(ObjectID fileId, object userState) {
            // The delegate is created once and reused by later listings.
            if ((this.IFileVersionPM_GetByFileOperationCompleted == null)) {
                this.IFileVersionPM_GetByFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIFileVersionPM_GetByFileOperationCompleted);
            }
            // Passes fileId as the sole argument.
            this.InvokeAsync("IFileVersionPM_GetByFile", new object[] {
                        fileId}, this.IFileVersionPM_GetByFileOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the per-file listing, run on the captured context.
        /// </summary>
        private void OnIFileVersionPM_GetByFileOperationCompleted(object arg) {
            if ((this.IFileVersionPM_GetByFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and cancellation reach the subscriber along with the raw results.
                this.IFileVersionPM_GetByFileCompleted(this, new IFileVersionPM_GetByFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking fetch of versions for several files in one round trip, taking an array of file
        /// ids.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IFileVersionPM_GetByFiles", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FileVersionBO[] IFileVersionPM_GetByFiles(ObjectID[] fileIds) {
            // The whole id array is one element of the argument array, because an ObjectID array
            // is not an object array. It is serialized as a single parameter holding the list.
            object[] results = this.Invoke("IFileVersionPM_GetByFiles", new object[] {
                        fileIds});
            // All versions for the requested files come back in one flat array in slot 0.
            return ((FileVersionBO[])(results[0]));
        }
        
        /// <summary>
        /// Starts the multi-file version fetch under the IAsyncResult pattern.
        /// </summary>
        public System.IAsyncResult BeginIFileVersionPM_GetByFiles(ObjectID[] fileIds, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IFileVersionPM_GetByFiles", new object[] {
                        fileIds}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the multi-file fetch and casts slot 0 to the version array.
        /// </summary>
        public FileVersionBO[] EndIFileVersionPM_GetByFiles(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((FileVersionBO[])(results[0]));
        }
        
        /// <summary>
        /// Forwards the id array with a null userState.
        /// </summary>
        public void IFileVersionPM_GetByFilesAsync(ObjectID[] fileIds) {
            this.IFileVersionPM_GetByFilesAsync(fileIds, null);
        }
        
        /// <summary>
        /// Event-based multi-file version fetch, reported through
        /// IFileVersionPM_GetByFilesCompleted.
        /// </summary>
        public void IFileVersionPM_GetByFilesAsync(ObjectID[] fileIds, object userState) {
            // Caches the completion delegate after its first creation.
            if ((this.IFileVersionPM_GetByFilesOperationCompleted == null)) {
                this.IFileVersionPM_GetByFilesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIFileVersionPM_GetByFilesOperationCompleted);
            }
            // The id array again travels as one argument, matching the blocking form.
            this.InvokeAsync("IFileVersionPM_GetByFiles", new object[] {
                        fileIds}, this.IFileVersionPM_GetByFilesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured context when the multi-file fetch ends.
        /// </summary>
        private void OnIFileVersionPM_GetByFilesOperationCompleted(object arg) {
            if ((this.IFileVersionPM_GetByFilesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Repackages the completion data into the multi-file args type.
                this.IFileVersionPM_GetByFilesCompleted(this, new IFileVersionPM_GetByFilesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Blocking fetch of a single process by id.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IProcessPM_Get", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProcessBO IProcessPM_Get(ObjectID id) {
            // The name string must match this method so its SOAP attributes are found.
            object[] results = this.Invoke("IProcessPM_Get", new object[] {
                        id});
            // Slot 0 is cast to ProcessBO, and a null is passed through.
            return ((ProcessBO)(results[0]));
        }
        
        /// <summary>
        /// IAsyncResult start of the process fetch.
        /// </summary>
        public System.IAsyncResult BeginIProcessPM_Get(ObjectID id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IProcessPM_Get", new object[] {
                        id}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the process fetch and rethrows any failure from the request.
        /// </summary>
        public ProcessBO EndIProcessPM_Get(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ProcessBO)(results[0]));
        }
        
        /// <summary>
        /// Null-userState overload.
        /// </summary>
        public void IProcessPM_GetAsync(ObjectID id) {
            this.IProcessPM_GetAsync(id, null);
        }
        
        /// <summary>
        /// Event-based process fetch, reported through IProcessPM_GetCompleted.
        /// </summary>
        public void IProcessPM_GetAsync(ObjectID id, object userState) {
            // The completion delegate is built on first use only.
            if ((this.IProcessPM_GetOperationCompleted == null)) {
                this.IProcessPM_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIProcessPM_GetOperationCompleted);
            }
            // Sends the process id as the only argument.
            this.InvokeAsync("IProcessPM_Get", new object[] {
                        id}, this.IProcessPM_GetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the process completion event on the captured context when a handler is attached.
        /// </summary>
        private void OnIProcessPM_GetOperationCompleted(object arg) {
            if ((this.IProcessPM_GetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the raw results with their error and cancellation flags.
                this.IProcessPM_GetCompleted(this, new IProcessPM_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking fetch by workspace id that returns a single ProcessBO, not an array as the file
        /// listing by workspace does.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IProcessPM_GetByWorkspace", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProcessBO IProcessPM_GetByWorkspace(ObjectID id) {
            // The workspace id travels under the parameter name id in the wrapped request.
            object[] results = this.Invoke("IProcessPM_GetByWorkspace", new object[] {
                        id});
            // Only slot 0 is read and cast to one ProcessBO.
            return ((ProcessBO)(results[0]));
        }
        
        /// <summary>
        /// Starts the workspace process fetch for the IAsyncResult pattern.
        /// </summary>
        public System.IAsyncResult BeginIProcessPM_GetByWorkspace(ObjectID id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IProcessPM_GetByWorkspace", new object[] {
                        id}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the workspace process fetch, waiting if it is still running.
        /// </summary>
        public ProcessBO EndIProcessPM_GetByWorkspace(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ProcessBO)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void IProcessPM_GetByWorkspaceAsync(ObjectID id) {
            this.IProcessPM_GetByWorkspaceAsync(id, null);
        }
        
        /// <summary>
        /// Event-based workspace process fetch, delivered through
        /// IProcessPM_GetByWorkspaceCompleted.
        /// </summary>
        public void IProcessPM_GetByWorkspaceAsync(ObjectID id, object userState) {
            // Lazily creates the shared completion delegate.
            if ((this.IProcessPM_GetByWorkspaceOperationCompleted == null)) {
                this.IProcessPM_GetByWorkspaceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIProcessPM_GetByWorkspaceOperationCompleted);
            }
            // Same method name and argument as the blocking form, so the same header and binding
            // apply.
            this.InvokeAsync("IProcessPM_GetByWorkspace", new object[] {
                        id}, this.IProcessPM_GetByWorkspaceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the workspace process fetch, run on the captured context.
        /// </summary>
        private void OnIProcessPM_GetByWorkspaceOperationCompleted(object arg) {
            if ((this.IProcessPM_GetByWorkspaceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds the typed args from the base protocol's outcome.
                this.IProcessPM_GetByWorkspaceCompleted(this, new IProcessPM_GetByWorkspaceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking fetch of all processes attached to a context id, returned as an array.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IProcessPM_GetByContext", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProcessBO[] IProcessPM_GetByContext(ObjectID contextId) {
            // contextId is the single wrapped argument.
            object[] results = this.Invoke("IProcessPM_GetByContext", new object[] {
                        contextId});
            // A null array in slot 0 comes back as null, which differs from an empty array.
            return ((ProcessBO[])(results[0]));
        }
        
        /// <summary>
        /// Starts the context process listing under the IAsyncResult pattern.
        /// </summary>
        public System.IAsyncResult BeginIProcessPM_GetByContext(ObjectID contextId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IProcessPM_GetByContext", new object[] {
                        contextId}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the context listing and rethrows any failure from the call.
        /// </summary>
        public ProcessBO[] EndIProcessPM_GetByContext(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ProcessBO[])(results[0]));
        }
        
        /// <summary>
        /// Null-userState overload.
        /// </summary>
        public void IProcessPM_GetByContextAsync(ObjectID contextId) {
            this.IProcessPM_GetByContextAsync(contextId, null);
        }
        
        /// <summary>
        /// Event-based context listing, reported through IProcessPM_GetByContextCompleted.
        /// </summary>
        public void IProcessPM_GetByContextAsync(ObjectID contextId, object userState) {
            // The completion delegate is created once and then reused.
            if ((this.IProcessPM_GetByContextOperationCompleted == null)) {
                this.IProcessPM_GetByContextOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIProcessPM_GetByContextOperationCompleted);
            }
            // Passes contextId as the only argument.
            this.InvokeAsync("IProcessPM_GetByContext", new object[] {
                        contextId}, this.IProcessPM_GetByContextOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured context when the listing completes, and does nothing without a
        /// subscriber.
        /// </summary>
        private void OnIProcessPM_GetByContextOperationCompleted(object arg) {
            if ((this.IProcessPM_GetByContextCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands results, error, cancellation and state to the typed args.
                this.IProcessPM_GetByContextCompleted(this, new IProcessPM_GetByContextCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking batch call that takes several process ids and returns ProcessStatisticsBO
        /// objects rather than ProcessBO.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IProcessPM_GetByProcesses", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProcessStatisticsBO[] IProcessPM_GetByProcesses(ObjectID[] ids) {
            // The id array is one element of the argument array, so it is serialized as a single
            // list parameter.
            object[] results = this.Invoke("IProcessPM_GetByProcesses", new object[] {
                        ids});
            // Slot 0 is cast to a ProcessStatisticsBO array. A null passes through as null.
            return ((ProcessStatisticsBO[])(results[0]));
        }
        
        /// <summary>
        /// Starts the batch statistics call for the IAsyncResult pattern.
        /// </summary>
        public System.IAsyncResult BeginIProcessPM_GetByProcesses(ObjectID[] ids, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IProcessPM_GetByProcesses", new object[] {
                        ids}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the batch call and casts slot 0 to the statistics array.
        /// </summary>
        public ProcessStatisticsBO[] EndIProcessPM_GetByProcesses(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ProcessStatisticsBO[])(results[0]));
        }
        
        /// <summary>
        /// Forwards the id array with a null userState.
        /// </summary>
        public void IProcessPM_GetByProcessesAsync(ObjectID[] ids) {
            this.IProcessPM_GetByProcessesAsync(ids, null);
        }
        
        /// <summary>
        /// Event-based batch statistics call, reported through IProcessPM_GetByProcessesCompleted.
        /// </summary>
        public void IProcessPM_GetByProcessesAsync(ObjectID[] ids, object userState) {
            // Caches the completion delegate after first use.
            if ((this.IProcessPM_GetByProcessesOperationCompleted == null)) {
                this.IProcessPM_GetByProcessesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIProcessPM_GetByProcessesOperationCompleted);
            }
            // Sends the id array as the sole argument, matching the blocking form.
            this.InvokeAsync("IProcessPM_GetByProcesses", new object[] {
                        ids}, this.IProcessPM_GetByProcessesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the batch call, run on the captured context.
        /// </summary>
        private void OnIProcessPM_GetByProcessesOperationCompleted(object arg) {
            if ((this.IProcessPM_GetByProcessesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the raw results and outcome flags to the statistics args type.
                this.IProcessPM_GetByProcessesCompleted(this, new IProcessPM_GetByProcessesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking fetch of the processes linked to a user id, returned as an array.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IProcessPM_GetProcessesByUser", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProcessBO[] IProcessPM_GetProcessesByUser(ObjectID id) {
            // The name string links this call to the SOAP attributes of this method.
            object[] results = this.Invoke("IProcessPM_GetProcessesByUser", new object[] {
                        id});
            // A null array in slot 0 is returned as null.
            return ((ProcessBO[])(results[0]));
        }
        
        /// <summary>
        /// Starts the per-user process listing under the IAsyncResult pattern.
        /// </summary>
        public System.IAsyncResult BeginIProcessPM_GetProcessesByUser(ObjectID id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IProcessPM_GetProcessesByUser", new object[] {
                        id}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the per-user listing and rethrows any failure from the request.
        /// </summary>
        public ProcessBO[] EndIProcessPM_GetProcessesByUser(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ProcessBO[])(results[0]));
        }
        
        /// <summary>
        /// Null-userState overload of the event-based per-user listing.
        /// </summary>
        public void IProcessPM_GetProcessesByUserAsync(ObjectID id) {
            this.IProcessPM_GetProcessesByUserAsync(id, null);
        }
        
        /// <summary>
        /// Event-based per-user process listing. Its completion goes through the cached callback
        /// field.
        /// </summary>
        public void IProcessPM_GetProcessesByUserAsync(ObjectID id, object userState) {
            // Builds the completion delegate on the first per-user request and reuses it
            // afterwards.
            if ((this.IProcessPM_GetProcessesByUserOperationCompleted == null)) {
                this.IProcessPM_GetProcessesByUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIProcessPM_GetProcessesByUserOperationCompleted);
            }
            // Sends the user id as the single wrapped argument.
            this.InvokeAsync("IProcessPM_GetProcessesByUser", new object[] {
                        id}, this.IProcessPM_GetProcessesByUserOperationCompleted, userState);
        }
    }
}
