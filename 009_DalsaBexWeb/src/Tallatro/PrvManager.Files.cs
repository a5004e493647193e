/*
 * Client-side SOAP proxy members for file operations and one placeholder update. Each call is sent
 * as a document/literal wrapped request in the TallatroIntegration namespace, with the
 * UserHeaderValue member attached as a SOAP header. Each file operation here comes in three shapes
 * that share one wire name: a blocking method over this.Invoke, a Begin/End pair over BeginInvoke
 * and EndInvoke, and an event-based Async method over InvokeAsync. The Async shape creates one
 * SendOrPostCallback per operation on first use, keeps it in a field and reuses it. When a call
 * finishes, that callback unwraps InvokeCompletedEventArgs and raises the matching Completed event
 * if anyone has subscribed. Arguments travel as an object array whose order must match the
 * attributed synchronous method's parameters, and any returned value comes back as element 0 of a
 * results array.
 */
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.ComponentModel;

namespace DalsaBex.Web.Tallatro {
    internal partial class PrvManager : WebRefBase {
        /// <summary>
        /// Completion handler for the asynchronous IFolderPM_GetAvailableNames call. Unlike the
        /// handlers for void operations below, it forwards invokeArgs.Results into its event args,
        /// so subscribers can reach the returned value alongside the error, cancel flag and user
        /// state.
        /// </summary>
        private void OnIFolderPM_GetAvailableNamesOperationCompleted(object arg) {
            if ((this.IFolderPM_GetAvailableNamesCompleted != null)) {
                // The cast relies on InvokeAsync always handing its callback an
                // InvokeCompletedEventArgs; any other object here would throw
                // InvalidCastException.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IFolderPM_GetAvailableNamesCompleted(this, new IFolderPM_GetAvailableNamesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// SoapHeader names the UserHeaderValue member, whose value is written as a header on each
        /// request. The Begin and Async shapes carry no attributes of their own; they reach these
        /// settings by passing the same operation name string. Wrapped parameter style puts all
        /// arguments inside one element named after the operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IFilePM_Delete", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IFilePM_Delete(ObjectID fileId) {
            // Blocks until the response arrives. A server fault surfaces as an exception from
            // Invoke. The result array Invoke returns is ignored because this operation returns
            // nothing.
            this.Invoke("IFilePM_Delete", new object[] {
                        fileId});
        }

        /// <summary>
        /// Starts the same delete without blocking. The callback runs when the call completes, and
        /// asyncState is handed back on the returned IAsyncResult rather than being sent to the
        /// server.
        /// </summary>
        public System.IAsyncResult BeginIFilePM_Delete(ObjectID fileId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IFilePM_Delete", new object[] {
                        fileId}, callback, asyncState);
        }

        /// <summary>
        /// Must receive the IAsyncResult from BeginIFilePM_Delete. It waits if the call is still
        /// running and rethrows any failure, since there is no value to return.
        /// </summary>
        public void EndIFilePM_Delete(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        /// <summary>
        /// Passing null as userState leaves UserState null in the completion event, so concurrent
        /// deletes cannot be told apart by it.
        /// </summary>
        public void IFilePM_DeleteAsync(ObjectID fileId) {
            this.IFilePM_DeleteAsync(fileId, null);
        }

        /// <summary>
        /// Returns at once and reports the outcome through IFilePM_DeleteCompleted. A non-null
        /// userState identifies this pending call to the protocol, so two calls still running must
        /// not share the same non-null value.
        /// </summary>
        public void IFilePM_DeleteAsync(ObjectID fileId, object userState) {
            // The delegate is built only on the first Async call and then kept in the field, so
            // every later call reuses it instead of allocating a new one.
            if ((this.IFilePM_DeleteOperationCompleted == null)) {
                this.IFilePM_DeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIFilePM_DeleteOperationCompleted);
            }
            // InvokeAsync posts the cached callback when the response arrives, passing it an
            // InvokeCompletedEventArgs.
            this.InvokeAsync("IFilePM_Delete", new object[] {
                        fileId}, this.IFilePM_DeleteOperationCompleted, userState);
        }

