/*
 * Exposes workspace, organization and folder operations of a remote SOAP service as methods on
 * PrvDashboard; each one hands its arguments to the base class's Invoke family under the operation
 * name and casts the first element of the reply to the declared return type. Most operations come
 * in three call styles: a blocking method, a Begin/End pair following the IAsyncResult pattern,
 * and a pair of ...Async overloads that report completion through a ...Completed event. The event
 * style keeps state for each operation: a SendOrPostCallback field created on first use and then
 * reused, and a private On...OperationCompleted handler that turns the base class's
 * InvokeCompletedEventArgs into that operation's own event args. Every SOAP method here is tagged
 * to send the UserHeaderValue member as a SOAP header and to use document/literal wrapped messages
 * in the TallatroIntegration namespace.
 */
namespace DalsaBex.IO.Store.BL.Tallatro {
    internal partial class PrvDashboard : WebRefBase {
        
        /// <summary>
        /// Before each call, the value of the UserHeaderValue member is serialized into the SOAP
        /// header. The SOAPAction is the namespace followed by the operation name. Wrapped style
        /// means orgId and userId travel as child elements of one request element named after the
        /// operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IWorkspacePM_GetTopLevelByUserAndOrganizationDistinct", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WorkspaceBO[] IWorkspacePM_GetTopLevelByUserAndOrganizationDistinct(ObjectID orgId, ObjectID userId) {
            // Invoke pairs this array with the method's parameters by position, so orgId must stay
            // first and userId second. If the signature or the array is reordered without the
            // other, the values are sent under the wrong element names.
            object[] results = this.Invoke("IWorkspacePM_GetTopLevelByUserAndOrganizationDistinct", new object[] {
                        orgId,
                        userId});
            // Invoke returns an object array whose element 0 holds the deserialized return value.
            // A reference cast lets a null element through unchanged, so callers may receive null
            // as well as an empty array.
            return ((WorkspaceBO[])(results[0]));
        }
        
