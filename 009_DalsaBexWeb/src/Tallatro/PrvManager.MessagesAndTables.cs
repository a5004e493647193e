/*
 * Client-side SOAP proxy calls for fourteen remote operations on process folders, messages, mail
 * items and tables, all in the TallatroIntegration namespace and none returning data. Each
 * operation has a blocking method, a Begin/End pair and an event-based Async pair. All of them
 * pack their arguments, in declaration order, into an object array and hand it with the operation
 * name to Invoke, BeginInvoke or InvokeAsync. Async completions pass through a per-operation
 * SendOrPostCallback, created on first use and kept on the instance, to a private handler that
 * raises the matching Completed event. Every request carries UserHeaderValue as a SOAP header.
 */
namespace DalsaBex.Web.Tallatro
{
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;

    internal partial class PrvManager : WebRefBase {
        /// <summary>
        /// The SoapHeader attribute makes the proxy send the value of the UserHeaderValue member as
        /// a header on this request. The SoapDocumentMethod attribute fixes the SOAPAction, the
        /// request and response namespaces, and literal, wrapped encoding. Under wrapped style the
        /// parameter names processFolder and calendarDef become the element names inside the
        /// request body, so renaming a parameter changes the message the service receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IProcessFolderPM_SaveWithCal", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IProcessFolderPM_SaveWithCal(ProcessFolderBO processFolder, CalendarDefBO calendarDef) {
            // The name string must equal this method's own name because the proxy finds the SOAP
            // metadata above by it, and the array must follow the parameter order. The result
            // array is ignored since the operation returns nothing; a fault from the service is
            // thrown from this call.
            this.Invoke("IProcessFolderPM_SaveWithCal", new object[] {
                        processFolder,
                        calendarDef});
        }
        
