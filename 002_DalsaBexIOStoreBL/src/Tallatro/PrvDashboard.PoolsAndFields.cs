/*
 * Client-side SOAP calls for pool users, activity fields, process fields, process folders and
 * messages, all made from the shared dashboard client class. Most operations come in three forms:
 * a blocking call through Invoke, a Begin/End pair through BeginInvoke and EndInvoke, and an
 * event-based form through InvokeAsync. The event-based form creates a per-operation
 * SendOrPostCallback field on first use and sends the finished call to a private On...Completed
 * method, which wraps it in typed event args and raises the operation's Completed event. Every
 * call packs its arguments into an object array in parameter order and reads the return value from
 * index 0 of the results. The attributed blocking methods also attach the UserHeaderValue SOAP
 * header. IPoolPM_GetAll appears here only as its asynchronous overload that takes a state and its
 * completion handler.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace DalsaBex.IO.Store.BL.Tallatro
{
    internal partial class PrvDashboard : WebRefBase
    {
        
        /// <remarks/>
        public  void IPoolPM_GetAllAsync(ObjectID organizationId, object userState) {
            // The completion delegate is built only on the first asynchronous GetAll call and then
            // kept in the field, so later calls reuse the same SendOrPostCallback instead of
            // allocating a new one each time.
            if ((this.IPoolPM_GetAllOperationCompleted == null)) {
                // Binding to OnIPoolPM_GetAllOperationCompleted sends the finished request back
                // into this instance, where it becomes the typed IPoolPM_GetAllCompleted event.
                this.IPoolPM_GetAllOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIPoolPM_GetAllOperationCompleted);
            }
            // Returns without waiting for the response. organizationId travels as the only element
            // of the argument array, and the "IPoolPM_GetAll" string selects the operation.
            // userState is handed back unchanged in the completed event so a handler can match the
            // result to this request.
            this.InvokeAsync("IPoolPM_GetAll", new object[] {
                        organizationId}, this.IPoolPM_GetAllOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the raw completion object from the asynchronous invoke machinery. Its only job
        /// is to turn that object into the typed event for this operation.
        /// </summary>
        private  void OnIPoolPM_GetAllOperationCompleted(object arg) {
            // If no handler is attached, the outcome is dropped and never reported, including any
            // error.
            if ((this.IPoolPM_GetAllCompleted != null)) {
                // The cast holds because InvokeAsync completes with an InvokeCompletedEventArgs
                // that carries the results array, the error, the cancel flag and the user state.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // All four parts are copied into the typed args. A handler should look at Error
                // and Cancelled before it relies on the result.
                this.IPoolPM_GetAllCompleted(this, new IPoolPM_GetAllCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IPoolPM_GetPoolUser", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public  PoolUserBO IPoolPM_GetPoolUser(ObjectID poolId, ObjectID userId) {
            // Blocks until the response arrives. The array is matched by position to the
            // parameters of the attributed method, so poolId must stay first and userId second.
            // The SoapHeader attribute makes the member named UserHeaderValue go out as a header
            // with the request.
            object[] results = this.Invoke("IPoolPM_GetPoolUser", new object[] {
                        poolId,
                        userId});
            // The single return value sits at index 0 of the results array, and the cast restores
            // it as a PoolUserBO. A SOAP fault is thrown from Invoke, so this line only runs on a
            // normal response.
            return ((PoolUserBO)(results[0]));
        }
        
        /// <remarks/>
        public  System.IAsyncResult BeginIPoolPM_GetPoolUser(ObjectID poolId, ObjectID userId, System.AsyncCallback callback, object asyncState) {
            // Starts the same request as IPoolPM_GetPoolUser but returns at once. callback runs
            // when the request finishes, and the returned IAsyncResult must later be passed to
            // EndIPoolPM_GetPoolUser to collect the answer.
            return this.BeginInvoke("IPoolPM_GetPoolUser", new object[] {
                        poolId,
                        userId}, callback, asyncState);
        }
        
        /// <remarks/>
        public  PoolUserBO EndIPoolPM_GetPoolUser(System.IAsyncResult asyncResult) {
            // EndInvoke waits if the request is still running and rethrows any failure, so errors
            // show up here rather than in BeginIPoolPM_GetPoolUser.
            object[] results = this.EndInvoke(asyncResult);
            // The results are unpacked the same way as in the blocking path: one return part at
            // index 0.
            return ((PoolUserBO)(results[0]));
        }
        
        /// <remarks/>
        public void IPoolPM_GetPoolUserAsync(ObjectID poolId, ObjectID userId) {
            // This overload passes a null state, so handlers of IPoolPM_GetPoolUserCompleted see
            // UserState as null and cannot tell requests apart by it.
            this.IPoolPM_GetPoolUserAsync(poolId, userId, null);
        }
        
        /// <remarks/>
        public void IPoolPM_GetPoolUserAsync(ObjectID poolId, ObjectID userId, object userState) {
            // Lazy set-up like the GetAll callback, but with this operation's own field, so
            // completions of different operations are never routed to the wrong handler.
            if ((this.IPoolPM_GetPoolUserOperationCompleted == null)) {
                this.IPoolPM_GetPoolUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIPoolPM_GetPoolUserOperationCompleted);
            }
            // The arguments are in the same order as in the blocking call, pool first and user
            // second. Swapping them would send each id in the other's slot.
            this.InvokeAsync("IPoolPM_GetPoolUser", new object[] {
                        poolId,
                        userId}, this.IPoolPM_GetPoolUserOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion translator for the GetPoolUser requests started by IPoolPM_GetPoolUserAsync.
        /// </summary>
        private void OnIPoolPM_GetPoolUserOperationCompleted(object arg) {
            // The result is discarded when no one subscribes to IPoolPM_GetPoolUserCompleted.
            if ((this.IPoolPM_GetPoolUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw results array is wrapped in IPoolPM_GetPoolUserCompletedEventArgs, so
                // the PoolUserBO reaches handlers through the typed args and not as a bare object
                // array.
                this.IPoolPM_GetPoolUserCompleted(this, new IPoolPM_GetPoolUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IPoolPM_GetPoolUserById", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public  PoolUserBO IPoolPM_GetPoolUserById(ObjectID poolUserId) {
            // Fetches one pool-user record by its own identifier. IPoolPM_GetPoolUser instead
            // takes a pool and user pair. Only one argument is sent here.
            object[] results = this.Invoke("IPoolPM_GetPoolUserById", new object[] {
                        poolUserId});
            // As with the pair-based lookup, the record comes back at results[0] and is cast to
            // PoolUserBO.
            return ((PoolUserBO)(results[0]));
        }
        
        /// <remarks/>
        public  System.IAsyncResult BeginIPoolPM_GetPoolUserById(ObjectID poolUserId, System.AsyncCallback callback, object asyncState) {
            // Starts the lookup by pool-user id without blocking. The IAsyncResult returned is the
            // handle that EndIPoolPM_GetPoolUserById expects.
            return this.BeginInvoke("IPoolPM_GetPoolUserById", new object[] {
                        poolUserId}, callback, asyncState);
        }
        
        /// <remarks/>
        public  PoolUserBO EndIPoolPM_GetPoolUserById(System.IAsyncResult asyncResult) {
            // Passing an IAsyncResult from a different Begin call would pair this End with the
            // wrong request. Keep each Begin matched to its own End.
            object[] results = this.EndInvoke(asyncResult);
            // The cast expects the same single PoolUserBO that the blocking
            // IPoolPM_GetPoolUserById returns.
            return ((PoolUserBO)(results[0]));
        }
        
        /// <remarks/>
        public void IPoolPM_GetPoolUserByIdAsync(ObjectID poolUserId) {
            // This overload passes a null state and leaves the rest to the overload with a state
            // below.
            this.IPoolPM_GetPoolUserByIdAsync(poolUserId, null);
        }
        
        /// <remarks/>
        public void IPoolPM_GetPoolUserByIdAsync(ObjectID poolUserId, object userState) {
            // The field for this operation is set on the first call and reused afterwards.
            if ((this.IPoolPM_GetPoolUserByIdOperationCompleted == null)) {
                this.IPoolPM_GetPoolUserByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIPoolPM_GetPoolUserByIdOperationCompleted);
            }
            // The one-element array holds poolUserId, mirroring the blocking call's single
            // parameter.
            this.InvokeAsync("IPoolPM_GetPoolUserById", new object[] {
                        poolUserId}, this.IPoolPM_GetPoolUserByIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the completed GetPoolUserById request into IPoolPM_GetPoolUserByIdCompleted.
        /// </summary>
        private void OnIPoolPM_GetPoolUserByIdOperationCompleted(object arg) {
            // With no subscribers, the finished request is ignored.
            if ((this.IPoolPM_GetPoolUserByIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event is raised with this client as sender, so one handler can serve several
                // client instances and still tell them apart.
                this.IPoolPM_GetPoolUserByIdCompleted(this, new IPoolPM_GetPoolUserByIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IPoolPM_GetPoolUsersByOrg", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public  PoolUserBO[] IPoolPM_GetPoolUsersByOrg(ObjectID organizationId) {
            // Returns an array rather than a single record, holding however many PoolUserBO
            // entries the service sends for the organization.
            object[] results = this.Invoke("IPoolPM_GetPoolUsersByOrg", new object[] {
                        organizationId});
            // The whole array is the single return part. For example, three users arrive as one
            // PoolUserBO[] of length 3 at results[0], not as three separate entries in results.
            return ((PoolUserBO[])(results[0]));
        }
        
        /// <remarks/>
        public  System.IAsyncResult BeginIPoolPM_GetPoolUsersByOrg(ObjectID organizationId, System.AsyncCallback callback, object asyncState) {
            // Asynchronous start of the per-organization query. The callback receives the
            // IAsyncResult that EndIPoolPM_GetPoolUsersByOrg needs.
            return this.BeginInvoke("IPoolPM_GetPoolUsersByOrg", new object[] {
                        organizationId}, callback, asyncState);
        }
        
        /// <remarks/>
        public  PoolUserBO[] EndIPoolPM_GetPoolUsersByOrg(System.IAsyncResult asyncResult) {
            // This is where a failed per-organization query throws, when the request is collected.
            object[] results = this.EndInvoke(asyncResult);
            // The array is cast as a whole, so its length is exactly what the service sent back.
            return ((PoolUserBO[])(results[0]));
        }
        
        /// <remarks/>
        public void IPoolPM_GetPoolUsersByOrgAsync(ObjectID organizationId) {
            // This overload passes a null state and forwards to the overload with a state.
            this.IPoolPM_GetPoolUsersByOrgAsync(organizationId, null);
        }
        
        /// <remarks/>
        public void IPoolPM_GetPoolUsersByOrgAsync(ObjectID organizationId, object userState) {
            // A separate callback field for this operation keeps its completion apart from the
            // single-user lookups above.
            if ((this.IPoolPM_GetPoolUsersByOrgOperationCompleted == null)) {
                this.IPoolPM_GetPoolUsersByOrgOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIPoolPM_GetPoolUsersByOrgOperationCompleted);
            }
            // organizationId is sent as the only argument, as in the blocking form.
            this.InvokeAsync("IPoolPM_GetPoolUsersByOrg", new object[] {
                        organizationId}, this.IPoolPM_GetPoolUsersByOrgOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises IPoolPM_GetPoolUsersByOrgCompleted once the query finishes.
        /// </summary>
        private void OnIPoolPM_GetPoolUsersByOrgOperationCompleted(object arg) {
            // No handler means the returned array is never seen.
            if ((this.IPoolPM_GetPoolUsersByOrgCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args get the same results array that the blocking path would unpack at
                // index 0.
                this.IPoolPM_GetPoolUsersByOrgCompleted(this, new IPoolPM_GetPoolUsersByOrgCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IPoolPM_GetPoolUsersByOrgAndUser", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public  PoolUserBO[] IPoolPM_GetPoolUsersByOrgAndUser(ObjectID organizationId, ObjectID userId) {
            // Two ids narrow the query to one organization and one user, yet the reply is still an
            // array of PoolUserBO. The argument order is organization then user.
            object[] results = this.Invoke("IPoolPM_GetPoolUsersByOrgAndUser", new object[] {
                        organizationId,
                        userId});
            // The whole array comes from index 0, just as for the query by organization alone.
            return ((PoolUserBO[])(results[0]));
        }
        
        /// <remarks/>
        public  System.IAsyncResult BeginIPoolPM_GetPoolUsersByOrgAndUser(ObjectID organizationId, ObjectID userId, System.AsyncCallback callback, object asyncState) {
            // The Begin form keeps the same argument order, organizationId then userId, as the
            // blocking call.
            return this.BeginInvoke("IPoolPM_GetPoolUsersByOrgAndUser", new object[] {
                        organizationId,
                        userId}, callback, asyncState);
        }
        
        /// <remarks/>
        public  PoolUserBO[] EndIPoolPM_GetPoolUsersByOrgAndUser(System.IAsyncResult asyncResult) {
            // Collects the outcome of BeginIPoolPM_GetPoolUsersByOrgAndUser and rethrows any
            // failure of that request.
            object[] results = this.EndInvoke(asyncResult);
            // This cast must match the array type that the blocking method returns.
            return ((PoolUserBO[])(results[0]));
        }
        
        /// <remarks/>
        public void IPoolPM_GetPoolUsersByOrgAndUserAsync(ObjectID organizationId, ObjectID userId) {
            // This overload passes a null state, so concurrent requests cannot be told apart by
            // UserState in the completed event.
            this.IPoolPM_GetPoolUsersByOrgAndUserAsync(organizationId, userId, null);
        }
        
        /// <remarks/>
        public void IPoolPM_GetPoolUsersByOrgAndUserAsync(ObjectID organizationId, ObjectID userId, object userState) {
            // The delegate is created on the first call and reused after that.
            if ((this.IPoolPM_GetPoolUsersByOrgAndUserOperationCompleted == null)) {
                this.IPoolPM_GetPoolUsersByOrgAndUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIPoolPM_GetPoolUsersByOrgAndUserOperationCompleted);
            }
            // The argument array is the same as in the blocking call, organization first and user
            // second.
            this.InvokeAsync("IPoolPM_GetPoolUsersByOrgAndUser", new object[] {
                        organizationId,
                        userId}, this.IPoolPM_GetPoolUsersByOrgAndUserOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion translator for the organization-and-user query.
        /// </summary>
        private void OnIPoolPM_GetPoolUsersByOrgAndUserOperationCompleted(object arg) {
            // Nothing is raised when IPoolPM_GetPoolUsersByOrgAndUserCompleted has no handlers.
            if ((this.IPoolPM_GetPoolUsersByOrgAndUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, error, cancel flag and user state are all passed through without
                // change.
                this.IPoolPM_GetPoolUsersByOrgAndUserCompleted(this, new IPoolPM_GetPoolUsersByOrgAndUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IActivityFieldPM_GetAPFByActivity", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public  ActivityFieldBO[] IActivityFieldPM_GetAPFByActivity(ActivityBO activity) {
            // Sends a whole ActivityBO object rather than an id. The SOAP layer serializes the
            // object into the request body as the only argument.
            object[] results = this.Invoke("IActivityFieldPM_GetAPFByActivity", new object[] {
                        activity});
            // The activity fields come back as one ActivityFieldBO[] at index 0.
            return ((ActivityFieldBO[])(results[0]));
        }
        
        /// <remarks/>
        public  System.IAsyncResult BeginIActivityFieldPM_GetAPFByActivity(ActivityBO activity, System.AsyncCallback callback, object asyncState) {
            // Starts the activity-field query for the given ActivityBO. The object goes into the
            // request at this call, not when EndIActivityFieldPM_GetAPFByActivity runs.
            return this.BeginInvoke("IActivityFieldPM_GetAPFByActivity", new object[] {
                        activity}, callback, asyncState);
        }
        
        /// <remarks/>
        public  ActivityFieldBO[] EndIActivityFieldPM_GetAPFByActivity(System.IAsyncResult asyncResult) {
            // Waits for the request started by BeginIActivityFieldPM_GetAPFByActivity and rethrows
            // its failure if it had one.
            object[] results = this.EndInvoke(asyncResult);
            // This cast matches the array type of the blocking form.
            return ((ActivityFieldBO[])(results[0]));
        }
        
        /// <remarks/>
        public void IActivityFieldPM_GetAPFByActivityAsync(ActivityBO activity) {
            // This overload passes a null state for callers that do not need to match completions.
            this.IActivityFieldPM_GetAPFByActivityAsync(activity, null);
        }
        
        /// <remarks/>
        public void IActivityFieldPM_GetAPFByActivityAsync(ActivityBO activity, object userState) {
            // This callback field belongs only to GetAPFByActivity, so its completions stay
            // separate from GetAFByActivity below even though both return ActivityFieldBO[].
            if ((this.IActivityFieldPM_GetAPFByActivityOperationCompleted == null)) {
                this.IActivityFieldPM_GetAPFByActivityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIActivityFieldPM_GetAPFByActivityOperationCompleted);
            }
            // The ActivityBO is the single array element, as in the blocking call.
            this.InvokeAsync("IActivityFieldPM_GetAPFByActivity", new object[] {
                        activity}, this.IActivityFieldPM_GetAPFByActivityOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the finished request into IActivityFieldPM_GetAPFByActivityCompleted.
        /// </summary>
        private void OnIActivityFieldPM_GetAPFByActivityOperationCompleted(object arg) {
            // A request finishing with no handler attached leaves no trace.
            if ((this.IActivityFieldPM_GetAPFByActivityCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The handler receives the raw results wrapped in the typed args for this
                // operation.
                this.IActivityFieldPM_GetAPFByActivityCompleted(this, new IActivityFieldPM_GetAPFByActivityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IActivityFieldPM_GetAFByActivity", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public  ActivityFieldBO[] IActivityFieldPM_GetAFByActivity(ObjectID activityId) {
            // Same return type as IActivityFieldPM_GetAPFByActivity, but the query is keyed by an
            // activity id instead of a full ActivityBO, so only the id is serialized.
            object[] results = this.Invoke("IActivityFieldPM_GetAFByActivity", new object[] {
                        activityId});
            // The ActivityFieldBO[] comes from results[0].
            return ((ActivityFieldBO[])(results[0]));
        }
        
        /// <remarks/>
        public  System.IAsyncResult BeginIActivityFieldPM_GetAFByActivity(ObjectID activityId, System.AsyncCallback callback, object asyncState) {
            // Starts the id-based field query without waiting.
            return this.BeginInvoke("IActivityFieldPM_GetAFByActivity", new object[] {
                        activityId}, callback, asyncState);
        }
        
        /// <remarks/>
        public  ActivityFieldBO[] EndIActivityFieldPM_GetAFByActivity(System.IAsyncResult asyncResult) {
            // EndInvoke must get the IAsyncResult from BeginIActivityFieldPM_GetAFByActivity.
            object[] results = this.EndInvoke(asyncResult);
            // The array is cast exactly as in the blocking form.
            return ((ActivityFieldBO[])(results[0]));
        }
        
        /// <remarks/>
        public void IActivityFieldPM_GetAFByActivityAsync(ObjectID activityId) {
            // This overload passes a null state.
            this.IActivityFieldPM_GetAFByActivityAsync(activityId, null);
        }
        
        /// <remarks/>
        public void IActivityFieldPM_GetAFByActivityAsync(ObjectID activityId, object userState) {
            // This operation has its own callback field, created on the first call.
            if ((this.IActivityFieldPM_GetAFByActivityOperationCompleted == null)) {
                this.IActivityFieldPM_GetAFByActivityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIActivityFieldPM_GetAFByActivityOperationCompleted);
            }
            // activityId is the only element in the argument array.
            this.InvokeAsync("IActivityFieldPM_GetAFByActivity", new object[] {
                        activityId}, this.IActivityFieldPM_GetAFByActivityOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises IActivityFieldPM_GetAFByActivityCompleted when the id-based query finishes.
        /// </summary>
        private void OnIActivityFieldPM_GetAFByActivityOperationCompleted(object arg) {
            // Without a handler, the returned fields are discarded.
            if ((this.IActivityFieldPM_GetAFByActivityCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args for this operation carry the id-based query's outcome.
                this.IActivityFieldPM_GetAFByActivityCompleted(this, new IActivityFieldPM_GetAFByActivityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IActivityFieldPM_GetTableDataForSelect", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public  CustomTableDataDO IActivityFieldPM_GetTableDataForSelect(ActivityFieldBO[] filterFields, ActivityFieldBO field) {
            // Takes two inputs: the filterFields array goes at position 0 as one argument, and the
            // field whose selectable data is wanted goes at position 1. An array with five filters
            // is still a single element of the argument array.
            object[] results = this.Invoke("IActivityFieldPM_GetTableDataForSelect", new object[] {
                        filterFields,
                        field});
            // Unlike the field queries, the reply is a single CustomTableDataDO, read from index
            // 0.
            return ((CustomTableDataDO)(results[0]));
        }
        
        /// <remarks/>
        public  System.IAsyncResult BeginIActivityFieldPM_GetTableDataForSelect(ActivityFieldBO[] filterFields, ActivityFieldBO field, System.AsyncCallback callback, object asyncState) {
            // The Begin form keeps filterFields first and field second, matching the blocking
            // call.
            return this.BeginInvoke("IActivityFieldPM_GetTableDataForSelect", new object[] {
                        filterFields,
                        field}, callback, asyncState);
        }
        
        /// <remarks/>
        public  CustomTableDataDO EndIActivityFieldPM_GetTableDataForSelect(System.IAsyncResult asyncResult) {
            // A failure of the table-data request is rethrown here when the result is collected.
            object[] results = this.EndInvoke(asyncResult);
            // The cast matches the single CustomTableDataDO that the blocking method returns.
            return ((CustomTableDataDO)(results[0]));
        }
        
        /// <remarks/>
        public void IActivityFieldPM_GetTableDataForSelectAsync(ActivityFieldBO[] filterFields, ActivityFieldBO field) {
            // This overload passes a null state and forwards both inputs unchanged.
            this.IActivityFieldPM_GetTableDataForSelectAsync(filterFields, field, null);
        }
        
        /// <remarks/>
        public void IActivityFieldPM_GetTableDataForSelectAsync(ActivityFieldBO[] filterFields, ActivityFieldBO field, object userState) {
            // The callback field for the table-data request is made on first use and then reused.
            if ((this.IActivityFieldPM_GetTableDataForSelectOperationCompleted == null)) {
                this.IActivityFieldPM_GetTableDataForSelectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIActivityFieldPM_GetTableDataForSelectOperationCompleted);
            }
            // The two-element array mirrors the blocking call, filters first and then the target
            // field.
            this.InvokeAsync("IActivityFieldPM_GetTableDataForSelect", new object[] {
                        filterFields,
                        field}, this.IActivityFieldPM_GetTableDataForSelectOperationCompleted, userState);
        }
        
        /// <summary>
        /// Translates the finished table-data request into
        /// IActivityFieldPM_GetTableDataForSelectCompleted.
        /// </summary>
        private void OnIActivityFieldPM_GetTableDataForSelectOperationCompleted(object arg) {
            // The result is dropped when nothing is subscribed.
            if ((this.IActivityFieldPM_GetTableDataForSelectCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw completion is wrapped in the table-data args type for handlers.
                this.IActivityFieldPM_GetTableDataForSelectCompleted(this, new IActivityFieldPM_GetTableDataForSelectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IProcessFieldPM_GetPFByProcessID", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public  ProcessFieldBO[] IProcessFieldPM_GetPFByProcessID(ObjectID id) {
            // The single id is the only argument of IProcessFieldPM_GetPFByProcessID. The reply is
            // a ProcessFieldBO[].
            object[] results = this.Invoke("IProcessFieldPM_GetPFByProcessID", new object[] {
                        id});
            // The process fields arrive together as one array at results[0].
            return ((ProcessFieldBO[])(results[0]));
        }
        
        /// <remarks/>
        public  System.IAsyncResult BeginIProcessFieldPM_GetPFByProcessID(ObjectID id, System.AsyncCallback callback, object asyncState) {
            // Starts the process-field query. The IAsyncResult returned goes to
            // EndIProcessFieldPM_GetPFByProcessID.
            return this.BeginInvoke("IProcessFieldPM_GetPFByProcessID", new object[] {
                        id}, callback, asyncState);
        }
        
        /// <remarks/>
        public  ProcessFieldBO[] EndIProcessFieldPM_GetPFByProcessID(System.IAsyncResult asyncResult) {
            // Blocks until the process-field request started by the Begin call finishes.
            object[] results = this.EndInvoke(asyncResult);
            // This cast is the same as the one in the blocking form.
            return ((ProcessFieldBO[])(results[0]));
        }
        
        /// <remarks/>
        public void IProcessFieldPM_GetPFByProcessIDAsync(ObjectID id) {
            // This overload passes a null state.
            this.IProcessFieldPM_GetPFByProcessIDAsync(id, null);
        }
        
        /// <remarks/>
        public void IProcessFieldPM_GetPFByProcessIDAsync(ObjectID id, object userState) {
            // A dedicated callback field keeps process-field completions separate from the
            // activity-field ones.
            if ((this.IProcessFieldPM_GetPFByProcessIDOperationCompleted == null)) {
                this.IProcessFieldPM_GetPFByProcessIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIProcessFieldPM_GetPFByProcessIDOperationCompleted);
            }
            // id is the only entry in the argument array.
            this.InvokeAsync("IProcessFieldPM_GetPFByProcessID", new object[] {
                        id}, this.IProcessFieldPM_GetPFByProcessIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises IProcessFieldPM_GetPFByProcessIDCompleted once the request completes.
        /// </summary>
        private void OnIProcessFieldPM_GetPFByProcessIDOperationCompleted(object arg) {
            // With no handler, nothing is raised and the outcome is lost.
            if ((this.IProcessFieldPM_GetPFByProcessIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The four completion values are copied into the typed args unchanged.
                this.IProcessFieldPM_GetPFByProcessIDCompleted(this, new IProcessFieldPM_GetPFByProcessIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IProcessFolderPM_Get", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public  ProcessFolderBO IProcessFolderPM_Get(ObjectID Id) {
            // Fetches a single ProcessFolderBO. The parameter is spelled Id, with a capital I,
            // unlike the lower-case id used by other operations.
            object[] results = this.Invoke("IProcessFolderPM_Get", new object[] {
                        Id});
            // One folder object comes back at index 0.
            return ((ProcessFolderBO)(results[0]));
        }
        
        /// <remarks/>
        public  System.IAsyncResult BeginIProcessFolderPM_Get(ObjectID Id, System.AsyncCallback callback, object asyncState) {
            // Starts the folder lookup without blocking.
            return this.BeginInvoke("IProcessFolderPM_Get", new object[] {
                        Id}, callback, asyncState);
        }
        
        /// <remarks/>
        public  ProcessFolderBO EndIProcessFolderPM_Get(System.IAsyncResult asyncResult) {
            // Any failure of the folder lookup surfaces when it is collected here.
            object[] results = this.EndInvoke(asyncResult);
            // The cast expects the same single ProcessFolderBO as the blocking call.
            return ((ProcessFolderBO)(results[0]));
        }
        
        /// <remarks/>
        public void IProcessFolderPM_GetAsync(ObjectID Id) {
            // This overload passes a null state.
            this.IProcessFolderPM_GetAsync(Id, null);
        }
        
        /// <remarks/>
        public void IProcessFolderPM_GetAsync(ObjectID Id, object userState) {
            // The folder lookup has its own callback field, created once.
            if ((this.IProcessFolderPM_GetOperationCompleted == null)) {
                this.IProcessFolderPM_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIProcessFolderPM_GetOperationCompleted);
            }
            // Id is the only argument.
            this.InvokeAsync("IProcessFolderPM_Get", new object[] {
                        Id}, this.IProcessFolderPM_GetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the completed folder lookup into IProcessFolderPM_GetCompleted.
        /// </summary>
        private void OnIProcessFolderPM_GetOperationCompleted(object arg) {
            // If no one listens, the completion is ignored.
            if ((this.IProcessFolderPM_GetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers receive the folder result through
                // IProcessFolderPM_GetCompletedEventArgs.
                this.IProcessFolderPM_GetCompleted(this, new IProcessFolderPM_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IProcessFolderPM_GetByWorkspace", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public  ProcessFolderBO IProcessFolderPM_GetByWorkspace(ObjectID Id) {
            // Has the same argument shape and return type as IProcessFolderPM_Get. Only the
            // operation string differs, and that string, not the C# method name, decides which
            // operation is called.
            object[] results = this.Invoke("IProcessFolderPM_GetByWorkspace", new object[] {
                        Id});
            // The reply is a single ProcessFolderBO at results[0], not an array.
            return ((ProcessFolderBO)(results[0]));
        }
        
        /// <remarks/>
        public  System.IAsyncResult BeginIProcessFolderPM_GetByWorkspace(ObjectID Id, System.AsyncCallback callback, object asyncState) {
            // Starts the lookup by workspace without waiting for the response.
            return this.BeginInvoke("IProcessFolderPM_GetByWorkspace", new object[] {
                        Id}, callback, asyncState);
        }
        
        /// <remarks/>
        public  ProcessFolderBO EndIProcessFolderPM_GetByWorkspace(System.IAsyncResult asyncResult) {
            // EndInvoke needs the IAsyncResult from BeginIProcessFolderPM_GetByWorkspace, not the
            // one from the plain Get.
            object[] results = this.EndInvoke(asyncResult);
            // This cast matches the blocking lookup by workspace.
            return ((ProcessFolderBO)(results[0]));
        }
        
        /// <remarks/>
        public void IProcessFolderPM_GetByWorkspaceAsync(ObjectID Id) {
            // This overload passes a null state.
            this.IProcessFolderPM_GetByWorkspaceAsync(Id, null);
        }
        
        /// <remarks/>
        public void IProcessFolderPM_GetByWorkspaceAsync(ObjectID Id, object userState) {
            // A separate callback field keeps completions of the workspace lookup apart from those
            // of IProcessFolderPM_Get.
            if ((this.IProcessFolderPM_GetByWorkspaceOperationCompleted == null)) {
                this.IProcessFolderPM_GetByWorkspaceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIProcessFolderPM_GetByWorkspaceOperationCompleted);
            }
            // Id is again the single argument, sent under the workspace operation's name.
            this.InvokeAsync("IProcessFolderPM_GetByWorkspace", new object[] {
                        Id}, this.IProcessFolderPM_GetByWorkspaceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises IProcessFolderPM_GetByWorkspaceCompleted when the lookup finishes.
        /// </summary>
        private void OnIProcessFolderPM_GetByWorkspaceOperationCompleted(object arg) {
            // The result is dropped when the event has no handlers.
            if ((this.IProcessFolderPM_GetByWorkspaceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args wrap the workspace lookup's results, error, cancel flag and
                // state.
                this.IProcessFolderPM_GetByWorkspaceCompleted(this, new IProcessFolderPM_GetByWorkspaceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IMessagePM_GetByUserID", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public  MessageBO[] IMessagePM_GetByUserID(ObjectID userId) {
            // Lists messages for one user, returned as a MessageBO[].
            object[] results = this.Invoke("IMessagePM_GetByUserID", new object[] {
                        userId});
            // All messages arrive as one array at index 0. A user with two messages gives an array
            // of length 2.
            return ((MessageBO[])(results[0]));
        }
        
        /// <remarks/>
        public  System.IAsyncResult BeginIMessagePM_GetByUserID(ObjectID userId, System.AsyncCallback callback, object asyncState) {
            // Starts the message-list request for userId.
            return this.BeginInvoke("IMessagePM_GetByUserID", new object[] {
                        userId}, callback, asyncState);
        }
        
        /// <remarks/>
        public  MessageBO[] EndIMessagePM_GetByUserID(System.IAsyncResult asyncResult) {
            // Rethrows any failure of the message-list request started by
            // BeginIMessagePM_GetByUserID.
            object[] results = this.EndInvoke(asyncResult);
            // This cast is the same as in the blocking form.
            return ((MessageBO[])(results[0]));
        }
        
        /// <remarks/>
        public void IMessagePM_GetByUserIDAsync(ObjectID userId) {
            // This overload passes a null state.
            this.IMessagePM_GetByUserIDAsync(userId, null);
        }
        
        /// <remarks/>
        public void IMessagePM_GetByUserIDAsync(ObjectID userId, object userState) {
            // The message-list operation gets its own callback field, made on first use.
            if ((this.IMessagePM_GetByUserIDOperationCompleted == null)) {
                this.IMessagePM_GetByUserIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIMessagePM_GetByUserIDOperationCompleted);
            }
            // userId is the only element of the argument array.
            this.InvokeAsync("IMessagePM_GetByUserID", new object[] {
                        userId}, this.IMessagePM_GetByUserIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Translates the finished message-list request into IMessagePM_GetByUserIDCompleted.
        /// </summary>
        private void OnIMessagePM_GetByUserIDOperationCompleted(object arg) {
            // Nothing happens when no handler is attached.
            if ((this.IMessagePM_GetByUserIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers receive the message array through the typed args.
                this.IMessagePM_GetByUserIDCompleted(this, new IMessagePM_GetByUserIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IMessagePM_Get", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public  MessageBO IMessagePM_Get(ObjectID id) {
            // Fetches a single MessageBO by its id.
            object[] results = this.Invoke("IMessagePM_Get", new object[] {
                        id});
            // The message comes back at results[0] as one object.
            return ((MessageBO)(results[0]));
        }
        
        /// <remarks/>
        public  System.IAsyncResult BeginIMessagePM_Get(ObjectID id, System.AsyncCallback callback, object asyncState) {
            // Starts the single-message fetch without blocking.
            return this.BeginInvoke("IMessagePM_Get", new object[] {
                        id}, callback, asyncState);
        }
        
        /// <remarks/>
        public  MessageBO EndIMessagePM_Get(System.IAsyncResult asyncResult) {
            // EndInvoke waits for the fetch to finish and surfaces any error it hit.
            object[] results = this.EndInvoke(asyncResult);
            // This cast matches the blocking IMessagePM_Get.
            return ((MessageBO)(results[0]));
        }
        
        /// <remarks/>
        public void IMessagePM_GetAsync(ObjectID id) {
            // This overload passes a null state.
            this.IMessagePM_GetAsync(id, null);
        }
        
        /// <remarks/>
        public void IMessagePM_GetAsync(ObjectID id, object userState) {
            // The callback field for the single-message fetch is set once and reused.
            if ((this.IMessagePM_GetOperationCompleted == null)) {
                this.IMessagePM_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIMessagePM_GetOperationCompleted);
            }
            // id is the only argument, as in the blocking call.
            this.InvokeAsync("IMessagePM_Get", new object[] {
                        id}, this.IMessagePM_GetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises IMessagePM_GetCompleted once the fetch completes.
        /// </summary>
        private void OnIMessagePM_GetOperationCompleted(object arg) {
            // The completion is ignored if nobody subscribes.
            if ((this.IMessagePM_GetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args carry the fetched message along with the error and cancel state.
                this.IMessagePM_GetCompleted(this, new IMessagePM_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IMessagePM_GetFromHistory", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public  MessageBO IMessagePM_GetFromHistory(ObjectID id) {
            // Same signature as IMessagePM_Get but sent under the "IMessagePM_GetFromHistory"
            // operation name, so the same id is looked up through the history operation.
            object[] results = this.Invoke("IMessagePM_GetFromHistory", new object[] {
                        id});
            // A single MessageBO is read from index 0.
            return ((MessageBO)(results[0]));
        }
        
        /// <remarks/>
        public  System.IAsyncResult BeginIMessagePM_GetFromHistory(ObjectID id, System.AsyncCallback callback, object asyncState) {
            // Starts the history lookup without waiting.
            return this.BeginInvoke("IMessagePM_GetFromHistory", new object[] {
                        id}, callback, asyncState);
        }
        
        /// <remarks/>
        public  MessageBO EndIMessagePM_GetFromHistory(System.IAsyncResult asyncResult) {
            // A failure of the history lookup is rethrown here.
            object[] results = this.EndInvoke(asyncResult);
            // This cast is the same as in the blocking history call.
            return ((MessageBO)(results[0]));
        }
        
        /// <remarks/>
        public void IMessagePM_GetFromHistoryAsync(ObjectID id) {
            // This overload passes a null state.
            this.IMessagePM_GetFromHistoryAsync(id, null);
        }
        
        /// <remarks/>
        public void IMessagePM_GetFromHistoryAsync(ObjectID id, object userState) {
            // The history lookup has its own callback field, separate from IMessagePM_Get's.
            if ((this.IMessagePM_GetFromHistoryOperationCompleted == null)) {
                this.IMessagePM_GetFromHistoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIMessagePM_GetFromHistoryOperationCompleted);
            }
            // id is sent as the only argument under the history operation name.
            this.InvokeAsync("IMessagePM_GetFromHistory", new object[] {
                        id}, this.IMessagePM_GetFromHistoryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the finished history lookup into IMessagePM_GetFromHistoryCompleted.
        /// </summary>
        private void OnIMessagePM_GetFromHistoryOperationCompleted(object arg) {
            // With no handlers, the history result is discarded.
            if ((this.IMessagePM_GetFromHistoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers get the history result wrapped in
                // IMessagePM_GetFromHistoryCompletedEventArgs, with this client as sender.
                this.IMessagePM_GetFromHistoryCompleted(this, new IMessagePM_GetFromHistoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
