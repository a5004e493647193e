/*
 * Client-side SOAP proxy members for a remote service's link, read-status, permission and
 * custom-table operations, each tagged to send a SOAP header taken from UserHeaderValue. An
 * operation can appear in up to three calling styles, all of which hand the same operation name
 * and argument array to the inherited invocation methods: a blocking call, a Begin/End pair built
 * on IAsyncResult, and an event-based Async form. Each Async form caches a SendOrPostCallback in a
 * per-operation field and routes completion through a private On...OperationCompleted handler.
 * That handler turns the library's InvokeCompletedEventArgs into AsyncCompletedEventArgs for the
 * matching Completed event. Every operation here returns void, so callers learn only of success,
 * failure or cancellation.
 */
namespace DalsaBex.Web.Tallatro {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    
    
    internal partial class PrvManager : WebRefBase {
        
        /// <summary>
        /// Event-based start of ILinkPM_MoveUrl. It returns at once, and the outcome arrives later
        /// through ILinkPM_MoveUrlCompleted instead of as a return value or a thrown exception.
        /// userState travels with the call unchanged and comes back in the event's UserState
        /// property, which lets a caller tell apart several requests that overlap.
        /// </summary>
        public void ILinkPM_MoveUrlAsync(UrlLinkBO url, object userState) {
            // The callback delegate is created on first use and then kept in the field, so every
            // later MoveUrl call reuses the same delegate instead of allocating a new one.
            if ((this.ILinkPM_MoveUrlOperationCompleted == null)) {
                // The delegate points at the private handler below, which the invocation machinery
                // calls when a response or a failure arrives.
                this.ILinkPM_MoveUrlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnILinkPM_MoveUrlOperationCompleted);
            }
            // The string must name the same service operation that a blocking call would use. The
            // array holds the arguments in parameter order, here only url.
            this.InvokeAsync("ILinkPM_MoveUrl", new object[] {
                        url}, this.ILinkPM_MoveUrlOperationCompleted, userState);
        }
        