        /// <summary>
        /// Runs once for each finished asynchronous delete. With no subscribers the outcome,
        /// including any Error, is dropped without notice.
        /// </summary>
        private void OnIFilePM_DeleteOperationCompleted(object arg) {
            if ((this.IFilePM_DeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // AsyncCompletedEventArgs carries no result because IFilePM_Delete returns
                // nothing, so invokeArgs.Results is not used here.
                this.IFilePM_DeleteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same header and binding settings as the other file operations; only the action and the
        /// wrapper element name differ.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IFilePM_Unlock", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IFilePM_Unlock(ObjectID fileId) {
            // Sends fileId as the only wrapped argument. Success is signalled only by returning
            // without an exception.
            this.Invoke("IFilePM_Unlock", new object[] {
                        fileId});
        }

        /// <summary>
        /// Non-blocking start of the unlock request; the returned IAsyncResult must later be passed
        /// to EndIFilePM_Unlock.
        /// </summary>
        public System.IAsyncResult BeginIFilePM_Unlock(ObjectID fileId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IFilePM_Unlock", new object[] {
                        fileId}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the unlock started by BeginIFilePM_Unlock, blocking if needed and throwing if
        /// the call failed.
        /// </summary>
        public void EndIFilePM_Unlock(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        /// <summary>
        /// Forwards to the two-argument overload with a null userState.
        /// </summary>
        public void IFilePM_UnlockAsync(ObjectID fileId) {
            this.IFilePM_UnlockAsync(fileId, null);
        }
        
        /// <summary>
        /// On this path a failure does not reach the caller as an exception; it arrives later in
        /// the Error property of IFilePM_UnlockCompleted's args.
        /// </summary>
        public void IFilePM_UnlockAsync(ObjectID fileId, object userState) {
            if ((this.IFilePM_UnlockOperationCompleted == null)) {
                this.IFilePM_UnlockOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIFilePM_UnlockOperationCompleted);
            }
            this.InvokeAsync("IFilePM_Unlock", new object[] {
                        fileId}, this.IFilePM_UnlockOperationCompleted, userState);
        }
        
        /// <summary>
        /// Translates the protocol's completion object into the public event, and is skipped
        /// entirely when IFilePM_UnlockCompleted has no handlers.
        /// </summary>
        private void OnIFilePM_UnlockOperationCompleted(object arg) {
            if ((this.IFilePM_UnlockCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IFilePM_UnlockCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes two identifiers, so the request and every shape below carry them in the order
        /// fileId, then lockedById.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IFilePM_ExplicitUnlock", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IFilePM_ExplicitUnlock(ObjectID fileId, ObjectID lockedById) {
            // The array maps to the parameters by position: index 0 is fileId and index 1 is
            // lockedById. Swapping them would send each value under the other's element.
            this.Invoke("IFilePM_ExplicitUnlock", new object[] {
                        fileId,
                        lockedById});
        }
        
        /// <summary>
        /// Starts the explicit unlock with the same two-element array as the blocking form;
        /// callback and asyncState are not part of the request.
        /// </summary>
        public System.IAsyncResult BeginIFilePM_ExplicitUnlock(ObjectID fileId, ObjectID lockedById, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IFilePM_ExplicitUnlock", new object[] {
                        fileId,
                        lockedById}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the explicit unlock; any fault from the server call is thrown here.
        /// </summary>
        public void EndIFilePM_ExplicitUnlock(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        /// <summary>
        /// Delegates to the three-argument overload with a null userState.
        /// </summary>
        public void IFilePM_ExplicitUnlockAsync(ObjectID fileId, ObjectID lockedById) {
            this.IFilePM_ExplicitUnlockAsync(fileId, lockedById, null);
        }
        
        /// <summary>
        /// Uses the same create-once callback pattern as the other Async methods, stored in
        /// IFilePM_ExplicitUnlockOperationCompleted.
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
        /// The operation is void, so only Error, Cancelled and UserState are forwarded to
        /// subscribers.
        /// </summary>
        private void OnIFilePM_ExplicitUnlockOperationCompleted(object arg) {
            if ((this.IFilePM_ExplicitUnlockCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IFilePM_ExplicitUnlockCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Lock mirrors Unlock in header and binding, and also sends a single fileId.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IFilePM_Lock", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IFilePM_Lock(ObjectID fileId) {
            // Blocks for the lock response. Nothing is returned, so a normal return is the only
            // success signal.
            this.Invoke("IFilePM_Lock", new object[] {
                        fileId});
        }
        
        /// <summary>
        /// Asynchronous start of the lock; pair it with EndIFilePM_Lock.
        /// </summary>
        public System.IAsyncResult BeginIFilePM_Lock(ObjectID fileId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IFilePM_Lock", new object[] {
                        fileId}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for and completes the lock, throwing any failure from the call.
        /// </summary>
        public void EndIFilePM_Lock(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        /// <summary>
        /// Null-userState convenience overload.
        /// </summary>
        public void IFilePM_LockAsync(ObjectID fileId) {
            this.IFilePM_LockAsync(fileId, null);
        }
        
        /// <summary>
        /// Results are reported through IFilePM_LockCompleted rather than returned.
        /// </summary>
        public void IFilePM_LockAsync(ObjectID fileId, object userState) {
            if ((this.IFilePM_LockOperationCompleted == null)) {
                this.IFilePM_LockOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIFilePM_LockOperationCompleted);
            }
            this.InvokeAsync("IFilePM_Lock", new object[] {
                        fileId}, this.IFilePM_LockOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised only when a handler is attached; otherwise the completed lock's outcome is
        /// discarded.
        /// </summary>
        private void OnIFilePM_LockOperationCompleted(object arg) {
            if ((this.IFilePM_LockCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IFilePM_LockCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// DataType base64Binary makes dataStream travel as base64 text inside its element. Base64
        /// grows the payload by a third, so 3000 bytes become 4000 characters on the wire. The
        /// Begin and Async shapes send the bytes the same way because they invoke by the same name.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IFilePM_Add", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IFilePM_Add(FileBO file, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] dataStream, FilePermissionBO permission, string versionDescription, bool isNewFile, bool bUseAuthFilter, string tempLocalPath) {
            // Seven arguments in declared order: 0 file, 1 dataStream, 2 permission, 3
            // versionDescription, 4 isNewFile, 5 bUseAuthFilter, 6 tempLocalPath. The copies of
            // this array in BeginIFilePM_Add and IFilePM_AddAsync must stay in the same order.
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
        /// The same seven values in the same order, plus callback and asyncState, which stay on the
        /// client.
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
        /// Ends the add. There is no result, so the only outcome is returning or throwing.
        /// </summary>
        public void EndIFilePM_Add(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Forwards all seven values with a null userState.
        /// </summary>
        public void IFilePM_AddAsync(FileBO file, byte[] dataStream, FilePermissionBO permission, string versionDescription, bool isNewFile, bool bUseAuthFilter, string tempLocalPath) {
            this.IFilePM_AddAsync(file, dataStream, permission, versionDescription, isNewFile, bUseAuthFilter, tempLocalPath, null);
        }
        
        /// <summary>
        /// The byte array is only referenced until serialization; the caller should not change it
        /// while the request is pending.
        /// </summary>
        public void IFilePM_AddAsync(FileBO file, byte[] dataStream, FilePermissionBO permission, string versionDescription, bool isNewFile, bool bUseAuthFilter, string tempLocalPath, object userState) {
            if ((this.IFilePM_AddOperationCompleted == null)) {
                this.IFilePM_AddOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIFilePM_AddOperationCompleted);
            }
            // This array must match the one in IFilePM_Add element for element, or the
            // asynchronous add would send different fields.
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
        /// Void result, so subscribers get only the error, cancel flag and user state of the
        /// asynchronous add.
        /// </summary>
        private void OnIFilePM_AddOperationCompleted(object arg) {
            if ((this.IFilePM_AddCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IFilePM_AddCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Inserts mailItem as the second argument, which shifts every later argument one slot
        /// compared with IFilePM_Add. dataStream is again sent as base64.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IFilePM_AddItem", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IFilePM_AddItem(FileBO file, MailItemBO mailItem, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] dataStream, FilePermissionBO permission, string versionDescription, bool isNewFile, bool bUseAuthFilter, string tempLocalPath) {
            // Eight arguments: 0 file, 1 mailItem, 2 dataStream, 3 permission, 4
            // versionDescription, 5 isNewFile, 6 bUseAuthFilter, 7 tempLocalPath.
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
        /// Same eight-element order as the blocking IFilePM_AddItem; callback and asyncState are
        /// extra and stay on the client.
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
        /// Completes the asynchronous add of an item, throwing if it failed.
        /// </summary>
        public void EndIFilePM_AddItem(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Passes the eight values on with a null userState.
        /// </summary>
        public void IFilePM_AddItemAsync(FileBO file, MailItemBO mailItem, byte[] dataStream, FilePermissionBO permission, string versionDescription, bool isNewFile, bool bUseAuthFilter, string tempLocalPath) {
            this.IFilePM_AddItemAsync(file, mailItem, dataStream, permission, versionDescription, isNewFile, bUseAuthFilter, tempLocalPath, null);
        }
        
        /// <summary>
        /// The callback is created once and reused, as in the other Async methods.
        /// </summary>
        public void IFilePM_AddItemAsync(FileBO file, MailItemBO mailItem, byte[] dataStream, FilePermissionBO permission, string versionDescription, bool isNewFile, bool bUseAuthFilter, string tempLocalPath, object userState) {
            if ((this.IFilePM_AddItemOperationCompleted == null)) {
                this.IFilePM_AddItemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIFilePM_AddItemOperationCompleted);
            }
            // The array order must equal the one in IFilePM_AddItem, or values would be sent under
            // the wrong elements.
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
        /// No result is forwarded because IFilePM_AddItem is void.
        /// </summary>
        private void OnIFilePM_AddItemOperationCompleted(object arg) {
            if ((this.IFilePM_AddItemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IFilePM_AddItemCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike the operations above, Upload returns a value, which the proxy reads from the
        /// first element of the results array.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IFilePM_Upload", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FileUploadResultBO IFilePM_Upload(FileUploadBO fileUpload) {
            // Invoke returns the response values as an object array; with a single return value
            // that array holds one element.
            object[] results = this.Invoke("IFilePM_Upload", new object[] {
                        fileUpload});
            // A direct reference cast: a null element yields null, and an element of another type
            // would throw InvalidCastException.
            return ((FileUploadResultBO)(results[0]));
        }
        
        /// <summary>
        /// Starts the upload; the FileUploadResultBO is obtained only by passing the IAsyncResult
        /// to EndIFilePM_Upload.
        /// </summary>
        public System.IAsyncResult BeginIFilePM_Upload(FileUploadBO fileUpload, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IFilePM_Upload", new object[] {
                        fileUpload}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke yields the same kind of results array as Invoke, so the result is again read
        /// from index 0.
        /// </summary>
        public FileUploadResultBO EndIFilePM_Upload(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((FileUploadResultBO)(results[0]));
        }

        /// <summary>
        /// Null-userState overload of the asynchronous upload.
        /// </summary>
        public void IFilePM_UploadAsync(FileUploadBO fileUpload) {
            this.IFilePM_UploadAsync(fileUpload, null);
        }
        
        /// <summary>
        /// The upload result is delivered through IFilePM_UploadCompleted's event args, not
        /// returned here.
        /// </summary>
        public void IFilePM_UploadAsync(FileUploadBO fileUpload, object userState) {
            if ((this.IFilePM_UploadOperationCompleted == null)) {
                this.IFilePM_UploadOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIFilePM_UploadOperationCompleted);
            }
            this.InvokeAsync("IFilePM_Upload", new object[] {
                        fileUpload}, this.IFilePM_UploadOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes invokeArgs.Results to IFilePM_UploadCompletedEventArgs so subscribers can reach
        /// the upload result, together with the error and cancel state.
        /// </summary>
        private void OnIFilePM_UploadOperationCompleted(object arg) {
            if ((this.IFilePM_UploadCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IFilePM_UploadCompleted(this, new IFilePM_UploadCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Update sends the file object together with a permission, both wrapped in one request
        /// element.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IFilePM_Update", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IFilePM_Update(FileBO file, FilePermissionBO permission) {
            // Index 0 is file and index 1 is permission, matching the parameter order.
            this.Invoke("IFilePM_Update", new object[] {
                        file,
                        permission});
        }
        
        /// <summary>
        /// Asynchronous start of the update with the same two-element array.
        /// </summary>
        public System.IAsyncResult BeginIFilePM_Update(FileBO file, FilePermissionBO permission, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IFilePM_Update", new object[] {
                        file,
                        permission}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the update; a void operation, so it only returns or throws.
        /// </summary>
        public void EndIFilePM_Update(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void IFilePM_UpdateAsync(FileBO file, FilePermissionBO permission) {
            this.IFilePM_UpdateAsync(file, permission, null);
        }
        
        /// <summary>
        /// Lazily creates and caches the update callback, then issues the request.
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
        /// Forwards only the error, cancel flag and user state, since the update has no result.
        /// </summary>
        private void OnIFilePM_UpdateOperationCompleted(object arg) {
            if ((this.IFilePM_UpdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IFilePM_UpdateCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Copy sends the file object, the target folder identifier and a permission, in that
        /// order.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IFilePM_Copy", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IFilePM_Copy(FileBO file, ObjectID targetFolderId, FilePermissionBO permission) {
            // Three-element array in declared order; its positions must match the parameters of
            // this method.
            this.Invoke("IFilePM_Copy", new object[] {
                        file,
                        targetFolderId,
                        permission});
        }
        
        /// <summary>
        /// Same three arguments as the blocking copy, sent without waiting.
        /// </summary>
        public System.IAsyncResult BeginIFilePM_Copy(FileBO file, ObjectID targetFolderId, FilePermissionBO permission, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IFilePM_Copy", new object[] {
                        file,
                        targetFolderId,
                        permission}, callback, asyncState);
        }
        
        public void EndIFilePM_Copy(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Delegates with a null userState.
        /// </summary>
        public void IFilePM_CopyAsync(FileBO file, ObjectID targetFolderId, FilePermissionBO permission) {
            this.IFilePM_CopyAsync(file, targetFolderId, permission, null);
        }
        
        /// <summary>
        /// Caches the copy callback on first use, then issues the request with the three arguments.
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
        /// Reports the finished copy only to attached handlers.
        /// </summary>
        private void OnIFilePM_CopyOperationCompleted(object arg) {
            if ((this.IFilePM_CopyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IFilePM_CopyCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Move takes the file object and the target folder identifier, and has no permission
        /// argument, unlike Copy.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IFilePM_Move", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IFilePM_Move(FileBO file, ObjectID targetFolderId) {
            // Index 0 is file and index 1 is targetFolderId.
            this.Invoke("IFilePM_Move", new object[] {
                        file,
                        targetFolderId});
        }
        
        /// <summary>
        /// Starts the move asynchronously; pair it with EndIFilePM_Move.
        /// </summary>
        public System.IAsyncResult BeginIFilePM_Move(FileBO file, ObjectID targetFolderId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IFilePM_Move", new object[] {
                        file,
                        targetFolderId}, callback, asyncState);
        }
        
        public void EndIFilePM_Move(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Null-userState convenience overload.
        /// </summary>
        public void IFilePM_MoveAsync(FileBO file, ObjectID targetFolderId) {
            this.IFilePM_MoveAsync(file, targetFolderId, null);
        }
        
        /// <summary>
        /// The cached callback is reused for every asynchronous move made through this instance.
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
        /// Void operation: subscribers see only Error, Cancelled and UserState.
        /// </summary>
        private void OnIFilePM_MoveOperationCompleted(object arg) {
            if ((this.IFilePM_MoveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IFilePM_MoveCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Both arguments are identifiers: fileId first, then ownerId.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IFilePM_TransferOwnership", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IFilePM_TransferOwnership(ObjectID fileId, ObjectID ownerId) {
            // The two identifiers are mapped by position, so their order here must match the
            // parameter list.
            this.Invoke("IFilePM_TransferOwnership", new object[] {
                        fileId,
                        ownerId});
        }
        
        /// <summary>
        /// Starts the ownership transfer with the same two-element array.
        /// </summary>
        public System.IAsyncResult BeginIFilePM_TransferOwnership(ObjectID fileId, ObjectID ownerId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IFilePM_TransferOwnership", new object[] {
                        fileId,
                        ownerId}, callback, asyncState);
        }
        
        public void EndIFilePM_TransferOwnership(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void IFilePM_TransferOwnershipAsync(ObjectID fileId, ObjectID ownerId) {
            this.IFilePM_TransferOwnershipAsync(fileId, ownerId, null);
        }
        
        /// <summary>
        /// Lazily creates the transfer callback, then issues the request.
        /// </summary>
        public void IFilePM_TransferOwnershipAsync(ObjectID fileId, ObjectID ownerId, object userState) {
            if ((this.IFilePM_TransferOwnershipOperationCompleted == null)) {
                this.IFilePM_TransferOwnershipOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIFilePM_TransferOwnershipOperationCompleted);
            }
            this.InvokeAsync("IFilePM_TransferOwnership", new object[] {
                        fileId,
                        ownerId}, this.IFilePM_TransferOwnershipOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the completed event only when handlers are attached.
        /// </summary>
        private void OnIFilePM_TransferOwnershipOperationCompleted(object arg) {
            if ((this.IFilePM_TransferOwnershipCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IFilePM_TransferOwnershipCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a bool from the server for a given folder identifier and name.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IFilePM_IsNameAvailable", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IFilePM_IsNameAvailable(ObjectID folderId, string name) {
            // Sends folderId and name in that order and blocks for the reply.
            object[] results = this.Invoke("IFilePM_IsNameAvailable", new object[] {
                        folderId,
                        name});
            // An unboxing cast: a null results[0] would throw NullReferenceException, because bool
            // cannot hold null.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form; the bool is read only in EndIFilePM_IsNameAvailable.
        /// </summary>
        public System.IAsyncResult BeginIFilePM_IsNameAvailable(ObjectID folderId, string name, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IFilePM_IsNameAvailable", new object[] {
                        folderId,
                        name}, callback, asyncState);
        }
        
        /// <summary>
        /// Unboxes element 0 of EndInvoke's results, the same way as the blocking form.
        /// </summary>
        public bool EndIFilePM_IsNameAvailable(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Null-userState overload.
        /// </summary>
        public void IFilePM_IsNameAvailableAsync(ObjectID folderId, string name) {
            this.IFilePM_IsNameAvailableAsync(folderId, name, null);
        }
        
        /// <summary>
        /// The bool result reaches callers through IFilePM_IsNameAvailableCompleted's args.
        /// </summary>
        public void IFilePM_IsNameAvailableAsync(ObjectID folderId, string name, object userState) {
            if ((this.IFilePM_IsNameAvailableOperationCompleted == null)) {
                this.IFilePM_IsNameAvailableOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIFilePM_IsNameAvailableOperationCompleted);
            }
            this.InvokeAsync("IFilePM_IsNameAvailable", new object[] {
                        folderId,
                        name}, this.IFilePM_IsNameAvailableOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands invokeArgs.Results to the specialized event args, because this operation produces
        /// a value.
        /// </summary>
        private void OnIFilePM_IsNameAvailableOperationCompleted(object arg) {
            if ((this.IFilePM_IsNameAvailableCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IFilePM_IsNameAvailableCompleted(this, new IFilePM_IsNameAvailableCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a folder identifier with an array of names in one round trip and gets a string
        /// array back.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IFilePM_GetAvailableNames", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] IFilePM_GetAvailableNames(ObjectID folderId, string[] names) {
            // names is one element of the argument array, not spread across it, so it is
            // serialized as a single parameter.
            object[] results = this.Invoke("IFilePM_GetAvailableNames", new object[] {
                        folderId,
                        names});
            // Casts the first result to string[]; a null element gives null rather than an empty
            // array.
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// Same two arguments, sent without waiting; the result comes from
        /// EndIFilePM_GetAvailableNames.
        /// </summary>
        public System.IAsyncResult BeginIFilePM_GetAvailableNames(ObjectID folderId, string[] names, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IFilePM_GetAvailableNames", new object[] {
                        folderId,
                        names}, callback, asyncState);
        }
        
        /// <summary>
        /// Reads the string array from index 0 of the results of the finished call.
        /// </summary>
        public string[] EndIFilePM_GetAvailableNames(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void IFilePM_GetAvailableNamesAsync(ObjectID folderId, string[] names) {
            this.IFilePM_GetAvailableNamesAsync(folderId, names, null);
        }
        
        /// <summary>
        /// Creates and caches the callback once, then issues the request.
        /// </summary>
        public void IFilePM_GetAvailableNamesAsync(ObjectID folderId, string[] names, object userState) {
            if ((this.IFilePM_GetAvailableNamesOperationCompleted == null)) {
                this.IFilePM_GetAvailableNamesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIFilePM_GetAvailableNamesOperationCompleted);
            }
            this.InvokeAsync("IFilePM_GetAvailableNames", new object[] {
                        folderId,
                        names}, this.IFilePM_GetAvailableNamesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes Results through so subscribers can read the returned names.
        /// </summary>
        private void OnIFilePM_GetAvailableNamesOperationCompleted(object arg) {
            if ((this.IFilePM_GetAvailableNamesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IFilePM_GetAvailableNamesCompleted(this, new IFilePM_GetAvailableNamesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Uses the same header and namespace as the file operations, but the IPlaceHolderPM_Update
        /// action.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IPlaceHolderPM_Update", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IPlaceHolderPM_Update(PlaceHolderBO placeHolder) {
            // Sends placeHolder as the only wrapped argument and blocks until the server replies.
            this.Invoke("IPlaceHolderPM_Update", new object[] {
                        placeHolder});
        }
        
        /// <summary>
        /// Starts the placeholder update without blocking; pair it with EndIPlaceHolderPM_Update.
        /// </summary>
        public System.IAsyncResult BeginIPlaceHolderPM_Update(PlaceHolderBO placeHolder, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IPlaceHolderPM_Update", new object[] {
                        placeHolder}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the placeholder update to finish and throws if it failed.
        /// </summary>
        public void EndIPlaceHolderPM_Update(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void IPlaceHolderPM_UpdateAsync(PlaceHolderBO placeHolder) {
            this.IPlaceHolderPM_UpdateAsync(placeHolder, null);
        }
        
        /// <summary>
        /// The cached callback wraps OnIPlaceHolderPM_UpdateOperationCompleted, which InvokeAsync
        /// calls once the update finishes.
        /// </summary>
        public void IPlaceHolderPM_UpdateAsync(PlaceHolderBO placeHolder, object userState) {
            if ((this.IPlaceHolderPM_UpdateOperationCompleted == null)) {
                this.IPlaceHolderPM_UpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIPlaceHolderPM_UpdateOperationCompleted);
            }
            this.InvokeAsync("IPlaceHolderPM_Update", new object[] {
                        placeHolder}, this.IPlaceHolderPM_UpdateOperationCompleted, userState);
        }
    }
}
