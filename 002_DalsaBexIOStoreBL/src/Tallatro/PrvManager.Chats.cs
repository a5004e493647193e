/*
 * Wraps the chat operations of a SOAP service as client-side methods, each in three calling
 * styles: a blocking call, a Begin/End pair and an event-based Async call. Every style packs the
 * arguments into an object array in parameter order and passes it, with the operation's name, to
 * an inherited invoke method. Operations that return a value cast the first element of the result
 * array. The Async style lazily creates one SendOrPostCallback per operation, kept in the fields
 * below, and routes completion through a private On…OperationCompleted method that raises the
 * matching Completed event.
 */
namespace DalsaBex.IO.Store.BL.Tallatro {
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    
    
    internal partial class PrvManager : WebRefBase {
        /// <summary>
        /// Cached completion delegate for IChatPM_GetAsync. It stays null until the first Async
        /// call creates it and is reused after that, so repeated calls share one delegate instead
        /// of building a new one each time.
        /// </summary>
        private System.Threading.SendOrPostCallback IChatPM_GetOperationCompleted;
        
        /// <summary>
        /// Same lazily built, reused callback pattern, here for IChatPM_GetReplyAsync; each field
        /// below serves exactly one Async operation.
        /// </summary>
        private System.Threading.SendOrPostCallback IChatPM_GetReplyOperationCompleted;
        
        private System.Threading.SendOrPostCallback IChatPM_GetContentOperationCompleted;
        
        private System.Threading.SendOrPostCallback IChatPM_GetMemberOperationCompleted;
        
        private System.Threading.SendOrPostCallback IChatPM_GetMemberByChatAndUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback IChatPM_GetMembersOperationCompleted;
        
        /// <summary>
        /// The callbacks from here on serve operations with no return value, whose completion
        /// events carry only the error, the cancel flag and the user state.
        /// </summary>
        private System.Threading.SendOrPostCallback IChatPM_AddMembersOperationCompleted;
        
        private System.Threading.SendOrPostCallback IChatPM_RemoveMemberOperationCompleted;
        
        private System.Threading.SendOrPostCallback IChatPM_ReplyOperationCompleted;
        
        private System.Threading.SendOrPostCallback IChatPM_CreateOperationCompleted;
        
        private System.Threading.SendOrPostCallback IChatPM_CloseOperationCompleted;

        public event ICustomTablePM_UpdateContentWithOpCompletedEventHandler ICustomTablePM_UpdateContentWithOpCompleted;

        public event ICwsPM_SaveCompletedEventHandler ICwsPM_SaveCompleted;

        public event IReportPM_SaveCompletedEventHandler IReportPM_SaveCompleted;

        public event IReportPM_DeleteCompletedEventHandler IReportPM_DeleteCompleted;
        
        public event IReportPM_TransferOwnershipCompletedEventHandler IReportPM_TransferOwnershipCompleted;

        public event IAssignmentRolePM_LoadUsersCompletedEventHandler IAssignmentRolePM_LoadUsersCompleted;

        public event ITabsPM_SaveTabObjectsCompletedEventHandler ITabsPM_SaveTabObjectsCompleted;
        
        /// <summary>
        /// SoapHeader makes the call send the value of the member named UserHeaderValue as a SOAP
        /// header, so that value should be assigned before calling. SoapDocumentMethod sets the
        /// SOAPAction to TallatroIntegration/IChatPM_Get. With Literal use and Wrapped style, the
        /// request and response bodies are single elements in the TallatroIntegration namespace
        /// that wrap the parameters and the return value.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IChatPM_Get", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ChatBO IChatPM_Get(ObjectID chatId) {
            // Blocks until the response arrives. The name string equals this method's name, as in
            // every wrapper here, so keep the two in step if the method is renamed.
            object[] results = this.Invoke("IChatPM_Get", new object[] {
                        chatId});
            // The return value is the first element of the result array. The cast throws
            // InvalidCastException if that element has a different type.
            return ((ChatBO)(results[0]));
        }
        