        /// <summary>
        /// Adapter between the low-level completion callback and the public event. arg is whatever
        /// the invocation machinery passes to the SendOrPostCallback, and it is cast to
        /// InvokeCompletedEventArgs.
        /// </summary>
        private void OnILinkPM_MoveUrlOperationCompleted(object arg) {
            // With no subscriber the outcome is dropped, and an error from the call is then seen
            // by no one.
            if ((this.ILinkPM_MoveUrlCompleted != null)) {
                // The cast throws InvalidCastException if arg is any other type. The handler
                // relies on being reached only through the delegate created in
                // ILinkPM_MoveUrlAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only Error, Cancelled and UserState are copied. A void operation has no result
                // to pass on, so plain AsyncCompletedEventArgs is enough. A failed call reaches
                // subscribers as a non-null Error, not as an exception.
                this.ILinkPM_MoveUrlCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// SoapHeader reads the UserHeaderValue member at the moment each call is made, so the
        /// header carries whatever that member holds then. The action
        /// "TallatroIntegration/ILinkPM_CopyLink" and both namespaces must match the service contract
        /// exactly. Under the Wrapped style each parameter name becomes a child element name in the
        /// request. Renaming link therefore changes the message the service receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ILinkPM_CopyLink", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ILinkPM_CopyLink(LinkBO link) {
            // Blocks the calling thread until the service answers. The name string ties this call
            // to the attributes declared on this method, so it must stay equal to the method name,
            // and the array must list the arguments in the order of the parameter list.
            this.Invoke("ILinkPM_CopyLink", new object[] {
                        link});
        }
        
        /// <summary>
        /// Starts ILinkPM_CopyLink without blocking and returns the IAsyncResult that identifies
        /// this request. callback, if not null, runs when the call finishes, and asyncState can be
        /// read back later from the result's AsyncState property.
        /// </summary>
        public System.IAsyncResult BeginILinkPM_CopyLink(LinkBO link, System.AsyncCallback callback, object asyncState) {
            // Uses the same operation name and argument packing as the blocking form, so both
            // forms produce the same request for the same link.
            return this.BeginInvoke("ILinkPM_CopyLink", new object[] {
                        link}, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult that BeginILinkPM_CopyLink returned for the same request.
        /// This is where the caller waits if the call is still running, and where a failure of the
        /// call surfaces as an exception.
        /// </summary>
        public void EndILinkPM_CopyLink(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState. With several such calls outstanding
        /// at once, their completions carry no state to tell them apart.
        /// </summary>
        public void ILinkPM_CopyLinkAsync(LinkBO link) {
            this.ILinkPM_CopyLinkAsync(link, null);
        }
        
        /// <summary>
        /// Same lazy delegate caching and argument packing as the other Async forms. The outcome is
        /// raised through ILinkPM_CopyLinkCompleted.
        /// </summary>
        public void ILinkPM_CopyLinkAsync(LinkBO link, object userState) {
            if ((this.ILinkPM_CopyLinkOperationCompleted == null)) {
                this.ILinkPM_CopyLinkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnILinkPM_CopyLinkOperationCompleted);
            }
            // The cached delegate and userState go with the request; the handler below receives
            // userState back inside InvokeCompletedEventArgs.
            this.InvokeAsync("ILinkPM_CopyLink", new object[] {
                        link}, this.ILinkPM_CopyLinkOperationCompleted, userState);
        }
        
        /// <summary>
        /// Unpacks the CopyLink completion. The event field is read only when the response arrives,
        /// so a handler subscribed after the call started still receives it.
        /// </summary>
        private void OnILinkPM_CopyLinkOperationCompleted(object arg) {
            if ((this.ILinkPM_CopyLinkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A subscriber must check Error before treating the copy as done; Cancelled
                // reports a request that was cancelled before it finished.
                this.ILinkPM_CopyLinkCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call for ILinkPM_MoveLink. The contract rules given for ILinkPM_CopyLink hold
        /// here too, and both take a LinkBO, so the action string and the operation name are what
        /// decide whether the service copies or moves the link.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ILinkPM_MoveLink", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ILinkPM_MoveLink(LinkBO link) {
            // Name and array must agree with the action in the attribute above; a mismatch sends
            // the link to a different operation, or to none.
            this.Invoke("ILinkPM_MoveLink", new object[] {
                        link});
        }
        
        /// <summary>
        /// Non-blocking start for MoveLink. The returned IAsyncResult has to be passed to
        /// EndILinkPM_MoveLink to finish the call and learn of any failure.
        /// </summary>
        public System.IAsyncResult BeginILinkPM_MoveLink(LinkBO link, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ILinkPM_MoveLink", new object[] {
                        link}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a MoveLink request begun with BeginILinkPM_MoveLink; handing it a result from
        /// another operation's Begin method does not match this call.
        /// </summary>
        public void EndILinkPM_MoveLink(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Forwards with a null userState: ILinkPM_MoveLinkAsync(l) becomes
        /// ILinkPM_MoveLinkAsync(l, null).
        /// </summary>
        public void ILinkPM_MoveLinkAsync(LinkBO link) {
            this.ILinkPM_MoveLinkAsync(link, null);
        }
        
        /// <summary>
        /// The field test and assignment run on every call, but a new delegate is built only while
        /// the field is still null.
        /// </summary>
        public void ILinkPM_MoveLinkAsync(LinkBO link, object userState) {
            if ((this.ILinkPM_MoveLinkOperationCompleted == null)) {
                this.ILinkPM_MoveLinkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnILinkPM_MoveLinkOperationCompleted);
            }
            // Sends the single link argument; its outcome is reported through
            // ILinkPM_MoveLinkCompleted.
            this.InvokeAsync("ILinkPM_MoveLink", new object[] {
                        link}, this.ILinkPM_MoveLinkOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ILinkPM_MoveLinkCompleted with the error, cancelled flag and caller state of the
        /// finished request.
        /// </summary>
        private void OnILinkPM_MoveLinkOperationCompleted(object arg) {
            if ((this.ILinkPM_MoveLinkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ILinkPM_MoveLinkCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// ILinkPM_Delete sends only an ObjectID, so the service finds the link by its id and no
        /// link body travels with the request. Under the Wrapped style the id goes in a child
        /// element named linkId.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ILinkPM_Delete", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ILinkPM_Delete(ObjectID linkId) {
            // Blocks until the service has handled the delete. A fault reported by the service
            // comes back to the caller as an exception.
            this.Invoke("ILinkPM_Delete", new object[] {
                        linkId});
        }
        
        /// <summary>
        /// Starts the delete without blocking; linkId is packed into a one-element array exactly as
        /// in the blocking form.
        /// </summary>
        public System.IAsyncResult BeginILinkPM_Delete(ObjectID linkId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ILinkPM_Delete", new object[] {
                        linkId}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the delete started by BeginILinkPM_Delete and rethrows any failure from it.
        /// </summary>
        public void EndILinkPM_Delete(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Shorthand for ILinkPM_DeleteAsync(linkId, null).
        /// </summary>
        public void ILinkPM_DeleteAsync(ObjectID linkId) {
            this.ILinkPM_DeleteAsync(linkId, null);
        }
        
        /// <summary>
        /// Event-based delete. Its completion goes through the cached
        /// ILinkPM_DeleteOperationCompleted delegate to ILinkPM_DeleteCompleted.
        /// </summary>
        public void ILinkPM_DeleteAsync(ObjectID linkId, object userState) {
            if ((this.ILinkPM_DeleteOperationCompleted == null)) {
                this.ILinkPM_DeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnILinkPM_DeleteOperationCompleted);
            }
            this.InvokeAsync("ILinkPM_Delete", new object[] {
                        linkId}, this.ILinkPM_DeleteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Copies the finished delete's error, cancelled flag and state into the public event.
        /// </summary>
        private void OnILinkPM_DeleteOperationCompleted(object arg) {
            if ((this.ILinkPM_DeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ILinkPM_DeleteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Operation with two parameters of the same type. Under the Wrapped style linkId and
        /// ownerId become two child elements of the request, written in this order.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ILinkPM_TransferOwnership", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ILinkPM_TransferOwnership(ObjectID linkId, ObjectID ownerId) {
            // Worked example: ILinkPM_TransferOwnership(a, b) builds {a, b}, so a is sent as
            // linkId and b as ownerId. Both are ObjectID, so the compiler cannot catch a call that
            // passes them the other way round.
            this.Invoke("ILinkPM_TransferOwnership", new object[] {
                        linkId,
                        ownerId});
        }
        
        /// <summary>
        /// The Begin form packs the two ids in the same order as the blocking form, then appends
        /// callback and asyncState, which are not sent to the service.
        /// </summary>
        public System.IAsyncResult BeginILinkPM_TransferOwnership(ObjectID linkId, ObjectID ownerId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ILinkPM_TransferOwnership", new object[] {
                        linkId,
                        ownerId}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes a transfer begun with BeginILinkPM_TransferOwnership; an error from the call
        /// appears here.
        /// </summary>
        public void EndILinkPM_TransferOwnership(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// ILinkPM_TransferOwnershipAsync(a, b) forwards as ILinkPM_TransferOwnershipAsync(a, b,
        /// null).
        /// </summary>
        public void ILinkPM_TransferOwnershipAsync(ObjectID linkId, ObjectID ownerId) {
            this.ILinkPM_TransferOwnershipAsync(linkId, ownerId, null);
        }
        
        /// <summary>
        /// Event-based transfer; the delegate is cached the first time and reused after that.
        /// </summary>
        public void ILinkPM_TransferOwnershipAsync(ObjectID linkId, ObjectID ownerId, object userState) {
            if ((this.ILinkPM_TransferOwnershipOperationCompleted == null)) {
                this.ILinkPM_TransferOwnershipOperationCompleted = new System.Threading.SendOrPostCallback(this.OnILinkPM_TransferOwnershipOperationCompleted);
            }
            // Keeps the same linkId, ownerId order as the blocking form, so all three calling
            // styles send the same request for the same arguments.
            this.InvokeAsync("ILinkPM_TransferOwnership", new object[] {
                        linkId,
                        ownerId}, this.ILinkPM_TransferOwnershipOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports the finished transfer through ILinkPM_TransferOwnershipCompleted; there is no
        /// return value to forward.
        /// </summary>
        private void OnILinkPM_TransferOwnershipOperationCompleted(object arg) {
            if ((this.ILinkPM_TransferOwnershipCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ILinkPM_TransferOwnershipCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// First of the read-status operations. Each Save variant takes its own data-object type,
        /// here FileReadStatusDO, and that object is serialized as the single readStatus element.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IReadStatusPM_SaveFileReadStatus", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IReadStatusPM_SaveFileReadStatus(FileReadStatusDO readStatus) {
            // Blocks until the service has stored the file read status.
            this.Invoke("IReadStatusPM_SaveFileReadStatus", new object[] {
                        readStatus});
        }
        
        /// <summary>
        /// Non-blocking form of the file read-status save; finish it with
        /// EndIReadStatusPM_SaveFileReadStatus.
        /// </summary>
        public System.IAsyncResult BeginIReadStatusPM_SaveFileReadStatus(FileReadStatusDO readStatus, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IReadStatusPM_SaveFileReadStatus", new object[] {
                        readStatus}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the request started by the matching Begin call and raises any error it
        /// produced.
        /// </summary>
        public void EndIReadStatusPM_SaveFileReadStatus(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void IReadStatusPM_SaveFileReadStatusAsync(FileReadStatusDO readStatus) {
            this.IReadStatusPM_SaveFileReadStatusAsync(readStatus, null);
        }
        
        /// <summary>
        /// Lazily creates and caches the completion delegate, then starts the save; the outcome
        /// arrives via IReadStatusPM_SaveFileReadStatusCompleted.
        /// </summary>
        public void IReadStatusPM_SaveFileReadStatusAsync(FileReadStatusDO readStatus, object userState) {
            if ((this.IReadStatusPM_SaveFileReadStatusOperationCompleted == null)) {
                this.IReadStatusPM_SaveFileReadStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIReadStatusPM_SaveFileReadStatusOperationCompleted);
            }
            this.InvokeAsync("IReadStatusPM_SaveFileReadStatus", new object[] {
                        readStatus}, this.IReadStatusPM_SaveFileReadStatusOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the completion event for the file read-status save if someone is subscribed.
        /// </summary>
        private void OnIReadStatusPM_SaveFileReadStatusOperationCompleted(object arg) {
            if ((this.IReadStatusPM_SaveFileReadStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IReadStatusPM_SaveFileReadStatusCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Comment read-status save; it has the same shape as the file variant but takes
        /// CommentReadStatusDO and uses its own action string.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IReadStatusPM_SaveCommentReadStatus", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IReadStatusPM_SaveCommentReadStatus(CommentReadStatusDO readStatus) {
            // Blocking send of the comment read status as the readStatus element.
            this.Invoke("IReadStatusPM_SaveCommentReadStatus", new object[] {
                        readStatus});
        }
        
        /// <summary>
        /// Starts the comment read-status save and returns its IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginIReadStatusPM_SaveCommentReadStatus(CommentReadStatusDO readStatus, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IReadStatusPM_SaveCommentReadStatus", new object[] {
                        readStatus}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends a comment read-status save and raises any failure.
        /// </summary>
        public void EndIReadStatusPM_SaveCommentReadStatus(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Shorthand that supplies null as userState.
        /// </summary>
        public void IReadStatusPM_SaveCommentReadStatusAsync(CommentReadStatusDO readStatus) {
            this.IReadStatusPM_SaveCommentReadStatusAsync(readStatus, null);
        }
        
        /// <summary>
        /// Event-based comment save; its delegate field is separate from the file variant's, so
        /// each operation keeps its own cached callback.
        /// </summary>
        public void IReadStatusPM_SaveCommentReadStatusAsync(CommentReadStatusDO readStatus, object userState) {
            if ((this.IReadStatusPM_SaveCommentReadStatusOperationCompleted == null)) {
                this.IReadStatusPM_SaveCommentReadStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIReadStatusPM_SaveCommentReadStatusOperationCompleted);
            }
            this.InvokeAsync("IReadStatusPM_SaveCommentReadStatus", new object[] {
                        readStatus}, this.IReadStatusPM_SaveCommentReadStatusOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the outcome to IReadStatusPM_SaveCommentReadStatusCompleted.
        /// </summary>
        private void OnIReadStatusPM_SaveCommentReadStatusOperationCompleted(object arg) {
            if ((this.IReadStatusPM_SaveCommentReadStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IReadStatusPM_SaveCommentReadStatusCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Table read-status save, taking TableReadStatusDO; apart from the type and the action
        /// string it matches the other two Save variants.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IReadStatusPM_SaveTableReadStatus", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IReadStatusPM_SaveTableReadStatus(TableReadStatusDO readStatus) {
            // Blocking send of the table read status.
            this.Invoke("IReadStatusPM_SaveTableReadStatus", new object[] {
                        readStatus});
        }
        
        /// <summary>
        /// Non-blocking start; the caller keeps the IAsyncResult to pass to the End method.
        /// </summary>
        public System.IAsyncResult BeginIReadStatusPM_SaveTableReadStatus(TableReadStatusDO readStatus, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IReadStatusPM_SaveTableReadStatus", new object[] {
                        readStatus}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the table read-status save.
        /// </summary>
        public void EndIReadStatusPM_SaveTableReadStatus(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Forwards with null userState.
        /// </summary>
        public void IReadStatusPM_SaveTableReadStatusAsync(TableReadStatusDO readStatus) {
            this.IReadStatusPM_SaveTableReadStatusAsync(readStatus, null);
        }
        
        /// <summary>
        /// Caches the delegate on first use and starts the table read-status save.
        /// </summary>
        public void IReadStatusPM_SaveTableReadStatusAsync(TableReadStatusDO readStatus, object userState) {
            if ((this.IReadStatusPM_SaveTableReadStatusOperationCompleted == null)) {
                this.IReadStatusPM_SaveTableReadStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIReadStatusPM_SaveTableReadStatusOperationCompleted);
            }
            this.InvokeAsync("IReadStatusPM_SaveTableReadStatus", new object[] {
                        readStatus}, this.IReadStatusPM_SaveTableReadStatusOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises IReadStatusPM_SaveTableReadStatusCompleted with the request's error, cancelled
        /// flag and state.
        /// </summary>
        private void OnIReadStatusPM_SaveTableReadStatusOperationCompleted(object arg) {
            if ((this.IReadStatusPM_SaveTableReadStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IReadStatusPM_SaveTableReadStatusCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Marks a whole workspace as read. Only the workspace id is sent; which items count as
        /// read is decided on the service side.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IReadStatusPM_MarkWorkspaceRead", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IReadStatusPM_MarkWorkspaceRead(ObjectID workspaceId) {
            // Blocks until the service has handled the workspace.
            this.Invoke("IReadStatusPM_MarkWorkspaceRead", new object[] {
                        workspaceId});
        }
        
        /// <summary>
        /// Non-blocking start of the workspace mark.
        /// </summary>
        public System.IAsyncResult BeginIReadStatusPM_MarkWorkspaceRead(ObjectID workspaceId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IReadStatusPM_MarkWorkspaceRead", new object[] {
                        workspaceId}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the workspace mark and raises any error from it.
        /// </summary>
        public void EndIReadStatusPM_MarkWorkspaceRead(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Shorthand that supplies null as userState.
        /// </summary>
        public void IReadStatusPM_MarkWorkspaceReadAsync(ObjectID workspaceId) {
            this.IReadStatusPM_MarkWorkspaceReadAsync(workspaceId, null);
        }
        
        /// <summary>
        /// Event-based workspace mark through the cached delegate.
        /// </summary>
        public void IReadStatusPM_MarkWorkspaceReadAsync(ObjectID workspaceId, object userState) {
            if ((this.IReadStatusPM_MarkWorkspaceReadOperationCompleted == null)) {
                this.IReadStatusPM_MarkWorkspaceReadOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIReadStatusPM_MarkWorkspaceReadOperationCompleted);
            }
            this.InvokeAsync("IReadStatusPM_MarkWorkspaceRead", new object[] {
                        workspaceId}, this.IReadStatusPM_MarkWorkspaceReadOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports the workspace mark's outcome to subscribers.
        /// </summary>
        private void OnIReadStatusPM_MarkWorkspaceReadOperationCompleted(object arg) {
            if ((this.IReadStatusPM_MarkWorkspaceReadCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IReadStatusPM_MarkWorkspaceReadCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Folder counterpart of MarkWorkspaceRead: it sends a single folderId element.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IReadStatusPM_MarkFolderRead", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IReadStatusPM_MarkFolderRead(ObjectID folderId) {
            // Blocks until the folder has been handled.
            this.Invoke("IReadStatusPM_MarkFolderRead", new object[] {
                        folderId});
        }
        
        /// <summary>
        /// Begin form for the folder mark.
        /// </summary>
        public System.IAsyncResult BeginIReadStatusPM_MarkFolderRead(ObjectID folderId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IReadStatusPM_MarkFolderRead", new object[] {
                        folderId}, callback, asyncState);
        }
        
        /// <summary>
        /// End form for the folder mark; must receive the result of the matching Begin call.
        /// </summary>
        public void EndIReadStatusPM_MarkFolderRead(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Forwards with null userState.
        /// </summary>
        public void IReadStatusPM_MarkFolderReadAsync(ObjectID folderId) {
            this.IReadStatusPM_MarkFolderReadAsync(folderId, null);
        }
        
        /// <summary>
        /// Caches its own delegate and starts the folder mark.
        /// </summary>
        public void IReadStatusPM_MarkFolderReadAsync(ObjectID folderId, object userState) {
            if ((this.IReadStatusPM_MarkFolderReadOperationCompleted == null)) {
                this.IReadStatusPM_MarkFolderReadOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIReadStatusPM_MarkFolderReadOperationCompleted);
            }
            this.InvokeAsync("IReadStatusPM_MarkFolderRead", new object[] {
                        folderId}, this.IReadStatusPM_MarkFolderReadOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises IReadStatusPM_MarkFolderReadCompleted.
        /// </summary>
        private void OnIReadStatusPM_MarkFolderReadOperationCompleted(object arg) {
            if ((this.IReadStatusPM_MarkFolderReadCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IReadStatusPM_MarkFolderReadCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Saves a file permission, sent as the single permission element of type FilePermissionBO.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IPermissionPM_SaveFilePermission", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IPermissionPM_SaveFilePermission(FilePermissionBO permission) {
            // Blocking send of the permission.
            this.Invoke("IPermissionPM_SaveFilePermission", new object[] {
                        permission});
        }
        
        /// <summary>
        /// Non-blocking start of the permission save.
        /// </summary>
        public System.IAsyncResult BeginIPermissionPM_SaveFilePermission(FilePermissionBO permission, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IPermissionPM_SaveFilePermission", new object[] {
                        permission}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the permission save and raises any failure from the call.
        /// </summary>
        public void EndIPermissionPM_SaveFilePermission(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Shorthand that supplies null as userState.
        /// </summary>
        public void IPermissionPM_SaveFilePermissionAsync(FilePermissionBO permission) {
            this.IPermissionPM_SaveFilePermissionAsync(permission, null);
        }
        
        /// <summary>
        /// Event-based permission save with a lazily cached delegate.
        /// </summary>
        public void IPermissionPM_SaveFilePermissionAsync(FilePermissionBO permission, object userState) {
            if ((this.IPermissionPM_SaveFilePermissionOperationCompleted == null)) {
                this.IPermissionPM_SaveFilePermissionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIPermissionPM_SaveFilePermissionOperationCompleted);
            }
            this.InvokeAsync("IPermissionPM_SaveFilePermission", new object[] {
                        permission}, this.IPermissionPM_SaveFilePermissionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the permission save's outcome to IPermissionPM_SaveFilePermissionCompleted.
        /// </summary>
        private void OnIPermissionPM_SaveFilePermissionOperationCompleted(object arg) {
            if ((this.IPermissionPM_SaveFilePermissionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IPermissionPM_SaveFilePermissionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Generic record write to a table picked by name at run time. tableName and
        /// primaryKeyField are plain strings, so the compiler cannot check them, and values carries
        /// the column data as an XmlDictionary.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ICustomTablePM_SaveRecord", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ICustomTablePM_SaveRecord(string tableName, string primaryKeyField, ObjectID rowId, XmlDictionary values) {
            // Worked example: ICustomTablePM_SaveRecord(t, k, id, v) builds {t, k, id, v}, giving
            // four child elements in the order tableName, primaryKeyField, rowId, values.
            this.Invoke("ICustomTablePM_SaveRecord", new object[] {
                        tableName,
                        primaryKeyField,
                        rowId,
                        values});
        }
        
        /// <summary>
        /// The Begin form keeps the same four arguments in the same order, and only then adds
        /// callback and asyncState.
        /// </summary>
        public System.IAsyncResult BeginICustomTablePM_SaveRecord(string tableName, string primaryKeyField, ObjectID rowId, XmlDictionary values, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ICustomTablePM_SaveRecord", new object[] {
                        tableName,
                        primaryKeyField,
                        rowId,
                        values}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes a record save and raises any failure from it.
        /// </summary>
        public void EndICustomTablePM_SaveRecord(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// ICustomTablePM_SaveRecordAsync(t, k, id, v) forwards as the five-argument overload with
        /// userState null.
        /// </summary>
        public void ICustomTablePM_SaveRecordAsync(string tableName, string primaryKeyField, ObjectID rowId, XmlDictionary values) {
            this.ICustomTablePM_SaveRecordAsync(tableName, primaryKeyField, rowId, values, null);
        }
        
        /// <summary>
        /// Event-based record save; it caches its delegate and passes the four arguments as in the
        /// blocking form.
        /// </summary>
        public void ICustomTablePM_SaveRecordAsync(string tableName, string primaryKeyField, ObjectID rowId, XmlDictionary values, object userState) {
            if ((this.ICustomTablePM_SaveRecordOperationCompleted == null)) {
                this.ICustomTablePM_SaveRecordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnICustomTablePM_SaveRecordOperationCompleted);
            }
            this.InvokeAsync("ICustomTablePM_SaveRecord", new object[] {
                        tableName,
                        primaryKeyField,
                        rowId,
                        values}, this.ICustomTablePM_SaveRecordOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ICustomTablePM_SaveRecordCompleted for the finished save.
        /// </summary>
        private void OnICustomTablePM_SaveRecordOperationCompleted(object arg) {
            if ((this.ICustomTablePM_SaveRecordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ICustomTablePM_SaveRecordCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same parameter types as SaveRecord, but the third parameter is named primaryKey. Under
        /// the Wrapped style element names follow parameter names, so this request carries a
        /// primaryKey element where SaveRecord carries rowId.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ICustomTablePM_UpdateRecord", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ICustomTablePM_UpdateRecord(string tableName, string primaryKeyField, ObjectID primaryKey, XmlDictionary values) {
            // Blocking update; the four arguments go in the order of the parameter list.
            this.Invoke("ICustomTablePM_UpdateRecord", new object[] {
                        tableName,
                        primaryKeyField,
                        primaryKey,
                        values});
        }
        
        /// <summary>
        /// Begin form of the update with the same argument order.
        /// </summary>
        public System.IAsyncResult BeginICustomTablePM_UpdateRecord(string tableName, string primaryKeyField, ObjectID primaryKey, XmlDictionary values, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ICustomTablePM_UpdateRecord", new object[] {
                        tableName,
                        primaryKeyField,
                        primaryKey,
                        values}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes an update begun with BeginICustomTablePM_UpdateRecord.
        /// </summary>
        public void EndICustomTablePM_UpdateRecord(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Forwards with null userState.
        /// </summary>
        public void ICustomTablePM_UpdateRecordAsync(string tableName, string primaryKeyField, ObjectID primaryKey, XmlDictionary values) {
            this.ICustomTablePM_UpdateRecordAsync(tableName, primaryKeyField, primaryKey, values, null);
        }
        
        /// <summary>
        /// Event-based update through its own cached delegate.
        /// </summary>
        public void ICustomTablePM_UpdateRecordAsync(string tableName, string primaryKeyField, ObjectID primaryKey, XmlDictionary values, object userState) {
            if ((this.ICustomTablePM_UpdateRecordOperationCompleted == null)) {
                this.ICustomTablePM_UpdateRecordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnICustomTablePM_UpdateRecordOperationCompleted);
            }
            this.InvokeAsync("ICustomTablePM_UpdateRecord", new object[] {
                        tableName,
                        primaryKeyField,
                        primaryKey,
                        values}, this.ICustomTablePM_UpdateRecordOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports the update's outcome through ICustomTablePM_UpdateRecordCompleted.
        /// </summary>
        private void OnICustomTablePM_UpdateRecordOperationCompleted(object arg) {
            if ((this.ICustomTablePM_UpdateRecordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ICustomTablePM_UpdateRecordCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same parameter names and types as UpdateRecord. Only the action string and operation
        /// name differ, and they alone tell the service to add a record instead of updating one.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ICustomTablePM_AddRecord", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ICustomTablePM_AddRecord(string tableName, string primaryKeyField, ObjectID primaryKey, XmlDictionary values) {
            // Blocking add; the arguments are in the same order as in UpdateRecord.
            this.Invoke("ICustomTablePM_AddRecord", new object[] {
                        tableName,
                        primaryKeyField,
                        primaryKey,
                        values});
        }
        
        /// <summary>
        /// Begin form of the add.
        /// </summary>
        public System.IAsyncResult BeginICustomTablePM_AddRecord(string tableName, string primaryKeyField, ObjectID primaryKey, XmlDictionary values, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ICustomTablePM_AddRecord", new object[] {
                        tableName,
                        primaryKeyField,
                        primaryKey,
                        values}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the add and raises any error from it.
        /// </summary>
        public void EndICustomTablePM_AddRecord(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Forwards with null userState.
        /// </summary>
        public void ICustomTablePM_AddRecordAsync(string tableName, string primaryKeyField, ObjectID primaryKey, XmlDictionary values) {
            this.ICustomTablePM_AddRecordAsync(tableName, primaryKeyField, primaryKey, values, null);
        }
        
        /// <summary>
        /// Event-based add with a lazily cached delegate.
        /// </summary>
        public void ICustomTablePM_AddRecordAsync(string tableName, string primaryKeyField, ObjectID primaryKey, XmlDictionary values, object userState) {
            if ((this.ICustomTablePM_AddRecordOperationCompleted == null)) {
                this.ICustomTablePM_AddRecordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnICustomTablePM_AddRecordOperationCompleted);
            }
            this.InvokeAsync("ICustomTablePM_AddRecord", new object[] {
                        tableName,
                        primaryKeyField,
                        primaryKey,
                        values}, this.ICustomTablePM_AddRecordOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ICustomTablePM_AddRecordCompleted for the finished add.
        /// </summary>
        private void OnICustomTablePM_AddRecordOperationCompleted(object arg) {
            if ((this.ICustomTablePM_AddRecordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ICustomTablePM_AddRecordCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Deletes a row given only the table name and row id; unlike the other table operations it
        /// sends no primary key field name and no values.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ICustomTablePM_DeleteRecord", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ICustomTablePM_DeleteRecord(string tableName, ObjectID rowId) {
            // Worked example: ICustomTablePM_DeleteRecord(t, id) builds {t, id}, so t is sent as
            // tableName and id as rowId. The call blocks until the service replies.
            this.Invoke("ICustomTablePM_DeleteRecord", new object[] {
                        tableName,
                        rowId});
        }
    }
}
