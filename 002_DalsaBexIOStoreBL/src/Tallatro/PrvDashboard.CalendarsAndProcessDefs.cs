/*
 * Fetches roles, time zones, assignment roles, SMS providers, calendar definitions, calendars,
 * milestone summaries and process definitions from a remote SOAP service, either by key or as
 * whole lists. Each public method copies its arguments, in parameter order, into an object array.
 * It passes that array and the operation name to the base class's Invoke, BeginInvoke or
 * InvokeAsync, then casts the first element of the returned results to the declared type. The
 * asynchronous forms share one per-operation callback field, built on first use. A private
 * On…Completed handler turns the raw completion data into typed event args and raises the matching
 * Completed event. Begin calls must be paired with End calls, and handlers must subscribe to the
 * Completed event before the matching Async call is made.
 */
namespace DalsaBex.IO.Store.BL.Tallatro {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;

    internal partial class PrvDashboard : WebRefBase {

        /// <summary>
        /// This partial class is the client side of a SOAP service. Each operation comes in four
        /// forms: blocking, a Begin/End pair, and an Async call that raises a Completed event. The
        /// attribute sets the SOAPAction, the TallatroIntegration namespace, literal encoding and
        /// wrapped parameters. With wrapped parameters the XML element names come from the C#
        /// parameter names, so renaming id changes what goes over the wire. The UserHeaderValue
        /// member is sent as a SOAP header on every call, so it must be set before any operation
        /// runs.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IRolePM_Get", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        public RoleBO IRolePM_Get(ObjectID id) {
            // The operation name must match the name of the method that carries the
            // SoapDocumentMethod attribute, because the base class finds the SOAPAction and
            // namespaces under that name. A SOAP fault from the server surfaces here as a thrown
            // exception, not as a returned value.
            object[] results = this.Invoke("IRolePM_Get", new object[] {
                        id});
            // The wrapped response holds a single return value, so results[0] is the whole answer.
            // The cast throws InvalidCastException if the deserialized object is of some other
            // type.
            return ((RoleBO)(results[0]));
        }

        /// <summary>
        /// Returns at once with an IAsyncResult. The callback runs when the exchange finishes, and
        /// asyncState is available later from the IAsyncResult's AsyncState.
        /// </summary>
        public System.IAsyncResult BeginIRolePM_Get(ObjectID id, System.AsyncCallback callback, object asyncState) {
            // Sends the same operation name and argument array as the blocking form, so the
            // request on the wire is the same; only the wait differs.
            return this.BeginInvoke("IRolePM_Get", new object[] {
                        id}, callback, asyncState);
        }

        /// <summary>
        /// Must receive the IAsyncResult that BeginIRolePM_Get returned. It waits if the call has
        /// not finished yet, and rethrows any fault or transport error raised during the call.
        /// </summary>
        public RoleBO EndIRolePM_Get(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Unpacks the result the same way as the blocking form, so both return the same RoleBO
            // for the same reply.
            return ((RoleBO)(results[0]));
        }

        /// <summary>
        /// Passes null as userState, so a handler cannot use the state to tell this call apart from
        /// other pending ones.
        /// </summary>
        public void IRolePM_GetAsync(ObjectID id) {
            this.IRolePM_GetAsync(id, null);
        }

