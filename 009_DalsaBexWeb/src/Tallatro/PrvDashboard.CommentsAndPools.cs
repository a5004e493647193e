/*
 * Client-side SOAP proxy calls for discussion comments, pins, pools and activity fields, with each
 * remote operation offered as a blocking call, a Begin/End pair and an event-based Async call.
 * Every form hands the inherited Invoke, BeginInvoke, EndInvoke or InvokeAsync the operation name
 * and an object array of arguments, then casts element zero of the returned array to the typed
 * result. The Async form builds one SendOrPostCallback per operation on first use and keeps it in
 * a field that later calls reuse. That callback raises the operation's Completed event with the
 * results, error, cancellation flag and caller state.
 */
namespace DalsaBex.Web.Tallatro
{
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;

    internal partial class PrvDashboard : WebRefBase {
        /// <summary>
        /// Convenience overload that starts the call with a null user state. The Completed event
        /// then cannot tell overlapping calls apart, so use the two-argument form if several may be
        /// in flight at once.
        /// </summary>
        public void IDiscussionItemPM_GetAsync(ObjectID Id) {
            this.IDiscussionItemPM_GetAsync(Id, null);
        }
        
        /// <summary>
        /// Starts the remote call without blocking and returns at once. The outcome arrives later
        /// through IDiscussionItemPM_GetCompleted, not as a return value.
        /// </summary>
        public void IDiscussionItemPM_GetAsync(ObjectID Id, object userState) {
            // The delegate is built only on the first async call and then reused. Every later call
            // for this operation shares the same completion path.
            if ((this.IDiscussionItemPM_GetOperationCompleted == null)) {
                this.IDiscussionItemPM_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIDiscussionItemPM_GetOperationCompleted);
            }
            // The name string must match the operation's name exactly, because it is the only
            // thing tying this call to the remote method. The one-element array carries the Id as
            // the sole argument.
            this.InvokeAsync("IDiscussionItemPM_Get", new object[] {
                        Id}, this.IDiscussionItemPM_GetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback given to InvokeAsync. It converts the generic completion data into
        /// the operation-specific event arguments.
        /// </summary>
        private void OnIDiscussionItemPM_GetOperationCompleted(object arg) {
            // With no subscriber the result, including any error, is dropped without notice.
            // Subscribe before starting the call, or the outcome is lost.
            if ((this.IDiscussionItemPM_GetCompleted != null)) {
                // The cast relies on InvokeAsync always handing this callback an
                // InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IDiscussionItemPM_GetCompleted(this, new IDiscussionItemPM_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Blocking call that returns a single discussion comment for the given Id. The SoapHeader
        /// attribute sends whatever the UserHeaderValue member holds when the call is made, so that
        /// value should be set before calling.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IDiscussionItemPM_GetDiscusionComment", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DiscussionCommentBO IDiscussionItemPM_GetDiscusionComment(ObjectID Id) {
            // Invoke blocks until the response arrives. A transport or SOAP failure surfaces here
            // as an exception rather than as a null result.
            object[] results = this.Invoke("IDiscussionItemPM_GetDiscusionComment", new object[] {
                        Id});
            // The response carries one return value, so it sits at index zero. If the server
            // returns nothing, the cast passes null through to the caller.
            return ((DiscussionCommentBO)(results[0]));
        }
        
        /// <summary>
        /// First half of the IAsyncResult pattern. The returned handle must later be passed to
        /// EndIDiscussionItemPM_GetDiscusionComment to collect the comment.
        /// </summary>
        public System.IAsyncResult BeginIDiscussionItemPM_GetDiscusionComment(ObjectID Id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IDiscussionItemPM_GetDiscusionComment", new object[] {
                        Id}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a call started with the matching Begin method. If the call has not finished
        /// yet, EndInvoke waits for it, and any remote error is raised here.
        /// </summary>
        public DiscussionCommentBO EndIDiscussionItemPM_GetDiscusionComment(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DiscussionCommentBO)(results[0]));
        }
        