        /// <summary>
        /// Starts the same request without blocking. The callback runs when the call finishes, and
        /// asyncState is handed back through the returned IAsyncResult's AsyncState.
        /// </summary>
        public System.IAsyncResult BeginIChatPM_Get(ObjectID chatId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IChatPM_Get", new object[] {
                        chatId}, callback, asyncState);
        }
        
        /// <summary>
        /// Pairs with BeginIChatPM_Get: pass the IAsyncResult that call returned, not one from
        /// another operation.
        /// </summary>
        public ChatBO EndIChatPM_Get(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Unpacks the reply exactly as the blocking method does, with the same cast.
            return ((ChatBO)(results[0]));
        }
        
        /// <summary>
        /// Overload with no user state. The completion then reports a null UserState, which cannot
        /// tell two overlapping Get calls apart.
        /// </summary>
        public void IChatPM_GetAsync(ObjectID chatId) {
            this.IChatPM_GetAsync(chatId, null);
        }

        public void IChatPM_GetAsync(ObjectID chatId, object userState) {
            // Builds the callback only on the first Async call; later calls reuse the stored
            // delegate.
            if ((this.IChatPM_GetOperationCompleted == null)) {
                this.IChatPM_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIChatPM_GetOperationCompleted);
            }
            // Returns at once. userState travels with the call and comes back as UserState in the
            // completion event args, which is how a handler matches a completion to its request.
            this.InvokeAsync("IChatPM_Get", new object[] {
                        chatId}, this.IChatPM_GetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the Async call finishes and receives the InvokeCompletedEventArgs typed as
        /// object. If no handler is attached to IChatPM_GetCompleted, the outcome is dropped
        /// without notice, including any error.
        /// </summary>
        private void OnIChatPM_GetOperationCompleted(object arg) {
            if ((this.IChatPM_GetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies the results, error, cancel flag and user state into the
                // operation-specific args type, so handlers receive a typed result.
                this.IChatPM_GetCompleted(this, new IChatPM_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same header and document-literal wrapped binding as IChatPM_Get, with SOAPAction
        /// TallatroIntegration/IChatPM_GetReply.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IChatPM_GetReply", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ChatReplyBO IChatPM_GetReply(ObjectID replyId) {
            // Fetches one reply by its identifier. The single argument goes in a one-element
            // array.
            object[] results = this.Invoke("IChatPM_GetReply", new object[] {
                        replyId});
            // Casts the first result element to ChatReplyBO; a mismatched type throws here.
            return ((ChatReplyBO)(results[0]));
        }
        
        public System.IAsyncResult BeginIChatPM_GetReply(ObjectID replyId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IChatPM_GetReply", new object[] {
                        replyId}, callback, asyncState);
        }
        
        /// <summary>
        /// Use only with the IAsyncResult from BeginIChatPM_GetReply; the result is unpacked as in
        /// the blocking call.
        /// </summary>
        public ChatReplyBO EndIChatPM_GetReply(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ChatReplyBO)(results[0]));
        }
        
        public void IChatPM_GetReplyAsync(ObjectID replyId) {
            this.IChatPM_GetReplyAsync(replyId, null);
        }
        
        /// <summary>
        /// Runs the GetReply call without blocking and reports through IChatPM_GetReplyCompleted,
        /// with userState passed back unchanged.
        /// </summary>
        public void IChatPM_GetReplyAsync(ObjectID replyId, object userState) {
            if ((this.IChatPM_GetReplyOperationCompleted == null)) {
                this.IChatPM_GetReplyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIChatPM_GetReplyOperationCompleted);
            }
            this.InvokeAsync("IChatPM_GetReply", new object[] {
                        replyId}, this.IChatPM_GetReplyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Without subscribers, the reply and any error from the Async call are lost.
        /// </summary>
        private void OnIChatPM_GetReplyOperationCompleted(object arg) {
            if ((this.IChatPM_GetReplyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IChatPM_GetReplyCompleted(this, new IChatPM_GetReplyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same binding again; this operation returns an array of replies for one chat, wrapped in
        /// the response element.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IChatPM_GetContent", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ChatReplyBO[] IChatPM_GetContent(ObjectID chatId) {
            object[] results = this.Invoke("IChatPM_GetContent", new object[] {
                        chatId});
            // ChatReplyBO[] is a reference type, so a null first element comes back as null rather
            // than throwing. Callers should handle null as well as an empty array.
            return ((ChatReplyBO[])(results[0]));
        }
        
        public System.IAsyncResult BeginIChatPM_GetContent(ObjectID chatId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IChatPM_GetContent", new object[] {
                        chatId}, callback, asyncState);
        }
        
        public ChatReplyBO[] EndIChatPM_GetContent(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Same array cast as the blocking call, applied to the finished Begin call.
            return ((ChatReplyBO[])(results[0]));
        }
        
        public void IChatPM_GetContentAsync(ObjectID chatId) {
            this.IChatPM_GetContentAsync(chatId, null);
        }
        
        /// <summary>
        /// Async form of GetContent. The shared callback is created once, then reused for every
        /// later call.
        /// </summary>
        public void IChatPM_GetContentAsync(ObjectID chatId, object userState) {
            if ((this.IChatPM_GetContentOperationCompleted == null)) {
                this.IChatPM_GetContentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIChatPM_GetContentOperationCompleted);
            }
            this.InvokeAsync("IChatPM_GetContent", new object[] {
                        chatId}, this.IChatPM_GetContentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises IChatPM_GetContentCompleted with the array in typed args; if nobody listens, the
        /// result is discarded.
        /// </summary>
        private void OnIChatPM_GetContentOperationCompleted(object arg) {
            if ((this.IChatPM_GetContentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IChatPM_GetContentCompleted(this, new IChatPM_GetContentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binding for IChatPM_GetMember, which takes one identifier and returns a single
        /// ChatUserBO.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IChatPM_GetMember", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ChatUserBO IChatPM_GetMember(ObjectID chatUserId) {
            // One argument, one-element array. The result is cast as in the other single-object
            // getters.
            object[] results = this.Invoke("IChatPM_GetMember", new object[] {
                        chatUserId});
            return ((ChatUserBO)(results[0]));
        }
        
        public System.IAsyncResult BeginIChatPM_GetMember(ObjectID chatUserId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IChatPM_GetMember", new object[] {
                        chatUserId}, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult that BeginIChatPM_GetMember returned.
        /// </summary>
        public ChatUserBO EndIChatPM_GetMember(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ChatUserBO)(results[0]));
        }
        
        public void IChatPM_GetMemberAsync(ObjectID chatUserId) {
            this.IChatPM_GetMemberAsync(chatUserId, null);
        }
        
        /// <summary>
        /// Async form; completion goes through OnIChatPM_GetMemberOperationCompleted.
        /// </summary>
        public void IChatPM_GetMemberAsync(ObjectID chatUserId, object userState) {
            if ((this.IChatPM_GetMemberOperationCompleted == null)) {
                this.IChatPM_GetMemberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIChatPM_GetMemberOperationCompleted);
            }
            this.InvokeAsync("IChatPM_GetMember", new object[] {
                        chatUserId}, this.IChatPM_GetMemberOperationCompleted, userState);
        }
        
        private void OnIChatPM_GetMemberOperationCompleted(object arg) {
            if ((this.IChatPM_GetMemberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IChatPM_GetMemberCompleted(this, new IChatPM_GetMemberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The only operation in this group with two identifier parameters; both go into the
        /// wrapped request element.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IChatPM_GetMemberByChatAndUser", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ChatUserBO IChatPM_GetMemberByChatAndUser(ObjectID chatId, ObjectID userId) {
            // The array lists chatId, then userId, matching the parameter order. Swapping the two
            // would send each value under the other parameter's position.
            object[] results = this.Invoke("IChatPM_GetMemberByChatAndUser", new object[] {
                        chatId,
                        userId});
            return ((ChatUserBO)(results[0]));
        }
        
        public System.IAsyncResult BeginIChatPM_GetMemberByChatAndUser(ObjectID chatId, ObjectID userId, System.AsyncCallback callback, object asyncState) {
            // The Begin form keeps the same chatId, userId order in its argument array.
            return this.BeginInvoke("IChatPM_GetMemberByChatAndUser", new object[] {
                        chatId,
                        userId}, callback, asyncState);
        }
        
        public ChatUserBO EndIChatPM_GetMemberByChatAndUser(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ChatUserBO)(results[0]));
        }
        
        public void IChatPM_GetMemberByChatAndUserAsync(ObjectID chatId, ObjectID userId) {
            this.IChatPM_GetMemberByChatAndUserAsync(chatId, userId, null);
        }
        
        /// <summary>
        /// Both identifiers go into the Async call in the same order; the optional userState is the
        /// last parameter.
        /// </summary>
        public void IChatPM_GetMemberByChatAndUserAsync(ObjectID chatId, ObjectID userId, object userState) {
            if ((this.IChatPM_GetMemberByChatAndUserOperationCompleted == null)) {
                this.IChatPM_GetMemberByChatAndUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIChatPM_GetMemberByChatAndUserOperationCompleted);
            }
            this.InvokeAsync("IChatPM_GetMemberByChatAndUser", new object[] {
                        chatId,
                        userId}, this.IChatPM_GetMemberByChatAndUserOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises IChatPM_GetMemberByChatAndUserCompleted with typed args when a handler is
        /// attached, and does nothing otherwise.
        /// </summary>
        private void OnIChatPM_GetMemberByChatAndUserOperationCompleted(object arg) {
            if ((this.IChatPM_GetMemberByChatAndUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IChatPM_GetMemberByChatAndUserCompleted(this, new IChatPM_GetMemberByChatAndUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns every member of one chat as an array, under the same header and binding.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IChatPM_GetMembers", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ChatUserBO[] IChatPM_GetMembers(ObjectID chatId) {
            object[] results = this.Invoke("IChatPM_GetMembers", new object[] {
                        chatId});
            // The array cast follows the GetContent rule: a null element yields null, not an
            // exception.
            return ((ChatUserBO[])(results[0]));
        }
        
        public System.IAsyncResult BeginIChatPM_GetMembers(ObjectID chatId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IChatPM_GetMembers", new object[] {
                        chatId}, callback, asyncState);
        }
        
        /// <summary>
        /// Unpacks the member array from a finished BeginIChatPM_GetMembers call.
        /// </summary>
        public ChatUserBO[] EndIChatPM_GetMembers(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ChatUserBO[])(results[0]));
        }
        
        public void IChatPM_GetMembersAsync(ObjectID chatId) {
            this.IChatPM_GetMembersAsync(chatId, null);
        }
        
        /// <summary>
        /// Async form of GetMembers, reusing its cached callback after the first call.
        /// </summary>
        public void IChatPM_GetMembersAsync(ObjectID chatId, object userState) {
            if ((this.IChatPM_GetMembersOperationCompleted == null)) {
                this.IChatPM_GetMembersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIChatPM_GetMembersOperationCompleted);
            }
            this.InvokeAsync("IChatPM_GetMembers", new object[] {
                        chatId}, this.IChatPM_GetMembersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the member array to IChatPM_GetMembersCompleted subscribers, if there are any.
        /// </summary>
        private void OnIChatPM_GetMembersOperationCompleted(object arg) {
            if ((this.IChatPM_GetMembersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IChatPM_GetMembersCompleted(this, new IChatPM_GetMembersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// First operation here that returns nothing; it sends a chat identifier together with an
        /// array of members.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IChatPM_AddMembers", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IChatPM_AddMembers(ObjectID chatId, ChatUserBO[] chatUsers) {
            // The chatUsers array is passed as a single element of the argument array, beside
            // chatId, not spread into it. Whatever Invoke returns is ignored, since the operation
            // has no result.
            this.Invoke("IChatPM_AddMembers", new object[] {
                        chatId,
                        chatUsers});
        }
        
        public System.IAsyncResult BeginIChatPM_AddMembers(ObjectID chatId, ChatUserBO[] chatUsers, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IChatPM_AddMembers", new object[] {
                        chatId,
                        chatUsers}, callback, asyncState);
        }
        
        /// <summary>
        /// Still needed after BeginIChatPM_AddMembers to finish the call, even though there is
        /// nothing to return.
        /// </summary>
        public void EndIChatPM_AddMembers(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void IChatPM_AddMembersAsync(ObjectID chatId, ChatUserBO[] chatUsers) {
            this.IChatPM_AddMembersAsync(chatId, chatUsers, null);
        }
        
        /// <summary>
        /// Async form. The caller's array goes with the call, so changing it before completion may
        /// change what is sent.
        /// </summary>
        public void IChatPM_AddMembersAsync(ObjectID chatId, ChatUserBO[] chatUsers, object userState) {
            if ((this.IChatPM_AddMembersOperationCompleted == null)) {
                this.IChatPM_AddMembersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIChatPM_AddMembersOperationCompleted);
            }
            this.InvokeAsync("IChatPM_AddMembers", new object[] {
                        chatId,
                        chatUsers}, this.IChatPM_AddMembersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Void operations use the plain AsyncCompletedEventArgs, which carries the error, cancel
        /// flag and user state but no Results.
        /// </summary>
        private void OnIChatPM_AddMembersOperationCompleted(object arg) {
            if ((this.IChatPM_AddMembersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only invokeArgs.Results is left out here; the other three values pass through
                // unchanged.
                this.IChatPM_AddMembersCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Void operation taking one identifier; the response carries no value.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IChatPM_RemoveMember", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IChatPM_RemoveMember(ObjectID chatUserId) {
            // Sends the identifier and discards the result array.
            this.Invoke("IChatPM_RemoveMember", new object[] {
                        chatUserId});
        }
        
        public System.IAsyncResult BeginIChatPM_RemoveMember(ObjectID chatUserId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IChatPM_RemoveMember", new object[] {
                        chatUserId}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a BeginIChatPM_RemoveMember call; there is no return value to unpack.
        /// </summary>
        public void EndIChatPM_RemoveMember(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void IChatPM_RemoveMemberAsync(ObjectID chatUserId) {
            this.IChatPM_RemoveMemberAsync(chatUserId, null);
        }
        
        /// <summary>
        /// Async form of RemoveMember, with the cached callback built once.
        /// </summary>
        public void IChatPM_RemoveMemberAsync(ObjectID chatUserId, object userState) {
            if ((this.IChatPM_RemoveMemberOperationCompleted == null)) {
                this.IChatPM_RemoveMemberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIChatPM_RemoveMemberOperationCompleted);
            }
            this.InvokeAsync("IChatPM_RemoveMember", new object[] {
                        chatUserId}, this.IChatPM_RemoveMemberOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports RemoveMember completion as an AsyncCompletedEventArgs; if nobody handles it,
        /// errors go unseen.
        /// </summary>
        private void OnIChatPM_RemoveMemberOperationCompleted(object arg) {
            if ((this.IChatPM_RemoveMemberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IChatPM_RemoveMemberCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binding for IChatPM_Reply, which sends a whole ChatReplyBO as its only parameter and
        /// returns nothing.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IChatPM_Reply", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IChatPM_Reply(ChatReplyBO chatReply) {
            // The reply object is serialized into the wrapped request element. Nothing comes back,
            // so the caller does not get the stored reply or its identifier from this call.
            this.Invoke("IChatPM_Reply", new object[] {
                        chatReply});
        }
        
        public System.IAsyncResult BeginIChatPM_Reply(ChatReplyBO chatReply, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IChatPM_Reply", new object[] {
                        chatReply}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes a BeginIChatPM_Reply call; use the IAsyncResult from that Begin.
        /// </summary>
        public void EndIChatPM_Reply(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void IChatPM_ReplyAsync(ChatReplyBO chatReply) {
            this.IChatPM_ReplyAsync(chatReply, null);
        }
        
        /// <summary>
        /// Async form; the reply object is held by the call until it is sent.
        /// </summary>
        public void IChatPM_ReplyAsync(ChatReplyBO chatReply, object userState) {
            if ((this.IChatPM_ReplyOperationCompleted == null)) {
                this.IChatPM_ReplyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIChatPM_ReplyOperationCompleted);
            }
            this.InvokeAsync("IChatPM_Reply", new object[] {
                        chatReply}, this.IChatPM_ReplyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Signals IChatPM_ReplyCompleted with only the error, cancel flag and user state.
        /// </summary>
        private void OnIChatPM_ReplyOperationCompleted(object arg) {
            if ((this.IChatPM_ReplyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IChatPM_ReplyCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binding for IChatPM_Create. Unlike the getters, it takes a ChatDO rather than a ChatBO.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IChatPM_Create", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IChatPM_Create(ChatDO chat) {
            // Returns nothing, so the caller gets no created object back from this call; a lookup
            // has to go through the getters.
            this.Invoke("IChatPM_Create", new object[] {
                        chat});
        }
        
        public System.IAsyncResult BeginIChatPM_Create(ChatDO chat, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IChatPM_Create", new object[] {
                        chat}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a BeginIChatPM_Create call; it has no result to cast.
        /// </summary>
        public void EndIChatPM_Create(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void IChatPM_CreateAsync(ChatDO chat) {
            this.IChatPM_CreateAsync(chat, null);
        }
        
        /// <summary>
        /// Async form of Create, with the same lazy callback setup as every other operation.
        /// </summary>
        public void IChatPM_CreateAsync(ChatDO chat, object userState) {
            if ((this.IChatPM_CreateOperationCompleted == null)) {
                this.IChatPM_CreateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIChatPM_CreateOperationCompleted);
            }
            this.InvokeAsync("IChatPM_Create", new object[] {
                        chat}, this.IChatPM_CreateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises IChatPM_CreateCompleted when subscribed; check the Error property there, since it
        /// is the only sign of failure.
        /// </summary>
        private void OnIChatPM_CreateOperationCompleted(object arg) {
            if ((this.IChatPM_CreateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IChatPM_CreateCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binding for IChatPM_Close, a void operation keyed by the chat identifier.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IChatPM_Close", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IChatPM_Close(ObjectID chatId) {
            // Sends the chat identifier and ignores the result array.
            this.Invoke("IChatPM_Close", new object[] {
                        chatId});
        }
        
        public System.IAsyncResult BeginIChatPM_Close(ObjectID chatId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IChatPM_Close", new object[] {
                        chatId}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes a BeginIChatPM_Close call; pass the IAsyncResult that Begin returned.
        /// </summary>
        public void EndIChatPM_Close(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void IChatPM_CloseAsync(ObjectID chatId) {
            this.IChatPM_CloseAsync(chatId, null);
        }
        
        /// <summary>
        /// Async form of Close. userState comes back in the completion args unchanged.
        /// </summary>
        public void IChatPM_CloseAsync(ObjectID chatId, object userState) {
            if ((this.IChatPM_CloseOperationCompleted == null)) {
                this.IChatPM_CloseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIChatPM_CloseOperationCompleted);
            }
            this.InvokeAsync("IChatPM_Close", new object[] {
                        chatId}, this.IChatPM_CloseOperationCompleted, userState);
        }
        
        /// <summary>
        /// Last completion handler. Like every void operation here, it forwards only the error,
        /// cancel flag and user state to IChatPM_CloseCompleted.
        /// </summary>
        private void OnIChatPM_CloseOperationCompleted(object arg) {
            if ((this.IChatPM_CloseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IChatPM_CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