        /// <summary>
        /// The result arrives only through the IRolePM_GetCompleted event, so subscribe before
        /// calling. Without a subscriber the reply is discarded.
        /// </summary>
        public void IRolePM_GetAsync(ObjectID id, object userState) {
            // The callback delegate is created the first time any async call of this operation
            // runs and is kept in the field. Later calls reuse that instance rather than
            // allocating a new one each time.
            if ((this.IRolePM_GetOperationCompleted == null)) {
                this.IRolePM_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIRolePM_GetOperationCompleted);
            }
            // InvokeAsync returns straight away. When the call ends, the stored callback is given
            // an InvokeCompletedEventArgs holding the results, any error, the cancelled flag and
            // the userState passed in here.
            this.InvokeAsync("IRolePM_Get", new object[] {
                        id}, this.IRolePM_GetOperationCompleted, userState);
        }

        /// <summary>
        /// Runs when an IRolePM_Get async call completes. arg is the InvokeCompletedEventArgs
        /// produced by InvokeAsync's completion, which is why the cast below has no type check.
        /// </summary>
        private void OnIRolePM_GetOperationCompleted(object arg) {
            // With no handler attached, the outcome is dropped silently, including any error the
            // call raised.
            if ((this.IRolePM_GetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies the raw results array, error, cancelled flag and user state unchanged
                // into the typed args, which expose the RoleBO. The event is raised with this
                // client as sender.
                this.IRolePM_GetCompleted(this, new IRolePM_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Unlike the other single-object lookups in this class, this operation takes a plain int
        /// key rather than an ObjectID.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ITimeZonePM_Get", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        public TimeZoneBO ITimeZonePM_Get(int id) {
            // The int is boxed into the argument array and serialized as an integer element named
            // id. For example, calling ITimeZonePM_Get(5) sends the value 5 under that element.
            object[] results = this.Invoke("ITimeZonePM_Get", new object[] {
                        id});
            // A TimeZoneBO is returned for the key; a failed call throws at the Invoke above
            // before this cast runs.
            return ((TimeZoneBO)(results[0]));
        }

        /// <summary>
        /// The Begin form keeps the int parameter and appends the standard callback and state
        /// arguments after it.
        /// </summary>
        public System.IAsyncResult BeginITimeZonePM_Get(int id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ITimeZonePM_Get", new object[] {
                        id}, callback, asyncState);
        }

        /// <summary>
        /// Pair only with an IAsyncResult from BeginITimeZonePM_Get. An IAsyncResult from another
        /// operation's Begin method would be unpacked under the wrong operation.
        /// </summary>
        public TimeZoneBO EndITimeZonePM_Get(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TimeZoneBO)(results[0]));
        }

        /// <summary>
        /// Delegates to the two-argument overload with a null userState.
        /// </summary>
        public void ITimeZonePM_GetAsync(int id) {
            this.ITimeZonePM_GetAsync(id, null);
        }

        public void ITimeZonePM_GetAsync(int id, object userState) {
            // The callback field is filled once on first use and then shared by every later
            // ITimeZonePM_GetAsync call on this instance.
            if ((this.ITimeZonePM_GetOperationCompleted == null)) {
                this.ITimeZonePM_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnITimeZonePM_GetOperationCompleted);
            }
            // Control returns to the caller at once; the result reaches ITimeZonePM_GetCompleted
            // subscribers through the stored callback.
            this.InvokeAsync("ITimeZonePM_Get", new object[] {
                        id}, this.ITimeZonePM_GetOperationCompleted, userState);
        }

        private void OnITimeZonePM_GetOperationCompleted(object arg) {
            // Only a subscribed handler sees the result or error; with none attached, the
            // completion is dropped without notice.
            if ((this.ITimeZonePM_GetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args wrap the untouched results array, so their result comes from
                // element 0, as in the blocking form.
                this.ITimeZonePM_GetCompleted(this, new ITimeZonePM_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// List operation with no request parameters; the wrapped request element is sent with no
        /// child elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ITimeZonePM_GetAll", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        public TimeZoneBO[] ITimeZonePM_GetAll() {
            // new object[0] is passed because the operation declares no parameters, and the
            // argument count must match the method signature.
            object[] results = this.Invoke("ITimeZonePM_GetAll", new object[0]);
            // Casting null to an array type yields null, so callers should check for null before
            // iterating as well as handle a zero-length array.
            return ((TimeZoneBO[])(results[0]));
        }

        public System.IAsyncResult BeginITimeZonePM_GetAll(System.AsyncCallback callback, object asyncState) {
            // The empty argument array mirrors the blocking form, so both send the same request.
            return this.BeginInvoke("ITimeZonePM_GetAll", new object[0], callback, asyncState);
        }

        public TimeZoneBO[] EndITimeZonePM_GetAll(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Gives back the same TimeZoneBO[] that the blocking call would have returned once the
            // call completes.
            return ((TimeZoneBO[])(results[0]));
        }

        /// <summary>
        /// With no userState, overlapping GetAll calls on the same instance cannot be told apart in
        /// the handler by their state.
        /// </summary>
        public void ITimeZonePM_GetAllAsync() {
            this.ITimeZonePM_GetAllAsync(null);
        }

        public void ITimeZonePM_GetAllAsync(object userState) {
            // The callback is cached per operation, separately from the single-item
            // ITimeZonePM_Get callback, so each operation raises only its own event.
            if ((this.ITimeZonePM_GetAllOperationCompleted == null)) {
                this.ITimeZonePM_GetAllOperationCompleted = new System.Threading.SendOrPostCallback(this.OnITimeZonePM_GetAllOperationCompleted);
            }
            // The userState passed here comes back in the completion args unchanged.
            this.InvokeAsync("ITimeZonePM_GetAll", new object[0], this.ITimeZonePM_GetAllOperationCompleted, userState);
        }

        /// <summary>
        /// Runs once per completed ITimeZonePM_GetAllAsync call.
        /// </summary>
        private void OnITimeZonePM_GetAllOperationCompleted(object arg) {
            if ((this.ITimeZonePM_GetAllCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw completion data in the list-specific args type before raising the
                // event.
                this.ITimeZonePM_GetAllCompleted(this, new ITimeZonePM_GetAllCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Returns every assignment role for one activity key, as an array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IAssignmentRolePM_GetAssignmentRoles", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        public AssignmentRoleBO[] IAssignmentRolePM_GetAssignmentRoles(ObjectID activityId) {
            // The key goes into slot 0, matching its position as the only parameter.
            object[] results = this.Invoke("IAssignmentRolePM_GetAssignmentRoles", new object[] {
                        activityId});
            // The same null-versus-empty caution applies to this array as to the other list
            // results.
            return ((AssignmentRoleBO[])(results[0]));
        }

        public System.IAsyncResult BeginIAssignmentRolePM_GetAssignmentRoles(ObjectID activityId, System.AsyncCallback callback, object asyncState) {
            // Same operation name and argument as the blocking call, with callback and state added
            // for the Begin/End pattern.
            return this.BeginInvoke("IAssignmentRolePM_GetAssignmentRoles", new object[] {
                        activityId}, callback, asyncState);
        }

        /// <summary>
        /// Blocks until the BeginIAssignmentRolePM_GetAssignmentRoles call it pairs with is done,
        /// then returns the array or rethrows its failure.
        /// </summary>
        public AssignmentRoleBO[] EndIAssignmentRolePM_GetAssignmentRoles(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((AssignmentRoleBO[])(results[0]));
        }

        public void IAssignmentRolePM_GetAssignmentRolesAsync(ObjectID activityId) {
            // Forwards with null state, so the only link between request and reply is the order in
            // which events arrive.
            this.IAssignmentRolePM_GetAssignmentRolesAsync(activityId, null);
        }

        public void IAssignmentRolePM_GetAssignmentRolesAsync(ObjectID activityId, object userState) {
            // Lazily creates and keeps the delegate, so repeated async calls for this operation
            // share one callback.
            if ((this.IAssignmentRolePM_GetAssignmentRolesOperationCompleted == null)) {
                this.IAssignmentRolePM_GetAssignmentRolesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIAssignmentRolePM_GetAssignmentRolesOperationCompleted);
            }
            // The activityId and userState travel with the request; userState returns untouched in
            // the completion args.
            this.InvokeAsync("IAssignmentRolePM_GetAssignmentRoles", new object[] {
                        activityId}, this.IAssignmentRolePM_GetAssignmentRolesOperationCompleted, userState);
        }

        private void OnIAssignmentRolePM_GetAssignmentRolesOperationCompleted(object arg) {
            // No subscriber means the roles, or any error, are discarded.
            if ((this.IAssignmentRolePM_GetAssignmentRolesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the full results array and take the AssignmentRoleBO[]
                // from it.
                this.IAssignmentRolePM_GetAssignmentRolesCompleted(this, new IAssignmentRolePM_GetAssignmentRolesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// List operation with no parameters; it returns every SMS provider record the service
        /// sends back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ISMSProviderPM_GetAll", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        public SMSProviderBO[] ISMSProviderPM_GetAll() {
            // Zero arguments, so an empty array is passed.
            object[] results = this.Invoke("ISMSProviderPM_GetAll", new object[0]);
            // As with the other array results, be ready for null as well as a zero-length array.
            return ((SMSProviderBO[])(results[0]));
        }

        public System.IAsyncResult BeginISMSProviderPM_GetAll(System.AsyncCallback callback, object asyncState) {
            // Starts the same request without waiting for it.
            return this.BeginInvoke("ISMSProviderPM_GetAll", new object[0], callback, asyncState);
        }

        public SMSProviderBO[] EndISMSProviderPM_GetAll(System.IAsyncResult asyncResult) {
            // Must be given the IAsyncResult from BeginISMSProviderPM_GetAll; it rethrows any
            // fault from the call.
            object[] results = this.EndInvoke(asyncResult);
            return ((SMSProviderBO[])(results[0]));
        }

        public void ISMSProviderPM_GetAllAsync() {
            // Uses a null userState.
            this.ISMSProviderPM_GetAllAsync(null);
        }

        public void ISMSProviderPM_GetAllAsync(object userState) {
            // The cached callback is created only on the first async call of this operation.
            if ((this.ISMSProviderPM_GetAllOperationCompleted == null)) {
                this.ISMSProviderPM_GetAllOperationCompleted = new System.Threading.SendOrPostCallback(this.OnISMSProviderPM_GetAllOperationCompleted);
            }
            // Returns at once; the array reaches ISMSProviderPM_GetAllCompleted subscribers later.
            this.InvokeAsync("ISMSProviderPM_GetAll", new object[0], this.ISMSProviderPM_GetAllOperationCompleted, userState);
        }

        private void OnISMSProviderPM_GetAllOperationCompleted(object arg) {
            // Without a handler the outcome, errors included, goes nowhere.
            if ((this.ISMSProviderPM_GetAllCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw completion fields go unchanged into the provider-list args.
                this.ISMSProviderPM_GetAllCompleted(this, new ISMSProviderPM_GetAllCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Looks up a single calendar definition by ObjectID.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ICalendarDefPM_Get", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        public CalendarDefBO ICalendarDefPM_Get(ObjectID id) {
            // The id is passed alone in slot 0.
            object[] results = this.Invoke("ICalendarDefPM_Get", new object[] {
                        id});
            // The reply element is cast to CalendarDefBO; an object of another type makes the cast
            // throw.
            return ((CalendarDefBO)(results[0]));
        }

        public System.IAsyncResult BeginICalendarDefPM_Get(ObjectID id, System.AsyncCallback callback, object asyncState) {
            // The non-blocking request is the same as the blocking one.
            return this.BeginInvoke("ICalendarDefPM_Get", new object[] {
                        id}, callback, asyncState);
        }

        public CalendarDefBO EndICalendarDefPM_Get(System.IAsyncResult asyncResult) {
            // Waits for the call if needed and rethrows any failure it hit.
            object[] results = this.EndInvoke(asyncResult);
            return ((CalendarDefBO)(results[0]));
        }

        public void ICalendarDefPM_GetAsync(ObjectID id) {
            // Delegates with null userState.
            this.ICalendarDefPM_GetAsync(id, null);
        }

        public void ICalendarDefPM_GetAsync(ObjectID id, object userState) {
            // The delegate is made once and stored for reuse.
            if ((this.ICalendarDefPM_GetOperationCompleted == null)) {
                this.ICalendarDefPM_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnICalendarDefPM_GetOperationCompleted);
            }
            // Queues the call and returns; the result comes back through
            // ICalendarDefPM_GetCompleted.
            this.InvokeAsync("ICalendarDefPM_Get", new object[] {
                        id}, this.ICalendarDefPM_GetOperationCompleted, userState);
        }

        private void OnICalendarDefPM_GetOperationCompleted(object arg) {
            // Errors are reported only to subscribers; with none, they are lost.
            if ((this.ICalendarDefPM_GetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds the calendar-definition args from the raw completion data and raises the
                // event.
                this.ICalendarDefPM_GetCompleted(this, new ICalendarDefPM_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Returns all calendar definitions, with no parameters.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ICalendarDefPM_GetAll", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        public CalendarDefBO[] ICalendarDefPM_GetAll() {
            // An empty argument array matches the method's empty parameter list.
            object[] results = this.Invoke("ICalendarDefPM_GetAll", new object[0]);
            // A null reply array passes through this cast as null.
            return ((CalendarDefBO[])(results[0]));
        }

        public System.IAsyncResult BeginICalendarDefPM_GetAll(System.AsyncCallback callback, object asyncState) {
            // Same request as the blocking form.
            return this.BeginInvoke("ICalendarDefPM_GetAll", new object[0], callback, asyncState);
        }

        public CalendarDefBO[] EndICalendarDefPM_GetAll(System.IAsyncResult asyncResult) {
            // Pair with the IAsyncResult from BeginICalendarDefPM_GetAll only.
            object[] results = this.EndInvoke(asyncResult);
            return ((CalendarDefBO[])(results[0]));
        }

        public void ICalendarDefPM_GetAllAsync() {
            // Passes a null userState.
            this.ICalendarDefPM_GetAllAsync(null);
        }

        public void ICalendarDefPM_GetAllAsync(object userState) {
            // This callback is separate from the one for ICalendarDefPM_Get, so results never
            // cross between the two events.
            if ((this.ICalendarDefPM_GetAllOperationCompleted == null)) {
                this.ICalendarDefPM_GetAllOperationCompleted = new System.Threading.SendOrPostCallback(this.OnICalendarDefPM_GetAllOperationCompleted);
            }
            // Returns immediately; completion is routed through the cached callback.
            this.InvokeAsync("ICalendarDefPM_GetAll", new object[0], this.ICalendarDefPM_GetAllOperationCompleted, userState);
        }

        private void OnICalendarDefPM_GetAllOperationCompleted(object arg) {
            // Drops the result if nobody has subscribed.
            if ((this.ICalendarDefPM_GetAllCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the results array in the list args type before raising the event.
                this.ICalendarDefPM_GetAllCompleted(this, new ICalendarDefPM_GetAllCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Looks up one calendar by its own ObjectID. ICalendarPM_GetByContext below has the same
        /// signature but a different SOAPAction, so the two must not be swapped.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ICalendarPM_Get", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        public CalendarBO ICalendarPM_Get(ObjectID id) {
            // The id is placed in slot 0 and sent under the element name id.
            object[] results = this.Invoke("ICalendarPM_Get", new object[] {
                        id});
            // Returns the single CalendarBO from the reply.
            return ((CalendarBO)(results[0]));
        }

        public System.IAsyncResult BeginICalendarPM_Get(ObjectID id, System.AsyncCallback callback, object asyncState) {
            // Same request, non-blocking.
            return this.BeginInvoke("ICalendarPM_Get", new object[] {
                        id}, callback, asyncState);
        }

        public CalendarBO EndICalendarPM_Get(System.IAsyncResult asyncResult) {
            // Rethrows any fault from the paired BeginICalendarPM_Get call.
            object[] results = this.EndInvoke(asyncResult);
            return ((CalendarBO)(results[0]));
        }

        public void ICalendarPM_GetAsync(ObjectID id) {
            // Null userState overload.
            this.ICalendarPM_GetAsync(id, null);
        }

        public void ICalendarPM_GetAsync(ObjectID id, object userState) {
            // Creates the callback once and keeps it.
            if ((this.ICalendarPM_GetOperationCompleted == null)) {
                this.ICalendarPM_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnICalendarPM_GetOperationCompleted);
            }
            // The reply is delivered only through ICalendarPM_GetCompleted.
            this.InvokeAsync("ICalendarPM_Get", new object[] {
                        id}, this.ICalendarPM_GetOperationCompleted, userState);
        }

        private void OnICalendarPM_GetOperationCompleted(object arg) {
            // With no handler attached, the result is lost.
            if ((this.ICalendarPM_GetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes raw completion fields into the typed args.
                this.ICalendarPM_GetCompleted(this, new ICalendarPM_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Takes the same ObjectID type and returns the same CalendarBO as ICalendarPM_Get, but
        /// sends the ICalendarPM_GetByContext action. The server, not this client, decides how id
        /// is interpreted.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ICalendarPM_GetByContext", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        public CalendarBO ICalendarPM_GetByContext(ObjectID id) {
            // The operation name selects the ByContext mapping; typing ICalendarPM_Get here would
            // send the other SOAPAction with the same body.
            object[] results = this.Invoke("ICalendarPM_GetByContext", new object[] {
                        id});
            // Cast as in ICalendarPM_Get, since both return CalendarBO.
            return ((CalendarBO)(results[0]));
        }

        public System.IAsyncResult BeginICalendarPM_GetByContext(ObjectID id, System.AsyncCallback callback, object asyncState) {
            // Non-blocking form of the same request.
            return this.BeginInvoke("ICalendarPM_GetByContext", new object[] {
                        id}, callback, asyncState);
        }

        public CalendarBO EndICalendarPM_GetByContext(System.IAsyncResult asyncResult) {
            // Accepts only the IAsyncResult from BeginICalendarPM_GetByContext.
            object[] results = this.EndInvoke(asyncResult);
            return ((CalendarBO)(results[0]));
        }

        public void ICalendarPM_GetByContextAsync(ObjectID id) {
            // Forwards with null state.
            this.ICalendarPM_GetByContextAsync(id, null);
        }

        public void ICalendarPM_GetByContextAsync(ObjectID id, object userState) {
            // Kept in its own field, apart from the plain Get callback, so each raises its own
            // Completed event.
            if ((this.ICalendarPM_GetByContextOperationCompleted == null)) {
                this.ICalendarPM_GetByContextOperationCompleted = new System.Threading.SendOrPostCallback(this.OnICalendarPM_GetByContextOperationCompleted);
            }
            // The id and userState go out with the call; userState returns in the args.
            this.InvokeAsync("ICalendarPM_GetByContext", new object[] {
                        id}, this.ICalendarPM_GetByContextOperationCompleted, userState);
        }

        private void OnICalendarPM_GetByContextOperationCompleted(object arg) {
            // Skips raising the event when there are no subscribers.
            if ((this.ICalendarPM_GetByContextCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the raw results to the ByContext args type.
                this.ICalendarPM_GetByContextCompleted(this, new ICalendarPM_GetByContextCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Lists all calendars, with no parameters.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ICalendarPM_GetAll", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        public CalendarBO[] ICalendarPM_GetAll() {
            // An empty argument array for a parameterless operation.
            object[] results = this.Invoke("ICalendarPM_GetAll", new object[0]);
            // Check for null before iterating the returned array.
            return ((CalendarBO[])(results[0]));
        }

        public System.IAsyncResult BeginICalendarPM_GetAll(System.AsyncCallback callback, object asyncState) {
            // Same request as the blocking call.
            return this.BeginInvoke("ICalendarPM_GetAll", new object[0], callback, asyncState);
        }

        public CalendarBO[] EndICalendarPM_GetAll(System.IAsyncResult asyncResult) {
            // Completes the paired BeginICalendarPM_GetAll call and returns its array.
            object[] results = this.EndInvoke(asyncResult);
            return ((CalendarBO[])(results[0]));
        }

        public void ICalendarPM_GetAllAsync() {
            // Null userState overload.
            this.ICalendarPM_GetAllAsync(null);
        }

        public void ICalendarPM_GetAllAsync(object userState) {
            // Lazy one-time creation of this operation's callback.
            if ((this.ICalendarPM_GetAllOperationCompleted == null)) {
                this.ICalendarPM_GetAllOperationCompleted = new System.Threading.SendOrPostCallback(this.OnICalendarPM_GetAllOperationCompleted);
            }
            // Returns at once; the array arrives through ICalendarPM_GetAllCompleted.
            this.InvokeAsync("ICalendarPM_GetAll", new object[0], this.ICalendarPM_GetAllOperationCompleted, userState);
        }

        private void OnICalendarPM_GetAllOperationCompleted(object arg) {
            // Drops the completion when unsubscribed.
            if ((this.ICalendarPM_GetAllCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps raw results in the calendar-list args.
                this.ICalendarPM_GetAllCompleted(this, new ICalendarPM_GetAllCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Unlike the other process lookups, this one returns a single MilestoneStatBO rather than
        /// an array, even though it is keyed by a process id.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IMilestonePM_GetMilestoneSummByProcess", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        public MilestoneStatBO IMilestonePM_GetMilestoneSummByProcess(ObjectID processId) {
            // processId is sent as the only argument, under that element name.
            object[] results = this.Invoke("IMilestonePM_GetMilestoneSummByProcess", new object[] {
                        processId});
            // Expects exactly one MilestoneStatBO in results[0].
            return ((MilestoneStatBO)(results[0]));
        }

        public System.IAsyncResult BeginIMilestonePM_GetMilestoneSummByProcess(ObjectID processId, System.AsyncCallback callback, object asyncState) {
            // Non-blocking form; the request body is the same.
            return this.BeginInvoke("IMilestonePM_GetMilestoneSummByProcess", new object[] {
                        processId}, callback, asyncState);
        }

        public MilestoneStatBO EndIMilestonePM_GetMilestoneSummByProcess(System.IAsyncResult asyncResult) {
            // Rethrows any failure from the paired Begin call.
            object[] results = this.EndInvoke(asyncResult);
            return ((MilestoneStatBO)(results[0]));
        }

        public void IMilestonePM_GetMilestoneSummByProcessAsync(ObjectID processId) {
            // Forwards with null state.
            this.IMilestonePM_GetMilestoneSummByProcessAsync(processId, null);
        }

        public void IMilestonePM_GetMilestoneSummByProcessAsync(ObjectID processId, object userState) {
            // Creates this operation's callback once per instance.
            if ((this.IMilestonePM_GetMilestoneSummByProcessOperationCompleted == null)) {
                this.IMilestonePM_GetMilestoneSummByProcessOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIMilestonePM_GetMilestoneSummByProcessOperationCompleted);
            }
            // Returns immediately; the summary arrives through the Completed event.
            this.InvokeAsync("IMilestonePM_GetMilestoneSummByProcess", new object[] {
                        processId}, this.IMilestonePM_GetMilestoneSummByProcessOperationCompleted, userState);
        }

        private void OnIMilestonePM_GetMilestoneSummByProcessOperationCompleted(object arg) {
            // With no handler, the summary and any error are discarded.
            if ((this.IMilestonePM_GetMilestoneSummByProcessCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the milestone args built from the raw completion data.
                this.IMilestonePM_GetMilestoneSummByProcessCompleted(this, new IMilestonePM_GetMilestoneSummByProcessCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Looks up a single process definition by ObjectID.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IProcessDefPM_Get", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        public ProcessDefBO IProcessDefPM_Get(ObjectID id) {
            // The id is placed alone in slot 0.
            object[] results = this.Invoke("IProcessDefPM_Get", new object[] {
                        id});
            // Returns the single ProcessDefBO from the reply.
            return ((ProcessDefBO)(results[0]));
        }

        public System.IAsyncResult BeginIProcessDefPM_Get(ObjectID id, System.AsyncCallback callback, object asyncState) {
            // Same request, issued without waiting.
            return this.BeginInvoke("IProcessDefPM_Get", new object[] {
                        id}, callback, asyncState);
        }

        public ProcessDefBO EndIProcessDefPM_Get(System.IAsyncResult asyncResult) {
            // Pair only with BeginIProcessDefPM_Get's IAsyncResult.
            object[] results = this.EndInvoke(asyncResult);
            return ((ProcessDefBO)(results[0]));
        }

        public void IProcessDefPM_GetAsync(ObjectID id) {
            // Null userState overload.
            this.IProcessDefPM_GetAsync(id, null);
        }

        public void IProcessDefPM_GetAsync(ObjectID id, object userState) {
            // The cached callback is separate from those of the other ProcessDef operations below.
            if ((this.IProcessDefPM_GetOperationCompleted == null)) {
                this.IProcessDefPM_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIProcessDefPM_GetOperationCompleted);
            }
            // Result is delivered later through IProcessDefPM_GetCompleted.
            this.InvokeAsync("IProcessDefPM_Get", new object[] {
                        id}, this.IProcessDefPM_GetOperationCompleted, userState);
        }

        private void OnIProcessDefPM_GetOperationCompleted(object arg) {
            // Nothing is raised if there are no subscribers.
            if ((this.IProcessDefPM_GetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw results for the single-definition event.
                this.IProcessDefPM_GetCompleted(this, new IProcessDefPM_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Returns the process definitions for one organization key, as an array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IProcessDefPM_GetDefProcessesByOrg", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        public ProcessDefBO[] IProcessDefPM_GetDefProcessesByOrg(ObjectID organizationId) {
            // organizationId is sent under that parameter name as the only child element.
            object[] results = this.Invoke("IProcessDefPM_GetDefProcessesByOrg", new object[] {
                        organizationId});
            // Handle a null array as well as an empty one.
            return ((ProcessDefBO[])(results[0]));
        }

        public System.IAsyncResult BeginIProcessDefPM_GetDefProcessesByOrg(ObjectID organizationId, System.AsyncCallback callback, object asyncState) {
            // Non-blocking request with the same argument.
            return this.BeginInvoke("IProcessDefPM_GetDefProcessesByOrg", new object[] {
                        organizationId}, callback, asyncState);
        }

        public ProcessDefBO[] EndIProcessDefPM_GetDefProcessesByOrg(System.IAsyncResult asyncResult) {
            // Completes the paired Begin call or rethrows its fault.
            object[] results = this.EndInvoke(asyncResult);
            return ((ProcessDefBO[])(results[0]));
        }

        public void IProcessDefPM_GetDefProcessesByOrgAsync(ObjectID organizationId) {
            // Forwards with null state.
            this.IProcessDefPM_GetDefProcessesByOrgAsync(organizationId, null);
        }

        public void IProcessDefPM_GetDefProcessesByOrgAsync(ObjectID organizationId, object userState) {
            // One-time creation of this operation's callback delegate.
            if ((this.IProcessDefPM_GetDefProcessesByOrgOperationCompleted == null)) {
                this.IProcessDefPM_GetDefProcessesByOrgOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIProcessDefPM_GetDefProcessesByOrgOperationCompleted);
            }
            // Returns at once; the array comes back through the Completed event with the given
            // userState.
            this.InvokeAsync("IProcessDefPM_GetDefProcessesByOrg", new object[] {
                        organizationId}, this.IProcessDefPM_GetDefProcessesByOrgOperationCompleted, userState);
        }

        private void OnIProcessDefPM_GetDefProcessesByOrgOperationCompleted(object arg) {
            // Results go nowhere when nobody has subscribed.
            if ((this.IProcessDefPM_GetDefProcessesByOrgCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Packs the raw completion data into the by-organization args.
                this.IProcessDefPM_GetDefProcessesByOrgCompleted(this, new IProcessDefPM_GetDefProcessesByOrgCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Returns an array of process definitions for one user key. The by-phase variant below
        /// adds a phase filter.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IProcessDefPM_GetDefProcessesForLaunch", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        public ProcessDefBO[] IProcessDefPM_GetDefProcessesForLaunch(ObjectID userId) {
            // userId is the sole argument, in slot 0.
            object[] results = this.Invoke("IProcessDefPM_GetDefProcessesForLaunch", new object[] {
                        userId});
            // The array may be null; check before use.
            return ((ProcessDefBO[])(results[0]));
        }

        public System.IAsyncResult BeginIProcessDefPM_GetDefProcessesForLaunch(ObjectID userId, System.AsyncCallback callback, object asyncState) {
            // Same request, without blocking.
            return this.BeginInvoke("IProcessDefPM_GetDefProcessesForLaunch", new object[] {
                        userId}, callback, asyncState);
        }

        public ProcessDefBO[] EndIProcessDefPM_GetDefProcessesForLaunch(System.IAsyncResult asyncResult) {
            // Must receive the IAsyncResult from BeginIProcessDefPM_GetDefProcessesForLaunch.
            object[] results = this.EndInvoke(asyncResult);
            return ((ProcessDefBO[])(results[0]));
        }

        public void IProcessDefPM_GetDefProcessesForLaunchAsync(ObjectID userId) {
            // Null userState overload.
            this.IProcessDefPM_GetDefProcessesForLaunchAsync(userId, null);
        }

        public void IProcessDefPM_GetDefProcessesForLaunchAsync(ObjectID userId, object userState) {
            // The callback is created on first async use and reused afterwards.
            if ((this.IProcessDefPM_GetDefProcessesForLaunchOperationCompleted == null)) {
                this.IProcessDefPM_GetDefProcessesForLaunchOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIProcessDefPM_GetDefProcessesForLaunchOperationCompleted);
            }
            // The reply is delivered through IProcessDefPM_GetDefProcessesForLaunchCompleted.
            this.InvokeAsync("IProcessDefPM_GetDefProcessesForLaunch", new object[] {
                        userId}, this.IProcessDefPM_GetDefProcessesForLaunchOperationCompleted, userState);
        }

        private void OnIProcessDefPM_GetDefProcessesForLaunchOperationCompleted(object arg) {
            // Drops the completion without a subscriber.
            if ((this.IProcessDefPM_GetDefProcessesForLaunchCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw results in the for-launch args type.
                this.IProcessDefPM_GetDefProcessesForLaunchCompleted(this, new IProcessDefPM_GetDefProcessesForLaunchCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The only operation in this class with two parameters, so each is sent as its own child
        /// element of the wrapped request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IProcessDefPM_GetDefProcessesForLaunchByPhase", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        public ProcessDefBO[] IProcessDefPM_GetDefProcessesForLaunchByPhase(ObjectID userId, int phase) {
            // Values are matched to parameters by position, not by name, so the array must list
            // userId first and phase second, as in the signature. For example, (u, 2) sends
            // userId=u and phase=2.
            object[] results = this.Invoke("IProcessDefPM_GetDefProcessesForLaunchByPhase", new object[] {
                        userId,
                        phase});
            // Returns the filtered array, which may be null.
            return ((ProcessDefBO[])(results[0]));
        }

        /// <summary>
        /// The Begin form keeps userId and phase in signature order, then adds callback and state.
        /// </summary>
        public System.IAsyncResult BeginIProcessDefPM_GetDefProcessesForLaunchByPhase(ObjectID userId, int phase, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IProcessDefPM_GetDefProcessesForLaunchByPhase", new object[] {
                        userId,
                        phase}, callback, asyncState);
        }
    }
}