        /// <summary>
        /// Starts the same request without blocking. The returned IAsyncResult must later go to
        /// EndIProcessFolderPM_SaveWithCal; callback runs when the response arrives and asyncState
        /// comes back on the result.
        /// </summary>
        public System.IAsyncResult BeginIProcessFolderPM_SaveWithCal(ProcessFolderBO processFolder, CalendarDefBO calendarDef, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IProcessFolderPM_SaveWithCal", new object[] {
                        processFolder,
                        calendarDef}, callback, asyncState);
        }

        /// <summary>
        /// Blocks until the response if it has not yet arrived. Transport errors and service faults
        /// for the request surface here rather than at Begin, so each Begin call needs a matching
        /// End call to observe failures.
        /// </summary>
        public void EndIProcessFolderPM_SaveWithCal(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Passes a null userState, so a caller using only this overload cannot tell overlapping
        /// SaveWithCal calls apart in the Completed event.
        /// </summary>
        public void IProcessFolderPM_SaveWithCalAsync(ProcessFolderBO processFolder, CalendarDefBO calendarDef) {
            this.IProcessFolderPM_SaveWithCalAsync(processFolder, calendarDef, null);
        }

        /// <summary>
        /// The completion delegate is built only when its field is still null and is then reused
        /// for every later call on this instance. InvokeAsync posts it through the synchronization
        /// context current at the time of this call, so with a UI context the Completed event is
        /// raised on that thread.
        /// </summary>
        public void IProcessFolderPM_SaveWithCalAsync(ProcessFolderBO processFolder, CalendarDefBO calendarDef, object userState) {
            if ((this.IProcessFolderPM_SaveWithCalOperationCompleted == null)) {
                this.IProcessFolderPM_SaveWithCalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIProcessFolderPM_SaveWithCalOperationCompleted);
            }
            this.InvokeAsync("IProcessFolderPM_SaveWithCal", new object[] {
                        processFolder,
                        calendarDef}, this.IProcessFolderPM_SaveWithCalOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the proxy's InvokeCompletedEventArgs into plain AsyncCompletedEventArgs,
        /// keeping only Error, Cancelled and UserState, because a void operation has no result to
        /// carry. With no subscriber to IProcessFolderPM_SaveWithCalCompleted the outcome,
        /// including any error, is dropped without a trace.
        /// </summary>
        private void OnIProcessFolderPM_SaveWithCalOperationCompleted(object arg) {
            if ((this.IProcessFolderPM_SaveWithCalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IProcessFolderPM_SaveWithCalCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Same contract as SaveWithCal with a WorkspaceBO added; the three parameters travel as
        /// the wrapped elements processFolder, calendarDef and wks, in that order.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IProcessFolderPM_SaveWithCalAndWks", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IProcessFolderPM_SaveWithCalAndWks(ProcessFolderBO processFolder, CalendarDefBO calendarDef, WorkspaceBO wks) {
            // Index 0 is processFolder, 1 is calendarDef and 2 is wks, matching the declaration;
            // reordering the array would pair each object with the wrong parameter.
            this.Invoke("IProcessFolderPM_SaveWithCalAndWks", new object[] {
                        processFolder,
                        calendarDef,
                        wks});
        }

        /// <summary>
        /// The argument array here must stay identical to the one in the blocking method, since
        /// both target the same operation metadata.
        /// </summary>
        public System.IAsyncResult BeginIProcessFolderPM_SaveWithCalAndWks(ProcessFolderBO processFolder, CalendarDefBO calendarDef, WorkspaceBO wks, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IProcessFolderPM_SaveWithCalAndWks", new object[] {
                        processFolder,
                        calendarDef,
                        wks}, callback, asyncState);
        }

        /// <summary>
        /// Ends a call started by BeginIProcessFolderPM_SaveWithCalAndWks; an IAsyncResult from a
        /// different Begin method does not belong here.
        /// </summary>
        public void EndIProcessFolderPM_SaveWithCalAndWks(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void IProcessFolderPM_SaveWithCalAndWksAsync(ProcessFolderBO processFolder, CalendarDefBO calendarDef, WorkspaceBO wks) {
            this.IProcessFolderPM_SaveWithCalAndWksAsync(processFolder, calendarDef, wks, null);
        }

        /// <summary>
        /// Each operation keeps its own OperationCompleted field, so completions of this call reach
        /// OnIProcessFolderPM_SaveWithCalAndWksOperationCompleted and never another operation's
        /// handler.
        /// </summary>
        public void IProcessFolderPM_SaveWithCalAndWksAsync(ProcessFolderBO processFolder, CalendarDefBO calendarDef, WorkspaceBO wks, object userState) {
            if ((this.IProcessFolderPM_SaveWithCalAndWksOperationCompleted == null)) {
                this.IProcessFolderPM_SaveWithCalAndWksOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIProcessFolderPM_SaveWithCalAndWksOperationCompleted);
            }
            this.InvokeAsync("IProcessFolderPM_SaveWithCalAndWks", new object[] {
                        processFolder,
                        calendarDef,
                        wks}, this.IProcessFolderPM_SaveWithCalAndWksOperationCompleted, userState);
        }
        
        /// <summary>
        /// Only the error, cancellation flag and caller state survive into the event arguments;
        /// subscribers should check Error before assuming the save happened.
        /// </summary>
        private void OnIProcessFolderPM_SaveWithCalAndWksOperationCompleted(object arg) {
            if ((this.IProcessFolderPM_SaveWithCalAndWksCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IProcessFolderPM_SaveWithCalAndWksCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Identifies the folder by ObjectID alone rather than by a ProcessFolderBO; the request
        /// body holds a single processFolderId element.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IProcessFolderPM_Delete", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IProcessFolderPM_Delete(ObjectID processFolderId) {
            // One-element array; the name string ties it to the metadata on this method.
            this.Invoke("IProcessFolderPM_Delete", new object[] {
                        processFolderId});
        }
        
        /// <summary>
        /// Non-blocking start of the delete; pair with EndIProcessFolderPM_Delete.
        /// </summary>
        public System.IAsyncResult BeginIProcessFolderPM_Delete(ObjectID processFolderId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IProcessFolderPM_Delete", new object[] {
                        processFolderId}, callback, asyncState);
        }

        /// <summary>
        /// Rethrows any failure of the delete started by the matching Begin call.
        /// </summary>
        public void EndIProcessFolderPM_Delete(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void IProcessFolderPM_DeleteAsync(ObjectID processFolderId) {
            this.IProcessFolderPM_DeleteAsync(processFolderId, null);
        }
        
        /// <summary>
        /// userState flows untouched to the Completed event, where it is the only way to tell which
        /// delete finished when several are outstanding.
        /// </summary>
        public void IProcessFolderPM_DeleteAsync(ObjectID processFolderId, object userState) {
            if ((this.IProcessFolderPM_DeleteOperationCompleted == null)) {
                this.IProcessFolderPM_DeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIProcessFolderPM_DeleteOperationCompleted);
            }
            this.InvokeAsync("IProcessFolderPM_Delete", new object[] {
                        processFolderId}, this.IProcessFolderPM_DeleteOperationCompleted, userState);
        }
        
        /// <summary>
        /// A failed delete shows up only as a non-null Error in the event arguments, never as a
        /// thrown exception on this path.
        /// </summary>
        private void OnIProcessFolderPM_DeleteOperationCompleted(object arg) {
            if ((this.IProcessFolderPM_DeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IProcessFolderPM_DeleteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends two ObjectIDs, the folder and the manager, as elements named processFolderId and
        /// managerId; both are the same type, so the compiler will not catch swapped arguments at
        /// call sites.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IProcessFolderPM_TransferOwnership", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IProcessFolderPM_TransferOwnership(ObjectID processFolderId, ObjectID managerId) {
            // Order processFolderId then managerId mirrors the declaration; exchanging the entries
            // would send each id under the other's element name.
            this.Invoke("IProcessFolderPM_TransferOwnership", new object[] {
                        processFolderId,
                        managerId});
        }
        
        /// <summary>
        /// Non-blocking start of the ownership transfer with the same two-id argument order.
        /// </summary>
        public System.IAsyncResult BeginIProcessFolderPM_TransferOwnership(ObjectID processFolderId, ObjectID managerId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IProcessFolderPM_TransferOwnership", new object[] {
                        processFolderId,
                        managerId}, callback, asyncState);
        }

        /// <summary>
        /// Completes the transfer begun by BeginIProcessFolderPM_TransferOwnership and surfaces its
        /// errors.
        /// </summary>
        public void EndIProcessFolderPM_TransferOwnership(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void IProcessFolderPM_TransferOwnershipAsync(ObjectID processFolderId, ObjectID managerId) {
            this.IProcessFolderPM_TransferOwnershipAsync(processFolderId, managerId, null);
        }
        
        /// <summary>
        /// Reuses the lazily built delegate; the first call on an instance creates it, later calls
        /// skip the assignment.
        /// </summary>
        public void IProcessFolderPM_TransferOwnershipAsync(ObjectID processFolderId, ObjectID managerId, object userState) {
            if ((this.IProcessFolderPM_TransferOwnershipOperationCompleted == null)) {
                this.IProcessFolderPM_TransferOwnershipOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIProcessFolderPM_TransferOwnershipOperationCompleted);
            }
            this.InvokeAsync("IProcessFolderPM_TransferOwnership", new object[] {
                        processFolderId,
                        managerId}, this.IProcessFolderPM_TransferOwnershipOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards completion of the transfer to IProcessFolderPM_TransferOwnershipCompleted
        /// subscribers, if any.
        /// </summary>
        private void OnIProcessFolderPM_TransferOwnershipOperationCompleted(object arg) {
            if ((this.IProcessFolderPM_TransferOwnershipCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IProcessFolderPM_TransferOwnershipCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends one message to an array of user ids together with two delivery flags and a
        /// Recipients string, each as its own element. The capital R in Recipients is the element
        /// name on the wire, so it must stay as declared.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IMessagePM_Send", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IMessagePM_Send(ObjectID[] userIds, string message, bool byEmail, bool byCellular, string Recipients) {
            // Five entries in declaration order: userIds, message, byEmail, byCellular,
            // Recipients; the two booleans sit at indexes 2 and 3 and are easy to swap unnoticed.
            this.Invoke("IMessagePM_Send", new object[] {
                        userIds,
                        message,
                        byEmail,
                        byCellular,
                        Recipients});
        }
        
        /// <summary>
        /// Non-blocking start of the send with the same five-entry array.
        /// </summary>
        public System.IAsyncResult BeginIMessagePM_Send(ObjectID[] userIds, string message, bool byEmail, bool byCellular, string Recipients, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IMessagePM_Send", new object[] {
                        userIds,
                        message,
                        byEmail,
                        byCellular,
                        Recipients}, callback, asyncState);
        }

        /// <summary>
        /// Completes the send and throws any fault the service returned for it.
        /// </summary>
        public void EndIMessagePM_Send(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void IMessagePM_SendAsync(ObjectID[] userIds, string message, bool byEmail, bool byCellular, string Recipients) {
            this.IMessagePM_SendAsync(userIds, message, byEmail, byCellular, Recipients, null);
        }
        
        /// <summary>
        /// userIds, message and the flags are captured in the array at call time and handed to
        /// InvokeAsync along with the lazily created completion delegate.
        /// </summary>
        public void IMessagePM_SendAsync(ObjectID[] userIds, string message, bool byEmail, bool byCellular, string Recipients, object userState) {
            if ((this.IMessagePM_SendOperationCompleted == null)) {
                this.IMessagePM_SendOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIMessagePM_SendOperationCompleted);
            }
            this.InvokeAsync("IMessagePM_Send", new object[] {
                        userIds,
                        message,
                        byEmail,
                        byCellular,
                        Recipients}, this.IMessagePM_SendOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises IMessagePM_SendCompleted with only error, cancellation and state, because the
        /// operation returns nothing.
        /// </summary>
        private void OnIMessagePM_SendOperationCompleted(object arg) {
            if ((this.IMessagePM_SendCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IMessagePM_SendCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Extends Send with a linked object described by a MessageObjectType and an ObjectID.
        /// XmlSerializer writes an enum by its member name, so renaming a MessageObjectType member
        /// changes what the service receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IMessagePM_SendWithLink", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IMessagePM_SendWithLink(ObjectID[] userIds, string message, bool byEmail, bool byCellular, string Recipients, MessageObjectType LinkedObjectType, ObjectID LinkedObjectId) {
            // Seven entries, for example index 5 LinkedObjectType and index 6 LinkedObjectId,
            // matching the seven declared parameters one to one.
            this.Invoke("IMessagePM_SendWithLink", new object[] {
                        userIds,
                        message,
                        byEmail,
                        byCellular,
                        Recipients,
                        LinkedObjectType,
                        LinkedObjectId});
        }
        
        /// <summary>
        /// Same seven-entry array as the blocking form, followed by the callback and asyncState for
        /// the Begin/End pattern.
        /// </summary>
        public System.IAsyncResult BeginIMessagePM_SendWithLink(ObjectID[] userIds, string message, bool byEmail, bool byCellular, string Recipients, MessageObjectType LinkedObjectType, ObjectID LinkedObjectId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IMessagePM_SendWithLink", new object[] {
                        userIds,
                        message,
                        byEmail,
                        byCellular,
                        Recipients,
                        LinkedObjectType,
                        LinkedObjectId}, callback, asyncState);
        }

        /// <summary>
        /// Completes the send begun by BeginIMessagePM_SendWithLink and rethrows its failure.
        /// </summary>
        public void EndIMessagePM_SendWithLink(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Supplies null as userState after the seven message arguments.
        /// </summary>
        public void IMessagePM_SendWithLinkAsync(ObjectID[] userIds, string message, bool byEmail, bool byCellular, string Recipients, MessageObjectType LinkedObjectType, ObjectID LinkedObjectId) {
            this.IMessagePM_SendWithLinkAsync(userIds, message, byEmail, byCellular, Recipients, LinkedObjectType, LinkedObjectId, null);
        }
        
        /// <summary>
        /// Completion delegate is created once per instance for this operation and reused
        /// afterwards; the argument array keeps the declaration order.
        /// </summary>
        public void IMessagePM_SendWithLinkAsync(ObjectID[] userIds, string message, bool byEmail, bool byCellular, string Recipients, MessageObjectType LinkedObjectType, ObjectID LinkedObjectId, object userState) {
            if ((this.IMessagePM_SendWithLinkOperationCompleted == null)) {
                this.IMessagePM_SendWithLinkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIMessagePM_SendWithLinkOperationCompleted);
            }
            this.InvokeAsync("IMessagePM_SendWithLink", new object[] {
                        userIds,
                        message,
                        byEmail,
                        byCellular,
                        Recipients,
                        LinkedObjectType,
                        LinkedObjectId}, this.IMessagePM_SendWithLinkOperationCompleted, userState);
        }
        
        /// <summary>
        /// Subscribers to IMessagePM_SendWithLinkCompleted see the outcome only through Error and
        /// Cancelled; there is no result value.
        /// </summary>
        private void OnIMessagePM_SendWithLinkOperationCompleted(object arg) {
            if ((this.IMessagePM_SendWithLinkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IMessagePM_SendWithLinkCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Targets a single userId instead of an array and adds userScreenName; the wire elements
        /// take the parameter names exactly.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IMessagePM_NotifyUser", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IMessagePM_NotifyUser(ObjectID userId, string message, bool byEmail, bool byCellular, string userScreenName) {
            // Order userId, message, byEmail, byCellular, userScreenName follows the declaration.
            this.Invoke("IMessagePM_NotifyUser", new object[] {
                        userId,
                        message,
                        byEmail,
                        byCellular,
                        userScreenName});
        }
        
        /// <summary>
        /// Non-blocking start of the notification; pair with EndIMessagePM_NotifyUser.
        /// </summary>
        public System.IAsyncResult BeginIMessagePM_NotifyUser(ObjectID userId, string message, bool byEmail, bool byCellular, string userScreenName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IMessagePM_NotifyUser", new object[] {
                        userId,
                        message,
                        byEmail,
                        byCellular,
                        userScreenName}, callback, asyncState);
        }

        /// <summary>
        /// Blocks until the notification call finishes and throws on failure.
        /// </summary>
        public void EndIMessagePM_NotifyUser(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void IMessagePM_NotifyUserAsync(ObjectID userId, string message, bool byEmail, bool byCellular, string userScreenName) {
            this.IMessagePM_NotifyUserAsync(userId, message, byEmail, byCellular, userScreenName, null);
        }
        
        /// <summary>
        /// The null check on the OperationCompleted field keeps one delegate per instance rather
        /// than allocating one per call.
        /// </summary>
        public void IMessagePM_NotifyUserAsync(ObjectID userId, string message, bool byEmail, bool byCellular, string userScreenName, object userState) {
            if ((this.IMessagePM_NotifyUserOperationCompleted == null)) {
                this.IMessagePM_NotifyUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIMessagePM_NotifyUserOperationCompleted);
            }
            this.InvokeAsync("IMessagePM_NotifyUser", new object[] {
                        userId,
                        message,
                        byEmail,
                        byCellular,
                        userScreenName}, this.IMessagePM_NotifyUserOperationCompleted, userState);
        }
        
        /// <summary>
        /// With no handler attached to IMessagePM_NotifyUserCompleted, a failed notification goes
        /// unnoticed.
        /// </summary>
        private void OnIMessagePM_NotifyUserOperationCompleted(object arg) {
            if ((this.IMessagePM_NotifyUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IMessagePM_NotifyUserCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Deletes a message identified by its ObjectID; the body has one messageId element.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IMessagePM_Delete", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IMessagePM_Delete(ObjectID messageId) {
            this.Invoke("IMessagePM_Delete", new object[] {
                        messageId});
        }
        
        /// <summary>
        /// Non-blocking start of the message delete.
        /// </summary>
        public System.IAsyncResult BeginIMessagePM_Delete(ObjectID messageId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IMessagePM_Delete", new object[] {
                        messageId}, callback, asyncState);
        }

        /// <summary>
        /// Completes the message delete and surfaces its errors.
        /// </summary>
        public void EndIMessagePM_Delete(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void IMessagePM_DeleteAsync(ObjectID messageId) {
            this.IMessagePM_DeleteAsync(messageId, null);
        }
        
        /// <summary>
        /// userState is forwarded as is; a null value is allowed and arrives as null in the event.
        /// </summary>
        public void IMessagePM_DeleteAsync(ObjectID messageId, object userState) {
            if ((this.IMessagePM_DeleteOperationCompleted == null)) {
                this.IMessagePM_DeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIMessagePM_DeleteOperationCompleted);
            }
            this.InvokeAsync("IMessagePM_Delete", new object[] {
                        messageId}, this.IMessagePM_DeleteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the completion for IMessagePM_DeleteCompleted subscribers, dropping the outcome
        /// when none is attached.
        /// </summary>
        private void OnIMessagePM_DeleteOperationCompleted(object arg) {
            if ((this.IMessagePM_DeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IMessagePM_DeleteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends a whole MailItemBO as the single item element; every serializable member of the
        /// object goes into the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IMailItemPM_Update", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IMailItemPM_Update(MailItemBO item) {
            this.Invoke("IMailItemPM_Update", new object[] {
                        item});
        }
        
        /// <summary>
        /// Non-blocking start of the mail item update.
        /// </summary>
        public System.IAsyncResult BeginIMailItemPM_Update(MailItemBO item, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IMailItemPM_Update", new object[] {
                        item}, callback, asyncState);
        }

        /// <summary>
        /// Completes the update and throws any fault from it.
        /// </summary>
        public void EndIMailItemPM_Update(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void IMailItemPM_UpdateAsync(MailItemBO item) {
            this.IMailItemPM_UpdateAsync(item, null);
        }
        
        /// <summary>
        /// Lazily creates this operation's completion delegate, then queues the update with the
        /// caller's state.
        /// </summary>
        public void IMailItemPM_UpdateAsync(MailItemBO item, object userState) {
            if ((this.IMailItemPM_UpdateOperationCompleted == null)) {
                this.IMailItemPM_UpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIMailItemPM_UpdateOperationCompleted);
            }
            this.InvokeAsync("IMailItemPM_Update", new object[] {
                        item}, this.IMailItemPM_UpdateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises IMailItemPM_UpdateCompleted with error, cancellation and state only.
        /// </summary>
        private void OnIMailItemPM_UpdateOperationCompleted(object arg) {
            if ((this.IMailItemPM_UpdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IMailItemPM_UpdateCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Copy, Move and Save below each send one TableBO under the element name table and differ
        /// only in the operation name, so the name string in each call is what decides which server
        /// operation runs.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ITablePM_Copy", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ITablePM_Copy(TableBO table) {
            // Passing a different name string here would run another table operation with the same
            // argument.
            this.Invoke("ITablePM_Copy", new object[] {
                        table});
        }
        
        /// <summary>
        /// Non-blocking start of the copy; pair with EndITablePM_Copy.
        /// </summary>
        public System.IAsyncResult BeginITablePM_Copy(TableBO table, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ITablePM_Copy", new object[] {
                        table}, callback, asyncState);
        }

        /// <summary>
        /// Completes the copy and surfaces its errors.
        /// </summary>
        public void EndITablePM_Copy(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void ITablePM_CopyAsync(TableBO table) {
            this.ITablePM_CopyAsync(table, null);
        }
        
        /// <summary>
        /// The copy's completion delegate lives in its own field, separate from Move and Save, so
        /// concurrent table operations raise their own events.
        /// </summary>
        public void ITablePM_CopyAsync(TableBO table, object userState) {
            if ((this.ITablePM_CopyOperationCompleted == null)) {
                this.ITablePM_CopyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnITablePM_CopyOperationCompleted);
            }
            this.InvokeAsync("ITablePM_Copy", new object[] {
                        table}, this.ITablePM_CopyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the copy's outcome to ITablePM_CopyCompleted subscribers, if any.
        /// </summary>
        private void OnITablePM_CopyOperationCompleted(object arg) {
            if ((this.ITablePM_CopyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ITablePM_CopyCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends the TableBO under the ITablePM_Move action; the payload shape is identical to
        /// Copy.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ITablePM_Move", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ITablePM_Move(TableBO table) {
            this.Invoke("ITablePM_Move", new object[] {
                        table});
        }
        
        /// <summary>
        /// Non-blocking start of the move.
        /// </summary>
        public System.IAsyncResult BeginITablePM_Move(TableBO table, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ITablePM_Move", new object[] {
                        table}, callback, asyncState);
        }

        /// <summary>
        /// Completes the move and rethrows its failure.
        /// </summary>
        public void EndITablePM_Move(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void ITablePM_MoveAsync(TableBO table) {
            this.ITablePM_MoveAsync(table, null);
        }
        
        /// <summary>
        /// Builds the move's delegate on first use, then starts the call with the caller's state.
        /// </summary>
        public void ITablePM_MoveAsync(TableBO table, object userState) {
            if ((this.ITablePM_MoveOperationCompleted == null)) {
                this.ITablePM_MoveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnITablePM_MoveOperationCompleted);
            }
            this.InvokeAsync("ITablePM_Move", new object[] {
                        table}, this.ITablePM_MoveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ITablePM_MoveCompleted; with no subscriber the result is dropped.
        /// </summary>
        private void OnITablePM_MoveOperationCompleted(object arg) {
            if ((this.ITablePM_MoveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ITablePM_MoveCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Saves the table object alone; SaveAll below sends its columns and column permissions
        /// too.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ITablePM_Save", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ITablePM_Save(TableBO table) {
            this.Invoke("ITablePM_Save", new object[] {
                        table});
        }
        
        /// <summary>
        /// Non-blocking start of the save.
        /// </summary>
        public System.IAsyncResult BeginITablePM_Save(TableBO table, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ITablePM_Save", new object[] {
                        table}, callback, asyncState);
        }

        /// <summary>
        /// Completes the save and throws any fault from it.
        /// </summary>
        public void EndITablePM_Save(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void ITablePM_SaveAsync(TableBO table) {
            this.ITablePM_SaveAsync(table, null);
        }
        
        /// <summary>
        /// Reuses the save's completion delegate after the first call on this instance.
        /// </summary>
        public void ITablePM_SaveAsync(TableBO table, object userState) {
            if ((this.ITablePM_SaveOperationCompleted == null)) {
                this.ITablePM_SaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnITablePM_SaveOperationCompleted);
            }
            this.InvokeAsync("ITablePM_Save", new object[] {
                        table}, this.ITablePM_SaveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ITablePM_SaveCompleted with error, cancellation and state only.
        /// </summary>
        private void OnITablePM_SaveOperationCompleted(object arg) {
            if ((this.ITablePM_SaveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ITablePM_SaveCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends the table with two arrays, columns and columnPermissions, as three wrapped
        /// elements; the proxy passes the arrays as given and does nothing to match entries between
        /// them.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ITablePM_SaveAll", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ITablePM_SaveAll(TableBO table, TableColumnBO[] columns, TableColumnPermissionBO[] columnPermissions) {
            // Index 0 table, 1 columns, 2 columnPermissions, in declaration order.
            this.Invoke("ITablePM_SaveAll", new object[] {
                        table,
                        columns,
                        columnPermissions});
        }
        
        /// <summary>
        /// Same three-entry array as the blocking form, then callback and state.
        /// </summary>
        public System.IAsyncResult BeginITablePM_SaveAll(TableBO table, TableColumnBO[] columns, TableColumnPermissionBO[] columnPermissions, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ITablePM_SaveAll", new object[] {
                        table,
                        columns,
                        columnPermissions}, callback, asyncState);
        }

        /// <summary>
        /// Completes the combined save and surfaces its errors.
        /// </summary>
        public void EndITablePM_SaveAll(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void ITablePM_SaveAllAsync(TableBO table, TableColumnBO[] columns, TableColumnPermissionBO[] columnPermissions) {
            this.ITablePM_SaveAllAsync(table, columns, columnPermissions, null);
        }
        
        /// <summary>
        /// Lazily creates the SaveAll completion delegate and queues the three-part save.
        /// </summary>
        public void ITablePM_SaveAllAsync(TableBO table, TableColumnBO[] columns, TableColumnPermissionBO[] columnPermissions, object userState) {
            if ((this.ITablePM_SaveAllOperationCompleted == null)) {
                this.ITablePM_SaveAllOperationCompleted = new System.Threading.SendOrPostCallback(this.OnITablePM_SaveAllOperationCompleted);
            }
            this.InvokeAsync("ITablePM_SaveAll", new object[] {
                        table,
                        columns,
                        columnPermissions}, this.ITablePM_SaveAllOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ITablePM_SaveAllCompleted; a failure in any part is reported only through the
        /// single Error value.
        /// </summary>
        private void OnITablePM_SaveAllOperationCompleted(object arg) {
            if ((this.ITablePM_SaveAllCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ITablePM_SaveAllCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Deletes a table by ObjectID; the element name is id, taken from the parameter name.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ITablePM_Delete", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ITablePM_Delete(ObjectID id) {
            this.Invoke("ITablePM_Delete", new object[] {
                        id});
        }
        
        /// <summary>
        /// Non-blocking start of the table delete.
        /// </summary>
        public System.IAsyncResult BeginITablePM_Delete(ObjectID id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ITablePM_Delete", new object[] {
                        id}, callback, asyncState);
        }

        /// <summary>
        /// Completes the table delete and rethrows its failure.
        /// </summary>
        public void EndITablePM_Delete(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void ITablePM_DeleteAsync(ObjectID id) {
            this.ITablePM_DeleteAsync(id, null);
        }
        
        /// <summary>
        /// Creates the delete's delegate once per instance and passes the caller's state through to
        /// the event.
        /// </summary>
        public void ITablePM_DeleteAsync(ObjectID id, object userState) {
            if ((this.ITablePM_DeleteOperationCompleted == null)) {
                this.ITablePM_DeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnITablePM_DeleteOperationCompleted);
            }
            this.InvokeAsync("ITablePM_Delete", new object[] {
                        id}, this.ITablePM_DeleteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ITablePM_DeleteCompleted with error, cancellation and state; nothing happens when
        /// no handler is attached.
        /// </summary>
        private void OnITablePM_DeleteOperationCompleted(object arg) {
            if ((this.ITablePM_DeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ITablePM_DeleteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
