/*
 * Client-side proxy calls for a remote SOAP service that returns file versions, processes, process
 * statistics and activities, all looked up by ObjectID values or arrays of them. Most operations
 * come in four forms: a blocking call, a Begin/End pair, an event-based Async method with an
 * optional userState, and a private handler that turns the raw completion into a typed event. All
 * forms of one operation name it with the same string, so they share the SOAP mapping declared on
 * the blocking method. The state they share is a lazily created SendOrPostCallback field per
 * operation and the matching Completed event. The blocking calls need nothing before them, Begin
 * must be followed by the matching End, and the Async methods report only through their Completed
 * events.
 */
namespace DalsaBex.IO.Store.BL.Tallatro {
    using System.Web.Services;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System;
using System.ComponentModel;
using System.Web.Services.Protocols;
using DalsaBex.IO.Store.BL;
    
    
    internal partial class PrvDashboard : WebRefBase {
        /// <summary>
        /// Starts the call without blocking and reports through IFileVersionPM_GetCompleted. The
        /// userState is not sent to the server; it comes back unchanged as UserState in the event
        /// args, so several calls in flight can be told apart.
        /// </summary>
        public void IFileVersionPM_GetAsync(ObjectID id, object userState) {
            // The callback delegate is built on the first async call and kept in the field, so
            // later calls reuse the same instance instead of allocating a new one each time.
            if ((this.IFileVersionPM_GetOperationCompleted == null)) {
                this.IFileVersionPM_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIFileVersionPM_GetOperationCompleted);
            }
            // The operation name must match the attributed method of that name exactly, because
            // the name is how the SOAP action, namespaces and parameter element names are found; a
            // typo fails at run time, not at build time.
            this.InvokeAsync("IFileVersionPM_Get", new object[] {
                        id}, this.IFileVersionPM_GetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the completion of an IFileVersionPM_GetAsync call, with the raw outcome passed
        /// in as arg, and forwards it to subscribers as typed event args.
        /// </summary>
        private void OnIFileVersionPM_GetOperationCompleted(object arg) {
            // With no subscriber attached the outcome is dropped here, including any Error, so a
            // failed async call with no handler goes unnoticed.
            if ((this.IFileVersionPM_GetCompleted != null)) {
                // The cast holds because the completion delivered for InvokeAsync is an
                // InvokeCompletedEventArgs; any other object passed in would throw
                // InvalidCastException.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState pass through untouched; the typed event
                // args decide how the reply in Results is exposed to the handler.
                this.IFileVersionPM_GetCompleted(this, new IFileVersionPM_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Document/literal, wrapped style: the request body is one element named after the
        /// operation in the TallatroIntegration namespace, and the parameter name fileId becomes
        /// its child element name, so renaming the parameter changes what goes over the wire.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IFileVersionPM_GetByFile", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        public FileVersionBO[] IFileVersionPM_GetByFile(ObjectID fileId) {
            // Blocks until the reply arrives; the returned array holds the operation's return
            // value at index 0, which is the only slot read here.
            object[] results = this.Invoke("IFileVersionPM_GetByFile", new object[] {
                        fileId});
            // A null at index 0 casts to a null array without error, so callers get null rather
            // than an empty array when the reply carries no value.
            return ((FileVersionBO[])(results[0]));
        }
        
        /// <summary>
        /// Returns at once with an IAsyncResult; the reply is only read through
        /// EndIFileVersionPM_GetByFile, which must be given this same IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginIFileVersionPM_GetByFile(ObjectID fileId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IFileVersionPM_GetByFile", new object[] {
                        fileId}, callback, asyncState);
        }
        
        /// <summary>
        /// Collects the reply of a started BeginIFileVersionPM_GetByFile; an IAsyncResult from
        /// another operation's Begin would leave a different type at index 0 and the cast below
        /// would throw InvalidCastException.
        /// </summary>
        public FileVersionBO[] EndIFileVersionPM_GetByFile(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((FileVersionBO[])(results[0]));
        }
        
        /// <summary>
        /// Convenience overload: passes a null userState, so the UserState seen in
        /// IFileVersionPM_GetByFileCompleted is null.
        /// </summary>
        public void IFileVersionPM_GetByFileAsync(ObjectID fileId) {
            this.IFileVersionPM_GetByFileAsync(fileId, null);
        }
        
