/*
 * Client-side proxy calls for a remote SOAP service in the TallatroIntegration namespace, covering
 * calendar definitions, calendars, milestone summaries, process definitions, personas and tabs.
 * Each remote operation is offered as a blocking call, a Begin/End pair, and an event-based Async
 * call. All three forms pack the arguments into an object array in wire order and pass the
 * operation name to the inherited Invoke, BeginInvoke or InvokeAsync, then cast element 0 of the
 * returned array to the declared type. In the event-based form, a SendOrPostCallback is created
 * lazily and kept in a per-operation field, then reused for later calls. When the call finishes,
 * that callback runs a private On...Completed method, which wraps the InvokeCompletedEventArgs in
 * an operation-specific event-args object and raises the matching public event.
 */
namespace DalsaBex.Web.Tallatro {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Data;
    using System.Xml.Serialization;
    
    
    internal partial class PrvDashboard : WebRefBase {
        
        /// <remarks/>
        public void ISMSProviderPM_GetAllAsync(object userState) {
            // The completion delegate is built only on the first async call and then kept in the
            // field, so repeated calls reuse one delegate instead of allocating a new one each
            // time.
            if ((this.ISMSProviderPM_GetAllOperationCompleted == null)) {
                this.ISMSProviderPM_GetAllOperationCompleted = new System.Threading.SendOrPostCallback(this.OnISMSProviderPM_GetAllOperationCompleted);
            }
            // An empty object array is passed because this operation takes no arguments. The
            // delegate routes completion to OnISMSProviderPM_GetAllOperationCompleted, and
            // userState comes back unchanged in the event args so the caller can tell overlapping
            // calls apart.
            this.InvokeAsync("ISMSProviderPM_GetAll", new object[0], this.ISMSProviderPM_GetAllOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the async call finishes, whether it succeeded, failed or was cancelled. The
        /// arg parameter carries an InvokeCompletedEventArgs holding the results array, any error,
        /// the cancelled flag and the caller's userState.
        /// </summary>
        private void OnISMSProviderPM_GetAllOperationCompleted(object arg) {
            // If nothing is subscribed to the completed event, the result is dropped without
            // notice. A caller using the Async form must attach a handler before calling it, or
            // the response is lost.
            if ((this.ISMSProviderPM_GetAllCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw results array is handed on as is; the operation-specific event args
                // decide how to expose it, and a failed call arrives here through Error rather
                // than as a thrown exception.
                this.ISMSProviderPM_GetAllCompleted(this, new ISMSProviderPM_GetAllCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ICalendarDefPM_Get", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CalendarDefBO ICalendarDefPM_Get(ObjectID id) {
            // The name string passed to Invoke has to match the name of the method that carries
            // the SOAP attributes, because the proxy looks up the action, namespaces and binding
            // style through that method. The single ObjectID is the only element of the argument
            // array.
            object[] results = this.Invoke("ICalendarDefPM_Get", new object[] {
                        id});
            // The response array holds the return value at index 0. If the service sends back a
            // different type, this cast throws InvalidCastException.
            return ((CalendarDefBO)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginICalendarDefPM_Get(ObjectID id, System.AsyncCallback callback, object asyncState) {
            // Starts the same operation without blocking and returns an IAsyncResult. The caller
            // passes that handle to EndICalendarDefPM_Get to collect the result, and asyncState is
            // returned through IAsyncResult.AsyncState.
            return this.BeginInvoke("ICalendarDefPM_Get", new object[] {
                        id}, callback, asyncState);
        }
        
        /// <remarks/>
        public CalendarDefBO EndICalendarDefPM_Get(System.IAsyncResult asyncResult) {
            // EndInvoke must receive the IAsyncResult from the matching Begin call. It waits if
            // the call is still running, and a fault raised during the call is thrown here rather
            // than in the Begin method.
            object[] results = this.EndInvoke(asyncResult);
            return ((CalendarDefBO)(results[0]));
        }
        
        /// <remarks/>
        public void ICalendarDefPM_GetAsync(ObjectID id) {
            // Uses a null userState. This is fine for a single outstanding call, but it gives the
            // completed handler nothing to tell overlapping calls apart.
            this.ICalendarDefPM_GetAsync(id, null);
        }
        
        /// <remarks/>
        public void ICalendarDefPM_GetAsync(ObjectID id, object userState) {
            // This field is separate from the ones for the other operations, so completion for
            // ICalendarDefPM_Get always routes to its own On...Completed method.
            if ((this.ICalendarDefPM_GetOperationCompleted == null)) {
                this.ICalendarDefPM_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnICalendarDefPM_GetOperationCompleted);
            }
            // The operation name here is the same string used by the blocking form, so all three
            // forms use the same SOAP metadata from the ICalendarDefPM_Get method.
            this.InvokeAsync("ICalendarDefPM_Get", new object[] {
                        id}, this.ICalendarDefPM_GetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Example trace: ICalendarDefPM_GetAsync(id) calls the two-argument overload with a null
        /// userState, InvokeAsync sends {id}, and on completion this method raises
        /// ICalendarDefPM_GetCompleted with UserState null.
        /// </summary>
        private void OnICalendarDefPM_GetOperationCompleted(object arg) {
            if ((this.ICalendarDefPM_GetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A new event-args object is built for each completion. The four values are passed
                // through in the same order they are read from invokeArgs.
                this.ICalendarDefPM_GetCompleted(this, new ICalendarDefPM_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ICalendarDefPM_GetAll", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CalendarDefBO[] ICalendarDefPM_GetAll() {
            // No arguments are sent. The whole collection comes back as one array in element 0 of
            // the results.
            object[] results = this.Invoke("ICalendarDefPM_GetAll", new object[0]);
            // Casting null to an array type yields null, so a caller may receive null as well as
            // an empty array and should handle both.
            return ((CalendarDefBO[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginICalendarDefPM_GetAll(System.AsyncCallback callback, object asyncState) {
            // The Begin form for the no-argument list call passes only the callback and asyncState
            // after the empty argument array.
            return this.BeginInvoke("ICalendarDefPM_GetAll", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public CalendarDefBO[] EndICalendarDefPM_GetAll(System.IAsyncResult asyncResult) {
            // EndInvoke throws any fault from the call, so a try/catch around the Begin call alone
            // does not see service errors.
            object[] results = this.EndInvoke(asyncResult);
            // This is the same index-0 cast as the blocking form, so both forms give the same
            // result for the same response.
            return ((CalendarDefBO[])(results[0]));
        }
        
        /// <remarks/>
        public void ICalendarDefPM_GetAllAsync() {
            // Forwards with a null userState to the overload that does the work.
            this.ICalendarDefPM_GetAllAsync(null);
        }
        
        /// <remarks/>
        public void ICalendarDefPM_GetAllAsync(object userState) {
            // The delegate is shared by every ICalendarDefPM_GetAll async call on this proxy
            // instance, so all of those completions raise one event.
            if ((this.ICalendarDefPM_GetAllOperationCompleted == null)) {
                this.ICalendarDefPM_GetAllOperationCompleted = new System.Threading.SendOrPostCallback(this.OnICalendarDefPM_GetAllOperationCompleted);
            }
            // No arguments, so an empty array is sent. Only the completion delegate and userState
            // separate this call from the blocking one.
            this.InvokeAsync("ICalendarDefPM_GetAll", new object[0], this.ICalendarDefPM_GetAllOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion for the calendar-definition list call and does nothing if no handler
        /// is attached to ICalendarDefPM_GetAllCompleted.
        /// </summary>
        private void OnICalendarDefPM_GetAllOperationCompleted(object arg) {
            if ((this.ICalendarDefPM_GetAllCompleted != null)) {
                // The cast assumes the completion payload is InvokeCompletedEventArgs; any other
                // object here would throw InvalidCastException.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ICalendarDefPM_GetAllCompleted(this, new ICalendarDefPM_GetAllCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ICalendarPM_Get", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CalendarBO ICalendarPM_Get(ObjectID id) {
            // Fetches a single calendar by id. The argument array has exactly one element,
            // matching the one parameter the wrapped request element expects.
            object[] results = this.Invoke("ICalendarPM_Get", new object[] {
                        id});
            // Returns element 0 cast to CalendarBO, the same shape as the calendar-definition
            // fetch but a different result type.
            return ((CalendarBO)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginICalendarPM_Get(ObjectID id, System.AsyncCallback callback, object asyncState) {
            // The IAsyncResult returned here is the only handle to this call; losing it means
            // EndICalendarPM_Get cannot be called for it.
            return this.BeginInvoke("ICalendarPM_Get", new object[] {
                        id}, callback, asyncState);
        }
        
        /// <remarks/>
        public CalendarBO EndICalendarPM_Get(System.IAsyncResult asyncResult) {
            // Blocks until the response arrives if the call has not yet finished.
            object[] results = this.EndInvoke(asyncResult);
            return ((CalendarBO)(results[0]));
        }
        
        /// <remarks/>
        public void ICalendarPM_GetAsync(ObjectID id) {
            // The one-argument overload supplies a null userState.
            this.ICalendarPM_GetAsync(id, null);
        }
        
        /// <remarks/>
        public void ICalendarPM_GetAsync(ObjectID id, object userState) {
            // The delegate is created once per proxy instance; later calls find the field set and
            // skip straight to InvokeAsync.
            if ((this.ICalendarPM_GetOperationCompleted == null)) {
                this.ICalendarPM_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnICalendarPM_GetOperationCompleted);
            }
            // Sends {id} and routes completion to OnICalendarPM_GetOperationCompleted.
            this.InvokeAsync("ICalendarPM_Get", new object[] {
                        id}, this.ICalendarPM_GetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion for the single-calendar fetch.
        /// </summary>
        private void OnICalendarPM_GetOperationCompleted(object arg) {
            if ((this.ICalendarPM_GetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied into
                // ICalendarPM_GetCompletedEventArgs so subscribers get a typed wrapper instead of
                // the raw InvokeCompletedEventArgs.
                this.ICalendarPM_GetCompleted(this, new ICalendarPM_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ICalendarPM_GetByContext", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CalendarBO ICalendarPM_GetByContext(ObjectID id) {
            // This call takes an ObjectID like ICalendarPM_Get but goes to a separate remote
            // operation, ICalendarPM_GetByContext. Both return one CalendarBO, so only the
            // operation name sets them apart.
            object[] results = this.Invoke("ICalendarPM_GetByContext", new object[] {
                        id});
            // The index-0 cast gives the single calendar returned by the service.
            return ((CalendarBO)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginICalendarPM_GetByContext(ObjectID id, System.AsyncCallback callback, object asyncState) {
            // The Begin form sends the same one-element array as the blocking form.
            return this.BeginInvoke("ICalendarPM_GetByContext", new object[] {
                        id}, callback, asyncState);
        }
        
        /// <remarks/>
        public CalendarBO EndICalendarPM_GetByContext(System.IAsyncResult asyncResult) {
            // Faults from the remote call are thrown here.
            object[] results = this.EndInvoke(asyncResult);
            return ((CalendarBO)(results[0]));
        }
        
        /// <remarks/>
        public void ICalendarPM_GetByContextAsync(ObjectID id) {
            // Forwards to the two-argument overload with a null userState.
            this.ICalendarPM_GetByContextAsync(id, null);
        }
        
        /// <remarks/>
        public void ICalendarPM_GetByContextAsync(ObjectID id, object userState) {
            // This is a separate cached delegate from ICalendarPM_Get's, so GetByContext
            // completions never raise ICalendarPM_GetCompleted.
            if ((this.ICalendarPM_GetByContextOperationCompleted == null)) {
                this.ICalendarPM_GetByContextOperationCompleted = new System.Threading.SendOrPostCallback(this.OnICalendarPM_GetByContextOperationCompleted);
            }
            // InvokeAsync returns at once; the result arrives later through the completion
            // delegate.
            this.InvokeAsync("ICalendarPM_GetByContext", new object[] {
                        id}, this.ICalendarPM_GetByContextOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ICalendarPM_GetByContextCompleted if a handler is attached.
        /// </summary>
        private void OnICalendarPM_GetByContextOperationCompleted(object arg) {
            if ((this.ICalendarPM_GetByContextCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ICalendarPM_GetByContextCompleted(this, new ICalendarPM_GetByContextCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ICalendarPM_GetAll", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CalendarBO[] ICalendarPM_GetAll() {
            // Returns all calendars. The empty argument array reflects a parameterless operation.
            object[] results = this.Invoke("ICalendarPM_GetAll", new object[0]);
            // A null element 0 becomes a null array rather than an exception.
            return ((CalendarBO[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginICalendarPM_GetAll(System.AsyncCallback callback, object asyncState) {
            // The Begin form for the calendar list call.
            return this.BeginInvoke("ICalendarPM_GetAll", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public CalendarBO[] EndICalendarPM_GetAll(System.IAsyncResult asyncResult) {
            // Must be paired with the IAsyncResult from BeginICalendarPM_GetAll.
            object[] results = this.EndInvoke(asyncResult);
            return ((CalendarBO[])(results[0]));
        }
        
        /// <remarks/>
        public void ICalendarPM_GetAllAsync() {
            // Null userState overload.
            this.ICalendarPM_GetAllAsync(null);
        }
        
        /// <remarks/>
        public void ICalendarPM_GetAllAsync(object userState) {
            // Creates the calendar-list completion delegate on first use and reuses it afterwards.
            if ((this.ICalendarPM_GetAllOperationCompleted == null)) {
                this.ICalendarPM_GetAllOperationCompleted = new System.Threading.SendOrPostCallback(this.OnICalendarPM_GetAllOperationCompleted);
            }
            // Only the callback and userState follow the empty argument array.
            this.InvokeAsync("ICalendarPM_GetAll", new object[0], this.ICalendarPM_GetAllOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion for the calendar-list call.
        /// </summary>
        private void OnICalendarPM_GetAllOperationCompleted(object arg) {
            if ((this.ICalendarPM_GetAllCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the completion data in ICalendarPM_GetAllCompletedEventArgs and raises the
                // event.
                this.ICalendarPM_GetAllCompleted(this, new ICalendarPM_GetAllCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IMilestonePM_GetMilestoneSummByProcess", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public MilestoneStatBO IMilestonePM_GetMilestoneSummByProcess(ObjectID processId) {
            // The single argument is a process id. The response is one MilestoneStatBO, not an
            // array.
            object[] results = this.Invoke("IMilestonePM_GetMilestoneSummByProcess", new object[] {
                        processId});
            // The index-0 cast gives the milestone statistics object.
            return ((MilestoneStatBO)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIMilestonePM_GetMilestoneSummByProcess(ObjectID processId, System.AsyncCallback callback, object asyncState) {
            // The Begin form sends {processId} with the caller's callback and state.
            return this.BeginInvoke("IMilestonePM_GetMilestoneSummByProcess", new object[] {
                        processId}, callback, asyncState);
        }
        
        /// <remarks/>
        public MilestoneStatBO EndIMilestonePM_GetMilestoneSummByProcess(System.IAsyncResult asyncResult) {
            // Collects the milestone result; faults from the call are thrown here.
            object[] results = this.EndInvoke(asyncResult);
            return ((MilestoneStatBO)(results[0]));
        }
        
        /// <remarks/>
        public void IMilestonePM_GetMilestoneSummByProcessAsync(ObjectID processId) {
            // Forwards with a null userState.
            this.IMilestonePM_GetMilestoneSummByProcessAsync(processId, null);
        }
        
        /// <remarks/>
        public void IMilestonePM_GetMilestoneSummByProcessAsync(ObjectID processId, object userState) {
            // The cached delegate for the milestone summary call is kept apart from every other
            // operation's field.
            if ((this.IMilestonePM_GetMilestoneSummByProcessOperationCompleted == null)) {
                this.IMilestonePM_GetMilestoneSummByProcessOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIMilestonePM_GetMilestoneSummByProcessOperationCompleted);
            }
            // Sends {processId} and routes completion to
            // OnIMilestonePM_GetMilestoneSummByProcessOperationCompleted.
            this.InvokeAsync("IMilestonePM_GetMilestoneSummByProcess", new object[] {
                        processId}, this.IMilestonePM_GetMilestoneSummByProcessOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on completion of the milestone summary call.
        /// </summary>
        private void OnIMilestonePM_GetMilestoneSummByProcessOperationCompleted(object arg) {
            if ((this.IMilestonePM_GetMilestoneSummByProcessCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises IMilestonePM_GetMilestoneSummByProcessCompleted with the wrapped results.
                this.IMilestonePM_GetMilestoneSummByProcessCompleted(this, new IMilestonePM_GetMilestoneSummByProcessCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IProcessDefPM_Get", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProcessDefBO IProcessDefPM_Get(ObjectID id) {
            // Fetches one process definition by id.
            object[] results = this.Invoke("IProcessDefPM_Get", new object[] {
                        id});
            // Casts element 0 to ProcessDefBO.
            return ((ProcessDefBO)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIProcessDefPM_Get(ObjectID id, System.AsyncCallback callback, object asyncState) {
            // The Begin form of the process-definition fetch.
            return this.BeginInvoke("IProcessDefPM_Get", new object[] {
                        id}, callback, asyncState);
        }
        
        /// <remarks/>
        public ProcessDefBO EndIProcessDefPM_Get(System.IAsyncResult asyncResult) {
            // Waits for and returns the process definition.
            object[] results = this.EndInvoke(asyncResult);
            return ((ProcessDefBO)(results[0]));
        }
        
        /// <remarks/>
        public void IProcessDefPM_GetAsync(ObjectID id) {
            // Null userState overload.
            this.IProcessDefPM_GetAsync(id, null);
        }
        
        /// <remarks/>
        public void IProcessDefPM_GetAsync(ObjectID id, object userState) {
            // Lazy creation of the process-definition completion delegate.
            if ((this.IProcessDefPM_GetOperationCompleted == null)) {
                this.IProcessDefPM_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIProcessDefPM_GetOperationCompleted);
            }
            // Sends {id}; the name string matches the blocking method so the same SOAP attributes
            // apply.
            this.InvokeAsync("IProcessDefPM_Get", new object[] {
                        id}, this.IProcessDefPM_GetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the process-definition fetch.
        /// </summary>
        private void OnIProcessDefPM_GetOperationCompleted(object arg) {
            if ((this.IProcessDefPM_GetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises IProcessDefPM_GetCompleted with the four completion values.
                this.IProcessDefPM_GetCompleted(this, new IProcessDefPM_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IProcessDefPM_GetDefProcessesByOrg", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProcessDefBO[] IProcessDefPM_GetDefProcessesByOrg(ObjectID organizationId) {
            // The argument is an organization id, and the response is an array of process
            // definitions.
            object[] results = this.Invoke("IProcessDefPM_GetDefProcessesByOrg", new object[] {
                        organizationId});
            // The result may be null as well as empty, since a null element casts to a null array.
            return ((ProcessDefBO[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIProcessDefPM_GetDefProcessesByOrg(ObjectID organizationId, System.AsyncCallback callback, object asyncState) {
            // The Begin form sends {organizationId}.
            return this.BeginInvoke("IProcessDefPM_GetDefProcessesByOrg", new object[] {
                        organizationId}, callback, asyncState);
        }
        
        /// <remarks/>
        public ProcessDefBO[] EndIProcessDefPM_GetDefProcessesByOrg(System.IAsyncResult asyncResult) {
            // Returns the array from the matching Begin call.
            object[] results = this.EndInvoke(asyncResult);
            return ((ProcessDefBO[])(results[0]));
        }
        
        /// <remarks/>
        public void IProcessDefPM_GetDefProcessesByOrgAsync(ObjectID organizationId) {
            // Forwards with a null userState.
            this.IProcessDefPM_GetDefProcessesByOrgAsync(organizationId, null);
        }
        
        /// <remarks/>
        public void IProcessDefPM_GetDefProcessesByOrgAsync(ObjectID organizationId, object userState) {
            // Lazy creation of the delegate for the by-organization list.
            if ((this.IProcessDefPM_GetDefProcessesByOrgOperationCompleted == null)) {
                this.IProcessDefPM_GetDefProcessesByOrgOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIProcessDefPM_GetDefProcessesByOrgOperationCompleted);
            }
            // Sends {organizationId} asynchronously.
            this.InvokeAsync("IProcessDefPM_GetDefProcessesByOrg", new object[] {
                        organizationId}, this.IProcessDefPM_GetDefProcessesByOrgOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the by-organization list.
        /// </summary>
        private void OnIProcessDefPM_GetDefProcessesByOrgOperationCompleted(object arg) {
            if ((this.IProcessDefPM_GetDefProcessesByOrgCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises IProcessDefPM_GetDefProcessesByOrgCompleted.
                this.IProcessDefPM_GetDefProcessesByOrgCompleted(this, new IProcessDefPM_GetDefProcessesByOrgCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IProcessDefPM_GetDefProcessesForLaunch", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProcessDefBO[] IProcessDefPM_GetDefProcessesForLaunch(ObjectID userId) {
            // Sends a user id; the response is an array of process definitions.
            object[] results = this.Invoke("IProcessDefPM_GetDefProcessesForLaunch", new object[] {
                        userId});
            // Casts element 0 to ProcessDefBO[].
            return ((ProcessDefBO[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIProcessDefPM_GetDefProcessesForLaunch(ObjectID userId, System.AsyncCallback callback, object asyncState) {
            // The Begin form sends {userId}.
            return this.BeginInvoke("IProcessDefPM_GetDefProcessesForLaunch", new object[] {
                        userId}, callback, asyncState);
        }
        
        /// <remarks/>
        public ProcessDefBO[] EndIProcessDefPM_GetDefProcessesForLaunch(System.IAsyncResult asyncResult) {
            // Collects the array from the matching Begin call.
            object[] results = this.EndInvoke(asyncResult);
            return ((ProcessDefBO[])(results[0]));
        }
        
        /// <remarks/>
        public void IProcessDefPM_GetDefProcessesForLaunchAsync(ObjectID userId) {
            // Forwards with a null userState.
            this.IProcessDefPM_GetDefProcessesForLaunchAsync(userId, null);
        }
        
        /// <remarks/>
        public void IProcessDefPM_GetDefProcessesForLaunchAsync(ObjectID userId, object userState) {
            // Lazy delegate creation for this list call.
            if ((this.IProcessDefPM_GetDefProcessesForLaunchOperationCompleted == null)) {
                this.IProcessDefPM_GetDefProcessesForLaunchOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIProcessDefPM_GetDefProcessesForLaunchOperationCompleted);
            }
            // Sends {userId} asynchronously with the cached delegate.
            this.InvokeAsync("IProcessDefPM_GetDefProcessesForLaunch", new object[] {
                        userId}, this.IProcessDefPM_GetDefProcessesForLaunchOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the launch list.
        /// </summary>
        private void OnIProcessDefPM_GetDefProcessesForLaunchOperationCompleted(object arg) {
            if ((this.IProcessDefPM_GetDefProcessesForLaunchCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises IProcessDefPM_GetDefProcessesForLaunchCompleted.
                this.IProcessDefPM_GetDefProcessesForLaunchCompleted(this, new IProcessDefPM_GetDefProcessesForLaunchCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IProcessDefPM_GetDefProcessesForLaunchByPhase", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProcessDefBO[] IProcessDefPM_GetDefProcessesForLaunchByPhase(ObjectID userId, int phase) {
            // The array order must follow the parameter order of the method: userId at index 0,
            // then phase at index 1, boxed as an int. For example, userId U and phase 2 give {U,
            // 2}; swapping the two would send each value under the other parameter's name.
            object[] results = this.Invoke("IProcessDefPM_GetDefProcessesForLaunchByPhase", new object[] {
                        userId,
                        phase});
            // The response is an array, cast from element 0 like the other list calls.
            return ((ProcessDefBO[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIProcessDefPM_GetDefProcessesForLaunchByPhase(ObjectID userId, int phase, System.AsyncCallback callback, object asyncState) {
            // The Begin form keeps the same two-element order {userId, phase}.
            return this.BeginInvoke("IProcessDefPM_GetDefProcessesForLaunchByPhase", new object[] {
                        userId,
                        phase}, callback, asyncState);
        }
        
        /// <remarks/>
        public ProcessDefBO[] EndIProcessDefPM_GetDefProcessesForLaunchByPhase(System.IAsyncResult asyncResult) {
            // Returns the filtered array from the matching Begin call.
            object[] results = this.EndInvoke(asyncResult);
            return ((ProcessDefBO[])(results[0]));
        }
        
        /// <remarks/>
        public void IProcessDefPM_GetDefProcessesForLaunchByPhaseAsync(ObjectID userId, int phase) {
            // The three-argument overload receives the phase value unchanged, plus a null
            // userState.
            this.IProcessDefPM_GetDefProcessesForLaunchByPhaseAsync(userId, phase, null);
        }
        
        /// <remarks/>
        public void IProcessDefPM_GetDefProcessesForLaunchByPhaseAsync(ObjectID userId, int phase, object userState) {
            // Lazy creation of the by-phase completion delegate.
            if ((this.IProcessDefPM_GetDefProcessesForLaunchByPhaseOperationCompleted == null)) {
                this.IProcessDefPM_GetDefProcessesForLaunchByPhaseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIProcessDefPM_GetDefProcessesForLaunchByPhaseOperationCompleted);
            }
            // The async form uses the same {userId, phase} ordering as the blocking and Begin
            // forms.
            this.InvokeAsync("IProcessDefPM_GetDefProcessesForLaunchByPhase", new object[] {
                        userId,
                        phase}, this.IProcessDefPM_GetDefProcessesForLaunchByPhaseOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the by-phase list.
        /// </summary>
        private void OnIProcessDefPM_GetDefProcessesForLaunchByPhaseOperationCompleted(object arg) {
            if ((this.IProcessDefPM_GetDefProcessesForLaunchByPhaseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises IProcessDefPM_GetDefProcessesForLaunchByPhaseCompleted.
                this.IProcessDefPM_GetDefProcessesForLaunchByPhaseCompleted(this, new IProcessDefPM_GetDefProcessesForLaunchByPhaseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IPersonaPM_GetByUser", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PersonaBO[] IPersonaPM_GetByUser(ObjectID userId) {
            // Sends a user id and gets back an array of PersonaBO.
            object[] results = this.Invoke("IPersonaPM_GetByUser", new object[] {
                        userId});
            // A null element gives a null array.
            return ((PersonaBO[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIPersonaPM_GetByUser(ObjectID userId, System.AsyncCallback callback, object asyncState) {
            // The Begin form sends {userId}.
            return this.BeginInvoke("IPersonaPM_GetByUser", new object[] {
                        userId}, callback, asyncState);
        }
        
        /// <remarks/>
        public PersonaBO[] EndIPersonaPM_GetByUser(System.IAsyncResult asyncResult) {
            // Collects the persona array.
            object[] results = this.EndInvoke(asyncResult);
            return ((PersonaBO[])(results[0]));
        }
        
        /// <remarks/>
        public void IPersonaPM_GetByUserAsync(ObjectID userId) {
            // Null userState overload.
            this.IPersonaPM_GetByUserAsync(userId, null);
        }
        
        /// <remarks/>
        public void IPersonaPM_GetByUserAsync(ObjectID userId, object userState) {
            // Lazy delegate creation for the persona-by-user call.
            if ((this.IPersonaPM_GetByUserOperationCompleted == null)) {
                this.IPersonaPM_GetByUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIPersonaPM_GetByUserOperationCompleted);
            }
            // Sends {userId} asynchronously.
            this.InvokeAsync("IPersonaPM_GetByUser", new object[] {
                        userId}, this.IPersonaPM_GetByUserOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the persona-by-user call.
        /// </summary>
        private void OnIPersonaPM_GetByUserOperationCompleted(object arg) {
            if ((this.IPersonaPM_GetByUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises IPersonaPM_GetByUserCompleted.
                this.IPersonaPM_GetByUserCompleted(this, new IPersonaPM_GetByUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IPersonaPM_GetByName", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PersonaBO IPersonaPM_GetByName(string name) {
            // This lookup takes a string rather than an ObjectID and returns a single PersonaBO. A
            // null name is still placed in the array as a null element.
            object[] results = this.Invoke("IPersonaPM_GetByName", new object[] {
                        name});
            // Casts element 0 to one PersonaBO.
            return ((PersonaBO)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIPersonaPM_GetByName(string name, System.AsyncCallback callback, object asyncState) {
            // The Begin form sends {name}.
            return this.BeginInvoke("IPersonaPM_GetByName", new object[] {
                        name}, callback, asyncState);
        }
        
        /// <remarks/>
        public PersonaBO EndIPersonaPM_GetByName(System.IAsyncResult asyncResult) {
            // Returns the single persona.
            object[] results = this.EndInvoke(asyncResult);
            return ((PersonaBO)(results[0]));
        }
        
        /// <remarks/>
        public void IPersonaPM_GetByNameAsync(string name) {
            // Forwards with a null userState.
            this.IPersonaPM_GetByNameAsync(name, null);
        }
        
        /// <remarks/>
        public void IPersonaPM_GetByNameAsync(string name, object userState) {
            // Lazy delegate creation for the persona-by-name call.
            if ((this.IPersonaPM_GetByNameOperationCompleted == null)) {
                this.IPersonaPM_GetByNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIPersonaPM_GetByNameOperationCompleted);
            }
            // Sends {name} asynchronously.
            this.InvokeAsync("IPersonaPM_GetByName", new object[] {
                        name}, this.IPersonaPM_GetByNameOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the persona-by-name call.
        /// </summary>
        private void OnIPersonaPM_GetByNameOperationCompleted(object arg) {
            if ((this.IPersonaPM_GetByNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises IPersonaPM_GetByNameCompleted.
                this.IPersonaPM_GetByNameCompleted(this, new IPersonaPM_GetByNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ITabsPM_GetTabsForFile", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ITabsPM_GetTabsForFile(ObjectID fileId) {
            // Sends a file id and gets back an ADO.NET DataSet rather than a typed business
            // object, so callers read tables and rows instead of properties.
            object[] results = this.Invoke("ITabsPM_GetTabsForFile", new object[] {
                        fileId});
            // Casts element 0 to System.Data.DataSet.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginITabsPM_GetTabsForFile(ObjectID fileId, System.AsyncCallback callback, object asyncState) {
            // The Begin form sends {fileId}.
            return this.BeginInvoke("ITabsPM_GetTabsForFile", new object[] {
                        fileId}, callback, asyncState);
        }
        
        /// <remarks/>
        public System.Data.DataSet EndITabsPM_GetTabsForFile(System.IAsyncResult asyncResult) {
            // Returns the DataSet from the matching Begin call.
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void ITabsPM_GetTabsForFileAsync(ObjectID fileId) {
            // Null userState overload.
            this.ITabsPM_GetTabsForFileAsync(fileId, null);
        }
        
        /// <remarks/>
        public void ITabsPM_GetTabsForFileAsync(ObjectID fileId, object userState) {
            // Lazy delegate creation for the tabs-for-file call.
            if ((this.ITabsPM_GetTabsForFileOperationCompleted == null)) {
                this.ITabsPM_GetTabsForFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnITabsPM_GetTabsForFileOperationCompleted);
            }
            // Sends {fileId} asynchronously.
            this.InvokeAsync("ITabsPM_GetTabsForFile", new object[] {
                        fileId}, this.ITabsPM_GetTabsForFileOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the tabs-for-file call.
        /// </summary>
        private void OnITabsPM_GetTabsForFileOperationCompleted(object arg) {
            if ((this.ITabsPM_GetTabsForFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises ITabsPM_GetTabsForFileCompleted with the DataSet still inside the raw
                // results array.
                this.ITabsPM_GetTabsForFileCompleted(this, new ITabsPM_GetTabsForFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ITabsPM_GetID", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ObjectID ITabsPM_GetID(string Name) {
            // Resolves a string to an ObjectID. The parameter is named Name, and the
            // single-element array carries it as the only argument.
            object[] results = this.Invoke("ITabsPM_GetID", new object[] {
                        Name});
            // Casts element 0 to ObjectID.
            return ((ObjectID)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginITabsPM_GetID(string Name, System.AsyncCallback callback, object asyncState) {
            // The Begin form sends {Name}.
            return this.BeginInvoke("ITabsPM_GetID", new object[] {
                        Name}, callback, asyncState);
        }
        
        /// <remarks/>
        public ObjectID EndITabsPM_GetID(System.IAsyncResult asyncResult) {
            // Returns the ObjectID from the matching Begin call.
            object[] results = this.EndInvoke(asyncResult);
            return ((ObjectID)(results[0]));
        }
        
        /// <remarks/>
        public void ITabsPM_GetIDAsync(string Name) {
            // Forwards to the two-argument ITabsPM_GetIDAsync overload with a null userState, like
            // the other one-argument Async forms.
            this.ITabsPM_GetIDAsync(Name, null);
        }
    }
}
