/*
 * Client-side calls to a SOAP service under the TallatroIntegration namespace, covering
 * placeholder file attachment, process lifecycle and activity approval operations. Each operation
 * can be called three ways: a blocking call through the inherited Invoke, a Begin/End pair for the
 * IAsyncResult pattern, and an event-based pair of Async overloads whose completion comes back
 * through a private On...OperationCompleted handler. The event-based path uses one
 * SendOrPostCallback field per operation, created on first use and then reused. Each handler turns
 * the InvokeCompletedEventArgs it receives into an AsyncCompletedEventArgs for the matching
 * ...Completed event. No operation here returns a value, so callers learn of failure only through
 * exceptions or the Error property.
 */
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.ComponentModel;

namespace DalsaBex.Web.Tallatro 
{
    internal partial class PrvManager : WebRefBase
    {

        /// <summary>
        /// Runs when an event-based Update call finishes; InvokeAsync hands the completion over as
        /// a plain object, which is why it is cast before use.
        /// </summary>
        private void OnIPlaceHolderPM_UpdateOperationCompleted(object arg)
        {
            // With no subscriber the completion is simply dropped, so on this path an Error from
            // the call reaches no one.
            if ((this.IPlaceHolderPM_UpdateCompleted != null)) {
                // The argument comes from the InvokeAsync completion path, which supplies
                // InvokeCompletedEventArgs; any other type would make this cast throw
                // InvalidCastException.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only Error, Cancelled and UserState are forwarded; the Results array of
                // InvokeCompletedEventArgs is left behind because the operation has nothing to
                // return.
                this.IPlaceHolderPM_UpdateCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IPlaceHolderPM_Detach", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IPlaceHolderPM_Detach(ObjectID fileId)
        {
            // The name string must equal this method's own name so the SOAP runtime can find the
            // attributes above it, and the array lists the wrapped request's parameters in
            // signature order. Invoke's result array is ignored because the operation is void, and
            // a SOAP fault from the server surfaces here as an exception.
            this.Invoke("IPlaceHolderPM_Detach", new object[] {
                        fileId});
        }

        /// <remarks/>
        public System.IAsyncResult BeginIPlaceHolderPM_Detach(ObjectID fileId, System.AsyncCallback callback, object asyncState)
        {
            // Sends the same request without blocking; the returned IAsyncResult must later be
            // passed to EndIPlaceHolderPM_Detach, and callback, if given, runs once the response
            // arrives.
            return this.BeginInvoke("IPlaceHolderPM_Detach", new object[] {
                        fileId}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndIPlaceHolderPM_Detach(System.IAsyncResult asyncResult)
        {
            // Blocks until the call behind asyncResult is done and rethrows any error it hit, so
            // it is still needed even though nothing is returned.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void IPlaceHolderPM_DetachAsync(ObjectID fileId)
        {
            // Passes null as userState, so handlers of IPlaceHolderPM_DetachCompleted cannot tell
            // this call apart from others started the same way.
            this.IPlaceHolderPM_DetachAsync(fileId, null);
        }
        
        /// <remarks/>
        public void IPlaceHolderPM_DetachAsync(ObjectID fileId, object userState)
        {
            // The delegate is built once per proxy instance and kept in the field, so later calls
            // reuse it instead of allocating a new one each time.
            if ((this.IPlaceHolderPM_DetachOperationCompleted == null)) {
                this.IPlaceHolderPM_DetachOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIPlaceHolderPM_DetachOperationCompleted);
            }
            // Returns at once; when the response arrives it is routed through the stored callback
            // to OnIPlaceHolderPM_DetachOperationCompleted, and userState travels with it to
            // reappear as UserState in the event.
            this.InvokeAsync("IPlaceHolderPM_Detach", new object[] {
                        fileId}, this.IPlaceHolderPM_DetachOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the event-based Detach call, invoked through the callback stored
        /// in IPlaceHolderPM_DetachOperationCompleted.
        /// </summary>
        private void OnIPlaceHolderPM_DetachOperationCompleted(object arg)
        {
            // Checked first so a call whose result nobody listens for ends quietly instead of
            // throwing NullReferenceException.
            if ((this.IPlaceHolderPM_DetachCompleted != null)) {
                // Recovers the typed completion data that InvokeAsync passed as an object.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The proxy itself is the sender, and the three forwarded values let a handler
                // check Error before assuming the file was detached.
                this.IPlaceHolderPM_DetachCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IPlaceHolderPM_AttachExistingFile", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IPlaceHolderPM_AttachExistingFile(PlaceHolderBO placeHolder, ObjectID fileId)
        {
            // Values are matched to the wrapped request's parameters by position, so placeHolder
            // must stay first and fileId second, mirroring the method signature.
            this.Invoke("IPlaceHolderPM_AttachExistingFile", new object[] {
                        placeHolder,
                        fileId});
        }

        /// <remarks/>
        public System.IAsyncResult BeginIPlaceHolderPM_AttachExistingFile(PlaceHolderBO placeHolder, ObjectID fileId, System.AsyncCallback callback, object asyncState)
        {
            // Same two-argument payload as the blocking call; the caller owns the returned
            // IAsyncResult and must complete it with EndIPlaceHolderPM_AttachExistingFile.
            return this.BeginInvoke("IPlaceHolderPM_AttachExistingFile", new object[] {
                        placeHolder,
                        fileId}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndIPlaceHolderPM_AttachExistingFile(System.IAsyncResult asyncResult)
        {
            // Any failure from the attach request is thrown here, not from the Begin call, so
            // callers must wrap this call to see errors.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void IPlaceHolderPM_AttachExistingFileAsync(PlaceHolderBO placeHolder, ObjectID fileId)
        {
            // Convenience overload: forwards both arguments and a null userState to the
            // three-argument form below.
            this.IPlaceHolderPM_AttachExistingFileAsync(placeHolder, fileId, null);
        }
        
        /// <remarks/>
        public void IPlaceHolderPM_AttachExistingFileAsync(PlaceHolderBO placeHolder, ObjectID fileId, object userState)
        {
            // Lazy creation means the first event-based attach on this instance allocates the
            // delegate, and every later one reuses it.
            if ((this.IPlaceHolderPM_AttachExistingFileOperationCompleted == null)) {
                this.IPlaceHolderPM_AttachExistingFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIPlaceHolderPM_AttachExistingFileOperationCompleted);
            }
            // The argument array matches the blocking call's array, so both paths send the same
            // request body; completion goes to
            // OnIPlaceHolderPM_AttachExistingFileOperationCompleted.
            this.InvokeAsync("IPlaceHolderPM_AttachExistingFile", new object[] {
                        placeHolder,
                        fileId}, this.IPlaceHolderPM_AttachExistingFileOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the raw completion object from InvokeAsync into the public
        /// IPlaceHolderPM_AttachExistingFileCompleted event.
        /// </summary>
        private void OnIPlaceHolderPM_AttachExistingFileOperationCompleted(object arg)
        {
            // No subscriber means no notification at all, including for a failed attach.
            if ((this.IPlaceHolderPM_AttachExistingFileCompleted != null)) {
                // Cast to the type that the InvokeAsync completion path supplies.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error is non-null when the call failed; Cancelled and UserState are passed
                // through unchanged for the handler to inspect.
                this.IPlaceHolderPM_AttachExistingFileCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IProcessPM_Launch", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IProcessPM_Launch(
            ObjectID defProcessId
            , ObjectID managerId
            , ObjectID poolId
            , string processName
            )
        {
            // Four values in fixed order: defProcessId, managerId, poolId, then processName;
            // reordering them here without changing the signature would send each value to the
            // wrong parameter slot.
            this.Invoke("IProcessPM_Launch", new object[] {
                        defProcessId,
                        managerId,
                        poolId,
                        processName
                        });
        }

        /// <remarks/>
        public System.IAsyncResult BeginIProcessPM_Launch(
            ObjectID defProcessId
            , ObjectID managerId
            , ObjectID poolId
            , string processName

            , System.AsyncCallback callback, object asyncState)
        {
            // Same four-value payload as the blocking Launch, plus the callback and state that the
            // IAsyncResult pattern carries separately from the request.
            return this.BeginInvoke("IProcessPM_Launch", new object[] {
                        defProcessId,
                        managerId,
                        poolId,
                        processName
                        }, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndIProcessPM_Launch(System.IAsyncResult asyncResult)
        {
            // Completes a Launch started with BeginIProcessPM_Launch and rethrows its error, if
            // any.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void IProcessPM_LaunchAsync(
            ObjectID defProcessId
            , ObjectID managerId
            , ObjectID poolId
            , string processName
            )
        {
            // Forwards all four request values and a null userState to the five-argument overload.
            this.IProcessPM_LaunchAsync(defProcessId, managerId, poolId, processName, null);
        }
        
        /// <remarks/>
        public void IProcessPM_LaunchAsync(ObjectID defProcessId
            , ObjectID managerId
            , ObjectID poolId
            , string processName
            , object userState)
        {
            // Builds the Launch completion delegate on first use only; the field stays set for the
            // life of the proxy.
            if ((this.IProcessPM_LaunchOperationCompleted == null)) {
                this.IProcessPM_LaunchOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIProcessPM_LaunchOperationCompleted);
            }
            // Non-blocking Launch; the request body matches the blocking form, and the outcome is
            // reported later through IProcessPM_LaunchCompleted.
            this.InvokeAsync("IProcessPM_Launch", new object[] {
                        defProcessId,
                        managerId,
                        poolId,
                        processName
                        }, this.IProcessPM_LaunchOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the Launch completion routed by InvokeAsync through
        /// IProcessPM_LaunchOperationCompleted.
        /// </summary>
        private void OnIProcessPM_LaunchOperationCompleted(object arg)
        {
            // Skips raising when no handler is attached, which also discards any error from the
            // launch.
            if ((this.IProcessPM_LaunchCompleted != null)) {
                // Typed view of the completion object passed in as arg.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Since Launch returns nothing, a handler learns the outcome only from Error and
                // Cancelled; UserState ties the event back to the Async call that started it.
                this.IProcessPM_LaunchCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IProcessPM_Save", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IProcessPM_Save(ProcessBO process)
        {
            // The ProcessBO is the only parameter and is serialized as literal XML inside the
            // wrapped request element.
            this.Invoke("IProcessPM_Save", new object[] {
                        process});
        }

        /// <remarks/>
        public System.IAsyncResult BeginIProcessPM_Save(ProcessBO process, System.AsyncCallback callback, object asyncState)
        {
            // Starts a non-blocking save of the same ProcessBO; pair it with EndIProcessPM_Save.
            return this.BeginInvoke("IProcessPM_Save", new object[] {
                        process}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndIProcessPM_Save(System.IAsyncResult asyncResult)
        {
            // Waits for the save to finish and rethrows a failure from the server or the
            // transport.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void IProcessPM_SaveAsync(ProcessBO process)
        {
            // Overload without a state object; null becomes the UserState seen by
            // IProcessPM_SaveCompleted handlers.
            this.IProcessPM_SaveAsync(process, null);
        }
        
        /// <remarks/>
        public void IProcessPM_SaveAsync(ProcessBO process, object userState)
        {
            // Creates the Save completion delegate once and keeps it in
            // IProcessPM_SaveOperationCompleted for reuse.
            if ((this.IProcessPM_SaveOperationCompleted == null)) {
                this.IProcessPM_SaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIProcessPM_SaveOperationCompleted);
            }
            // Hands the save to InvokeAsync and returns; completion arrives at
            // OnIProcessPM_SaveOperationCompleted.
            this.InvokeAsync("IProcessPM_Save", new object[] {
                        process}, this.IProcessPM_SaveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Bridges the Save completion to the public IProcessPM_SaveCompleted event.
        /// </summary>
        private void OnIProcessPM_SaveOperationCompleted(object arg)
        {
            // A save with no listener finishes silently.
            if ((this.IProcessPM_SaveCompleted != null)) {
                // Same cast as the other handlers, relying on the type InvokeAsync supplies.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards only the error, cancellation flag and state; there is no saved data to
                // return.
                this.IProcessPM_SaveCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IProcessPM_Delete", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IProcessPM_Delete(ObjectID processId)
        {
            // Sends just the process id; the server performs the delete, and a fault is thrown
            // back from this call.
            this.Invoke("IProcessPM_Delete", new object[] {
                        processId});
        }

        /// <remarks/>
        public System.IAsyncResult BeginIProcessPM_Delete(ObjectID processId, System.AsyncCallback callback, object asyncState)
        {
            // Begins the delete without waiting; the IAsyncResult must later reach
            // EndIProcessPM_Delete.
            return this.BeginInvoke("IProcessPM_Delete", new object[] {
                        processId}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndIProcessPM_Delete(System.IAsyncResult asyncResult)
        {
            // Completes the delete and surfaces any error it produced.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void IProcessPM_DeleteAsync(ObjectID processId)
        {
            // Null userState overload of the event-based delete.
            this.IProcessPM_DeleteAsync(processId, null);
        }
        
        /// <remarks/>
        public void IProcessPM_DeleteAsync(ObjectID processId, object userState)
        {
            // One delegate per proxy for Delete completions, built on first use.
            if ((this.IProcessPM_DeleteOperationCompleted == null)) {
                this.IProcessPM_DeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIProcessPM_DeleteOperationCompleted);
            }
            // Starts the delete and returns immediately; the result is reported via
            // OnIProcessPM_DeleteOperationCompleted.
            this.InvokeAsync("IProcessPM_Delete", new object[] {
                        processId}, this.IProcessPM_DeleteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler that raises IProcessPM_DeleteCompleted.
        /// </summary>
        private void OnIProcessPM_DeleteOperationCompleted(object arg)
        {
            // Nothing is raised when no handler is attached.
            if ((this.IProcessPM_DeleteCompleted != null)) {
                // Unwraps the completion data that InvokeAsync supplied as an object.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A handler should check Error before treating the process as deleted.
                this.IProcessPM_DeleteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IProcessPM_TransferOwnership", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IProcessPM_TransferOwnership(ObjectID processId, ObjectID managerId)
        {
            // processId comes first and managerId second, matched to the request parameters by
            // position.
            this.Invoke("IProcessPM_TransferOwnership", new object[] {
                        processId,
                        managerId});
        }

        /// <remarks/>
        public System.IAsyncResult BeginIProcessPM_TransferOwnership(ObjectID processId, ObjectID managerId, System.AsyncCallback callback, object asyncState)
        {
            // Non-blocking ownership transfer carrying the same two ids.
            return this.BeginInvoke("IProcessPM_TransferOwnership", new object[] {
                        processId,
                        managerId}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndIProcessPM_TransferOwnership(System.IAsyncResult asyncResult)
        {
            // Finishes the transfer started by BeginIProcessPM_TransferOwnership and rethrows its
            // failure.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void IProcessPM_TransferOwnershipAsync(ObjectID processId, ObjectID managerId)
        {
            // Forwards both ids with a null userState.
            this.IProcessPM_TransferOwnershipAsync(processId, managerId, null);
        }
        
        /// <remarks/>
        public void IProcessPM_TransferOwnershipAsync(ObjectID processId, ObjectID managerId, object userState)
        {
            // Caches the TransferOwnership completion delegate on first use.
            if ((this.IProcessPM_TransferOwnershipOperationCompleted == null)) {
                this.IProcessPM_TransferOwnershipOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIProcessPM_TransferOwnershipOperationCompleted);
            }
            // Starts the transfer; the outcome comes back through
            // IProcessPM_TransferOwnershipCompleted.
            this.InvokeAsync("IProcessPM_TransferOwnership", new object[] {
                        processId,
                        managerId}, this.IProcessPM_TransferOwnershipOperationCompleted, userState);
        }
        
        /// <summary>
        /// Routes the finished transfer to its public event.
        /// </summary>
        private void OnIProcessPM_TransferOwnershipOperationCompleted(object arg)
        {
            // An unobserved transfer completes with no notification.
            if ((this.IProcessPM_TransferOwnershipCompleted != null)) {
                // Typed completion data for the transfer.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error reports a failed transfer; UserState lets concurrent transfers be matched
                // to their callers.
                this.IProcessPM_TransferOwnershipCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IProcessPM_Archive", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IProcessPM_Archive(ObjectID processId)
        {
            // Archive takes only the process id.
            this.Invoke("IProcessPM_Archive", new object[] {
                        processId});
        }

        /// <remarks/>
        public System.IAsyncResult BeginIProcessPM_Archive(ObjectID processId, System.AsyncCallback callback, object asyncState)
        {
            // Begins the archive request without blocking.
            return this.BeginInvoke("IProcessPM_Archive", new object[] {
                        processId}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndIProcessPM_Archive(System.IAsyncResult asyncResult)
        {
            // Completes the archive and rethrows any error.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void IProcessPM_ArchiveAsync(ObjectID processId)
        {
            // Null userState overload of the event-based archive.
            this.IProcessPM_ArchiveAsync(processId, null);
        }
        
        /// <remarks/>
        public void IProcessPM_ArchiveAsync(ObjectID processId, object userState)
        {
            // Lazily creates and stores the Archive completion delegate.
            if ((this.IProcessPM_ArchiveOperationCompleted == null)) {
                this.IProcessPM_ArchiveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIProcessPM_ArchiveOperationCompleted);
            }
            // Returns at once; completion is delivered through
            // OnIProcessPM_ArchiveOperationCompleted.
            this.InvokeAsync("IProcessPM_Archive", new object[] {
                        processId}, this.IProcessPM_ArchiveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises IProcessPM_ArchiveCompleted from the InvokeAsync completion.
        /// </summary>
        private void OnIProcessPM_ArchiveOperationCompleted(object arg)
        {
            // Skipped when nobody subscribed.
            if ((this.IProcessPM_ArchiveCompleted != null)) {
                // Casts the object argument to the completion type InvokeAsync uses.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards error, cancellation and state; archive has no return value.
                this.IProcessPM_ArchiveCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IProcessPM_Restore", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IProcessPM_Restore(ObjectID processId)
        {
            // Restore sends the same single-id payload shape as Archive and Delete, under its own
            // operation name.
            this.Invoke("IProcessPM_Restore", new object[] {
                        processId});
        }

        /// <remarks/>
        public System.IAsyncResult BeginIProcessPM_Restore(ObjectID processId, System.AsyncCallback callback, object asyncState)
        {
            // Begins the restore request without blocking.
            return this.BeginInvoke("IProcessPM_Restore", new object[] {
                        processId}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndIProcessPM_Restore(System.IAsyncResult asyncResult)
        {
            // Completes the restore and rethrows any error.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void IProcessPM_RestoreAsync(ObjectID processId)
        {
            // Forwards the id with a null userState.
            this.IProcessPM_RestoreAsync(processId, null);
        }
        
        /// <remarks/>
        public void IProcessPM_RestoreAsync(ObjectID processId, object userState)
        {
            // Creates the Restore completion delegate on first use only.
            if ((this.IProcessPM_RestoreOperationCompleted == null)) {
                this.IProcessPM_RestoreOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIProcessPM_RestoreOperationCompleted);
            }
            // Starts the restore; completion reaches OnIProcessPM_RestoreOperationCompleted.
            this.InvokeAsync("IProcessPM_Restore", new object[] {
                        processId}, this.IProcessPM_RestoreOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the restore completion into the IProcessPM_RestoreCompleted event.
        /// </summary>
        private void OnIProcessPM_RestoreOperationCompleted(object arg)
        {
            // No event is raised without a subscriber.
            if ((this.IProcessPM_RestoreCompleted != null)) {
                // Typed completion data for the restore.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers see the restore's error, cancellation flag and caller state.
                this.IProcessPM_RestoreCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IActivityPM_SetAccountable", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IActivityPM_SetAccountable(ObjectID activityId, ObjectID accountableId, bool assignAll)
        {
            // The bool assignAll is boxed into the object array and sent as the third parameter
            // after the activity and accountable ids.
            this.Invoke("IActivityPM_SetAccountable", new object[] {
                        activityId,
                        accountableId,
                        assignAll});
        }

        /// <remarks/>
        public System.IAsyncResult BeginIActivityPM_SetAccountable(ObjectID activityId, ObjectID accountableId, bool assignAll, System.AsyncCallback callback, object asyncState)
        {
            // Non-blocking form carrying the same three values, assignAll included.
            return this.BeginInvoke("IActivityPM_SetAccountable", new object[] {
                        activityId,
                        accountableId,
                        assignAll}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndIActivityPM_SetAccountable(System.IAsyncResult asyncResult)
        {
            // Completes SetAccountable and rethrows a failure from it.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void IActivityPM_SetAccountableAsync(ObjectID activityId, ObjectID accountableId, bool assignAll)
        {
            // Forwards all three values and a null userState.
            this.IActivityPM_SetAccountableAsync(activityId, accountableId, assignAll, null);
        }
        
        /// <remarks/>
        public void IActivityPM_SetAccountableAsync(ObjectID activityId, ObjectID accountableId, bool assignAll, object userState)
        {
            // Caches the SetAccountable completion delegate after the first call.
            if ((this.IActivityPM_SetAccountableOperationCompleted == null)) {
                this.IActivityPM_SetAccountableOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIActivityPM_SetAccountableOperationCompleted);
            }
            // Starts the assignment and returns; the result is reported through
            // IActivityPM_SetAccountableCompleted.
            this.InvokeAsync("IActivityPM_SetAccountable", new object[] {
                        activityId,
                        accountableId,
                        assignAll}, this.IActivityPM_SetAccountableOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the event-based SetAccountable call.
        /// </summary>
        private void OnIActivityPM_SetAccountableOperationCompleted(object arg)
        {
            // Does nothing when no handler is attached.
            if ((this.IActivityPM_SetAccountableCompleted != null)) {
                // Unwraps the completion object from InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error tells the handler whether the accountable assignment failed.
                this.IActivityPM_SetAccountableCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IActivityPM_SetAcceptor", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IActivityPM_SetAcceptor(ObjectID activityId, ObjectID acceptorId, bool assignAll)
        {
            // Same layout as SetAccountable: activity id, acceptor id, then the boxed assignAll
            // flag, in signature order.
            this.Invoke("IActivityPM_SetAcceptor", new object[] {
                        activityId,
                        acceptorId,
                        assignAll});
        }

        /// <remarks/>
        public System.IAsyncResult BeginIActivityPM_SetAcceptor(ObjectID activityId, ObjectID acceptorId, bool assignAll, System.AsyncCallback callback, object asyncState)
        {
            // Begins SetAcceptor without blocking.
            return this.BeginInvoke("IActivityPM_SetAcceptor", new object[] {
                        activityId,
                        acceptorId,
                        assignAll}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndIActivityPM_SetAcceptor(System.IAsyncResult asyncResult)
        {
            // Completes SetAcceptor and rethrows any error.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void IActivityPM_SetAcceptorAsync(ObjectID activityId, ObjectID acceptorId, bool assignAll)
        {
            // Null userState overload of the event-based SetAcceptor.
            this.IActivityPM_SetAcceptorAsync(activityId, acceptorId, assignAll, null);
        }
        
        /// <remarks/>
        public void IActivityPM_SetAcceptorAsync(ObjectID activityId, ObjectID acceptorId, bool assignAll, object userState)
        {
            // Lazily creates the SetAcceptor completion delegate.
            if ((this.IActivityPM_SetAcceptorOperationCompleted == null)) {
                this.IActivityPM_SetAcceptorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIActivityPM_SetAcceptorOperationCompleted);
            }
            // Starts the call; completion goes to OnIActivityPM_SetAcceptorOperationCompleted.
            this.InvokeAsync("IActivityPM_SetAcceptor", new object[] {
                        activityId,
                        acceptorId,
                        assignAll}, this.IActivityPM_SetAcceptorOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises IActivityPM_SetAcceptorCompleted from the InvokeAsync completion.
        /// </summary>
        private void OnIActivityPM_SetAcceptorOperationCompleted(object arg)
        {
            // Skipped when there is no subscriber.
            if ((this.IActivityPM_SetAcceptorCompleted != null)) {
                // Typed completion data.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the error, cancellation flag and state to the handler.
                this.IActivityPM_SetAcceptorCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IActivityPM_AcceptWithMeaning", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IActivityPM_AcceptWithMeaning(ActivityBO activity, string meaning)
        {
            // Sends the whole ActivityBO followed by the meaning string, in that order.
            this.Invoke("IActivityPM_AcceptWithMeaning", new object[] {
                        activity,
                        meaning});
        }

        /// <remarks/>
        public System.IAsyncResult BeginIActivityPM_AcceptWithMeaning(ActivityBO activity, string meaning, System.AsyncCallback callback, object asyncState)
        {
            // Non-blocking AcceptWithMeaning with the same two values.
            return this.BeginInvoke("IActivityPM_AcceptWithMeaning", new object[] {
                        activity,
                        meaning}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndIActivityPM_AcceptWithMeaning(System.IAsyncResult asyncResult)
        {
            // Completes AcceptWithMeaning and rethrows its failure.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void IActivityPM_AcceptWithMeaningAsync(ActivityBO activity, string meaning)
        {
            // Forwards activity and meaning with a null userState.
            this.IActivityPM_AcceptWithMeaningAsync(activity, meaning, null);
        }
        
        /// <remarks/>
        public void IActivityPM_AcceptWithMeaningAsync(ActivityBO activity, string meaning, object userState)
        {
            // Creates the AcceptWithMeaning completion delegate on first use.
            if ((this.IActivityPM_AcceptWithMeaningOperationCompleted == null)) {
                this.IActivityPM_AcceptWithMeaningOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIActivityPM_AcceptWithMeaningOperationCompleted);
            }
            // Starts the accept and returns; the outcome arrives through
            // IActivityPM_AcceptWithMeaningCompleted.
            this.InvokeAsync("IActivityPM_AcceptWithMeaning", new object[] {
                        activity,
                        meaning}, this.IActivityPM_AcceptWithMeaningOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the event-based AcceptWithMeaning call.
        /// </summary>
        private void OnIActivityPM_AcceptWithMeaningOperationCompleted(object arg)
        {
            // An accept nobody listens for finishes with no event.
            if ((this.IActivityPM_AcceptWithMeaningCompleted != null)) {
                // Casts the completion argument to its known type.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers should check Error before treating the activity as accepted.
                this.IActivityPM_AcceptWithMeaningCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IActivityPM_Accept", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IActivityPM_Accept(ActivityBO activity)
        {
            // Accept sends only the ActivityBO, with no meaning string.
            this.Invoke("IActivityPM_Accept", new object[] {
                        activity});
        }

        /// <remarks/>
        public System.IAsyncResult BeginIActivityPM_Accept(ActivityBO activity, System.AsyncCallback callback, object asyncState)
        {
            // Begins Accept without blocking.
            return this.BeginInvoke("IActivityPM_Accept", new object[] {
                        activity}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndIActivityPM_Accept(System.IAsyncResult asyncResult)
        {
            // Completes Accept and rethrows its error.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void IActivityPM_AcceptAsync(ActivityBO activity)
        {
            // Null userState overload of the event-based Accept.
            this.IActivityPM_AcceptAsync(activity, null);
        }
        
        /// <remarks/>
        public void IActivityPM_AcceptAsync(ActivityBO activity, object userState)
        {
            // Caches the Accept completion delegate after its first creation.
            if ((this.IActivityPM_AcceptOperationCompleted == null)) {
                this.IActivityPM_AcceptOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIActivityPM_AcceptOperationCompleted);
            }
            // Starts the accept; completion reaches OnIActivityPM_AcceptOperationCompleted.
            this.InvokeAsync("IActivityPM_Accept", new object[] {
                        activity}, this.IActivityPM_AcceptOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises IActivityPM_AcceptCompleted from the InvokeAsync completion.
        /// </summary>
        private void OnIActivityPM_AcceptOperationCompleted(object arg)
        {
            // Not raised without a subscriber.
            if ((this.IActivityPM_AcceptCompleted != null)) {
                // Typed completion data for Accept.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards error, cancellation and state.
                this.IActivityPM_AcceptCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IActivityPM_Reject", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IActivityPM_Reject(ActivityBO activity, string reason)
        {
            // The activity comes first and the reason string second, matched to the request
            // parameters by position.
            this.Invoke("IActivityPM_Reject", new object[] {
                        activity,
                        reason});
        }

        /// <remarks/>
        public System.IAsyncResult BeginIActivityPM_Reject(ActivityBO activity, string reason, System.AsyncCallback callback, object asyncState)
        {
            // Non-blocking Reject carrying activity and reason.
            return this.BeginInvoke("IActivityPM_Reject", new object[] {
                        activity,
                        reason}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndIActivityPM_Reject(System.IAsyncResult asyncResult)
        {
            // Completes Reject and rethrows its error.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void IActivityPM_RejectAsync(ActivityBO activity, string reason)
        {
            // Forwards activity and reason with a null userState.
            this.IActivityPM_RejectAsync(activity, reason, null);
        }
        
        /// <remarks/>
        public void IActivityPM_RejectAsync(ActivityBO activity, string reason, object userState)
        {
            // Lazily creates the Reject completion delegate.
            if ((this.IActivityPM_RejectOperationCompleted == null)) {
                this.IActivityPM_RejectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIActivityPM_RejectOperationCompleted);
            }
            // Starts the rejection; completion is routed to
            // OnIActivityPM_RejectOperationCompleted.
            this.InvokeAsync("IActivityPM_Reject", new object[] {
                        activity,
                        reason}, this.IActivityPM_RejectOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the event-based Reject call.
        /// </summary>
        private void OnIActivityPM_RejectOperationCompleted(object arg)
        {
            // Skips the event when there are no handlers.
            if ((this.IActivityPM_RejectCompleted != null)) {
                // Unwraps the completion object.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A handler sees whether the rejection failed, through Error.
                this.IActivityPM_RejectCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IActivityPM_Rollback", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IActivityPM_Rollback(ObjectID[] activityIdList)
        {
            // The whole ObjectID array is one element of the argument array, so it is sent as a
            // single list parameter rather than spread into one parameter per id.
            this.Invoke("IActivityPM_Rollback", new object[] {
                        activityIdList});
        }

        /// <remarks/>
        public System.IAsyncResult BeginIActivityPM_Rollback(ObjectID[] activityIdList, System.AsyncCallback callback, object asyncState)
        {
            // Same single-array payload as the blocking Rollback.
            return this.BeginInvoke("IActivityPM_Rollback", new object[] {
                        activityIdList}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndIActivityPM_Rollback(System.IAsyncResult asyncResult)
        {
            // Completes Rollback and rethrows its error.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void IActivityPM_RollbackAsync(ObjectID[] activityIdList)
        {
            // Forwards the id array with a null userState.
            this.IActivityPM_RollbackAsync(activityIdList, null);
        }
        
        /// <remarks/>
        public void IActivityPM_RollbackAsync(ObjectID[] activityIdList, object userState)
        {
            // Creates the Rollback completion delegate on first use.
            if ((this.IActivityPM_RollbackOperationCompleted == null)) {
                this.IActivityPM_RollbackOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIActivityPM_RollbackOperationCompleted);
            }
            // The array again sits inside a one-element object array; completion goes to
            // OnIActivityPM_RollbackOperationCompleted.
            this.InvokeAsync("IActivityPM_Rollback", new object[] {
                        activityIdList}, this.IActivityPM_RollbackOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises IActivityPM_RollbackCompleted from the InvokeAsync completion.
        /// </summary>
        private void OnIActivityPM_RollbackOperationCompleted(object arg)
        {
            // No event is raised without a subscriber.
            if ((this.IActivityPM_RollbackCompleted != null)) {
                // Typed completion data for Rollback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event reports one outcome for the whole list, with no per-activity result.
                this.IActivityPM_RollbackCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IActivityPM_Save", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IActivityPM_Save(ActivityBO activity)
        {
            // Saves an activity by sending the ActivityBO as the single wrapped parameter; compare
            // IProcessPM_Save, which does the same for ProcessBO.
            this.Invoke("IActivityPM_Save", new object[] {
                        activity});
        }

        /// <remarks/>
        public System.IAsyncResult BeginIActivityPM_Save(ActivityBO activity, System.AsyncCallback callback, object asyncState)
        {
            // Begins the activity save without blocking; pair it with EndIActivityPM_Save.
            return this.BeginInvoke("IActivityPM_Save", new object[] {
                        activity}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndIActivityPM_Save(System.IAsyncResult asyncResult)
        {
            // Completes the activity save and rethrows any error it raised.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void IActivityPM_SaveAsync(ActivityBO activity)
        {
            // Passes null as userState to the overload that also takes a state object.
            this.IActivityPM_SaveAsync(activity, null);
        }
    }

}
