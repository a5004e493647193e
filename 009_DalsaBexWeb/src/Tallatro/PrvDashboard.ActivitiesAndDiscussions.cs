/*
 * Client-side SOAP proxy calls for activities, alerts and discussion comments, each sending one ID
 * or ID array to the "TallatroIntegration" service and casting the first returned value to a typed
 * business object or array. Most operations come in three forms: a blocking call, a Begin/End pair
 * built on IAsyncResult, and an event-based Async call. The Async form stores its completion
 * delegate in a field created on first use and reuses it afterwards. When the call finishes, the
 * completion handler repackages the inherited InvokeCompletedEventArgs into an operation-specific
 * event args object and raises the matching Completed event. Every web method carries the
 * UserHeaderValue member as a SOAP header, so that member should be set before any call here is
 * made.
 */
namespace DalsaBex.Web.Tallatro {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    internal partial class PrvDashboard : WebRefBase {

        /// <summary>
        /// Completion handler for the process-by-user Async call; it is only reached through the
        /// SendOrPostCallback that the Async call registers with InvokeAsync.
        /// </summary>
        private void OnIProcessPM_GetProcessesByUserOperationCompleted(object arg) {
            // With no subscribers, the finished result, including any Error, is dropped without
            // trace.
            if ((this.IProcessPM_GetProcessesByUserCompleted != null)) {
                // InvokeAsync passes its completion data as a plain object, so the cast is needed
                // to reach Results, Error, Cancelled and UserState.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // All four fields are forwarded unchanged, so callers can match a completion to
                // its request through UserState and must check Error and Cancelled before trusting
                // Results.
                this.IProcessPM_GetProcessesByUserCompleted(this, new IProcessPM_GetProcessesByUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// SoapHeader names the UserHeaderValue member, whose current value goes out as a header
        /// with this request. Literal use with Wrapped style places folderId inside an element
        /// named after the operation, in the TallatroIntegration namespace, so the action string,
        /// namespaces and parameter name must match the service contract.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IActivityPM_GetByFolder", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ActivityBO IActivityPM_GetByFolder(ObjectID folderId) {
            // The string passed to Invoke must be this method's own name, because the SOAP client
            // looks up this method's attributes by name to build the message. A service fault is
            // raised here as an exception rather than returned.
            object[] results = this.Invoke("IActivityPM_GetByFolder", new object[] {
                        folderId});
            // Invoke returns the response values in order, so index 0 is the operation's return
            // value. A null reply gives null, and a reply of another type fails with
            // InvalidCastException.
            return ((ActivityBO)(results[0]));
        }
        
        /// <summary>
        /// Starts the same request without blocking. The returned IAsyncResult must later go to
        /// EndIActivityPM_GetByFolder, and callback runs when the response arrives.
        /// </summary>
        public System.IAsyncResult BeginIActivityPM_GetByFolder(ObjectID folderId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IActivityPM_GetByFolder", new object[] {
                        folderId}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the call begun by BeginIActivityPM_GetByFolder completes, then rethrows any
        /// fault from that call before the cast.
        /// </summary>
        public ActivityBO EndIActivityPM_GetByFolder(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ActivityBO)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState, so completions from this overload
        /// cannot be told apart by their state object.
        /// </summary>
        public void IActivityPM_GetByFolderAsync(ObjectID folderId) {
            this.IActivityPM_GetByFolderAsync(folderId, null);
        }
        
        /// <summary>
        /// Event-based variant: the result comes back only through the
        /// IActivityPM_GetByFolderCompleted event, not as a return value.
        /// </summary>
        public void IActivityPM_GetByFolderAsync(ObjectID folderId, object userState) {
            // The delegate is built once and kept in the field, so later calls on this instance
            // reuse it instead of allocating a new one each time.
            if ((this.IActivityPM_GetByFolderOperationCompleted == null)) {
                this.IActivityPM_GetByFolderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIActivityPM_GetByFolderOperationCompleted);
            }
            // userState travels with the operation and returns in the event args, which is how a
            // caller with several calls in flight matches responses to requests.
            this.InvokeAsync("IActivityPM_GetByFolder", new object[] {
                        folderId}, this.IActivityPM_GetByFolderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the GetByFolder Async call finishes and turns the generic completion object
        /// into the typed GetByFolder event arguments.
        /// </summary>
        private void OnIActivityPM_GetByFolderOperationCompleted(object arg) {
            // A null event means nobody subscribed, and the completed result is discarded.
            if ((this.IActivityPM_GetByFolderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IActivityPM_GetByFolderCompleted(this, new IActivityPM_GetByFolderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike GetByFolder, this operation returns an array of activities for the given cwsId;
        /// the header and binding settings are the same.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IActivityPM_GetByCws", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ActivityBO[] IActivityPM_GetByCws(ObjectID cwsId) {
            object[] results = this.Invoke("IActivityPM_GetByCws", new object[] {
                        cwsId});
            // The array cast keeps null as null, so callers should allow for a null result as well
            // as an empty one.
            return ((ActivityBO[])(results[0]));
        }
        
        /// <summary>
        /// The callback and asyncState are handed straight to BeginInvoke; asyncState comes back on
        /// the IAsyncResult for the callback to read.
        /// </summary>
        public System.IAsyncResult BeginIActivityPM_GetByCws(ObjectID cwsId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IActivityPM_GetByCws", new object[] {
                        cwsId}, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult from BeginIActivityPM_GetByCws; the cast assumes the
        /// response is an ActivityBO array.
        /// </summary>
        public ActivityBO[] EndIActivityPM_GetByCws(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ActivityBO[])(results[0]));
        }
        
        public void IActivityPM_GetByCwsAsync(ObjectID cwsId) {
            this.IActivityPM_GetByCwsAsync(cwsId, null);
        }
        
        /// <summary>
        /// Same lazy-delegate pattern as the other Async methods: the GetByCws completion field is
        /// filled on first use and reused afterwards.
        /// </summary>
        public void IActivityPM_GetByCwsAsync(ObjectID cwsId, object userState) {
            if ((this.IActivityPM_GetByCwsOperationCompleted == null)) {
                this.IActivityPM_GetByCwsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIActivityPM_GetByCwsOperationCompleted);
            }
            this.InvokeAsync("IActivityPM_GetByCws", new object[] {
                        cwsId}, this.IActivityPM_GetByCwsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the GetByCws completion to IActivityPM_GetByCwsCompleted, keeping Results,
        /// Error, Cancelled and UserState exactly as received.
        /// </summary>
        private void OnIActivityPM_GetByCwsOperationCompleted(object arg) {
            if ((this.IActivityPM_GetByCwsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IActivityPM_GetByCwsCompleted(this, new IActivityPM_GetByCwsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up activities by user ID. The wire parameter name is userId, so renaming the C#
        /// parameter would change the request element the service sees.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IActivityPM_GetByUser", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ActivityBO[] IActivityPM_GetByUser(ObjectID userId) {
            object[] results = this.Invoke("IActivityPM_GetByUser", new object[] {
                        userId});
            // Index 0 of the results holds the return value; this operation has no out parameters,
            // so there are no further elements to read.
            return ((ActivityBO[])(results[0]));
        }
        
        public System.IAsyncResult BeginIActivityPM_GetByUser(ObjectID userId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IActivityPM_GetByUser", new object[] {
                        userId}, callback, asyncState);
        }
        
        public ActivityBO[] EndIActivityPM_GetByUser(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ActivityBO[])(results[0]));
        }
        
        public void IActivityPM_GetByUserAsync(ObjectID userId) {
            this.IActivityPM_GetByUserAsync(userId, null);
        }
        
        /// <summary>
        /// Event-based user lookup; the first call creates the completion delegate, and later calls
        /// reuse it.
        /// </summary>
        public void IActivityPM_GetByUserAsync(ObjectID userId, object userState) {
            if ((this.IActivityPM_GetByUserOperationCompleted == null)) {
                this.IActivityPM_GetByUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIActivityPM_GetByUserOperationCompleted);
            }
            this.InvokeAsync("IActivityPM_GetByUser", new object[] {
                        userId}, this.IActivityPM_GetByUserOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called on completion of IActivityPM_GetByUserAsync; the typed args wrap the raw Results
        /// array for the subscriber.
        /// </summary>
        private void OnIActivityPM_GetByUserOperationCompleted(object arg) {
            if ((this.IActivityPM_GetByUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IActivityPM_GetByUserCompleted(this, new IActivityPM_GetByUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches a single activity by Id. The capitalised parameter name becomes the request
        /// element name, so it has to stay as it is.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IActivityPM_Get", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ActivityBO IActivityPM_Get(ObjectID Id) {
            object[] results = this.Invoke("IActivityPM_Get", new object[] {
                        Id});
            return ((ActivityBO)(results[0]));
        }
        
        public System.IAsyncResult BeginIActivityPM_Get(ObjectID Id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IActivityPM_Get", new object[] {
                        Id}, callback, asyncState);
        }
        
        /// <summary>
        /// Pairs with BeginIActivityPM_Get; a fault from the service comes out of EndInvoke as an
        /// exception before any cast is tried.
        /// </summary>
        public ActivityBO EndIActivityPM_Get(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ActivityBO)(results[0]));
        }
        
        public void IActivityPM_GetAsync(ObjectID Id) {
            this.IActivityPM_GetAsync(Id, null);
        }
        
        /// <summary>
        /// Starts the single-activity fetch asynchronously; the outcome arrives through
        /// IActivityPM_GetCompleted, or nowhere if no handler is attached.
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
        /// Sends Id to the next-milestone operation and returns at most one ActivityBO. Id here is
        /// whatever key the service expects for this operation; the proxy passes it through
        /// unchecked.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IActivityPM_GetNextMilestoneByProcess", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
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
        /// Ends the next-milestone call begun by BeginIActivityPM_GetNextMilestoneByProcess and
        /// casts its single result.
        /// </summary>
        public ActivityBO EndIActivityPM_GetNextMilestoneByProcess(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ActivityBO)(results[0]));
        }
        
        public void IActivityPM_GetNextMilestoneByProcessAsync(ObjectID Id) {
            this.IActivityPM_GetNextMilestoneByProcessAsync(Id, null);
        }
        
        /// <summary>
        /// Async form of the next-milestone query, using its own dedicated completion field so its
        /// events never mix with those of the other operations.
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
        /// Returns an array of activities for the given Id from the roll-back operation; the proxy
        /// itself applies no filtering or ordering.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IActivityPM_GetRollBackActivitiesByActivityID", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ActivityBO[] IActivityPM_GetRollBackActivitiesByActivityID(ObjectID Id) {
            object[] results = this.Invoke("IActivityPM_GetRollBackActivitiesByActivityID", new object[] {
                        Id});
            return ((ActivityBO[])(results[0]));
        }
        
        public System.IAsyncResult BeginIActivityPM_GetRollBackActivitiesByActivityID(ObjectID Id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IActivityPM_GetRollBackActivitiesByActivityID", new object[] {
                        Id}, callback, asyncState);
        }
        
