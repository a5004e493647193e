#pragma warning disable 1591

namespace DalsaBex.Web.Tallatro {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    internal partial class PrvDashboard : WebRefBase {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute(nameof(UserHeaderValue))]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IPermissionPM_GetForCustomTable", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UserAccessRightBO[] IPermissionPM_GetForCustomTable(ObjectID customTableId) {
            // The SoapHeader attribute makes the base class serialize the UserHeaderValue member
            // into the request envelope, so the header must be set on this instance before any
            // call; every method in this class carries the same attribute. The SoapDocumentMethod
            // attribute fixes the action URI and the "TallatroIntegration" namespace, which must
            // match the service contract exactly, or the server will not route or bind the
            // request. The string passed to Invoke must equal this method's name, because the base
            // class finds the method by that name to read these attributes.
            object[] results = this.Invoke("IPermissionPM_GetForCustomTable", new object[] {
                        customTableId});
            // Invoke returns the response's return and out values as an object array. With the
            // wrapped literal style, the single return value sits at index zero. If that element
            // is null, the cast yields a null array rather than throwing, so callers must handle
            // null as well as an empty array.
            return ((UserAccessRightBO[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIPermissionPM_GetForCustomTable(ObjectID customTableId, System.AsyncCallback callback, object asyncState) {
            // BeginInvoke starts the same request without blocking and returns an IAsyncResult at
            // once. The callback runs when the reply is ready, and asyncState is available to it
            // through the result's AsyncState property.
            return this.BeginInvoke("IPermissionPM_GetForCustomTable", new object[] {
                        customTableId}, callback, asyncState);
        }
        
        /// <remarks/>
        public UserAccessRightBO[] EndIPermissionPM_GetForCustomTable(System.IAsyncResult asyncResult) {
            // EndInvoke must get the IAsyncResult that the matching Begin call returned. It blocks
            // until the reply arrives and rethrows any transport error or SOAP fault here, not
            // inside the callback.
            object[] results = this.EndInvoke(asyncResult);
            // Each End method casts to its own operation's result type, so End methods cannot be
            // swapped between operations, even when the arguments look alike.
            return ((UserAccessRightBO[])(results[0]));
        }
        
        /// <remarks/>
        public void IPermissionPM_GetForCustomTableAsync(ObjectID customTableId) {
            // Passing null as userState means the Completed handler cannot tell overlapping calls
            // apart. Use the two-argument overload when more than one request may be in flight.
            this.IPermissionPM_GetForCustomTableAsync(customTableId, null);
        }
        
        /// <remarks/>
        public void IPermissionPM_GetForCustomTableAsync(ObjectID customTableId, object userState) {
            // The completion delegate is created on first use and cached in this field. Later
            // async calls reuse the one SendOrPostCallback bound to
            // OnIPermissionPM_GetForCustomTableOperationCompleted instead of allocating a new one
            // each time.
            if ((this.IPermissionPM_GetForCustomTableOperationCompleted == null)) {
                this.IPermissionPM_GetForCustomTableOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIPermissionPM_GetForCustomTableOperationCompleted);
            }
            // InvokeAsync returns immediately. When the request finishes, the base class passes an
            // InvokeCompletedEventArgs to the cached callback, following the event-based async
            // pattern of posting through the synchronization context current at call time. The
            // userState given here comes back in that argument.
            this.InvokeAsync("IPermissionPM_GetForCustomTable", new object[] {
                        customTableId}, this.IPermissionPM_GetForCustomTableOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the event-based path: it turns the untyped callback argument into
        /// this operation's typed event args before raising the event.
        /// </summary>
        private void OnIPermissionPM_GetForCustomTableOperationCompleted(object arg) {
            // With no subscriber to IPermissionPM_GetForCustomTableCompleted, the completion is
            // dropped along with any Error it carries. Callers of the Async method must attach
            // their handler before starting the call.
            if ((this.IPermissionPM_GetForCustomTableCompleted != null)) {
                // The cast is valid because InvokeAsync always calls this callback with an
                // InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed on together. A subscriber
                // should check Error and Cancelled before using the result, because a failed or
                // cancelled call still raises this event.
                this.IPermissionPM_GetForCustomTableCompleted(this, new IPermissionPM_GetForCustomTableCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute(nameof(UserHeaderValue))]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IPermissionPM_GetForReport", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UserAccessRightBO[] IPermissionPM_GetForReport(ObjectID reportId) {
            // Same request shape as the custom-table permission query; only the action name and
            // the reportId argument differ. The name passed here must keep matching both the
            // method name and the action in the attribute above.
            object[] results = this.Invoke("IPermissionPM_GetForReport", new object[] {
                        reportId});
            // The reply is cast to UserAccessRightBO[], the same element type the other
            // IPermissionPM lookups return, so callers can treat report, process and folder
            // permissions alike.
            return ((UserAccessRightBO[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIPermissionPM_GetForReport(ObjectID reportId, System.AsyncCallback callback, object asyncState) {
            // The Begin/End pair uses neither the cached delegate nor the Completed event. Its
            // result is obtained only by passing this IAsyncResult to
            // EndIPermissionPM_GetForReport.
            return this.BeginInvoke("IPermissionPM_GetForReport", new object[] {
                        reportId}, callback, asyncState);
        }
        
        /// <remarks/>
        public UserAccessRightBO[] EndIPermissionPM_GetForReport(System.IAsyncResult asyncResult) {
            // EndInvoke waits here if the request is still running, so calling End straight after
            // Begin behaves like the synchronous method.
            object[] results = this.EndInvoke(asyncResult);
            return ((UserAccessRightBO[])(results[0]));
        }
        
        /// <remarks/>
        public void IPermissionPM_GetForReportAsync(ObjectID reportId) {
            // Forwards with a null userState; the two-argument overload does all the work.
            this.IPermissionPM_GetForReportAsync(reportId, null);
        }
        
        /// <remarks/>
        public void IPermissionPM_GetForReportAsync(ObjectID reportId, object userState) {
            // Each operation has its own cached callback field, so a report completion reaches
            // only the report handler, even when a custom-table lookup runs at the same time.
            if ((this.IPermissionPM_GetForReportOperationCompleted == null)) {
                this.IPermissionPM_GetForReportOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIPermissionPM_GetForReportOperationCompleted);
            }
            this.InvokeAsync("IPermissionPM_GetForReport", new object[] {
                        reportId}, this.IPermissionPM_GetForReportOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per finished IPermissionPM_GetForReportAsync call, whether it succeeded,
        /// failed or was cancelled.
        /// </summary>
        private void OnIPermissionPM_GetForReportOperationCompleted(object arg) {
            if ((this.IPermissionPM_GetForReportCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only the typed args class differs between operations; all four
                // InvokeCompletedEventArgs members are copied as they are.
                this.IPermissionPM_GetForReportCompleted(this, new IPermissionPM_GetForReportCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute(nameof(UserHeaderValue))]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IPermissionPM_GetForProcess", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UserAccessRightBO[] IPermissionPM_GetForProcess(ObjectID processId) {
            // Example: IPermissionPM_GetForProcess(p) builds the array [p]. The base sends the
            // IPermissionPM_GetForProcess action with p as the processId child of the wrapped
            // request element, then returns the reply's first value as results[0].
            object[] results = this.Invoke("IPermissionPM_GetForProcess", new object[] {
                        processId});
            return ((UserAccessRightBO[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIPermissionPM_GetForProcess(ObjectID processId, System.AsyncCallback callback, object asyncState) {
            // The argument array must match the synchronous call exactly, one element holding
            // processId, because the same method metadata is used to serialize it.
            return this.BeginInvoke("IPermissionPM_GetForProcess", new object[] {
                        processId}, callback, asyncState);
        }
        
        /// <remarks/>
        public UserAccessRightBO[] EndIPermissionPM_GetForProcess(System.IAsyncResult asyncResult) {
            // Any SOAP fault raised by the server for this process lookup surfaces as an exception
            // from EndInvoke.
            object[] results = this.EndInvoke(asyncResult);
            return ((UserAccessRightBO[])(results[0]));
        }
        
        /// <remarks/>
        public void IPermissionPM_GetForProcessAsync(ObjectID processId) {
            // Example: IPermissionPM_GetForProcessAsync(p) becomes
            // IPermissionPM_GetForProcessAsync(p, null), which calls InvokeAsync with [p], the
            // cached process callback and a null userState.
            this.IPermissionPM_GetForProcessAsync(processId, null);
        }
        
        /// <remarks/>
        public void IPermissionPM_GetForProcessAsync(ObjectID processId, object userState) {
            if ((this.IPermissionPM_GetForProcessOperationCompleted == null)) {
                // Assigned only while the field is null, so the delegate is built once for the
                // life of this instance.
                this.IPermissionPM_GetForProcessOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIPermissionPM_GetForProcessOperationCompleted);
            }
            this.InvokeAsync("IPermissionPM_GetForProcess", new object[] {
                        processId}, this.IPermissionPM_GetForProcessOperationCompleted, userState);
        }
        
        private void OnIPermissionPM_GetForProcessOperationCompleted(object arg) {
            // The event check happens when the call completes, not when it starts, so a handler
            // removed in the meantime receives nothing.
            if ((this.IPermissionPM_GetForProcessCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IPermissionPM_GetForProcessCompleted(this, new IPermissionPM_GetForProcessCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute(nameof(UserHeaderValue))]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IPermissionPM_GetForProcessFolder", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UserAccessRightBO[] IPermissionPM_GetForProcessFolder(ObjectID processFolderId) {
            // Folder permissions use the same single-id request shape as the process lookup; only
            // processFolderId is sent, with the user header added by the attribute.
            object[] results = this.Invoke("IPermissionPM_GetForProcessFolder", new object[] {
                        processFolderId});
            return ((UserAccessRightBO[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIPermissionPM_GetForProcessFolder(ObjectID processFolderId, System.AsyncCallback callback, object asyncState) {
            // The returned IAsyncResult is the only handle on this request's outcome and must be
            // kept for EndIPermissionPM_GetForProcessFolder.
            return this.BeginInvoke("IPermissionPM_GetForProcessFolder", new object[] {
                        processFolderId}, callback, asyncState);
        }
        
        /// <remarks/>
        public UserAccessRightBO[] EndIPermissionPM_GetForProcessFolder(System.IAsyncResult asyncResult) {
            // Element zero holds the folder's access rights; a null element yields a null array.
            object[] results = this.EndInvoke(asyncResult);
            return ((UserAccessRightBO[])(results[0]));
        }
        
        /// <remarks/>
        public void IPermissionPM_GetForProcessFolderAsync(ObjectID processFolderId) {
            this.IPermissionPM_GetForProcessFolderAsync(processFolderId, null);
        }
        
        /// <remarks/>
        public void IPermissionPM_GetForProcessFolderAsync(ObjectID processFolderId, object userState) {
            if ((this.IPermissionPM_GetForProcessFolderOperationCompleted == null)) {
                // The handler bound here is OnIPermissionPM_GetForProcessFolderOperationCompleted,
                // which raises IPermissionPM_GetForProcessFolderCompleted.
                this.IPermissionPM_GetForProcessFolderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIPermissionPM_GetForProcessFolderOperationCompleted);
            }
            this.InvokeAsync("IPermissionPM_GetForProcessFolder", new object[] {
                        processFolderId}, this.IPermissionPM_GetForProcessFolderOperationCompleted, userState);
        }
        
        private void OnIPermissionPM_GetForProcessFolderOperationCompleted(object arg) {
            // As elsewhere, the result is dropped when nobody is subscribed.
            if ((this.IPermissionPM_GetForProcessFolderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IPermissionPM_GetForProcessFolderCompleted(this, new IPermissionPM_GetForProcessFolderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute(nameof(UserHeaderValue))]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ICustomTablePM_GetData", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ICustomTablePM_GetData(CustomTableBO table) {
            // The whole CustomTableBO is serialized into the request rather than just an id, so
            // the server receives the object's field values as they stand on the client at call
            // time.
            object[] results = this.Invoke("ICustomTablePM_GetData", new object[] {
                        table});
            // The reply is deserialized into a System.Data.DataSet, which carries its schema in
            // the XML. Its tables and columns therefore follow what the server sends, not a fixed
            // client-side type.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginICustomTablePM_GetData(CustomTableBO table, System.AsyncCallback callback, object asyncState) {
            // Passes the same CustomTableBO reference in the argument array, so changes made to it
            // before serialization takes place can reach the request.
            return this.BeginInvoke("ICustomTablePM_GetData", new object[] {
                        table}, callback, asyncState);
        }
        
        /// <remarks/>
        public System.Data.DataSet EndICustomTablePM_GetData(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // The DataSet cast applies to the asynchronous reply just as it does to the
            // synchronous one.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void ICustomTablePM_GetDataAsync(CustomTableBO table) {
            this.ICustomTablePM_GetDataAsync(table, null);
        }
        
        /// <remarks/>
        public void ICustomTablePM_GetDataAsync(CustomTableBO table, object userState) {
            if ((this.ICustomTablePM_GetDataOperationCompleted == null)) {
                // Cached like the other completion delegates, bound to
                // OnICustomTablePM_GetDataOperationCompleted.
                this.ICustomTablePM_GetDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnICustomTablePM_GetDataOperationCompleted);
            }
            this.InvokeAsync("ICustomTablePM_GetData", new object[] {
                        table}, this.ICustomTablePM_GetDataOperationCompleted, userState);
        }
        
        private void OnICustomTablePM_GetDataOperationCompleted(object arg) {
            if ((this.ICustomTablePM_GetDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers receive the DataSet through the typed args only after checking Error
                // and Cancelled.
                this.ICustomTablePM_GetDataCompleted(this, new ICustomTablePM_GetDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute(nameof(UserHeaderValue))]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ICustomTablePM_RecordExists", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ICustomTablePM_RecordExists(string tableName, string primaryKeyField, ObjectID primaryKey) {
            // The three arguments are positional: tableName, primaryKeyField, primaryKey. They
            // must stay in the order of the method signature, because the base class pairs array
            // elements with parameters by position.
            object[] results = this.Invoke("ICustomTablePM_RecordExists", new object[] {
                        tableName,
                        primaryKeyField,
                        primaryKey});
            // Unlike the reference-type casts elsewhere in this class, unboxing to bool throws
            // NullReferenceException if results[0] is null, so a missing return value shows up
            // here as an exception rather than as null.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginICustomTablePM_RecordExists(string tableName, string primaryKeyField, ObjectID primaryKey, System.AsyncCallback callback, object asyncState) {
            // The same three-element array in the same order as the synchronous call, so both
            // paths send identical requests.
            return this.BeginInvoke("ICustomTablePM_RecordExists", new object[] {
                        tableName,
                        primaryKeyField,
                        primaryKey}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndICustomTablePM_RecordExists(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // The bool unboxing here has the same null behavior as in the synchronous method.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ICustomTablePM_RecordExistsAsync(string tableName, string primaryKeyField, ObjectID primaryKey) {
            // Forwards all three key arguments unchanged and adds a null userState.
            this.ICustomTablePM_RecordExistsAsync(tableName, primaryKeyField, primaryKey, null);
        }
        
        /// <remarks/>
        public void ICustomTablePM_RecordExistsAsync(string tableName, string primaryKeyField, ObjectID primaryKey, object userState) {
            if ((this.ICustomTablePM_RecordExistsOperationCompleted == null)) {
                this.ICustomTablePM_RecordExistsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnICustomTablePM_RecordExistsOperationCompleted);
            }
            // The argument order matches the synchronous and Begin forms; reordering any one of
            // them alone would send mismatched values.
            this.InvokeAsync("ICustomTablePM_RecordExists", new object[] {
                        tableName,
                        primaryKeyField,
                        primaryKey}, this.ICustomTablePM_RecordExistsOperationCompleted, userState);
        }
        
        private void OnICustomTablePM_RecordExistsOperationCompleted(object arg) {
            if ((this.ICustomTablePM_RecordExistsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The result is a boxed bool inside Results, passed on through the typed args.
                this.ICustomTablePM_RecordExistsCompleted(this, new ICustomTablePM_RecordExistsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute(nameof(UserHeaderValue))]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ICustomTablePM_GetRecords", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ICustomTablePM_GetRecords(string tableName) {
            // Only tableName is sent. Unlike ICustomTablePM_GetRecord, the request has no key
            // field or key value to narrow it.
            object[] results = this.Invoke("ICustomTablePM_GetRecords", new object[] {
                        tableName});
            // The rows come back as a DataSet, with the same schema-in-XML behavior as
            // ICustomTablePM_GetData.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginICustomTablePM_GetRecords(string tableName, System.AsyncCallback callback, object asyncState) {
            // One-element array; its order must match the synchronous form.
            return this.BeginInvoke("ICustomTablePM_GetRecords", new object[] {
                        tableName}, callback, asyncState);
        }
        
        /// <remarks/>
        public System.Data.DataSet EndICustomTablePM_GetRecords(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void ICustomTablePM_GetRecordsAsync(string tableName) {
            // Forwards with a null userState.
            this.ICustomTablePM_GetRecordsAsync(tableName, null);
        }
        
        /// <remarks/>
        public void ICustomTablePM_GetRecordsAsync(string tableName, object userState) {
            if ((this.ICustomTablePM_GetRecordsOperationCompleted == null)) {
                // Bound to OnICustomTablePM_GetRecordsOperationCompleted, which raises
                // ICustomTablePM_GetRecordsCompleted.
                this.ICustomTablePM_GetRecordsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnICustomTablePM_GetRecordsOperationCompleted);
            }
            this.InvokeAsync("ICustomTablePM_GetRecords", new object[] {
                        tableName}, this.ICustomTablePM_GetRecordsOperationCompleted, userState);
        }
        
        private void OnICustomTablePM_GetRecordsOperationCompleted(object arg) {
            if ((this.ICustomTablePM_GetRecordsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ICustomTablePM_GetRecordsCompleted(this, new ICustomTablePM_GetRecordsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute(nameof(UserHeaderValue))]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ICustomTablePM_GetRecord", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ICustomTablePM_GetRecord(string tableName, string primaryKeyField, ObjectID primaryKey) {
            // Takes the same three key arguments, in the same order, as
            // ICustomTablePM_RecordExists but returns the data as a DataSet. Checking existence
            // first and then fetching are two separate round trips.
            object[] results = this.Invoke("ICustomTablePM_GetRecord", new object[] {
                        tableName,
                        primaryKeyField,
                        primaryKey});
            // A null element casts to a null DataSet reference, so callers must check before
            // reading tables.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginICustomTablePM_GetRecord(string tableName, string primaryKeyField, ObjectID primaryKey, System.AsyncCallback callback, object asyncState) {
            // The three-element array must keep the tableName, primaryKeyField, primaryKey order.
            return this.BeginInvoke("ICustomTablePM_GetRecord", new object[] {
                        tableName,
                        primaryKeyField,
                        primaryKey}, callback, asyncState);
        }
        
        /// <remarks/>
        public System.Data.DataSet EndICustomTablePM_GetRecord(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void ICustomTablePM_GetRecordAsync(string tableName, string primaryKeyField, ObjectID primaryKey) {
            this.ICustomTablePM_GetRecordAsync(tableName, primaryKeyField, primaryKey, null);
        }
        
        /// <remarks/>
        public void ICustomTablePM_GetRecordAsync(string tableName, string primaryKeyField, ObjectID primaryKey, object userState) {
            if ((this.ICustomTablePM_GetRecordOperationCompleted == null)) {
                this.ICustomTablePM_GetRecordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnICustomTablePM_GetRecordOperationCompleted);
            }
            // The completion reaches ICustomTablePM_GetRecordCompleted through the callback cached
            // just above.
            this.InvokeAsync("ICustomTablePM_GetRecord", new object[] {
                        tableName,
                        primaryKeyField,
                        primaryKey}, this.ICustomTablePM_GetRecordOperationCompleted, userState);
        }
        
        private void OnICustomTablePM_GetRecordOperationCompleted(object arg) {
            if ((this.ICustomTablePM_GetRecordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ICustomTablePM_GetRecordCompleted(this, new ICustomTablePM_GetRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute(nameof(UserHeaderValue))]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ICustomTablePM_Get", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CustomTableBO ICustomTablePM_Get(ObjectID tableId) {
            // Fetches one CustomTableBO by tableId. Its result is the type that
            // ICustomTablePM_GetData takes, so the two calls can be chained: fetch the table
            // definition, then request its data.
            object[] results = this.Invoke("ICustomTablePM_Get", new object[] {
                        tableId});
            // If results[0] is null, the cast yields null instead of throwing.
            return ((CustomTableBO)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginICustomTablePM_Get(ObjectID tableId, System.AsyncCallback callback, object asyncState) {
            // Begin form of the lookup by id; pair it with EndICustomTablePM_Get.
            return this.BeginInvoke("ICustomTablePM_Get", new object[] {
                        tableId}, callback, asyncState);
        }
        
        /// <remarks/>
        public CustomTableBO EndICustomTablePM_Get(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Returns a single CustomTableBO, not an array, unlike the GetAllTables and GetByUser
            // operations.
            return ((CustomTableBO)(results[0]));
        }
        
        /// <remarks/>
        public void ICustomTablePM_GetAsync(ObjectID tableId) {
            this.ICustomTablePM_GetAsync(tableId, null);
        }
        
        /// <remarks/>
        public void ICustomTablePM_GetAsync(ObjectID tableId, object userState) {
            if ((this.ICustomTablePM_GetOperationCompleted == null)) {
                // Bound to OnICustomTablePM_GetOperationCompleted.
                this.ICustomTablePM_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnICustomTablePM_GetOperationCompleted);
            }
            this.InvokeAsync("ICustomTablePM_Get", new object[] {
                        tableId}, this.ICustomTablePM_GetOperationCompleted, userState);
        }
        
        private void OnICustomTablePM_GetOperationCompleted(object arg) {
            if ((this.ICustomTablePM_GetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ICustomTablePM_GetCompleted(this, new ICustomTablePM_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute(nameof(UserHeaderValue))]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ICustomTablePM_GetAllTables", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CustomTableBO[] ICustomTablePM_GetAllTables() {
            // With no parameters, an empty array is passed. The request still carries the wrapper
            // element and the user header that the attribute requires.
            object[] results = this.Invoke("ICustomTablePM_GetAllTables", new object[0]);
            // The array of CustomTableBO is the full list the server returns; no filtering happens
            // on the client.
            return ((CustomTableBO[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginICustomTablePM_GetAllTables(System.AsyncCallback callback, object asyncState) {
            // Passes an empty argument array, matching the synchronous call.
            return this.BeginInvoke("ICustomTablePM_GetAllTables", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public CustomTableBO[] EndICustomTablePM_GetAllTables(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CustomTableBO[])(results[0]));
        }
        
        /// <remarks/>
        public void ICustomTablePM_GetAllTablesAsync() {
            // Forwards with a null userState; this operation takes no other arguments.
            this.ICustomTablePM_GetAllTablesAsync(null);
        }
        
        /// <remarks/>
        public void ICustomTablePM_GetAllTablesAsync(object userState) {
            if ((this.ICustomTablePM_GetAllTablesOperationCompleted == null)) {
                this.ICustomTablePM_GetAllTablesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnICustomTablePM_GetAllTablesOperationCompleted);
            }
            // Uses an empty argument array as in the synchronous form, with the cached callback
            // and the caller's userState.
            this.InvokeAsync("ICustomTablePM_GetAllTables", new object[0], this.ICustomTablePM_GetAllTablesOperationCompleted, userState);
        }
        
        private void OnICustomTablePM_GetAllTablesOperationCompleted(object arg) {
            if ((this.ICustomTablePM_GetAllTablesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises ICustomTablePM_GetAllTablesCompleted only when at least one handler is
                // attached.
                this.ICustomTablePM_GetAllTablesCompleted(this, new ICustomTablePM_GetAllTablesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute(nameof(UserHeaderValue))]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ICustomTablePM_GetByUser", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CustomTableBO[] ICustomTablePM_GetByUser(ObjectID userId) {
            // Same reply type as ICustomTablePM_GetAllTables, but the request carries userId, so
            // which tables are returned is decided by the server for that id.
            object[] results = this.Invoke("ICustomTablePM_GetByUser", new object[] {
                        userId});
            return ((CustomTableBO[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginICustomTablePM_GetByUser(ObjectID userId, System.AsyncCallback callback, object asyncState) {
            // Single-element array holding userId, in the same position as in the synchronous
            // form.
            return this.BeginInvoke("ICustomTablePM_GetByUser", new object[] {
                        userId}, callback, asyncState);
        }
        
        /// <remarks/>
        public CustomTableBO[] EndICustomTablePM_GetByUser(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CustomTableBO[])(results[0]));
        }
        
        /// <remarks/>
        public void ICustomTablePM_GetByUserAsync(ObjectID userId) {
            this.ICustomTablePM_GetByUserAsync(userId, null);
        }
        
        /// <remarks/>
        public void ICustomTablePM_GetByUserAsync(ObjectID userId, object userState) {
            if ((this.ICustomTablePM_GetByUserOperationCompleted == null)) {
                // Bound to OnICustomTablePM_GetByUserOperationCompleted.
                this.ICustomTablePM_GetByUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnICustomTablePM_GetByUserOperationCompleted);
            }
            this.InvokeAsync("ICustomTablePM_GetByUser", new object[] {
                        userId}, this.ICustomTablePM_GetByUserOperationCompleted, userState);
        }
        
        private void OnICustomTablePM_GetByUserOperationCompleted(object arg) {
            if ((this.ICustomTablePM_GetByUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ICustomTablePM_GetByUserCompleted(this, new ICustomTablePM_GetByUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute(nameof(UserHeaderValue))]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ICustomTablePM_GetCustomTableByName", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CustomTableBO ICustomTablePM_GetCustomTableByName(string tableName) {
            // Looks up one table by its name string instead of by ObjectID. If results[0] is null,
            // the cast yields null, so callers must handle a null result.
            object[] results = this.Invoke("ICustomTablePM_GetCustomTableByName", new object[] {
                        tableName});
            return ((CustomTableBO)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginICustomTablePM_GetCustomTableByName(string tableName, System.AsyncCallback callback, object asyncState) {
            // The name goes in the only array slot, the same as in the synchronous form.
            return this.BeginInvoke("ICustomTablePM_GetCustomTableByName", new object[] {
                        tableName}, callback, asyncState);
        }
        
        /// <remarks/>
        public CustomTableBO EndICustomTablePM_GetCustomTableByName(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CustomTableBO)(results[0]));
        }
        
        /// <remarks/>
        public void ICustomTablePM_GetCustomTableByNameAsync(string tableName) {
            this.ICustomTablePM_GetCustomTableByNameAsync(tableName, null);
        }
        
        /// <remarks/>
        public void ICustomTablePM_GetCustomTableByNameAsync(string tableName, object userState) {
            if ((this.ICustomTablePM_GetCustomTableByNameOperationCompleted == null)) {
                // Cached once and bound to
                // OnICustomTablePM_GetCustomTableByNameOperationCompleted.
                this.ICustomTablePM_GetCustomTableByNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnICustomTablePM_GetCustomTableByNameOperationCompleted);
            }
            this.InvokeAsync("ICustomTablePM_GetCustomTableByName", new object[] {
                        tableName}, this.ICustomTablePM_GetCustomTableByNameOperationCompleted, userState);
        }
        
        private void OnICustomTablePM_GetCustomTableByNameOperationCompleted(object arg) {
            if ((this.ICustomTablePM_GetCustomTableByNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ICustomTablePM_GetCustomTableByNameCompleted(this, new ICustomTablePM_GetCustomTableByNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute(nameof(UserHeaderValue))]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IMetaFieldPM_GetByCws", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public MetaFieldBO[] IMetaFieldPM_GetByCws(ObjectID cwsId) {
            // Returns MetaFieldBO[] for the given cwsId. It is a separate operation from the
            // custom-table calls but follows the same header and namespace rules.
            object[] results = this.Invoke("IMetaFieldPM_GetByCws", new object[] {
                        cwsId});
            // The cast targets MetaFieldBO[], not the UserAccessRightBO[] or CustomTableBO types
            // used above.
            return ((MetaFieldBO[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIMetaFieldPM_GetByCws(ObjectID cwsId, System.AsyncCallback callback, object asyncState) {
            // Begin form; the IAsyncResult must be passed to EndIMetaFieldPM_GetByCws.
            return this.BeginInvoke("IMetaFieldPM_GetByCws", new object[] {
                        cwsId}, callback, asyncState);
        }
        
        /// <remarks/>
        public MetaFieldBO[] EndIMetaFieldPM_GetByCws(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((MetaFieldBO[])(results[0]));
        }
        
        /// <remarks/>
        public void IMetaFieldPM_GetByCwsAsync(ObjectID cwsId) {
            this.IMetaFieldPM_GetByCwsAsync(cwsId, null);
        }
        
        /// <remarks/>
        public void IMetaFieldPM_GetByCwsAsync(ObjectID cwsId, object userState) {
            if ((this.IMetaFieldPM_GetByCwsOperationCompleted == null)) {
                // Bound to OnIMetaFieldPM_GetByCwsOperationCompleted, which raises
                // IMetaFieldPM_GetByCwsCompleted.
                this.IMetaFieldPM_GetByCwsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIMetaFieldPM_GetByCwsOperationCompleted);
            }
            this.InvokeAsync("IMetaFieldPM_GetByCws", new object[] {
                        cwsId}, this.IMetaFieldPM_GetByCwsOperationCompleted, userState);
        }
        
        private void OnIMetaFieldPM_GetByCwsOperationCompleted(object arg) {
            if ((this.IMetaFieldPM_GetByCwsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IMetaFieldPM_GetByCwsCompleted(this, new IMetaFieldPM_GetByCwsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute(nameof(UserHeaderValue))]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IMetaFieldPM_GetAllActivityMetaFields", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public MetaFieldBO[] IMetaFieldPM_GetAllActivityMetaFields() {
            // Takes no arguments, so an empty array is sent, and the reply is read as
            // MetaFieldBO[] from element zero.
            object[] results = this.Invoke("IMetaFieldPM_GetAllActivityMetaFields", new object[0]);
            return ((MetaFieldBO[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIMetaFieldPM_GetAllActivityMetaFields(System.AsyncCallback callback, object asyncState) {
            // Empty argument array, matching the synchronous call.
            return this.BeginInvoke("IMetaFieldPM_GetAllActivityMetaFields", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public MetaFieldBO[] EndIMetaFieldPM_GetAllActivityMetaFields(System.IAsyncResult asyncResult) {
            // Rethrows any fault from the request and otherwise returns the meta field array from
            // element zero.
            object[] results = this.EndInvoke(asyncResult);
            return ((MetaFieldBO[])(results[0]));
        }
        
        /// <remarks/>
        public void IMetaFieldPM_GetAllActivityMetaFieldsAsync() {
            // Forwards with a null userState to the one-argument overload, which starts the
            // event-based call.
            this.IMetaFieldPM_GetAllActivityMetaFieldsAsync(null);
        }
    }
}

#pragma warning restore 1591
