/*
 * Calls a remote SOAP service's folder and file operations: delete, ownership transfer, name
 * checks, locking, adding, uploading, updating, copying and moving. Each operation comes in up to
 * three call styles. A blocking method puts its arguments into an object array in parameter order,
 * passes that array and the operation name to Invoke, and casts results[0] when the operation
 * returns something. Begin/End pairs run the same request in the IAsyncResult pattern. The
 * ...Async overloads start it with InvokeAsync and report back through a private
 * On...OperationCompleted method that raises a ...Completed event. Each ...Async path creates its
 * SendOrPostCallback on first use and keeps it in a per-operation field, and each blocking method
 * here names UserHeaderValue as a SOAP header.
 */
namespace DalsaBex.IO.Store.BL.Tallatro {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    internal partial class PrvManager : WebRefBase {
        /// <summary>
        /// Starts the folder delete without blocking the caller. The id is the only argument, and
        /// userState comes back unchanged as UserState in IFolderPM_DeleteCompleted, so a handler
        /// can tell overlapping calls apart.
        /// </summary>
        public void IFolderPM_DeleteAsync(ObjectID id, object userState) {
            // The callback is built only when the field is still null and is then kept, so every
            // later call reuses the same delegate instead of allocating a new one.
            if ((this.IFolderPM_DeleteOperationCompleted == null)) {
                this.IFolderPM_DeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIFolderPM_DeleteOperationCompleted);
            }
            // The name string and the one-element array together describe the request. The array
            // must hold the arguments in the operation's parameter order.
            this.InvokeAsync("IFolderPM_Delete", new object[] {
                        id}, this.IFolderPM_DeleteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous call started by InvokeAsync ends. It receives the
        /// InvokeCompletedEventArgs for that call as a plain object.
        /// </summary>
        private void OnIFolderPM_DeleteOperationCompleted(object arg) {
            // If nothing is subscribed, the outcome of the call is dropped without notice,
            // including any Error it carried.
            if ((this.IFolderPM_DeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Delete returns nothing, so only Error, Cancelled and UserState are passed on and
                // the Results array is not read.
                this.IFolderPM_DeleteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Asks the service to give the folder a new owner. No value comes back, so the only sign
        /// of failure is an exception thrown out of Invoke.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IFolderPM_TransferOwnership", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IFolderPM_TransferOwnership(ObjectID folderId, ObjectID ownerId) {
            // The ids go in declaration order, folderId then ownerId. Swapping them in the array
            // would still compile but would send each id under the other's element name.
            this.Invoke("IFolderPM_TransferOwnership", new object[] {
                        folderId,
                        ownerId});
        }
        
        /// <summary>
        /// Starts the same request in the IAsyncResult pattern and returns at once. The callback
        /// runs when the call ends, and asyncState is carried on the returned IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginIFolderPM_TransferOwnership(ObjectID folderId, ObjectID ownerId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IFolderPM_TransferOwnership", new object[] {
                        folderId,
                        ownerId}, callback, asyncState);
        }
        
