/*
 * Calls a remote SOAP service to read table filters, filter expressions, columns, rows, cells and
 * links. Each call sends one identifier or object and casts the single returned value to the
 * expected business type. Blocking calls wait on the inherited Invoke. Begin methods return an
 * IAsyncResult that the matching End method needs to get the typed result. Async methods report
 * later through a per-operation completion event, using one lazily created callback field per
 * operation that every later call on this instance reuses. Every operation also sends the SOAP
 * header held in the member named UserHeaderValue, so set it before any call.
 */
namespace DalsaBex.IO.Store.BL.Tallatro {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    internal partial class PrvDashboard : WebRefBase {
        /// <summary>
        /// Every operation below comes in up to three forms: a blocking call, a Begin/End pair, and
        /// an event-based Async form. All of them pass the same method name as a string, so the
        /// SOAP attributes on the blocking method also govern the other forms. With Literal use and
        /// Wrapped style, the request is one element named after the operation in the
        /// TallatroIntegration namespace. Each parameter becomes a child element named after that
        /// parameter. Renaming a parameter, the operation or the namespace changes what the service
        /// receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ITablePM_GetFiltersByTable", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        public TableFilterBO[] ITablePM_GetFiltersByTable(ObjectID tableId) {
            // The argument array must match the parameter list in count and order. Here it has one
            // element, tableId, which the serializer writes as the only child of the request
            // element.
            object[] results = Invoke("ITablePM_GetFiltersByTable", new object[] {
                        tableId});
            // Invoke returns the response parts as an object array, and the single return value
            // sits at index 0. A null there becomes a null array, not an empty one, so callers
            // must handle both. An element of another type throws InvalidCastException.
            return ((TableFilterBO[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginITablePM_GetFiltersByTable(ObjectID tableId, System.AsyncCallback callback, object asyncState) {
            // Starts the call and returns at once. The callback runs when the call completes, and
            // asyncState comes back as the AsyncState of the returned IAsyncResult. No result
            // exists until EndITablePM_GetFiltersByTable receives this same IAsyncResult.
            return BeginInvoke("ITablePM_GetFiltersByTable", new object[] {
                        tableId}, callback, asyncState);
        }
        
        /// <remarks/>
        public TableFilterBO[] EndITablePM_GetFiltersByTable(System.IAsyncResult asyncResult) {
            // EndInvoke waits if the call is still running, and a failed call is rethrown here, so
            // service errors of the Begin/End form surface in End rather than in Begin.
            object[] results = EndInvoke(asyncResult);
            // Same extraction as the blocking form: index 0 of the response, cast to the filter
            // array type.
            return ((TableFilterBO[])(results[0]));
        }

        /// <remarks/>
        public void ITablePM_GetFiltersByTableAsync(ObjectID tableId) {
            // Sends a null userState, so the completion event reports UserState as null and the
            // handler cannot tell this call apart from other null-state calls of the same
            // operation.
            this.ITablePM_GetFiltersByTableAsync(tableId, null);
        }
        
        /// <remarks/>
        public void ITablePM_GetFiltersByTableAsync(ObjectID tableId, object userState) {
            // The callback delegate is built on the first Async call and stored in a field. For
            // three calls in a row, the first creates the delegate and the second and third reuse
            // it.
            if ((this.ITablePM_GetFiltersByTableOperationCompleted == null)) {
                this.ITablePM_GetFiltersByTableOperationCompleted = new System.Threading.SendOrPostCallback(this.OnITablePM_GetFiltersByTableOperationCompleted);
            }
            // InvokeAsync returns immediately. When a response, an error or a cancellation
            // arrives, it invokes the stored delegate with an InvokeCompletedEventArgs, and
            // OnITablePM_GetFiltersByTableOperationCompleted turns that into the typed event.
            this.InvokeAsync("ITablePM_GetFiltersByTable", new object[] {
                        tableId}, this.ITablePM_GetFiltersByTableOperationCompleted, userState);
        }
        
        /// <summary>
        /// Bridges the untyped SendOrPostCallback to the typed completion event. Its argument comes
        /// from InvokeAsync, which is why the cast to InvokeCompletedEventArgs holds for calls
        /// started by the method above.
        /// </summary>
        private void OnITablePM_GetFiltersByTableOperationCompleted(object arg) {
            // With no subscriber, the result, any error and the cancelled flag are dropped without
            // notice, so attach a handler before starting the call.
            if ((this.ITablePM_GetFiltersByTableCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState pass through unchanged, so a handler has
                // to check Error and Cancelled before it reads the result.
                this.ITablePM_GetFiltersByTableCompleted(this, new ITablePM_GetFiltersByTableCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ITablePM_GetFiltersByWorkspace", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        public TableFilterBO[] ITablePM_GetFiltersByWorkspace(ObjectID workspaceId) {
            // Same request shape as the table lookup, but the child element is named workspaceId.
            // The two operations differ on the wire in both operation name and parameter name.
            object[] results = this.Invoke("ITablePM_GetFiltersByWorkspace", new object[] {
                        workspaceId});
            // Returns the workspace's filters exactly as the response delivers them, with no
            // sorting, merging or removal of duplicates on this side.
            return ((TableFilterBO[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginITablePM_GetFiltersByWorkspace(ObjectID workspaceId, System.AsyncCallback callback, object asyncState) {
            // The callback runs on whatever thread completes the call, not on the caller's
            // context. Only the Async form's completion event is routed through the callback
            // passed to InvokeAsync.
            return this.BeginInvoke("ITablePM_GetFiltersByWorkspace", new object[] {
                        workspaceId}, callback, asyncState);
        }
        
        /// <remarks/>
        public TableFilterBO[] EndITablePM_GetFiltersByWorkspace(System.IAsyncResult asyncResult) {
            // If the IAsyncResult came from a different operation's Begin, the cast below decides
            // the outcome. One from BeginITablePM_GetFiltersByTable also yields a TableFilterBO
            // array, so it would pass here unnoticed.
            object[] results = this.EndInvoke(asyncResult);
            return ((TableFilterBO[])(results[0]));
        }

        /// <remarks/>
        public void ITablePM_GetFiltersByWorkspaceAsync(ObjectID workspaceId) {
            // Delegates with a null userState, so the completion event cannot be matched to a
            // particular call.
            this.ITablePM_GetFiltersByWorkspaceAsync(workspaceId, null);
        }
        
        /// <remarks/>
        public void ITablePM_GetFiltersByWorkspaceAsync(ObjectID workspaceId, object userState) {
            // This operation keeps its own delegate field, separate from the table variant's.
            // Completions of the two filter lookups therefore never reach each other's events.
            if ((this.ITablePM_GetFiltersByWorkspaceOperationCompleted == null)) {
                this.ITablePM_GetFiltersByWorkspaceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnITablePM_GetFiltersByWorkspaceOperationCompleted);
            }
            // The workspaceId and userState go to the same base-class machinery as the table
            // variant; only the operation name and the callback differ.
            this.InvokeAsync("ITablePM_GetFiltersByWorkspace", new object[] {
                        workspaceId}, this.ITablePM_GetFiltersByWorkspaceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per completed workspace-filter call started through the Async form.
        /// </summary>
        private void OnITablePM_GetFiltersByWorkspaceOperationCompleted(object arg) {
            if ((this.ITablePM_GetFiltersByWorkspaceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event args are built from the raw results array. Reading the typed result
                // stays the job of ITablePM_GetFiltersByWorkspaceCompletedEventArgs.
                this.ITablePM_GetFiltersByWorkspaceCompleted(this, new ITablePM_GetFiltersByWorkspaceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ITablePM_GetFilterExpsByFilter", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        public TableFilterExpBO[] ITablePM_GetFilterExpsByFilter(ObjectID filterId) {
            // Sends the id of one filter. The reply is an array of TableFilterExpBO, the filter's
            // expressions, not the filter itself.
            object[] results = this.Invoke("ITablePM_GetFilterExpsByFilter", new object[] {
                        filterId});
            // A null or empty array both mean the response held no expressions, and callers should
            // treat the two the same way.
            return ((TableFilterExpBO[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginITablePM_GetFilterExpsByFilter(ObjectID filterId, System.AsyncCallback callback, object asyncState) {
            // Begin and End must be paired with the same IAsyncResult. A Begin without its End
            // leaves the expressions unread.
            return this.BeginInvoke("ITablePM_GetFilterExpsByFilter", new object[] {
                        filterId}, callback, asyncState);
        }
        
        /// <remarks/>
        public TableFilterExpBO[] EndITablePM_GetFilterExpsByFilter(System.IAsyncResult asyncResult) {
            // Waits for completion if needed, then takes the response parts. Any service failure
            // is thrown from this line.
            object[] results = this.EndInvoke(asyncResult);
            // Index 0 holds the expression array, cast as in the blocking form.
            return ((TableFilterExpBO[])(results[0]));
        }

        /// <remarks/>
        public void ITablePM_GetFilterExpsByFilterAsync(ObjectID filterId) {
            // Convenience overload that sends a null userState.
            this.ITablePM_GetFilterExpsByFilterAsync(filterId, null);
        }
        
        /// <remarks/>
        public void ITablePM_GetFilterExpsByFilterAsync(ObjectID filterId, object userState) {
            // Lazily creates this operation's callback once. Later Async calls of the same
            // operation reuse it.
            if ((this.ITablePM_GetFilterExpsByFilterOperationCompleted == null)) {
                this.ITablePM_GetFilterExpsByFilterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnITablePM_GetFilterExpsByFilterOperationCompleted);
            }
            // The userState given here returns unchanged as UserState in the completion event,
            // which lets one handler tell apart several pending expression lookups.
            this.InvokeAsync("ITablePM_GetFilterExpsByFilter", new object[] {
                        filterId}, this.ITablePM_GetFilterExpsByFilterOperationCompleted, userState);
        }
        
        private void OnITablePM_GetFilterExpsByFilterOperationCompleted(object arg) {
            // No handler means the outcome of this call, including a failure, is lost.
            if ((this.ITablePM_GetFilterExpsByFilterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ITablePM_GetFilterExpsByFilterCompleted(this, new ITablePM_GetFilterExpsByFilterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ITablePM_GetFilterExpsByWorkspace", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        public TableFilterExpBO[] ITablePM_GetFilterExpsByWorkspace(ObjectID workspaceId) {
            // Same parameter name as the workspace filter lookup, but a different operation name,
            // so the service returns expressions rather than filters.
            object[] results = this.Invoke("ITablePM_GetFilterExpsByWorkspace", new object[] {
                        workspaceId});
            // The result type here is TableFilterExpBO[], unlike ITablePM_GetFiltersByWorkspace,
            // even though the argument is the same workspace id.
            return ((TableFilterExpBO[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginITablePM_GetFilterExpsByWorkspace(ObjectID workspaceId, System.AsyncCallback callback, object asyncState) {
            // Starts the workspace expression lookup without blocking. Results come only from
            // EndITablePM_GetFilterExpsByWorkspace.
            return this.BeginInvoke("ITablePM_GetFilterExpsByWorkspace", new object[] {
                        workspaceId}, callback, asyncState);
        }
        
        /// <remarks/>
        public TableFilterExpBO[] EndITablePM_GetFilterExpsByWorkspace(System.IAsyncResult asyncResult) {
            // Throws here if the call failed on the service or in transport.
            object[] results = this.EndInvoke(asyncResult);
            return ((TableFilterExpBO[])(results[0]));
        }

        /// <remarks/>
        public void ITablePM_GetFilterExpsByWorkspaceAsync(ObjectID workspaceId) {
            // Null userState overload.
            this.ITablePM_GetFilterExpsByWorkspaceAsync(workspaceId, null);
        }
        
        /// <remarks/>
        public void ITablePM_GetFilterExpsByWorkspaceAsync(ObjectID workspaceId, object userState) {
            // Each operation keeps its own lazily built callback, stored once and reused for later
            // calls.
            if ((this.ITablePM_GetFilterExpsByWorkspaceOperationCompleted == null)) {
                this.ITablePM_GetFilterExpsByWorkspaceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnITablePM_GetFilterExpsByWorkspaceOperationCompleted);
            }
            this.InvokeAsync("ITablePM_GetFilterExpsByWorkspace", new object[] {
                        workspaceId}, this.ITablePM_GetFilterExpsByWorkspaceOperationCompleted, userState);
        }
        
        private void OnITablePM_GetFilterExpsByWorkspaceOperationCompleted(object arg) {
            if ((this.ITablePM_GetFilterExpsByWorkspaceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the outcome on to subscribers of the workspace expression event.
                this.ITablePM_GetFilterExpsByWorkspaceCompleted(this, new ITablePM_GetFilterExpsByWorkspaceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ITableColumnPM_Get", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        public TableColumnBO ITableColumnPM_Get(ObjectID id) {
            // Fetches one column by id. The parameter is named id, so the request's child element
            // is id, not columnId.
            object[] results = this.Invoke("ITableColumnPM_Get", new object[] {
                        id});
            // A single object, not an array. If the response holds a null value, the method
            // returns null, so check before use.
            return ((TableColumnBO)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginITableColumnPM_Get(ObjectID id, System.AsyncCallback callback, object asyncState) {
            // Starts the single-column lookup. The IAsyncResult returned must go to
            // EndITableColumnPM_Get.
            return this.BeginInvoke("ITableColumnPM_Get", new object[] {
                        id}, callback, asyncState);
        }
        
        /// <remarks/>
        public TableColumnBO EndITableColumnPM_Get(System.IAsyncResult asyncResult) {
            // Blocks until the column lookup completes if it has not yet.
            object[] results = this.EndInvoke(asyncResult);
            return ((TableColumnBO)(results[0]));
        }

        /// <remarks/>
        public void ITableColumnPM_GetAsync(ObjectID id) {
            // Null userState overload of the single-column Async call.
            this.ITableColumnPM_GetAsync(id, null);
        }
        
        /// <remarks/>
        public void ITableColumnPM_GetAsync(ObjectID id, object userState) {
            if ((this.ITableColumnPM_GetOperationCompleted == null)) {
                this.ITableColumnPM_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnITableColumnPM_GetOperationCompleted);
            }
            // Sends the same single-element argument array as the blocking form.
            this.InvokeAsync("ITableColumnPM_Get", new object[] {
                        id}, this.ITableColumnPM_GetOperationCompleted, userState);
        }
        
        private void OnITableColumnPM_GetOperationCompleted(object arg) {
            if ((this.ITableColumnPM_GetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event args wrap the column result together with error, cancellation
                // and userState.
                this.ITableColumnPM_GetCompleted(this, new ITableColumnPM_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ITableColumnPM_GetByTable", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        public TableColumnBO[] ITableColumnPM_GetByTable(ObjectID tableId) {
            // Asks for all columns of one table by its id. Column order is whatever the response
            // gives.
            object[] results = this.Invoke("ITableColumnPM_GetByTable", new object[] {
                        tableId});
            // Cast to a column array. A null response value yields null.
            return ((TableColumnBO[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginITableColumnPM_GetByTable(ObjectID tableId, System.AsyncCallback callback, object asyncState) {
            // Non-blocking form of the column list call.
            return this.BeginInvoke("ITableColumnPM_GetByTable", new object[] {
                        tableId}, callback, asyncState);
        }
        
        /// <remarks/>
        public TableColumnBO[] EndITableColumnPM_GetByTable(System.IAsyncResult asyncResult) {
            // The service's exceptions for the column list appear at this call.
            object[] results = this.EndInvoke(asyncResult);
            return ((TableColumnBO[])(results[0]));
        }

        /// <remarks/>
        public void ITableColumnPM_GetByTableAsync(ObjectID tableId) {
            this.ITableColumnPM_GetByTableAsync(tableId, null);
        }
        
        /// <remarks/>
        public void ITableColumnPM_GetByTableAsync(ObjectID tableId, object userState) {
            // Delegate created on first use for this operation only.
            if ((this.ITableColumnPM_GetByTableOperationCompleted == null)) {
                this.ITableColumnPM_GetByTableOperationCompleted = new System.Threading.SendOrPostCallback(this.OnITableColumnPM_GetByTableOperationCompleted);
            }
            // Completion is reported through OnITableColumnPM_GetByTableOperationCompleted.
            this.InvokeAsync("ITableColumnPM_GetByTable", new object[] {
                        tableId}, this.ITableColumnPM_GetByTableOperationCompleted, userState);
        }
        
        private void OnITableColumnPM_GetByTableOperationCompleted(object arg) {
            if ((this.ITableColumnPM_GetByTableCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ITableColumnPM_GetByTableCompleted(this, new ITableColumnPM_GetByTableCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ITableRowPM_Get", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        public TableRowBO ITableRowPM_Get(ObjectID id) {
            // Fetches one row by id. Like the column lookup, the child element is named id.
            object[] results = this.Invoke("ITableRowPM_Get", new object[] {
                        id});
            // Returns a single TableRowBO, or null if the response value is null.
            return ((TableRowBO)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginITableRowPM_Get(ObjectID id, System.AsyncCallback callback, object asyncState) {
            // Starts the row lookup. The caller must later call EndITableRowPM_Get with the result
            // of this call.
            return this.BeginInvoke("ITableRowPM_Get", new object[] {
                        id}, callback, asyncState);
        }
        
        /// <remarks/>
        public TableRowBO EndITableRowPM_Get(System.IAsyncResult asyncResult) {
            // Waits for and unwraps the row lookup's response parts.
            object[] results = this.EndInvoke(asyncResult);
            return ((TableRowBO)(results[0]));
        }

        /// <remarks/>
        public void ITableRowPM_GetAsync(ObjectID id) {
            // Null userState overload of the row Async call.
            this.ITableRowPM_GetAsync(id, null);
        }
        
        /// <remarks/>
        public void ITableRowPM_GetAsync(ObjectID id, object userState) {
            if ((this.ITableRowPM_GetOperationCompleted == null)) {
                this.ITableRowPM_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnITableRowPM_GetOperationCompleted);
            }
            // The stored delegate receives the outcome when the row call finishes.
            this.InvokeAsync("ITableRowPM_Get", new object[] {
                        id}, this.ITableRowPM_GetOperationCompleted, userState);
        }
        
        private void OnITableRowPM_GetOperationCompleted(object arg) {
            if ((this.ITableRowPM_GetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the row event only if a handler is attached.
                this.ITableRowPM_GetCompleted(this, new ITableRowPM_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ITableRowPM_GetByTable", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        public TableRowBO[] ITableRowPM_GetByTable(TableBO table) {
            // Unlike the operations around it, this one sends a whole TableBO, not an ObjectID.
            // The XML serializer writes the object's serializable members into the request, so a
            // change to TableBO's shape changes this message.
            object[] results = this.Invoke("ITableRowPM_GetByTable", new object[] {
                        table});
            // The rows of the given table, cast to TableRowBO[].
            return ((TableRowBO[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginITableRowPM_GetByTable(TableBO table, System.AsyncCallback callback, object asyncState) {
            // The TableBO passed here is serialized when the call is sent. Changing the object
            // after Begin returns does not change a request that has already been written.
            return this.BeginInvoke("ITableRowPM_GetByTable", new object[] {
                        table}, callback, asyncState);
        }
        
        /// <remarks/>
        public TableRowBO[] EndITableRowPM_GetByTable(System.IAsyncResult asyncResult) {
            // Receives the row array once the call started by BeginITableRowPM_GetByTable
            // completes.
            object[] results = this.EndInvoke(asyncResult);
            return ((TableRowBO[])(results[0]));
        }

        /// <remarks/>
        public void ITableRowPM_GetByTableAsync(TableBO table) {
            // Null userState overload taking the whole TableBO.
            this.ITableRowPM_GetByTableAsync(table, null);
        }
        
        /// <remarks/>
        public void ITableRowPM_GetByTableAsync(TableBO table, object userState) {
            if ((this.ITableRowPM_GetByTableOperationCompleted == null)) {
                this.ITableRowPM_GetByTableOperationCompleted = new System.Threading.SendOrPostCallback(this.OnITableRowPM_GetByTableOperationCompleted);
            }
            // Sends the TableBO as the single argument, just as the blocking form does.
            this.InvokeAsync("ITableRowPM_GetByTable", new object[] {
                        table}, this.ITableRowPM_GetByTableOperationCompleted, userState);
        }
        
        private void OnITableRowPM_GetByTableOperationCompleted(object arg) {
            if ((this.ITableRowPM_GetByTableCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event passes on the row array, error and cancellation for the table-based
                // row lookup.
                this.ITableRowPM_GetByTableCompleted(this, new ITableRowPM_GetByTableCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ITableRowPM_GetHistory", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        public TableCellBO[] ITableRowPM_GetHistory(ObjectID rowId) {
            // Sends a row id and gets back TableCellBO[], not rows. The row's history comes back
            // as cell objects.
            object[] results = this.Invoke("ITableRowPM_GetHistory", new object[] {
                        rowId});
            // Same return type as ITableCellPM_GetHistory, so code reading either history can
            // share handling of the cell array.
            return ((TableCellBO[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginITableRowPM_GetHistory(ObjectID rowId, System.AsyncCallback callback, object asyncState) {
            // Starts the row history call. EndITableRowPM_GetHistory then completes it.
            return this.BeginInvoke("ITableRowPM_GetHistory", new object[] {
                        rowId}, callback, asyncState);
        }
        
        /// <remarks/>
        public TableCellBO[] EndITableRowPM_GetHistory(System.IAsyncResult asyncResult) {
            // Because row and cell history both return TableCellBO[], passing an IAsyncResult from
            // BeginITableCellPM_GetHistory here would also cast without error.
            object[] results = this.EndInvoke(asyncResult);
            return ((TableCellBO[])(results[0]));
        }

        /// <remarks/>
        public void ITableRowPM_GetHistoryAsync(ObjectID rowId) {
            // Null userState overload for row history.
            this.ITableRowPM_GetHistoryAsync(rowId, null);
        }
        
        /// <remarks/>
        public void ITableRowPM_GetHistoryAsync(ObjectID rowId, object userState) {
            if ((this.ITableRowPM_GetHistoryOperationCompleted == null)) {
                this.ITableRowPM_GetHistoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnITableRowPM_GetHistoryOperationCompleted);
            }
            // Routes completion to the row history handler through the stored callback.
            this.InvokeAsync("ITableRowPM_GetHistory", new object[] {
                        rowId}, this.ITableRowPM_GetHistoryOperationCompleted, userState);
        }
        
        private void OnITableRowPM_GetHistoryOperationCompleted(object arg) {
            if ((this.ITableRowPM_GetHistoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the outcome of the row history call through unchanged.
                this.ITableRowPM_GetHistoryCompleted(this, new ITableRowPM_GetHistoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ITableCellPM_Get", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        public TableCellBO ITableCellPM_Get(ObjectID cellId) {
            // Fetches one cell by id. The child element is named cellId, matching the parameter.
            object[] results = this.Invoke("ITableCellPM_Get", new object[] {
                        cellId});
            // A single cell, or null if the response carries none.
            return ((TableCellBO)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginITableCellPM_Get(ObjectID cellId, System.AsyncCallback callback, object asyncState) {
            // Begins the single-cell lookup without blocking.
            return this.BeginInvoke("ITableCellPM_Get", new object[] {
                        cellId}, callback, asyncState);
        }
        
        /// <remarks/>
        public TableCellBO EndITableCellPM_Get(System.IAsyncResult asyncResult) {
            // Rethrows any failure of the single-cell call.
            object[] results = this.EndInvoke(asyncResult);
            return ((TableCellBO)(results[0]));
        }

        /// <remarks/>
        public void ITableCellPM_GetAsync(ObjectID cellId) {
            // Null userState overload for the single-cell call.
            this.ITableCellPM_GetAsync(cellId, null);
        }
        
        /// <remarks/>
        public void ITableCellPM_GetAsync(ObjectID cellId, object userState) {
            if ((this.ITableCellPM_GetOperationCompleted == null)) {
                this.ITableCellPM_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnITableCellPM_GetOperationCompleted);
            }
            // Completion reaches OnITableCellPM_GetOperationCompleted through the stored delegate.
            this.InvokeAsync("ITableCellPM_Get", new object[] {
                        cellId}, this.ITableCellPM_GetOperationCompleted, userState);
        }
        
        private void OnITableCellPM_GetOperationCompleted(object arg) {
            if ((this.ITableCellPM_GetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ITableCellPM_GetCompleted(this, new ITableCellPM_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ITableCellPM_GetLinkTargetId", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        public ObjectID ITableCellPM_GetLinkTargetId(ObjectID cellId) {
            // Resolves a cell to the id of what it links to. It returns an ObjectID, not the
            // target object, so a further lookup is needed to load the target.
            object[] results = this.Invoke("ITableCellPM_GetLinkTargetId", new object[] {
                        cellId});
            // Cast to ObjectID. The same shape as ILinkPM_GetLinkTargetId, which resolves from a
            // link id instead of a cell id.
            return ((ObjectID)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginITableCellPM_GetLinkTargetId(ObjectID cellId, System.AsyncCallback callback, object asyncState) {
            // Starts the cell link-target lookup.
            return this.BeginInvoke("ITableCellPM_GetLinkTargetId", new object[] {
                        cellId}, callback, asyncState);
        }
        
        /// <remarks/>
        public ObjectID EndITableCellPM_GetLinkTargetId(System.IAsyncResult asyncResult) {
            // Takes the response parts. An IAsyncResult from BeginILinkPM_GetLinkTargetId would
            // also cast to ObjectID here, because both operations return the same type.
            object[] results = this.EndInvoke(asyncResult);
            return ((ObjectID)(results[0]));
        }

        /// <remarks/>
        public void ITableCellPM_GetLinkTargetIdAsync(ObjectID cellId) {
            // Null userState overload for the cell link-target call.
            this.ITableCellPM_GetLinkTargetIdAsync(cellId, null);
        }
        
        /// <remarks/>
        public void ITableCellPM_GetLinkTargetIdAsync(ObjectID cellId, object userState) {
            if ((this.ITableCellPM_GetLinkTargetIdOperationCompleted == null)) {
                this.ITableCellPM_GetLinkTargetIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnITableCellPM_GetLinkTargetIdOperationCompleted);
            }
            // Queues the call. The outcome arrives through
            // OnITableCellPM_GetLinkTargetIdOperationCompleted.
            this.InvokeAsync("ITableCellPM_GetLinkTargetId", new object[] {
                        cellId}, this.ITableCellPM_GetLinkTargetIdOperationCompleted, userState);
        }
        
        private void OnITableCellPM_GetLinkTargetIdOperationCompleted(object arg) {
            if ((this.ITableCellPM_GetLinkTargetIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event args carry the target id along with error and cancellation.
                this.ITableCellPM_GetLinkTargetIdCompleted(this, new ITableCellPM_GetLinkTargetIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ITableCellPM_GetHistory", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        public TableCellBO[] ITableCellPM_GetHistory(ObjectID cellId) {
            // Returns the history of one cell as an array of TableCellBO, the same type the
            // single-cell lookup returns one of.
            object[] results = this.Invoke("ITableCellPM_GetHistory", new object[] {
                        cellId});
            // A null array and an empty array both mean no history came back.
            return ((TableCellBO[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginITableCellPM_GetHistory(ObjectID cellId, System.AsyncCallback callback, object asyncState) {
            // Starts the cell history call.
            return this.BeginInvoke("ITableCellPM_GetHistory", new object[] {
                        cellId}, callback, asyncState);
        }
        
        /// <remarks/>
        public TableCellBO[] EndITableCellPM_GetHistory(System.IAsyncResult asyncResult) {
            // Blocks until the cell history completes if needed, then surfaces any error.
            object[] results = this.EndInvoke(asyncResult);
            return ((TableCellBO[])(results[0]));
        }

        /// <remarks/>
        public void ITableCellPM_GetHistoryAsync(ObjectID cellId) {
            // Null userState overload for cell history.
            this.ITableCellPM_GetHistoryAsync(cellId, null);
        }
        
        /// <remarks/>
        public void ITableCellPM_GetHistoryAsync(ObjectID cellId, object userState) {
            if ((this.ITableCellPM_GetHistoryOperationCompleted == null)) {
                this.ITableCellPM_GetHistoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnITableCellPM_GetHistoryOperationCompleted);
            }
            // Sends cellId through the event-based path with the stored callback.
            this.InvokeAsync("ITableCellPM_GetHistory", new object[] {
                        cellId}, this.ITableCellPM_GetHistoryOperationCompleted, userState);
        }
        
        private void OnITableCellPM_GetHistoryOperationCompleted(object arg) {
            if ((this.ITableCellPM_GetHistoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the cell history outcome to subscribers.
                this.ITableCellPM_GetHistoryCompleted(this, new ITableCellPM_GetHistoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ILinkPM_GetLinkTargetId", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        public ObjectID ILinkPM_GetLinkTargetId(ObjectID linkId) {
            // Resolves a link id to its target id. The argument here is a link id, where
            // ITableCellPM_GetLinkTargetId takes a cell id.
            object[] results = this.Invoke("ILinkPM_GetLinkTargetId", new object[] {
                        linkId});
            // Returns the target as an ObjectID, cast from index 0 of the response.
            return ((ObjectID)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginILinkPM_GetLinkTargetId(ObjectID linkId, System.AsyncCallback callback, object asyncState) {
            // Starts the link-target resolution without blocking.
            return this.BeginInvoke("ILinkPM_GetLinkTargetId", new object[] {
                        linkId}, callback, asyncState);
        }
        
        /// <remarks/>
        public ObjectID EndILinkPM_GetLinkTargetId(System.IAsyncResult asyncResult) {
            // Collects the response parts for the link-target call.
            object[] results = this.EndInvoke(asyncResult);
            return ((ObjectID)(results[0]));
        }

        /// <remarks/>
        public void ILinkPM_GetLinkTargetIdAsync(ObjectID linkId) {
            // Null userState overload for link-target resolution.
            this.ILinkPM_GetLinkTargetIdAsync(linkId, null);
        }
        
        /// <remarks/>
        public void ILinkPM_GetLinkTargetIdAsync(ObjectID linkId, object userState) {
            if ((this.ILinkPM_GetLinkTargetIdOperationCompleted == null)) {
                this.ILinkPM_GetLinkTargetIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnILinkPM_GetLinkTargetIdOperationCompleted);
            }
            // Queues the link-target call with its own completion callback.
            this.InvokeAsync("ILinkPM_GetLinkTargetId", new object[] {
                        linkId}, this.ILinkPM_GetLinkTargetIdOperationCompleted, userState);
        }
        
        private void OnILinkPM_GetLinkTargetIdOperationCompleted(object arg) {
            if ((this.ILinkPM_GetLinkTargetIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the link-target event with the result and status.
                this.ILinkPM_GetLinkTargetIdCompleted(this, new ILinkPM_GetLinkTargetIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ILinkPM_GetLink", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        public LinkBO ILinkPM_GetLink(ObjectID linkId) {
            // Loads the whole link object for a link id, where ILinkPM_GetLinkTargetId returns
            // only the target's id.
            object[] results = this.Invoke("ILinkPM_GetLink", new object[] {
                        linkId});
            // Cast to LinkBO. A null response value yields null.
            return ((LinkBO)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginILinkPM_GetLink(ObjectID linkId, System.AsyncCallback callback, object asyncState) {
            // Starts the link lookup. EndILinkPM_GetLink completes it.
            return this.BeginInvoke("ILinkPM_GetLink", new object[] {
                        linkId}, callback, asyncState);
        }
        
        /// <remarks/>
        public LinkBO EndILinkPM_GetLink(System.IAsyncResult asyncResult) {
            // Receives and unwraps the link lookup's response.
            object[] results = this.EndInvoke(asyncResult);
            return ((LinkBO)(results[0]));
        }

        /// <remarks/>
        public void ILinkPM_GetLinkAsync(ObjectID linkId) {
            // Null userState overload for the link lookup.
            this.ILinkPM_GetLinkAsync(linkId, null);
        }
        
        /// <remarks/>
        public void ILinkPM_GetLinkAsync(ObjectID linkId, object userState) {
            if ((this.ILinkPM_GetLinkOperationCompleted == null)) {
                this.ILinkPM_GetLinkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnILinkPM_GetLinkOperationCompleted);
            }
            // Sends linkId through the event-based path.
            this.InvokeAsync("ILinkPM_GetLink", new object[] {
                        linkId}, this.ILinkPM_GetLinkOperationCompleted, userState);
        }
        
        private void OnILinkPM_GetLinkOperationCompleted(object arg) {
            if ((this.ILinkPM_GetLinkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the link lookup outcome to subscribers.
                this.ILinkPM_GetLinkCompleted(this, new ILinkPM_GetLinkCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ILinkPM_GetUrlLink", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        public UrlLinkBO ILinkPM_GetUrlLink(ObjectID urlLinkId) {
            // Blocking call: the calling thread waits for the response. The child element is named
            // urlLinkId, so the id must be the one for a URL link.
            object[] results = this.Invoke("ILinkPM_GetUrlLink", new object[] {
                        urlLinkId});
            // Cast to UrlLinkBO. A value of another type in the response throws
            // InvalidCastException, and a null value yields null.
            return ((UrlLinkBO)(results[0]));
        }
    }
}
