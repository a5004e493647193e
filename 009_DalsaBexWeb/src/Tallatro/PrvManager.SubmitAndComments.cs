/*
 * Client-side SOAP proxy calls that send activity submissions, alert and discussion-item deletes,
 * comment saves, and field and folder saves to a remote service whose request and response
 * elements use the TallatroIntegration namespace. Each remote operation is exposed three ways: a
 * blocking method over the inherited Invoke, a Begin/End pair over BeginInvoke and EndInvoke, and
 * event-based Async overloads over InvokeAsync. The Async path keeps per-instance state for each
 * operation: a SendOrPostCallback field created on first use and then reused, and a Completed
 * event that the callback raises. Blocking methods carry the UserHeaderValue SOAP header and a
 * document/literal, wrapped binding.
 */
#pragma warning disable 1591

namespace DalsaBex.Web.Tallatro {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    internal partial class PrvManager : WebRefBase {
        
        /// <summary>
        /// Starts the save without blocking. The userState given here comes back unchanged as
        /// UserState on IActivityPM_SaveCompleted, so a caller running several saves at once can
        /// match each reply to its request.
        /// </summary>
        public void IActivityPM_SaveAsync(ActivityBO activity, object userState) {
            // The field is null only before the first async save on this instance. After that it
            // holds the delegate bound to OnIActivityPM_SaveOperationCompleted, and later calls
            // skip straight to InvokeAsync.
            if ((this.IActivityPM_SaveOperationCompleted == null)) {
                this.IActivityPM_SaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIActivityPM_SaveOperationCompleted);
            }
            // The operation name string selects the remote IActivityPM_Save call. The
            // single-element array carries the activity as its only argument, and the stored
            // callback receives the outcome instead of this method returning it.
            this.InvokeAsync("IActivityPM_Save", new object[] {
                        activity}, this.IActivityPM_SaveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the async save finishes. The cast expects an InvokeCompletedEventArgs and
        /// throws InvalidCastException for any other argument type.
        /// </summary>
        private void OnIActivityPM_SaveOperationCompleted(object arg) {
            // With no handler attached, nothing is raised, and this method reports the call's
            // Error and Cancelled values nowhere else.
            if ((this.IActivityPM_SaveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The save returns no value, so plain AsyncCompletedEventArgs is used. Only Error,
                // Cancelled and UserState are forwarded, and invokeArgs.Results is never read.
                this.IActivityPM_SaveCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IActivityPM_Sumbit", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IActivityPM_Sumbit(ActivityBO activity) {
            // Blocks until the service replies. The one-element array places activity in the
            // method's only parameter slot, and the result array from Invoke is dropped because
            // the operation returns nothing.
            this.Invoke("IActivityPM_Sumbit", new object[] {
                        activity});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIActivityPM_Sumbit(ActivityBO activity, System.AsyncCallback callback, object asyncState) {
            // Returns the IAsyncResult that must later be handed to EndIActivityPM_Sumbit. The
            // callback and asyncState go straight to BeginInvoke and are not stored by this class.
            return this.BeginInvoke("IActivityPM_Sumbit", new object[] {
                        activity}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndIActivityPM_Sumbit(System.IAsyncResult asyncResult) {
            // Finishes a call begun by BeginIActivityPM_Sumbit. The array from EndInvoke is
            // discarded because the submit has no return value.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void IActivityPM_SumbitAsync(ActivityBO activity) {
            // Forwards with a null userState, so IActivityPM_SumbitCompleted reports UserState as
            // null. Two overlapping submits started through this overload therefore cannot be told
            // apart by UserState.
            this.IActivityPM_SumbitAsync(activity, null);
        }
        
        /// <remarks/>
        public void IActivityPM_SumbitAsync(ActivityBO activity, object userState) {
            // The first async submit on this instance creates the delegate, and every later call
            // finds the field already set and reuses the same callback.
            if ((this.IActivityPM_SumbitOperationCompleted == null)) {
                this.IActivityPM_SumbitOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIActivityPM_SumbitOperationCompleted);
            }
            // Hands the stored callback and the caller's userState to InvokeAsync. The outcome
            // arrives later at OnIActivityPM_SumbitOperationCompleted rather than being returned
            // here.
            this.InvokeAsync("IActivityPM_Sumbit", new object[] {
                        activity}, this.IActivityPM_SumbitOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the async submit. It converts the framework's
        /// InvokeCompletedEventArgs into the event's AsyncCompletedEventArgs.
        /// </summary>
        private void OnIActivityPM_SumbitOperationCompleted(object arg) {
            if ((this.IActivityPM_SumbitCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Because the submit returns nothing, only Error, Cancelled and UserState are
                // passed on. A handler should check Error before treating the submit as done.
                this.IActivityPM_SumbitCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IActivityPM_SumbitWithWorkDistribution", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IActivityPM_SumbitWithWorkDistribution(ActivityBO activity, WorkDistributionBO workDistribution) {
            // The array lists activity first and workDistribution second, matching the parameter
            // list. The wrapped literal binding serializes array entries against the parameters in
            // order, so swapping them would put each value in the other's element.
            this.Invoke("IActivityPM_SumbitWithWorkDistribution", new object[] {
                        activity,
                        workDistribution});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIActivityPM_SumbitWithWorkDistribution(ActivityBO activity, WorkDistributionBO workDistribution, System.AsyncCallback callback, object asyncState) {
            // Same two arguments in the same order as the blocking call. The IAsyncResult returned
            // here is the only handle EndIActivityPM_SumbitWithWorkDistribution accepts for this
            // call.
            return this.BeginInvoke("IActivityPM_SumbitWithWorkDistribution", new object[] {
                        activity,
                        workDistribution}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndIActivityPM_SumbitWithWorkDistribution(System.IAsyncResult asyncResult) {
            // Completes the begun call. Nothing is returned because the remote operation has no
            // result value.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void IActivityPM_SumbitWithWorkDistributionAsync(ActivityBO activity, WorkDistributionBO workDistribution) {
            // Passes null as userState, so the completion event carries a null UserState for calls
            // made through this overload.
            this.IActivityPM_SumbitWithWorkDistributionAsync(activity, workDistribution, null);
        }
        
        /// <remarks/>
        public void IActivityPM_SumbitWithWorkDistributionAsync(ActivityBO activity, WorkDistributionBO workDistribution, object userState) {
            // The delegate is created lazily and kept for the life of the instance. Each
            // submit-with-distribution operation has its own field, so callbacks for different
            // operations never share a delegate.
            if ((this.IActivityPM_SumbitWithWorkDistributionOperationCompleted == null)) {
                this.IActivityPM_SumbitWithWorkDistributionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIActivityPM_SumbitWithWorkDistributionOperationCompleted);
            }
            // Sends activity and workDistribution in parameter order. The reply is routed to
            // OnIActivityPM_SumbitWithWorkDistributionOperationCompleted.
            this.InvokeAsync("IActivityPM_SumbitWithWorkDistribution", new object[] {
                        activity,
                        workDistribution}, this.IActivityPM_SumbitWithWorkDistributionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the async submit with work distribution. It raises
        /// IActivityPM_SumbitWithWorkDistributionCompleted only when a handler is attached.
        /// </summary>
        private void OnIActivityPM_SumbitWithWorkDistributionOperationCompleted(object arg) {
            if ((this.IActivityPM_SumbitWithWorkDistributionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only the error, cancel flag and caller state are forwarded because the operation
                // returns no data.
                this.IActivityPM_SumbitWithWorkDistributionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IActivityPM_SumbitWithMeaning", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IActivityPM_SumbitWithMeaning(ActivityBO activity, string meaning) {
            // Sends activity and the meaning string as the two wrapped parameters, in that order.
            // Any value of meaning, including null or empty, is passed on as given without checks
            // here.
            this.Invoke("IActivityPM_SumbitWithMeaning", new object[] {
                        activity,
                        meaning});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIActivityPM_SumbitWithMeaning(ActivityBO activity, string meaning, System.AsyncCallback callback, object asyncState) {
            // Begins the same call without blocking. The caller must keep the returned
            // IAsyncResult for EndIActivityPM_SumbitWithMeaning.
            return this.BeginInvoke("IActivityPM_SumbitWithMeaning", new object[] {
                        activity,
                        meaning}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndIActivityPM_SumbitWithMeaning(System.IAsyncResult asyncResult) {
            // Waits for and completes the begun submit. There is no result to return.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void IActivityPM_SumbitWithMeaningAsync(ActivityBO activity, string meaning) {
            // Convenience overload that supplies a null userState to the four-argument Async
            // method below.
            this.IActivityPM_SumbitWithMeaningAsync(activity, meaning, null);
        }
        
        /// <remarks/>
        public void IActivityPM_SumbitWithMeaningAsync(ActivityBO activity, string meaning, object userState) {
            // The first async call creates and stores the delegate, and later calls reuse it.
            if ((this.IActivityPM_SumbitWithMeaningOperationCompleted == null)) {
                this.IActivityPM_SumbitWithMeaningOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIActivityPM_SumbitWithMeaningOperationCompleted);
            }
            // Passes activity and meaning in parameter order with the stored callback. Completion
            // is reported through IActivityPM_SumbitWithMeaningCompleted.
            this.InvokeAsync("IActivityPM_SumbitWithMeaning", new object[] {
                        activity,
                        meaning}, this.IActivityPM_SumbitWithMeaningOperationCompleted, userState);
        }
        
        private void OnIActivityPM_SumbitWithMeaningOperationCompleted(object arg) {
            // Skips raising the event when no one has subscribed, so the outcome of that call is
            // not surfaced.
            if ((this.IActivityPM_SumbitWithMeaningCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds AsyncCompletedEventArgs from the framework args. Results is ignored
                // because the operation returns nothing.
                this.IActivityPM_SumbitWithMeaningCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IActivityPM_SumbitWithWorkDistributionAndMeaning", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IActivityPM_SumbitWithWorkDistributionAndMeaning(ActivityBO activity, WorkDistributionBO workDistribution, string meaning) {
            // Three arguments in parameter order: activity, workDistribution, meaning. This is the
            // only submit here that sends both extra pieces at once.
            this.Invoke("IActivityPM_SumbitWithWorkDistributionAndMeaning", new object[] {
                        activity,
                        workDistribution,
                        meaning});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIActivityPM_SumbitWithWorkDistributionAndMeaning(ActivityBO activity, WorkDistributionBO workDistribution, string meaning, System.AsyncCallback callback, object asyncState) {
            // Begins the three-argument submit. The array order must match the blocking method's
            // parameters, since both name the same remote operation.
            return this.BeginInvoke("IActivityPM_SumbitWithWorkDistributionAndMeaning", new object[] {
                        activity,
                        workDistribution,
                        meaning}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndIActivityPM_SumbitWithWorkDistributionAndMeaning(System.IAsyncResult asyncResult) {
            // Completes the begun submit and returns nothing.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void IActivityPM_SumbitWithWorkDistributionAndMeaningAsync(ActivityBO activity, WorkDistributionBO workDistribution, string meaning) {
            // Supplies a null userState, so handlers of
            // IActivityPM_SumbitWithWorkDistributionAndMeaningCompleted see UserState as null.
            this.IActivityPM_SumbitWithWorkDistributionAndMeaningAsync(activity, workDistribution, meaning, null);
        }
        
        /// <remarks/>
        public void IActivityPM_SumbitWithWorkDistributionAndMeaningAsync(ActivityBO activity, WorkDistributionBO workDistribution, string meaning, object userState) {
            // The lazy check means the callback is allocated once per proxy instance for this
            // operation.
            if ((this.IActivityPM_SumbitWithWorkDistributionAndMeaningOperationCompleted == null)) {
                this.IActivityPM_SumbitWithWorkDistributionAndMeaningOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIActivityPM_SumbitWithWorkDistributionAndMeaningOperationCompleted);
            }
            // Sends the three values with the stored callback and the caller's state. The outcome
            // comes back through the completion handler below.
            this.InvokeAsync("IActivityPM_SumbitWithWorkDistributionAndMeaning", new object[] {
                        activity,
                        workDistribution,
                        meaning}, this.IActivityPM_SumbitWithWorkDistributionAndMeaningOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the three-argument async submit.
        /// </summary>
        private void OnIActivityPM_SumbitWithWorkDistributionAndMeaningOperationCompleted(object arg) {
            if ((this.IActivityPM_SumbitWithWorkDistributionAndMeaningCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards only Error, Cancelled and UserState. No result is carried because the
                // remote submit is void.
                this.IActivityPM_SumbitWithWorkDistributionAndMeaningCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IAlertPM_Delete", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IAlertPM_Delete(ObjectID id) {
            // Deletes by ObjectID. The id is the sole wrapped parameter, and nothing comes back on
            // success.
            this.Invoke("IAlertPM_Delete", new object[] {
                        id});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIAlertPM_Delete(ObjectID id, System.AsyncCallback callback, object asyncState) {
            // Begins the delete. The returned IAsyncResult must go to EndIAlertPM_Delete.
            return this.BeginInvoke("IAlertPM_Delete", new object[] {
                        id}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndIAlertPM_Delete(System.IAsyncResult asyncResult) {
            // Completes the begun delete and discards the empty result array.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void IAlertPM_DeleteAsync(ObjectID id) {
            // For example, IAlertPM_DeleteAsync(id) runs as IAlertPM_DeleteAsync(id, null), so
            // IAlertPM_DeleteCompleted later reports UserState null together with any Error.
            this.IAlertPM_DeleteAsync(id, null);
        }
        
        /// <remarks/>
        public void IAlertPM_DeleteAsync(ObjectID id, object userState) {
            // Creates the alert-delete callback on first use and keeps it for later calls.
            if ((this.IAlertPM_DeleteOperationCompleted == null)) {
                this.IAlertPM_DeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIAlertPM_DeleteOperationCompleted);
            }
            // Issues the delete asynchronously. Completion goes to
            // OnIAlertPM_DeleteOperationCompleted.
            this.InvokeAsync("IAlertPM_Delete", new object[] {
                        id}, this.IAlertPM_DeleteOperationCompleted, userState);
        }
        
        private void OnIAlertPM_DeleteOperationCompleted(object arg) {
            // No event is raised when no handler is attached.
            if ((this.IAlertPM_DeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the delete's error, cancel flag and caller state to the handler.
                this.IAlertPM_DeleteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IDiscussionItemPM_GetByNoteNumber", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CommentBaseDO IDiscussionItemPM_GetByNoteNumber(int noteNumber) {
            // The int note number is the one wrapped parameter. For a call with noteNumber 42, the
            // request carries 42, and the reply arrives as an object array whose first element is
            // the comment.
            object[] results = this.Invoke("IDiscussionItemPM_GetByNoteNumber", new object[] {
                        noteNumber});
            // The cast yields null when the first reply element is null, and throws
            // InvalidCastException if it holds a type not derived from CommentBaseDO.
            return ((CommentBaseDO)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIDiscussionItemPM_GetByNoteNumber(int noteNumber, System.AsyncCallback callback, object asyncState) {
            // Begins the lookup. The comment is obtained later from
            // EndIDiscussionItemPM_GetByNoteNumber, not from this return value.
            return this.BeginInvoke("IDiscussionItemPM_GetByNoteNumber", new object[] {
                        noteNumber}, callback, asyncState);
        }
        
        /// <remarks/>
        public CommentBaseDO EndIDiscussionItemPM_GetByNoteNumber(System.IAsyncResult asyncResult) {
            // EndInvoke returns the same reply array shape as the blocking call.
            object[] results = this.EndInvoke(asyncResult);
            // The comment is taken from index 0, exactly as in the blocking method.
            return ((CommentBaseDO)(results[0]));
        }
        
        /// <remarks/>
        public void IDiscussionItemPM_GetByNoteNumberAsync(int noteNumber) {
            // Supplies a null userState to the two-argument overload.
            this.IDiscussionItemPM_GetByNoteNumberAsync(noteNumber, null);
        }
        
        /// <remarks/>
        public void IDiscussionItemPM_GetByNoteNumberAsync(int noteNumber, object userState) {
            // Lazily creates the lookup callback, which is then reused for every later async
            // lookup on this instance.
            if ((this.IDiscussionItemPM_GetByNoteNumberOperationCompleted == null)) {
                this.IDiscussionItemPM_GetByNoteNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIDiscussionItemPM_GetByNoteNumberOperationCompleted);
            }
            // Sends noteNumber with the stored callback. The result comes back in the completion
            // event rather than here.
            this.InvokeAsync("IDiscussionItemPM_GetByNoteNumber", new object[] {
                        noteNumber}, this.IDiscussionItemPM_GetByNoteNumberOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the async lookup.
        /// </summary>
        private void OnIDiscussionItemPM_GetByNoteNumberOperationCompleted(object arg) {
            if ((this.IDiscussionItemPM_GetByNoteNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Unlike every other completion in this file, this one passes invokeArgs.Results,
                // because this lookup is the only operation here with a return value. Handlers
                // read the comment from the derived event args.
                this.IDiscussionItemPM_GetByNoteNumberCompleted(this, new IDiscussionItemPM_GetByNoteNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IDiscussionItemPM_SaveFileComment", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IDiscussionItemPM_SaveFileComment(FileCommentBO comment) {
            // Sends a FileCommentBO as the single wrapped parameter. The operation returns
            // nothing.
            this.Invoke("IDiscussionItemPM_SaveFileComment", new object[] {
                        comment});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIDiscussionItemPM_SaveFileComment(FileCommentBO comment, System.AsyncCallback callback, object asyncState) {
            // Begins the file-comment save. The returned handle goes to
            // EndIDiscussionItemPM_SaveFileComment.
            return this.BeginInvoke("IDiscussionItemPM_SaveFileComment", new object[] {
                        comment}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndIDiscussionItemPM_SaveFileComment(System.IAsyncResult asyncResult) {
            // Completes the begun save. The empty result array is not used.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void IDiscussionItemPM_SaveFileCommentAsync(FileCommentBO comment) {
            // Null userState overload for the async file-comment save.
            this.IDiscussionItemPM_SaveFileCommentAsync(comment, null);
        }
        
        /// <remarks/>
        public void IDiscussionItemPM_SaveFileCommentAsync(FileCommentBO comment, object userState) {
            // Per-operation callback, created on first use and kept.
            if ((this.IDiscussionItemPM_SaveFileCommentOperationCompleted == null)) {
                this.IDiscussionItemPM_SaveFileCommentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIDiscussionItemPM_SaveFileCommentOperationCompleted);
            }
            // Starts the save asynchronously. The outcome is reported through
            // IDiscussionItemPM_SaveFileCommentCompleted.
            this.InvokeAsync("IDiscussionItemPM_SaveFileComment", new object[] {
                        comment}, this.IDiscussionItemPM_SaveFileCommentOperationCompleted, userState);
        }
        
        private void OnIDiscussionItemPM_SaveFileCommentOperationCompleted(object arg) {
            if ((this.IDiscussionItemPM_SaveFileCommentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only the error, cancel flag and caller state reach the handler.
                this.IDiscussionItemPM_SaveFileCommentCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IDiscussionItemPM_SaveDiscussionComment", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IDiscussionItemPM_SaveDiscussionComment(DiscussionCommentBO comment) {
            // Same shape as the file-comment save, but the argument is a DiscussionCommentBO and
            // the remote operation name differs.
            this.Invoke("IDiscussionItemPM_SaveDiscussionComment", new object[] {
                        comment});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIDiscussionItemPM_SaveDiscussionComment(DiscussionCommentBO comment, System.AsyncCallback callback, object asyncState) {
            // Begins the discussion-comment save without blocking.
            return this.BeginInvoke("IDiscussionItemPM_SaveDiscussionComment", new object[] {
                        comment}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndIDiscussionItemPM_SaveDiscussionComment(System.IAsyncResult asyncResult) {
            // Completes the begun save. Nothing is returned.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void IDiscussionItemPM_SaveDiscussionCommentAsync(DiscussionCommentBO comment) {
            // Null userState overload for the async discussion-comment save.
            this.IDiscussionItemPM_SaveDiscussionCommentAsync(comment, null);
        }
        
        /// <remarks/>
        public void IDiscussionItemPM_SaveDiscussionCommentAsync(DiscussionCommentBO comment, object userState) {
            // Creates the discussion-comment callback once per instance.
            if ((this.IDiscussionItemPM_SaveDiscussionCommentOperationCompleted == null)) {
                this.IDiscussionItemPM_SaveDiscussionCommentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIDiscussionItemPM_SaveDiscussionCommentOperationCompleted);
            }
            // Sends the comment with the stored callback and the caller's state.
            this.InvokeAsync("IDiscussionItemPM_SaveDiscussionComment", new object[] {
                        comment}, this.IDiscussionItemPM_SaveDiscussionCommentOperationCompleted, userState);
        }
        
        private void OnIDiscussionItemPM_SaveDiscussionCommentOperationCompleted(object arg) {
            if ((this.IDiscussionItemPM_SaveDiscussionCommentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards completion details. There are no results because the save is void.
                this.IDiscussionItemPM_SaveDiscussionCommentCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IDiscussionItemPM_Delete", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IDiscussionItemPM_Delete(ObjectID id) {
            // Deletes a discussion item by ObjectID. The single id is the only wrapped parameter.
            this.Invoke("IDiscussionItemPM_Delete", new object[] {
                        id});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIDiscussionItemPM_Delete(ObjectID id, System.AsyncCallback callback, object asyncState) {
            // Begins the delete. The matching End method must receive the returned IAsyncResult.
            return this.BeginInvoke("IDiscussionItemPM_Delete", new object[] {
                        id}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndIDiscussionItemPM_Delete(System.IAsyncResult asyncResult) {
            // Completes the begun discussion-item delete.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void IDiscussionItemPM_DeleteAsync(ObjectID id) {
            // Supplies a null userState, so the completion event cannot distinguish calls made
            // through this overload.
            this.IDiscussionItemPM_DeleteAsync(id, null);
        }
        
        /// <remarks/>
        public void IDiscussionItemPM_DeleteAsync(ObjectID id, object userState) {
            // Lazily creates the discussion-item delete callback.
            if ((this.IDiscussionItemPM_DeleteOperationCompleted == null)) {
                this.IDiscussionItemPM_DeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIDiscussionItemPM_DeleteOperationCompleted);
            }
            // Starts the delete. Completion is routed to
            // OnIDiscussionItemPM_DeleteOperationCompleted.
            this.InvokeAsync("IDiscussionItemPM_Delete", new object[] {
                        id}, this.IDiscussionItemPM_DeleteOperationCompleted, userState);
        }
        
        private void OnIDiscussionItemPM_DeleteOperationCompleted(object arg) {
            if ((this.IDiscussionItemPM_DeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes Error, Cancelled and UserState to IDiscussionItemPM_DeleteCompleted
                // handlers.
                this.IDiscussionItemPM_DeleteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IActivityFieldPM_LoadEnhancedFields", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IActivityFieldPM_LoadEnhancedFields(ActivityBO activity) {
            // Sends the activity as the only argument. The method is void, so this proxy call
            // returns no fields to the caller.
            this.Invoke("IActivityFieldPM_LoadEnhancedFields", new object[] {
                        activity});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIActivityFieldPM_LoadEnhancedFields(ActivityBO activity, System.AsyncCallback callback, object asyncState) {
            // Begins the call. The result handle goes to EndIActivityFieldPM_LoadEnhancedFields.
            return this.BeginInvoke("IActivityFieldPM_LoadEnhancedFields", new object[] {
                        activity}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndIActivityFieldPM_LoadEnhancedFields(System.IAsyncResult asyncResult) {
            // Completes the begun call and discards the empty result array.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void IActivityFieldPM_LoadEnhancedFieldsAsync(ActivityBO activity) {
            // Null userState overload for the async field load.
            this.IActivityFieldPM_LoadEnhancedFieldsAsync(activity, null);
        }
        
        /// <remarks/>
        public void IActivityFieldPM_LoadEnhancedFieldsAsync(ActivityBO activity, object userState) {
            // Creates the field-load callback on the first async call only.
            if ((this.IActivityFieldPM_LoadEnhancedFieldsOperationCompleted == null)) {
                this.IActivityFieldPM_LoadEnhancedFieldsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIActivityFieldPM_LoadEnhancedFieldsOperationCompleted);
            }
            // Issues the field load asynchronously with the caller's userState.
            this.InvokeAsync("IActivityFieldPM_LoadEnhancedFields", new object[] {
                        activity}, this.IActivityFieldPM_LoadEnhancedFieldsOperationCompleted, userState);
        }
        
        private void OnIActivityFieldPM_LoadEnhancedFieldsOperationCompleted(object arg) {
            if ((this.IActivityFieldPM_LoadEnhancedFieldsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Reports only completion status. invokeArgs.Results is not read for this void
                // operation.
                this.IActivityFieldPM_LoadEnhancedFieldsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IProcessFieldPM_Save", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IProcessFieldPM_Save(XmlDictionary values, ObjectID processId) {
            // Sends values first and processId second, matching the parameter list the wrapped
            // binding serializes in order.
            this.Invoke("IProcessFieldPM_Save", new object[] {
                        values,
                        processId});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIProcessFieldPM_Save(XmlDictionary values, ObjectID processId, System.AsyncCallback callback, object asyncState) {
            // Begins the save with the same two arguments in the same order.
            return this.BeginInvoke("IProcessFieldPM_Save", new object[] {
                        values,
                        processId}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndIProcessFieldPM_Save(System.IAsyncResult asyncResult) {
            // Completes the begun field save.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void IProcessFieldPM_SaveAsync(XmlDictionary values, ObjectID processId) {
            // Supplies a null userState to the three-argument async overload.
            this.IProcessFieldPM_SaveAsync(values, processId, null);
        }
        
        /// <remarks/>
        public void IProcessFieldPM_SaveAsync(XmlDictionary values, ObjectID processId, object userState) {
            // The field-save callback is created once and then reused.
            if ((this.IProcessFieldPM_SaveOperationCompleted == null)) {
                this.IProcessFieldPM_SaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIProcessFieldPM_SaveOperationCompleted);
            }
            // Passes values and processId with the stored callback. The outcome is reported
            // through IProcessFieldPM_SaveCompleted.
            this.InvokeAsync("IProcessFieldPM_Save", new object[] {
                        values,
                        processId}, this.IProcessFieldPM_SaveOperationCompleted, userState);
        }
        
        private void OnIProcessFieldPM_SaveOperationCompleted(object arg) {
            if ((this.IProcessFieldPM_SaveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the save's error, cancel flag and caller state.
                this.IProcessFieldPM_SaveCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IProcessFieldPM_SaveWithTableName", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IProcessFieldPM_SaveWithTableName(string tableName, XmlDictionary values, ObjectID processId) {
            // Puts tableName ahead of the same values and processId that IProcessFieldPM_Save
            // sends. The three entries must stay in this order to line up with the parameters.
            this.Invoke("IProcessFieldPM_SaveWithTableName", new object[] {
                        tableName,
                        values,
                        processId});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIProcessFieldPM_SaveWithTableName(string tableName, XmlDictionary values, ObjectID processId, System.AsyncCallback callback, object asyncState) {
            // Begins the table-named save with the three arguments in parameter order.
            return this.BeginInvoke("IProcessFieldPM_SaveWithTableName", new object[] {
                        tableName,
                        values,
                        processId}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndIProcessFieldPM_SaveWithTableName(System.IAsyncResult asyncResult) {
            // Completes the begun table-named save.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void IProcessFieldPM_SaveWithTableNameAsync(string tableName, XmlDictionary values, ObjectID processId) {
            // Null userState overload for the async table-named save.
            this.IProcessFieldPM_SaveWithTableNameAsync(tableName, values, processId, null);
        }
        
        /// <remarks/>
        public void IProcessFieldPM_SaveWithTableNameAsync(string tableName, XmlDictionary values, ObjectID processId, object userState) {
            // Lazily creates the table-named save callback, kept separately from the plain
            // field-save callback.
            if ((this.IProcessFieldPM_SaveWithTableNameOperationCompleted == null)) {
                this.IProcessFieldPM_SaveWithTableNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIProcessFieldPM_SaveWithTableNameOperationCompleted);
            }
            // Sends all three arguments with the stored callback and the caller's state.
            this.InvokeAsync("IProcessFieldPM_SaveWithTableName", new object[] {
                        tableName,
                        values,
                        processId}, this.IProcessFieldPM_SaveWithTableNameOperationCompleted, userState);
        }
        
        private void OnIProcessFieldPM_SaveWithTableNameOperationCompleted(object arg) {
            if ((this.IProcessFieldPM_SaveWithTableNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Completion details only. The operation returns nothing.
                this.IProcessFieldPM_SaveWithTableNameCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IProcessFolderPM_Save", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IProcessFolderPM_Save(ProcessFolderBO processFolder) {
            // Saves a ProcessFolderBO passed as the single wrapped parameter, with no return
            // value.
            this.Invoke("IProcessFolderPM_Save", new object[] {
                        processFolder});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIProcessFolderPM_Save(ProcessFolderBO processFolder, System.AsyncCallback callback, object asyncState) {
            // Begins the folder save. The handle must be passed to EndIProcessFolderPM_Save.
            return this.BeginInvoke("IProcessFolderPM_Save", new object[] {
                        processFolder}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndIProcessFolderPM_Save(System.IAsyncResult asyncResult) {
            // Completes the begun folder save.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void IProcessFolderPM_SaveAsync(ProcessFolderBO processFolder) {
            // Supplies a null userState, so IProcessFolderPM_SaveCompleted reports UserState as
            // null for these calls.
            this.IProcessFolderPM_SaveAsync(processFolder, null);
        }
        
        /// <remarks/>
        public void IProcessFolderPM_SaveAsync(ProcessFolderBO processFolder, object userState) {
            // Creates the folder-save callback on first use.
            if ((this.IProcessFolderPM_SaveOperationCompleted == null)) {
                this.IProcessFolderPM_SaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIProcessFolderPM_SaveOperationCompleted);
            }
            // Starts the folder save asynchronously. The result is reported through the handler
            // below.
            this.InvokeAsync("IProcessFolderPM_Save", new object[] {
                        processFolder}, this.IProcessFolderPM_SaveOperationCompleted, userState);
        }
        
        private void OnIProcessFolderPM_SaveOperationCompleted(object arg) {
            if ((this.IProcessFolderPM_SaveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises IProcessFolderPM_SaveCompleted with the error, cancel flag and caller
                // state. Without a subscriber, the outcome is not reported.
                this.IProcessFolderPM_SaveCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

#pragma warning restore 1591
