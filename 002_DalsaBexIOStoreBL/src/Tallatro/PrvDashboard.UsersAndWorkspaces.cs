/*
 * Client-side SOAP proxy methods for user lookups, workspace lookups and logoff, with each
 * operation reachable in up to three ways over one base-class transport. The synchronous method
 * packs its arguments, in parameter order, into an object array, passes it with the operation name
 * to Invoke, and casts the first element of the reply to UserBO[] or WorkspaceBO[]. A Begin/End
 * pair splits the same work across an IAsyncResult, and End must receive the object that its own
 * Begin returned. The Async overloads follow the event-based pattern: a per-operation
 * SendOrPostCallback field is filled on first use, InvokeAsync later calls the matching private
 * handler, and that handler raises the operation's Completed event if anything is subscribed.
 * Every synchronous method here sends the UserHeaderValue member as a SOAP header and fixes a
 * literal, wrapped document message format, and warning 1591 (missing XML comments on public
 * members) is switched off for the whole part and restored at its end.
 */
#pragma warning disable 1591

namespace DalsaBex.IO.Store.BL.Tallatro {
    using System;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    
    internal partial class PrvDashboard : WebRefBase {

        /// <summary>
        /// Finishes a request started under the name IUserPM_GetWorkspaceMembers. The reply carries
        /// one value, so only index 0 is read and cast to UserBO[]; a null element comes back as
        /// null, because casting null to an array type does not throw.
        /// </summary>
        public UserBO[] EndIUserPM_GetWorkspaceMembers(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserBO[])(results[0]));
        }

        /// <summary>
        /// Passes a null user state, which leaves the completion handler with nothing to tell this
        /// request apart from any other request for the same operation. Use the two-argument
        /// overload when several requests may be outstanding at once.
        /// </summary>
        public void IUserPM_GetWorkspaceMembersAsync(ObjectID workspaceId) {
            this.IUserPM_GetWorkspaceMembersAsync(workspaceId, null);
        }
        
        public void IUserPM_GetWorkspaceMembersAsync(ObjectID workspaceId, object userState) {
            // The completion delegate is built only on the first asynchronous call and then kept
            // in the field, so every later call reuses that same delegate.
            if ((this.IUserPM_GetWorkspaceMembersOperationCompleted == null)) {
                this.IUserPM_GetWorkspaceMembersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIUserPM_GetWorkspaceMembersOperationCompleted);
            }
            // The single workspaceId goes into a one-element argument array. userState travels
            // with the request and reappears unchanged in the completion event, which is how a
            // caller matches each reply to its request.
            this.InvokeAsync("IUserPM_GetWorkspaceMembers", new object[] {
                        workspaceId}, this.IUserPM_GetWorkspaceMembersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous request finishes, with arg carrying the results, any error,
        /// the cancel flag and the caller's state. If nothing is subscribed to the Completed event,
        /// the outcome is dropped silently, including any error, so callers should subscribe before
        /// they start the request.
        /// </summary>
        private void OnIUserPM_GetWorkspaceMembersOperationCompleted(object arg) {
            if ((this.IUserPM_GetWorkspaceMembersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed across one for one, so a
                // failed or cancelled call still raises the event, with Error or Cancelled set
                // instead of a usable result.
                this.IUserPM_GetWorkspaceMembersCompleted(this, new IUserPM_GetWorkspaceMembersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The UserHeaderValue member is serialized as a SOAP header on this request. The action
        /// URI, the request and response namespaces, literal use and the wrapped parameter style
        /// together fix the XML shape that the service receives, so changing any one of them
        /// changes the wire format.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IUserPM_GetPoolUsers", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UserBO[] IUserPM_GetPoolUsers(ObjectID poolId) {
            // The name string must match this method's own name, since the operation is identified
            // to Invoke by that name. poolId is the only element of the argument array.
            object[] results = this.Invoke("IUserPM_GetPoolUsers", new object[] {
                        poolId});
            // Each operation returns one value, so the reply is read only at index 0. An element
            // of any type other than UserBO[] would raise InvalidCastException here.
            return ((UserBO[])(results[0]));
        }
        
        /// <summary>
        /// Starts the same request without waiting for it. callback, if given, is called when the
        /// reply is ready, and asyncState is exposed on the returned IAsyncResult, so it can be
        /// read inside that callback.
        /// </summary>
        public System.IAsyncResult BeginIUserPM_GetPoolUsers(ObjectID poolId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IUserPM_GetPoolUsers", new object[] {
                        poolId}, callback, asyncState);
        }
        
        /// <summary>
        /// Expects the IAsyncResult returned by BeginIUserPM_GetPoolUsers. The reply is then
        /// unpacked exactly as in the synchronous method, with the first element cast to UserBO[].
        /// </summary>
        public UserBO[] EndIUserPM_GetPoolUsers(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserBO[])(results[0]));
        }
        
        /// <summary>
        /// Passes a null user state, which is acceptable when only one pool-user request is in
        /// flight at a time.
        /// </summary>
        public void IUserPM_GetPoolUsersAsync(ObjectID poolId) {
            this.IUserPM_GetPoolUsersAsync(poolId, null);
        }
        
        public void IUserPM_GetPoolUsersAsync(ObjectID poolId, object userState) {
            // The delegate is created lazily and kept, so each later asynchronous pool-user
            // request hands the same callback to InvokeAsync.
            if ((this.IUserPM_GetPoolUsersOperationCompleted == null)) {
                this.IUserPM_GetPoolUsersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIUserPM_GetPoolUsersOperationCompleted);
            }
            // The argument array here must match the synchronous method's array in both count and
            // order, because both calls target the same operation.
            this.InvokeAsync("IUserPM_GetPoolUsers", new object[] {
                        poolId}, this.IUserPM_GetPoolUsersOperationCompleted, userState);
        }
        
        /// <summary>
        /// The private handler turns the untyped callback argument into the public
        /// IUserPM_GetPoolUsersCompleted event. It does nothing at all when that event has no
        /// subscribers.
        /// </summary>
        private void OnIUserPM_GetPoolUsersOperationCompleted(object arg) {
            if ((this.IUserPM_GetPoolUsersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event-args object receives the whole Results array together with the
                // error, cancel flag and caller state taken from the same
                // InvokeCompletedEventArgs.
                this.IUserPM_GetPoolUsersCompleted(this, new IUserPM_GetPoolUsersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The same header and message-format settings as the other operations apply; only the
        /// action URI differs.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IUserPM_GetAllAvailableUsers", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UserBO[] IUserPM_GetAllAvailableUsers(ObjectID userId) {
            // The single userId is the operation's only argument. The service decides which users
            // are returned for that id; this proxy only forwards the id.
            object[] results = this.Invoke("IUserPM_GetAllAvailableUsers", new object[] {
                        userId});
            // The first reply element becomes the result, and a null element yields a null array
            // rather than an empty one.
            return ((UserBO[])(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of the same request; the returned IAsyncResult is the only handle
        /// that EndIUserPM_GetAllAvailableUsers accepts.
        /// </summary>
        public System.IAsyncResult BeginIUserPM_GetAllAvailableUsers(ObjectID userId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IUserPM_GetAllAvailableUsers", new object[] {
                        userId}, callback, asyncState);
        }
        
        /// <summary>
        /// Collects the reply of a BeginIUserPM_GetAllAvailableUsers call and applies the same
        /// index-0 cast that the synchronous method uses.
        /// </summary>
        public UserBO[] EndIUserPM_GetAllAvailableUsers(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserBO[])(results[0]));
        }
        
        /// <summary>
        /// Forwards to the stateful overload with a null state.
        /// </summary>
        public void IUserPM_GetAllAvailableUsersAsync(ObjectID userId) {
            this.IUserPM_GetAllAvailableUsersAsync(userId, null);
        }
        
        public void IUserPM_GetAllAvailableUsersAsync(ObjectID userId, object userState) {
            // The null check means only the first call allocates the SendOrPostCallback, and all
            // later calls share it.
            if ((this.IUserPM_GetAllAvailableUsersOperationCompleted == null)) {
                this.IUserPM_GetAllAvailableUsersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIUserPM_GetAllAvailableUsersOperationCompleted);
            }
            // The completion is routed through the stored delegate to
            // OnIUserPM_GetAllAvailableUsersOperationCompleted, which raises the public event.
            this.InvokeAsync("IUserPM_GetAllAvailableUsers", new object[] {
                        userId}, this.IUserPM_GetAllAvailableUsersOperationCompleted, userState);
        }
        
        private void OnIUserPM_GetAllAvailableUsersOperationCompleted(object arg) {
            // The event is raised only when at least one subscriber exists; otherwise the results
            // and any error are discarded.
            if ((this.IUserPM_GetAllAvailableUsersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IUserPM_GetAllAvailableUsersCompleted(this, new IUserPM_GetAllAvailableUsersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Header and message-format settings match the other operations, and the wrapped style
        /// puts all four parameters inside one request element.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IUserPM_SearchAvailableUsers", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UserBO[] IUserPM_SearchAvailableUsers(ObjectID userId, string firstName, string lastName, string email) {
            // The four values are placed in the order userId, firstName, lastName, email, and that
            // order must match the method's parameter list. The three strings pass through
            // unchanged, with no trimming or empty check, so any matching rules belong to the
            // service.
            object[] results = this.Invoke("IUserPM_SearchAvailableUsers", new object[] {
                        userId,
                        firstName,
                        lastName,
                        email});
            // A search that finds nothing returns whatever array, or null, the first reply element
            // holds, so callers should handle both cases.
            return ((UserBO[])(results[0]));
        }
        
        /// <summary>
        /// Takes the same four search values as the synchronous method, followed by the usual
        /// callback and state arguments.
        /// </summary>
        public System.IAsyncResult BeginIUserPM_SearchAvailableUsers(ObjectID userId, string firstName, string lastName, string email, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IUserPM_SearchAvailableUsers", new object[] {
                        userId,
                        firstName,
                        lastName,
                        email}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends a BeginIUserPM_SearchAvailableUsers call and casts its single reply element to
        /// UserBO[].
        /// </summary>
        public UserBO[] EndIUserPM_SearchAvailableUsers(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserBO[])(results[0]));
        }

        /// <summary>
        /// The four search values are forwarded unchanged, and the caller state is null.
        /// </summary>
        public void IUserPM_SearchAvailableUsersAsync(ObjectID userId, string firstName, string lastName, string email) {
            this.IUserPM_SearchAvailableUsersAsync(userId, firstName, lastName, email, null);
        }
        
        public void IUserPM_SearchAvailableUsersAsync(ObjectID userId, string firstName, string lastName, string email, object userState) {
            // The lazily created delegate is shared by all later asynchronous searches of this
            // kind.
            if ((this.IUserPM_SearchAvailableUsersOperationCompleted == null)) {
                this.IUserPM_SearchAvailableUsersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIUserPM_SearchAvailableUsersOperationCompleted);
            }
            // The argument order must stay identical to the synchronous and Begin variants, since
            // all three build the same request.
            this.InvokeAsync("IUserPM_SearchAvailableUsers", new object[] {
                        userId,
                        firstName,
                        lastName,
                        email}, this.IUserPM_SearchAvailableUsersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the untyped completion argument into the public
        /// IUserPM_SearchAvailableUsersCompleted event, and only when that event has subscribers.
        /// </summary>
        private void OnIUserPM_SearchAvailableUsersOperationCompleted(object arg) {
            if ((this.IUserPM_SearchAvailableUsersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are passed as they are, so a subscriber has to check them
                // before it uses any result.
                this.IUserPM_SearchAvailableUsersCompleted(this, new IUserPM_SearchAvailableUsersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The same header and format settings apply here, under this operation's own action URI.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IUserPM_GetUsersInAllOrgs", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UserBO[] IUserPM_GetUsersInAllOrgs(ObjectID userId) {
            // userId is the single argument; the method's name alone separates this request from
            // IUserPM_GetAllAvailableUsers, which takes an identical argument array.
            object[] results = this.Invoke("IUserPM_GetUsersInAllOrgs", new object[] {
                        userId});
            // Index 0 of the reply is cast to UserBO[], as with every user-returning operation in
            // this part.
            return ((UserBO[])(results[0]));
        }
        
        /// <summary>
        /// Begins the request asynchronously; pair it only with EndIUserPM_GetUsersInAllOrgs.
        /// </summary>
        public System.IAsyncResult BeginIUserPM_GetUsersInAllOrgs(ObjectID userId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IUserPM_GetUsersInAllOrgs", new object[] {
                        userId}, callback, asyncState);
        }
        
        /// <summary>
        /// Unpacks the reply of the matching Begin call with the same index-0 cast.
        /// </summary>
        public UserBO[] EndIUserPM_GetUsersInAllOrgs(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserBO[])(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes a null caller state.
        /// </summary>
        public void IUserPM_GetUsersInAllOrgsAsync(ObjectID userId) {
            this.IUserPM_GetUsersInAllOrgsAsync(userId, null);
        }
        
        public void IUserPM_GetUsersInAllOrgsAsync(ObjectID userId, object userState) {
            // Creates the completion delegate on first use only; later calls reuse the stored one.
            if ((this.IUserPM_GetUsersInAllOrgsOperationCompleted == null)) {
                this.IUserPM_GetUsersInAllOrgsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIUserPM_GetUsersInAllOrgsOperationCompleted);
            }
            // The one-element argument array and the stored delegate are handed to InvokeAsync
            // together with the caller's state.
            this.InvokeAsync("IUserPM_GetUsersInAllOrgs", new object[] {
                        userId}, this.IUserPM_GetUsersInAllOrgsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on completion and raises IUserPM_GetUsersInAllOrgsCompleted if it has subscribers.
        /// </summary>
        private void OnIUserPM_GetUsersInAllOrgsOperationCompleted(object arg) {
            if ((this.IUserPM_GetUsersInAllOrgsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IUserPM_GetUsersInAllOrgsCompleted(this, new IUserPM_GetUsersInAllOrgsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The header and the wrapped literal message format match the other search operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IUserPM_SearchUsersInAllOrgs", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UserBO[] IUserPM_SearchUsersInAllOrgs(ObjectID userId, string firstName, string lastName, string email) {
            // The parameter order is userId, firstName, lastName, email, the same as
            // IUserPM_SearchAvailableUsers, so only the operation name separates the two requests.
            object[] results = this.Invoke("IUserPM_SearchUsersInAllOrgs", new object[] {
                        userId,
                        firstName,
                        lastName,
                        email});
            // The search result is the first reply element, cast to UserBO[].
            return ((UserBO[])(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of the cross-organization search, with the four values in the same
        /// order as the synchronous call.
        /// </summary>
        public System.IAsyncResult BeginIUserPM_SearchUsersInAllOrgs(ObjectID userId, string firstName, string lastName, string email, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IUserPM_SearchUsersInAllOrgs", new object[] {
                        userId,
                        firstName,
                        lastName,
                        email}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a BeginIUserPM_SearchUsersInAllOrgs call and returns its UserBO[] result.
        /// </summary>
        public UserBO[] EndIUserPM_SearchUsersInAllOrgs(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserBO[])(results[0]));
        }
        
        /// <summary>
        /// Forwards the four search values with a null state.
        /// </summary>
        public void IUserPM_SearchUsersInAllOrgsAsync(ObjectID userId, string firstName, string lastName, string email) {
            this.IUserPM_SearchUsersInAllOrgsAsync(userId, firstName, lastName, email, null);
        }
        
        public void IUserPM_SearchUsersInAllOrgsAsync(ObjectID userId, string firstName, string lastName, string email, object userState) {
            // Only the first asynchronous search of this kind allocates the callback delegate.
            if ((this.IUserPM_SearchUsersInAllOrgsOperationCompleted == null)) {
                this.IUserPM_SearchUsersInAllOrgsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIUserPM_SearchUsersInAllOrgsOperationCompleted);
            }
            // The argument order must stay in step with the synchronous and Begin variants of this
            // operation.
            this.InvokeAsync("IUserPM_SearchUsersInAllOrgs", new object[] {
                        userId,
                        firstName,
                        lastName,
                        email}, this.IUserPM_SearchUsersInAllOrgsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises IUserPM_SearchUsersInAllOrgsCompleted only when something is subscribed, passing
        /// through results, error, cancel flag and state.
        /// </summary>
        private void OnIUserPM_SearchUsersInAllOrgsOperationCompleted(object arg) {
            if ((this.IUserPM_SearchUsersInAllOrgsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IUserPM_SearchUsersInAllOrgsCompleted(this, new IUserPM_SearchUsersInAllOrgsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The header and message settings are the same as for the other searches.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IUserPM_SearchUsers", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UserBO[] IUserPM_SearchUsers(ObjectID organizationId, string firstName, string lastName, string email) {
            // The first value here is organizationId, not a user id, while the three search
            // strings keep the same order as the other searches. ObjectID arguments are not
            // checked by the compiler for meaning, so passing a user id in this slot would still
            // compile.
            object[] results = this.Invoke("IUserPM_SearchUsers", new object[] {
                        organizationId,
                        firstName,
                        lastName,
                        email});
            // The matches are read from index 0 of the reply and cast to UserBO[].
            return ((UserBO[])(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of the organization-scoped search, with the same argument order.
        /// </summary>
        public System.IAsyncResult BeginIUserPM_SearchUsers(ObjectID organizationId, string firstName, string lastName, string email, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IUserPM_SearchUsers", new object[] {
                        organizationId,
                        firstName,
                        lastName,
                        email}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends a BeginIUserPM_SearchUsers call and applies the usual index-0 cast.
        /// </summary>
        public UserBO[] EndIUserPM_SearchUsers(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserBO[])(results[0]));
        }
        
        /// <summary>
        /// Passes the four values through with a null user state.
        /// </summary>
        public void IUserPM_SearchUsersAsync(ObjectID organizationId, string firstName, string lastName, string email) {
            this.IUserPM_SearchUsersAsync(organizationId, firstName, lastName, email, null);
        }
        
        public void IUserPM_SearchUsersAsync(ObjectID organizationId, string firstName, string lastName, string email, object userState) {
            // The delegate is built only on the first call and then reused.
            if ((this.IUserPM_SearchUsersOperationCompleted == null)) {
                this.IUserPM_SearchUsersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIUserPM_SearchUsersOperationCompleted);
            }
            // The arguments are packed in the same order as the synchronous search, and the stored
            // delegate routes the completion to the handler below.
            this.InvokeAsync("IUserPM_SearchUsers", new object[] {
                        organizationId,
                        firstName,
                        lastName,
                        email}, this.IUserPM_SearchUsersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises IUserPM_SearchUsersCompleted when it has subscribers; otherwise the outcome is
        /// dropped.
        /// </summary>
        private void OnIUserPM_SearchUsersOperationCompleted(object arg) {
            if ((this.IUserPM_SearchUsersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IUserPM_SearchUsersCompleted(this, new IUserPM_SearchUsersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The same SOAP header and message format settings apply to the lookup by ids.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IUserPM_GetByIds", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UserBO[] IUserPM_GetByIds(ObjectID[] ids) {
            // The whole ids array is one parameter, so it sits as a single element of the argument
            // array rather than being spread out. For example, three ids produce an argument array
            // of length 1 whose only element is the three-element ObjectID array.
            object[] results = this.Invoke("IUserPM_GetByIds", new object[] {
                        ids});
            // The users found are read from index 0 of the reply; this code does not check that
            // they come back in the same order or count as ids.
            return ((UserBO[])(results[0]));
        }
        
        /// <summary>
        /// Begins the lookup asynchronously, again wrapping the ids array as one argument.
        /// </summary>
        public System.IAsyncResult BeginIUserPM_GetByIds(ObjectID[] ids, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IUserPM_GetByIds", new object[] {
                        ids}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a BeginIUserPM_GetByIds call and casts the reply's first element to UserBO[].
        /// </summary>
        public UserBO[] EndIUserPM_GetByIds(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserBO[])(results[0]));
        }
        
        /// <summary>
        /// Forwards the ids array with a null state.
        /// </summary>
        public void IUserPM_GetByIdsAsync(ObjectID[] ids) {
            this.IUserPM_GetByIdsAsync(ids, null);
        }
        
        public void IUserPM_GetByIdsAsync(ObjectID[] ids, object userState) {
            // The callback delegate is created lazily and kept for reuse.
            if ((this.IUserPM_GetByIdsOperationCompleted == null)) {
                this.IUserPM_GetByIdsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIUserPM_GetByIdsOperationCompleted);
            }
            // As in the synchronous form, the ids array is the single element of the argument
            // array.
            this.InvokeAsync("IUserPM_GetByIds", new object[] {
                        ids}, this.IUserPM_GetByIdsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the completion into the IUserPM_GetByIdsCompleted event when it has subscribers.
        /// </summary>
        private void OnIUserPM_GetByIdsOperationCompleted(object arg) {
            if ((this.IUserPM_GetByIdsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IUserPM_GetByIdsCompleted(this, new IUserPM_GetByIdsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The usual header and message-format settings, under the organization-members action URI.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IUserPM_GetOrganizationMembers", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UserBO[] IUserPM_GetOrganizationMembers(ObjectID organizationId) {
            // organizationId is the only argument of this request.
            object[] results = this.Invoke("IUserPM_GetOrganizationMembers", new object[] {
                        organizationId});
            // Index 0 of the reply is the member list, cast to UserBO[].
            return ((UserBO[])(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start; the returned IAsyncResult belongs to
        /// EndIUserPM_GetOrganizationMembers.
        /// </summary>
        public System.IAsyncResult BeginIUserPM_GetOrganizationMembers(ObjectID organizationId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IUserPM_GetOrganizationMembers", new object[] {
                        organizationId}, callback, asyncState);
        }
        
        /// <summary>
        /// Unpacks the reply of the matching Begin call the same way as the synchronous method.
        /// </summary>
        public UserBO[] EndIUserPM_GetOrganizationMembers(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserBO[])(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes a null caller state.
        /// </summary>
        public void IUserPM_GetOrganizationMembersAsync(ObjectID organizationId) {
            this.IUserPM_GetOrganizationMembersAsync(organizationId, null);
        }
        
        public void IUserPM_GetOrganizationMembersAsync(ObjectID organizationId, object userState) {
            // Only the first asynchronous call allocates the delegate.
            if ((this.IUserPM_GetOrganizationMembersOperationCompleted == null)) {
                this.IUserPM_GetOrganizationMembersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIUserPM_GetOrganizationMembersOperationCompleted);
            }
            // Sends the one-element argument array with the stored completion delegate and the
            // caller's state.
            this.InvokeAsync("IUserPM_GetOrganizationMembers", new object[] {
                        organizationId}, this.IUserPM_GetOrganizationMembersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises IUserPM_GetOrganizationMembersCompleted when it has subscribers.
        /// </summary>
        private void OnIUserPM_GetOrganizationMembersOperationCompleted(object arg) {
            if ((this.IUserPM_GetOrganizationMembersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IUserPM_GetOrganizationMembersCompleted(this, new IUserPM_GetOrganizationMembersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Logoff still carries the UserHeaderValue header, so the header identifies whose session
        /// the request refers to. It uses the same wrapped literal message format as the lookups.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/Logoff", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Logoff() {
            // An empty argument array matches the parameterless operation, and the reply is
            // ignored because the method returns nothing.
            this.Invoke("Logoff", new object[0]);
        }
        
        /// <summary>
        /// Starts the logoff without waiting; an empty argument array is sent, as in the
        /// synchronous form.
        /// </summary>
        public System.IAsyncResult BeginLogoff(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Logoff", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the logoff and discards the reply, since there is no value to return.
        /// </summary>
        public void EndLogoff(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void LogoffAsync() {
            // Forwards to the stateful overload with a null state.
            this.LogoffAsync(null);
        }
        
        public void LogoffAsync(object userState) {
            // The logoff callback delegate is created on first use and then reused.
            if ((this.LogoffOperationCompleted == null)) {
                this.LogoffOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLogoffOperationCompleted);
            }
            // No arguments are sent, only the operation name, the stored delegate and the caller's
            // state.
            this.InvokeAsync("Logoff", new object[0], this.LogoffOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises LogoffCompleted when it has subscribers, using the plain event-args type because
        /// there is no result.
        /// </summary>
        private void OnLogoffOperationCompleted(object arg) {
            if ((this.LogoffCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only Error, Cancelled and UserState are passed on; Results is left out because
                // logoff returns nothing.
                this.LogoffCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The same header and message settings apply, and the reply is a WorkspaceBO[] rather than
        /// a user list.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IWorkspacePM_GetSubWorkspacesByUser", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WorkspaceBO[] IWorkspacePM_GetSubWorkspacesByUser(ObjectID workspaceId, ObjectID userId) {
            // The order is workspaceId, then userId. Both are ObjectID, so swapping them still
            // compiles but sends the ids in the wrong roles.
            object[] results = this.Invoke("IWorkspacePM_GetSubWorkspacesByUser", new object[] {
                        workspaceId,
                        userId});
            // Index 0 of the reply is cast to WorkspaceBO[]; any other type there raises
            // InvalidCastException.
            return ((WorkspaceBO[])(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start with the same two-id order as the synchronous call.
        /// </summary>
        public System.IAsyncResult BeginIWorkspacePM_GetSubWorkspacesByUser(ObjectID workspaceId, ObjectID userId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IWorkspacePM_GetSubWorkspacesByUser", new object[] {
                        workspaceId,
                        userId}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the matching Begin call and casts the first reply element to WorkspaceBO[].
        /// </summary>
        public WorkspaceBO[] EndIWorkspacePM_GetSubWorkspacesByUser(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WorkspaceBO[])(results[0]));
        }
        
        /// <summary>
        /// Forwards both ids with a null caller state.
        /// </summary>
        public void IWorkspacePM_GetSubWorkspacesByUserAsync(ObjectID workspaceId, ObjectID userId) {
            this.IWorkspacePM_GetSubWorkspacesByUserAsync(workspaceId, userId, null);
        }
        
        public void IWorkspacePM_GetSubWorkspacesByUserAsync(ObjectID workspaceId, ObjectID userId, object userState) {
            // The callback delegate is built once and reused by later calls.
            if ((this.IWorkspacePM_GetSubWorkspacesByUserOperationCompleted == null)) {
                this.IWorkspacePM_GetSubWorkspacesByUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIWorkspacePM_GetSubWorkspacesByUserOperationCompleted);
            }
            // Both ids travel in the same order as in the other variants, so all three build the
            // same request.
            this.InvokeAsync("IWorkspacePM_GetSubWorkspacesByUser", new object[] {
                        workspaceId,
                        userId}, this.IWorkspacePM_GetSubWorkspacesByUserOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises IWorkspacePM_GetSubWorkspacesByUserCompleted only when it has subscribers,
        /// passing the raw results through.
        /// </summary>
        private void OnIWorkspacePM_GetSubWorkspacesByUserOperationCompleted(object arg) {
            if ((IWorkspacePM_GetSubWorkspacesByUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IWorkspacePM_GetSubWorkspacesByUserCompleted(this, new IWorkspacePM_GetSubWorkspacesByUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The same header and message-format settings apply, under the sub-workspace action URI.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IWorkspacePM_GetSubWorkspaces", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WorkspaceBO[] IWorkspacePM_GetSubWorkspaces(ObjectID workspaceId) {
            // Unlike the by-user variant above, only workspaceId is sent.
            object[] results = this.Invoke("IWorkspacePM_GetSubWorkspaces", new object[] {
                        workspaceId});
            // The sub-workspaces are read from index 0 of the reply and cast to WorkspaceBO[].
            return ((WorkspaceBO[])(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of the sub-workspace request.
        /// </summary>
        public System.IAsyncResult BeginIWorkspacePM_GetSubWorkspaces(ObjectID workspaceId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IWorkspacePM_GetSubWorkspaces", new object[] {
                        workspaceId}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the matching Begin call with the same WorkspaceBO[] cast.
        /// </summary>
        public WorkspaceBO[] EndIWorkspacePM_GetSubWorkspaces(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WorkspaceBO[])(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes a null user state.
        /// </summary>
        public void IWorkspacePM_GetSubWorkspacesAsync(ObjectID workspaceId) {
            this.IWorkspacePM_GetSubWorkspacesAsync(workspaceId, null);
        }
        
        public void IWorkspacePM_GetSubWorkspacesAsync(ObjectID workspaceId, object userState) {
            // The callback is created lazily and then reused.
            if ((this.IWorkspacePM_GetSubWorkspacesOperationCompleted == null)) {
                this.IWorkspacePM_GetSubWorkspacesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIWorkspacePM_GetSubWorkspacesOperationCompleted);
            }
            // The single workspaceId is sent with the stored callback and the caller's state.
            this.InvokeAsync("IWorkspacePM_GetSubWorkspaces", new object[] {
                        workspaceId}, this.IWorkspacePM_GetSubWorkspacesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises IWorkspacePM_GetSubWorkspacesCompleted when it has subscribers; otherwise the
        /// outcome is discarded.
        /// </summary>
        private void OnIWorkspacePM_GetSubWorkspacesOperationCompleted(object arg) {
            if ((this.IWorkspacePM_GetSubWorkspacesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IWorkspacePM_GetSubWorkspacesCompleted(this, new IWorkspacePM_GetSubWorkspacesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The usual header and message format apply to the workspaces-by-user request.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IWorkspacePM_GetByUser", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WorkspaceBO[] IWorkspacePM_GetByUser(ObjectID userId) {
            // userId is the single argument of this request.
            object[] results = this.Invoke("IWorkspacePM_GetByUser", new object[] {
                        userId});
            // The result is the first reply element, cast to WorkspaceBO[].
            return ((WorkspaceBO[])(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start; pair it only with EndIWorkspacePM_GetByUser.
        /// </summary>
        public System.IAsyncResult BeginIWorkspacePM_GetByUser(ObjectID userId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IWorkspacePM_GetByUser", new object[] {
                        userId}, callback, asyncState);
        }
        
        /// <summary>
        /// Unpacks the reply with the same index-0 cast as the synchronous method.
        /// </summary>
        public WorkspaceBO[] EndIWorkspacePM_GetByUser(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WorkspaceBO[])(results[0]));
        }
        
        /// <summary>
        /// Passes userId on with a null state.
        /// </summary>
        public void IWorkspacePM_GetByUserAsync(ObjectID userId) {
            this.IWorkspacePM_GetByUserAsync(userId, null);
        }
        
        public void IWorkspacePM_GetByUserAsync(ObjectID userId, object userState) {
            // Only the first call builds the SendOrPostCallback.
            if ((this.IWorkspacePM_GetByUserOperationCompleted == null)) {
                this.IWorkspacePM_GetByUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIWorkspacePM_GetByUserOperationCompleted);
            }
            // Sends userId with the stored callback and the caller's state.
            this.InvokeAsync("IWorkspacePM_GetByUser", new object[] {
                        userId}, this.IWorkspacePM_GetByUserOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises IWorkspacePM_GetByUserCompleted when it has subscribers.
        /// </summary>
        private void OnIWorkspacePM_GetByUserOperationCompleted(object arg) {
            if ((this.IWorkspacePM_GetByUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IWorkspacePM_GetByUserCompleted(this, new IWorkspacePM_GetByUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The same header and wrapped literal format apply here.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IWorkspacePM_GetAllByUserAndOrganizationDistinct", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WorkspaceBO[] IWorkspacePM_GetAllByUserAndOrganizationDistinct(ObjectID orgId, ObjectID userId) {
            // The order is orgId, then userId, which is the reverse of the workspace-then-user
            // order used by IWorkspacePM_GetSubWorkspacesByUser. Both are ObjectID, so the
            // compiler will not catch a swap.
            object[] results = this.Invoke("IWorkspacePM_GetAllByUserAndOrganizationDistinct", new object[] {
                        orgId,
                        userId});
            // The first reply element is cast to WorkspaceBO[]; the proxy itself removes no
            // duplicates and returns exactly what the service sent.
            return ((WorkspaceBO[])(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start with the same orgId, userId order.
        /// </summary>
        public System.IAsyncResult BeginIWorkspacePM_GetAllByUserAndOrganizationDistinct(ObjectID orgId, ObjectID userId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IWorkspacePM_GetAllByUserAndOrganizationDistinct", new object[] {
                        orgId,
                        userId}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the matching Begin call and casts the reply's first element to WorkspaceBO[].
        /// </summary>
        public WorkspaceBO[] EndIWorkspacePM_GetAllByUserAndOrganizationDistinct(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WorkspaceBO[])(results[0]));
        }
        
        /// <summary>
        /// Forwards both ids with a null caller state.
        /// </summary>
        public void IWorkspacePM_GetAllByUserAndOrganizationDistinctAsync(ObjectID orgId, ObjectID userId) {
            this.IWorkspacePM_GetAllByUserAndOrganizationDistinctAsync(orgId, userId, null);
        }
        
        public void IWorkspacePM_GetAllByUserAndOrganizationDistinctAsync(ObjectID orgId, ObjectID userId, object userState) {
            // The delegate is created once and then shared by later calls.
            if ((this.IWorkspacePM_GetAllByUserAndOrganizationDistinctOperationCompleted == null)) {
                this.IWorkspacePM_GetAllByUserAndOrganizationDistinctOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIWorkspacePM_GetAllByUserAndOrganizationDistinctOperationCompleted);
            }
            // The argument order must stay identical to the synchronous and Begin forms of this
            // operation.
            this.InvokeAsync("IWorkspacePM_GetAllByUserAndOrganizationDistinct", new object[] {
                        orgId,
                        userId}, this.IWorkspacePM_GetAllByUserAndOrganizationDistinctOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises IWorkspacePM_GetAllByUserAndOrganizationDistinctCompleted only when it has
        /// subscribers, passing results, error, cancel flag and state through.
        /// </summary>
        private void OnIWorkspacePM_GetAllByUserAndOrganizationDistinctOperationCompleted(object arg) {
            if ((this.IWorkspacePM_GetAllByUserAndOrganizationDistinctCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IWorkspacePM_GetAllByUserAndOrganizationDistinctCompleted(this, new IWorkspacePM_GetAllByUserAndOrganizationDistinctCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

#pragma warning restore 1591
