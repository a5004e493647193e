/*
 * Client-side SOAP operations for process fields and folders, messages, mail items and tables,
 * each sent to the TallatroIntegration namespace as a document/literal wrapped call with the
 * UserHeaderValue member attached as a SOAP header. Every complete operation comes in three forms:
 * a blocking call, a Begin/End pair built on IAsyncResult, and an event-based Async overload that
 * reports through a matching Completed event. All forms hand the same operation name and an
 * ordered object array to the inherited Invoke, BeginInvoke or InvokeAsync, so the name and
 * argument order must stay in step with the attributed synchronous method. Each event-based form
 * creates its SendOrPostCallback once and caches it in a per-operation field.
 */
using System;
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.Web.Services.Description;

namespace DalsaBex.IO.Store.BL.Tallatro 
{
    internal partial class PrvManager : WebRefBase {
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IProcessFieldPM_SaveWithTableName", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IProcessFieldPM_SaveWithTableName(string tableName, XmlDictionary values, ObjectID processId) {
            // Blocks until the reply arrives. The array order must match this method's parameter
            // order, because the values are bound to the wrapped request elements by position. A
            // SOAP fault or transport failure surfaces here as an exception. Nothing is returned
            // because the operation has no response body.
            this.Invoke("IProcessFieldPM_SaveWithTableName", new object[] {
                        tableName,
                        values,
                        processId});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIProcessFieldPM_SaveWithTableName(string tableName, XmlDictionary values, ObjectID processId, System.AsyncCallback callback, object asyncState) {
            // Starts the same request without blocking. The callback runs when the exchange ends,
            // and asyncState comes back on the returned IAsyncResult. The name and argument order
            // must match the synchronous method, because this variant has no SOAP attribute of its
            // own.
            return this.BeginInvoke("IProcessFieldPM_SaveWithTableName", new object[] {
                        tableName,
                        values,
                        processId}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndIProcessFieldPM_SaveWithTableName(System.IAsyncResult asyncResult) {
            // Waits if the request is still running and rethrows any error it hit. Pass only the
            // IAsyncResult returned by BeginIProcessFieldPM_SaveWithTableName.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void IProcessFieldPM_SaveWithTableNameAsync(string tableName, XmlDictionary values, ObjectID processId) {
            // Forwards null as userState, so a Completed handler cannot tell calls made through
            // this overload apart by their state.
            this.IProcessFieldPM_SaveWithTableNameAsync(tableName, values, processId, null);
        }
        
        /// <remarks/>
        public void IProcessFieldPM_SaveWithTableNameAsync(string tableName, XmlDictionary values, ObjectID processId, object userState) {
            // The delegate is built on first use and reused afterwards. If two threads race here,
            // at most two equivalent delegates are created, and both point at the same handler.
            if ((this.IProcessFieldPM_SaveWithTableNameOperationCompleted == null)) {
                this.IProcessFieldPM_SaveWithTableNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIProcessFieldPM_SaveWithTableNameOperationCompleted);
            }
            // Returns at once. When the call ends, InvokeAsync posts the cached callback to the
            // synchronization context captured at start, and userState travels with it to the
            // completion handler.
            this.InvokeAsync("IProcessFieldPM_SaveWithTableName", new object[] {
                        tableName,
                        values,
                        processId}, this.IProcessFieldPM_SaveWithTableNameOperationCompleted, userState);
        }
        
        private void OnIProcessFieldPM_SaveWithTableNameOperationCompleted(object arg) {
            // With no subscriber, the outcome, including any error, is dropped without notice.
            if ((this.IProcessFieldPM_SaveWithTableNameCompleted != null)) {
                // The posted argument is the InvokeCompletedEventArgs built by InvokeAsync. Only
                // its error, cancel flag and user state are forwarded, since this void operation
                // has no results to expose.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IProcessFieldPM_SaveWithTableNameCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IProcessFolderPM_Save", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IProcessFolderPM_Save(ProcessFolderBO processFolder) {
            // Sends the whole processFolder object as the single wrapped argument and blocks until
            // the server answers or throws.
            this.Invoke("IProcessFolderPM_Save", new object[] {
                        processFolder});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIProcessFolderPM_Save(ProcessFolderBO processFolder, System.AsyncCallback callback, object asyncState) {
            // The same request, started without waiting; the result must later go to
            // EndIProcessFolderPM_Save to learn whether it failed.
            return this.BeginInvoke("IProcessFolderPM_Save", new object[] {
                        processFolder}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndIProcessFolderPM_Save(System.IAsyncResult asyncResult) {
            // Completes the pending folder save, blocking if needed and rethrowing any failure
            // from the exchange.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void IProcessFolderPM_SaveAsync(ProcessFolderBO processFolder) {
            // Convenience overload with no user state.
            this.IProcessFolderPM_SaveAsync(processFolder, null);
        }
        
        /// <remarks/>
        public void IProcessFolderPM_SaveAsync(ProcessFolderBO processFolder, object userState) {
            // Lazily caches the completion delegate for folder saves, so a single delegate
            // instance serves all later calls.
            if ((this.IProcessFolderPM_SaveOperationCompleted == null)) {
                this.IProcessFolderPM_SaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIProcessFolderPM_SaveOperationCompleted);
            }
            // Queues the folder save; the result is reported through
            // IProcessFolderPM_SaveCompleted, not returned.
            this.InvokeAsync("IProcessFolderPM_Save", new object[] {
                        processFolder}, this.IProcessFolderPM_SaveOperationCompleted, userState);
        }
        
        private void OnIProcessFolderPM_SaveOperationCompleted(object arg) {
            // The event is checked before the cast so that, with no listener, the posted argument
            // is never inspected.
            if ((this.IProcessFolderPM_SaveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers read Error to detect failure; Cancelled and UserState are copied as
                // they came from InvokeAsync.
                this.IProcessFolderPM_SaveCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IProcessFolderPM_SaveWithCal", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IProcessFolderPM_SaveWithCal(ProcessFolderBO processFolder, CalendarDefBO calendarDef) {
            // Sends processFolder and calendarDef together in one request, in that order, and
            // blocks until the reply or a fault.
            this.Invoke("IProcessFolderPM_SaveWithCal", new object[] {
                        processFolder,
                        calendarDef});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIProcessFolderPM_SaveWithCal(ProcessFolderBO processFolder, CalendarDefBO calendarDef, System.AsyncCallback callback, object asyncState) {
            // Begins the folder-with-calendar save; both objects are captured into the argument
            // array at this point.
            return this.BeginInvoke("IProcessFolderPM_SaveWithCal", new object[] {
                        processFolder,
                        calendarDef}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndIProcessFolderPM_SaveWithCal(System.IAsyncResult asyncResult) {
            // Ends the folder-with-calendar save and surfaces any exception raised while it ran.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void IProcessFolderPM_SaveWithCalAsync(ProcessFolderBO processFolder, CalendarDefBO calendarDef) {
            // Shorthand that supplies a null userState.
            this.IProcessFolderPM_SaveWithCalAsync(processFolder, calendarDef, null);
        }
        
        /// <remarks/>
        public void IProcessFolderPM_SaveWithCalAsync(ProcessFolderBO processFolder, CalendarDefBO calendarDef, object userState) {
            if ((this.IProcessFolderPM_SaveWithCalOperationCompleted == null)) {
                // Binds the cached callback to OnIProcessFolderPM_SaveWithCalOperationCompleted,
                // which turns the raw completion into the public event.
                this.IProcessFolderPM_SaveWithCalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIProcessFolderPM_SaveWithCalOperationCompleted);
            }
            // Non-blocking form; completion arrives on IProcessFolderPM_SaveWithCalCompleted
            // through the context captured here.
            this.InvokeAsync("IProcessFolderPM_SaveWithCal", new object[] {
                        processFolder,
                        calendarDef}, this.IProcessFolderPM_SaveWithCalOperationCompleted, userState);
        }
        
        private void OnIProcessFolderPM_SaveWithCalOperationCompleted(object arg) {
            // No listener means errors from this call go unseen.
            if ((this.IProcessFolderPM_SaveWithCalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raised with this proxy as sender so one handler can serve several proxy
                // instances.
                this.IProcessFolderPM_SaveWithCalCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IProcessFolderPM_SaveWithCalAndWks", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IProcessFolderPM_SaveWithCalAndWks(ProcessFolderBO processFolder, CalendarDefBO calendarDef, WorkspaceBO wks) {
            // Three-part save: processFolder, calendarDef and wks are sent in this exact order as
            // wrapped elements. The call blocks until the server finishes.
            this.Invoke("IProcessFolderPM_SaveWithCalAndWks", new object[] {
                        processFolder,
                        calendarDef,
                        wks});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIProcessFolderPM_SaveWithCalAndWks(ProcessFolderBO processFolder, CalendarDefBO calendarDef, WorkspaceBO wks, System.AsyncCallback callback, object asyncState) {
            // Begins the three-part save. The callback and asyncState are passed straight through
            // to BeginInvoke.
            return this.BeginInvoke("IProcessFolderPM_SaveWithCalAndWks", new object[] {
                        processFolder,
                        calendarDef,
                        wks}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndIProcessFolderPM_SaveWithCalAndWks(System.IAsyncResult asyncResult) {
            // Collects the outcome of the three-part save and rethrows any failure it recorded.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void IProcessFolderPM_SaveWithCalAndWksAsync(ProcessFolderBO processFolder, CalendarDefBO calendarDef, WorkspaceBO wks) {
            // Passes null as userState through to the full overload.
            this.IProcessFolderPM_SaveWithCalAndWksAsync(processFolder, calendarDef, wks, null);
        }
        
        /// <remarks/>
        public void IProcessFolderPM_SaveWithCalAndWksAsync(ProcessFolderBO processFolder, CalendarDefBO calendarDef, WorkspaceBO wks, object userState) {
            // As with the other operations, the delegate field is filled only once.
            if ((this.IProcessFolderPM_SaveWithCalAndWksOperationCompleted == null)) {
                this.IProcessFolderPM_SaveWithCalAndWksOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIProcessFolderPM_SaveWithCalAndWksOperationCompleted);
            }
            // Event-based three-part save; it reports through
            // IProcessFolderPM_SaveWithCalAndWksCompleted.
            this.InvokeAsync("IProcessFolderPM_SaveWithCalAndWks", new object[] {
                        processFolder,
                        calendarDef,
                        wks}, this.IProcessFolderPM_SaveWithCalAndWksOperationCompleted, userState);
        }
        
        private void OnIProcessFolderPM_SaveWithCalAndWksOperationCompleted(object arg) {
            // Skips all work when nothing is subscribed.
            if ((this.IProcessFolderPM_SaveWithCalAndWksCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only completion status is forwarded; there is no payload.
                this.IProcessFolderPM_SaveWithCalAndWksCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IProcessFolderPM_Delete", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IProcessFolderPM_Delete(ObjectID processFolderId) {
            // Sends only the folder identifier. Whatever the server does with a missing folder
            // shows up here as a thrown fault.
            this.Invoke("IProcessFolderPM_Delete", new object[] {
                        processFolderId});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIProcessFolderPM_Delete(ObjectID processFolderId, System.AsyncCallback callback, object asyncState) {
            // Begins the delete by identifier without waiting.
            return this.BeginInvoke("IProcessFolderPM_Delete", new object[] {
                        processFolderId}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndIProcessFolderPM_Delete(System.IAsyncResult asyncResult) {
            // Finishes the delete and rethrows a fault if the server rejected it.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void IProcessFolderPM_DeleteAsync(ObjectID processFolderId) {
            // Delete with no user state attached.
            this.IProcessFolderPM_DeleteAsync(processFolderId, null);
        }
        
        /// <remarks/>
        public void IProcessFolderPM_DeleteAsync(ObjectID processFolderId, object userState) {
            // Caches the delete completion callback on first use.
            if ((this.IProcessFolderPM_DeleteOperationCompleted == null)) {
                this.IProcessFolderPM_DeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIProcessFolderPM_DeleteOperationCompleted);
            }
            // Queues the delete; its outcome goes to IProcessFolderPM_DeleteCompleted.
            this.InvokeAsync("IProcessFolderPM_Delete", new object[] {
                        processFolderId}, this.IProcessFolderPM_DeleteOperationCompleted, userState);
        }
        
        private void OnIProcessFolderPM_DeleteOperationCompleted(object arg) {
            // Ignores completion if nobody listens.
            if ((this.IProcessFolderPM_DeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Converts the protocol-level event args into the standard AsyncCompletedEventArgs
                // shape.
                this.IProcessFolderPM_DeleteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IProcessFolderPM_TransferOwnership", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IProcessFolderPM_TransferOwnership(ObjectID processFolderId, ObjectID managerId) {
            // Sends the folder identifier first and the managerId second; swapping them would
            // still serialize but would bind each value to the wrong element.
            this.Invoke("IProcessFolderPM_TransferOwnership", new object[] {
                        processFolderId,
                        managerId});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIProcessFolderPM_TransferOwnership(ObjectID processFolderId, ObjectID managerId, System.AsyncCallback callback, object asyncState) {
            // Starts the ownership transfer asynchronously with the same argument order.
            return this.BeginInvoke("IProcessFolderPM_TransferOwnership", new object[] {
                        processFolderId,
                        managerId}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndIProcessFolderPM_TransferOwnership(System.IAsyncResult asyncResult) {
            // Waits for the ownership transfer to end and surfaces any error it produced.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void IProcessFolderPM_TransferOwnershipAsync(ObjectID processFolderId, ObjectID managerId) {
            // Overload without userState.
            this.IProcessFolderPM_TransferOwnershipAsync(processFolderId, managerId, null);
        }
        
        /// <remarks/>
        public void IProcessFolderPM_TransferOwnershipAsync(ObjectID processFolderId, ObjectID managerId, object userState) {
            // One cached callback serves every ownership-transfer call.
            if ((this.IProcessFolderPM_TransferOwnershipOperationCompleted == null)) {
                this.IProcessFolderPM_TransferOwnershipOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIProcessFolderPM_TransferOwnershipOperationCompleted);
            }
            // Event-based form; completion is reported on
            // IProcessFolderPM_TransferOwnershipCompleted.
            this.InvokeAsync("IProcessFolderPM_TransferOwnership", new object[] {
                        processFolderId,
                        managerId}, this.IProcessFolderPM_TransferOwnershipOperationCompleted, userState);
        }
        
        private void OnIProcessFolderPM_TransferOwnershipOperationCompleted(object arg) {
            // Completion is silently discarded if no handler is attached.
            if ((this.IProcessFolderPM_TransferOwnershipCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IProcessFolderPM_TransferOwnershipCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IMessagePM_Send", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IMessagePM_Send(ObjectID[] userIds, string message, bool byEmail, bool byCellular, string Recipients) {
            // Forwards userIds, message, both delivery flags and Recipients unchanged and in this
            // order. Nothing here checks that a flag is set or that userIds has entries.
            this.Invoke("IMessagePM_Send", new object[] {
                        userIds,
                        message,
                        byEmail,
                        byCellular,
                        Recipients});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIMessagePM_Send(ObjectID[] userIds, string message, bool byEmail, bool byCellular, string Recipients, System.AsyncCallback callback, object asyncState) {
            // Starts the send without blocking; asyncState is returned on the IAsyncResult for the
            // callback's use.
            return this.BeginInvoke("IMessagePM_Send", new object[] {
                        userIds,
                        message,
                        byEmail,
                        byCellular,
                        Recipients}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndIMessagePM_Send(System.IAsyncResult asyncResult) {
            // Ends the send and rethrows any fault, so errors from Begin-based sends only appear
            // at this point.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void IMessagePM_SendAsync(ObjectID[] userIds, string message, bool byEmail, bool byCellular, string Recipients) {
            // Send with a null userState.
            this.IMessagePM_SendAsync(userIds, message, byEmail, byCellular, Recipients, null);
        }
        
        /// <remarks/>
        public void IMessagePM_SendAsync(ObjectID[] userIds, string message, bool byEmail, bool byCellular, string Recipients, object userState) {
            // The send completion delegate is created on first use only.
            if ((this.IMessagePM_SendOperationCompleted == null)) {
                this.IMessagePM_SendOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIMessagePM_SendOperationCompleted);
            }
            // Queues the send; the five arguments are captured into the array before the call
            // returns.
            this.InvokeAsync("IMessagePM_Send", new object[] {
                        userIds,
                        message,
                        byEmail,
                        byCellular,
                        Recipients}, this.IMessagePM_SendOperationCompleted, userState);
        }
        
        private void OnIMessagePM_SendOperationCompleted(object arg) {
            // No subscriber means a failed send goes unreported.
            if ((this.IMessagePM_SendCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IMessagePM_SendCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IMessagePM_SendWithLink", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IMessagePM_SendWithLink(ObjectID[] userIds, string message, bool byEmail, bool byCellular, string Recipients, MessageObjectType LinkedObjectType, ObjectID LinkedObjectId) {
            // Extends the plain send with LinkedObjectType and LinkedObjectId, appended after
            // Recipients. All seven values must keep this order to line up with the wrapped
            // request.
            this.Invoke("IMessagePM_SendWithLink", new object[] {
                        userIds,
                        message,
                        byEmail,
                        byCellular,
                        Recipients,
                        LinkedObjectType,
                        LinkedObjectId});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIMessagePM_SendWithLink(ObjectID[] userIds, string message, bool byEmail, bool byCellular, string Recipients, MessageObjectType LinkedObjectType, ObjectID LinkedObjectId, System.AsyncCallback callback, object asyncState) {
            // Asynchronous start of the linked send, carrying all seven values.
            return this.BeginInvoke("IMessagePM_SendWithLink", new object[] {
                        userIds,
                        message,
                        byEmail,
                        byCellular,
                        Recipients,
                        LinkedObjectType,
                        LinkedObjectId}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndIMessagePM_SendWithLink(System.IAsyncResult asyncResult) {
            // Completes the linked send and rethrows any failure.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void IMessagePM_SendWithLinkAsync(ObjectID[] userIds, string message, bool byEmail, bool byCellular, string Recipients, MessageObjectType LinkedObjectType, ObjectID LinkedObjectId) {
            // Fills in a null userState.
            this.IMessagePM_SendWithLinkAsync(userIds, message, byEmail, byCellular, Recipients, LinkedObjectType, LinkedObjectId, null);
        }
        
        /// <remarks/>
        public void IMessagePM_SendWithLinkAsync(ObjectID[] userIds, string message, bool byEmail, bool byCellular, string Recipients, MessageObjectType LinkedObjectType, ObjectID LinkedObjectId, object userState) {
            // Caches the delegate that routes linked-send completions.
            if ((this.IMessagePM_SendWithLinkOperationCompleted == null)) {
                this.IMessagePM_SendWithLinkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIMessagePM_SendWithLinkOperationCompleted);
            }
            // Event-based linked send; results come back through IMessagePM_SendWithLinkCompleted.
            this.InvokeAsync("IMessagePM_SendWithLink", new object[] {
                        userIds,
                        message,
                        byEmail,
                        byCellular,
                        Recipients,
                        LinkedObjectType,
                        LinkedObjectId}, this.IMessagePM_SendWithLinkOperationCompleted, userState);
        }
        
        private void OnIMessagePM_SendWithLinkOperationCompleted(object arg) {
            // Bails out early when no handler is registered.
            if ((this.IMessagePM_SendWithLinkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The user state given to the Async call comes back here unchanged.
                this.IMessagePM_SendWithLinkCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IMessagePM_NotifyUser", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IMessagePM_NotifyUser(ObjectID userId, string message, bool byEmail, bool byCellular, string userScreenName) {
            // Targets one userId rather than an array, and carries userScreenName in place of a
            // recipient list; the call blocks until the reply.
            this.Invoke("IMessagePM_NotifyUser", new object[] {
                        userId,
                        message,
                        byEmail,
                        byCellular,
                        userScreenName});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIMessagePM_NotifyUser(ObjectID userId, string message, bool byEmail, bool byCellular, string userScreenName, System.AsyncCallback callback, object asyncState) {
            // Begins the single-user notification without waiting.
            return this.BeginInvoke("IMessagePM_NotifyUser", new object[] {
                        userId,
                        message,
                        byEmail,
                        byCellular,
                        userScreenName}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndIMessagePM_NotifyUser(System.IAsyncResult asyncResult) {
            // Finishes the notification and surfaces any server or transport error.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void IMessagePM_NotifyUserAsync(ObjectID userId, string message, bool byEmail, bool byCellular, string userScreenName) {
            // Notification with null userState.
            this.IMessagePM_NotifyUserAsync(userId, message, byEmail, byCellular, userScreenName, null);
        }
        
        /// <remarks/>
        public void IMessagePM_NotifyUserAsync(ObjectID userId, string message, bool byEmail, bool byCellular, string userScreenName, object userState) {
            // One cached delegate serves all notifications.
            if ((this.IMessagePM_NotifyUserOperationCompleted == null)) {
                this.IMessagePM_NotifyUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIMessagePM_NotifyUserOperationCompleted);
            }
            // Queues the notification; completion is posted on the context captured at this call.
            this.InvokeAsync("IMessagePM_NotifyUser", new object[] {
                        userId,
                        message,
                        byEmail,
                        byCellular,
                        userScreenName}, this.IMessagePM_NotifyUserOperationCompleted, userState);
        }
        
        private void OnIMessagePM_NotifyUserOperationCompleted(object arg) {
            // Completion is dropped when no handler listens.
            if ((this.IMessagePM_NotifyUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IMessagePM_NotifyUserCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IMessagePM_Delete", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IMessagePM_Delete(ObjectID messageId) {
            // Deletes by message identifier only; a fault from the server becomes an exception
            // here.
            this.Invoke("IMessagePM_Delete", new object[] {
                        messageId});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIMessagePM_Delete(ObjectID messageId, System.AsyncCallback callback, object asyncState) {
            // Starts the message delete asynchronously.
            return this.BeginInvoke("IMessagePM_Delete", new object[] {
                        messageId}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndIMessagePM_Delete(System.IAsyncResult asyncResult) {
            // Ends the message delete and rethrows any recorded error.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void IMessagePM_DeleteAsync(ObjectID messageId) {
            // Overload that supplies no user state.
            this.IMessagePM_DeleteAsync(messageId, null);
        }
        
        /// <remarks/>
        public void IMessagePM_DeleteAsync(ObjectID messageId, object userState) {
            // Lazily creates the message-delete completion callback.
            if ((this.IMessagePM_DeleteOperationCompleted == null)) {
                this.IMessagePM_DeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIMessagePM_DeleteOperationCompleted);
            }
            // Event-based delete; its outcome is raised on IMessagePM_DeleteCompleted.
            this.InvokeAsync("IMessagePM_Delete", new object[] {
                        messageId}, this.IMessagePM_DeleteOperationCompleted, userState);
        }
        
        private void OnIMessagePM_DeleteOperationCompleted(object arg) {
            // Skips raising when nothing is subscribed.
            if ((this.IMessagePM_DeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IMessagePM_DeleteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IMailItemPM_Update", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IMailItemPM_Update(MailItemBO item) {
            // Sends the full item object for update and blocks until the call ends; any change the
            // server makes is not reflected back into item, since nothing is returned.
            this.Invoke("IMailItemPM_Update", new object[] {
                        item});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIMailItemPM_Update(MailItemBO item, System.AsyncCallback callback, object asyncState) {
            // Begins the mail item update without waiting.
            return this.BeginInvoke("IMailItemPM_Update", new object[] {
                        item}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndIMailItemPM_Update(System.IAsyncResult asyncResult) {
            // Completes the mail item update, rethrowing any failure.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void IMailItemPM_UpdateAsync(MailItemBO item) {
            // Update with no user state.
            this.IMailItemPM_UpdateAsync(item, null);
        }
        
        /// <remarks/>
        public void IMailItemPM_UpdateAsync(MailItemBO item, object userState) {
            // Caches the update completion delegate on first use.
            if ((this.IMailItemPM_UpdateOperationCompleted == null)) {
                this.IMailItemPM_UpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIMailItemPM_UpdateOperationCompleted);
            }
            // Queues the update; the item is captured into the argument array immediately.
            this.InvokeAsync("IMailItemPM_Update", new object[] {
                        item}, this.IMailItemPM_UpdateOperationCompleted, userState);
        }
        
        private void OnIMailItemPM_UpdateOperationCompleted(object arg) {
            // Completion is ignored if no handler is attached.
            if ((this.IMailItemPM_UpdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IMailItemPM_UpdateCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ITablePM_Copy", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ITablePM_Copy(TableBO table) {
            // Copy, Move and Save each send one table object under different operation names, so
            // the name string alone decides which server action runs.
            this.Invoke("ITablePM_Copy", new object[] {
                        table});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginITablePM_Copy(TableBO table, System.AsyncCallback callback, object asyncState) {
            // Begins the table copy.
            return this.BeginInvoke("ITablePM_Copy", new object[] {
                        table}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndITablePM_Copy(System.IAsyncResult asyncResult) {
            // Ends the table copy and surfaces any fault.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void ITablePM_CopyAsync(TableBO table) {
            // Copy with null userState.
            this.ITablePM_CopyAsync(table, null);
        }
        
        /// <remarks/>
        public void ITablePM_CopyAsync(TableBO table, object userState) {
            // Caches the copy completion callback.
            if ((this.ITablePM_CopyOperationCompleted == null)) {
                this.ITablePM_CopyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnITablePM_CopyOperationCompleted);
            }
            // Event-based copy; it reports on ITablePM_CopyCompleted.
            this.InvokeAsync("ITablePM_Copy", new object[] {
                        table}, this.ITablePM_CopyOperationCompleted, userState);
        }
        
        private void OnITablePM_CopyOperationCompleted(object arg) {
            // Nothing happens if no handler listens.
            if ((this.ITablePM_CopyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ITablePM_CopyCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ITablePM_Move", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ITablePM_Move(TableBO table) {
            // Same payload shape as the copy, but the operation name routes it to the move.
            this.Invoke("ITablePM_Move", new object[] {
                        table});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginITablePM_Move(TableBO table, System.AsyncCallback callback, object asyncState) {
            // Begins the table move without blocking.
            return this.BeginInvoke("ITablePM_Move", new object[] {
                        table}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndITablePM_Move(System.IAsyncResult asyncResult) {
            // Waits for the move and rethrows any failure.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void ITablePM_MoveAsync(TableBO table) {
            // Move with no user state.
            this.ITablePM_MoveAsync(table, null);
        }
        
        /// <remarks/>
        public void ITablePM_MoveAsync(TableBO table, object userState) {
            // Lazily caches the move completion delegate.
            if ((this.ITablePM_MoveOperationCompleted == null)) {
                this.ITablePM_MoveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnITablePM_MoveOperationCompleted);
            }
            // Queues the move; its outcome arrives through ITablePM_MoveCompleted.
            this.InvokeAsync("ITablePM_Move", new object[] {
                        table}, this.ITablePM_MoveOperationCompleted, userState);
        }
        
        private void OnITablePM_MoveOperationCompleted(object arg) {
            // Completion is dropped without a subscriber.
            if ((this.ITablePM_MoveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ITablePM_MoveCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ITablePM_Save", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ITablePM_Save(TableBO table) {
            // Saves the table object alone; the SaveAll operation below sends columns and column
            // permissions alongside it.
            this.Invoke("ITablePM_Save", new object[] {
                        table});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginITablePM_Save(TableBO table, System.AsyncCallback callback, object asyncState) {
            // Begins the table save.
            return this.BeginInvoke("ITablePM_Save", new object[] {
                        table}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndITablePM_Save(System.IAsyncResult asyncResult) {
            // Ends the table save and surfaces any error.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void ITablePM_SaveAsync(TableBO table) {
            // Save with a null userState.
            this.ITablePM_SaveAsync(table, null);
        }
        
        /// <remarks/>
        public void ITablePM_SaveAsync(TableBO table, object userState) {
            // Caches the save completion callback.
            if ((this.ITablePM_SaveOperationCompleted == null)) {
                this.ITablePM_SaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnITablePM_SaveOperationCompleted);
            }
            // Event-based table save, reported on ITablePM_SaveCompleted.
            this.InvokeAsync("ITablePM_Save", new object[] {
                        table}, this.ITablePM_SaveOperationCompleted, userState);
        }
        
        private void OnITablePM_SaveOperationCompleted(object arg) {
            // Skips the event when nobody listens.
            if ((this.ITablePM_SaveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ITablePM_SaveCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ITablePM_SaveAll", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ITablePM_SaveAll(TableBO table, TableColumnBO[] columns, TableColumnPermissionBO[] columnPermissions) {
            // Sends the table with its columns and column permissions as one request, so all three
            // reach the server together in a single call. The two arrays are passed as given, with
            // no check here on their lengths or contents.
            this.Invoke("ITablePM_SaveAll", new object[] {
                        table,
                        columns,
                        columnPermissions});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginITablePM_SaveAll(TableBO table, TableColumnBO[] columns, TableColumnPermissionBO[] columnPermissions, System.AsyncCallback callback, object asyncState) {
            // Begins the combined save; the three values are captured into the argument array
            // before this returns, and asyncState is handed back on the IAsyncResult.
            return this.BeginInvoke("ITablePM_SaveAll", new object[] {
                        table,
                        columns,
                        columnPermissions}, callback, asyncState);
        }
    }
}