        /// <summary>
        /// Same as the two-argument overload, but passes null as the user state.
        /// </summary>
        public void IDiscussionItemPM_GetDiscusionCommentAsync(ObjectID Id) {
            this.IDiscussionItemPM_GetDiscusionCommentAsync(Id, null);
        }
        
        /// <summary>
        /// Event-based form. The comment arrives through
        /// IDiscussionItemPM_GetDiscusionCommentCompleted, and userState comes back unchanged in
        /// that event.
        /// </summary>
        public void IDiscussionItemPM_GetDiscusionCommentAsync(ObjectID Id, object userState) {
            if ((this.IDiscussionItemPM_GetDiscusionCommentOperationCompleted == null)) {
                this.IDiscussionItemPM_GetDiscusionCommentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIDiscussionItemPM_GetDiscusionCommentOperationCompleted);
            }
            this.InvokeAsync("IDiscussionItemPM_GetDiscusionComment", new object[] {
                        Id}, this.IDiscussionItemPM_GetDiscusionCommentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the async call finishes and forwards results, error, cancellation flag and
        /// user state into the typed event arguments.
        /// </summary>
        private void OnIDiscussionItemPM_GetDiscusionCommentOperationCompleted(object arg) {
            if ((this.IDiscussionItemPM_GetDiscusionCommentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IDiscussionItemPM_GetDiscusionCommentCompleted(this, new IDiscussionItemPM_GetDiscusionCommentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking fetch of a file comment by Id. Apart from the operation name and the result
        /// type, it follows the same pattern as the discussion-comment call above.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IDiscussionItemPM_GetFileComment", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FileCommentBO IDiscussionItemPM_GetFileComment(ObjectID Id) {
            object[] results = this.Invoke("IDiscussionItemPM_GetFileComment", new object[] {
                        Id});
            // Null from the service comes back as a null FileCommentBO, not as an exception.
            return ((FileCommentBO)(results[0]));
        }
        
        /// <summary>
        /// Starts the file-comment request and returns a handle right away. The callback, if any,
        /// runs when the response is ready.
        /// </summary>
        public System.IAsyncResult BeginIDiscussionItemPM_GetFileComment(ObjectID Id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IDiscussionItemPM_GetFileComment", new object[] {
                        Id}, callback, asyncState);
        }
        
        /// <summary>
        /// Pairs with BeginIDiscussionItemPM_GetFileComment. Passing in a handle from another
        /// operation's Begin would make the cast to FileCommentBO fail.
        /// </summary>
        public FileCommentBO EndIDiscussionItemPM_GetFileComment(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((FileCommentBO)(results[0]));
        }
        
        public void IDiscussionItemPM_GetFileCommentAsync(ObjectID Id) {
            this.IDiscussionItemPM_GetFileCommentAsync(Id, null);
        }
        
        /// <summary>
        /// The lazily created delegate is stored in
        /// IDiscussionItemPM_GetFileCommentOperationCompleted and reused by every later async
        /// file-comment request.
        /// </summary>
        public void IDiscussionItemPM_GetFileCommentAsync(ObjectID Id, object userState) {
            if ((this.IDiscussionItemPM_GetFileCommentOperationCompleted == null)) {
                this.IDiscussionItemPM_GetFileCommentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIDiscussionItemPM_GetFileCommentOperationCompleted);
            }
            this.InvokeAsync("IDiscussionItemPM_GetFileComment", new object[] {
                        Id}, this.IDiscussionItemPM_GetFileCommentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises IDiscussionItemPM_GetFileCommentCompleted only when someone has subscribed.
        /// Otherwise the completion is discarded.
        /// </summary>
        private void OnIDiscussionItemPM_GetFileCommentOperationCompleted(object arg) {
            if ((this.IDiscussionItemPM_GetFileCommentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IDiscussionItemPM_GetFileCommentCompleted(this, new IDiscussionItemPM_GetFileCommentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns how many comments the service reports for a discussion. Here the argument is the
        /// discussion's Id, not a comment's Id.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IDiscussionItemPM_CountDiscussionComments", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int IDiscussionItemPM_CountDiscussionComments(ObjectID discussionId) {
            object[] results = this.Invoke("IDiscussionItemPM_CountDiscussionComments", new object[] {
                        discussionId});
            // The result is unboxed to int. A null in results[0] would throw here instead of
            // turning into zero.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Begin half of the count call. It sends the same single argument as the blocking form.
        /// </summary>
        public System.IAsyncResult BeginIDiscussionItemPM_CountDiscussionComments(ObjectID discussionId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IDiscussionItemPM_CountDiscussionComments", new object[] {
                        discussionId}, callback, asyncState);
        }
        
        /// <summary>
        /// The same unboxing rule as the blocking call applies: the boxed value must be an int.
        /// </summary>
        public int EndIDiscussionItemPM_CountDiscussionComments(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        public void IDiscussionItemPM_CountDiscussionCommentsAsync(ObjectID discussionId) {
            this.IDiscussionItemPM_CountDiscussionCommentsAsync(discussionId, null);
        }
        
        /// <summary>
        /// Event-based count request. The number arrives in
        /// IDiscussionItemPM_CountDiscussionCommentsCompleted, together with the userState passed
        /// here.
        /// </summary>
        public void IDiscussionItemPM_CountDiscussionCommentsAsync(ObjectID discussionId, object userState) {
            if ((this.IDiscussionItemPM_CountDiscussionCommentsOperationCompleted == null)) {
                this.IDiscussionItemPM_CountDiscussionCommentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIDiscussionItemPM_CountDiscussionCommentsOperationCompleted);
            }
            this.InvokeAsync("IDiscussionItemPM_CountDiscussionComments", new object[] {
                        discussionId}, this.IDiscussionItemPM_CountDiscussionCommentsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the count result, error, cancellation flag and user state to subscribers of the
        /// count event.
        /// </summary>
        private void OnIDiscussionItemPM_CountDiscussionCommentsOperationCompleted(object arg) {
            if ((this.IDiscussionItemPM_CountDiscussionCommentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IDiscussionItemPM_CountDiscussionCommentsCompleted(this, new IDiscussionItemPM_CountDiscussionCommentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns the comments of a whole workspace as an array of the base comment type. Each
        /// element may be a more specific comment type, depending on what the serializer maps.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IDiscussionItemPM_GetByWorkspace", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CommentBaseDO[] IDiscussionItemPM_GetByWorkspace(ObjectID workspaceId) {
            object[] results = this.Invoke("IDiscussionItemPM_GetByWorkspace", new object[] {
                        workspaceId});
            // The array comes straight from the response, so it may be empty or null when the
            // workspace has no comments.
            return ((CommentBaseDO[])(results[0]));
        }
        
        public System.IAsyncResult BeginIDiscussionItemPM_GetByWorkspace(ObjectID workspaceId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IDiscussionItemPM_GetByWorkspace", new object[] {
                        workspaceId}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends a workspace request started with BeginIDiscussionItemPM_GetByWorkspace and casts
        /// the single return value to the array type.
        /// </summary>
        public CommentBaseDO[] EndIDiscussionItemPM_GetByWorkspace(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CommentBaseDO[])(results[0]));
        }
        
        public void IDiscussionItemPM_GetByWorkspaceAsync(ObjectID workspaceId) {
            this.IDiscussionItemPM_GetByWorkspaceAsync(workspaceId, null);
        }
        
        /// <summary>
        /// Starts the workspace comment request without blocking. The array is delivered through
        /// IDiscussionItemPM_GetByWorkspaceCompleted.
        /// </summary>
        public void IDiscussionItemPM_GetByWorkspaceAsync(ObjectID workspaceId, object userState) {
            if ((this.IDiscussionItemPM_GetByWorkspaceOperationCompleted == null)) {
                this.IDiscussionItemPM_GetByWorkspaceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIDiscussionItemPM_GetByWorkspaceOperationCompleted);
            }
            this.InvokeAsync("IDiscussionItemPM_GetByWorkspace", new object[] {
                        workspaceId}, this.IDiscussionItemPM_GetByWorkspaceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the workspace event with the raw completion data. Reading the result when Error
        /// is set is up to the event-args type.
        /// </summary>
        private void OnIDiscussionItemPM_GetByWorkspaceOperationCompleted(object arg) {
            if ((this.IDiscussionItemPM_GetByWorkspaceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IDiscussionItemPM_GetByWorkspaceCompleted(this, new IDiscussionItemPM_GetByWorkspaceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns the pins listed as successors of the given activity. The activity's Id is the
        /// only argument sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IPinPM_GetSuccessorsByActivityID", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PinBO[] IPinPM_GetSuccessorsByActivityID(ObjectID activityId) {
            object[] results = this.Invoke("IPinPM_GetSuccessorsByActivityID", new object[] {
                        activityId});
            // Element zero holds the whole PinBO array. An activity with no successors yields
            // whatever empty or null array the service sends.
            return ((PinBO[])(results[0]));
        }
        
        public System.IAsyncResult BeginIPinPM_GetSuccessorsByActivityID(ObjectID activityId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IPinPM_GetSuccessorsByActivityID", new object[] {
                        activityId}, callback, asyncState);
        }
        
        /// <summary>
        /// Collects the successor pins for a handle returned by
        /// BeginIPinPM_GetSuccessorsByActivityID.
        /// </summary>
        public PinBO[] EndIPinPM_GetSuccessorsByActivityID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PinBO[])(results[0]));
        }
        
        public void IPinPM_GetSuccessorsByActivityIDAsync(ObjectID activityId) {
            this.IPinPM_GetSuccessorsByActivityIDAsync(activityId, null);
        }
        
        /// <summary>
        /// Event-based successor lookup. The pins arrive in
        /// IPinPM_GetSuccessorsByActivityIDCompleted.
        /// </summary>
        public void IPinPM_GetSuccessorsByActivityIDAsync(ObjectID activityId, object userState) {
            if ((this.IPinPM_GetSuccessorsByActivityIDOperationCompleted == null)) {
                this.IPinPM_GetSuccessorsByActivityIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIPinPM_GetSuccessorsByActivityIDOperationCompleted);
            }
            this.InvokeAsync("IPinPM_GetSuccessorsByActivityID", new object[] {
                        activityId}, this.IPinPM_GetSuccessorsByActivityIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the successor-pin completion to subscribers, with the original userState
        /// attached.
        /// </summary>
        private void OnIPinPM_GetSuccessorsByActivityIDOperationCompleted(object arg) {
            if ((this.IPinPM_GetSuccessorsByActivityIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IPinPM_GetSuccessorsByActivityIDCompleted(this, new IPinPM_GetSuccessorsByActivityIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Every operation in this class uses the same "TallatroIntegration" namespace for request
        /// and response. Changing it on one method breaks only that operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IPoolPM_Get", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PoolBO IPoolPM_Get(ObjectID id) {
            // Blocking fetch of one pool by its Id. The response's single value becomes the PoolBO
            // that is returned.
            object[] results = this.Invoke("IPoolPM_Get", new object[] {
                        id});
            return ((PoolBO)(results[0]));
        }
        
        /// <summary>
        /// Begin half of the single-pool lookup. Finish it with EndIPoolPM_Get.
        /// </summary>
        public System.IAsyncResult BeginIPoolPM_Get(ObjectID id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IPoolPM_Get", new object[] {
                        id}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the pool request if needed and returns the PoolBO at index zero.
        /// </summary>
        public PoolBO EndIPoolPM_Get(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PoolBO)(results[0]));
        }
        
        public void IPoolPM_GetAsync(ObjectID id) {
            this.IPoolPM_GetAsync(id, null);
        }
        
        /// <summary>
        /// Starts the pool lookup in the background. The result is delivered through
        /// IPoolPM_GetCompleted rather than returned.
        /// </summary>
        public void IPoolPM_GetAsync(ObjectID id, object userState) {
            if ((this.IPoolPM_GetOperationCompleted == null)) {
                this.IPoolPM_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIPoolPM_GetOperationCompleted);
            }
            this.InvokeAsync("IPoolPM_Get", new object[] {
                        id}, this.IPoolPM_GetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completion data in IPoolPM_GetCompletedEventArgs and raises the pool event
        /// when it has subscribers.
        /// </summary>
        private void OnIPoolPM_GetOperationCompleted(object arg) {
            if ((this.IPoolPM_GetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IPoolPM_GetCompleted(this, new IPoolPM_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns all pools for an organization, so the argument is an organization Id, not a pool
        /// Id.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IPoolPM_GetAll", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PoolBO[] IPoolPM_GetAll(ObjectID organizationId) {
            object[] results = this.Invoke("IPoolPM_GetAll", new object[] {
                        organizationId});
            // The whole pool list arrives as one array in element zero of the response.
            return ((PoolBO[])(results[0]));
        }
        
        public System.IAsyncResult BeginIPoolPM_GetAll(ObjectID organizationId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IPoolPM_GetAll", new object[] {
                        organizationId}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the pool-list request and returns the array cast from the single result value.
        /// </summary>
        public PoolBO[] EndIPoolPM_GetAll(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PoolBO[])(results[0]));
        }
        
        public void IPoolPM_GetAllAsync(ObjectID organizationId) {
            this.IPoolPM_GetAllAsync(organizationId, null);
        }
        
        /// <summary>
        /// Event-based form of the pool list. The array reaches subscribers of
        /// IPoolPM_GetAllCompleted.
        /// </summary>
        public void IPoolPM_GetAllAsync(ObjectID organizationId, object userState) {
            if ((this.IPoolPM_GetAllOperationCompleted == null)) {
                this.IPoolPM_GetAllOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIPoolPM_GetAllOperationCompleted);
            }
            this.InvokeAsync("IPoolPM_GetAll", new object[] {
                        organizationId}, this.IPoolPM_GetAllOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the pool-list completion, including any error, to the event's subscribers.
        /// </summary>
        private void OnIPoolPM_GetAllOperationCompleted(object arg) {
            if ((this.IPoolPM_GetAllCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IPoolPM_GetAllCompleted(this, new IPoolPM_GetAllCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up the membership of one user in one pool. Two Ids are sent, in order: pool first,
        /// then user.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IPoolPM_GetPoolUser", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PoolUserBO IPoolPM_GetPoolUser(ObjectID poolId, ObjectID userId) {
            // The array order must match the parameter order. For example, a call with pool p and
            // user u sends {p, u}, and swapping them would send the Ids under the wrong parameter
            // names.
            object[] results = this.Invoke("IPoolPM_GetPoolUser", new object[] {
                        poolId,
                        userId});
            return ((PoolUserBO)(results[0]));
        }
        
        /// <summary>
        /// Begin form of the pool-user lookup. The two Ids are packed in the same pool-then-user
        /// order as the blocking call.
        /// </summary>
        public System.IAsyncResult BeginIPoolPM_GetPoolUser(ObjectID poolId, ObjectID userId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IPoolPM_GetPoolUser", new object[] {
                        poolId,
                        userId}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the single PoolUserBO from a finished Begin call. The cast assumes the handle
        /// came from BeginIPoolPM_GetPoolUser.
        /// </summary>
        public PoolUserBO EndIPoolPM_GetPoolUser(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PoolUserBO)(results[0]));
        }
        
        /// <summary>
        /// Two-Id overload that passes null as the user state.
        /// </summary>
        public void IPoolPM_GetPoolUserAsync(ObjectID poolId, ObjectID userId) {
            this.IPoolPM_GetPoolUserAsync(poolId, userId, null);
        }
        
        /// <summary>
        /// The Ids are sent pool first, then user, exactly as in the blocking form. The membership
        /// arrives in IPoolPM_GetPoolUserCompleted.
        /// </summary>
        public void IPoolPM_GetPoolUserAsync(ObjectID poolId, ObjectID userId, object userState) {
            if ((this.IPoolPM_GetPoolUserOperationCompleted == null)) {
                this.IPoolPM_GetPoolUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIPoolPM_GetPoolUserOperationCompleted);
            }
            this.InvokeAsync("IPoolPM_GetPoolUser", new object[] {
                        poolId,
                        userId}, this.IPoolPM_GetPoolUserOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the pool-user event with the results, error, cancellation flag and user state
        /// from the finished call.
        /// </summary>
        private void OnIPoolPM_GetPoolUserOperationCompleted(object arg) {
            if ((this.IPoolPM_GetPoolUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IPoolPM_GetPoolUserCompleted(this, new IPoolPM_GetPoolUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches a pool-user record directly by its own Id, as opposed to IPoolPM_GetPoolUser,
        /// which finds it from a pool Id and a user Id.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IPoolPM_GetPoolUserById", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PoolUserBO IPoolPM_GetPoolUserById(ObjectID poolUserId) {
            // Only the pool-user Id is sent, as a one-element argument array.
            object[] results = this.Invoke("IPoolPM_GetPoolUserById", new object[] {
                        poolUserId});
            return ((PoolUserBO)(results[0]));
        }
        
        public System.IAsyncResult BeginIPoolPM_GetPoolUserById(ObjectID poolUserId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IPoolPM_GetPoolUserById", new object[] {
                        poolUserId}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends a pool-user-by-Id request and casts its single result to PoolUserBO.
        /// </summary>
        public PoolUserBO EndIPoolPM_GetPoolUserById(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PoolUserBO)(results[0]));
        }
        
        public void IPoolPM_GetPoolUserByIdAsync(ObjectID poolUserId) {
            this.IPoolPM_GetPoolUserByIdAsync(poolUserId, null);
        }
        
        /// <summary>
        /// Event-based lookup by pool-user Id. Its completion delegate is separate from the one
        /// used by IPoolPM_GetPoolUserAsync.
        /// </summary>
        public void IPoolPM_GetPoolUserByIdAsync(ObjectID poolUserId, object userState) {
            if ((this.IPoolPM_GetPoolUserByIdOperationCompleted == null)) {
                this.IPoolPM_GetPoolUserByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIPoolPM_GetPoolUserByIdOperationCompleted);
            }
            this.InvokeAsync("IPoolPM_GetPoolUserById", new object[] {
                        poolUserId}, this.IPoolPM_GetPoolUserByIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the by-Id completion to subscribers of IPoolPM_GetPoolUserByIdCompleted.
        /// </summary>
        private void OnIPoolPM_GetPoolUserByIdOperationCompleted(object arg) {
            if ((this.IPoolPM_GetPoolUserByIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IPoolPM_GetPoolUserByIdCompleted(this, new IPoolPM_GetPoolUserByIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns every pool-user record for an organization, across all of its pools.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IPoolPM_GetPoolUsersByOrg", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PoolUserBO[] IPoolPM_GetPoolUsersByOrg(ObjectID organizationId) {
            object[] results = this.Invoke("IPoolPM_GetPoolUsersByOrg", new object[] {
                        organizationId});
            // The result array comes from element zero; an organization with no pool users gives
            // whatever empty or null array the service returns.
            return ((PoolUserBO[])(results[0]));
        }
        
        public System.IAsyncResult BeginIPoolPM_GetPoolUsersByOrg(ObjectID organizationId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IPoolPM_GetPoolUsersByOrg", new object[] {
                        organizationId}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the organization-wide pool-user request started with the matching Begin
        /// method.
        /// </summary>
        public PoolUserBO[] EndIPoolPM_GetPoolUsersByOrg(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PoolUserBO[])(results[0]));
        }
        
        public void IPoolPM_GetPoolUsersByOrgAsync(ObjectID organizationId) {
            this.IPoolPM_GetPoolUsersByOrgAsync(organizationId, null);
        }
        
        /// <summary>
        /// Background form of the organization-wide lookup. The array arrives via
        /// IPoolPM_GetPoolUsersByOrgCompleted.
        /// </summary>
        public void IPoolPM_GetPoolUsersByOrgAsync(ObjectID organizationId, object userState) {
            if ((this.IPoolPM_GetPoolUsersByOrgOperationCompleted == null)) {
                this.IPoolPM_GetPoolUsersByOrgOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIPoolPM_GetPoolUsersByOrgOperationCompleted);
            }
            this.InvokeAsync("IPoolPM_GetPoolUsersByOrg", new object[] {
                        organizationId}, this.IPoolPM_GetPoolUsersByOrgOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the organization-wide pool-user completion to subscribers, if there are any.
        /// </summary>
        private void OnIPoolPM_GetPoolUsersByOrgOperationCompleted(object arg) {
            if ((this.IPoolPM_GetPoolUsersByOrgCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IPoolPM_GetPoolUsersByOrgCompleted(this, new IPoolPM_GetPoolUsersByOrgCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Narrows the organization's pool-user records to one user. The organization Id comes
        /// first and the user Id second.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IPoolPM_GetPoolUsersByOrgAndUser", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PoolUserBO[] IPoolPM_GetPoolUsersByOrgAndUser(ObjectID organizationId, ObjectID userId) {
            // Argument order follows the parameter list: organization Id, then user Id.
            object[] results = this.Invoke("IPoolPM_GetPoolUsersByOrgAndUser", new object[] {
                        organizationId,
                        userId});
            return ((PoolUserBO[])(results[0]));
        }
        
        /// <summary>
        /// Begin form that packs the two Ids in the same organization-then-user order.
        /// </summary>
        public System.IAsyncResult BeginIPoolPM_GetPoolUsersByOrgAndUser(ObjectID organizationId, ObjectID userId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IPoolPM_GetPoolUsersByOrgAndUser", new object[] {
                        organizationId,
                        userId}, callback, asyncState);
        }
        
        /// <summary>
        /// Collects the filtered pool-user array for a handle from
        /// BeginIPoolPM_GetPoolUsersByOrgAndUser.
        /// </summary>
        public PoolUserBO[] EndIPoolPM_GetPoolUsersByOrgAndUser(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PoolUserBO[])(results[0]));
        }
        
        /// <summary>
        /// Overload with a null user state. It keeps the same two-Id order.
        /// </summary>
        public void IPoolPM_GetPoolUsersByOrgAndUserAsync(ObjectID organizationId, ObjectID userId) {
            this.IPoolPM_GetPoolUsersByOrgAndUserAsync(organizationId, userId, null);
        }
        
        /// <summary>
        /// Starts the filtered lookup without blocking. The result comes back through
        /// IPoolPM_GetPoolUsersByOrgAndUserCompleted.
        /// </summary>
        public void IPoolPM_GetPoolUsersByOrgAndUserAsync(ObjectID organizationId, ObjectID userId, object userState) {
            if ((this.IPoolPM_GetPoolUsersByOrgAndUserOperationCompleted == null)) {
                this.IPoolPM_GetPoolUsersByOrgAndUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIPoolPM_GetPoolUsersByOrgAndUserOperationCompleted);
            }
            this.InvokeAsync("IPoolPM_GetPoolUsersByOrgAndUser", new object[] {
                        organizationId,
                        userId}, this.IPoolPM_GetPoolUsersByOrgAndUserOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the filtered pool-user event with the completion data unchanged.
        /// </summary>
        private void OnIPoolPM_GetPoolUsersByOrgAndUserOperationCompleted(object arg) {
            if ((this.IPoolPM_GetPoolUsersByOrgAndUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IPoolPM_GetPoolUsersByOrgAndUserCompleted(this, new IPoolPM_GetPoolUsersByOrgAndUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The attribute marks this as a document/literal wrapped call: the request element takes
        /// the method's name in the TallatroIntegration namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IActivityFieldPM_GetAPFByActivity", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ActivityFieldBO[] IActivityFieldPM_GetAPFByActivity(ActivityBO activity) {
            // Unlike the other calls here, the argument is a whole ActivityBO, so the entire
            // object is serialized into the request instead of just an Id.
            object[] results = this.Invoke("IActivityFieldPM_GetAPFByActivity", new object[] {
                        activity});
            return ((ActivityFieldBO[])(results[0]));
        }
        
        /// <summary>
        /// Begin form that also sends the complete ActivityBO. Changes made to the object after
        /// this call are not guaranteed to be reflected in the request.
        /// </summary>
        public System.IAsyncResult BeginIActivityFieldPM_GetAPFByActivity(ActivityBO activity, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IActivityFieldPM_GetAPFByActivity", new object[] {
                        activity}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the activity fields for a handle from BeginIActivityFieldPM_GetAPFByActivity.
        /// </summary>
        public ActivityFieldBO[] EndIActivityFieldPM_GetAPFByActivity(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ActivityFieldBO[])(results[0]));
        }
        
        public void IActivityFieldPM_GetAPFByActivityAsync(ActivityBO activity) {
            this.IActivityFieldPM_GetAPFByActivityAsync(activity, null);
        }
        
        /// <summary>
        /// Event-based form that sends the full activity. The fields arrive in
        /// IActivityFieldPM_GetAPFByActivityCompleted.
        /// </summary>
        public void IActivityFieldPM_GetAPFByActivityAsync(ActivityBO activity, object userState) {
            if ((this.IActivityFieldPM_GetAPFByActivityOperationCompleted == null)) {
                this.IActivityFieldPM_GetAPFByActivityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIActivityFieldPM_GetAPFByActivityOperationCompleted);
            }
            this.InvokeAsync("IActivityFieldPM_GetAPFByActivity", new object[] {
                        activity}, this.IActivityFieldPM_GetAPFByActivityOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the activity-field completion and its user state to subscribers.
        /// </summary>
        private void OnIActivityFieldPM_GetAPFByActivityOperationCompleted(object arg) {
            if ((this.IActivityFieldPM_GetAPFByActivityCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IActivityFieldPM_GetAPFByActivityCompleted(this, new IActivityFieldPM_GetAPFByActivityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns activity fields by the activity's Id alone. This is a separate remote operation
        /// from the one that takes the whole ActivityBO.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IActivityFieldPM_GetAFByActivity", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ActivityFieldBO[] IActivityFieldPM_GetAFByActivity(ObjectID activityId) {
            // Only the Id is sent here, so the request is smaller than the one built from the
            // whole activity object.
            object[] results = this.Invoke("IActivityFieldPM_GetAFByActivity", new object[] {
                        activityId});
            return ((ActivityFieldBO[])(results[0]));
        }
        
        /// <summary>
        /// Begin form of the by-Id activity-field lookup. Finish it with
        /// EndIActivityFieldPM_GetAFByActivity.
        /// </summary>
        public System.IAsyncResult BeginIActivityFieldPM_GetAFByActivity(ObjectID activityId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IActivityFieldPM_GetAFByActivity", new object[] {
                        activityId}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits if needed, then casts the single returned value to the ActivityFieldBO array.
        /// </summary>
        public ActivityFieldBO[] EndIActivityFieldPM_GetAFByActivity(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ActivityFieldBO[])(results[0]));
        }
        
        /// <summary>
        /// Starts the by-Id lookup in the background with a null user state. The fields are
        /// delivered through the operation's Completed event.
        /// </summary>
        public void IActivityFieldPM_GetAFByActivityAsync(ObjectID activityId) {
            this.IActivityFieldPM_GetAFByActivityAsync(activityId, null);
        }
    }
}