        /// <summary>
        /// Same lazy callback setup as the other Async methods, and the result arrives through
        /// IFileVersionPM_GetByFileCompleted; the fileId wrapped below is the one value sent.
        /// </summary>
        public void IFileVersionPM_GetByFileAsync(ObjectID fileId, object userState) {
            if ((this.IFileVersionPM_GetByFileOperationCompleted == null)) {
                this.IFileVersionPM_GetByFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIFileVersionPM_GetByFileOperationCompleted);
            }
            this.InvokeAsync("IFileVersionPM_GetByFile", new object[] {
                        fileId}, this.IFileVersionPM_GetByFileOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the completion of IFileVersionPM_GetByFileAsync into the typed
        /// IFileVersionPM_GetByFileCompleted event, and does nothing when nobody has subscribed.
        /// </summary>
        private void OnIFileVersionPM_GetByFileOperationCompleted(object arg) {
            if ((this.IFileVersionPM_GetByFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IFileVersionPM_GetByFileCompleted(this, new IFileVersionPM_GetByFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Batch form of IFileVersionPM_GetByFile: the whole fileIds array is sent in one request,
        /// so N files cost one round trip instead of N.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IFileVersionPM_GetByFiles", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        public FileVersionBO[] IFileVersionPM_GetByFiles(ObjectID[] fileIds) {
            // The array goes in as a single element of the argument list, matching the one fileIds
            // parameter; the argument list always has exactly one entry here whatever the array
            // length.
            object[] results = this.Invoke("IFileVersionPM_GetByFiles", new object[] {
                        fileIds});
            return ((FileVersionBO[])(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of the batch lookup; pair it with EndIFileVersionPM_GetByFiles.
        /// </summary>
        public System.IAsyncResult BeginIFileVersionPM_GetByFiles(ObjectID[] fileIds, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IFileVersionPM_GetByFiles", new object[] {
                        fileIds}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks if the call started by BeginIFileVersionPM_GetByFiles is still running, then
        /// returns the version array from index 0 of the reply.
        /// </summary>
        public FileVersionBO[] EndIFileVersionPM_GetByFiles(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((FileVersionBO[])(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState, so handlers of IFileVersionPM_GetByFilesCompleted cannot tell
        /// two of these calls apart by UserState.
        /// </summary>
        public void IFileVersionPM_GetByFilesAsync(ObjectID[] fileIds) {
            this.IFileVersionPM_GetByFilesAsync(fileIds, null);
        }
        
        /// <summary>
        /// The callback field is separate from the single-file lookup's, so completions of the two
        /// operations raise their own events.
        /// </summary>
        public void IFileVersionPM_GetByFilesAsync(ObjectID[] fileIds, object userState) {
            if ((this.IFileVersionPM_GetByFilesOperationCompleted == null)) {
                this.IFileVersionPM_GetByFilesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIFileVersionPM_GetByFilesOperationCompleted);
            }
            this.InvokeAsync("IFileVersionPM_GetByFiles", new object[] {
                        fileIds}, this.IFileVersionPM_GetByFilesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises IFileVersionPM_GetByFilesCompleted with the raw results, error, cancel flag and
        /// caller state of the batch call.
        /// </summary>
        private void OnIFileVersionPM_GetByFilesOperationCompleted(object arg) {
            if ((this.IFileVersionPM_GetByFilesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IFileVersionPM_GetByFilesCompleted(this, new IFileVersionPM_GetByFilesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Single-object lookup: the reply is one ProcessBO, not an array, and the wire element for
        /// the argument is named id.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IProcessPM_Get", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        public ProcessBO IProcessPM_Get(ObjectID id) {
            // Same blocking round trip as the other lookups; the UserValue header declared above
            // goes with the request.
            object[] results = this.Invoke("IProcessPM_Get", new object[] {
                        id});
            return ((ProcessBO)(results[0]));
        }
        
        /// <summary>
        /// Starts IProcessPM_Get without blocking; EndIProcessPM_Get must receive the IAsyncResult
        /// returned here.
        /// </summary>
        public System.IAsyncResult BeginIProcessPM_Get(ObjectID id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IProcessPM_Get", new object[] {
                        id}, callback, asyncState);
        }
        
        /// <summary>
        /// Index 0 of the reply holds the ProcessBO; a null there comes back as null.
        /// </summary>
        public ProcessBO EndIProcessPM_Get(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ProcessBO)(results[0]));
        }
        
        public void IProcessPM_GetAsync(ObjectID id) {
            this.IProcessPM_GetAsync(id, null);
        }
        
        /// <summary>
        /// Results surface only through IProcessPM_GetCompleted; errors travel in the event args'
        /// Error instead of being thrown to the caller.
        /// </summary>
        public void IProcessPM_GetAsync(ObjectID id, object userState) {
            if ((this.IProcessPM_GetOperationCompleted == null)) {
                this.IProcessPM_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIProcessPM_GetOperationCompleted);
            }
            this.InvokeAsync("IProcessPM_Get", new object[] {
                        id}, this.IProcessPM_GetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Bridges IProcessPM_GetAsync completions to the IProcessPM_GetCompleted event.
        /// </summary>
        private void OnIProcessPM_GetOperationCompleted(object arg) {
            if ((this.IProcessPM_GetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IProcessPM_GetCompleted(this, new IProcessPM_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Although the lookup is by workspace, the parameter and therefore the wire element are
        /// named id; keep that name so the request still matches the server's contract.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IProcessPM_GetByWorkspace", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        public ProcessBO IProcessPM_GetByWorkspace(ObjectID id) {
            // Returns a single ProcessBO for the given id, the same shape as IProcessPM_Get but
            // under a different SOAP action.
            object[] results = this.Invoke("IProcessPM_GetByWorkspace", new object[] {
                        id});
            return ((ProcessBO)(results[0]));
        }
        
        public System.IAsyncResult BeginIProcessPM_GetByWorkspace(ObjectID id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IProcessPM_GetByWorkspace", new object[] {
                        id}, callback, asyncState);
        }
        
        /// <summary>
        /// Must be given the IAsyncResult from BeginIProcessPM_GetByWorkspace; the reply's first
        /// slot is cast to ProcessBO.
        /// </summary>
        public ProcessBO EndIProcessPM_GetByWorkspace(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ProcessBO)(results[0]));
        }
        
        public void IProcessPM_GetByWorkspaceAsync(ObjectID id) {
            this.IProcessPM_GetByWorkspaceAsync(id, null);
        }
        
        /// <summary>
        /// Uses its own callback field and event, so these completions never reach
        /// IProcessPM_GetCompleted subscribers.
        /// </summary>
        public void IProcessPM_GetByWorkspaceAsync(ObjectID id, object userState) {
            if ((this.IProcessPM_GetByWorkspaceOperationCompleted == null)) {
                this.IProcessPM_GetByWorkspaceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIProcessPM_GetByWorkspaceOperationCompleted);
            }
            this.InvokeAsync("IProcessPM_GetByWorkspace", new object[] {
                        id}, this.IProcessPM_GetByWorkspaceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the outcome to IProcessPM_GetByWorkspaceCompleted when it has subscribers.
        /// </summary>
        private void OnIProcessPM_GetByWorkspaceOperationCompleted(object arg) {
            if ((this.IProcessPM_GetByWorkspaceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IProcessPM_GetByWorkspaceCompleted(this, new IProcessPM_GetByWorkspaceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns an array of processes for one contextId; the parameter name contextId is the
        /// request element name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IProcessPM_GetByContext", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        public ProcessBO[] IProcessPM_GetByContext(ObjectID contextId) {
            // The single contextId is wrapped in a one-element argument list before the blocking
            // call.
            object[] results = this.Invoke("IProcessPM_GetByContext", new object[] {
                        contextId});
            return ((ProcessBO[])(results[0]));
        }
        
        public System.IAsyncResult BeginIProcessPM_GetByContext(ObjectID contextId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IProcessPM_GetByContext", new object[] {
                        contextId}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends a BeginIProcessPM_GetByContext call and casts index 0 to ProcessBO[].
        /// </summary>
        public ProcessBO[] EndIProcessPM_GetByContext(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ProcessBO[])(results[0]));
        }
        
        public void IProcessPM_GetByContextAsync(ObjectID contextId) {
            this.IProcessPM_GetByContextAsync(contextId, null);
        }
        
        /// <summary>
        /// The userState, when given, reappears as UserState in IProcessPM_GetByContextCompleted.
        /// </summary>
        public void IProcessPM_GetByContextAsync(ObjectID contextId, object userState) {
            if ((this.IProcessPM_GetByContextOperationCompleted == null)) {
                this.IProcessPM_GetByContextOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIProcessPM_GetByContextOperationCompleted);
            }
            this.InvokeAsync("IProcessPM_GetByContext", new object[] {
                        contextId}, this.IProcessPM_GetByContextOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for IProcessPM_GetByContextAsync, skipped entirely when no handler is
        /// attached.
        /// </summary>
        private void OnIProcessPM_GetByContextOperationCompleted(object arg) {
            if ((this.IProcessPM_GetByContextCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IProcessPM_GetByContextCompleted(this, new IProcessPM_GetByContextCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes an array of process ids but returns ProcessStatisticsBO[], not ProcessBO[]; the
        /// casts in this method and its End form are to that statistics type.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IProcessPM_GetByProcesses", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        public ProcessStatisticsBO[] IProcessPM_GetByProcesses(ObjectID[] ids) {
            // All ids go out in one request as the single ids argument.
            object[] results = this.Invoke("IProcessPM_GetByProcesses", new object[] {
                        ids});
            return ((ProcessStatisticsBO[])(results[0]));
        }
        
        public System.IAsyncResult BeginIProcessPM_GetByProcesses(ObjectID[] ids, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IProcessPM_GetByProcesses", new object[] {
                        ids}, callback, asyncState);
        }
        
        /// <summary>
        /// A reply whose first slot is not a ProcessStatisticsBO[] or null makes this cast throw
        /// InvalidCastException.
        /// </summary>
        public ProcessStatisticsBO[] EndIProcessPM_GetByProcesses(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ProcessStatisticsBO[])(results[0]));
        }
        
        public void IProcessPM_GetByProcessesAsync(ObjectID[] ids) {
            this.IProcessPM_GetByProcessesAsync(ids, null);
        }
        
        /// <summary>
        /// Raises IProcessPM_GetByProcessesCompleted later; the event args are built from the same
        /// raw results as the blocking call reads.
        /// </summary>
        public void IProcessPM_GetByProcessesAsync(ObjectID[] ids, object userState) {
            if ((this.IProcessPM_GetByProcessesOperationCompleted == null)) {
                this.IProcessPM_GetByProcessesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIProcessPM_GetByProcessesOperationCompleted);
            }
            this.InvokeAsync("IProcessPM_GetByProcesses", new object[] {
                        ids}, this.IProcessPM_GetByProcessesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the batch statistics completion in IProcessPM_GetByProcessesCompletedEventArgs.
        /// </summary>
        private void OnIProcessPM_GetByProcessesOperationCompleted(object arg) {
            if ((this.IProcessPM_GetByProcessesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IProcessPM_GetByProcessesCompleted(this, new IProcessPM_GetByProcessesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Lists processes for one id, sent under the element name id.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IProcessPM_GetProcessesByUser", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        public ProcessBO[] IProcessPM_GetProcessesByUser(ObjectID id) {
            // Blocking request; the process array is read from index 0 of the reply.
            object[] results = this.Invoke("IProcessPM_GetProcessesByUser", new object[] {
                        id});
            return ((ProcessBO[])(results[0]));
        }
        
        public System.IAsyncResult BeginIProcessPM_GetProcessesByUser(ObjectID id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IProcessPM_GetProcessesByUser", new object[] {
                        id}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a BeginIProcessPM_GetProcessesByUser call; the IAsyncResult must come from
        /// that Begin method.
        /// </summary>
        public ProcessBO[] EndIProcessPM_GetProcessesByUser(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ProcessBO[])(results[0]));
        }
        
        public void IProcessPM_GetProcessesByUserAsync(ObjectID id) {
            this.IProcessPM_GetProcessesByUserAsync(id, null);
        }
        
        /// <summary>
        /// Lazily creates its callback, then starts the call with the caller's userState.
        /// </summary>
        public void IProcessPM_GetProcessesByUserAsync(ObjectID id, object userState) {
            if ((this.IProcessPM_GetProcessesByUserOperationCompleted == null)) {
                this.IProcessPM_GetProcessesByUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIProcessPM_GetProcessesByUserOperationCompleted);
            }
            this.InvokeAsync("IProcessPM_GetProcessesByUser", new object[] {
                        id}, this.IProcessPM_GetProcessesByUserOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers completions of IProcessPM_GetProcessesByUserAsync to its Completed event.
        /// </summary>
        private void OnIProcessPM_GetProcessesByUserOperationCompleted(object arg) {
            if ((this.IProcessPM_GetProcessesByUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IProcessPM_GetProcessesByUserCompleted(this, new IProcessPM_GetProcessesByUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns one ActivityBO for a folder rather than an array, so a caller expecting several
        /// activities per folder gets only what the server puts in that single slot.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IActivityPM_GetByFolder", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        public ActivityBO IActivityPM_GetByFolder(ObjectID folderId) {
            // The folderId is the only argument and is sent under the element name folderId.
            object[] results = this.Invoke("IActivityPM_GetByFolder", new object[] {
                        folderId});
            return ((ActivityBO)(results[0]));
        }
        
        public System.IAsyncResult BeginIActivityPM_GetByFolder(ObjectID folderId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IActivityPM_GetByFolder", new object[] {
                        folderId}, callback, asyncState);
        }
        
        /// <summary>
        /// Reads the ActivityBO from index 0 of the reply to BeginIActivityPM_GetByFolder.
        /// </summary>
        public ActivityBO EndIActivityPM_GetByFolder(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ActivityBO)(results[0]));
        }
        
        public void IActivityPM_GetByFolderAsync(ObjectID folderId) {
            this.IActivityPM_GetByFolderAsync(folderId, null);
        }
        
        /// <summary>
        /// Reports through IActivityPM_GetByFolderCompleted; the userState is passed through, not
        /// sent.
        /// </summary>
        public void IActivityPM_GetByFolderAsync(ObjectID folderId, object userState) {
            if ((this.IActivityPM_GetByFolderOperationCompleted == null)) {
                this.IActivityPM_GetByFolderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIActivityPM_GetByFolderOperationCompleted);
            }
            this.InvokeAsync("IActivityPM_GetByFolder", new object[] {
                        folderId}, this.IActivityPM_GetByFolderOperationCompleted, userState);
        }
        
        private void OnIActivityPM_GetByFolderOperationCompleted(object arg) {
            if ((this.IActivityPM_GetByFolderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IActivityPM_GetByFolderCompleted(this, new IActivityPM_GetByFolderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns every ActivityBO the server lists for the cwsId, sent under that element name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IActivityPM_GetByCws", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        public ActivityBO[] IActivityPM_GetByCws(ObjectID cwsId) {
            object[] results = this.Invoke("IActivityPM_GetByCws", new object[] {
                        cwsId});
            return ((ActivityBO[])(results[0]));
        }
        
        public System.IAsyncResult BeginIActivityPM_GetByCws(ObjectID cwsId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IActivityPM_GetByCws", new object[] {
                        cwsId}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends a BeginIActivityPM_GetByCws call and casts the first slot to ActivityBO[].
        /// </summary>
        public ActivityBO[] EndIActivityPM_GetByCws(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ActivityBO[])(results[0]));
        }
        
        public void IActivityPM_GetByCwsAsync(ObjectID cwsId) {
            this.IActivityPM_GetByCwsAsync(cwsId, null);
        }
        
        /// <summary>
        /// Same pattern: lazy callback, one-element argument list, result through
        /// IActivityPM_GetByCwsCompleted.
        /// </summary>
        public void IActivityPM_GetByCwsAsync(ObjectID cwsId, object userState) {
            if ((this.IActivityPM_GetByCwsOperationCompleted == null)) {
                this.IActivityPM_GetByCwsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIActivityPM_GetByCwsOperationCompleted);
            }
            this.InvokeAsync("IActivityPM_GetByCws", new object[] {
                        cwsId}, this.IActivityPM_GetByCwsOperationCompleted, userState);
        }
        
        private void OnIActivityPM_GetByCwsOperationCompleted(object arg) {
            if ((this.IActivityPM_GetByCwsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IActivityPM_GetByCwsCompleted(this, new IActivityPM_GetByCwsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Activities for one user, sent as the element userId.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IActivityPM_GetByUser", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        public ActivityBO[] IActivityPM_GetByUser(ObjectID userId) {
            object[] results = this.Invoke("IActivityPM_GetByUser", new object[] {
                        userId});
            return ((ActivityBO[])(results[0]));
        }
        
        public System.IAsyncResult BeginIActivityPM_GetByUser(ObjectID userId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IActivityPM_GetByUser", new object[] {
                        userId}, callback, asyncState);
        }
        
        /// <summary>
        /// Pair with BeginIActivityPM_GetByUser only; the cast assumes an ActivityBO[] reply.
        /// </summary>
        public ActivityBO[] EndIActivityPM_GetByUser(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ActivityBO[])(results[0]));
        }
        
        public void IActivityPM_GetByUserAsync(ObjectID userId) {
            this.IActivityPM_GetByUserAsync(userId, null);
        }
        
        /// <summary>
        /// The completion reaches subscribers of IActivityPM_GetByUserCompleted, with errors in the
        /// event args rather than thrown.
        /// </summary>
        public void IActivityPM_GetByUserAsync(ObjectID userId, object userState) {
            if ((this.IActivityPM_GetByUserOperationCompleted == null)) {
                this.IActivityPM_GetByUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIActivityPM_GetByUserOperationCompleted);
            }
            this.InvokeAsync("IActivityPM_GetByUser", new object[] {
                        userId}, this.IActivityPM_GetByUserOperationCompleted, userState);
        }
        
        private void OnIActivityPM_GetByUserOperationCompleted(object arg) {
            if ((this.IActivityPM_GetByUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IActivityPM_GetByUserCompleted(this, new IActivityPM_GetByUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The parameter here is spelled Id with a capital letter, and wrapped literal style uses
        /// that exact spelling as the request element name, unlike the lowercase id of other
        /// operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IActivityPM_Get", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        public ActivityBO IActivityPM_Get(ObjectID Id) {
            // Fetches one activity by Id in a blocking round trip.
            object[] results = this.Invoke("IActivityPM_Get", new object[] {
                        Id});
            return ((ActivityBO)(results[0]));
        }
        
        public System.IAsyncResult BeginIActivityPM_Get(ObjectID Id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IActivityPM_Get", new object[] {
                        Id}, callback, asyncState);
        }
        
        public ActivityBO EndIActivityPM_Get(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ActivityBO)(results[0]));
        }
        
        public void IActivityPM_GetAsync(ObjectID Id) {
            this.IActivityPM_GetAsync(Id, null);
        }
        
        /// <summary>
        /// Starts IActivityPM_Get in the background; its own callback field keeps these completions
        /// apart from the other activity lookups.
        /// </summary>
        public void IActivityPM_GetAsync(ObjectID Id, object userState) {
            if ((this.IActivityPM_GetOperationCompleted == null)) {
                this.IActivityPM_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIActivityPM_GetOperationCompleted);
            }
            this.InvokeAsync("IActivityPM_Get", new object[] {
                        Id}, this.IActivityPM_GetOperationCompleted, userState);
        }
        
        private void OnIActivityPM_GetOperationCompleted(object arg) {
            if ((this.IActivityPM_GetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IActivityPM_GetCompleted(this, new IActivityPM_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a single ActivityBO for the given Id; a null first slot in the reply is returned
        /// as null without error.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IActivityPM_GetNextMilestoneByProcess", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        public ActivityBO IActivityPM_GetNextMilestoneByProcess(ObjectID Id) {
            object[] results = this.Invoke("IActivityPM_GetNextMilestoneByProcess", new object[] {
                        Id});
            return ((ActivityBO)(results[0]));
        }
        
        public System.IAsyncResult BeginIActivityPM_GetNextMilestoneByProcess(ObjectID Id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IActivityPM_GetNextMilestoneByProcess", new object[] {
                        Id}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends a BeginIActivityPM_GetNextMilestoneByProcess call and casts the first slot to
        /// ActivityBO.
        /// </summary>
        public ActivityBO EndIActivityPM_GetNextMilestoneByProcess(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ActivityBO)(results[0]));
        }
        
        public void IActivityPM_GetNextMilestoneByProcessAsync(ObjectID Id) {
            this.IActivityPM_GetNextMilestoneByProcessAsync(Id, null);
        }
        
        /// <summary>
        /// Result arrives through IActivityPM_GetNextMilestoneByProcessCompleted along with any
        /// userState supplied here.
        /// </summary>
        public void IActivityPM_GetNextMilestoneByProcessAsync(ObjectID Id, object userState) {
            if ((this.IActivityPM_GetNextMilestoneByProcessOperationCompleted == null)) {
                this.IActivityPM_GetNextMilestoneByProcessOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIActivityPM_GetNextMilestoneByProcessOperationCompleted);
            }
            this.InvokeAsync("IActivityPM_GetNextMilestoneByProcess", new object[] {
                        Id}, this.IActivityPM_GetNextMilestoneByProcessOperationCompleted, userState);
        }
        
        private void OnIActivityPM_GetNextMilestoneByProcessOperationCompleted(object arg) {
            if ((this.IActivityPM_GetNextMilestoneByProcessCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IActivityPM_GetNextMilestoneByProcessCompleted(this, new IActivityPM_GetNextMilestoneByProcessCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns an ActivityBO array for one activity Id, again sent under the capitalised
        /// element name Id.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IActivityPM_GetRollBackActivitiesByActivityID", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        public ActivityBO[] IActivityPM_GetRollBackActivitiesByActivityID(ObjectID Id) {
            object[] results = this.Invoke("IActivityPM_GetRollBackActivitiesByActivityID", new object[] {
                        Id});
            return ((ActivityBO[])(results[0]));
        }
        
        public System.IAsyncResult BeginIActivityPM_GetRollBackActivitiesByActivityID(ObjectID Id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IActivityPM_GetRollBackActivitiesByActivityID", new object[] {
                        Id}, callback, asyncState);
        }
        
        /// <summary>
        /// Reads the ActivityBO[] reply of a BeginIActivityPM_GetRollBackActivitiesByActivityID
        /// call.
        /// </summary>
        public ActivityBO[] EndIActivityPM_GetRollBackActivitiesByActivityID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ActivityBO[])(results[0]));
        }
        
        public void IActivityPM_GetRollBackActivitiesByActivityIDAsync(ObjectID Id) {
            this.IActivityPM_GetRollBackActivitiesByActivityIDAsync(Id, null);
        }
        
        /// <summary>
        /// Lazily binds the completion handler for this operation before starting the call.
        /// </summary>
        public void IActivityPM_GetRollBackActivitiesByActivityIDAsync(ObjectID Id, object userState) {
            if ((this.IActivityPM_GetRollBackActivitiesByActivityIDOperationCompleted == null)) {
                this.IActivityPM_GetRollBackActivitiesByActivityIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIActivityPM_GetRollBackActivitiesByActivityIDOperationCompleted);
            }
            this.InvokeAsync("IActivityPM_GetRollBackActivitiesByActivityID", new object[] {
                        Id}, this.IActivityPM_GetRollBackActivitiesByActivityIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the rollback-activity completion to its Completed event when one is attached.
        /// </summary>
        private void OnIActivityPM_GetRollBackActivitiesByActivityIDOperationCompleted(object arg) {
            if ((this.IActivityPM_GetRollBackActivitiesByActivityIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IActivityPM_GetRollBackActivitiesByActivityIDCompleted(this, new IActivityPM_GetRollBackActivitiesByActivityIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Activities for one process id, sent under the element name id.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IActivityPM_GetActivitiesByProcess", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        public ActivityBO[] IActivityPM_GetActivitiesByProcess(ObjectID id) {
            object[] results = this.Invoke("IActivityPM_GetActivitiesByProcess", new object[] {
                        id});
            return ((ActivityBO[])(results[0]));
        }
        
        public System.IAsyncResult BeginIActivityPM_GetActivitiesByProcess(ObjectID id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IActivityPM_GetActivitiesByProcess", new object[] {
                        id}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends a BeginIActivityPM_GetActivitiesByProcess call; the first reply slot is cast to
        /// ActivityBO[].
        /// </summary>
        public ActivityBO[] EndIActivityPM_GetActivitiesByProcess(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ActivityBO[])(results[0]));
        }
        
        public void IActivityPM_GetActivitiesByProcessAsync(ObjectID id) {
            this.IActivityPM_GetActivitiesByProcessAsync(id, null);
        }
        
        /// <summary>
        /// Starts the lookup without blocking; the completion goes to the handler bound below and
        /// carries the userState back unchanged.
        /// </summary>
        public void IActivityPM_GetActivitiesByProcessAsync(ObjectID id, object userState) {
            if ((this.IActivityPM_GetActivitiesByProcessOperationCompleted == null)) {
                this.IActivityPM_GetActivitiesByProcessOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIActivityPM_GetActivitiesByProcessOperationCompleted);
            }
            // The argument list again holds just the one id, in the order of the operation's
            // parameters.
            this.InvokeAsync("IActivityPM_GetActivitiesByProcess", new object[] {
                        id}, this.IActivityPM_GetActivitiesByProcessOperationCompleted, userState);
        }
    }
}
