/*
 * Client-side calls for a remote SOAP service that works on tables, filters, rows, cells and
 * links. Most operations are offered as a blocking call, a Begin/End pair and event-based Async
 * overloads. Every call packs its arguments into an object array in parameter order and hands it,
 * with the operation name, to the base class's Invoke, BeginInvoke or InvokeAsync. The attributes
 * on each blocking method give the SOAP action, the request and response namespaces, literal
 * wrapped encoding and a header taken from the UserHeaderValue member. For the event-based path,
 * each operation creates one SendOrPostCallback on first use and keeps it in a field; a matching
 * private handler turns the base class's completion arguments into that operation's public
 * Completed event.
 */
using System;
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace DalsaBex.Web.Tallatro {
    internal partial class PrvManager : WebRefBase {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ITablePM_TransferOwnership", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ITablePM_TransferOwnership(ObjectID tableId, ObjectID ownerId) {
            // The string passed to Invoke must match this method's own name, because the base
            // protocol class finds the method by that name to read its SOAP attributes. Renaming
            // one without the other breaks the call. The arguments are serialized in array order
            // as children of a wrapper element in the TallatroIntegration namespace. A SOAP fault
            // returned by the service comes out of this call as an exception, so callers never get
            // a silent failure from the blocking form.
            object[] results = this.Invoke("ITablePM_TransferOwnership", new object[] {
                        tableId,
                        ownerId});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginITablePM_TransferOwnership(ObjectID tableId, ObjectID ownerId, System.AsyncCallback callback, object asyncState) {
            // Starts the same request without blocking. The callback runs when the exchange ends,
            // and asyncState travels on the returned IAsyncResult. The caller must later pass that
            // result to EndITablePM_TransferOwnership to learn whether the transfer succeeded.
            return this.BeginInvoke("ITablePM_TransferOwnership", new object[] {
                        tableId,
                        ownerId}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndITablePM_TransferOwnership(System.IAsyncResult asyncResult) {
            // Waits for the request started by the Begin method and rethrows any error it met. It
            // needs the exact IAsyncResult that the Begin method returned, not one from another
            // operation.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void ITablePM_TransferOwnershipAsync(ObjectID tableId, ObjectID ownerId) {
            // Passes a null user state, so if several of these calls run at once their completion
            // events can't be told apart by UserState.
            this.ITablePM_TransferOwnershipAsync(tableId, ownerId, null);
        }
        
        /// <remarks/>
        public void ITablePM_TransferOwnershipAsync(ObjectID tableId, ObjectID ownerId, object userState) {
            // The delegate is built only on the first event-based call and then reused by every
            // later call, so this field holds at most one callback, bound to this instance.
            if ((this.ITablePM_TransferOwnershipOperationCompleted == null)) {
                this.ITablePM_TransferOwnershipOperationCompleted = new System.Threading.SendOrPostCallback(this.OnITablePM_TransferOwnershipOperationCompleted);
            }
            // Returns at once. When the exchange ends, the stored callback is posted through the
            // synchronization context captured at this call. Under a UI or ASP.NET context the
            // completion handler therefore runs there, not on a pool thread.
            this.InvokeAsync("ITablePM_TransferOwnership", new object[] {
                        tableId,
                        ownerId}, this.ITablePM_TransferOwnershipOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the completion that the base class posts and raises it again as the public
        /// event. If nobody has subscribed, the outcome is dropped without a trace, and so is any
        /// error.
        /// </summary>
        private void OnITablePM_TransferOwnershipOperationCompleted(object arg) {
            if ((this.ITablePM_TransferOwnershipCompleted != null)) {
                // The argument is typed object only because SendOrPostCallback demands that
                // signature. The cast relies on the base class posting InvokeCompletedEventArgs to
                // this callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // This operation returns nothing, so plain AsyncCompletedEventArgs carrying error,
                // cancellation and user state is enough. Subscribers should check Error before
                // assuming ownership moved.
                this.ITablePM_TransferOwnershipCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ITablePM_IsNameAvailable", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ITablePM_IsNameAvailable(ObjectID organizationId, ObjectID workspaceId, ObjectID parentFolderId, string name) {
            // The base class pairs the four values with the method's parameters by position, so
            // their order must match the parameter list exactly: organization, workspace, parent
            // folder, then name.
            object[] results = this.Invoke("ITablePM_IsNameAvailable", new object[] {
                        organizationId,
                        workspaceId,
                        parentFolderId,
                        name});
            // The response's single return value sits at index zero and is unboxed straight to
            // bool.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginITablePM_IsNameAvailable(ObjectID organizationId, ObjectID workspaceId, ObjectID parentFolderId, string name, System.AsyncCallback callback, object asyncState) {
            // Sends the same four arguments in the same order without waiting. The boolean answer
            // is read only by EndITablePM_IsNameAvailable.
            return this.BeginInvoke("ITablePM_IsNameAvailable", new object[] {
                        organizationId,
                        workspaceId,
                        parentFolderId,
                        name}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndITablePM_IsNameAvailable(System.IAsyncResult asyncResult) {
            // EndInvoke either returns the deserialized response values or rethrows the request's
            // failure, so index zero is read only after a successful exchange.
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ITablePM_IsNameAvailableAsync(ObjectID organizationId, ObjectID workspaceId, ObjectID parentFolderId, string name) {
            this.ITablePM_IsNameAvailableAsync(organizationId, workspaceId, parentFolderId, name, null);
        }
        
        /// <remarks/>
        public void ITablePM_IsNameAvailableAsync(ObjectID organizationId, ObjectID workspaceId, ObjectID parentFolderId, string name, object userState) {
            // Each operation has its own callback field, so completions of this check never reach
            // another operation's event.
            if ((this.ITablePM_IsNameAvailableOperationCompleted == null)) {
                this.ITablePM_IsNameAvailableOperationCompleted = new System.Threading.SendOrPostCallback(this.OnITablePM_IsNameAvailableOperationCompleted);
            }
            this.InvokeAsync("ITablePM_IsNameAvailable", new object[] {
                        organizationId,
                        workspaceId,
                        parentFolderId,
                        name}, this.ITablePM_IsNameAvailableOperationCompleted, userState);
        }
        
        private void OnITablePM_IsNameAvailableOperationCompleted(object arg) {
            if ((this.ITablePM_IsNameAvailableCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Unlike the void operations, this passes the raw Results array into
                // ITablePM_IsNameAvailableCompletedEventArgs, so a subscriber can reach the
                // returned flag after completion.
                this.ITablePM_IsNameAvailableCompleted(this, new ITablePM_IsNameAvailableCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ITablePM_GetAvailableNames", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] ITablePM_GetAvailableNames(ObjectID organizationId, ObjectID workspaceId, ObjectID parentFolderId, string[] names) {
            // Checks the whole candidate list in one request instead of one
            // ITablePM_IsNameAvailable round trip per name. The array travels as the fourth
            // wrapped element, after the organization, workspace and parent folder identifiers.
            object[] results = this.Invoke("ITablePM_GetAvailableNames", new object[] {
                        organizationId,
                        workspaceId,
                        parentFolderId,
                        names});
            // Casting null to string[] yields null, so if the response holds no array the caller
            // gets null rather than an empty array and should test for it before iterating.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginITablePM_GetAvailableNames(ObjectID organizationId, ObjectID workspaceId, ObjectID parentFolderId, string[] names, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ITablePM_GetAvailableNames", new object[] {
                        organizationId,
                        workspaceId,
                        parentFolderId,
                        names}, callback, asyncState);
        }
        
        /// <remarks/>
        public string[] EndITablePM_GetAvailableNames(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Reads the returned names from the finished asynchronous call exactly as the blocking
            // method does, including the possible null.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void ITablePM_GetAvailableNamesAsync(ObjectID organizationId, ObjectID workspaceId, ObjectID parentFolderId, string[] names) {
            this.ITablePM_GetAvailableNamesAsync(organizationId, workspaceId, parentFolderId, names, null);
        }
        
        /// <remarks/>
        public void ITablePM_GetAvailableNamesAsync(ObjectID organizationId, ObjectID workspaceId, ObjectID parentFolderId, string[] names, object userState) {
            if ((this.ITablePM_GetAvailableNamesOperationCompleted == null)) {
                this.ITablePM_GetAvailableNamesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnITablePM_GetAvailableNamesOperationCompleted);
            }
            // userState comes back unchanged in the completion arguments. It is the only way a
            // handler of ITablePM_GetAvailableNamesCompleted can match a result to the request
            // that asked for it.
            this.InvokeAsync("ITablePM_GetAvailableNames", new object[] {
                        organizationId,
                        workspaceId,
                        parentFolderId,
                        names}, this.ITablePM_GetAvailableNamesOperationCompleted, userState);
        }
        
        private void OnITablePM_GetAvailableNamesOperationCompleted(object arg) {
            if ((this.ITablePM_GetAvailableNamesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The Results array is forwarded so the event arguments can expose the returned
                // names to the subscriber.
                this.ITablePM_GetAvailableNamesCompleted(this, new ITablePM_GetAvailableNamesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ITablePM_SaveFilter", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ITablePM_SaveFilter(TableFilterBO tableFilter, TableFilterExpBO[] tableFilterExps) {
            // The filter and its expression array go out together in one request message, as the
            // first and second wrapped elements. A caller can't send a filter and its expressions
            // separately through this method.
            object[] results = this.Invoke("ITablePM_SaveFilter", new object[] {
                        tableFilter,
                        tableFilterExps});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginITablePM_SaveFilter(TableFilterBO tableFilter, TableFilterExpBO[] tableFilterExps, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ITablePM_SaveFilter", new object[] {
                        tableFilter,
                        tableFilterExps}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndITablePM_SaveFilter(System.IAsyncResult asyncResult) {
            // Completes the asynchronous save. The operation returns nothing, so calling this
            // serves only to wait and to surface a failure.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void ITablePM_SaveFilterAsync(TableFilterBO tableFilter, TableFilterExpBO[] tableFilterExps) {
            this.ITablePM_SaveFilterAsync(tableFilter, tableFilterExps, null);
        }
        
        /// <remarks/>
        public void ITablePM_SaveFilterAsync(TableFilterBO tableFilter, TableFilterExpBO[] tableFilterExps, object userState) {
            if ((this.ITablePM_SaveFilterOperationCompleted == null)) {
                this.ITablePM_SaveFilterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnITablePM_SaveFilterOperationCompleted);
            }
            // Sends the same two arguments in the same order as the blocking save, with the stored
            // callback posting completion back to the captured context.
            this.InvokeAsync("ITablePM_SaveFilter", new object[] {
                        tableFilter,
                        tableFilterExps}, this.ITablePM_SaveFilterOperationCompleted, userState);
        }
        
        private void OnITablePM_SaveFilterOperationCompleted(object arg) {
            if ((this.ITablePM_SaveFilterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A subscriber to ITablePM_SaveFilterCompleted gets no returned data, only whether
                // the save failed, was cancelled, and which user state it carried.
                this.ITablePM_SaveFilterCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ITablePM_DeleteFilter", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ITablePM_DeleteFilter(TableFilterBO tableFilter) {
            // The delete request carries the whole filter object, not just an identifier, so the
            // caller must hold a TableFilterBO to remove one.
            object[] results = this.Invoke("ITablePM_DeleteFilter", new object[] {
                        tableFilter});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginITablePM_DeleteFilter(TableFilterBO tableFilter, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ITablePM_DeleteFilter", new object[] {
                        tableFilter}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndITablePM_DeleteFilter(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void ITablePM_DeleteFilterAsync(TableFilterBO tableFilter) {
            this.ITablePM_DeleteFilterAsync(tableFilter, null);
        }
        
        /// <remarks/>
        public void ITablePM_DeleteFilterAsync(TableFilterBO tableFilter, object userState) {
            if ((this.ITablePM_DeleteFilterOperationCompleted == null)) {
                this.ITablePM_DeleteFilterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnITablePM_DeleteFilterOperationCompleted);
            }
            // Starts the delete without blocking. Its outcome reaches callers only through
            // ITablePM_DeleteFilterCompleted.
            this.InvokeAsync("ITablePM_DeleteFilter", new object[] {
                        tableFilter}, this.ITablePM_DeleteFilterOperationCompleted, userState);
        }
        
        private void OnITablePM_DeleteFilterOperationCompleted(object arg) {
            if ((this.ITablePM_DeleteFilterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ITablePM_DeleteFilterCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ITableRowPM_Add", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ITableRowPM_Add(TableRowBO row) {
            // Sends one row per request. For many rows, ITableRowPM_AddRows carries them all in a
            // single exchange.
            object[] results = this.Invoke("ITableRowPM_Add", new object[] {
                        row});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginITableRowPM_Add(TableRowBO row, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ITableRowPM_Add", new object[] {
                        row}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndITableRowPM_Add(System.IAsyncResult asyncResult) {
            // Waits for the single-row add to finish and rethrows any failure it met.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void ITableRowPM_AddAsync(TableRowBO row) {
            this.ITableRowPM_AddAsync(row, null);
        }
        
        /// <remarks/>
        public void ITableRowPM_AddAsync(TableRowBO row, object userState) {
            if ((this.ITableRowPM_AddOperationCompleted == null)) {
                this.ITableRowPM_AddOperationCompleted = new System.Threading.SendOrPostCallback(this.OnITableRowPM_AddOperationCompleted);
            }
            this.InvokeAsync("ITableRowPM_Add", new object[] {
                        row}, this.ITableRowPM_AddOperationCompleted, userState);
        }
        
        private void OnITableRowPM_AddOperationCompleted(object arg) {
            if ((this.ITableRowPM_AddCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ITableRowPM_AddCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ITableRowPM_AddRows", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ITableRowPM_AddRows(TableRowBO[] rows) {
            // The whole array is one argument, so every row is serialized into a single request
            // message whose size grows with the row count.
            object[] results = this.Invoke("ITableRowPM_AddRows", new object[] {
                        rows});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginITableRowPM_AddRows(TableRowBO[] rows, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ITableRowPM_AddRows", new object[] {
                        rows}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndITableRowPM_AddRows(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void ITableRowPM_AddRowsAsync(TableRowBO[] rows) {
            this.ITableRowPM_AddRowsAsync(rows, null);
        }
        
        /// <remarks/>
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
                // One InvokeAsync call produces one completion, so a single event fires for the
                // whole array rather than one per row, and any error is reported for the set as a
                // whole.
                this.ITableRowPM_AddRowsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ITableRowPM_SaveData", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ITableRowPM_SaveData(TableRowBO row) {
            // The row is serialized as it stands. Nothing here checks or changes it before it is
            // sent.
            object[] results = this.Invoke("ITableRowPM_SaveData", new object[] {
                        row});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginITableRowPM_SaveData(TableRowBO row, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ITableRowPM_SaveData", new object[] {
                        row}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndITableRowPM_SaveData(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void ITableRowPM_SaveDataAsync(TableRowBO row) {
            this.ITableRowPM_SaveDataAsync(row, null);
        }
        
        /// <remarks/>
        public void ITableRowPM_SaveDataAsync(TableRowBO row, object userState) {
            // The first call builds the callback; later calls find the field already set and go
            // straight to InvokeAsync.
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
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ITableRowPM_SaveBatchData", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ITableRowPM_SaveBatchData(TableRowBO row, bool isLast) {
            // isLast is sent unchanged next to the row. This class keeps no batch state of its
            // own, so marking the final row of a sequence is entirely up to the caller.
            object[] results = this.Invoke("ITableRowPM_SaveBatchData", new object[] {
                        row,
                        isLast});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginITableRowPM_SaveBatchData(TableRowBO row, bool isLast, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ITableRowPM_SaveBatchData", new object[] {
                        row,
                        isLast}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndITableRowPM_SaveBatchData(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void ITableRowPM_SaveBatchDataAsync(TableRowBO row, bool isLast) {
            this.ITableRowPM_SaveBatchDataAsync(row, isLast, null);
        }
        
        /// <remarks/>
        public void ITableRowPM_SaveBatchDataAsync(TableRowBO row, bool isLast, object userState) {
            if ((this.ITableRowPM_SaveBatchDataOperationCompleted == null)) {
                this.ITableRowPM_SaveBatchDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnITableRowPM_SaveBatchDataOperationCompleted);
            }
            // In the event-based form the flag is again only passed through. Completions of all
            // batch calls arrive through the same ITableRowPM_SaveBatchDataCompleted event and can
            // be told apart only by userState.
            this.InvokeAsync("ITableRowPM_SaveBatchData", new object[] {
                        row,
                        isLast}, this.ITableRowPM_SaveBatchDataOperationCompleted, userState);
        }
        
        private void OnITableRowPM_SaveBatchDataOperationCompleted(object arg) {
            if ((this.ITableRowPM_SaveBatchDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ITableRowPM_SaveBatchDataCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ITableRowPM_Delete", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ITableRowPM_Delete(ObjectID id) {
            // Unlike the add and save calls, removal sends only the row's identifier, not a
            // TableRowBO.
            object[] results = this.Invoke("ITableRowPM_Delete", new object[] {
                        id});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginITableRowPM_Delete(ObjectID id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ITableRowPM_Delete", new object[] {
                        id}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndITableRowPM_Delete(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void ITableRowPM_DeleteAsync(ObjectID id) {
            this.ITableRowPM_DeleteAsync(id, null);
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ITableCellPM_Save", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ITableCellPM_Save(TableCellBO cell, ObjectID columnId) {
            // A cell is saved together with its column's identifier. The two are sent as separate
            // wrapped elements in that order, so the column isn't taken from the cell object here.
            object[] results = this.Invoke("ITableCellPM_Save", new object[] {
                        cell,
                        columnId});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginITableCellPM_Save(TableCellBO cell, ObjectID columnId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ITableCellPM_Save", new object[] {
                        cell,
                        columnId}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndITableCellPM_Save(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void ITableCellPM_SaveAsync(TableCellBO cell, ObjectID columnId) {
            this.ITableCellPM_SaveAsync(cell, columnId, null);
        }
        
        /// <remarks/>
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
                // Only error, cancellation and user state come back. No saved cell is returned to
                // the subscriber.
                this.ITableCellPM_SaveCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ILinkPM_SaveLink", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ILinkPM_SaveLink(LinkBO link) {
            // Sends a LinkBO. URL links go through the separate UrlLinkBO operations below, which
            // have their own SOAP actions.
            object[] results = this.Invoke("ILinkPM_SaveLink", new object[] {
                        link});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginILinkPM_SaveLink(LinkBO link, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ILinkPM_SaveLink", new object[] {
                        link}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndILinkPM_SaveLink(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void ILinkPM_SaveLinkAsync(LinkBO link) {
            this.ILinkPM_SaveLinkAsync(link, null);
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ILinkPM_SaveUrl", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ILinkPM_SaveUrl(UrlLinkBO url) {
            // The UrlLinkBO version of the link save, with the same one-argument request shape as
            // ILinkPM_SaveLink.
            object[] results = this.Invoke("ILinkPM_SaveUrl", new object[] {
                        url});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginILinkPM_SaveUrl(UrlLinkBO url, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ILinkPM_SaveUrl", new object[] {
                        url}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndILinkPM_SaveUrl(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void ILinkPM_SaveUrlAsync(UrlLinkBO url) {
            this.ILinkPM_SaveUrlAsync(url, null);
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ILinkPM_CopyUrl", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ILinkPM_CopyUrl(UrlLinkBO url) {
            // Copy, move and save all send only the UrlLinkBO. Since there is no other argument,
            // any target location has to travel inside that object.
            object[] results = this.Invoke("ILinkPM_CopyUrl", new object[] {
                        url});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginILinkPM_CopyUrl(UrlLinkBO url, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ILinkPM_CopyUrl", new object[] {
                        url}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndILinkPM_CopyUrl(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void ILinkPM_CopyUrlAsync(UrlLinkBO url) {
            this.ILinkPM_CopyUrlAsync(url, null);
        }
        
        /// <remarks/>
        public void ILinkPM_CopyUrlAsync(UrlLinkBO url, object userState) {
            if ((this.ILinkPM_CopyUrlOperationCompleted == null)) {
                this.ILinkPM_CopyUrlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnILinkPM_CopyUrlOperationCompleted);
            }
            this.InvokeAsync("ILinkPM_CopyUrl", new object[] {
                        url}, this.ILinkPM_CopyUrlOperationCompleted, userState);
        }
        
        /// <summary>
        /// Fires once per finished copy with no copied object attached, so a handler learns only
        /// success, failure or cancellation.
        /// </summary>
        private void OnILinkPM_CopyUrlOperationCompleted(object arg) {
            if ((this.ILinkPM_CopyUrlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ILinkPM_CopyUrlCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ILinkPM_MoveUrl", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ILinkPM_MoveUrl(UrlLinkBO url) {
            // Same request shape as the copy; only the operation name, and with it the SOAP
            // action, differs.
            object[] results = this.Invoke("ILinkPM_MoveUrl", new object[] {
                        url});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginILinkPM_MoveUrl(UrlLinkBO url, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ILinkPM_MoveUrl", new object[] {
                        url}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndILinkPM_MoveUrl(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void ILinkPM_MoveUrlAsync(UrlLinkBO url) {
            // Passes null as the user state, so the completion of this call can't be matched to it
            // by UserState when other move calls are running.
            this.ILinkPM_MoveUrlAsync(url, null);
        }
    }
}
