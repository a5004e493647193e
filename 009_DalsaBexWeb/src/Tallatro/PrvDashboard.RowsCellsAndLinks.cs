/*
 * Wraps the remote SOAP operations for table rows, table cells, links and tab links, and sends
 * each call with the header held in the UserHeaderValue member. Every operation comes in three
 * call styles that share one operation name string. The blocking style calls Invoke and casts the
 * first result element. The Begin/End pair must be used together on the same IAsyncResult. The
 * event-based style takes the form of the ...Async overloads, whose completion is raised through a
 * matching ...Completed event. For that style, a per-operation SendOrPostCallback field is created
 * on first use and then reused, and the private On...OperationCompleted handler turns the
 * InvokeCompletedEventArgs it receives into the operation's own typed event arguments.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using DalsaBex.Forms;


namespace DalsaBex.Web.Tallatro
{
    internal partial class PrvDashboard : WebRefBase
    {

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ITableRowPM_Get", RequestNamespace = "TallatroIntegration", ResponseNamespace = "TallatroIntegration", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TableRowBO ITableRowPM_Get(ObjectID id)
        {
            // Invoke finds the proxy method by this name, so the string must stay identical to the
            // name of the method carrying the SoapDocumentMethod attribute; renaming one without
            // the other breaks the call. The arguments array holds the parameters in declaration
            // order, here only id.
            object[] results = this.Invoke("ITableRowPM_Get", new object[] {
                        id});
            // The response is turned into an object array whose element 0 is the operation's
            // return value; this wrapper reads no other element.
            return ((TableRowBO)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginITableRowPM_Get(ObjectID id, System.AsyncCallback callback, object asyncState)
        {
            // Starts the same request without blocking the caller. The returned IAsyncResult is
            // the handle that EndITableRowPM_Get needs, and callback receives it when the request
            // ends.
            return this.BeginInvoke("ITableRowPM_Get", new object[] {
                        id}, callback, asyncState);
        }

        /// <remarks/>
        public TableRowBO EndITableRowPM_Get(System.IAsyncResult asyncResult)
        {
            // Waits if the request begun by BeginITableRowPM_Get is still running, then yields the
            // same result array the synchronous path gets; an error from the call shows up when
            // this is called, not in Begin.
            object[] results = this.EndInvoke(asyncResult);
            return ((TableRowBO)(results[0]));
        }

        /// <remarks/>
        public void ITableRowPM_GetAsync(ObjectID id)
        {
            // Passes null as userState, so a completion raised for this call cannot be told apart
            // by UserState from other calls started the same way.
            this.ITableRowPM_GetAsync(id, null);
        }

        /// <remarks/>
        public void ITableRowPM_GetAsync(ObjectID id, object userState)
        {
            // The completion delegate is built only on the first event-style call of this
            // operation and stored in the field; later calls reuse it instead of allocating a new
            // one.
            if ((this.ITableRowPM_GetOperationCompleted == null))
            {
                this.ITableRowPM_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnITableRowPM_GetOperationCompleted);
            }
            // InvokeAsync receives the stored callback and the caller's userState, and runs
            // OnITableRowPM_GetOperationCompleted when the request finishes, fails or is
            // cancelled.
            this.InvokeAsync("ITableRowPM_Get", new object[] {
                        id}, this.ITableRowPM_GetOperationCompleted, userState);
        }

        private void OnITableRowPM_GetOperationCompleted(object arg)
        {
            // If nothing is subscribed to ITableRowPM_GetCompleted, the completion is dropped
            // together with any Error it carries, so event-style callers must subscribe before
            // starting the call.
            if ((this.ITableRowPM_GetCompleted != null))
            {
                // arg is the InvokeCompletedEventArgs that InvokeAsync passes to this callback;
                // its Results array has the returned row at index 0, as in the synchronous path.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies results, error, cancellation flag and user state into the operation's own
                // event arguments, with this proxy as the sender.
                this.ITableRowPM_GetCompleted(this, new DalsaBex.Web.Tallatro.ITableRowPM_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ITableRowPM_GetByTable", RequestNamespace = "TallatroIntegration", ResponseNamespace = "TallatroIntegration", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TableRowBO[] ITableRowPM_GetByTable(TableBO table)
        {
            // Sends the whole TableBO, not just an id, so the table object is serialized into the
            // request body; nothing here checks table for null before sending.
            object[] results = this.Invoke("ITableRowPM_GetByTable", new object[] {
                        table});
            // This is a reference cast on an array, so a null element comes back as null rather
            // than as an empty array; callers looping over the rows should allow for that.
            return ((TableRowBO[])(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginITableRowPM_GetByTable(TableBO table, System.AsyncCallback callback, object asyncState)
        {
            // The table object is captured in the arguments array at this point, so it is the
            // value serialized for the request.
            return this.BeginInvoke("ITableRowPM_GetByTable", new object[] {
                        table}, callback, asyncState);
        }

        /// <remarks/>
        public TableRowBO[] EndITableRowPM_GetByTable(System.IAsyncResult asyncResult)
        {
            // Must be given the IAsyncResult returned by BeginITableRowPM_GetByTable; the array
            // cast matches the synchronous overload, so both paths return the same shape of data.
            object[] results = this.EndInvoke(asyncResult);
            return ((TableRowBO[])(results[0]));
        }

        /// <remarks/>
        public void ITableRowPM_GetByTableAsync(TableBO table)
        {
            // Delegates to the two-argument overload with a null userState; use that overload when
            // several table queries run at once and their completions must be matched up.
            this.ITableRowPM_GetByTableAsync(table, null);
        }

        /// <remarks/>
        public void ITableRowPM_GetByTableAsync(TableBO table, object userState)
        {
            // Lazy creation keeps one delegate per proxy instance for this operation, shared by
            // all its event-style calls.
            if ((this.ITableRowPM_GetByTableOperationCompleted == null))
            {
                this.ITableRowPM_GetByTableOperationCompleted = new System.Threading.SendOrPostCallback(this.OnITableRowPM_GetByTableOperationCompleted);
            }
            // The operation name here is the same string used by the blocking and Begin paths, so
            // all three styles reach the same remote operation.
            this.InvokeAsync("ITableRowPM_GetByTable", new object[] {
                        table}, this.ITableRowPM_GetByTableOperationCompleted, userState);
        }

        private void OnITableRowPM_GetByTableOperationCompleted(object arg)
        {
            // The subscriber check happens only when the request completes, so a handler attached
            // after the call starts but before it ends still receives the result.
            if ((this.ITableRowPM_GetByTableCompleted != null))
            {
                // The cast expects the argument type InvokeAsync produces; this callback is
                // registered only through ITableRowPM_GetByTableAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event arguments wrap the untyped Results array; the row array is read
                // from it at index 0, as EndITableRowPM_GetByTable does.
                this.ITableRowPM_GetByTableCompleted(this, new DalsaBex.Web.Tallatro.ITableRowPM_GetByTableCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ITableRowPM_GetHistory", RequestNamespace = "TallatroIntegration", ResponseNamespace = "TallatroIntegration", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TableCellBO[] ITableRowPM_GetHistory(ObjectID rowId)
        {
            // Only the row identifier is sent; the reply is an array of cells, not rows, so the
            // element type differs from the other row operations above.
            object[] results = this.Invoke("ITableRowPM_GetHistory", new object[] {
                        rowId});
            // The response element is cast to a cell array; a null reply element stays null after
            // the cast.
            return ((TableCellBO[])(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginITableRowPM_GetHistory(ObjectID rowId, System.AsyncCallback callback, object asyncState)
        {
            // rowId is placed in the arguments array at this point; the callback receives the
            // IAsyncResult to pass to EndITableRowPM_GetHistory.
            return this.BeginInvoke("ITableRowPM_GetHistory", new object[] {
                        rowId}, callback, asyncState);
        }

        /// <remarks/>
        public TableCellBO[] EndITableRowPM_GetHistory(System.IAsyncResult asyncResult)
        {
            // Completes the call started by BeginITableRowPM_GetHistory; calling it with a handle
            // from another Begin method does not belong to this operation's flow.
            object[] results = this.EndInvoke(asyncResult);
            return ((TableCellBO[])(results[0]));
        }

        /// <remarks/>
        public void ITableRowPM_GetHistoryAsync(ObjectID rowId)
        {
            // Same path as the overload below, with UserState left null in the completion event.
            this.ITableRowPM_GetHistoryAsync(rowId, null);
        }

        /// <remarks/>
        public void ITableRowPM_GetHistoryAsync(ObjectID rowId, object userState)
        {
            // The field is checked and set without a lock; it is built from the same method each
            // time, so either caller's delegate targets the same handler.
            if ((this.ITableRowPM_GetHistoryOperationCompleted == null))
            {
                this.ITableRowPM_GetHistoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnITableRowPM_GetHistoryOperationCompleted);
            }
            // Starts the request and returns at once; the result arrives only through
            // ITableRowPM_GetHistoryCompleted.
            this.InvokeAsync("ITableRowPM_GetHistory", new object[] {
                        rowId}, this.ITableRowPM_GetHistoryOperationCompleted, userState);
        }

        private void OnITableRowPM_GetHistoryOperationCompleted(object arg)
        {
            // Only raises the event when a handler is attached; otherwise the result or failure of
            // the call goes unseen.
            if ((this.ITableRowPM_GetHistoryCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event carries the cell array in Results, any failure in Error, and the
                // caller's userState so overlapping history requests can be matched.
                this.ITableRowPM_GetHistoryCompleted(this, new DalsaBex.Web.Tallatro.ITableRowPM_GetHistoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ITableCellPM_Get", RequestNamespace = "TallatroIntegration", ResponseNamespace = "TallatroIntegration", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TableCellBO ITableCellPM_Get(ObjectID cellId)
        {
            // Fetches a single cell by its identifier; like the row fetch, only an identifier
            // travels in the request.
            object[] results = this.Invoke("ITableCellPM_Get", new object[] {
                        cellId});
            // Returns element 0 cast to TableCellBO; a null element comes back as null.
            return ((TableCellBO)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginITableCellPM_Get(ObjectID cellId, System.AsyncCallback callback, object asyncState)
        {
            // Non-blocking variant of ITableCellPM_Get; cellId is the only argument sent.
            return this.BeginInvoke("ITableCellPM_Get", new object[] {
                        cellId}, callback, asyncState);
        }

        /// <remarks/>
        public TableCellBO EndITableCellPM_Get(System.IAsyncResult asyncResult)
        {
            // Gives back the same object array Invoke would have returned, so the cast at element
            // 0 matches the synchronous method.
            object[] results = this.EndInvoke(asyncResult);
            return ((TableCellBO)(results[0]));
        }

        /// <remarks/>
        public void ITableCellPM_GetAsync(ObjectID cellId)
        {
            // Forwards with null userState to the overload that does the work.
            this.ITableCellPM_GetAsync(cellId, null);
        }

        /// <remarks/>
        public void ITableCellPM_GetAsync(ObjectID cellId, object userState)
        {
            // One delegate per proxy for this operation; it is never reset, so it lives as long as
            // the proxy instance.
            if ((this.ITableCellPM_GetOperationCompleted == null))
            {
                this.ITableCellPM_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnITableCellPM_GetOperationCompleted);
            }
            // The request is identified only by the operation name and cellId; userState is not
            // sent to the service and only returns in the completion event.
            this.InvokeAsync("ITableCellPM_Get", new object[] {
                        cellId}, this.ITableCellPM_GetOperationCompleted, userState);
        }

        private void OnITableCellPM_GetOperationCompleted(object arg)
        {
            // A missing handler means the completion is ignored, so an Error from the call is not
            // reported anywhere.
            if ((this.ITableCellPM_GetCompleted != null))
            {
                // Reads the completion data InvokeAsync supplied for this request.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the single-cell result through unchanged inside the typed event arguments
                // for ITableCellPM_GetCompleted.
                this.ITableCellPM_GetCompleted(this, new DalsaBex.Web.Tallatro.ITableCellPM_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ITableCellPM_GetLinkTargetId", RequestNamespace = "TallatroIntegration", ResponseNamespace = "TallatroIntegration", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ObjectID ITableCellPM_GetLinkTargetId(ObjectID cellId)
        {
            // Sends a cell identifier and gets back an ObjectID rather than a cell object; the
            // exchange is identifiers only.
            object[] results = this.Invoke("ITableCellPM_GetLinkTargetId", new object[] {
                        cellId});
            // Element 0 is cast to ObjectID, the same type the ILinkPM_GetLinkTargetId operation
            // returns for a link identifier.
            return ((ObjectID)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginITableCellPM_GetLinkTargetId(ObjectID cellId, System.AsyncCallback callback, object asyncState)
        {
            // Starts the request in the background; cellId is placed in the arguments array at
            // this point.
            return this.BeginInvoke("ITableCellPM_GetLinkTargetId", new object[] {
                        cellId}, callback, asyncState);
        }

        /// <remarks/>
        public ObjectID EndITableCellPM_GetLinkTargetId(System.IAsyncResult asyncResult)
        {
            // Must receive the handle from BeginITableCellPM_GetLinkTargetId; the returned
            // identifier is taken from element 0 as in the blocking version.
            object[] results = this.EndInvoke(asyncResult);
            return ((ObjectID)(results[0]));
        }

        /// <remarks/>
        public void ITableCellPM_GetLinkTargetIdAsync(ObjectID cellId)
        {
            // Shortcut with no user state for callers that run one request at a time.
            this.ITableCellPM_GetLinkTargetIdAsync(cellId, null);
        }

        /// <remarks/>
        public void ITableCellPM_GetLinkTargetIdAsync(ObjectID cellId, object userState)
        {
            // Reuses the delegate if an earlier call on this proxy already created it.
            if ((this.ITableCellPM_GetLinkTargetIdOperationCompleted == null))
            {
                this.ITableCellPM_GetLinkTargetIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnITableCellPM_GetLinkTargetIdOperationCompleted);
            }
            // The completion for this call is routed to
            // OnITableCellPM_GetLinkTargetIdOperationCompleted through the stored delegate.
            this.InvokeAsync("ITableCellPM_GetLinkTargetId", new object[] {
                        cellId}, this.ITableCellPM_GetLinkTargetIdOperationCompleted, userState);
        }

        private void OnITableCellPM_GetLinkTargetIdOperationCompleted(object arg)
        {
            // The completion is reported only if a handler is subscribed to
            // ITableCellPM_GetLinkTargetIdCompleted.
            if ((this.ITableCellPM_GetLinkTargetIdCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw results so subscribers read the returned identifier through the
                // typed event arguments.
                this.ITableCellPM_GetLinkTargetIdCompleted(this, new DalsaBex.Web.Tallatro.ITableCellPM_GetLinkTargetIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ITableCellPM_GetHistory", RequestNamespace = "TallatroIntegration", ResponseNamespace = "TallatroIntegration", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TableCellBO[] ITableCellPM_GetHistory(ObjectID cellId)
        {
            // Returns the history for one cell as an array of cells, the same element type as the
            // row history operation above, though keyed by a cell identifier.
            object[] results = this.Invoke("ITableCellPM_GetHistory", new object[] {
                        cellId});
            // The array cast passes null through, so an absent history element reaches the caller
            // as null.
            return ((TableCellBO[])(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginITableCellPM_GetHistory(ObjectID cellId, System.AsyncCallback callback, object asyncState)
        {
            // Same request as the blocking method, but the caller regains control before the reply
            // arrives.
            return this.BeginInvoke("ITableCellPM_GetHistory", new object[] {
                        cellId}, callback, asyncState);
        }

        /// <remarks/>
        public TableCellBO[] EndITableCellPM_GetHistory(System.IAsyncResult asyncResult)
        {
            // The call's outcome, including any failure, is collected here; the array comes from
            // element 0.
            object[] results = this.EndInvoke(asyncResult);
            return ((TableCellBO[])(results[0]));
        }

        /// <remarks/>
        public void ITableCellPM_GetHistoryAsync(ObjectID cellId)
        {
            // Supplies null userState so the caller does not have to.
            this.ITableCellPM_GetHistoryAsync(cellId, null);
        }

        /// <remarks/>
        public void ITableCellPM_GetHistoryAsync(ObjectID cellId, object userState)
        {
            // Created once per proxy and reused on later calls of this operation.
            if ((this.ITableCellPM_GetHistoryOperationCompleted == null))
            {
                this.ITableCellPM_GetHistoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnITableCellPM_GetHistoryOperationCompleted);
            }
            // Starts the request; the arguments array holds only cellId.
            this.InvokeAsync("ITableCellPM_GetHistory", new object[] {
                        cellId}, this.ITableCellPM_GetHistoryOperationCompleted, userState);
        }

        private void OnITableCellPM_GetHistoryOperationCompleted(object arg)
        {
            // Without a subscriber the completed history is discarded.
            if ((this.ITableCellPM_GetHistoryCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The user state given to ITableCellPM_GetHistoryAsync comes back here, letting a
                // handler tell which cell's history finished.
                this.ITableCellPM_GetHistoryCompleted(this, new DalsaBex.Web.Tallatro.ITableCellPM_GetHistoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ILinkPM_GetLinkTargetId", RequestNamespace = "TallatroIntegration", ResponseNamespace = "TallatroIntegration", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ObjectID ILinkPM_GetLinkTargetId(ObjectID linkId)
        {
            // Maps a link identifier to its target identifier; both request and reply are
            // identifiers.
            object[] results = this.Invoke("ILinkPM_GetLinkTargetId", new object[] {
                        linkId});
            // Element 0 cast to ObjectID is the target identifier reported by the service.
            return ((ObjectID)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginILinkPM_GetLinkTargetId(ObjectID linkId, System.AsyncCallback callback, object asyncState)
        {
            // Begins the lookup asynchronously; linkId is the only argument in the request.
            return this.BeginInvoke("ILinkPM_GetLinkTargetId", new object[] {
                        linkId}, callback, asyncState);
        }

        /// <remarks/>
        public ObjectID EndILinkPM_GetLinkTargetId(System.IAsyncResult asyncResult)
        {
            // Completes the lookup begun by BeginILinkPM_GetLinkTargetId and reads the identifier
            // at element 0.
            object[] results = this.EndInvoke(asyncResult);
            return ((ObjectID)(results[0]));
        }

        /// <remarks/>
        public void ILinkPM_GetLinkTargetIdAsync(ObjectID linkId)
        {
            // Calls the full overload with userState null.
            this.ILinkPM_GetLinkTargetIdAsync(linkId, null);
        }

        /// <remarks/>
        public void ILinkPM_GetLinkTargetIdAsync(ObjectID linkId, object userState)
        {
            // The completion delegate is stored in its own field, separate from the cell-based
            // link target lookup above, so the two operations never share a handler.
            if ((this.ILinkPM_GetLinkTargetIdOperationCompleted == null))
            {
                this.ILinkPM_GetLinkTargetIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnILinkPM_GetLinkTargetIdOperationCompleted);
            }
            // Hands the request to InvokeAsync with the stored callback; the result arrives
            // through ILinkPM_GetLinkTargetIdCompleted.
            this.InvokeAsync("ILinkPM_GetLinkTargetId", new object[] {
                        linkId}, this.ILinkPM_GetLinkTargetIdOperationCompleted, userState);
        }

        private void OnILinkPM_GetLinkTargetIdOperationCompleted(object arg)
        {
            // Nothing is raised when no handler is attached.
            if ((this.ILinkPM_GetLinkTargetIdCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds the typed arguments from the raw completion data, keeping the result,
                // error, cancel flag and user state.
                this.ILinkPM_GetLinkTargetIdCompleted(this, new DalsaBex.Web.Tallatro.ILinkPM_GetLinkTargetIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ILinkPM_GetLink", RequestNamespace = "TallatroIntegration", ResponseNamespace = "TallatroIntegration", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public LinkBO ILinkPM_GetLink(ObjectID linkId)
        {
            // Fetches the link object for a link identifier; the reply type is LinkBO, unlike
            // ILinkPM_Get further down, which returns LinkBaseDO for the same kind of argument.
            object[] results = this.Invoke("ILinkPM_GetLink", new object[] {
                        linkId});
            // Element 0 is cast to LinkBO; a null reply element yields null.
            return ((LinkBO)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginILinkPM_GetLink(ObjectID linkId, System.AsyncCallback callback, object asyncState)
        {
            // linkId goes into the arguments array here; the callback receives the handle for
            // EndILinkPM_GetLink.
            return this.BeginInvoke("ILinkPM_GetLink", new object[] {
                        linkId}, callback, asyncState);
        }

        /// <remarks/>
        public LinkBO EndILinkPM_GetLink(System.IAsyncResult asyncResult)
        {
            // The cast here must stay in step with the blocking method's return type, since both
            // read the same response element.
            object[] results = this.EndInvoke(asyncResult);
            return ((LinkBO)(results[0]));
        }

        /// <remarks/>
        public void ILinkPM_GetLinkAsync(ObjectID linkId)
        {
            // Uses a null userState, which the completion event reports back unchanged.
            this.ILinkPM_GetLinkAsync(linkId, null);
        }

        /// <remarks/>
        public void ILinkPM_GetLinkAsync(ObjectID linkId, object userState)
        {
            // Delegate created lazily and then shared by every later ILinkPM_GetLinkAsync call on
            // this proxy.
            if ((this.ILinkPM_GetLinkOperationCompleted == null))
            {
                this.ILinkPM_GetLinkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnILinkPM_GetLinkOperationCompleted);
            }
            // Sends the request in the background and returns immediately.
            this.InvokeAsync("ILinkPM_GetLink", new object[] {
                        linkId}, this.ILinkPM_GetLinkOperationCompleted, userState);
        }

        private void OnILinkPM_GetLinkOperationCompleted(object arg)
        {
            // The completion is raised only when ILinkPM_GetLinkCompleted has a subscriber.
            if ((this.ILinkPM_GetLinkCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the LinkBO result, still inside the Results array, to subscribers through
                // the typed event arguments.
                this.ILinkPM_GetLinkCompleted(this, new DalsaBex.Web.Tallatro.ILinkPM_GetLinkCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ILinkPM_GetUrlLink", RequestNamespace = "TallatroIntegration", ResponseNamespace = "TallatroIntegration", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UrlLinkBO ILinkPM_GetUrlLink(ObjectID urlLinkId)
        {
            // Takes the identifier of a URL link and returns a UrlLinkBO; the request carries only
            // that identifier.
            object[] results = this.Invoke("ILinkPM_GetUrlLink", new object[] {
                        urlLinkId});
            // The returned object is element 0 of the response; a null element stays null.
            return ((UrlLinkBO)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginILinkPM_GetUrlLink(ObjectID urlLinkId, System.AsyncCallback callback, object asyncState)
        {
            // Asynchronous start of the same request; urlLinkId is the only argument sent.
            return this.BeginInvoke("ILinkPM_GetUrlLink", new object[] {
                        urlLinkId}, callback, asyncState);
        }

        /// <remarks/>
        public UrlLinkBO EndILinkPM_GetUrlLink(System.IAsyncResult asyncResult)
        {
            // Reads element 0 of the completed call's results and casts it as the blocking method
            // does.
            object[] results = this.EndInvoke(asyncResult);
            return ((UrlLinkBO)(results[0]));
        }

        /// <remarks/>
        public void ILinkPM_GetUrlLinkAsync(ObjectID urlLinkId)
        {
            // Forwards with null userState.
            this.ILinkPM_GetUrlLinkAsync(urlLinkId, null);
        }

        /// <remarks/>
        public void ILinkPM_GetUrlLinkAsync(ObjectID urlLinkId, object userState)
        {
            // Each operation keeps its own completion delegate field; this one belongs only to the
            // URL link fetch.
            if ((this.ILinkPM_GetUrlLinkOperationCompleted == null))
            {
                this.ILinkPM_GetUrlLinkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnILinkPM_GetUrlLinkOperationCompleted);
            }
            // The stored delegate makes InvokeAsync call OnILinkPM_GetUrlLinkOperationCompleted
            // when the request ends.
            this.InvokeAsync("ILinkPM_GetUrlLink", new object[] {
                        urlLinkId}, this.ILinkPM_GetUrlLinkOperationCompleted, userState);
        }

        private void OnILinkPM_GetUrlLinkOperationCompleted(object arg)
        {
            // No subscriber means the outcome is ignored.
            if ((this.ILinkPM_GetUrlLinkCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event arguments carry the UrlLinkBO result along with error,
                // cancellation and user state.
                this.ILinkPM_GetUrlLinkCompleted(this, new DalsaBex.Web.Tallatro.ILinkPM_GetUrlLinkCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ILinkPM_GetLinksByFolder", RequestNamespace = "TallatroIntegration", ResponseNamespace = "TallatroIntegration", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public LinkBO[] ILinkPM_GetLinksByFolder(ObjectID folderId)
        {
            // Lists the links for a folder identifier; the reply is an array of LinkBO.
            object[] results = this.Invoke("ILinkPM_GetLinksByFolder", new object[] {
                        folderId});
            // A null reply element comes back as a null array rather than an empty one.
            return ((LinkBO[])(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginILinkPM_GetLinksByFolder(ObjectID folderId, System.AsyncCallback callback, object asyncState)
        {
            // Begins the folder query; folderId is placed in the arguments array here.
            return this.BeginInvoke("ILinkPM_GetLinksByFolder", new object[] {
                        folderId}, callback, asyncState);
        }

        /// <remarks/>
        public LinkBO[] EndILinkPM_GetLinksByFolder(System.IAsyncResult asyncResult)
        {
            // Ends the query begun by BeginILinkPM_GetLinksByFolder and casts element 0 to the
            // link array.
            object[] results = this.EndInvoke(asyncResult);
            return ((LinkBO[])(results[0]));
        }

        /// <remarks/>
        public void ILinkPM_GetLinksByFolderAsync(ObjectID folderId)
        {
            // Calls the full overload with no user state.
            this.ILinkPM_GetLinksByFolderAsync(folderId, null);
        }

        /// <remarks/>
        public void ILinkPM_GetLinksByFolderAsync(ObjectID folderId, object userState)
        {
            // Creates the completion delegate on first use only.
            if ((this.ILinkPM_GetLinksByFolderOperationCompleted == null))
            {
                this.ILinkPM_GetLinksByFolderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnILinkPM_GetLinksByFolderOperationCompleted);
            }
            // The folder query runs in the background; results come back through
            // ILinkPM_GetLinksByFolderCompleted.
            this.InvokeAsync("ILinkPM_GetLinksByFolder", new object[] {
                        folderId}, this.ILinkPM_GetLinksByFolderOperationCompleted, userState);
        }

        private void OnILinkPM_GetLinksByFolderOperationCompleted(object arg)
        {
            // Completion is reported only to attached handlers.
            if ((this.ILinkPM_GetLinksByFolderCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the link array, still inside Results, and the caller's userState to
                // subscribers.
                this.ILinkPM_GetLinksByFolderCompleted(this, new DalsaBex.Web.Tallatro.ILinkPM_GetLinksByFolderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ILinkPM_GetUrlLinksByFolder", RequestNamespace = "TallatroIntegration", ResponseNamespace = "TallatroIntegration", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UrlLinkBO[] ILinkPM_GetUrlLinksByFolder(ObjectID folderId)
        {
            // Same folder argument as the operation above, but the reply is typed as an array of
            // UrlLinkBO and comes from a separate remote operation.
            object[] results = this.Invoke("ILinkPM_GetUrlLinksByFolder", new object[] {
                        folderId});
            // The array cast passes a null reply element through as null.
            return ((UrlLinkBO[])(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginILinkPM_GetUrlLinksByFolder(ObjectID folderId, System.AsyncCallback callback, object asyncState)
        {
            // Starts the URL link folder query without blocking.
            return this.BeginInvoke("ILinkPM_GetUrlLinksByFolder", new object[] {
                        folderId}, callback, asyncState);
        }

        /// <remarks/>
        public UrlLinkBO[] EndILinkPM_GetUrlLinksByFolder(System.IAsyncResult asyncResult)
        {
            // Completes the call started by BeginILinkPM_GetUrlLinksByFolder; the element type
            // must match the blocking method's return type.
            object[] results = this.EndInvoke(asyncResult);
            return ((UrlLinkBO[])(results[0]));
        }

        /// <remarks/>
        public void ILinkPM_GetUrlLinksByFolderAsync(ObjectID folderId)
        {
            // Uses null as userState.
            this.ILinkPM_GetUrlLinksByFolderAsync(folderId, null);
        }

        /// <remarks/>
        public void ILinkPM_GetUrlLinksByFolderAsync(ObjectID folderId, object userState)
        {
            // This delegate field is separate from the one for ILinkPM_GetLinksByFolder even
            // though both take a folder identifier.
            if ((this.ILinkPM_GetUrlLinksByFolderOperationCompleted == null))
            {
                this.ILinkPM_GetUrlLinksByFolderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnILinkPM_GetUrlLinksByFolderOperationCompleted);
            }
            // Hands folderId and the stored callback to InvokeAsync.
            this.InvokeAsync("ILinkPM_GetUrlLinksByFolder", new object[] {
                        folderId}, this.ILinkPM_GetUrlLinksByFolderOperationCompleted, userState);
        }

        private void OnILinkPM_GetUrlLinksByFolderOperationCompleted(object arg)
        {
            // If no handler is attached, the completed query and any error are dropped.
            if ((this.ILinkPM_GetUrlLinksByFolderCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers get the URL link array and the original userState through the typed
                // event arguments.
                this.ILinkPM_GetUrlLinksByFolderCompleted(this, new DalsaBex.Web.Tallatro.ILinkPM_GetUrlLinksByFolderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ILinkPM_Get", RequestNamespace = "TallatroIntegration", ResponseNamespace = "TallatroIntegration", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public LinkBaseDO ILinkPM_Get(ObjectID linkId)
        {
            // Returns LinkBaseDO, a different type from ILinkPM_GetLink for the same link
            // identifier argument; pick the operation whose return type the caller needs.
            object[] results = this.Invoke("ILinkPM_Get", new object[] {
                        linkId});
            // Element 0 is cast to LinkBaseDO; a null element stays null.
            return ((LinkBaseDO)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginILinkPM_Get(ObjectID linkId, System.AsyncCallback callback, object asyncState)
        {
            // Non-blocking start; linkId is the only argument sent.
            return this.BeginInvoke("ILinkPM_Get", new object[] {
                        linkId}, callback, asyncState);
        }

        /// <remarks/>
        public LinkBaseDO EndILinkPM_Get(System.IAsyncResult asyncResult)
        {
            // Must be given the handle returned by BeginILinkPM_Get.
            object[] results = this.EndInvoke(asyncResult);
            return ((LinkBaseDO)(results[0]));
        }

        /// <remarks/>
        public void ILinkPM_GetAsync(ObjectID linkId)
        {
            // Forwards to the full overload with a null user state.
            this.ILinkPM_GetAsync(linkId, null);
        }

        /// <remarks/>
        public void ILinkPM_GetAsync(ObjectID linkId, object userState)
        {
            // Creates the delegate once and reuses it on later calls.
            if ((this.ILinkPM_GetOperationCompleted == null))
            {
                this.ILinkPM_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnILinkPM_GetOperationCompleted);
            }
            // Starts the request; the result arrives through ILinkPM_GetCompleted.
            this.InvokeAsync("ILinkPM_Get", new object[] {
                        linkId}, this.ILinkPM_GetOperationCompleted, userState);
        }

        private void OnILinkPM_GetOperationCompleted(object arg)
        {
            // Completion is delivered only if ILinkPM_GetCompleted has a handler.
            if ((this.ILinkPM_GetCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the LinkBaseDO result and the call's status in the typed event arguments.
                this.ILinkPM_GetCompleted(this, new DalsaBex.Web.Tallatro.ILinkPM_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ITabLinkPM_GetByWorkspaceAndTab", RequestNamespace = "TallatroIntegration", ResponseNamespace = "TallatroIntegration", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TabLinkBO[] ITabLinkPM_GetByWorkspaceAndTab(ObjectID WorkspaceID, ObjectID TabID)
        {
            // Sends two identifiers in the order WorkspaceID then TabID; the array order must
            // match the method's parameter order, because arguments are matched by position.
            object[] results = this.Invoke("ITabLinkPM_GetByWorkspaceAndTab", new object[] {
                        WorkspaceID,
                        TabID});
            // The tab links come back as element 0, cast to a TabLinkBO array; a null element
            // stays null.
            return ((TabLinkBO[])(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginITabLinkPM_GetByWorkspaceAndTab(ObjectID WorkspaceID, ObjectID TabID, System.AsyncCallback callback, object asyncState)
        {
            // Begins the same two-argument request; both identifiers are placed in the arguments
            // array here.
            return this.BeginInvoke("ITabLinkPM_GetByWorkspaceAndTab", new object[] {
                        WorkspaceID,
                        TabID}, callback, asyncState);
        }

        /// <remarks/>
        public TabLinkBO[] EndITabLinkPM_GetByWorkspaceAndTab(System.IAsyncResult asyncResult)
        {
            // Ends the call begun by BeginITabLinkPM_GetByWorkspaceAndTab and returns the array
            // from element 0.
            object[] results = this.EndInvoke(asyncResult);
            return ((TabLinkBO[])(results[0]));
        }

        /// <remarks/>
        public void ITabLinkPM_GetByWorkspaceAndTabAsync(ObjectID WorkspaceID, ObjectID TabID)
        {
            // Passes both identifiers through unchanged with a null userState.
            this.ITabLinkPM_GetByWorkspaceAndTabAsync(WorkspaceID, TabID, null);
        }

        /// <remarks/>
        public void ITabLinkPM_GetByWorkspaceAndTabAsync(ObjectID WorkspaceID, ObjectID TabID, object userState)
        {
            // The delegate for this operation is built on first use and reused afterward.
            if ((this.ITabLinkPM_GetByWorkspaceAndTabOperationCompleted == null))
            {
                this.ITabLinkPM_GetByWorkspaceAndTabOperationCompleted = new System.Threading.SendOrPostCallback(this.OnITabLinkPM_GetByWorkspaceAndTabOperationCompleted);
            }
            // Parameter order in this array must match the blocking method, since all three styles
            // call the same remote operation.
            this.InvokeAsync("ITabLinkPM_GetByWorkspaceAndTab", new object[] {
                        WorkspaceID,
                        TabID}, this.ITabLinkPM_GetByWorkspaceAndTabOperationCompleted, userState);
        }

        private void OnITabLinkPM_GetByWorkspaceAndTabOperationCompleted(object arg)
        {
            // No subscriber means the tab link result is not delivered anywhere.
            if ((this.ITabLinkPM_GetByWorkspaceAndTabCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the tab link array, error, cancellation flag and userState to
                // ITabLinkPM_GetByWorkspaceAndTabCompleted handlers.
                this.ITabLinkPM_GetByWorkspaceAndTabCompleted(this, new DalsaBex.Web.Tallatro.ITabLinkPM_GetByWorkspaceAndTabCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ITabLinkPM_GetByWorkspaceAndTabForPreOpp", RequestNamespace = "TallatroIntegration", ResponseNamespace = "TallatroIntegration", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TabLinkBO[] ITabLinkPM_GetByWorkspaceAndTabForPreOpp(ObjectID idPreOppID, ObjectID WorkspaceID, ObjectID TabID)
        {
            // Three identifiers are sent, in the order idPreOppID, WorkspaceID, TabID; changing
            // the order here without changing the method signature would pair values with the
            // wrong parameters.
            object[] results = this.Invoke("ITabLinkPM_GetByWorkspaceAndTabForPreOpp", new object[] {
                        idPreOppID,
                        WorkspaceID,
                        TabID});
            // Reads the tab link array from element 0, like the two-argument variant above.
            return ((TabLinkBO[])(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginITabLinkPM_GetByWorkspaceAndTabForPreOpp(ObjectID idPreOppID, ObjectID WorkspaceID, ObjectID TabID, System.AsyncCallback callback, object asyncState)
        {
            // Starts the three-argument request asynchronously with the same argument order as the
            // blocking method.
            return this.BeginInvoke("ITabLinkPM_GetByWorkspaceAndTabForPreOpp", new object[] {
                        idPreOppID,
                        WorkspaceID,
                        TabID}, callback, asyncState);
        }

        /// <remarks/>
        public TabLinkBO[] EndITabLinkPM_GetByWorkspaceAndTabForPreOpp(System.IAsyncResult asyncResult)
        {
            // Completes the request started by BeginITabLinkPM_GetByWorkspaceAndTabForPreOpp.
            object[] results = this.EndInvoke(asyncResult);
            return ((TabLinkBO[])(results[0]));
        }

        /// <remarks/>
        public void ITabLinkPM_GetByWorkspaceAndTabForPreOppAsync(ObjectID idPreOppID, ObjectID WorkspaceID, ObjectID TabID)
        {
            // Forwards all three identifiers with a null userState.
            this.ITabLinkPM_GetByWorkspaceAndTabForPreOppAsync(idPreOppID, WorkspaceID, TabID, null);
        }

        /// <remarks/>
        public void ITabLinkPM_GetByWorkspaceAndTabForPreOppAsync(ObjectID idPreOppID, ObjectID WorkspaceID, ObjectID TabID, object userState)
        {
            // This operation keeps its own completion delegate, separate from the two-argument tab
            // link query.
            if ((this.ITabLinkPM_GetByWorkspaceAndTabForPreOppOperationCompleted == null))
            {
                this.ITabLinkPM_GetByWorkspaceAndTabForPreOppOperationCompleted = new System.Threading.SendOrPostCallback(this.OnITabLinkPM_GetByWorkspaceAndTabForPreOppOperationCompleted);
            }
            // The arguments array repeats the three-identifier order used by the blocking and
            // Begin methods.
            this.InvokeAsync("ITabLinkPM_GetByWorkspaceAndTabForPreOpp", new object[] {
                        idPreOppID,
                        WorkspaceID,
                        TabID}, this.ITabLinkPM_GetByWorkspaceAndTabForPreOppOperationCompleted, userState);
        }

        private void OnITabLinkPM_GetByWorkspaceAndTabForPreOppOperationCompleted(object arg)
        {
            // The result is reported only if ITabLinkPM_GetByWorkspaceAndTabForPreOppCompleted has
            // a handler.
            if ((this.ITabLinkPM_GetByWorkspaceAndTabForPreOppCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the tab link array and the caller's userState to subscribers, so
                // overlapping requests for different identifiers can be told apart.
                this.ITabLinkPM_GetByWorkspaceAndTabForPreOppCompleted(this, new DalsaBex.Web.Tallatro.ITabLinkPM_GetByWorkspaceAndTabForPreOppCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
