/*
 * Client calls to a SOAP service in the TallatroIntegration namespace for tables, table names,
 * filters, rows, cells and links, written as members of the partial PrvManager class. Each
 * operation has up to four forms that share one wire call. A blocking method packs its arguments
 * into an object array and passes them to the inherited Invoke. A Begin/End pair follows the
 * IAsyncResult pattern. Async overloads report completion through a matching Completed event. The
 * blocking methods carry the SOAP attributes, the other forms pass the same operation name string,
 * and each Async form keeps a SendOrPostCallback field that it creates on first use and then
 * reuses.
 */
namespace DalsaBex.IO.Store.BL.Tallatro {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    internal partial class PrvManager : WebRefBase {
        /// <summary>
        /// Finishes a SaveAll call started through the matching Begin method. EndInvoke blocks
        /// until the response has arrived and rethrows any SOAP fault or transport error on this
        /// thread. Its result array is ignored because SaveAll returns nothing. Call it once for
        /// each IAsyncResult that Begin hands out.
        /// </summary>
        public void EndITablePM_SaveAll(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        /// <summary>
        /// Forwards with a null user state. A Completed handler therefore cannot tell one SaveAll
        /// call made through this overload from another; pass a distinct userState to the other
        /// overload when several may be in flight.
        /// </summary>
        public void ITablePM_SaveAllAsync(TableBO table, TableColumnBO[] columns, TableColumnPermissionBO[] columnPermissions) {
            this.ITablePM_SaveAllAsync(table, columns, columnPermissions, null);
        }

        /// <summary>
        /// Event-based form of SaveAll: it returns at once, and the outcome arrives later through
        /// ITablePM_SaveAllCompleted instead of a return value or exception.
        /// </summary>
        public void ITablePM_SaveAllAsync(TableBO table, TableColumnBO[] columns, TableColumnPermissionBO[] columnPermissions, object userState) {
            // The completion delegate is built only on the first async call and kept in the field.
            // Every later SaveAll call reuses that same instance instead of allocating a new one.
            if ((this.ITablePM_SaveAllOperationCompleted == null)) {
                this.ITablePM_SaveAllOperationCompleted = new System.Threading.SendOrPostCallback(this.OnITablePM_SaveAllOperationCompleted);
            }
            // The array order table, columns, columnPermissions must match the order the blocking
            // SaveAll sends. The wrapped document style serializes parameters by position, so a
            // reordered array would put each value in the wrong request element.
            this.InvokeAsync("ITablePM_SaveAll", new object[] {
                        table,
                        columns,
                        columnPermissions}, this.ITablePM_SaveAllOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when an async SaveAll finishes, with arg being the InvokeCompletedEventArgs built
        /// by InvokeAsync. If no handler is attached, the outcome, including any Error, is
        /// discarded without trace. The plain AsyncCompletedEventArgs has no result slot because
        /// the operation returns void.
        /// </summary>
        private void OnITablePM_SaveAllOperationCompleted(object arg) {
            if ((this.ITablePM_SaveAllCompleted != null)) {
                // The cast assumes the callback is only ever invoked by InvokeAsync for this
                // operation, which is the only place this delegate is registered.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ITablePM_SaveAllCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        
        }

        /// <summary>
        /// Blocking delete of a table by its ObjectID. The SoapHeader attribute makes the value of
        /// the UserHeaderValue member go out as a SOAP header with the request. A fault from the
        /// service surfaces here as an exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ITablePM_Delete", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ITablePM_Delete(ObjectID id) {
            // The operation returns nothing, so the result array from Invoke is dropped. Success
            // is shown only by the absence of an exception.
            this.Invoke("ITablePM_Delete", new object[] {
                        id});
        }

        /// <summary>
        /// Starts the same Delete request without blocking. The callback fires when the response is
        /// ready, and the caller then calls EndITablePM_Delete with the returned IAsyncResult to
        /// collect errors.
        /// </summary>
        public System.IAsyncResult BeginITablePM_Delete(ObjectID id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ITablePM_Delete", new object[] {
                        id}, callback, asyncState);
        }

        /// <summary>
        /// Any fault from the service is rethrown here rather than in BeginITablePM_Delete.
        /// </summary>
        public void EndITablePM_Delete(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Shortcut with a null user state; see the two-argument overload for how completion is
        /// reported.
        /// </summary>
        public void ITablePM_DeleteAsync(ObjectID id) {
            this.ITablePM_DeleteAsync(id, null);
        }

        public void ITablePM_DeleteAsync(ObjectID id, object userState) {
            // Built once per PrvManager instance, like the other OperationCompleted fields in this
            // class.
            if ((this.ITablePM_DeleteOperationCompleted == null)) {
                this.ITablePM_DeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnITablePM_DeleteOperationCompleted);
            }
            this.InvokeAsync("ITablePM_Delete", new object[] {
                        id}, this.ITablePM_DeleteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ITablePM_DeleteCompleted only when a handler is attached. Handlers should check
        /// Error and Cancelled before treating the table as deleted.
        /// </summary>
        private void OnITablePM_DeleteOperationCompleted(object arg) {
            if ((this.ITablePM_DeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ITablePM_DeleteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        
        }
        
        /// <summary>
        /// Blocking ownership transfer. Both arguments are ObjectID, so swapping tableId and
        /// ownerId still compiles but sends each id in the other's role. The array below keeps
        /// tableId first.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ITablePM_TransferOwnership", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ITablePM_TransferOwnership(ObjectID tableId, ObjectID ownerId) {
            this.Invoke("ITablePM_TransferOwnership", new object[] {
                        tableId,
                        ownerId});
        }

        /// <summary>
        /// Same two ids in the same order as the blocking form, plus the usual APM callback and
        /// state object.
        /// </summary>
        public System.IAsyncResult BeginITablePM_TransferOwnership(ObjectID tableId, ObjectID ownerId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ITablePM_TransferOwnership", new object[] {
                        tableId,
                        ownerId}, callback, asyncState);
        }

        /// <summary>
        /// Rethrows any error from the transfer; nothing is returned on success.
        /// </summary>
        public void EndITablePM_TransferOwnership(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void ITablePM_TransferOwnershipAsync(ObjectID tableId, ObjectID ownerId) {
            this.ITablePM_TransferOwnershipAsync(tableId, ownerId, null);
        }

        /// <summary>
        /// Non-blocking transfer whose result arrives through ITablePM_TransferOwnershipCompleted,
        /// carrying userState back unchanged so the caller can match it to this call.
        /// </summary>
        public void ITablePM_TransferOwnershipAsync(ObjectID tableId, ObjectID ownerId, object userState) {
            if ((this.ITablePM_TransferOwnershipOperationCompleted == null)) {
                this.ITablePM_TransferOwnershipOperationCompleted = new System.Threading.SendOrPostCallback(this.OnITablePM_TransferOwnershipOperationCompleted);
            }
            this.InvokeAsync("ITablePM_TransferOwnership", new object[] {
                        tableId,
                        ownerId}, this.ITablePM_TransferOwnershipOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes only Error, Cancelled and UserState on, since the operation has no return value.
        /// </summary>
        private void OnITablePM_TransferOwnershipOperationCompleted(object arg) {
            if ((this.ITablePM_TransferOwnershipCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ITablePM_TransferOwnershipCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        
        }

        /// <summary>
        /// Blocking name check scoped by three ids and a name. The attribute order differs from the
        /// other methods here, but attribute order has no effect on the call.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ITablePM_IsNameAvailable", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        public bool ITablePM_IsNameAvailable(ObjectID organizationId, ObjectID workspaceId, ObjectID parentFolderId, string name) {
            // The four values go out in this exact order: organizationId, workspaceId,
            // parentFolderId, name. The Begin and Async forms below repeat the same order.
            object[] results = this.Invoke("ITablePM_IsNameAvailable", new object[] {
                        organizationId,
                        workspaceId,
                        parentFolderId,
                        name});
            // With the wrapped response style the return value is the first and only element of
            // the result array. It is unboxed here to bool; true means whatever the service
            // reports for the name.
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Non-blocking start of the name check; the bool is only available after
        /// EndITablePM_IsNameAvailable.
        /// </summary>
        public System.IAsyncResult BeginITablePM_IsNameAvailable(ObjectID organizationId, ObjectID workspaceId, ObjectID parentFolderId, string name, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ITablePM_IsNameAvailable", new object[] {
                        organizationId,
                        workspaceId,
                        parentFolderId,
                        name}, callback, asyncState);
        }

        /// <summary>
        /// Unboxes the result the same way as the blocking method, so both forms yield the same
        /// value for the same response.
        /// </summary>
        public bool EndITablePM_IsNameAvailable(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        public void ITablePM_IsNameAvailableAsync(ObjectID organizationId, ObjectID workspaceId, ObjectID parentFolderId, string name) {
            this.ITablePM_IsNameAvailableAsync(organizationId, workspaceId, parentFolderId, name, null);
        }

        /// <summary>
        /// Event-based name check; the answer is delivered through
        /// ITablePM_IsNameAvailableCompleted rather than returned.
        /// </summary>
        public void ITablePM_IsNameAvailableAsync(ObjectID organizationId, ObjectID workspaceId, ObjectID parentFolderId, string name, object userState) {
            if ((this.ITablePM_IsNameAvailableOperationCompleted == null)) {
                this.ITablePM_IsNameAvailableOperationCompleted = new System.Threading.SendOrPostCallback(this.OnITablePM_IsNameAvailableOperationCompleted);
            }
            this.InvokeAsync("ITablePM_IsNameAvailable", new object[] {
                        organizationId,
                        workspaceId,
                        parentFolderId,
                        name}, this.ITablePM_IsNameAvailableOperationCompleted, userState);
        }
        
        /// <summary>
        /// Unlike the void operations, this passes invokeArgs.Results into
        /// ITablePM_IsNameAvailableCompletedEventArgs so the handler can reach the returned value.
        /// </summary>
        private void OnITablePM_IsNameAvailableOperationCompleted(object arg) {
            if ((this.ITablePM_IsNameAvailableCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ITablePM_IsNameAvailableCompleted(this, new ITablePM_IsNameAvailableCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call that sends a whole array of candidate names in one request with the same
        /// three scoping ids. It returns the string array the service sends back, saving one round
        /// trip per name compared with repeated IsNameAvailable calls.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ITablePM_GetAvailableNames", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] ITablePM_GetAvailableNames(ObjectID organizationId, ObjectID workspaceId, ObjectID parentFolderId, string[] names) {
            // Argument order matches IsNameAvailable except that the last element is a string
            // array rather than a single string.
            object[] results = this.Invoke("ITablePM_GetAvailableNames", new object[] {
                        organizationId,
                        workspaceId,
                        parentFolderId,
                        names});
            // The returned array is taken from the first result element and cast to string[]; its
            // length and order are whatever the service returns.
            return ((string[])(results[0]));
        }

        public System.IAsyncResult BeginITablePM_GetAvailableNames(ObjectID organizationId, ObjectID workspaceId, ObjectID parentFolderId, string[] names, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ITablePM_GetAvailableNames", new object[] {
                        organizationId,
                        workspaceId,
                        parentFolderId,
                        names}, callback, asyncState);
        }

        /// <summary>
        /// Same cast as the blocking form, so a Begin/End caller receives the same array shape.
        /// </summary>
        public string[] EndITablePM_GetAvailableNames(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        public void ITablePM_GetAvailableNamesAsync(ObjectID organizationId, ObjectID workspaceId, ObjectID parentFolderId, string[] names) {
            this.ITablePM_GetAvailableNamesAsync(organizationId, workspaceId, parentFolderId, names, null);
        }

        /// <summary>
        /// Event-based variant; the array comes back inside
        /// ITablePM_GetAvailableNamesCompletedEventArgs.
        /// </summary>
        public void ITablePM_GetAvailableNamesAsync(ObjectID organizationId, ObjectID workspaceId, ObjectID parentFolderId, string[] names, object userState) {
            if ((this.ITablePM_GetAvailableNamesOperationCompleted == null)) {
                this.ITablePM_GetAvailableNamesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnITablePM_GetAvailableNamesOperationCompleted);
            }
            this.InvokeAsync("ITablePM_GetAvailableNames", new object[] {
                        organizationId,
                        workspaceId,
                        parentFolderId,
                        names}, this.ITablePM_GetAvailableNamesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the raw Results array to the custom event args, as the IsNameAvailable handler
        /// does.
        /// </summary>
        private void OnITablePM_GetAvailableNamesOperationCompleted(object arg) {
            if ((this.ITablePM_GetAvailableNamesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ITablePM_GetAvailableNamesCompleted(this, new ITablePM_GetAvailableNamesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        
        }
        
        /// <summary>
        /// Saves a filter together with its expressions in one request. Sending both in the same
        /// call means the service receives them together rather than as separate steps.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ITablePM_SaveFilter", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ITablePM_SaveFilter(TableFilterBO tableFilter, TableFilterExpBO[] tableFilterExps) {
            // tableFilter first, expression array second, matching the parameter order declared on
            // this method.
            this.Invoke("ITablePM_SaveFilter", new object[] {
                        tableFilter,
                        tableFilterExps});
        }

        /// <summary>
        /// APM start of SaveFilter with the same two arguments in the same order.
        /// </summary>
        public System.IAsyncResult BeginITablePM_SaveFilter(TableFilterBO tableFilter, TableFilterExpBO[] tableFilterExps, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ITablePM_SaveFilter", new object[] {
                        tableFilter,
                        tableFilterExps}, callback, asyncState);
        }

        /// <summary>
        /// Rethrows any failure from the filter save.
        /// </summary>
        public void EndITablePM_SaveFilter(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void ITablePM_SaveFilterAsync(TableFilterBO tableFilter, TableFilterExpBO[] tableFilterExps) {
            this.ITablePM_SaveFilterAsync(tableFilter, tableFilterExps, null);
        }

        /// <summary>
        /// Non-blocking filter save; the outcome comes through ITablePM_SaveFilterCompleted.
        /// </summary>
        public void ITablePM_SaveFilterAsync(TableFilterBO tableFilter, TableFilterExpBO[] tableFilterExps, object userState) {
            if ((this.ITablePM_SaveFilterOperationCompleted == null)) {
                this.ITablePM_SaveFilterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnITablePM_SaveFilterOperationCompleted);
            }
            this.InvokeAsync("ITablePM_SaveFilter", new object[] {
                        tableFilter,
                        tableFilterExps}, this.ITablePM_SaveFilterOperationCompleted, userState);
        }
        
        /// <summary>
        /// As with the other void operations, nothing is reported when no handler is attached.
        /// </summary>
        private void OnITablePM_SaveFilterOperationCompleted(object arg) {
            if ((this.ITablePM_SaveFilterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ITablePM_SaveFilterCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        
        }
        
        /// <summary>
        /// Deletes a filter by sending the full TableFilterBO rather than an ObjectID, unlike the
        /// table and row deletes, which take only an id.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ITablePM_DeleteFilter", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ITablePM_DeleteFilter(TableFilterBO tableFilter) {
            this.Invoke("ITablePM_DeleteFilter", new object[] {
                        tableFilter});
        }

        public System.IAsyncResult BeginITablePM_DeleteFilter(TableFilterBO tableFilter, System.AsyncCallback callback, object asyncState) {
            // Same single-element argument array as the blocking DeleteFilter.
            return this.BeginInvoke("ITablePM_DeleteFilter", new object[] {
                        tableFilter}, callback, asyncState);
        }

        public void EndITablePM_DeleteFilter(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void ITablePM_DeleteFilterAsync(TableFilterBO tableFilter) {
            this.ITablePM_DeleteFilterAsync(tableFilter, null);
        }
        
        /// <summary>
        /// Event-based DeleteFilter; userState is returned unchanged in the Completed event.
        /// </summary>
        public void ITablePM_DeleteFilterAsync(TableFilterBO tableFilter, object userState) {
            if ((this.ITablePM_DeleteFilterOperationCompleted == null)) {
                this.ITablePM_DeleteFilterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnITablePM_DeleteFilterOperationCompleted);
            }
            this.InvokeAsync("ITablePM_DeleteFilter", new object[] {
                        tableFilter}, this.ITablePM_DeleteFilterOperationCompleted, userState);
        }
        
        private void OnITablePM_DeleteFilterOperationCompleted(object arg) {
            if ((this.ITablePM_DeleteFilterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ITablePM_DeleteFilterCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Adds one row per request. For many rows, ITableRowPM_AddRows sends the whole set in one
        /// call instead of one round trip per row.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ITableRowPM_Add", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        public void ITableRowPM_Add(TableRowBO row) {
            // The row object is serialized as the single wrapped parameter.
            this.Invoke("ITableRowPM_Add", new object[] {
                        row});
        }
        
        public System.IAsyncResult BeginITableRowPM_Add(TableRowBO row, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ITableRowPM_Add", new object[] {
                        row}, callback, asyncState);
        }
        
        public void EndITableRowPM_Add(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void ITableRowPM_AddAsync(TableRowBO row) {
            this.ITableRowPM_AddAsync(row, null);
        }
        
        /// <summary>
        /// Non-blocking single-row add, reported through ITableRowPM_AddCompleted.
        /// </summary>
        public void ITableRowPM_AddAsync(TableRowBO row, object userState) {
            if ((this.ITableRowPM_AddOperationCompleted == null)) {
                this.ITableRowPM_AddOperationCompleted = new System.Threading.SendOrPostCallback(this.OnITableRowPM_AddOperationCompleted);
            }
            this.InvokeAsync("ITableRowPM_Add", new object[] {
                        row}, this.ITableRowPM_AddOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards only completion status; the row add returns no data.
        /// </summary>
        private void OnITableRowPM_AddOperationCompleted(object arg) {
            if ((this.ITableRowPM_AddCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ITableRowPM_AddCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        
        }
        
        /// <summary>
        /// Sends the complete rows array in one request. With Invoke the call either returns or
        /// throws for the batch as a whole; no per-row status comes back to this method.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ITableRowPM_AddRows", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        public void ITableRowPM_AddRows(TableRowBO[] rows) {
            // The array itself is the one element of the argument array, not spread out element by
            // element.
            this.Invoke("ITableRowPM_AddRows", new object[] {
                        rows});
        }
        
        /// <summary>
        /// APM form of AddRows with the same single array argument.
        /// </summary>
        public System.IAsyncResult BeginITableRowPM_AddRows(TableRowBO[] rows, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ITableRowPM_AddRows", new object[] {
                        rows}, callback, asyncState);
        }
        
        public void EndITableRowPM_AddRows(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void ITableRowPM_AddRowsAsync(TableRowBO[] rows) {
            this.ITableRowPM_AddRowsAsync(rows, null);
        }
        
        /// <summary>
        /// Event-based bulk add; completion of the whole array is reported once through
        /// ITableRowPM_AddRowsCompleted.
        /// </summary>
        public void ITableRowPM_AddRowsAsync(TableRowBO[] rows, object userState) {
            if ((this.ITableRowPM_AddRowsOperationCompleted == null)) {
                this.ITableRowPM_AddRowsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnITableRowPM_AddRowsOperationCompleted);
            }
            this.InvokeAsync("ITableRowPM_AddRows", new object[] {
                        rows}, this.ITableRowPM_AddRowsOperationCompleted, userState);
        }
        
        private void OnITableRowPM_AddRowsOperationCompleted(object arg) {
            if ((this.ITableRowPM_AddRowsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ITableRowPM_AddRowsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Saves one row's data in a blocking call; compare ITableRowPM_Add, which is a separate
        /// operation taking the same TableRowBO type.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ITableRowPM_SaveData", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ITableRowPM_SaveData(TableRowBO row) {
            this.Invoke("ITableRowPM_SaveData", new object[] {
                        row});
        }
        
        public System.IAsyncResult BeginITableRowPM_SaveData(TableRowBO row, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ITableRowPM_SaveData", new object[] {
                        row}, callback, asyncState);
        }

        public void EndITableRowPM_SaveData(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void ITableRowPM_SaveDataAsync(TableRowBO row) {
            this.ITableRowPM_SaveDataAsync(row, null);
        }
        
        /// <summary>
        /// Non-blocking row save, reported through ITableRowPM_SaveDataCompleted.
        /// </summary>
        public void ITableRowPM_SaveDataAsync(TableRowBO row, object userState) {
            if ((this.ITableRowPM_SaveDataOperationCompleted == null)) {
                this.ITableRowPM_SaveDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnITableRowPM_SaveDataOperationCompleted);
            }
            this.InvokeAsync("ITableRowPM_SaveData", new object[] {
                        row}, this.ITableRowPM_SaveDataOperationCompleted, userState);
        }
        
        private void OnITableRowPM_SaveDataOperationCompleted(object arg) {
            if ((this.ITableRowPM_SaveDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ITableRowPM_SaveDataCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        
        }
        
        /// <summary>
        /// Sends one row per call with an isLast flag. Nothing on this side tracks the batch, so
        /// whatever isLast means to the service depends entirely on the value the caller passes
        /// with each row.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ITableRowPM_SaveBatchData", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        public void ITableRowPM_SaveBatchData(TableRowBO row, bool isLast) {
            // row first, isLast second; the flag travels in the same request as the row it belongs
            // to.
            this.Invoke("ITableRowPM_SaveBatchData", new object[] {
                        row,
                        isLast});
        }
        
        /// <summary>
        /// When several Begin calls are in flight at once, this code gives no ordering guarantee; a
        /// caller that needs the row with isLast set to be handled after the others should wait for
        /// the earlier calls to end first.
        /// </summary>
        public System.IAsyncResult BeginITableRowPM_SaveBatchData(TableRowBO row, bool isLast, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ITableRowPM_SaveBatchData", new object[] {
                        row,
                        isLast}, callback, asyncState);
        }
        
        public void EndITableRowPM_SaveBatchData(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void ITableRowPM_SaveBatchDataAsync(TableRowBO row, bool isLast) {
            this.ITableRowPM_SaveBatchDataAsync(row, isLast, null);
        }
        
        /// <summary>
        /// Event-based batch save; the isLast value is sent as given and is not echoed in the
        /// Completed event, so use userState to know which call finished.
        /// </summary>
        public void ITableRowPM_SaveBatchDataAsync(TableRowBO row, bool isLast, object userState) {
            if ((this.ITableRowPM_SaveBatchDataOperationCompleted == null)) {
                this.ITableRowPM_SaveBatchDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnITableRowPM_SaveBatchDataOperationCompleted);
            }
            this.InvokeAsync("ITableRowPM_SaveBatchData", new object[] {
                        row,
                        isLast}, this.ITableRowPM_SaveBatchDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ITableRowPM_SaveBatchDataCompleted with status only; no batch result is returned.
        /// </summary>
        private void OnITableRowPM_SaveBatchDataOperationCompleted(object arg) {
            if ((this.ITableRowPM_SaveBatchDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ITableRowPM_SaveBatchDataCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        
        }
        
        /// <summary>
        /// Deletes a row by ObjectID, mirroring ITablePM_Delete but as a separate row operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ITableRowPM_Delete", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ITableRowPM_Delete(ObjectID id) {
            this.Invoke("ITableRowPM_Delete", new object[] {
                        id});
        }
        
        public System.IAsyncResult BeginITableRowPM_Delete(ObjectID id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ITableRowPM_Delete", new object[] {
                        id}, callback, asyncState);
        }
        
        public void EndITableRowPM_Delete(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void ITableRowPM_DeleteAsync(ObjectID id) {
            this.ITableRowPM_DeleteAsync(id, null);
        }

        /// <summary>
        /// Non-blocking row delete, reported through ITableRowPM_DeleteCompleted.
        /// </summary>
        public void ITableRowPM_DeleteAsync(ObjectID id, object userState) {
            if ((this.ITableRowPM_DeleteOperationCompleted == null)) {
                this.ITableRowPM_DeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnITableRowPM_DeleteOperationCompleted);
            }
            this.InvokeAsync("ITableRowPM_Delete", new object[] {
                        id}, this.ITableRowPM_DeleteOperationCompleted, userState);
        }
        
        private void OnITableRowPM_DeleteOperationCompleted(object arg) {
            if ((this.ITableRowPM_DeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ITableRowPM_DeleteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Saves one cell, with its column id sent as a separate argument after the cell object.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ITableCellPM_Save", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ITableCellPM_Save(TableCellBO cell, ObjectID columnId) {
            // The cell and columnId order must stay as declared, because the wrapped request maps
            // values by position.
            this.Invoke("ITableCellPM_Save", new object[] {
                        cell,
                        columnId});
        }
        
        public System.IAsyncResult BeginITableCellPM_Save(TableCellBO cell, ObjectID columnId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ITableCellPM_Save", new object[] {
                        cell,
                        columnId}, callback, asyncState);
        }
        
        public void EndITableCellPM_Save(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void ITableCellPM_SaveAsync(TableCellBO cell, ObjectID columnId) {
            this.ITableCellPM_SaveAsync(cell, columnId, null);
        }

        /// <summary>
        /// Event-based cell save; completion comes through ITableCellPM_SaveCompleted with no
        /// result value.
        /// </summary>
        public void ITableCellPM_SaveAsync(TableCellBO cell, ObjectID columnId, object userState) {
            if ((this.ITableCellPM_SaveOperationCompleted == null)) {
                this.ITableCellPM_SaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnITableCellPM_SaveOperationCompleted);
            }
            this.InvokeAsync("ITableCellPM_Save", new object[] {
                        cell,
                        columnId}, this.ITableCellPM_SaveOperationCompleted, userState);
        }
        
        private void OnITableCellPM_SaveOperationCompleted(object arg) {
            if ((this.ITableCellPM_SaveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ITableCellPM_SaveCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Saves a LinkBO in a blocking call; URL links use the separate SaveUrl and CopyUrl
        /// operations with UrlLinkBO.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ILinkPM_SaveLink", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ILinkPM_SaveLink(LinkBO link) {
            this.Invoke("ILinkPM_SaveLink", new object[] {
                        link});
        }
        
        public System.IAsyncResult BeginILinkPM_SaveLink(LinkBO link, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ILinkPM_SaveLink", new object[] {
                        link}, callback, asyncState);
        }
        
        public void EndILinkPM_SaveLink(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void ILinkPM_SaveLinkAsync(LinkBO link) {
            this.ILinkPM_SaveLinkAsync(link, null);
        }
        
        /// <summary>
        /// Non-blocking link save, reported through ILinkPM_SaveLinkCompleted.
        /// </summary>
        public void ILinkPM_SaveLinkAsync(LinkBO link, object userState) {
            if ((this.ILinkPM_SaveLinkOperationCompleted == null)) {
                this.ILinkPM_SaveLinkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnILinkPM_SaveLinkOperationCompleted);
            }
            this.InvokeAsync("ILinkPM_SaveLink", new object[] {
                        link}, this.ILinkPM_SaveLinkOperationCompleted, userState);
        }
        
        private void OnILinkPM_SaveLinkOperationCompleted(object arg) {
            if ((this.ILinkPM_SaveLinkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ILinkPM_SaveLinkCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Saves a UrlLinkBO. CopyUrl below takes the same type but sends a different operation
        /// name, so the two differ only in which service operation runs.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ILinkPM_SaveUrl", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ILinkPM_SaveUrl(UrlLinkBO url) {
            this.Invoke("ILinkPM_SaveUrl", new object[] {
                        url});
        }

        public System.IAsyncResult BeginILinkPM_SaveUrl(UrlLinkBO url, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ILinkPM_SaveUrl", new object[] {
                        url}, callback, asyncState);
        }

        public void EndILinkPM_SaveUrl(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void ILinkPM_SaveUrlAsync(UrlLinkBO url) {
            this.ILinkPM_SaveUrlAsync(url, null);
        }

        /// <summary>
        /// Event-based URL save; userState flows back unchanged in ILinkPM_SaveUrlCompleted.
        /// </summary>
        public void ILinkPM_SaveUrlAsync(UrlLinkBO url, object userState) {
            if ((this.ILinkPM_SaveUrlOperationCompleted == null)) {
                this.ILinkPM_SaveUrlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnILinkPM_SaveUrlOperationCompleted);
            }
            this.InvokeAsync("ILinkPM_SaveUrl", new object[] {
                        url}, this.ILinkPM_SaveUrlOperationCompleted, userState);
        }
        
        private void OnILinkPM_SaveUrlOperationCompleted(object arg) {
            if ((this.ILinkPM_SaveUrlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ILinkPM_SaveUrlCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        
        }
        
        /// <summary>
        /// Blocking CopyUrl call that sends the UrlLinkBO as its single parameter. It returns
        /// nothing, so success is shown only by the absence of an exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ILinkPM_CopyUrl", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        public void ILinkPM_CopyUrl(UrlLinkBO url) {
            this.Invoke("ILinkPM_CopyUrl", new object[] {
                        url});
        }
        
        /// <summary>
        /// APM start of CopyUrl; finish it with EndILinkPM_CopyUrl to observe errors.
        /// </summary>
        public System.IAsyncResult BeginILinkPM_CopyUrl(UrlLinkBO url, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ILinkPM_CopyUrl", new object[] {
                        url}, callback, asyncState);
        }
        
        public void EndILinkPM_CopyUrl(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        /// <summary>
        /// Forwards to the overload that takes a userState, passing null.
        /// </summary>
        public void ILinkPM_CopyUrlAsync(UrlLinkBO url) {
            this.ILinkPM_CopyUrlAsync(url, null);
        }
    }
}
