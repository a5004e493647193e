/*
 * Calls remote SOAP operations: chat replies and members, creating and closing chats, saving and
 * deleting custom-table records keyed to either a pre-opp or a process, and starting a launch.
 * Each operation has up to five entry points, and all of them pass the same operation name and an
 * ordered object array of arguments to the inherited Invoke family: a blocking call, a Begin/End
 * pair, and XxxAsync overloads that report back through a completion event. Every call carries the
 * UserHeaderValue SOAP header and uses document/literal wrapped messages in the
 * TallatroIntegration namespace. The Async overloads keep a lazily built callback field for each
 * operation, and a completion is raised only when a handler is attached. Warning 1591, for visible
 * members without XML documentation, is off for this file and restored after the namespace.
 */
#pragma warning disable 1591

namespace DalsaBex.Web.Tallatro {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    internal partial class PrvManager : WebRefBase {
        
        /// <summary>
        /// Blocking fetch of one chat reply by its id. The string given to Invoke must equal this
        /// method's own name, because the inherited Invoke uses that name to find the method and
        /// read these SOAP attributes. The object array must follow the parameter order. Nothing
        /// here catches a failure from Invoke, so it reaches the caller unchanged.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IChatPM_GetReply", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ChatReplyBO IChatPM_GetReply(ObjectID replyId) {
            // The reply id is the only wrapped argument. The call blocks the current thread until
            // the response is read or the request fails.
            object[] results = this.Invoke("IChatPM_GetReply", new object[] {
                        replyId});
            // The first response value is cast to ChatReplyBO. A null result comes back as null,
            // and a value of any other type throws InvalidCastException at this line.
            return ((ChatReplyBO)(results[0]));
        }
        
        /// <summary>
        /// Starts the same request without blocking. The callback runs when it finishes, and
        /// asyncState rides along on the returned IAsyncResult. That IAsyncResult must later be
        /// passed to EndIChatPM_GetReply to get the reply or the error.
        /// </summary>
        public System.IAsyncResult BeginIChatPM_GetReply(ObjectID replyId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IChatPM_GetReply", new object[] {
                        replyId}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes a call started by BeginIChatPM_GetReply. It blocks if the request is still
        /// running, and any failure from the request surfaces here rather than in the callback.
        /// </summary>
        public ChatReplyBO EndIChatPM_GetReply(System.IAsyncResult asyncResult) {
            // EndInvoke returns the same results array that the blocking path reads, so index 0 is
            // again the reply.
            object[] results = this.EndInvoke(asyncResult);
            return ((ChatReplyBO)(results[0]));
        }
        
        /// <summary>
        /// Passes a null user state to the overload below. Several of these calls running at once
        /// then can't be told apart by the UserState of their completion events.
        /// </summary>
        public void IChatPM_GetReplyAsync(ObjectID replyId) {
            this.IChatPM_GetReplyAsync(replyId, null);
        }
        
