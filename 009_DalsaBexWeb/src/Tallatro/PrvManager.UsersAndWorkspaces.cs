/*
 * Client-side SOAP proxy methods that send launch, scheduling, user and workspace requests to the
 * remote TallatroIntegration service and hand back its replies. Each remote operation is exposed
 * in up to three styles: a blocking call that passes its arguments as an object array to Invoke, a
 * Begin/End pair built on BeginInvoke and EndInvoke, and an event-based Async form built on
 * InvokeAsync. In the Async form, completion goes through a lazily created SendOrPostCallback to a
 * private On...OperationCompleted handler, which raises the matching ...Completed event. The
 * operation name string, the attributes on the blocking method and the order of the argument array
 * together define the wire message, so all three must stay in step. Only ChangePassword and
 * CreateWorkspace read a value back from the results array.
 */
namespace DalsaBex.Web.Tallatro {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    internal partial class PrvManager : WebRefBase {

        /// <summary>
        /// Starts the BeginLaunch operation without blocking. The method returns at once, and the
        /// outcome arrives later through the ILaunchPM_BeginLaunchCompleted event, which carries
        /// userState back unchanged so a handler can match it to this request.
        /// </summary>
        public void ILaunchPM_BeginLaunchAsync(LaunchInfoBO info, object userState) {
            // The completion delegate is built on first use and then cached in this field, so
            // repeated calls reuse one SendOrPostCallback instead of allocating a new one per
            // request.
            if ((this.ILaunchPM_BeginLaunchOperationCompleted == null)) {
                this.ILaunchPM_BeginLaunchOperationCompleted = new System.Threading.SendOrPostCallback(this.OnILaunchPM_BeginLaunchOperationCompleted);
            }
            // The single LaunchInfoBO is the only element of the argument array. InvokeAsync
            // captures the SynchronizationContext current at this call and posts the completion
            // callback to it, so in a UI or ASP.NET context the event fires on that context rather
            // than on a worker thread.
            this.InvokeAsync("ILaunchPM_BeginLaunch", new object[] {
                        info}, this.ILaunchPM_BeginLaunchOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once the asynchronous call has finished, whether it succeeded, failed or was
        /// cancelled, and turns the generic completion data into the event this class exposes.
        /// </summary>
        private void OnILaunchPM_BeginLaunchOperationCompleted(object arg) {
            // With no subscriber the completion is dropped here, including any Error, so a caller
            // that needs to learn of failures must attach a handler before starting the call.
            if ((this.ILaunchPM_BeginLaunchCompleted != null)) {
                // The object posted back by InvokeAsync is an InvokeCompletedEventArgs; its
                // Results array is ignored here because BeginLaunch returns nothing.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only Error, Cancelled and UserState are forwarded, so handlers should check
                // Error and Cancelled before treating the launch as started.
                this.ILaunchPM_BeginLaunchCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The SoapHeader attribute sends the current value of the UserHeaderValue member as a SOAP
        /// header with this request. The SoapDocumentMethod attribute sets the SOAPAction and makes
        /// the wrapper elements use the TallatroIntegration namespace with literal, wrapped
        /// parameters. The Begin and Async forms below get these settings by passing this method's
        /// name, not through attributes of their own.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ILaunchPM_Schedule", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ILaunchPM_Schedule(SchedInfoBO info, bool IsLaunch) {
            // Blocks until the service replies. The array order must match this method's parameter
            // order, because the serializer writes info and then IsLaunch by position. A SOAP
            // fault returned by the service surfaces as an exception thrown from this call.
            this.Invoke("ILaunchPM_Schedule", new object[] {
                        info,
                        IsLaunch});
        }
        
        /// <summary>
        /// Begins the same Schedule request on the IAsyncResult pattern. The returned IAsyncResult
        /// must later be passed to EndILaunchPM_Schedule, and callback, if given, is called when
        /// the reply is ready.
        /// </summary>
        public System.IAsyncResult BeginILaunchPM_Schedule(SchedInfoBO info, bool IsLaunch, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ILaunchPM_Schedule", new object[] {
                        info,
                        IsLaunch}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the call begun by BeginILaunchPM_Schedule if it is still running and rethrows
        /// any transport error or fault it met. The results array is discarded because Schedule
        /// returns nothing.
        /// </summary>
        public void EndILaunchPM_Schedule(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Passes a null userState, so Schedule calls started this way cannot be told apart in the
        /// completion event.
        /// </summary>
        public void ILaunchPM_ScheduleAsync(SchedInfoBO info, bool IsLaunch) {
            this.ILaunchPM_ScheduleAsync(info, IsLaunch, null);
        }
        
        public void ILaunchPM_ScheduleAsync(SchedInfoBO info, bool IsLaunch, object userState) {
            // Same lazy, cached creation of the completion delegate as for BeginLaunch; the field
            // is shared by every ScheduleAsync call on this instance.
            if ((this.ILaunchPM_ScheduleOperationCompleted == null)) {
                this.ILaunchPM_ScheduleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnILaunchPM_ScheduleOperationCompleted);
            }
            // Sends the same argument array, in the same order, as the blocking form. The reply is
            // routed to OnILaunchPM_ScheduleOperationCompleted on the caller's synchronization
            // context.
            this.InvokeAsync("ILaunchPM_Schedule", new object[] {
                        info,
                        IsLaunch}, this.ILaunchPM_ScheduleOperationCompleted, userState);
        }
        
        private void OnILaunchPM_ScheduleOperationCompleted(object arg) {
            // Without a subscriber to ILaunchPM_ScheduleCompleted, the outcome of the scheduling
            // request, including any Error, is discarded.
            if ((this.ILaunchPM_ScheduleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs is enough here because Schedule has no return
                // value.
                this.ILaunchPM_ScheduleCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// CommitLaunch takes only a process id and returns nothing. As with the other operations
        /// here, the UserHeaderValue header and the TallatroIntegration action come from these two
        /// attributes.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ILaunchPM_CommitLaunch", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ILaunchPM_CommitLaunch(ObjectID processId) {
            // The ObjectID is serialized as the single processId element. The call returns only
            // after the service has answered or the request has failed.
            this.Invoke("ILaunchPM_CommitLaunch", new object[] {
                        processId});
        }
        
        /// <summary>
        /// The asynchronous twin of the blocking commit; its IAsyncResult belongs to
        /// EndILaunchPM_CommitLaunch and to no other End method.
        /// </summary>
        public System.IAsyncResult BeginILaunchPM_CommitLaunch(ObjectID processId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ILaunchPM_CommitLaunch", new object[] {
                        processId}, callback, asyncState);
        }
        
        public void EndILaunchPM_CommitLaunch(System.IAsyncResult asyncResult) {
            // A commit that failed on the server throws here rather than in
            // BeginILaunchPM_CommitLaunch.
            this.EndInvoke(asyncResult);
        }
        
        public void ILaunchPM_CommitLaunchAsync(ObjectID processId) {
            // Passes a null userState, so simultaneous commits started through this overload share
            // one indistinguishable state.
            this.ILaunchPM_CommitLaunchAsync(processId, null);
        }
        
        public void ILaunchPM_CommitLaunchAsync(ObjectID processId, object userState) {
            if ((this.ILaunchPM_CommitLaunchOperationCompleted == null)) {
                this.ILaunchPM_CommitLaunchOperationCompleted = new System.Threading.SendOrPostCallback(this.OnILaunchPM_CommitLaunchOperationCompleted);
            }
            // The processId goes into a one-element array, and completion is delivered through the
            // cached ILaunchPM_CommitLaunchOperationCompleted delegate.
            this.InvokeAsync("ILaunchPM_CommitLaunch", new object[] {
                        processId}, this.ILaunchPM_CommitLaunchOperationCompleted, userState);
        }
        
        private void OnILaunchPM_CommitLaunchOperationCompleted(object arg) {
            if ((this.ILaunchPM_CommitLaunchCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards error, cancellation and state to ILaunchPM_CommitLaunchCompleted; there
                // is no result to carry.
                this.ILaunchPM_CommitLaunchCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// AbortLaunch has the same shape as CommitLaunch: one processId and no result. The two
        /// differ only in the operation name and the SOAPAction, so mixing up those strings would
        /// silently send the wrong request.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ILaunchPM_AbortLaunch", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ILaunchPM_AbortLaunch(ObjectID processId) {
            // Blocks until the abort request is answered; a fault from the service is thrown from
            // here.
            this.Invoke("ILaunchPM_AbortLaunch", new object[] {
                        processId});
        }
        
        public System.IAsyncResult BeginILaunchPM_AbortLaunch(ObjectID processId, System.AsyncCallback callback, object asyncState) {
            // Starts the abort on the IAsyncResult pattern; callback and asyncState are passed
            // through to BeginInvoke unchanged.
            return this.BeginInvoke("ILaunchPM_AbortLaunch", new object[] {
                        processId}, callback, asyncState);
        }
        
        public void EndILaunchPM_AbortLaunch(System.IAsyncResult asyncResult) {
            // Completes the abort begun by BeginILaunchPM_AbortLaunch and rethrows any failure.
            this.EndInvoke(asyncResult);
        }
        
        public void ILaunchPM_AbortLaunchAsync(ObjectID processId) {
            this.ILaunchPM_AbortLaunchAsync(processId, null);
        }
        
        public void ILaunchPM_AbortLaunchAsync(ObjectID processId, object userState) {
            if ((this.ILaunchPM_AbortLaunchOperationCompleted == null)) {
                this.ILaunchPM_AbortLaunchOperationCompleted = new System.Threading.SendOrPostCallback(this.OnILaunchPM_AbortLaunchOperationCompleted);
            }
            // The abort is sent in the background; its outcome is reported only through
            // ILaunchPM_AbortLaunchCompleted, so with no handler attached an error goes unseen.
            this.InvokeAsync("ILaunchPM_AbortLaunch", new object[] {
                        processId}, this.ILaunchPM_AbortLaunchOperationCompleted, userState);
        }
        
        private void OnILaunchPM_AbortLaunchOperationCompleted(object arg) {
            if ((this.ILaunchPM_AbortLaunchCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Reports only error, cancellation and state, since AbortLaunch returns nothing.
                this.ILaunchPM_AbortLaunchCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// IUserPM_Save sends a whole UserBO object, serialized by the XmlSerializer into the
        /// request body under the TallatroIntegration namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IUserPM_Save", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IUserPM_Save(UserBO user) {
            // The user object is the only argument; a fault raised by the service comes back as an
            // exception from Invoke.
            this.Invoke("IUserPM_Save", new object[] {
                        user});
        }
        
        public System.IAsyncResult BeginIUserPM_Save(UserBO user, System.AsyncCallback callback, object asyncState) {
            // Begins the save without blocking; pair the returned IAsyncResult with
            // EndIUserPM_Save.
            return this.BeginInvoke("IUserPM_Save", new object[] {
                        user}, callback, asyncState);
        }
        
        public void EndIUserPM_Save(System.IAsyncResult asyncResult) {
            // Rethrows any error from the save begun by BeginIUserPM_Save; there is no result to
            // return.
            this.EndInvoke(asyncResult);
        }
        
        public void IUserPM_SaveAsync(UserBO user) {
            this.IUserPM_SaveAsync(user, null);
        }
        
        public void IUserPM_SaveAsync(UserBO user, object userState) {
            if ((this.IUserPM_SaveOperationCompleted == null)) {
                this.IUserPM_SaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIUserPM_SaveOperationCompleted);
            }
            // Starts the save in the background; completion is marshalled back through
            // IUserPM_SaveOperationCompleted.
            this.InvokeAsync("IUserPM_Save", new object[] {
                        user}, this.IUserPM_SaveOperationCompleted, userState);
        }
        
        private void OnIUserPM_SaveOperationCompleted(object arg) {
            if ((this.IUserPM_SaveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises IUserPM_SaveCompleted with plain AsyncCompletedEventArgs, because the
                // save returns no data.
                this.IUserPM_SaveCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// SaveTimeZone takes the same UserBO type as Save but is a separate remote operation with
        /// its own SOAPAction. The operation name string, not the argument type, decides which of
        /// the two the service runs.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IUserPM_SaveTimeZone", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IUserPM_SaveTimeZone(UserBO user) {
            // Sends the user object under the IUserPM_SaveTimeZone action and waits for the reply.
            this.Invoke("IUserPM_SaveTimeZone", new object[] {
                        user});
        }
        
        public System.IAsyncResult BeginIUserPM_SaveTimeZone(UserBO user, System.AsyncCallback callback, object asyncState) {
            // Begins the time-zone save asynchronously; EndIUserPM_SaveTimeZone must be given the
            // returned IAsyncResult.
            return this.BeginInvoke("IUserPM_SaveTimeZone", new object[] {
                        user}, callback, asyncState);
        }
        
        public void EndIUserPM_SaveTimeZone(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void IUserPM_SaveTimeZoneAsync(UserBO user) {
            this.IUserPM_SaveTimeZoneAsync(user, null);
        }
        
        public void IUserPM_SaveTimeZoneAsync(UserBO user, object userState) {
            if ((this.IUserPM_SaveTimeZoneOperationCompleted == null)) {
                this.IUserPM_SaveTimeZoneOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIUserPM_SaveTimeZoneOperationCompleted);
            }
            // Starts the time-zone save in the background; the outcome arrives through
            // IUserPM_SaveTimeZoneCompleted.
            this.InvokeAsync("IUserPM_SaveTimeZone", new object[] {
                        user}, this.IUserPM_SaveTimeZoneOperationCompleted, userState);
        }
        
        private void OnIUserPM_SaveTimeZoneOperationCompleted(object arg) {
            if ((this.IUserPM_SaveTimeZoneCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IUserPM_SaveTimeZoneCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// ChangePassword sends the user id and both passwords as string parameters in the SOAP
        /// body. Unlike the operations above, it returns an int read from the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IUserPM_ChangePassword", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int IUserPM_ChangePassword(ObjectID userId, string oldPassword, string newPassword) {
            // Invoke returns the reply values as an object array; with the wrapped literal style,
            // element 0 holds the operation's return value.
            object[] results = this.Invoke("IUserPM_ChangePassword", new object[] {
                        userId,
                        oldPassword,
                        newPassword});
            // Unboxing requires element 0 to be a boxed int; a null or any other type there throws
            // instead of yielding a default value.
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginIUserPM_ChangePassword(ObjectID userId, string oldPassword, string newPassword, System.AsyncCallback callback, object asyncState) {
            // The three arguments are sent in the order userId, oldPassword, newPassword, matching
            // the blocking method's parameters; swapping the two strings would still compile.
            return this.BeginInvoke("IUserPM_ChangePassword", new object[] {
                        userId,
                        oldPassword,
                        newPassword}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke rethrows a failed call before the cast is reached, so a returned int always
        /// comes from a reply that arrived.
        /// </summary>
        public int EndIUserPM_ChangePassword(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Same unboxing of element 0 as the blocking form.
            return ((int)(results[0]));
        }
        
        public void IUserPM_ChangePasswordAsync(ObjectID userId, string oldPassword, string newPassword) {
            // Forwards with a null userState; the int result then arrives in
            // IUserPM_ChangePasswordCompleted.
            this.IUserPM_ChangePasswordAsync(userId, oldPassword, newPassword, null);
        }
        
        public void IUserPM_ChangePasswordAsync(ObjectID userId, string oldPassword, string newPassword, object userState) {
            if ((this.IUserPM_ChangePasswordOperationCompleted == null)) {
                this.IUserPM_ChangePasswordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIUserPM_ChangePasswordOperationCompleted);
            }
            // Starts the password change in the background with the same three-element argument
            // array as the blocking form.
            this.InvokeAsync("IUserPM_ChangePassword", new object[] {
                        userId,
                        oldPassword,
                        newPassword}, this.IUserPM_ChangePasswordOperationCompleted, userState);
        }
        
        private void OnIUserPM_ChangePasswordOperationCompleted(object arg) {
            if ((this.IUserPM_ChangePasswordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Unlike the void operations, the completion here builds
                // IUserPM_ChangePasswordCompletedEventArgs and passes it the Results array, so the
                // returned int travels with the event.
                this.IUserPM_ChangePasswordCompleted(this, new IUserPM_ChangePasswordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Saves a whole WorkspaceBO. Like the other workspace operations, it carries the
        /// UserHeaderValue header and uses the TallatroIntegration namespaces.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
       [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IWorkspacePM_Save", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IWorkspacePM_Save(WorkspaceBO workspace) {
            // The workspace object is the only argument, and nothing is read from the reply.
            this.Invoke("IWorkspacePM_Save", new object[] {
                        workspace});
        }
        
        public System.IAsyncResult BeginIWorkspacePM_Save(WorkspaceBO workspace, System.AsyncCallback callback, object asyncState) {
            // Begins the workspace save without blocking; the matching End method is
            // EndIWorkspacePM_Save.
            return this.BeginInvoke("IWorkspacePM_Save", new object[] {
                        workspace}, callback, asyncState);
        }
        
        public void EndIWorkspacePM_Save(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void IWorkspacePM_SaveAsync(WorkspaceBO workspace) {
            this.IWorkspacePM_SaveAsync(workspace, null);
        }
        
        public void IWorkspacePM_SaveAsync(WorkspaceBO workspace, object userState) {
            if ((this.IWorkspacePM_SaveOperationCompleted == null)) {
                this.IWorkspacePM_SaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIWorkspacePM_SaveOperationCompleted);
            }
            // Starts the workspace save in the background; its outcome is reported through
            // IWorkspacePM_SaveCompleted.
            this.InvokeAsync("IWorkspacePM_Save", new object[] {
                        workspace}, this.IWorkspacePM_SaveOperationCompleted, userState);
        }
        
        private void OnIWorkspacePM_SaveOperationCompleted(object arg) {
            if ((this.IWorkspacePM_SaveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IWorkspacePM_SaveCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// AddMember takes userId first and workspaceId second, while DeleteMember takes them the
        /// other way round. Because both ids are ObjectID, swapping them in an argument array would
        /// compile and send each id under the other element name.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IWorkspacePM_AddMember", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IWorkspacePM_AddMember(ObjectID userId, ObjectID workspaceId) {
            // The array mirrors the parameter order userId, workspaceId.
            this.Invoke("IWorkspacePM_AddMember", new object[] {
                        userId,
                        workspaceId});
        }
        
        public System.IAsyncResult BeginIWorkspacePM_AddMember(ObjectID userId, ObjectID workspaceId, System.AsyncCallback callback, object asyncState) {
            // Keeps the same userId, workspaceId order as the blocking form, followed by callback
            // and asyncState.
            return this.BeginInvoke("IWorkspacePM_AddMember", new object[] {
                        userId,
                        workspaceId}, callback, asyncState);
        }
        
        public void EndIWorkspacePM_AddMember(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void IWorkspacePM_AddMemberAsync(ObjectID userId, ObjectID workspaceId) {
            this.IWorkspacePM_AddMemberAsync(userId, workspaceId, null);
        }
        
        public void IWorkspacePM_AddMemberAsync(ObjectID userId, ObjectID workspaceId, object userState) {
            if ((this.IWorkspacePM_AddMemberOperationCompleted == null)) {
                this.IWorkspacePM_AddMemberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIWorkspacePM_AddMemberOperationCompleted);
            }
            // Starts the membership change in the background; with a null userState, overlapping
            // calls cannot be told apart in IWorkspacePM_AddMemberCompleted.
            this.InvokeAsync("IWorkspacePM_AddMember", new object[] {
                        userId,
                        workspaceId}, this.IWorkspacePM_AddMemberOperationCompleted, userState);
        }
        
        private void OnIWorkspacePM_AddMemberOperationCompleted(object arg) {
            if ((this.IWorkspacePM_AddMemberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IWorkspacePM_AddMemberCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// InviteMember identifies the workspace by id and the invitee by three strings. No check
        /// is made here, so empty or null names and email are sent as given.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IWorkspacePM_InviteMember", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IWorkspacePM_InviteMember(ObjectID workspaceId, string firstName, string lastName, string email) {
            // The four values are serialized by position as workspaceId, firstName, lastName and
            // email.
            this.Invoke("IWorkspacePM_InviteMember", new object[] {
                        workspaceId,
                        firstName,
                        lastName,
                        email});
        }
        
        public System.IAsyncResult BeginIWorkspacePM_InviteMember(ObjectID workspaceId, string firstName, string lastName, string email, System.AsyncCallback callback, object asyncState) {
            // Begins the invitation asynchronously with the same four values in the same order.
            return this.BeginInvoke("IWorkspacePM_InviteMember", new object[] {
                        workspaceId,
                        firstName,
                        lastName,
                        email}, callback, asyncState);
        }
        
        public void EndIWorkspacePM_InviteMember(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void IWorkspacePM_InviteMemberAsync(ObjectID workspaceId, string firstName, string lastName, string email) {
            this.IWorkspacePM_InviteMemberAsync(workspaceId, firstName, lastName, email, null);
        }
        
        public void IWorkspacePM_InviteMemberAsync(ObjectID workspaceId, string firstName, string lastName, string email, object userState) {
            if ((this.IWorkspacePM_InviteMemberOperationCompleted == null)) {
                this.IWorkspacePM_InviteMemberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIWorkspacePM_InviteMemberOperationCompleted);
            }
            // Starts the invitation in the background; completion runs through the cached
            // IWorkspacePM_InviteMemberOperationCompleted delegate.
            this.InvokeAsync("IWorkspacePM_InviteMember", new object[] {
                        workspaceId,
                        firstName,
                        lastName,
                        email}, this.IWorkspacePM_InviteMemberOperationCompleted, userState);
        }
        
        private void OnIWorkspacePM_InviteMemberOperationCompleted(object arg) {
            if ((this.IWorkspacePM_InviteMemberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IWorkspacePM_InviteMemberCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// DeleteMember puts workspaceId before userId, which is the reverse of AddMember.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IWorkspacePM_DeleteMember", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IWorkspacePM_DeleteMember(ObjectID workspaceId, ObjectID userId) {
            // The array follows this method's own order, workspaceId then userId.
            this.Invoke("IWorkspacePM_DeleteMember", new object[] {
                        workspaceId,
                        userId});
        }
        
        public System.IAsyncResult BeginIWorkspacePM_DeleteMember(ObjectID workspaceId, ObjectID userId, System.AsyncCallback callback, object asyncState) {
            // Keeps the workspaceId, userId order of the blocking form.
            return this.BeginInvoke("IWorkspacePM_DeleteMember", new object[] {
                        workspaceId,
                        userId}, callback, asyncState);
        }
        
        public void EndIWorkspacePM_DeleteMember(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void IWorkspacePM_DeleteMemberAsync(ObjectID workspaceId, ObjectID userId) {
            this.IWorkspacePM_DeleteMemberAsync(workspaceId, userId, null);
        }
        
        public void IWorkspacePM_DeleteMemberAsync(ObjectID workspaceId, ObjectID userId, object userState) {
            if ((this.IWorkspacePM_DeleteMemberOperationCompleted == null)) {
                this.IWorkspacePM_DeleteMemberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIWorkspacePM_DeleteMemberOperationCompleted);
            }
            // Starts the member removal in the background; its outcome is reported only through
            // IWorkspacePM_DeleteMemberCompleted.
            this.InvokeAsync("IWorkspacePM_DeleteMember", new object[] {
                        workspaceId,
                        userId}, this.IWorkspacePM_DeleteMemberOperationCompleted, userState);
        }
        
        private void OnIWorkspacePM_DeleteMemberOperationCompleted(object arg) {
            if ((this.IWorkspacePM_DeleteMemberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IWorkspacePM_DeleteMemberCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Delete takes a whole WorkspaceBO rather than just an id, so the full object is
        /// serialized into the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IWorkspacePM_Delete", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IWorkspacePM_Delete(WorkspaceBO workspace) {
            // Blocks until the delete is acknowledged; a fault from the service is thrown from
            // here.
            this.Invoke("IWorkspacePM_Delete", new object[] {
                        workspace});
        }
        
        public System.IAsyncResult BeginIWorkspacePM_Delete(WorkspaceBO workspace, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IWorkspacePM_Delete", new object[] {
                        workspace}, callback, asyncState);
        }
        
        public void EndIWorkspacePM_Delete(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void IWorkspacePM_DeleteAsync(WorkspaceBO workspace) {
            this.IWorkspacePM_DeleteAsync(workspace, null);
        }
        
        public void IWorkspacePM_DeleteAsync(WorkspaceBO workspace, object userState) {
            if ((this.IWorkspacePM_DeleteOperationCompleted == null)) {
                this.IWorkspacePM_DeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIWorkspacePM_DeleteOperationCompleted);
            }
            // Starts the delete in the background; an error shows up only in the Error of
            // IWorkspacePM_DeleteCompleted.
            this.InvokeAsync("IWorkspacePM_Delete", new object[] {
                        workspace}, this.IWorkspacePM_DeleteOperationCompleted, userState);
        }
        
        private void OnIWorkspacePM_DeleteOperationCompleted(object arg) {
            if ((this.IWorkspacePM_DeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IWorkspacePM_DeleteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Archive also sends the whole WorkspaceBO and has the same shape as Delete, so only the
        /// operation name and SOAPAction tell the two requests apart.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IWorkspacePM_Archive", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IWorkspacePM_Archive(WorkspaceBO workspace) {
            // Sends the workspace under the IWorkspacePM_Archive action and waits for the reply.
            this.Invoke("IWorkspacePM_Archive", new object[] {
                        workspace});
        }
        
        public System.IAsyncResult BeginIWorkspacePM_Archive(WorkspaceBO workspace, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IWorkspacePM_Archive", new object[] {
                        workspace}, callback, asyncState);
        }
        
        public void EndIWorkspacePM_Archive(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void IWorkspacePM_ArchiveAsync(WorkspaceBO workspace) {
            this.IWorkspacePM_ArchiveAsync(workspace, null);
        }
        
        public void IWorkspacePM_ArchiveAsync(WorkspaceBO workspace, object userState) {
            if ((this.IWorkspacePM_ArchiveOperationCompleted == null)) {
                this.IWorkspacePM_ArchiveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIWorkspacePM_ArchiveOperationCompleted);
            }
            // Starts the archive in the background, reporting through
            // IWorkspacePM_ArchiveCompleted.
            this.InvokeAsync("IWorkspacePM_Archive", new object[] {
                        workspace}, this.IWorkspacePM_ArchiveOperationCompleted, userState);
        }
        
        private void OnIWorkspacePM_ArchiveOperationCompleted(object arg) {
            if ((this.IWorkspacePM_ArchiveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IWorkspacePM_ArchiveCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// TransferOwnership takes two ObjectID values, workspaceId then ownerId; since both have
        /// the same type, their order is checked only by position.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IWorkspacePM_TransferOwnership", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IWorkspacePM_TransferOwnership(ObjectID workspaceId, ObjectID ownerId) {
            // The array follows the workspaceId, ownerId order of the parameters.
            this.Invoke("IWorkspacePM_TransferOwnership", new object[] {
                        workspaceId,
                        ownerId});
        }
        
        public System.IAsyncResult BeginIWorkspacePM_TransferOwnership(ObjectID workspaceId, ObjectID ownerId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IWorkspacePM_TransferOwnership", new object[] {
                        workspaceId,
                        ownerId}, callback, asyncState);
        }
        
        public void EndIWorkspacePM_TransferOwnership(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void IWorkspacePM_TransferOwnershipAsync(ObjectID workspaceId, ObjectID ownerId) {
            this.IWorkspacePM_TransferOwnershipAsync(workspaceId, ownerId, null);
        }
        
        public void IWorkspacePM_TransferOwnershipAsync(ObjectID workspaceId, ObjectID ownerId, object userState) {
            if ((this.IWorkspacePM_TransferOwnershipOperationCompleted == null)) {
                this.IWorkspacePM_TransferOwnershipOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIWorkspacePM_TransferOwnershipOperationCompleted);
            }
            // Starts the ownership transfer in the background; completion is reported through
            // IWorkspacePM_TransferOwnershipCompleted.
            this.InvokeAsync("IWorkspacePM_TransferOwnership", new object[] {
                        workspaceId,
                        ownerId}, this.IWorkspacePM_TransferOwnershipOperationCompleted, userState);
        }
        
        private void OnIWorkspacePM_TransferOwnershipOperationCompleted(object arg) {
            if ((this.IWorkspacePM_TransferOwnershipCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IWorkspacePM_TransferOwnershipCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// CreateWorkspace is the only workspace operation here that returns data: a WorkspaceBO
        /// deserialized from the reply. The WorkspaceType enum is written by the XmlSerializer as
        /// text, using its member name or an XmlEnum override, not as an integer.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IWorkspacePM_CreateWorkspace", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WorkspaceBO IWorkspacePM_CreateWorkspace(UserBO user, ObjectID idOrganizationID, ObjectID idParentWksID, string workspaceName, string workspaceDescription, WorkspaceType workspaceType) {
            // Six values are sent by position, in the order user, organization id, parent
            // workspace id, name, description and type; two ObjectID values and two strings sit
            // side by side, so the compiler cannot catch a swap.
            object[] results = this.Invoke("IWorkspacePM_CreateWorkspace", new object[] {
                        user,
                        idOrganizationID,
                        idParentWksID,
                        workspaceName,
                        workspaceDescription,
                        workspaceType});
            // This is a reference-type cast, so a null element 0 yields a null WorkspaceBO instead
            // of throwing, while any other type throws InvalidCastException.
            return ((WorkspaceBO)(results[0]));
        }
        
        public System.IAsyncResult BeginIWorkspacePM_CreateWorkspace(UserBO user, ObjectID idOrganizationID, ObjectID idParentWksID, string workspaceName, string workspaceDescription, WorkspaceType workspaceType, System.AsyncCallback callback, object asyncState) {
            // Begins the creation with the same six-value array and order as the blocking form.
            return this.BeginInvoke("IWorkspacePM_CreateWorkspace", new object[] {
                        user,
                        idOrganizationID,
                        idParentWksID,
                        workspaceName,
                        workspaceDescription,
                        workspaceType}, callback, asyncState);
        }
        
        public WorkspaceBO EndIWorkspacePM_CreateWorkspace(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // EndInvoke rethrows a failed creation; otherwise element 0 is cast to WorkspaceBO
            // exactly as in the blocking form.
            return ((WorkspaceBO)(results[0]));
        }
        
        public void IWorkspacePM_CreateWorkspaceAsync(UserBO user, ObjectID idOrganizationID, ObjectID idParentWksID, string workspaceName, string workspaceDescription, WorkspaceType workspaceType) {
            // Forwards all six values to the overload that takes userState, passing null for it.
            this.IWorkspacePM_CreateWorkspaceAsync(user, idOrganizationID, idParentWksID, workspaceName, workspaceDescription, workspaceType, null);
        }
    }
}