        /// <summary>
        /// Takes the IAsyncResult returned by BeginIFolderPM_TransferOwnership and waits if that
        /// call is still running. Any failure of the call surfaces here rather than in Begin.
        /// </summary>
        public void EndIFolderPM_TransferOwnership(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Convenience overload that forwards to the userState overload with null, so completions
        /// from this form cannot be told apart by UserState.
        /// </summary>
        public void IFolderPM_TransferOwnershipAsync(ObjectID folderId, ObjectID ownerId) {
            this.IFolderPM_TransferOwnershipAsync(folderId, ownerId, null);
        }
        
        /// <summary>
        /// Uses the same lazy callback caching as the other ...Async methods. The operation name
        /// and argument order must agree with the blocking form above.
        /// </summary>
        public void IFolderPM_TransferOwnershipAsync(ObjectID folderId, ObjectID ownerId, object userState) {
            if ((this.IFolderPM_TransferOwnershipOperationCompleted == null)) {
                this.IFolderPM_TransferOwnershipOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIFolderPM_TransferOwnershipOperationCompleted);
            }
            this.InvokeAsync("IFolderPM_TransferOwnership", new object[] {
                        folderId,
                        ownerId}, this.IFolderPM_TransferOwnershipOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the untyped completion argument into the event the caller subscribed to,
        /// carrying no result because the operation returns none.
        /// </summary>
        private void OnIFolderPM_TransferOwnershipOperationCompleted(object arg) {
            if ((this.IFolderPM_TransferOwnershipCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only Error, Cancelled and UserState are forwarded, and a handler should check
                // Error before treating the transfer as done.
                this.IFolderPM_TransferOwnershipCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Literal, wrapped style: the request is one element named after the operation in the
        /// TallatroIntegration namespace, with one child per parameter. The action string must match
        /// what the service expects.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IFolderPM_IsNameAvailable", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        public bool IFolderPM_IsNameAvailable(ObjectID organizationId, ObjectID workspaceId, ObjectID parentFolderId, string name) {
            // Four arguments go in the order organizationId, workspaceId, parentFolderId, name.
            // The reply's single return value arrives as the first element of results.
            object[] results = this.Invoke("IFolderPM_IsNameAvailable", new object[] {
                        organizationId,
                        workspaceId,
                        parentFolderId,
                        name});
            // The first element is unboxed to bool. A null or non-bool element would throw here
            // instead of yielding false.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of the same name check. The bool is not available until
        /// EndIFolderPM_IsNameAvailable is called with the returned IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginIFolderPM_IsNameAvailable(ObjectID organizationId, ObjectID workspaceId, ObjectID parentFolderId, string name, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IFolderPM_IsNameAvailable", new object[] {
                        organizationId,
                        workspaceId,
                        parentFolderId,
                        name}, callback, asyncState);
        }
        
        /// <summary>
        /// Reads the same first result element as the blocking form, so a caller gets an identical
        /// bool whichever call style it uses.
        /// </summary>
        public bool EndIFolderPM_IsNameAvailable(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the overload below with a null userState.
        /// </summary>
        public void IFolderPM_IsNameAvailableAsync(ObjectID organizationId, ObjectID workspaceId, ObjectID parentFolderId, string name) {
            this.IFolderPM_IsNameAvailableAsync(organizationId, workspaceId, parentFolderId, name, null);
        }
        
        /// <summary>
        /// The callback field is filled once and reused. The four arguments keep the same order as
        /// in the blocking call.
        /// </summary>
        public void IFolderPM_IsNameAvailableAsync(ObjectID organizationId, ObjectID workspaceId, ObjectID parentFolderId, string name, object userState) {
            if ((this.IFolderPM_IsNameAvailableOperationCompleted == null)) {
                this.IFolderPM_IsNameAvailableOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIFolderPM_IsNameAvailableOperationCompleted);
            }
            this.InvokeAsync("IFolderPM_IsNameAvailable", new object[] {
                        organizationId,
                        workspaceId,
                        parentFolderId,
                        name}, this.IFolderPM_IsNameAvailableOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for the name check. Unlike the void operations, it must hand the call's
        /// results on to the handler.
        /// </summary>
        private void OnIFolderPM_IsNameAvailableOperationCompleted(object arg) {
            if ((this.IFolderPM_IsNameAvailableCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The Results array goes into IFolderPM_IsNameAvailableCompletedEventArgs together
                // with the error, cancel flag and user state, so the handler can read the answer
                // from there.
                this.IFolderPM_IsNameAvailableCompleted(this, new IFolderPM_IsNameAvailableCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a whole array of candidate names in one request, instead of one
        /// IFolderPM_IsNameAvailable call per name. The returned array is whatever the service
        /// sends back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IFolderPM_GetAvailableNames", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        public string[] IFolderPM_GetAvailableNames(ObjectID organizationId, ObjectID workspaceId, ObjectID parentFolderId, string[] names) {
            // names travels as a single array argument in fourth position. An empty array still
            // costs a full round trip.
            object[] results = this.Invoke("IFolderPM_GetAvailableNames", new object[] {
                        organizationId,
                        workspaceId,
                        parentFolderId,
                        names});
            // The cast keeps a null first element as null rather than turning it into an empty
            // array, so callers should check for null before indexing.
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of the name-list request. The array is read later through
        /// EndIFolderPM_GetAvailableNames.
        /// </summary>
        public System.IAsyncResult BeginIFolderPM_GetAvailableNames(ObjectID organizationId, ObjectID workspaceId, ObjectID parentFolderId, string[] names, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IFolderPM_GetAvailableNames", new object[] {
                        organizationId,
                        workspaceId,
                        parentFolderId,
                        names}, callback, asyncState);
        }
        
        /// <summary>
        /// Same first-element cast as the blocking form, so a null reply element gives a null array
        /// here too.
        /// </summary>
        public string[] EndIFolderPM_GetAvailableNames(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// Forwards to the overload below with a null userState.
        /// </summary>
        public void IFolderPM_GetAvailableNamesAsync(ObjectID organizationId, ObjectID workspaceId, ObjectID parentFolderId, string[] names) {
            this.IFolderPM_GetAvailableNamesAsync(organizationId, workspaceId, parentFolderId, names, null);
        }
        
        /// <summary>
        /// The callback is created on first use and reused afterwards. The four arguments must keep
        /// the blocking method's order.
        /// </summary>
        public void IFolderPM_GetAvailableNamesAsync(ObjectID organizationId, ObjectID workspaceId, ObjectID parentFolderId, string[] names, object userState) {
            if ((this.IFolderPM_GetAvailableNamesOperationCompleted == null)) {
                this.IFolderPM_GetAvailableNamesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIFolderPM_GetAvailableNamesOperationCompleted);
            }
            this.InvokeAsync("IFolderPM_GetAvailableNames", new object[] {
                        organizationId,
                        workspaceId,
                        parentFolderId,
                        names}, this.IFolderPM_GetAvailableNamesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the list result to IFolderPM_GetAvailableNamesCompleted subscribers, or drops
        /// it if there are none.
        /// </summary>
        private void OnIFolderPM_GetAvailableNamesOperationCompleted(object arg) {
            if ((this.IFolderPM_GetAvailableNamesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed through untyped to
                // IFolderPM_GetAvailableNamesCompletedEventArgs, which receives the raw object
                // array along with Error, Cancelled and UserState.
                this.IFolderPM_GetAvailableNamesCompleted(this, new IFolderPM_GetAvailableNamesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Identifies the file by its ObjectID alone. No value is returned, so a failed delete is
        /// reported only by an exception from Invoke.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IFilePM_Delete", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IFilePM_Delete(ObjectID fileId) {
            // One-element argument array holding just the file id.
            this.Invoke("IFilePM_Delete", new object[] {
                        fileId});
        }
        
        /// <summary>
        /// Starts the delete without blocking. Call EndIFilePM_Delete with the returned
        /// IAsyncResult to learn whether it failed.
        /// </summary>
        public System.IAsyncResult BeginIFilePM_Delete(ObjectID fileId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IFilePM_Delete", new object[] {
                        fileId}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns nothing on success and rethrows the call's failure otherwise.
        /// </summary>
        public void EndIFilePM_Delete(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Forwards to the overload below with a null userState.
        /// </summary>
        public void IFilePM_DeleteAsync(ObjectID fileId) {
            this.IFilePM_DeleteAsync(fileId, null);
        }
        
        /// <summary>
        /// The callback field is set once, and userState is echoed back in IFilePM_DeleteCompleted.
        /// </summary>
        public void IFilePM_DeleteAsync(ObjectID fileId, object userState) {
            if ((this.IFilePM_DeleteOperationCompleted == null)) {
                this.IFilePM_DeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIFilePM_DeleteOperationCompleted);
            }
            this.InvokeAsync("IFilePM_Delete", new object[] {
                        fileId}, this.IFilePM_DeleteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises IFilePM_DeleteCompleted only when a handler is attached.
        /// </summary>
        private void OnIFilePM_DeleteOperationCompleted(object arg) {
            if ((this.IFilePM_DeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A void operation, so the event carries only the error, cancel flag and user
                // state.
                this.IFilePM_DeleteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes only the file id, whereas IFilePM_ExplicitUnlock also names lockedById. The two
        /// are separate service operations with their own action strings.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IFilePM_Unlock", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IFilePM_Unlock(ObjectID fileId) {
            // Single-argument request, so there is no ordering concern here.
            this.Invoke("IFilePM_Unlock", new object[] {
                        fileId});
        }
        
        /// <summary>
        /// Asynchronous start of the unlock, finished with EndIFilePM_Unlock.
        /// </summary>
        public System.IAsyncResult BeginIFilePM_Unlock(ObjectID fileId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IFilePM_Unlock", new object[] {
                        fileId}, callback, asyncState);
        }
        
        /// <summary>
        /// Surfaces any failure of the unlock started by BeginIFilePM_Unlock.
        /// </summary>
        public void EndIFilePM_Unlock(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Forwards to the overload below with a null userState.
        /// </summary>
        public void IFilePM_UnlockAsync(ObjectID fileId) {
            this.IFilePM_UnlockAsync(fileId, null);
        }
        
        /// <summary>
        /// Lazily creates and caches the completion callback, then starts the unlock.
        /// </summary>
        public void IFilePM_UnlockAsync(ObjectID fileId, object userState) {
            if ((this.IFilePM_UnlockOperationCompleted == null)) {
                this.IFilePM_UnlockOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIFilePM_UnlockOperationCompleted);
            }
            this.InvokeAsync("IFilePM_Unlock", new object[] {
                        fileId}, this.IFilePM_UnlockOperationCompleted, userState);
        }
        
        /// <summary>
        /// Maps the completion of the unlock onto IFilePM_UnlockCompleted, if anything is
        /// subscribed.
        /// </summary>
        private void OnIFilePM_UnlockOperationCompleted(object arg) {
            if ((this.IFilePM_UnlockCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IFilePM_UnlockCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends lockedById alongside the file id, so the service receives both the file and the
        /// lock holder named by the caller.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IFilePM_ExplicitUnlock", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        public void IFilePM_ExplicitUnlock(ObjectID fileId, ObjectID lockedById) {
            // Order is fileId then lockedById. Both are ObjectID, so swapping them compiles but
            // sends the ids under the wrong element names.
            this.Invoke("IFilePM_ExplicitUnlock", new object[] {
                        fileId,
                        lockedById});
        }
        
        /// <summary>
        /// Same two arguments in the same order, started without blocking.
        /// </summary>
        public System.IAsyncResult BeginIFilePM_ExplicitUnlock(ObjectID fileId, ObjectID lockedById, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IFilePM_ExplicitUnlock", new object[] {
                        fileId,
                        lockedById}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure of the explicit unlock.
        /// </summary>
        public void EndIFilePM_ExplicitUnlock(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Forwards to the overload below with a null userState.
        /// </summary>
        public void IFilePM_ExplicitUnlockAsync(ObjectID fileId, ObjectID lockedById) {
            this.IFilePM_ExplicitUnlockAsync(fileId, lockedById, null);
        }
        
        /// <summary>
        /// The callback is cached after first use, and the argument order matches the blocking
        /// method.
        /// </summary>
        public void IFilePM_ExplicitUnlockAsync(ObjectID fileId, ObjectID lockedById, object userState) {
            if ((this.IFilePM_ExplicitUnlockOperationCompleted == null)) {
                this.IFilePM_ExplicitUnlockOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIFilePM_ExplicitUnlockOperationCompleted);
            }
            this.InvokeAsync("IFilePM_ExplicitUnlock", new object[] {
                        fileId,
                        lockedById}, this.IFilePM_ExplicitUnlockOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises IFilePM_ExplicitUnlockCompleted with no result, because the operation returns
        /// none.
        /// </summary>
        private void OnIFilePM_ExplicitUnlockOperationCompleted(object arg) {
            if ((this.IFilePM_ExplicitUnlockCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IFilePM_ExplicitUnlockCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Counterpart request to IFilePM_Unlock with the same single file-id argument and no
        /// return value.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IFilePM_Lock", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IFilePM_Lock(ObjectID fileId) {
            // One-element argument array with the file id.
            this.Invoke("IFilePM_Lock", new object[] {
                        fileId});
        }
        
        /// <summary>
        /// Non-blocking start of the lock request.
        /// </summary>
        public System.IAsyncResult BeginIFilePM_Lock(ObjectID fileId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IFilePM_Lock", new object[] {
                        fileId}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure of the lock call.
        /// </summary>
        public void EndIFilePM_Lock(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Forwards to the overload below with a null userState.
        /// </summary>
        public void IFilePM_LockAsync(ObjectID fileId) {
            this.IFilePM_LockAsync(fileId, null);
        }
        
        /// <summary>
        /// Same lazy callback caching as the other operations.
        /// </summary>
        public void IFilePM_LockAsync(ObjectID fileId, object userState) {
            if ((this.IFilePM_LockOperationCompleted == null)) {
                this.IFilePM_LockOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIFilePM_LockOperationCompleted);
            }
            this.InvokeAsync("IFilePM_Lock", new object[] {
                        fileId}, this.IFilePM_LockOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports the lock completion to IFilePM_LockCompleted subscribers, or drops it if none
        /// are attached.
        /// </summary>
        private void OnIFilePM_LockOperationCompleted(object arg) {
            if ((this.IFilePM_LockCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IFilePM_LockCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The byte array is marked base64Binary, so its content is written as base64 text in the
        /// request and the whole payload is held in memory. Every 3 bytes become 4 characters, so a
        /// 3,000-byte file adds 4,000 characters before any other XML.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IFilePM_Add", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IFilePM_Add(FileBO file, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] dataStream, FilePermissionBO permission, string versionDescription, bool isNewFile, bool bUseAuthFilter, string tempLocalPath) {
            // Seven arguments in this exact order. The two bools are isNewFile then
            // bUseAuthFilter, and passing them swapped compiles but sends the wrong flags.
            this.Invoke("IFilePM_Add", new object[] {
                        file,
                        dataStream,
                        permission,
                        versionDescription,
                        isNewFile,
                        bUseAuthFilter,
                        tempLocalPath});
        }
        
        /// <summary>
        /// dataStream carries no base64Binary attribute here. The request shape follows the
        /// operation named by the string, which is the attributed blocking method.
        /// </summary>
        public System.IAsyncResult BeginIFilePM_Add(FileBO file, byte[] dataStream, FilePermissionBO permission, string versionDescription, bool isNewFile, bool bUseAuthFilter, string tempLocalPath, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IFilePM_Add", new object[] {
                        file,
                        dataStream,
                        permission,
                        versionDescription,
                        isNewFile,
                        bUseAuthFilter,
                        tempLocalPath}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure of the add call. There is no return value to read.
        /// </summary>
        public void EndIFilePM_Add(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Forwards all seven arguments plus a null userState.
        /// </summary>
        public void IFilePM_AddAsync(FileBO file, byte[] dataStream, FilePermissionBO permission, string versionDescription, bool isNewFile, bool bUseAuthFilter, string tempLocalPath) {
            this.IFilePM_AddAsync(file, dataStream, permission, versionDescription, isNewFile, bUseAuthFilter, tempLocalPath, null);
        }
        
        /// <summary>
        /// The callback is created once. The array must keep the same seven-argument order as the
        /// blocking method.
        /// </summary>
        public void IFilePM_AddAsync(FileBO file, byte[] dataStream, FilePermissionBO permission, string versionDescription, bool isNewFile, bool bUseAuthFilter, string tempLocalPath, object userState) {
            if ((this.IFilePM_AddOperationCompleted == null)) {
                this.IFilePM_AddOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIFilePM_AddOperationCompleted);
            }
            this.InvokeAsync("IFilePM_Add", new object[] {
                        file,
                        dataStream,
                        permission,
                        versionDescription,
                        isNewFile,
                        bUseAuthFilter,
                        tempLocalPath}, this.IFilePM_AddOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises IFilePM_AddCompleted without results, since the add returns nothing.
        /// </summary>
        private void OnIFilePM_AddOperationCompleted(object arg) {
            if ((this.IFilePM_AddCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IFilePM_AddCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same as IFilePM_Add with a MailItemBO inserted second, and dataStream is sent as base64
        /// in the same way.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IFilePM_AddItem", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IFilePM_AddItem(FileBO file, MailItemBO mailItem, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] dataStream, FilePermissionBO permission, string versionDescription, bool isNewFile, bool bUseAuthFilter, string tempLocalPath) {
            // mailItem sits second, so every later argument is one position further on than in
            // IFilePM_Add.
            this.Invoke("IFilePM_AddItem", new object[] {
                        file,
                        mailItem,
                        dataStream,
                        permission,
                        versionDescription,
                        isNewFile,
                        bUseAuthFilter,
                        tempLocalPath});
        }
        
        /// <summary>
        /// Asynchronous form of the eight-argument request, in the same order.
        /// </summary>
        public System.IAsyncResult BeginIFilePM_AddItem(FileBO file, MailItemBO mailItem, byte[] dataStream, FilePermissionBO permission, string versionDescription, bool isNewFile, bool bUseAuthFilter, string tempLocalPath, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IFilePM_AddItem", new object[] {
                        file,
                        mailItem,
                        dataStream,
                        permission,
                        versionDescription,
                        isNewFile,
                        bUseAuthFilter,
                        tempLocalPath}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure of the add-item call.
        /// </summary>
        public void EndIFilePM_AddItem(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Forwards all eight arguments plus a null userState.
        /// </summary>
        public void IFilePM_AddItemAsync(FileBO file, MailItemBO mailItem, byte[] dataStream, FilePermissionBO permission, string versionDescription, bool isNewFile, bool bUseAuthFilter, string tempLocalPath) {
            this.IFilePM_AddItemAsync(file, mailItem, dataStream, permission, versionDescription, isNewFile, bUseAuthFilter, tempLocalPath, null);
        }
        
        /// <summary>
        /// Caches the callback on first use and starts the request with the eight arguments in
        /// blocking order.
        /// </summary>
        public void IFilePM_AddItemAsync(FileBO file, MailItemBO mailItem, byte[] dataStream, FilePermissionBO permission, string versionDescription, bool isNewFile, bool bUseAuthFilter, string tempLocalPath, object userState) {
            if ((this.IFilePM_AddItemOperationCompleted == null)) {
                this.IFilePM_AddItemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIFilePM_AddItemOperationCompleted);
            }
            this.InvokeAsync("IFilePM_AddItem", new object[] {
                        file,
                        mailItem,
                        dataStream,
                        permission,
                        versionDescription,
                        isNewFile,
                        bUseAuthFilter,
                        tempLocalPath}, this.IFilePM_AddItemOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports completion of the add-item call to IFilePM_AddItemCompleted subscribers, if any.
        /// </summary>
        private void OnIFilePM_AddItemOperationCompleted(object arg) {
            if ((this.IFilePM_AddItemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IFilePM_AddItemCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes all its input in one FileUploadBO. It is the only file operation here that returns
        /// an object.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IFilePM_Upload", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        public FileUploadResultBO IFilePM_Upload(FileUploadBO fileUpload) {
            // Single-argument request. The reply's return value is results[0].
            object[] results = this.Invoke("IFilePM_Upload", new object[] {
                        fileUpload});
            // Casts the first result element to FileUploadResultBO. A null element stays null.
            return ((FileUploadResultBO)(results[0]));
        }
        
        /// <summary>
        /// Starts the upload without blocking. The result is read through EndIFilePM_Upload.
        /// </summary>
        public System.IAsyncResult BeginIFilePM_Upload(FileUploadBO fileUpload, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IFilePM_Upload", new object[] {
                        fileUpload}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the same first-element cast as the blocking form.
        /// </summary>
        public FileUploadResultBO EndIFilePM_Upload(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((FileUploadResultBO)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the overload below with a null userState.
        /// </summary>
        public void IFilePM_UploadAsync(FileUploadBO fileUpload) {
            this.IFilePM_UploadAsync(fileUpload, null);
        }
        
        /// <summary>
        /// The callback is created once, then the upload is started.
        /// </summary>
        public void IFilePM_UploadAsync(FileUploadBO fileUpload, object userState) {
            if ((this.IFilePM_UploadOperationCompleted == null)) {
                this.IFilePM_UploadOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIFilePM_UploadOperationCompleted);
            }
            this.InvokeAsync("IFilePM_Upload", new object[] {
                        fileUpload}, this.IFilePM_UploadOperationCompleted, userState);
        }
        
        /// <summary>
        /// The upload has a result, so this path has to forward the results as well.
        /// </summary>
        private void OnIFilePM_UploadOperationCompleted(object arg) {
            if ((this.IFilePM_UploadCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the raw Results array to IFilePM_UploadCompletedEventArgs along with
                // Error, Cancelled and UserState.
                this.IFilePM_UploadCompleted(this, new IFilePM_UploadCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the file object and a permission object together. Nothing comes back.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IFilePM_Update", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IFilePM_Update(FileBO file, FilePermissionBO permission) {
            // Order is file then permission.
            this.Invoke("IFilePM_Update", new object[] {
                        file,
                        permission});
        }
        
        /// <summary>
        /// Asynchronous form of the update, with the same two arguments.
        /// </summary>
        public System.IAsyncResult BeginIFilePM_Update(FileBO file, FilePermissionBO permission, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IFilePM_Update", new object[] {
                        file,
                        permission}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure of the update call.
        /// </summary>
        public void EndIFilePM_Update(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Forwards to the overload below with a null userState.
        /// </summary>
        public void IFilePM_UpdateAsync(FileBO file, FilePermissionBO permission) {
            this.IFilePM_UpdateAsync(file, permission, null);
        }
        
        /// <summary>
        /// Caches the callback and starts the update.
        /// </summary>
        public void IFilePM_UpdateAsync(FileBO file, FilePermissionBO permission, object userState) {
            if ((this.IFilePM_UpdateOperationCompleted == null)) {
                this.IFilePM_UpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIFilePM_UpdateOperationCompleted);
            }
            this.InvokeAsync("IFilePM_Update", new object[] {
                        file,
                        permission}, this.IFilePM_UpdateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises IFilePM_UpdateCompleted with no results.
        /// </summary>
        private void OnIFilePM_UpdateOperationCompleted(object arg) {
            if ((this.IFilePM_UpdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IFilePM_UpdateCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Three arguments: the file, the destination folder id and a permission. IFilePM_Move
        /// below takes no permission.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IFilePM_Copy", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IFilePM_Copy(FileBO file, ObjectID targetFolderId, FilePermissionBO permission) {
            // Order is file, targetFolderId, permission.
            this.Invoke("IFilePM_Copy", new object[] {
                        file,
                        targetFolderId,
                        permission});
        }
        
        /// <summary>
        /// Asynchronous form of the copy, with the three arguments in the same order.
        /// </summary>
        public System.IAsyncResult BeginIFilePM_Copy(FileBO file, ObjectID targetFolderId, FilePermissionBO permission, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IFilePM_Copy", new object[] {
                        file,
                        targetFolderId,
                        permission}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure of the copy call.
        /// </summary>
        public void EndIFilePM_Copy(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Forwards to the overload below with a null userState.
        /// </summary>
        public void IFilePM_CopyAsync(FileBO file, ObjectID targetFolderId, FilePermissionBO permission) {
            this.IFilePM_CopyAsync(file, targetFolderId, permission, null);
        }
        
        /// <summary>
        /// Caches the callback and starts the copy with the blocking method's argument order.
        /// </summary>
        public void IFilePM_CopyAsync(FileBO file, ObjectID targetFolderId, FilePermissionBO permission, object userState) {
            if ((this.IFilePM_CopyOperationCompleted == null)) {
                this.IFilePM_CopyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIFilePM_CopyOperationCompleted);
            }
            this.InvokeAsync("IFilePM_Copy", new object[] {
                        file,
                        targetFolderId,
                        permission}, this.IFilePM_CopyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises IFilePM_CopyCompleted with no results.
        /// </summary>
        private void OnIFilePM_CopyOperationCompleted(object arg) {
            if ((this.IFilePM_CopyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IFilePM_CopyCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same shape as IFilePM_Copy without the permission argument.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IFilePM_Move", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IFilePM_Move(FileBO file, ObjectID targetFolderId) {
            // Order is file then targetFolderId.
            this.Invoke("IFilePM_Move", new object[] {
                        file,
                        targetFolderId});
        }
        
        /// <summary>
        /// Asynchronous form of the move.
        /// </summary>
        public System.IAsyncResult BeginIFilePM_Move(FileBO file, ObjectID targetFolderId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IFilePM_Move", new object[] {
                        file,
                        targetFolderId}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure of the move call.
        /// </summary>
        public void EndIFilePM_Move(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Forwards to the overload below with a null userState.
        /// </summary>
        public void IFilePM_MoveAsync(FileBO file, ObjectID targetFolderId) {
            this.IFilePM_MoveAsync(file, targetFolderId, null);
        }
        
        /// <summary>
        /// Caches the callback and starts the move.
        /// </summary>
        public void IFilePM_MoveAsync(FileBO file, ObjectID targetFolderId, object userState) {
            if ((this.IFilePM_MoveOperationCompleted == null)) {
                this.IFilePM_MoveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIFilePM_MoveOperationCompleted);
            }
            this.InvokeAsync("IFilePM_Move", new object[] {
                        file,
                        targetFolderId}, this.IFilePM_MoveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises IFilePM_MoveCompleted with no results.
        /// </summary>
        private void OnIFilePM_MoveOperationCompleted(object arg) {
            if ((this.IFilePM_MoveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IFilePM_MoveCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Works like IFolderPM_TransferOwnership but for a file: fileId then ownerId, with no
        /// return value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IFilePM_TransferOwnership", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        public void IFilePM_TransferOwnership(ObjectID fileId, ObjectID ownerId) {
            // Both arguments are ObjectID, so their order in the array is the only thing that
            // tells the file from the new owner.
            this.Invoke("IFilePM_TransferOwnership", new object[] {
                        fileId,
                        ownerId});
        }
        
        /// <summary>
        /// Asynchronous start of the file ownership transfer.
        /// </summary>
        public System.IAsyncResult BeginIFilePM_TransferOwnership(ObjectID fileId, ObjectID ownerId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IFilePM_TransferOwnership", new object[] {
                        fileId,
                        ownerId}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure of the transfer.
        /// </summary>
        public void EndIFilePM_TransferOwnership(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Forwards with a null userState to the overload that also takes a userState.
        /// </summary>
        public void IFilePM_TransferOwnershipAsync(ObjectID fileId, ObjectID ownerId) {
            this.IFilePM_TransferOwnershipAsync(fileId, ownerId, null);
        }
    }
}