        public void IChatPM_GetReplyAsync(ObjectID replyId, object userState) {
            // The SendOrPostCallback is made on first use and kept in this field. Later calls
            // reuse the one delegate instead of making a new one each time.
            if ((this.IChatPM_GetReplyOperationCompleted == null)) {
                this.IChatPM_GetReplyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIChatPM_GetReplyOperationCompleted);
            }
            // InvokeAsync returns at once. When the call finishes, the callback is posted through
            // the AsyncOperation made at the start, so with a UI synchronization context the
            // completion runs on that thread.
            this.InvokeAsync("IChatPM_GetReply", new object[] {
                        replyId}, this.IChatPM_GetReplyOperationCompleted, userState);
        }

        /// <summary>
        /// Runs when an event-based GetReply call ends. arg is the InvokeCompletedEventArgs from
        /// InvokeAsync, and its Results, Error, Cancelled flag and UserState are copied into the
        /// typed event args. If no handler is attached to IChatPM_GetReplyCompleted, the outcome is
        /// dropped without notice, including any Error.
        /// </summary>
        private void OnIChatPM_GetReplyOperationCompleted(object arg) {
            if ((this.IChatPM_GetReplyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IChatPM_GetReplyCompleted(this, new IChatPM_GetReplyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking fetch of all replies in one chat, returned together as one array. Callers get
        /// the array exactly as deserialized, so both null and an empty array should be checked for
        /// before indexing.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IChatPM_GetContent", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ChatReplyBO[] IChatPM_GetContent(ObjectID chatId) {
            object[] results = this.Invoke("IChatPM_GetContent", new object[] {
                        chatId});
            // The first response value is cast to the array type. A null element stays null, and
            // nothing is copied or sorted here.
            return ((ChatReplyBO[])(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of the content fetch. Pair it with EndIChatPM_GetContent using the
        /// IAsyncResult it returns.
        /// </summary>
        public System.IAsyncResult BeginIChatPM_GetContent(ObjectID chatId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IChatPM_GetContent", new object[] {
                        chatId}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the matching Begin call is done, rethrows its failure, then reads the array
        /// from index 0 the same way the blocking call does.
        /// </summary>
        public ChatReplyBO[] EndIChatPM_GetContent(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ChatReplyBO[])(results[0]));
        }
        
        /// <summary>
        /// Null user state, so concurrent content fetches share indistinguishable completion
        /// events.
        /// </summary>
        public void IChatPM_GetContentAsync(ObjectID chatId) {
            this.IChatPM_GetContentAsync(chatId, null);
        }
        
        public void IChatPM_GetContentAsync(ObjectID chatId, object userState) {
            // Lazy creation of the cached completion delegate for this operation, following the
            // same pattern as the other operations in this class.
            if ((this.IChatPM_GetContentOperationCompleted == null)) {
                this.IChatPM_GetContentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIChatPM_GetContentOperationCompleted);
            }
            // The chat id is the only argument. The completion goes to
            // OnIChatPM_GetContentOperationCompleted.
            this.InvokeAsync("IChatPM_GetContent", new object[] {
                        chatId}, this.IChatPM_GetContentOperationCompleted, userState);
        }

        /// <summary>
        /// Raises IChatPM_GetContentCompleted with the raw Results array and status fields. With no
        /// subscriber, the fetched array and any error are discarded.
        /// </summary>
        private void OnIChatPM_GetContentOperationCompleted(object arg) {
            if ((this.IChatPM_GetContentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IChatPM_GetContentCompleted(this, new IChatPM_GetContentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up one chat member by a chatUserId, the same kind of id that IChatPM_RemoveMember
        /// takes. To find a member from a chat id and a user id, use
        /// IChatPM_GetMemberByChatAndUser.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IChatPM_GetMember", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ChatUserBO IChatPM_GetMember(ObjectID chatUserId) {
            object[] results = this.Invoke("IChatPM_GetMember", new object[] {
                        chatUserId});
            // A missing member arrives as a null result and is returned as null. It is not turned
            // into an exception here.
            return ((ChatUserBO)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of the member lookup. Finish it with EndIChatPM_GetMember.
        /// </summary>
        public System.IAsyncResult BeginIChatPM_GetMember(ObjectID chatUserId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IChatPM_GetMember", new object[] {
                        chatUserId}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure of the request and casts the first result to ChatUserBO.
        /// </summary>
        public ChatUserBO EndIChatPM_GetMember(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ChatUserBO)(results[0]));
        }
        
        public void IChatPM_GetMemberAsync(ObjectID chatUserId) {
            this.IChatPM_GetMemberAsync(chatUserId, null);
        }
        
        /// <summary>
        /// Reuses or creates the cached callback, then starts the call with the caller's userState,
        /// which comes back in the completion event.
        /// </summary>
        public void IChatPM_GetMemberAsync(ObjectID chatUserId, object userState) {
            if ((this.IChatPM_GetMemberOperationCompleted == null)) {
                this.IChatPM_GetMemberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIChatPM_GetMemberOperationCompleted);
            }
            this.InvokeAsync("IChatPM_GetMember", new object[] {
                        chatUserId}, this.IChatPM_GetMemberOperationCompleted, userState);
        }

        /// <summary>
        /// Copies the InvokeCompletedEventArgs into the typed member event args. It does nothing
        /// when IChatPM_GetMemberCompleted has no handlers.
        /// </summary>
        private void OnIChatPM_GetMemberOperationCompleted(object arg) {
            if ((this.IChatPM_GetMemberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IChatPM_GetMemberCompleted(this, new IChatPM_GetMemberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Finds a membership from a chat id and a user id. Both parameters are ObjectID, so
        /// swapping them still compiles and is sent as is. chatId must come first and userId
        /// second, in the parameter list and in every argument array below.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IChatPM_GetMemberByChatAndUser", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ChatUserBO IChatPM_GetMemberByChatAndUser(ObjectID chatId, ObjectID userId) {
            // The two ids are wrapped in the same order as the parameters. This order has to match
            // the method signature for serialization to pair each value with its element.
            object[] results = this.Invoke("IChatPM_GetMemberByChatAndUser", new object[] {
                        chatId,
                        userId});
            return ((ChatUserBO)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start with the same two-id argument order, followed by the callback and
        /// state.
        /// </summary>
        public System.IAsyncResult BeginIChatPM_GetMemberByChatAndUser(ObjectID chatId, ObjectID userId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IChatPM_GetMemberByChatAndUser", new object[] {
                        chatId,
                        userId}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the two-id lookup. The first result is a single ChatUserBO, or null.
        /// </summary>
        public ChatUserBO EndIChatPM_GetMemberByChatAndUser(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ChatUserBO)(results[0]));
        }
        
        public void IChatPM_GetMemberByChatAndUserAsync(ObjectID chatId, ObjectID userId) {
            // Forwards both ids unchanged, with a null user state.
            this.IChatPM_GetMemberByChatAndUserAsync(chatId, userId, null);
        }
        
        /// <summary>
        /// Same lazy-callback pattern. The argument array must keep chatId before userId, matching
        /// the blocking call.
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
        /// Raises IChatPM_GetMemberByChatAndUserCompleted only if a handler is attached, passing
        /// along Results, Error, Cancelled and UserState.
        /// </summary>
        private void OnIChatPM_GetMemberByChatAndUserOperationCompleted(object arg) {
            if ((this.IChatPM_GetMemberByChatAndUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IChatPM_GetMemberByChatAndUserCompleted(this, new IChatPM_GetMemberByChatAndUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking fetch of every member of a chat as one ChatUserBO array. It may be null or
        /// empty, and each element is whatever the response held.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IChatPM_GetMembers", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ChatUserBO[] IChatPM_GetMembers(ObjectID chatId) {
            object[] results = this.Invoke("IChatPM_GetMembers", new object[] {
                        chatId});
            return ((ChatUserBO[])(results[0]));
        }
        
        /// <summary>
        /// Non-blocking member list fetch. End it with EndIChatPM_GetMembers.
        /// </summary>
        public System.IAsyncResult BeginIChatPM_GetMembers(ObjectID chatId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IChatPM_GetMembers", new object[] {
                        chatId}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the matching Begin call and casts index 0 to the member array.
        /// </summary>
        public ChatUserBO[] EndIChatPM_GetMembers(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ChatUserBO[])(results[0]));
        }
        
        public void IChatPM_GetMembersAsync(ObjectID chatId) {
            this.IChatPM_GetMembersAsync(chatId, null);
        }
        
        /// <summary>
        /// Starts the event-based member list fetch, creating the cached callback the first time.
        /// </summary>
        public void IChatPM_GetMembersAsync(ObjectID chatId, object userState) {
            if ((this.IChatPM_GetMembersOperationCompleted == null)) {
                this.IChatPM_GetMembersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIChatPM_GetMembersOperationCompleted);
            }
            this.InvokeAsync("IChatPM_GetMembers", new object[] {
                        chatId}, this.IChatPM_GetMembersOperationCompleted, userState);
        }

        /// <summary>
        /// Wraps the outcome in the typed members event args. Nothing is raised when there are no
        /// subscribers.
        /// </summary>
        private void OnIChatPM_GetMembersOperationCompleted(object arg) {
            if ((this.IChatPM_GetMembersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IChatPM_GetMembersCompleted(this, new IChatPM_GetMembersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a chat id together with a whole ChatUserBO array in one request. The array is
        /// serialized as given, and this method does not check it for null, empty or repeated
        /// entries. There is no return value, so success means only that Invoke returned without
        /// throwing.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IChatPM_AddMembers", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IChatPM_AddMembers(ObjectID chatId, ChatUserBO[] chatUsers) {
            // The Invoke result is ignored because the operation has no output.
            this.Invoke("IChatPM_AddMembers", new object[] {
                        chatId,
                        chatUsers});
        }
        
        /// <summary>
        /// Non-blocking add. The array is captured in the argument array when the call starts, so
        /// later changes to its elements may or may not be seen, depending on when serialization
        /// happens.
        /// </summary>
        public System.IAsyncResult BeginIChatPM_AddMembers(ObjectID chatId, ChatUserBO[] chatUsers, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IChatPM_AddMembers", new object[] {
                        chatId,
                        chatUsers}, callback, asyncState);
        }
        
        /// <summary>
        /// Must still be called even though nothing is returned, since this is where a failed add
        /// surfaces as an exception.
        /// </summary>
        public void EndIChatPM_AddMembers(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Null user state form of the event-based add.
        /// </summary>
        public void IChatPM_AddMembersAsync(ObjectID chatId, ChatUserBO[] chatUsers) {
            this.IChatPM_AddMembersAsync(chatId, chatUsers, null);
        }
        
        /// <summary>
        /// Starts the add, with the chat id and member array in signature order.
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
        /// Void operations report through a plain AsyncCompletedEventArgs, so handlers get only
        /// Error, Cancelled and UserState, and invokeArgs.Results is not read.
        /// </summary>
        private void OnIChatPM_AddMembersOperationCompleted(object arg) {
            if ((this.IChatPM_AddMembersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IChatPM_AddMembersCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Removes one membership, chosen by the chatUserId that the member lookups use rather than
        /// by a chat id or a user id.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IChatPM_RemoveMember", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IChatPM_RemoveMember(ObjectID chatUserId) {
            this.Invoke("IChatPM_RemoveMember", new object[] {
                        chatUserId});
        }
        
        /// <summary>
        /// Non-blocking removal. It needs EndIChatPM_RemoveMember to observe a failure.
        /// </summary>
        public System.IAsyncResult BeginIChatPM_RemoveMember(ObjectID chatUserId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IChatPM_RemoveMember", new object[] {
                        chatUserId}, callback, asyncState);
        }
        
        /// <summary>
        /// There is no result, so this call exists to wait for completion and rethrow errors.
        /// </summary>
        public void EndIChatPM_RemoveMember(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void IChatPM_RemoveMemberAsync(ObjectID chatUserId) {
            this.IChatPM_RemoveMemberAsync(chatUserId, null);
        }
        
        /// <summary>
        /// Event-based removal. The completion event carries only status, never data.
        /// </summary>
        public void IChatPM_RemoveMemberAsync(ObjectID chatUserId, object userState) {
            if ((this.IChatPM_RemoveMemberOperationCompleted == null)) {
                this.IChatPM_RemoveMemberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIChatPM_RemoveMemberOperationCompleted);
            }
            this.InvokeAsync("IChatPM_RemoveMember", new object[] {
                        chatUserId}, this.IChatPM_RemoveMemberOperationCompleted, userState);
        }

        /// <summary>
        /// When no handler is attached, a failed removal goes unreported.
        /// </summary>
        private void OnIChatPM_RemoveMemberOperationCompleted(object arg) {
            if ((this.IChatPM_RemoveMemberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IChatPM_RemoveMemberCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends one ChatReplyBO to the service. The method returns nothing, so to see the stored
        /// reply the caller must fetch it again, for example with IChatPM_GetContent.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IChatPM_Reply", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IChatPM_Reply(ChatReplyBO chatReply) {
            this.Invoke("IChatPM_Reply", new object[] {
                        chatReply});
        }
        
        /// <summary>
        /// Non-blocking reply post. The reply object is passed by reference into the argument
        /// array.
        /// </summary>
        public System.IAsyncResult BeginIChatPM_Reply(ChatReplyBO chatReply, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IChatPM_Reply", new object[] {
                        chatReply}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure of the reply post. There is no value to read.
        /// </summary>
        public void EndIChatPM_Reply(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void IChatPM_ReplyAsync(ChatReplyBO chatReply) {
            this.IChatPM_ReplyAsync(chatReply, null);
        }
        
        /// <summary>
        /// Event-based reply post, with the same cached-callback setup as the other operations.
        /// </summary>
        public void IChatPM_ReplyAsync(ChatReplyBO chatReply, object userState) {
            if ((this.IChatPM_ReplyOperationCompleted == null)) {
                this.IChatPM_ReplyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIChatPM_ReplyOperationCompleted);
            }
            this.InvokeAsync("IChatPM_Reply", new object[] {
                        chatReply}, this.IChatPM_ReplyOperationCompleted, userState);
        }

        /// <summary>
        /// Raises IChatPM_ReplyCompleted with a plain AsyncCompletedEventArgs when someone listens.
        /// </summary>
        private void OnIChatPM_ReplyOperationCompleted(object arg) {
            if ((this.IChatPM_ReplyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IChatPM_ReplyCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Creates a chat from a ChatDO in one blocking call. The method gives nothing back, so no
        /// id is returned through this call.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IChatPM_Create", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IChatPM_Create(ChatDO chat) {
            this.Invoke("IChatPM_Create", new object[] {
                        chat});
        }
        
        /// <summary>
        /// Non-blocking chat creation. Complete it with EndIChatPM_Create.
        /// </summary>
        public System.IAsyncResult BeginIChatPM_Create(ChatDO chat, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IChatPM_Create", new object[] {
                        chat}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the create request and rethrows its failure.
        /// </summary>
        public void EndIChatPM_Create(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void IChatPM_CreateAsync(ChatDO chat) {
            this.IChatPM_CreateAsync(chat, null);
        }
        
        /// <summary>
        /// Event-based creation. userState comes back in the completion event so the caller can
        /// match it up.
        /// </summary>
        public void IChatPM_CreateAsync(ChatDO chat, object userState) {
            if ((this.IChatPM_CreateOperationCompleted == null)) {
                this.IChatPM_CreateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIChatPM_CreateOperationCompleted);
            }
            this.InvokeAsync("IChatPM_Create", new object[] {
                        chat}, this.IChatPM_CreateOperationCompleted, userState);
        }

        /// <summary>
        /// Reports creation status only. An unobserved error is lost if no handler is attached.
        /// </summary>
        private void OnIChatPM_CreateOperationCompleted(object arg) {
            if ((this.IChatPM_CreateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IChatPM_CreateCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Closes a chat by its id. There is no result, and a failure arrives as an exception from
        /// Invoke.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IChatPM_Close", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IChatPM_Close(ObjectID chatId) {
            this.Invoke("IChatPM_Close", new object[] {
                        chatId});
        }
        
        /// <summary>
        /// Non-blocking close, ended by EndIChatPM_Close.
        /// </summary>
        public System.IAsyncResult BeginIChatPM_Close(ObjectID chatId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IChatPM_Close", new object[] {
                        chatId}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the close and rethrows any error it raised.
        /// </summary>
        public void EndIChatPM_Close(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void IChatPM_CloseAsync(ObjectID chatId) {
            this.IChatPM_CloseAsync(chatId, null);
        }
        
        /// <summary>
        /// Event-based close. The callback field is created once and then reused.
        /// </summary>
        public void IChatPM_CloseAsync(ObjectID chatId, object userState) {
            if ((this.IChatPM_CloseOperationCompleted == null)) {
                this.IChatPM_CloseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIChatPM_CloseOperationCompleted);
            }
            this.InvokeAsync("IChatPM_Close", new object[] {
                        chatId}, this.IChatPM_CloseOperationCompleted, userState);
        }

        /// <summary>
        /// Raises IChatPM_CloseCompleted with status fields when a handler exists.
        /// </summary>
        private void OnIChatPM_CloseOperationCompleted(object arg) {
            if ((this.IChatPM_CloseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IChatPM_CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Deletes one custom-table record of a pre-opp. Three arguments travel in this order: the
        /// table name, the pre-opp id and the record id. name is a plain string, so a wrong table
        /// name compiles and is passed through unchecked.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IPreOppCustomTablePM_Delete", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IPreOppCustomTablePM_Delete(string name, ObjectID preOppID, ObjectID recordID) {
            // The argument array order must match the three parameters exactly. Swapping the two
            // ObjectIDs would still compile.
            this.Invoke("IPreOppCustomTablePM_Delete", new object[] {
                        name,
                        preOppID,
                        recordID});
        }
        
        /// <summary>
        /// Non-blocking delete with the same three ordered arguments, then the callback and state.
        /// </summary>
        public System.IAsyncResult BeginIPreOppCustomTablePM_Delete(string name, ObjectID preOppID, ObjectID recordID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IPreOppCustomTablePM_Delete", new object[] {
                        name,
                        preOppID,
                        recordID}, callback, asyncState);
        }
        
        /// <summary>
        /// Needed to see whether the delete failed. Nothing else is returned.
        /// </summary>
        public void EndIPreOppCustomTablePM_Delete(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void IPreOppCustomTablePM_DeleteAsync(string name, ObjectID preOppID, ObjectID recordID) {
            this.IPreOppCustomTablePM_DeleteAsync(name, preOppID, recordID, null);
        }
        
        /// <summary>
        /// Event-based delete. It keeps name, preOppID and recordID in signature order.
        /// </summary>
        public void IPreOppCustomTablePM_DeleteAsync(string name, ObjectID preOppID, ObjectID recordID, object userState) {
            if ((this.IPreOppCustomTablePM_DeleteOperationCompleted == null)) {
                this.IPreOppCustomTablePM_DeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIPreOppCustomTablePM_DeleteOperationCompleted);
            }
            this.InvokeAsync("IPreOppCustomTablePM_Delete", new object[] {
                        name,
                        preOppID,
                        recordID}, this.IPreOppCustomTablePM_DeleteOperationCompleted, userState);
        }

        /// <summary>
        /// Status-only completion for the pre-opp delete, dropped when no handler is attached.
        /// </summary>
        private void OnIPreOppCustomTablePM_DeleteOperationCompleted(object arg) {
            if ((this.IPreOppCustomTablePM_DeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IPreOppCustomTablePM_DeleteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Saves a whole PreOppCustomTableBO in one call. Which table and record are affected is
        /// decided by the object's contents, not by separate arguments as in the delete.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IPreOppCustomTablePM_Save", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IPreOppCustomTablePM_Save(PreOppCustomTableBO customTable) {
            this.Invoke("IPreOppCustomTablePM_Save", new object[] {
                        customTable});
        }
        
        /// <summary>
        /// Non-blocking save. Finish it with EndIPreOppCustomTablePM_Save to learn the outcome.
        /// </summary>
        public System.IAsyncResult BeginIPreOppCustomTablePM_Save(PreOppCustomTableBO customTable, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IPreOppCustomTablePM_Save", new object[] {
                        customTable}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the save and rethrows any failure.
        /// </summary>
        public void EndIPreOppCustomTablePM_Save(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void IPreOppCustomTablePM_SaveAsync(PreOppCustomTableBO customTable) {
            this.IPreOppCustomTablePM_SaveAsync(customTable, null);
        }
        
        /// <summary>
        /// Event-based save, with the same lazy-callback setup.
        /// </summary>
        public void IPreOppCustomTablePM_SaveAsync(PreOppCustomTableBO customTable, object userState) {
            if ((this.IPreOppCustomTablePM_SaveOperationCompleted == null)) {
                this.IPreOppCustomTablePM_SaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIPreOppCustomTablePM_SaveOperationCompleted);
            }
            this.InvokeAsync("IPreOppCustomTablePM_Save", new object[] {
                        customTable}, this.IPreOppCustomTablePM_SaveOperationCompleted, userState);
        }

        /// <summary>
        /// Raises IPreOppCustomTablePM_SaveCompleted with only status fields.
        /// </summary>
        private void OnIPreOppCustomTablePM_SaveOperationCompleted(object arg) {
            if ((this.IPreOppCustomTablePM_SaveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IPreOppCustomTablePM_SaveCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same shape as the pre-opp delete, but the record is keyed by a process id. The order is
        /// table name, processId, recordID.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IProcessCustomTablePM_Delete", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IProcessCustomTablePM_Delete(string name, ObjectID processId, ObjectID recordID) {
            // Both ids are ObjectID, so their order in this array is the only thing that keeps
            // them apart.
            this.Invoke("IProcessCustomTablePM_Delete", new object[] {
                        name,
                        processId,
                        recordID});
        }
        
        /// <summary>
        /// Non-blocking process-record delete, with the arguments in signature order.
        /// </summary>
        public System.IAsyncResult BeginIProcessCustomTablePM_Delete(string name, ObjectID processId, ObjectID recordID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IProcessCustomTablePM_Delete", new object[] {
                        name,
                        processId,
                        recordID}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure of the process-record delete.
        /// </summary>
        public void EndIProcessCustomTablePM_Delete(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void IProcessCustomTablePM_DeleteAsync(string name, ObjectID processId, ObjectID recordID) {
            this.IProcessCustomTablePM_DeleteAsync(name, processId, recordID, null);
        }
        
        /// <summary>
        /// Event-based process-record delete, with the three arguments kept in order.
        /// </summary>
        public void IProcessCustomTablePM_DeleteAsync(string name, ObjectID processId, ObjectID recordID, object userState) {
            if ((this.IProcessCustomTablePM_DeleteOperationCompleted == null)) {
                this.IProcessCustomTablePM_DeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIProcessCustomTablePM_DeleteOperationCompleted);
            }
            this.InvokeAsync("IProcessCustomTablePM_Delete", new object[] {
                        name,
                        processId,
                        recordID}, this.IProcessCustomTablePM_DeleteOperationCompleted, userState);
        }

        /// <summary>
        /// Status-only completion. It does nothing without subscribers.
        /// </summary>
        private void OnIProcessCustomTablePM_DeleteOperationCompleted(object arg) {
            if ((this.IProcessCustomTablePM_DeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IProcessCustomTablePM_DeleteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Saves a ProcessCustomTableBO. It is the process counterpart of IPreOppCustomTablePM_Save
        /// and also returns nothing.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IProcessCustomTablePM_Save", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IProcessCustomTablePM_Save(ProcessCustomTableBO customTable) {
            this.Invoke("IProcessCustomTablePM_Save", new object[] {
                        customTable});
        }
        
        /// <summary>
        /// Non-blocking process save, paired with EndIProcessCustomTablePM_Save.
        /// </summary>
        public System.IAsyncResult BeginIProcessCustomTablePM_Save(ProcessCustomTableBO customTable, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IProcessCustomTablePM_Save", new object[] {
                        customTable}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the process save and surfaces its error.
        /// </summary>
        public void EndIProcessCustomTablePM_Save(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void IProcessCustomTablePM_SaveAsync(ProcessCustomTableBO customTable) {
            this.IProcessCustomTablePM_SaveAsync(customTable, null);
        }
        
        /// <summary>
        /// Event-based process save, with the same cached-callback pattern.
        /// </summary>
        public void IProcessCustomTablePM_SaveAsync(ProcessCustomTableBO customTable, object userState) {
            if ((this.IProcessCustomTablePM_SaveOperationCompleted == null)) {
                this.IProcessCustomTablePM_SaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIProcessCustomTablePM_SaveOperationCompleted);
            }
            this.InvokeAsync("IProcessCustomTablePM_Save", new object[] {
                        customTable}, this.IProcessCustomTablePM_SaveOperationCompleted, userState);
        }

        /// <summary>
        /// Raises IProcessCustomTablePM_SaveCompleted when handled. Otherwise the outcome,
        /// including errors, is dropped.
        /// </summary>
        private void OnIProcessCustomTablePM_SaveOperationCompleted(object arg) {
            if ((this.IProcessCustomTablePM_SaveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IProcessCustomTablePM_SaveCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The remote operation's own name starts with Begin, yet this is the blocking call. Its
        /// non-blocking wrappers are BeginILaunchPM_BeginLaunch and EndILaunchPM_BeginLaunch. Sends
        /// one LaunchInfoBO and returns nothing.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ILaunchPM_BeginLaunch", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ILaunchPM_BeginLaunch(LaunchInfoBO info) {
            this.Invoke("ILaunchPM_BeginLaunch", new object[] {
                        info});
        }
        
        /// <summary>
        /// Non-blocking start of the launch operation. Despite the doubled Begin in its name, it
        /// follows the same Begin/End pattern as every other operation here.
        /// </summary>
        public System.IAsyncResult BeginILaunchPM_BeginLaunch(LaunchInfoBO info, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ILaunchPM_BeginLaunch", new object[] {
                        info}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginILaunchPM_BeginLaunch and rethrows any failure of the launch request.
        /// </summary>
        public void EndILaunchPM_BeginLaunch(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Forwards to the overload that also takes a user state, passing null, so concurrent
        /// launches can't be told apart by UserState.
        /// </summary>
        public void ILaunchPM_BeginLaunchAsync(LaunchInfoBO info) {
            this.ILaunchPM_BeginLaunchAsync(info, null);
        }

    }
}
#pragma warning restore 1591