        /// <summary>
        /// Starts the same request without blocking and returns the IAsyncResult. That handle must
        /// later be passed to the matching End method, while callback and asyncState are handed
        /// through to BeginInvoke.
        /// </summary>
        public System.IAsyncResult BeginIWorkspacePM_GetTopLevelByUserAndOrganizationDistinct(ObjectID orgId, ObjectID userId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IWorkspacePM_GetTopLevelByUserAndOrganizationDistinct", new object[] {
                        orgId,
                        userId}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke waits for the request started by the matching Begin call and yields the same
        /// reply array the blocking call would get, so the cast mirrors it. A failure of the
        /// request surfaces here, not at Begin.
        /// </summary>
        public WorkspaceBO[] EndIWorkspacePM_GetTopLevelByUserAndOrganizationDistinct(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WorkspaceBO[])(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState, so a completion handler cannot tell this call apart from any
        /// other null-state call of the same operation.
        /// </summary>
        public void IWorkspacePM_GetTopLevelByUserAndOrganizationDistinctAsync(ObjectID orgId, ObjectID userId) {
            this.IWorkspacePM_GetTopLevelByUserAndOrganizationDistinctAsync(orgId, userId, null);
        }
        
        public void IWorkspacePM_GetTopLevelByUserAndOrganizationDistinctAsync(ObjectID orgId, ObjectID userId, object userState) {
            // The completion callback is created lazily on the first asynchronous call and then
            // reused. Every later call of this operation shares that one delegate, which routes to
            // the private handler below.
            if ((this.IWorkspacePM_GetTopLevelByUserAndOrganizationDistinctOperationCompleted == null)) {
                this.IWorkspacePM_GetTopLevelByUserAndOrganizationDistinctOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIWorkspacePM_GetTopLevelByUserAndOrganizationDistinctOperationCompleted);
            }
            // InvokeAsync returns at once. When the reply or an error arrives, it calls the
            // callback with an InvokeCompletedEventArgs that carries the results, the error, the
            // cancellation flag and this userState.
            this.InvokeAsync("IWorkspacePM_GetTopLevelByUserAndOrganizationDistinct", new object[] {
                        orgId,
                        userId}, this.IWorkspacePM_GetTopLevelByUserAndOrganizationDistinctOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when an asynchronous call of this operation ends. If nothing is subscribed to the
        /// Completed event, the outcome is dropped and no error is raised.
        /// </summary>
        private void OnIWorkspacePM_GetTopLevelByUserAndOrganizationDistinctOperationCompleted(object arg) {
            if ((this.IWorkspacePM_GetTopLevelByUserAndOrganizationDistinctCompleted != null)) {
                // The cast assumes arg is the InvokeCompletedEventArgs that InvokeAsync passes to
                // the callback; any other object would throw InvalidCastException.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array, Error, Cancelled and the caller's UserState are passed
                // into the operation's own event args, and this proxy is the sender.
                this.IWorkspacePM_GetTopLevelByUserAndOrganizationDistinctCompleted(this, new IWorkspacePM_GetTopLevelByUserAndOrganizationDistinctCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches one workspace for an ObjectID. The argument array has a single element, so the
        /// request wrapper holds only an id element.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IWorkspacePM_Get", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WorkspaceBO IWorkspacePM_Get(ObjectID id) {
            object[] results = this.Invoke("IWorkspacePM_Get", new object[] {
                        id});
            // Unlike the top-level query above, element 0 here is a single WorkspaceBO and not an
            // array.
            return ((WorkspaceBO)(results[0]));
        }
        
        /// <summary>
        /// This is the Begin half of the IAsyncResult pair. The returned handle is the only way to
        /// collect the WorkspaceBO through EndIWorkspacePM_Get.
        /// </summary>
        public System.IAsyncResult BeginIWorkspacePM_Get(ObjectID id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IWorkspacePM_Get", new object[] {
                        id}, callback, asyncState);
        }
        
        /// <summary>
        /// Casting element 0 to WorkspaceBO mirrors IWorkspacePM_Get, so both call styles return
        /// the same value for the same reply.
        /// </summary>
        public WorkspaceBO EndIWorkspacePM_Get(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WorkspaceBO)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the overload below with a null userState.
        /// </summary>
        public void IWorkspacePM_GetAsync(ObjectID id) {
            this.IWorkspacePM_GetAsync(id, null);
        }
        
        public void IWorkspacePM_GetAsync(ObjectID id, object userState) {
            // Each operation keeps its own callback field. Because of that, a completion of
            // IWorkspacePM_Get is never routed to another operation's event.
            if ((this.IWorkspacePM_GetOperationCompleted == null)) {
                this.IWorkspacePM_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIWorkspacePM_GetOperationCompleted);
            }
            this.InvokeAsync("IWorkspacePM_Get", new object[] {
                        id}, this.IWorkspacePM_GetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises IWorkspacePM_GetCompleted with IWorkspacePM_GetCompletedEventArgs built from the
        /// generic completion data.
        /// </summary>
        private void OnIWorkspacePM_GetOperationCompleted(object arg) {
            if ((this.IWorkspacePM_GetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IWorkspacePM_GetCompleted(this, new IWorkspacePM_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a workspace name together with owner and organization IDs. The name comes first
        /// here, whereas IWorkspacePM_GetByNameAndParent takes it last, so the two signatures are
        /// not interchangeable.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IWorkspacePM_GetByName", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WorkspaceBO IWorkspacePM_GetByName(string workspaceName, ObjectID ownerId, ObjectID organizationId) {
            // Example: IWorkspacePM_GetByName("Reports", owner, org) builds the array {"Reports",
            // owner, org}. Invoke writes it as workspaceName, ownerId and organizationId elements,
            // in that order.
            object[] results = this.Invoke("IWorkspacePM_GetByName", new object[] {
                        workspaceName,
                        ownerId,
                        organizationId});
            return ((WorkspaceBO)(results[0]));
        }
        
        /// <summary>
        /// The argument order must match the blocking method's array exactly, because both calls
        /// resolve to the same IWorkspacePM_GetByName operation.
        /// </summary>
        public System.IAsyncResult BeginIWorkspacePM_GetByName(string workspaceName, ObjectID ownerId, ObjectID organizationId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IWorkspacePM_GetByName", new object[] {
                        workspaceName,
                        ownerId,
                        organizationId}, callback, asyncState);
        }
        
        public WorkspaceBO EndIWorkspacePM_GetByName(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Returns the reply cast exactly as in IWorkspacePM_GetByName, so a null element
            // reaches the caller as a null WorkspaceBO.
            return ((WorkspaceBO)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the four-argument overload with a null userState.
        /// </summary>
        public void IWorkspacePM_GetByNameAsync(string workspaceName, ObjectID ownerId, ObjectID organizationId) {
            this.IWorkspacePM_GetByNameAsync(workspaceName, ownerId, organizationId, null);
        }
        
        public void IWorkspacePM_GetByNameAsync(string workspaceName, ObjectID ownerId, ObjectID organizationId, object userState) {
            // The callback is created once and then reused by every later
            // IWorkspacePM_GetByNameAsync call on this instance.
            if ((this.IWorkspacePM_GetByNameOperationCompleted == null)) {
                this.IWorkspacePM_GetByNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIWorkspacePM_GetByNameOperationCompleted);
            }
            this.InvokeAsync("IWorkspacePM_GetByName", new object[] {
                        workspaceName,
                        ownerId,
                        organizationId}, this.IWorkspacePM_GetByNameOperationCompleted, userState);
        }
        
        /// <summary>
        /// Does nothing unless IWorkspacePM_GetByNameCompleted has subscribers; otherwise it wraps
        /// the completion in IWorkspacePM_GetByNameCompletedEventArgs.
        /// </summary>
        private void OnIWorkspacePM_GetByNameOperationCompleted(object arg) {
            if ((this.IWorkspacePM_GetByNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IWorkspacePM_GetByNameCompleted(this, new IWorkspacePM_GetByNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the organization ID, then the parent workspace ID, then the name. The service
        /// receives them as three elements in that order.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IWorkspacePM_GetByNameAndParent", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WorkspaceBO IWorkspacePM_GetByNameAndParent(ObjectID organizationId, ObjectID parentWorkspaceId, string workspaceName) {
            // Example: organization O, parent P and name "Q1" give the array {O, P, "Q1"}.
            // Swapping O and P in this array would silently query a different parent.
            object[] results = this.Invoke("IWorkspacePM_GetByNameAndParent", new object[] {
                        organizationId,
                        parentWorkspaceId,
                        workspaceName});
            return ((WorkspaceBO)(results[0]));
        }
        
        /// <summary>
        /// Begin form of IWorkspacePM_GetByNameAndParent. The IAsyncResult it returns must go to
        /// EndIWorkspacePM_GetByNameAndParent and not to another End method.
        /// </summary>
        public System.IAsyncResult BeginIWorkspacePM_GetByNameAndParent(ObjectID organizationId, ObjectID parentWorkspaceId, string workspaceName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IWorkspacePM_GetByNameAndParent", new object[] {
                        organizationId,
                        parentWorkspaceId,
                        workspaceName}, callback, asyncState);
        }
        
        public WorkspaceBO EndIWorkspacePM_GetByNameAndParent(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Same WorkspaceBO cast as the blocking form.
            return ((WorkspaceBO)(results[0]));
        }
        
        public void IWorkspacePM_GetByNameAndParentAsync(ObjectID organizationId, ObjectID parentWorkspaceId, string workspaceName) {
            this.IWorkspacePM_GetByNameAndParentAsync(organizationId, parentWorkspaceId, workspaceName, null);
        }
        
        /// <summary>
        /// Lazily creates the shared callback, then queues the request with the same argument order
        /// as the blocking call.
        /// </summary>
        public void IWorkspacePM_GetByNameAndParentAsync(ObjectID organizationId, ObjectID parentWorkspaceId, string workspaceName, object userState) {
            if ((this.IWorkspacePM_GetByNameAndParentOperationCompleted == null)) {
                this.IWorkspacePM_GetByNameAndParentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIWorkspacePM_GetByNameAndParentOperationCompleted);
            }
            this.InvokeAsync("IWorkspacePM_GetByNameAndParent", new object[] {
                        organizationId,
                        parentWorkspaceId,
                        workspaceName}, this.IWorkspacePM_GetByNameAndParentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises IWorkspacePM_GetByNameAndParentCompleted with this proxy as sender, and only when
        /// a subscriber exists.
        /// </summary>
        private void OnIWorkspacePM_GetByNameAndParentOperationCompleted(object arg) {
            if ((this.IWorkspacePM_GetByNameAndParentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IWorkspacePM_GetByNameAndParentCompleted(this, new IWorkspacePM_GetByNameAndParentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends organization ID, parent workspace ID and a name, and returns one boolean from the
        /// reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IWorkspacePM_ObjectExists", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IWorkspacePM_ObjectExists(ObjectID organizationId, ObjectID parentWorkspaceId, string name) {
            object[] results = this.Invoke("IWorkspacePM_ObjectExists", new object[] {
                        organizationId,
                        parentWorkspaceId,
                        name});
            // This is an unboxing conversion, not a reference cast: element 0 must be a boxed
            // bool, and a null element would throw NullReferenceException instead of yielding
            // false.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Begin form of IWorkspacePM_ObjectExists, with the same three-element argument array.
        /// </summary>
        public System.IAsyncResult BeginIWorkspacePM_ObjectExists(ObjectID organizationId, ObjectID parentWorkspaceId, string name, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IWorkspacePM_ObjectExists", new object[] {
                        organizationId,
                        parentWorkspaceId,
                        name}, callback, asyncState);
        }
        
        public bool EndIWorkspacePM_ObjectExists(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // The same unboxing rule applies to the reply collected through EndInvoke.
            return ((bool)(results[0]));
        }
        
        public void IWorkspacePM_ObjectExistsAsync(ObjectID organizationId, ObjectID parentWorkspaceId, string name) {
            this.IWorkspacePM_ObjectExistsAsync(organizationId, parentWorkspaceId, name, null);
        }
        
        /// <summary>
        /// Once the operation ends, subscribers read the boolean from the event args built in the
        /// handler below, not from a return value.
        /// </summary>
        public void IWorkspacePM_ObjectExistsAsync(ObjectID organizationId, ObjectID parentWorkspaceId, string name, object userState) {
            if ((this.IWorkspacePM_ObjectExistsOperationCompleted == null)) {
                this.IWorkspacePM_ObjectExistsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIWorkspacePM_ObjectExistsOperationCompleted);
            }
            this.InvokeAsync("IWorkspacePM_ObjectExists", new object[] {
                        organizationId,
                        parentWorkspaceId,
                        name}, this.IWorkspacePM_ObjectExistsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands Results, Error, Cancelled and UserState to
        /// IWorkspacePM_ObjectExistsCompletedEventArgs when IWorkspacePM_ObjectExistsCompleted has
        /// subscribers.
        /// </summary>
        private void OnIWorkspacePM_ObjectExistsOperationCompleted(object arg) {
            if ((this.IWorkspacePM_ObjectExistsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IWorkspacePM_ObjectExistsCompleted(this, new IWorkspacePM_ObjectExistsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Batch counterpart of IWorkspacePM_ObjectExists: it sends several names in one request
        /// and returns a string array decoded from the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IWorkspacePM_VerifyObjectsExist", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] IWorkspacePM_VerifyObjectsExist(ObjectID organizationId, ObjectID parentWorkspaceId, string[] names) {
            // The names array is one element of the argument array and is not spread out. For
            // names {"a","b"}, the arguments are {organizationId, parentWorkspaceId, {"a","b"}},
            // three entries in all.
            object[] results = this.Invoke("IWorkspacePM_VerifyObjectsExist", new object[] {
                        organizationId,
                        parentWorkspaceId,
                        names});
            // The string array is returned as deserialized, with no check of its length against
            // names.
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// Begin form of IWorkspacePM_VerifyObjectsExist; names is again passed as a single third
        /// element.
        /// </summary>
        public System.IAsyncResult BeginIWorkspacePM_VerifyObjectsExist(ObjectID organizationId, ObjectID parentWorkspaceId, string[] names, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IWorkspacePM_VerifyObjectsExist", new object[] {
                        organizationId,
                        parentWorkspaceId,
                        names}, callback, asyncState);
        }
        
        public string[] EndIWorkspacePM_VerifyObjectsExist(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        public void IWorkspacePM_VerifyObjectsExistAsync(ObjectID organizationId, ObjectID parentWorkspaceId, string[] names) {
            this.IWorkspacePM_VerifyObjectsExistAsync(organizationId, parentWorkspaceId, names, null);
        }
        
        /// <summary>
        /// The callback field is set on first use. Each call passes its own userState so concurrent
        /// batches can be told apart in the completion event.
        /// </summary>
        public void IWorkspacePM_VerifyObjectsExistAsync(ObjectID organizationId, ObjectID parentWorkspaceId, string[] names, object userState) {
            if ((this.IWorkspacePM_VerifyObjectsExistOperationCompleted == null)) {
                this.IWorkspacePM_VerifyObjectsExistOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIWorkspacePM_VerifyObjectsExistOperationCompleted);
            }
            this.InvokeAsync("IWorkspacePM_VerifyObjectsExist", new object[] {
                        organizationId,
                        parentWorkspaceId,
                        names}, this.IWorkspacePM_VerifyObjectsExistOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises IWorkspacePM_VerifyObjectsExistCompleted, with the raw reply array inside the
        /// event args.
        /// </summary>
        private void OnIWorkspacePM_VerifyObjectsExistOperationCompleted(object arg) {
            if ((this.IWorkspacePM_VerifyObjectsExistCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IWorkspacePM_VerifyObjectsExistCompleted(this, new IWorkspacePM_VerifyObjectsExistCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a single userId to IOrganizationPM_GetByUser and returns an OrganizationBO array.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IOrganizationPM_GetByUser", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public OrganizationBO[] IOrganizationPM_GetByUser(ObjectID userId) {
            object[] results = this.Invoke("IOrganizationPM_GetByUser", new object[] {
                        userId});
            // Element 0 is cast to OrganizationBO[]; a null element passes through as null.
            return ((OrganizationBO[])(results[0]));
        }
        
        /// <summary>
        /// Begin form of IOrganizationPM_GetByUser.
        /// </summary>
        public System.IAsyncResult BeginIOrganizationPM_GetByUser(ObjectID userId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IOrganizationPM_GetByUser", new object[] {
                        userId}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call started by BeginIOrganizationPM_GetByUser and applies the same array
        /// cast.
        /// </summary>
        public OrganizationBO[] EndIOrganizationPM_GetByUser(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((OrganizationBO[])(results[0]));
        }
        
        public void IOrganizationPM_GetByUserAsync(ObjectID userId) {
            this.IOrganizationPM_GetByUserAsync(userId, null);
        }
        
        /// <summary>
        /// Creates the shared callback on first use, then queues the one-element request.
        /// </summary>
        public void IOrganizationPM_GetByUserAsync(ObjectID userId, object userState) {
            if ((this.IOrganizationPM_GetByUserOperationCompleted == null)) {
                this.IOrganizationPM_GetByUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIOrganizationPM_GetByUserOperationCompleted);
            }
            this.InvokeAsync("IOrganizationPM_GetByUser", new object[] {
                        userId}, this.IOrganizationPM_GetByUserOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises IOrganizationPM_GetByUserCompleted through
        /// IOrganizationPM_GetByUserCompletedEventArgs if it has subscribers.
        /// </summary>
        private void OnIOrganizationPM_GetByUserOperationCompleted(object arg) {
            if ((this.IOrganizationPM_GetByUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IOrganizationPM_GetByUserCompleted(this, new IOrganizationPM_GetByUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches a single OrganizationBO for an ObjectID, using the same header and binding
        /// settings as every other operation here.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IOrganizationPM_Get", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public OrganizationBO IOrganizationPM_Get(ObjectID id) {
            object[] results = this.Invoke("IOrganizationPM_Get", new object[] {
                        id});
            return ((OrganizationBO)(results[0]));
        }
        
        /// <summary>
        /// Begin form of IOrganizationPM_Get. The handle must be completed with
        /// EndIOrganizationPM_Get.
        /// </summary>
        public System.IAsyncResult BeginIOrganizationPM_Get(ObjectID id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IOrganizationPM_Get", new object[] {
                        id}, callback, asyncState);
        }
        
        public OrganizationBO EndIOrganizationPM_Get(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Casts element 0 to OrganizationBO, as the blocking form does.
            return ((OrganizationBO)(results[0]));
        }
        
        public void IOrganizationPM_GetAsync(ObjectID id) {
            this.IOrganizationPM_GetAsync(id, null);
        }
        
        /// <summary>
        /// Creates the callback on first use and sends id with the caller's state.
        /// </summary>
        public void IOrganizationPM_GetAsync(ObjectID id, object userState) {
            if ((this.IOrganizationPM_GetOperationCompleted == null)) {
                this.IOrganizationPM_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIOrganizationPM_GetOperationCompleted);
            }
            this.InvokeAsync("IOrganizationPM_Get", new object[] {
                        id}, this.IOrganizationPM_GetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the generic completion into IOrganizationPM_GetCompletedEventArgs and raises
        /// IOrganizationPM_GetCompleted.
        /// </summary>
        private void OnIOrganizationPM_GetOperationCompleted(object arg) {
            if ((this.IOrganizationPM_GetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IOrganizationPM_GetCompleted(this, new IOrganizationPM_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends one folderId and returns a boolean. Element 0 is subject to the same unboxing
        /// requirement as IWorkspacePM_ObjectExists.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IFolderPM_Exists", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IFolderPM_Exists(ObjectID folderId) {
            object[] results = this.Invoke("IFolderPM_Exists", new object[] {
                        folderId});
            // Element 0 must be a boxed bool here; a null element would throw rather than read as
            // false.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Begin form of IFolderPM_Exists.
        /// </summary>
        public System.IAsyncResult BeginIFolderPM_Exists(ObjectID folderId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IFolderPM_Exists", new object[] {
                        folderId}, callback, asyncState);
        }
        
        public bool EndIFolderPM_Exists(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Unboxes element 0 from EndInvoke in the same way as the blocking form.
            return ((bool)(results[0]));
        }
        
        public void IFolderPM_ExistsAsync(ObjectID folderId) {
            this.IFolderPM_ExistsAsync(folderId, null);
        }
        
        /// <summary>
        /// Lazily creates the callback, then queues the single-element request.
        /// </summary>
        public void IFolderPM_ExistsAsync(ObjectID folderId, object userState) {
            if ((this.IFolderPM_ExistsOperationCompleted == null)) {
                this.IFolderPM_ExistsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIFolderPM_ExistsOperationCompleted);
            }
            this.InvokeAsync("IFolderPM_Exists", new object[] {
                        folderId}, this.IFolderPM_ExistsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises IFolderPM_ExistsCompleted with IFolderPM_ExistsCompletedEventArgs if there are
        /// subscribers.
        /// </summary>
        private void OnIFolderPM_ExistsOperationCompleted(object arg) {
            if ((this.IFolderPM_ExistsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IFolderPM_ExistsCompleted(this, new IFolderPM_ExistsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches a folder by ID and returns it typed as FolderBaseDO. The other folder getters
        /// below return specific folder types for the same kind of ID.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IFolderPM_Get", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FolderBaseDO IFolderPM_Get(ObjectID folderId) {
            object[] results = this.Invoke("IFolderPM_Get", new object[] {
                        folderId});
            // A reference cast to FolderBaseDO, so a null reply element becomes a null folder.
            return ((FolderBaseDO)(results[0]));
        }
        
        /// <summary>
        /// Begin form of IFolderPM_Get.
        /// </summary>
        public System.IAsyncResult BeginIFolderPM_Get(ObjectID folderId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IFolderPM_Get", new object[] {
                        folderId}, callback, asyncState);
        }
        
        public FolderBaseDO EndIFolderPM_Get(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((FolderBaseDO)(results[0]));
        }
        
        public void IFolderPM_GetAsync(ObjectID folderId) {
            this.IFolderPM_GetAsync(folderId, null);
        }
        
        /// <summary>
        /// Creates the callback on first use and queues folderId with the caller's state.
        /// </summary>
        public void IFolderPM_GetAsync(ObjectID folderId, object userState) {
            if ((this.IFolderPM_GetOperationCompleted == null)) {
                this.IFolderPM_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIFolderPM_GetOperationCompleted);
            }
            this.InvokeAsync("IFolderPM_Get", new object[] {
                        folderId}, this.IFolderPM_GetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises IFolderPM_GetCompleted through IFolderPM_GetCompletedEventArgs.
        /// </summary>
        private void OnIFolderPM_GetOperationCompleted(object arg) {
            if ((this.IFolderPM_GetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IFolderPM_GetCompleted(this, new IFolderPM_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same one-argument request shape as IFolderPM_Get, but the reply element is cast to
        /// FileFolderBO.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IFolderPM_GetFileFolder", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FileFolderBO IFolderPM_GetFileFolder(ObjectID folderId) {
            object[] results = this.Invoke("IFolderPM_GetFileFolder", new object[] {
                        folderId});
            // If element 0 is not a FileFolderBO, the cast throws InvalidCastException; null
            // passes through.
            return ((FileFolderBO)(results[0]));
        }
        
        /// <summary>
        /// Begin form of IFolderPM_GetFileFolder.
        /// </summary>
        public System.IAsyncResult BeginIFolderPM_GetFileFolder(ObjectID folderId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IFolderPM_GetFileFolder", new object[] {
                        folderId}, callback, asyncState);
        }
        
        public FileFolderBO EndIFolderPM_GetFileFolder(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((FileFolderBO)(results[0]));
        }
        
        public void IFolderPM_GetFileFolderAsync(ObjectID folderId) {
            this.IFolderPM_GetFileFolderAsync(folderId, null);
        }
        
        /// <summary>
        /// Creates the callback on first use and queues folderId with the caller's state.
        /// </summary>
        public void IFolderPM_GetFileFolderAsync(ObjectID folderId, object userState) {
            if ((this.IFolderPM_GetFileFolderOperationCompleted == null)) {
                this.IFolderPM_GetFileFolderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIFolderPM_GetFileFolderOperationCompleted);
            }
            this.InvokeAsync("IFolderPM_GetFileFolder", new object[] {
                        folderId}, this.IFolderPM_GetFileFolderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises IFolderPM_GetFileFolderCompleted through
        /// IFolderPM_GetFileFolderCompletedEventArgs.
        /// </summary>
        private void OnIFolderPM_GetFileFolderOperationCompleted(object arg) {
            if ((this.IFolderPM_GetFileFolderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IFolderPM_GetFileFolderCompleted(this, new IFolderPM_GetFileFolderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a workspace ID and a FolderType, not a folder ID, and returns the matching folder
        /// as FolderBaseDO.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IFolderPM_GetByType", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FolderBaseDO IFolderPM_GetByType(ObjectID workspaceId, FolderType type) {
            // The FolderType value travels as the second element. In literal encoding it is
            // written as its XML enumeration name, not its numeric value.
            object[] results = this.Invoke("IFolderPM_GetByType", new object[] {
                        workspaceId,
                        type});
            return ((FolderBaseDO)(results[0]));
        }
        
        /// <summary>
        /// Begin form of IFolderPM_GetByType, with the same workspaceId-then-type order.
        /// </summary>
        public System.IAsyncResult BeginIFolderPM_GetByType(ObjectID workspaceId, FolderType type, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IFolderPM_GetByType", new object[] {
                        workspaceId,
                        type}, callback, asyncState);
        }
        
        public FolderBaseDO EndIFolderPM_GetByType(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Casts element 0 to FolderBaseDO, as the blocking form does.
            return ((FolderBaseDO)(results[0]));
        }
        
        public void IFolderPM_GetByTypeAsync(ObjectID workspaceId, FolderType type) {
            this.IFolderPM_GetByTypeAsync(workspaceId, type, null);
        }
        
        /// <summary>
        /// Creates the callback on first use and queues workspaceId and type with the caller's
        /// state.
        /// </summary>
        public void IFolderPM_GetByTypeAsync(ObjectID workspaceId, FolderType type, object userState) {
            if ((this.IFolderPM_GetByTypeOperationCompleted == null)) {
                this.IFolderPM_GetByTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIFolderPM_GetByTypeOperationCompleted);
            }
            this.InvokeAsync("IFolderPM_GetByType", new object[] {
                        workspaceId,
                        type}, this.IFolderPM_GetByTypeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises IFolderPM_GetByTypeCompleted through IFolderPM_GetByTypeCompletedEventArgs.
        /// </summary>
        private void OnIFolderPM_GetByTypeOperationCompleted(object arg) {
            if ((this.IFolderPM_GetByTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IFolderPM_GetByTypeCompleted(this, new IFolderPM_GetByTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends one folderId and casts the reply element to DiscussionFolderBO.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IFolderPM_GetDiscussionFolder", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DiscussionFolderBO IFolderPM_GetDiscussionFolder(ObjectID folderId) {
            object[] results = this.Invoke("IFolderPM_GetDiscussionFolder", new object[] {
                        folderId});
            return ((DiscussionFolderBO)(results[0]));
        }
        
        /// <summary>
        /// Begin form of IFolderPM_GetDiscussionFolder.
        /// </summary>
        public System.IAsyncResult BeginIFolderPM_GetDiscussionFolder(ObjectID folderId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IFolderPM_GetDiscussionFolder", new object[] {
                        folderId}, callback, asyncState);
        }
        
        public DiscussionFolderBO EndIFolderPM_GetDiscussionFolder(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DiscussionFolderBO)(results[0]));
        }
        
        public void IFolderPM_GetDiscussionFolderAsync(ObjectID folderId) {
            this.IFolderPM_GetDiscussionFolderAsync(folderId, null);
        }
        
        /// <summary>
        /// Creates the callback on first use and queues folderId with the caller's state.
        /// </summary>
        public void IFolderPM_GetDiscussionFolderAsync(ObjectID folderId, object userState) {
            if ((this.IFolderPM_GetDiscussionFolderOperationCompleted == null)) {
                this.IFolderPM_GetDiscussionFolderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIFolderPM_GetDiscussionFolderOperationCompleted);
            }
            this.InvokeAsync("IFolderPM_GetDiscussionFolder", new object[] {
                        folderId}, this.IFolderPM_GetDiscussionFolderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises IFolderPM_GetDiscussionFolderCompleted through
        /// IFolderPM_GetDiscussionFolderCompletedEventArgs.
        /// </summary>
        private void OnIFolderPM_GetDiscussionFolderOperationCompleted(object arg) {
            if ((this.IFolderPM_GetDiscussionFolderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IFolderPM_GetDiscussionFolderCompleted(this, new IFolderPM_GetDiscussionFolderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends one folderId and casts the reply to MailFolderBO. This operation is offered as a
        /// blocking call and as a Begin/End pair.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IFolderPM_GetMailFolder", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public MailFolderBO IFolderPM_GetMailFolder(ObjectID folderId) {
            object[] results = this.Invoke("IFolderPM_GetMailFolder", new object[] {
                        folderId});
            return ((MailFolderBO)(results[0]));
        }
        
        /// <summary>
        /// Begin form of IFolderPM_GetMailFolder. Its handle goes to EndIFolderPM_GetMailFolder.
        /// </summary>
        public System.IAsyncResult BeginIFolderPM_GetMailFolder(ObjectID folderId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IFolderPM_GetMailFolder", new object[] {
                        folderId}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the request started by BeginIFolderPM_GetMailFolder and casts its first reply
        /// element to MailFolderBO.
        /// </summary>
        public MailFolderBO EndIFolderPM_GetMailFolder(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((MailFolderBO)(results[0]));
        }
    }
}