        public ActivityBO[] EndIActivityPM_GetRollBackActivitiesByActivityID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // The ActivityBO array cast matches the synchronous form, so both paths give the same
            // type for the same response.
            return ((ActivityBO[])(results[0]));
        }
        
        public void IActivityPM_GetRollBackActivitiesByActivityIDAsync(ObjectID Id) {
            this.IActivityPM_GetRollBackActivitiesByActivityIDAsync(Id, null);
        }
        
        public void IActivityPM_GetRollBackActivitiesByActivityIDAsync(ObjectID Id, object userState) {
            if ((this.IActivityPM_GetRollBackActivitiesByActivityIDOperationCompleted == null)) {
                this.IActivityPM_GetRollBackActivitiesByActivityIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIActivityPM_GetRollBackActivitiesByActivityIDOperationCompleted);
            }
            this.InvokeAsync("IActivityPM_GetRollBackActivitiesByActivityID", new object[] {
                        Id}, this.IActivityPM_GetRollBackActivitiesByActivityIDOperationCompleted, userState);
        }
        
        private void OnIActivityPM_GetRollBackActivitiesByActivityIDOperationCompleted(object arg) {
            if ((this.IActivityPM_GetRollBackActivitiesByActivityIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IActivityPM_GetRollBackActivitiesByActivityIDCompleted(this, new IActivityPM_GetRollBackActivitiesByActivityIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Lists the activities for an id through IActivityPM_GetActivitiesByProcess. The lowercase
        /// parameter name id is part of the wire format, just like Id in the other operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IActivityPM_GetActivitiesByProcess", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ActivityBO[] IActivityPM_GetActivitiesByProcess(ObjectID id) {
            object[] results = this.Invoke("IActivityPM_GetActivitiesByProcess", new object[] {
                        id});
            return ((ActivityBO[])(results[0]));
        }
        
        public System.IAsyncResult BeginIActivityPM_GetActivitiesByProcess(ObjectID id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IActivityPM_GetActivitiesByProcess", new object[] {
                        id}, callback, asyncState);
        }
        
        public ActivityBO[] EndIActivityPM_GetActivitiesByProcess(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ActivityBO[])(results[0]));
        }
        
        public void IActivityPM_GetActivitiesByProcessAsync(ObjectID id) {
            this.IActivityPM_GetActivitiesByProcessAsync(id, null);
        }
        
        /// <summary>
        /// Async form of the activities-by-process query; repeated calls share one completion
        /// delegate but each call carries its own userState.
        /// </summary>
        public void IActivityPM_GetActivitiesByProcessAsync(ObjectID id, object userState) {
            if ((this.IActivityPM_GetActivitiesByProcessOperationCompleted == null)) {
                this.IActivityPM_GetActivitiesByProcessOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIActivityPM_GetActivitiesByProcessOperationCompleted);
            }
            this.InvokeAsync("IActivityPM_GetActivitiesByProcess", new object[] {
                        id}, this.IActivityPM_GetActivitiesByProcessOperationCompleted, userState);
        }
        
        private void OnIActivityPM_GetActivitiesByProcessOperationCompleted(object arg) {
            if ((this.IActivityPM_GetActivitiesByProcessCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IActivityPM_GetActivitiesByProcessCompleted(this, new IActivityPM_GetActivitiesByProcessCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Alert lookups follow the same pattern as activities but return AlertBO values; the
        /// UserHeaderValue header is sent here too.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IAlertPM_GetByUser", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AlertBO[] IAlertPM_GetByUser(ObjectID userId) {
            object[] results = this.Invoke("IAlertPM_GetByUser", new object[] {
                        userId});
            return ((AlertBO[])(results[0]));
        }
        
        public System.IAsyncResult BeginIAlertPM_GetByUser(ObjectID userId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IAlertPM_GetByUser", new object[] {
                        userId}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the alerts-by-user call; the result is an AlertBO array cast from the first element
        /// of EndInvoke's results.
        /// </summary>
        public AlertBO[] EndIAlertPM_GetByUser(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((AlertBO[])(results[0]));
        }
        
        public void IAlertPM_GetByUserAsync(ObjectID userId) {
            this.IAlertPM_GetByUserAsync(userId, null);
        }
        
        public void IAlertPM_GetByUserAsync(ObjectID userId, object userState) {
            if ((this.IAlertPM_GetByUserOperationCompleted == null)) {
                this.IAlertPM_GetByUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIAlertPM_GetByUserOperationCompleted);
            }
            this.InvokeAsync("IAlertPM_GetByUser", new object[] {
                        userId}, this.IAlertPM_GetByUserOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for IAlertPM_GetByUserAsync, raising IAlertPM_GetByUserCompleted only
        /// when a handler is attached.
        /// </summary>
        private void OnIAlertPM_GetByUserOperationCompleted(object arg) {
            if ((this.IAlertPM_GetByUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IAlertPM_GetByUserCompleted(this, new IAlertPM_GetByUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Single-alert fetch by id, returning one AlertBO or null if the service sends back
        /// nothing.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IAlertPM_Get", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AlertBO IAlertPM_Get(ObjectID id) {
            object[] results = this.Invoke("IAlertPM_Get", new object[] {
                        id});
            return ((AlertBO)(results[0]));
        }
        
        public System.IAsyncResult BeginIAlertPM_Get(ObjectID id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IAlertPM_Get", new object[] {
                        id}, callback, asyncState);
        }
        
        public AlertBO EndIAlertPM_Get(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((AlertBO)(results[0]));
        }
        
        public void IAlertPM_GetAsync(ObjectID id) {
            this.IAlertPM_GetAsync(id, null);
        }
        
        /// <summary>
        /// Event-based single-alert fetch; the callback field for this operation is assigned only
        /// on the first call.
        /// </summary>
        public void IAlertPM_GetAsync(ObjectID id, object userState) {
            if ((this.IAlertPM_GetOperationCompleted == null)) {
                this.IAlertPM_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIAlertPM_GetOperationCompleted);
            }
            this.InvokeAsync("IAlertPM_Get", new object[] {
                        id}, this.IAlertPM_GetOperationCompleted, userState);
        }
        
        private void OnIAlertPM_GetOperationCompleted(object arg) {
            if ((this.IAlertPM_GetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IAlertPM_GetCompleted(this, new IAlertPM_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Gets comments for one file as FileCommentBO values. The folder variant below returns
        /// DiscussionCommentBO instead, so the two result types are not interchangeable.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IDiscussionItemPM_GetByFile", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FileCommentBO[] IDiscussionItemPM_GetByFile(ObjectID fileId) {
            object[] results = this.Invoke("IDiscussionItemPM_GetByFile", new object[] {
                        fileId});
            return ((FileCommentBO[])(results[0]));
        }
        
        public System.IAsyncResult BeginIDiscussionItemPM_GetByFile(ObjectID fileId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IDiscussionItemPM_GetByFile", new object[] {
                        fileId}, callback, asyncState);
        }
        
        public FileCommentBO[] EndIDiscussionItemPM_GetByFile(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((FileCommentBO[])(results[0]));
        }
        
        public void IDiscussionItemPM_GetByFileAsync(ObjectID fileId) {
            this.IDiscussionItemPM_GetByFileAsync(fileId, null);
        }
        
        /// <summary>
        /// Async file-comment query; the result arrives through
        /// IDiscussionItemPM_GetByFileCompleted.
        /// </summary>
        public void IDiscussionItemPM_GetByFileAsync(ObjectID fileId, object userState) {
            if ((this.IDiscussionItemPM_GetByFileOperationCompleted == null)) {
                this.IDiscussionItemPM_GetByFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIDiscussionItemPM_GetByFileOperationCompleted);
            }
            this.InvokeAsync("IDiscussionItemPM_GetByFile", new object[] {
                        fileId}, this.IDiscussionItemPM_GetByFileOperationCompleted, userState);
        }
        
        private void OnIDiscussionItemPM_GetByFileOperationCompleted(object arg) {
            if ((this.IDiscussionItemPM_GetByFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IDiscussionItemPM_GetByFileCompleted(this, new IDiscussionItemPM_GetByFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Batch form of the file-comment query: the whole fileIds array is sent as one parameter,
        /// so any number of files costs one round trip.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IDiscussionItemPM_GetByFiles", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FileCommentBO[] IDiscussionItemPM_GetByFiles(ObjectID[] fileIds) {
            // fileIds is wrapped as a single element of the object array; without the wrapping,
            // Invoke would spread the IDs out as separate parameters.
            object[] results = this.Invoke("IDiscussionItemPM_GetByFiles", new object[] {
                        fileIds});
            return ((FileCommentBO[])(results[0]));
        }
        
        public System.IAsyncResult BeginIDiscussionItemPM_GetByFiles(ObjectID[] fileIds, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IDiscussionItemPM_GetByFiles", new object[] {
                        fileIds}, callback, asyncState);
        }
        
        public FileCommentBO[] EndIDiscussionItemPM_GetByFiles(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((FileCommentBO[])(results[0]));
        }
        
        public void IDiscussionItemPM_GetByFilesAsync(ObjectID[] fileIds) {
            this.IDiscussionItemPM_GetByFilesAsync(fileIds, null);
        }
        
        /// <summary>
        /// Async batch query; the same fileIds array reference is held until the request is
        /// serialised, so changing it straight after this call could change what is sent.
        /// </summary>
        public void IDiscussionItemPM_GetByFilesAsync(ObjectID[] fileIds, object userState) {
            if ((this.IDiscussionItemPM_GetByFilesOperationCompleted == null)) {
                this.IDiscussionItemPM_GetByFilesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIDiscussionItemPM_GetByFilesOperationCompleted);
            }
            this.InvokeAsync("IDiscussionItemPM_GetByFiles", new object[] {
                        fileIds}, this.IDiscussionItemPM_GetByFilesOperationCompleted, userState);
        }
        
        private void OnIDiscussionItemPM_GetByFilesOperationCompleted(object arg) {
            if ((this.IDiscussionItemPM_GetByFilesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IDiscussionItemPM_GetByFilesCompleted(this, new IDiscussionItemPM_GetByFilesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Folder discussion query returning DiscussionCommentBO values, under the same header and
        /// Wrapped literal binding as every other operation here.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IDiscussionItemPM_GetByFolder", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DiscussionCommentBO[] IDiscussionItemPM_GetByFolder(ObjectID folderId) {
            object[] results = this.Invoke("IDiscussionItemPM_GetByFolder", new object[] {
                        folderId});
            return ((DiscussionCommentBO[])(results[0]));
        }
        
        public System.IAsyncResult BeginIDiscussionItemPM_GetByFolder(ObjectID folderId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IDiscussionItemPM_GetByFolder", new object[] {
                        folderId}, callback, asyncState);
        }
        
        public DiscussionCommentBO[] EndIDiscussionItemPM_GetByFolder(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DiscussionCommentBO[])(results[0]));
        }
        
        public void IDiscussionItemPM_GetByFolderAsync(ObjectID folderId) {
            this.IDiscussionItemPM_GetByFolderAsync(folderId, null);
        }
        
        /// <summary>
        /// Async folder discussion query; its completion goes to
        /// IDiscussionItemPM_GetByFolderCompleted.
        /// </summary>
        public void IDiscussionItemPM_GetByFolderAsync(ObjectID folderId, object userState) {
            if ((this.IDiscussionItemPM_GetByFolderOperationCompleted == null)) {
                this.IDiscussionItemPM_GetByFolderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIDiscussionItemPM_GetByFolderOperationCompleted);
            }
            this.InvokeAsync("IDiscussionItemPM_GetByFolder", new object[] {
                        folderId}, this.IDiscussionItemPM_GetByFolderOperationCompleted, userState);
        }
        
        private void OnIDiscussionItemPM_GetByFolderOperationCompleted(object arg) {
            if ((this.IDiscussionItemPM_GetByFolderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IDiscussionItemPM_GetByFolderCompleted(this, new IDiscussionItemPM_GetByFolderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches comments from the unread-by-workspace operation; which comments count as unread
        /// is decided entirely by the service, since the proxy sends only workspaceId.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IDiscussionItemPM_GetUnreadByWorkspace", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DiscussionCommentBO[] IDiscussionItemPM_GetUnreadByWorkspace(ObjectID workspaceId) {
            object[] results = this.Invoke("IDiscussionItemPM_GetUnreadByWorkspace", new object[] {
                        workspaceId});
            return ((DiscussionCommentBO[])(results[0]));
        }
        
        public System.IAsyncResult BeginIDiscussionItemPM_GetUnreadByWorkspace(ObjectID workspaceId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IDiscussionItemPM_GetUnreadByWorkspace", new object[] {
                        workspaceId}, callback, asyncState);
        }
        
        public DiscussionCommentBO[] EndIDiscussionItemPM_GetUnreadByWorkspace(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DiscussionCommentBO[])(results[0]));
        }
        
        public void IDiscussionItemPM_GetUnreadByWorkspaceAsync(ObjectID workspaceId) {
            this.IDiscussionItemPM_GetUnreadByWorkspaceAsync(workspaceId, null);
        }
        
        /// <summary>
        /// Async form of the unread query; every call goes to the server again, and nothing is
        /// cached on this instance.
        /// </summary>
        public void IDiscussionItemPM_GetUnreadByWorkspaceAsync(ObjectID workspaceId, object userState) {
            if ((this.IDiscussionItemPM_GetUnreadByWorkspaceOperationCompleted == null)) {
                this.IDiscussionItemPM_GetUnreadByWorkspaceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIDiscussionItemPM_GetUnreadByWorkspaceOperationCompleted);
            }
            this.InvokeAsync("IDiscussionItemPM_GetUnreadByWorkspace", new object[] {
                        workspaceId}, this.IDiscussionItemPM_GetUnreadByWorkspaceOperationCompleted, userState);
        }
        
        private void OnIDiscussionItemPM_GetUnreadByWorkspaceOperationCompleted(object arg) {
            if ((this.IDiscussionItemPM_GetUnreadByWorkspaceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IDiscussionItemPM_GetUnreadByWorkspaceCompleted(this, new IDiscussionItemPM_GetUnreadByWorkspaceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches one discussion item as CommentBaseDO, the declared base type of the response, so
        /// callers may need to check which subtype the service returned.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IDiscussionItemPM_Get", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CommentBaseDO IDiscussionItemPM_Get(ObjectID Id) {
            object[] results = this.Invoke("IDiscussionItemPM_Get", new object[] {
                        Id});
            // The cast to CommentBaseDO succeeds for any instance of that type, so this line does
            // not fix which subtype is returned.
            return ((CommentBaseDO)(results[0]));
        }
        
        /// <summary>
        /// Starts the single discussion-item fetch without blocking; finish it with
        /// EndIDiscussionItemPM_Get using the returned IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginIDiscussionItemPM_Get(ObjectID Id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IDiscussionItemPM_Get", new object[] {
                        Id}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the fetch started by BeginIDiscussionItemPM_Get, rethrowing any fault and
        /// returning the item as CommentBaseDO.
        /// </summary>
        public CommentBaseDO EndIDiscussionItemPM_Get(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CommentBaseDO)(results[0]));
        }
    }
}
