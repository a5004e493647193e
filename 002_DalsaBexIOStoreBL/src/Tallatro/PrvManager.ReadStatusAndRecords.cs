#pragma warning disable 1591

namespace DalsaBex.IO.Store.BL.Tallatro {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
        
    internal partial class PrvManager: WebRefBase {

        /// <summary>
        /// The userState given here comes back untouched as UserState in the arguments raised by
        /// OnILinkPM_CopyUrlOperationCompleted, which is how a caller tells several outstanding
        /// CopyUrl calls apart.
        /// </summary>
        public void ILinkPM_CopyUrlAsync(UrlLinkBO url, object userState) {
            // The callback is built on first use and then reused, so every CopyUrl async call on
            // this proxy instance shares one delegate that routes its outcome to the handler
            // below.
            if ((this.ILinkPM_CopyUrlOperationCompleted == null)) {
                this.ILinkPM_CopyUrlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnILinkPM_CopyUrlOperationCompleted);
            }
            // The string names the remote operation and must stay in step with the name used by
            // the other CopyUrl members; the one-element array carries url as the only argument.
            this.InvokeAsync("ILinkPM_CopyUrl", new object[] {
                        url}, this.ILinkPM_CopyUrlOperationCompleted, userState);
        }
        
        /// <summary>
        /// Target of the cached callback once an async CopyUrl call ends; because completion is
        /// posted through a SendOrPostCallback, it runs on the synchronization context captured
        /// when the call started.
        /// </summary>
        private void OnILinkPM_CopyUrlOperationCompleted(object arg) {
            // With no handler attached, the outcome is dropped without notice, and that includes
            // any error.
            if ((this.ILinkPM_CopyUrlCompleted != null)) {
                // The cast holds because this private method is reached only through the callback
                // built in ILinkPM_CopyUrlAsync, whose argument is the library's
                // InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only Error, Cancelled and UserState are copied into a plain
                // AsyncCompletedEventArgs, since the operation has no result. A failed call shows
                // up here as a non-null Error and is not thrown, so handlers must check it.
                this.ILinkPM_CopyUrlCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ILinkPM_MoveUrl", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ILinkPM_MoveUrl(UrlLinkBO url) {
            // Blocks until the reply arrives; a SOAP fault or transport failure surfaces as an
            // exception from Invoke. With the wrapped literal style, url travels as a child
            // element named after the parameter, so renaming the parameter changes the request
            // XML. The member named UserHeaderValue goes out as a SOAP header.
            this.Invoke("ILinkPM_MoveUrl", new object[] {
                        url});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginILinkPM_MoveUrl(UrlLinkBO url, System.AsyncCallback callback, object asyncState) {
            // Starts the same request without blocking; callback runs when it ends, and asyncState
            // is available on the returned IAsyncResult.
            return this.BeginInvoke("ILinkPM_MoveUrl", new object[] {
                        url}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndILinkPM_MoveUrl(System.IAsyncResult asyncResult) {
            // Waits for the call started by BeginILinkPM_MoveUrl if it is still running, and
            // rethrows any failure. It must be given the IAsyncResult that call returned.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void ILinkPM_MoveUrlAsync(UrlLinkBO url) {
            // Passes a null userState, so the UserState seen by the Completed handler will be
            // null.
            this.ILinkPM_MoveUrlAsync(url, null);
        }
        
        /// <remarks/>
        public void ILinkPM_MoveUrlAsync(UrlLinkBO url, object userState) {
            // The callback is created lazily, as for CopyUrl; this separate field sends MoveUrl
            // completions to their own handler.
            if ((this.ILinkPM_MoveUrlOperationCompleted == null)) {
                this.ILinkPM_MoveUrlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnILinkPM_MoveUrlOperationCompleted);
            }
            // Uses the same operation name as the blocking call, so the request on the wire is the
            // same; only the way the outcome is delivered differs.
            this.InvokeAsync("ILinkPM_MoveUrl", new object[] {
                        url}, this.ILinkPM_MoveUrlOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion target for every MoveUrl async call made on this instance.
        /// </summary>
        private void OnILinkPM_MoveUrlOperationCompleted(object arg) {
            // Skips raising when nothing is subscribed, so an unobserved failure is lost.
            if ((this.ILinkPM_MoveUrlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises with this proxy as sender; Error carries any exception from the call.
                this.ILinkPM_MoveUrlCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ILinkPM_CopyLink", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        public void ILinkPM_CopyLink(LinkBO link) {
            // Sends link as the single wrapped argument and returns only after the service
            // answers; failures are thrown as exceptions.
            this.Invoke("ILinkPM_CopyLink", new object[] {
                        link});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginILinkPM_CopyLink(LinkBO link, System.AsyncCallback callback, object asyncState) {
            // Non-blocking form of the CopyLink request; pair it with EndILinkPM_CopyLink.
            return this.BeginInvoke("ILinkPM_CopyLink", new object[] {
                        link}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndILinkPM_CopyLink(System.IAsyncResult asyncResult) {
            // Rethrows any failure of the CopyLink call; calling it before completion blocks until
            // the call ends.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void ILinkPM_CopyLinkAsync(LinkBO link) {
            // Shortcut overload that sends no user state.
            this.ILinkPM_CopyLinkAsync(link, null);
        }
        
        /// <remarks/>
        public void ILinkPM_CopyLinkAsync(LinkBO link, object userState) {
            // Builds the CopyLink completion callback once, then reuses it for later calls.
            if ((this.ILinkPM_CopyLinkOperationCompleted == null)) {
                this.ILinkPM_CopyLinkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnILinkPM_CopyLinkOperationCompleted);
            }
            // Completion reaches OnILinkPM_CopyLinkOperationCompleted through the cached callback,
            // never as a return value.
            this.InvokeAsync("ILinkPM_CopyLink", new object[] {
                        link}, this.ILinkPM_CopyLinkOperationCompleted, userState);
        }
        
        private void OnILinkPM_CopyLinkOperationCompleted(object arg) {
            // No subscriber means the CopyLink outcome, including errors, is discarded.
            if ((this.ILinkPM_CopyLinkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards error, cancellation flag and user state; nothing else is passed on.
                this.ILinkPM_CopyLinkCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ILinkPM_MoveLink", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        public void ILinkPM_MoveLink(LinkBO link) {
            // Same shape as CopyLink: one LinkBO argument under its own operation name, sent with
            // the UserHeaderValue header.
            this.Invoke("ILinkPM_MoveLink", new object[] {
                        link});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginILinkPM_MoveLink(LinkBO link, System.AsyncCallback callback, object asyncState) {
            // The returned IAsyncResult is what EndILinkPM_MoveLink must later receive.
            return this.BeginInvoke("ILinkPM_MoveLink", new object[] {
                        link}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndILinkPM_MoveLink(System.IAsyncResult asyncResult) {
            // Completes the MoveLink call and rethrows any failure from it.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void ILinkPM_MoveLinkAsync(LinkBO link) {
            // Uses null as the user state.
            this.ILinkPM_MoveLinkAsync(link, null);
        }
        
        /// <remarks/>
        public void ILinkPM_MoveLinkAsync(LinkBO link, object userState) {
            // Lazily creates the MoveLink callback, kept apart from the CopyLink one so each
            // result reaches its own handler.
            if ((this.ILinkPM_MoveLinkOperationCompleted == null)) {
                this.ILinkPM_MoveLinkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnILinkPM_MoveLinkOperationCompleted);
            }
            // Starts MoveLink in the background; the outcome arrives through the handler below.
            this.InvokeAsync("ILinkPM_MoveLink", new object[] {
                        link}, this.ILinkPM_MoveLinkOperationCompleted, userState);
        }
        
        private void OnILinkPM_MoveLinkOperationCompleted(object arg) {
            // Without a subscriber, a finished MoveLink call is silently ignored.
            if ((this.ILinkPM_MoveLinkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the caller's user state back with any error.
                this.ILinkPM_MoveLinkCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ILinkPM_Delete", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ILinkPM_Delete(ObjectID linkId) {
            // Sends only the ObjectID of the link; the element in the request is named linkId
            // after the parameter.
            this.Invoke("ILinkPM_Delete", new object[] {
                        linkId});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginILinkPM_Delete(ObjectID linkId, System.AsyncCallback callback, object asyncState) {
            // Begins the Delete call; the callback fires when the reply or a failure arrives.
            return this.BeginInvoke("ILinkPM_Delete", new object[] {
                        linkId}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndILinkPM_Delete(System.IAsyncResult asyncResult) {
            // Ends the Delete call started by BeginILinkPM_Delete and rethrows its failure, if
            // any.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void ILinkPM_DeleteAsync(ObjectID linkId) {
            // No user state is attached.
            this.ILinkPM_DeleteAsync(linkId, null);
        }
        
        /// <remarks/>
        public void ILinkPM_DeleteAsync(ObjectID linkId, object userState) {
            // The cached Delete callback is made only on the first async call.
            if ((this.ILinkPM_DeleteOperationCompleted == null)) {
                this.ILinkPM_DeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnILinkPM_DeleteOperationCompleted);
            }
            // Routes the Delete outcome through the cached callback to
            // OnILinkPM_DeleteOperationCompleted.
            this.InvokeAsync("ILinkPM_Delete", new object[] {
                        linkId}, this.ILinkPM_DeleteOperationCompleted, userState);
        }
        
        private void OnILinkPM_DeleteOperationCompleted(object arg) {
            // Outcome is dropped when no handler is attached.
            if ((this.ILinkPM_DeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Reports error, cancellation and user state to the caller's handler.
                this.ILinkPM_DeleteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ILinkPM_TransferOwnership", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        public void ILinkPM_TransferOwnership(ObjectID linkId, ObjectID ownerId) {
            // Two arguments are sent in this order, linkId and then ownerId. Both are ObjectID, so
            // swapping them compiles yet sends the ids in each other's place.
            this.Invoke("ILinkPM_TransferOwnership", new object[] {
                        linkId,
                        ownerId});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginILinkPM_TransferOwnership(ObjectID linkId, ObjectID ownerId, System.AsyncCallback callback, object asyncState) {
            // Same two-argument order as the blocking call, followed by callback and state.
            return this.BeginInvoke("ILinkPM_TransferOwnership", new object[] {
                        linkId,
                        ownerId}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndILinkPM_TransferOwnership(System.IAsyncResult asyncResult) {
            // Finishes TransferOwnership and rethrows any failure.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void ILinkPM_TransferOwnershipAsync(ObjectID linkId, ObjectID ownerId) {
            // Forwards both ids with a null user state.
            this.ILinkPM_TransferOwnershipAsync(linkId, ownerId, null);
        }
        
        /// <remarks/>
        public void ILinkPM_TransferOwnershipAsync(ObjectID linkId, ObjectID ownerId, object userState) {
            // Creates the TransferOwnership callback once per proxy instance.
            if ((this.ILinkPM_TransferOwnershipOperationCompleted == null)) {
                this.ILinkPM_TransferOwnershipOperationCompleted = new System.Threading.SendOrPostCallback(this.OnILinkPM_TransferOwnershipOperationCompleted);
            }
            // The array order linkId, ownerId must match the parameter order of the attributed
            // method.
            this.InvokeAsync("ILinkPM_TransferOwnership", new object[] {
                        linkId,
                        ownerId}, this.ILinkPM_TransferOwnershipOperationCompleted, userState);
        }
        
        private void OnILinkPM_TransferOwnershipOperationCompleted(object arg) {
            // A missing subscriber means the result is discarded.
            if ((this.ILinkPM_TransferOwnershipCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes on error, cancellation and user state only.
                this.ILinkPM_TransferOwnershipCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IReadStatusPM_SaveFileReadStatus", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IReadStatusPM_SaveFileReadStatus(FileReadStatusDO readStatus) {
            // Sends a FileReadStatusDO as the readStatus element; nothing comes back apart from an
            // exception on failure.
            this.Invoke("IReadStatusPM_SaveFileReadStatus", new object[] {
                        readStatus});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIReadStatusPM_SaveFileReadStatus(FileReadStatusDO readStatus, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start of SaveFileReadStatus.
            return this.BeginInvoke("IReadStatusPM_SaveFileReadStatus", new object[] {
                        readStatus}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndIReadStatusPM_SaveFileReadStatus(System.IAsyncResult asyncResult) {
            // Completes it and rethrows any error.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void IReadStatusPM_SaveFileReadStatusAsync(FileReadStatusDO readStatus) {
            // Overload without user state.
            this.IReadStatusPM_SaveFileReadStatusAsync(readStatus, null);
        }
        
        /// <remarks/>
        public void IReadStatusPM_SaveFileReadStatusAsync(FileReadStatusDO readStatus, object userState) {
            // Lazily builds the SaveFileReadStatus callback.
            if ((this.IReadStatusPM_SaveFileReadStatusOperationCompleted == null)) {
                this.IReadStatusPM_SaveFileReadStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIReadStatusPM_SaveFileReadStatusOperationCompleted);
            }
            // The outcome goes to OnIReadStatusPM_SaveFileReadStatusOperationCompleted.
            this.InvokeAsync("IReadStatusPM_SaveFileReadStatus", new object[] {
                        readStatus}, this.IReadStatusPM_SaveFileReadStatusOperationCompleted, userState);
        }
        
        private void OnIReadStatusPM_SaveFileReadStatusOperationCompleted(object arg) {
            // Skips raising when nobody listens.
            if ((this.IReadStatusPM_SaveFileReadStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards error, cancellation and user state.
                this.IReadStatusPM_SaveFileReadStatusCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IReadStatusPM_SaveCommentReadStatus", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        public void IReadStatusPM_SaveCommentReadStatus(CommentReadStatusDO readStatus) {
            // Same pattern as the file variant, but carries a CommentReadStatusDO under its own
            // operation name.
            this.Invoke("IReadStatusPM_SaveCommentReadStatus", new object[] {
                        readStatus});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIReadStatusPM_SaveCommentReadStatus(CommentReadStatusDO readStatus, System.AsyncCallback callback, object asyncState) {
            // Begins SaveCommentReadStatus.
            return this.BeginInvoke("IReadStatusPM_SaveCommentReadStatus", new object[] {
                        readStatus}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndIReadStatusPM_SaveCommentReadStatus(System.IAsyncResult asyncResult) {
            // Ends it and rethrows any failure.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void IReadStatusPM_SaveCommentReadStatusAsync(CommentReadStatusDO readStatus) {
            // Sends no user state.
            this.IReadStatusPM_SaveCommentReadStatusAsync(readStatus, null);
        }
        
        /// <remarks/>
        public void IReadStatusPM_SaveCommentReadStatusAsync(CommentReadStatusDO readStatus, object userState) {
            // The callback for this operation is cached in its own field.
            if ((this.IReadStatusPM_SaveCommentReadStatusOperationCompleted == null)) {
                this.IReadStatusPM_SaveCommentReadStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIReadStatusPM_SaveCommentReadStatusOperationCompleted);
            }
            // Completion flows to OnIReadStatusPM_SaveCommentReadStatusOperationCompleted.
            this.InvokeAsync("IReadStatusPM_SaveCommentReadStatus", new object[] {
                        readStatus}, this.IReadStatusPM_SaveCommentReadStatusOperationCompleted, userState);
        }
        
        private void OnIReadStatusPM_SaveCommentReadStatusOperationCompleted(object arg) {
            // Nothing is raised without a handler.
            if ((this.IReadStatusPM_SaveCommentReadStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handler receives error, cancellation and user state.
                this.IReadStatusPM_SaveCommentReadStatusCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IReadStatusPM_SaveTableReadStatus", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IReadStatusPM_SaveTableReadStatus(TableReadStatusDO readStatus) {
            // Carries a TableReadStatusDO as the single readStatus argument.
            this.Invoke("IReadStatusPM_SaveTableReadStatus", new object[] {
                        readStatus});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIReadStatusPM_SaveTableReadStatus(TableReadStatusDO readStatus, System.AsyncCallback callback, object asyncState) {
            // Begins SaveTableReadStatus.
            return this.BeginInvoke("IReadStatusPM_SaveTableReadStatus", new object[] {
                        readStatus}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndIReadStatusPM_SaveTableReadStatus(System.IAsyncResult asyncResult) {
            // Ends it and rethrows any failure.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void IReadStatusPM_SaveTableReadStatusAsync(TableReadStatusDO readStatus) {
            // Null user state.
            this.IReadStatusPM_SaveTableReadStatusAsync(readStatus, null);
        }
        
        /// <remarks/>
        public void IReadStatusPM_SaveTableReadStatusAsync(TableReadStatusDO readStatus, object userState) {
            // Lazily creates this operation's callback.
            if ((this.IReadStatusPM_SaveTableReadStatusOperationCompleted == null)) {
                this.IReadStatusPM_SaveTableReadStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIReadStatusPM_SaveTableReadStatusOperationCompleted);
            }
            // Completion goes to the SaveTableReadStatus handler below.
            this.InvokeAsync("IReadStatusPM_SaveTableReadStatus", new object[] {
                        readStatus}, this.IReadStatusPM_SaveTableReadStatusOperationCompleted, userState);
        }
        
        private void OnIReadStatusPM_SaveTableReadStatusOperationCompleted(object arg) {
            // No subscriber means no notification.
            if ((this.IReadStatusPM_SaveTableReadStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes error, cancellation and user state.
                this.IReadStatusPM_SaveTableReadStatusCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IReadStatusPM_MarkWorkspaceRead", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        public void IReadStatusPM_MarkWorkspaceRead(ObjectID workspaceId) {
            // Sends only an ObjectID, as the workspaceId element.
            this.Invoke("IReadStatusPM_MarkWorkspaceRead", new object[] {
                        workspaceId});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIReadStatusPM_MarkWorkspaceRead(ObjectID workspaceId, System.AsyncCallback callback, object asyncState) {
            // Starts MarkWorkspaceRead without blocking.
            return this.BeginInvoke("IReadStatusPM_MarkWorkspaceRead", new object[] {
                        workspaceId}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndIReadStatusPM_MarkWorkspaceRead(System.IAsyncResult asyncResult) {
            // Completes it and rethrows any failure.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void IReadStatusPM_MarkWorkspaceReadAsync(ObjectID workspaceId) {
            // No user state.
            this.IReadStatusPM_MarkWorkspaceReadAsync(workspaceId, null);
        }
        
        /// <remarks/>
        public void IReadStatusPM_MarkWorkspaceReadAsync(ObjectID workspaceId, object userState) {
            // The callback is created once and then reused.
            if ((this.IReadStatusPM_MarkWorkspaceReadOperationCompleted == null)) {
                this.IReadStatusPM_MarkWorkspaceReadOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIReadStatusPM_MarkWorkspaceReadOperationCompleted);
            }
            // The outcome is reported through OnIReadStatusPM_MarkWorkspaceReadOperationCompleted.
            this.InvokeAsync("IReadStatusPM_MarkWorkspaceRead", new object[] {
                        workspaceId}, this.IReadStatusPM_MarkWorkspaceReadOperationCompleted, userState);
        }
        
        private void OnIReadStatusPM_MarkWorkspaceReadOperationCompleted(object arg) {
            // Dropped if unobserved.
            if ((this.IReadStatusPM_MarkWorkspaceReadCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards error, cancellation and user state.
                this.IReadStatusPM_MarkWorkspaceReadCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IReadStatusPM_MarkFolderRead", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IReadStatusPM_MarkFolderRead(ObjectID folderId) {
            // Sends only an ObjectID, here as the folderId element.
            this.Invoke("IReadStatusPM_MarkFolderRead", new object[] {
                        folderId});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIReadStatusPM_MarkFolderRead(ObjectID folderId, System.AsyncCallback callback, object asyncState) {
            // Starts MarkFolderRead without blocking.
            return this.BeginInvoke("IReadStatusPM_MarkFolderRead", new object[] {
                        folderId}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndIReadStatusPM_MarkFolderRead(System.IAsyncResult asyncResult) {
            // Completes it and rethrows any failure.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void IReadStatusPM_MarkFolderReadAsync(ObjectID folderId) {
            // No user state.
            this.IReadStatusPM_MarkFolderReadAsync(folderId, null);
        }
        
        /// <remarks/>
        public void IReadStatusPM_MarkFolderReadAsync(ObjectID folderId, object userState) {
            // Caches the MarkFolderRead callback on first use.
            if ((this.IReadStatusPM_MarkFolderReadOperationCompleted == null)) {
                this.IReadStatusPM_MarkFolderReadOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIReadStatusPM_MarkFolderReadOperationCompleted);
            }
            // Completion goes to the handler below.
            this.InvokeAsync("IReadStatusPM_MarkFolderRead", new object[] {
                        folderId}, this.IReadStatusPM_MarkFolderReadOperationCompleted, userState);
        }
        
        private void OnIReadStatusPM_MarkFolderReadOperationCompleted(object arg) {
            // Skipped if no handler is attached.
            if ((this.IReadStatusPM_MarkFolderReadCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards error, cancellation and user state.
                this.IReadStatusPM_MarkFolderReadCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IPermissionPM_SaveFilePermission", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IPermissionPM_SaveFilePermission(FilePermissionBO permission) {
            // Sends a FilePermissionBO as the permission element, with the UserHeaderValue header.
            this.Invoke("IPermissionPM_SaveFilePermission", new object[] {
                        permission});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIPermissionPM_SaveFilePermission(FilePermissionBO permission, System.AsyncCallback callback, object asyncState) {
            // Begins SaveFilePermission.
            return this.BeginInvoke("IPermissionPM_SaveFilePermission", new object[] {
                        permission}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndIPermissionPM_SaveFilePermission(System.IAsyncResult asyncResult) {
            // Ends it and rethrows any failure.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void IPermissionPM_SaveFilePermissionAsync(FilePermissionBO permission) {
            // Overload with null user state.
            this.IPermissionPM_SaveFilePermissionAsync(permission, null);
        }
        
        /// <remarks/>
        public void IPermissionPM_SaveFilePermissionAsync(FilePermissionBO permission, object userState) {
            // Lazily builds the SaveFilePermission callback.
            if ((this.IPermissionPM_SaveFilePermissionOperationCompleted == null)) {
                this.IPermissionPM_SaveFilePermissionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIPermissionPM_SaveFilePermissionOperationCompleted);
            }
            // The outcome reaches OnIPermissionPM_SaveFilePermissionOperationCompleted.
            this.InvokeAsync("IPermissionPM_SaveFilePermission", new object[] {
                        permission}, this.IPermissionPM_SaveFilePermissionOperationCompleted, userState);
        }
        
        private void OnIPermissionPM_SaveFilePermissionOperationCompleted(object arg) {
            // No handler means the outcome is lost.
            if ((this.IPermissionPM_SaveFilePermissionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards error, cancellation and user state.
                this.IPermissionPM_SaveFilePermissionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ICustomTablePM_SaveRecord", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        public void ICustomTablePM_SaveRecord(string tableName, string primaryKeyField, ObjectID rowId, XmlDictionary values) {
            // Four arguments go out in this order: tableName, primaryKeyField, rowId and values.
            // Here the third element is named rowId, while UpdateRecord and AddRecord name it
            // primaryKey, because the element names follow each method's parameter names.
            this.Invoke("ICustomTablePM_SaveRecord", new object[] {
                        tableName,
                        primaryKeyField,
                        rowId,
                        values});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginICustomTablePM_SaveRecord(string tableName, string primaryKeyField, ObjectID rowId, XmlDictionary values, System.AsyncCallback callback, object asyncState) {
            // Keeps the same four-argument order as the blocking call; callback and state follow
            // and are not sent.
            return this.BeginInvoke("ICustomTablePM_SaveRecord", new object[] {
                        tableName,
                        primaryKeyField,
                        rowId,
                        values}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndICustomTablePM_SaveRecord(System.IAsyncResult asyncResult) {
            // Completes SaveRecord and rethrows any failure.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void ICustomTablePM_SaveRecordAsync(string tableName, string primaryKeyField, ObjectID rowId, XmlDictionary values) {
            // Forwards all four arguments with a null user state.
            this.ICustomTablePM_SaveRecordAsync(tableName, primaryKeyField, rowId, values, null);
        }
        
        /// <remarks/>
        public void ICustomTablePM_SaveRecordAsync(string tableName, string primaryKeyField, ObjectID rowId, XmlDictionary values, object userState) {
            // The callback for SaveRecord is made once and then reused.
            if ((this.ICustomTablePM_SaveRecordOperationCompleted == null)) {
                this.ICustomTablePM_SaveRecordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnICustomTablePM_SaveRecordOperationCompleted);
            }
            // Array order must match the parameter order of ICustomTablePM_SaveRecord.
            this.InvokeAsync("ICustomTablePM_SaveRecord", new object[] {
                        tableName,
                        primaryKeyField,
                        rowId,
                        values}, this.ICustomTablePM_SaveRecordOperationCompleted, userState);
        }
        
        private void OnICustomTablePM_SaveRecordOperationCompleted(object arg) {
            // Outcome is discarded if no one subscribes.
            if ((this.ICustomTablePM_SaveRecordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Reports error, cancellation and user state.
                this.ICustomTablePM_SaveRecordCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ICustomTablePM_UpdateRecord", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        public void ICustomTablePM_UpdateRecord(string tableName, string primaryKeyField, ObjectID primaryKey, XmlDictionary values) {
            // Same four-slot layout as SaveRecord, but the third argument is sent as primaryKey.
            this.Invoke("ICustomTablePM_UpdateRecord", new object[] {
                        tableName,
                        primaryKeyField,
                        primaryKey,
                        values});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginICustomTablePM_UpdateRecord(string tableName, string primaryKeyField, ObjectID primaryKey, XmlDictionary values, System.AsyncCallback callback, object asyncState) {
            // Four arguments in the same order, then callback and state.
            return this.BeginInvoke("ICustomTablePM_UpdateRecord", new object[] {
                        tableName,
                        primaryKeyField,
                        primaryKey,
                        values}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndICustomTablePM_UpdateRecord(System.IAsyncResult asyncResult) {
            // Ends UpdateRecord and rethrows any failure.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void ICustomTablePM_UpdateRecordAsync(string tableName, string primaryKeyField, ObjectID primaryKey, XmlDictionary values) {
            // Null user state.
            this.ICustomTablePM_UpdateRecordAsync(tableName, primaryKeyField, primaryKey, values, null);
        }
        
        /// <remarks/>
        public void ICustomTablePM_UpdateRecordAsync(string tableName, string primaryKeyField, ObjectID primaryKey, XmlDictionary values, object userState) {
            // Lazily creates the UpdateRecord callback.
            if ((this.ICustomTablePM_UpdateRecordOperationCompleted == null)) {
                this.ICustomTablePM_UpdateRecordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnICustomTablePM_UpdateRecordOperationCompleted);
            }
            // The outcome goes to OnICustomTablePM_UpdateRecordOperationCompleted.
            this.InvokeAsync("ICustomTablePM_UpdateRecord", new object[] {
                        tableName,
                        primaryKeyField,
                        primaryKey,
                        values}, this.ICustomTablePM_UpdateRecordOperationCompleted, userState);
        }
        
        private void OnICustomTablePM_UpdateRecordOperationCompleted(object arg) {
            // Dropped if unobserved.
            if ((this.ICustomTablePM_UpdateRecordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards error, cancellation and user state.
                this.ICustomTablePM_UpdateRecordCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ICustomTablePM_AddRecord", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ICustomTablePM_AddRecord(string tableName, string primaryKeyField, ObjectID primaryKey, XmlDictionary values) {
            // Same argument shape and names as UpdateRecord, sent under the AddRecord operation
            // name.
            this.Invoke("ICustomTablePM_AddRecord", new object[] {
                        tableName,
                        primaryKeyField,
                        primaryKey,
                        values});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginICustomTablePM_AddRecord(string tableName, string primaryKeyField, ObjectID primaryKey, XmlDictionary values, System.AsyncCallback callback, object asyncState) {
            // Starts AddRecord; the argument order matches the blocking call.
            return this.BeginInvoke("ICustomTablePM_AddRecord", new object[] {
                        tableName,
                        primaryKeyField,
                        primaryKey,
                        values}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndICustomTablePM_AddRecord(System.IAsyncResult asyncResult) {
            // Ends AddRecord and rethrows any failure.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void ICustomTablePM_AddRecordAsync(string tableName, string primaryKeyField, ObjectID primaryKey, XmlDictionary values) {
            // Null user state.
            this.ICustomTablePM_AddRecordAsync(tableName, primaryKeyField, primaryKey, values, null);
        }
        
        /// <remarks/>
        public void ICustomTablePM_AddRecordAsync(string tableName, string primaryKeyField, ObjectID primaryKey, XmlDictionary values, object userState) {
            // Caches the AddRecord callback on first use.
            if ((this.ICustomTablePM_AddRecordOperationCompleted == null)) {
                this.ICustomTablePM_AddRecordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnICustomTablePM_AddRecordOperationCompleted);
            }
            // Completion is reported through the handler below.
            this.InvokeAsync("ICustomTablePM_AddRecord", new object[] {
                        tableName,
                        primaryKeyField,
                        primaryKey,
                        values}, this.ICustomTablePM_AddRecordOperationCompleted, userState);
        }
        
        private void OnICustomTablePM_AddRecordOperationCompleted(object arg) {
            // Nothing is raised without a subscriber.
            if ((this.ICustomTablePM_AddRecordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands back error, cancellation and user state.
                this.ICustomTablePM_AddRecordCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

#pragma warning restore 1591
