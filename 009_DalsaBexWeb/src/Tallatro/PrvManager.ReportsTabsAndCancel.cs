/*
 * Client-side SOAP proxy calls for editing custom table rows, saving workflow sheets and reports,
 * deleting reports or transferring their ownership, loading users for assignment roles, and saving
 * tab objects. Each remote operation has up to four entry points that converge on the base's
 * Invoke, BeginInvoke or InvokeAsync with the same operation name and an argument array in
 * parameter order. The Async overloads share a pattern: they create one SendOrPostCallback per
 * operation on first use and then reuse it. That callback turns the base's
 * InvokeCompletedEventArgs into an AsyncCompletedEventArgs and raises the operation's Completed
 * event. None of these operations returns data, so callers learn of success or failure only
 * through End calls, exceptions or the error carried by the completion event.
 */
namespace DalsaBex.Web.Tallatro {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    internal partial class PrvManager : WebRefBase {
        
        /// <remarks/>
        public System.IAsyncResult BeginICustomTablePM_DeleteRecord(string tableName, ObjectID rowId, System.AsyncCallback callback, object asyncState) {
                // Starts the delete without blocking; the returned IAsyncResult must later be
                // handed to EndICustomTablePM_DeleteRecord, and the callback receives it together
                // with asyncState when the exchange finishes.
                return this.BeginInvoke("ICustomTablePM_DeleteRecord", new object[] {
                        tableName,
                        rowId}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndICustomTablePM_DeleteRecord(System.IAsyncResult asyncResult) {
            // There is no result to unpack, so this call waits for the request to finish and
            // rethrows any failure from it, such as a server fault.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void ICustomTablePM_DeleteRecordAsync(string tableName, ObjectID rowId) {
            // Passing a null userState means the caller cannot single out this call later through
            // CancelAsync by a state object of its own.
            this.ICustomTablePM_DeleteRecordAsync(tableName, rowId, null);
        }
        
        /// <remarks/>
        public void ICustomTablePM_DeleteRecordAsync(string tableName, ObjectID rowId, object userState) {
            // The callback delegate is built lazily once and kept in the field, so repeated async
            // calls reuse one delegate rather than allocating a new one each time.
            if ((this.ICustomTablePM_DeleteRecordOperationCompleted == null)) {
                this.ICustomTablePM_DeleteRecordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnICustomTablePM_DeleteRecordOperationCompleted);
            }
            // The base matches the operation name string and the argument order against the
            // attributed method declaration, so renaming a method or reordering its parameters
            // must be mirrored here.
            this.InvokeAsync("ICustomTablePM_DeleteRecord", new object[] {
                        tableName,
                        rowId}, this.ICustomTablePM_DeleteRecordOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the base reports completion; if nobody has subscribed to the Completed event
        /// the notification is dropped, including any error it carries.
        /// </summary>
        private void OnICustomTablePM_DeleteRecordOperationCompleted(object arg) {
            if ((this.ICustomTablePM_DeleteRecordCompleted != null)) {
                // The base always passes an InvokeCompletedEventArgs here, so the cast only fails
                // if this method is wired to some other source.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only Error, Cancelled and UserState are forwarded; the operation returns
                // nothing, so no result is exposed.
                this.ICustomTablePM_DeleteRecordCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ICustomTablePM_UpdateContent", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ICustomTablePM_UpdateContent(string tableName, string primaryKeyField, ObjectID rowId, XmlDictionary values) {
            // Blocks until the server answers. The SoapHeader attribute sends the value held in
            // UserHeaderValue with the request, and the wrapped literal style places the four
            // arguments as child elements of one element in the TallatroIntegration namespace.
            this.Invoke("ICustomTablePM_UpdateContent", new object[] { tableName, primaryKeyField, rowId, values});
        }

        /// <remarks/>
        public System.IAsyncResult BeginICustomTablePM_UpdateContent(string tableName, string primaryKeyField, ObjectID rowId, XmlDictionary values, System.AsyncCallback callback, object asyncState) {
            // The argument array order must match the synchronous method's parameters: tableName,
            // primaryKeyField, rowId, values.
            return this.BeginInvoke("ICustomTablePM_UpdateContent", new object[] { tableName, primaryKeyField, rowId, values}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndICustomTablePM_UpdateContent(System.IAsyncResult asyncResult) {
            // Must receive the IAsyncResult from BeginICustomTablePM_UpdateContent; a fault raised
            // by the server surfaces here rather than in the Begin call.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void ICustomTablePM_UpdateContentAsync(string tableName, string primaryKeyField, ObjectID rowId, XmlDictionary values) {
            // Convenience overload that forwards with a null user state.
            this.ICustomTablePM_UpdateContentAsync(tableName, primaryKeyField, rowId, values, null);
        }
        
        /// <remarks/>
        public void ICustomTablePM_UpdateContentAsync(string tableName, string primaryKeyField, ObjectID rowId, XmlDictionary values, object userState) {
            // The field is shared by every UpdateContentAsync call on this instance, and it is set
            // only when still null.
            if ((this.ICustomTablePM_UpdateContentOperationCompleted == null)) {
                this.ICustomTablePM_UpdateContentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnICustomTablePM_UpdateContentOperationCompleted);
            }
            // Same four arguments as the blocking call, but completion is reported through the
            // stored callback instead of a return.
            this.InvokeAsync("ICustomTablePM_UpdateContent", new object[] {
                        tableName,
                        primaryKeyField,
                        rowId,
                        values}, this.ICustomTablePM_UpdateContentOperationCompleted, userState);
        }


        
        /// <summary>
        /// Raises ICustomTablePM_UpdateContentCompleted with the error, cancel flag and caller
        /// state taken from the base's completion arguments.
        /// </summary>
        private void OnICustomTablePM_UpdateContentOperationCompleted(object arg) {
            if ((this.ICustomTablePM_UpdateContentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ICustomTablePM_UpdateContentCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ICustomTablePM_UpdateContentWithOp", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ICustomTablePM_UpdateContentWithOp(string tableName, ObjectID rowId, XmlDictionary values, CustomTableRecordOperation op) {
            // Unlike ICustomTablePM_UpdateContent, this form carries no primary key field name and
            // adds a CustomTableRecordOperation value, sent as the fourth element of the wrapped
            // request.
            this.Invoke("ICustomTablePM_UpdateContentWithOp", new object[] { tableName, rowId, values, op});
        }

        /// <remarks/>
        public System.IAsyncResult BeginICustomTablePM_UpdateContentWithOp(string tableName, ObjectID rowId, XmlDictionary values, CustomTableRecordOperation op, System.AsyncCallback callback, object asyncState) {
            // Argument order here is tableName, rowId, values, op, matching the blocking method so
            // the base can map them to its parameters.
            return this.BeginInvoke("ICustomTablePM_UpdateContentWithOp", new object[] { tableName, rowId, values, op}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndICustomTablePM_UpdateContentWithOp(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void ICustomTablePM_UpdateContentWithOpAsync(string tableName, ObjectID rowId, XmlDictionary values, CustomTableRecordOperation op) {
            // Forwards with a null user state, like the other single-call convenience overloads.
            this.ICustomTablePM_UpdateContentWithOpAsync(tableName, rowId, values, op, null);
        }
        
        /// <remarks/>
        public void ICustomTablePM_UpdateContentWithOpAsync(string tableName, ObjectID rowId, XmlDictionary values, CustomTableRecordOperation op, object userState) {
            // Lazy one-time setup of the completion delegate for this operation, kept separate
            // from the plain UpdateContent delegate so each raises its own event.
            if ((this.ICustomTablePM_UpdateContentWithOpOperationCompleted == null)) {
                this.ICustomTablePM_UpdateContentWithOpOperationCompleted = new System.Threading.SendOrPostCallback(this.OnICustomTablePM_UpdateContentWithOpOperationCompleted);
            }
            // If the base rejects the call before sending, the exception is thrown here, not
            // delivered through the Completed event.
            this.InvokeAsync("ICustomTablePM_UpdateContentWithOp", new object[] {
                        tableName,
                        rowId,
                        values,
                        op}, this.ICustomTablePM_UpdateContentWithOpOperationCompleted, userState);
        }
        
        /// <summary>
        /// Adapts the base's completion arguments for subscribers of
        /// ICustomTablePM_UpdateContentWithOpCompleted; without a subscriber the outcome is lost.
        /// </summary>
        private void OnICustomTablePM_UpdateContentWithOpOperationCompleted(object arg) {
            if ((this.ICustomTablePM_UpdateContentWithOpCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ICustomTablePM_UpdateContentWithOpCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ICwsPM_Save", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ICwsPM_Save(CustomWorkflowSheetBO cws) {
            // The whole CustomWorkflowSheetBO is serialized as the single wrapped argument, so
            // every member the XML serializer can see goes into the request.
            this.Invoke("ICwsPM_Save", new object[] {
                    cws});
        }

        /// <remarks/>
        public System.IAsyncResult BeginICwsPM_Save(CustomWorkflowSheetBO cws, System.AsyncCallback callback, object asyncState) {
            // The returned handle must be paired with EndICwsPM_Save to observe whether the save
            // failed.
            return this.BeginInvoke("ICwsPM_Save", new object[] {
                        cws}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndICwsPM_Save(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void ICwsPM_SaveAsync(CustomWorkflowSheetBO cws) {
            // Null user state; use the two-argument overload to be able to cancel this particular
            // call.
            this.ICwsPM_SaveAsync(cws, null);
        }
        
        /// <remarks/>
        public void ICwsPM_SaveAsync(CustomWorkflowSheetBO cws, object userState) {
            if ((this.ICwsPM_SaveOperationCompleted == null)) {
                this.ICwsPM_SaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnICwsPM_SaveOperationCompleted);
            }
            this.InvokeAsync("ICwsPM_Save", new object[] {
                        cws}, this.ICwsPM_SaveOperationCompleted, userState);
        }

        /// <summary>
        /// Same completion adapter as the other operations, raising ICwsPM_SaveCompleted.
        /// </summary>
        private void OnICwsPM_SaveOperationCompleted(object arg) {
            if ((this.ICwsPM_SaveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ICwsPM_SaveCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IReportPM_Save", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IReportPM_Save(ReportBO report) {
            // Sends the report object as the only wrapped argument and waits for the reply;
            // nothing is returned, so success is signalled only by the absence of an exception.
            this.Invoke("IReportPM_Save", new object[] {
                    report});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIReportPM_Save(ReportBO report, System.AsyncCallback callback, object asyncState) {
            // Non-blocking form of the report save; the callback, if given, fires once the reply
            // or a failure is in.
            return this.BeginInvoke("IReportPM_Save", new object[] {
                        report}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndIReportPM_Save(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void IReportPM_SaveAsync(ReportBO report) {
            this.IReportPM_SaveAsync(report, null);
        }
        
        /// <remarks/>
        public void IReportPM_SaveAsync(ReportBO report, object userState) {
            // The shared delegate in IReportPM_SaveOperationCompleted is created on the first
            // async save and reused afterwards.
            if ((this.IReportPM_SaveOperationCompleted == null)) {
                this.IReportPM_SaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIReportPM_SaveOperationCompleted);
            }
            this.InvokeAsync("IReportPM_Save", new object[] {
                        report}, this.IReportPM_SaveOperationCompleted, userState);
        }

        /// <summary>
        /// Forwards the outcome of an async report save to IReportPM_SaveCompleted subscribers.
        /// </summary>
        private void OnIReportPM_SaveOperationCompleted(object arg) {
            if ((this.IReportPM_SaveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IReportPM_SaveCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IReportPM_Delete", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IReportPM_Delete(ObjectID id) {
            // Only the report's ObjectID is sent; the delete is identified by that id alone.
            this.Invoke("IReportPM_Delete", new object[] {
                    id});
        }

        /// <remarks/>
        public System.IAsyncResult BeginIReportPM_Delete(ObjectID id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IReportPM_Delete", new object[] {
                        id}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndIReportPM_Delete(System.IAsyncResult asyncResult) {
            // Rethrows any failure of the delete started by BeginIReportPM_Delete.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void IReportPM_DeleteAsync(ObjectID id) {
            this.IReportPM_DeleteAsync(id, null);
        }
        
        /// <remarks/>
        public void IReportPM_DeleteAsync(ObjectID id, object userState) {
            if ((this.IReportPM_DeleteOperationCompleted == null)) {
                this.IReportPM_DeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIReportPM_DeleteOperationCompleted);
            }
            // The caller's userState travels with the call and comes back unchanged in the
            // completion arguments, which lets one handler tell several pending deletes apart.
            this.InvokeAsync("IReportPM_Delete", new object[] {
                        id}, this.IReportPM_DeleteOperationCompleted, userState);
        }

        /// <summary>
        /// Raises IReportPM_DeleteCompleted carrying the base's error, cancel flag and user state.
        /// </summary>
        private void OnIReportPM_DeleteOperationCompleted(object arg) {
            if ((this.IReportPM_DeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IReportPM_DeleteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IReportPM_TransferOwnership", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IReportPM_TransferOwnership(ObjectID reportId, ObjectID userId) {
            // Sends two ids in order, report first and user second; swapping them would be
            // accepted by the compiler since both are ObjectID.
            this.Invoke("IReportPM_TransferOwnership", new object[] {
                    reportId,
                    userId});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIReportPM_TransferOwnership(ObjectID reportId, ObjectID userId, System.AsyncCallback callback, object asyncState) {
            // Same report-then-user order as the blocking call; both arguments share one type, so
            // order is the only thing that distinguishes them.
            return this.BeginInvoke("IReportPM_TransferOwnership", new object[] {
                        reportId,
                        userId}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndIReportPM_TransferOwnership(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void IReportPM_TransferOwnershipAsync(ObjectID reportId, ObjectID userId) {
            this.IReportPM_TransferOwnershipAsync(reportId, userId, null);
        }
        
        /// <remarks/>
        public void IReportPM_TransferOwnershipAsync(ObjectID reportId, ObjectID userId, object userState) {
            // Creates the completion delegate for ownership transfers on first use only.
            if ((this.IReportPM_TransferOwnershipOperationCompleted == null)) {
                this.IReportPM_TransferOwnershipOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIReportPM_TransferOwnershipOperationCompleted);
            }
            this.InvokeAsync("IReportPM_TransferOwnership", new object[] {
                        reportId,
                        userId}, this.IReportPM_TransferOwnershipOperationCompleted, userState);
        }

        /// <summary>
        /// Completion adapter for ownership transfers; it fires
        /// IReportPM_TransferOwnershipCompleted if that event has handlers.
        /// </summary>
        private void OnIReportPM_TransferOwnershipOperationCompleted(object arg) {
            if ((this.IReportPM_TransferOwnershipCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IReportPM_TransferOwnershipCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IAssignmentRolePM_LoadUsers", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IAssignmentRolePM_LoadUsers(AssignmentRoleBO[] assignmentRoles) {
            // The array is passed as one wrapped argument, not spread into separate arguments. The
            // call returns nothing, so any loaded users are not handed back by this method.
            this.Invoke("IAssignmentRolePM_LoadUsers", new object[] {
                    assignmentRoles});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIAssignmentRolePM_LoadUsers(AssignmentRoleBO[] assignmentRoles, System.AsyncCallback callback, object asyncState) {
            // Wraps the role array in a one-element argument array so the base treats it as a
            // single parameter.
            return this.BeginInvoke("IAssignmentRolePM_LoadUsers", new object[] {
                        assignmentRoles}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndIAssignmentRolePM_LoadUsers(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void IAssignmentRolePM_LoadUsersAsync(AssignmentRoleBO[] assignmentRoles) {
            this.IAssignmentRolePM_LoadUsersAsync(assignmentRoles, null);
        }
        
        /// <remarks/>
        public void IAssignmentRolePM_LoadUsersAsync(AssignmentRoleBO[] assignmentRoles, object userState) {
            // Lazy per-operation delegate setup, identical in shape to the other Async overloads.
            if ((this.IAssignmentRolePM_LoadUsersOperationCompleted == null)) {
                this.IAssignmentRolePM_LoadUsersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIAssignmentRolePM_LoadUsersOperationCompleted);
            }
            this.InvokeAsync("IAssignmentRolePM_LoadUsers", new object[] {
                        assignmentRoles}, this.IAssignmentRolePM_LoadUsersOperationCompleted, userState);
        }
        
        private void OnIAssignmentRolePM_LoadUsersOperationCompleted(object arg) {
            if ((this.IAssignmentRolePM_LoadUsersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IAssignmentRolePM_LoadUsersCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ITabsPM_SaveTabObjects", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ITabsPM_SaveTabObjects(ObjectID fileId, int objectType, object[] tabs) {
            // objectType is sent as an int alongside the file id. Because tabs is typed object[],
            // each element is serialized by its runtime type, which the XML serializer must be
            // able to handle.
            this.Invoke("ITabsPM_SaveTabObjects", new object[] {
                        fileId,
                        objectType,
                        tabs});
        }

        /// <remarks/>
        public System.IAsyncResult BeginITabsPM_SaveTabObjects(ObjectID fileId, int objectType, object[] tabs, System.AsyncCallback callback, object asyncState) {
            // Argument order fileId, objectType, tabs must stay aligned with
            // ITabsPM_SaveTabObjects.
            return this.BeginInvoke("ITabsPM_SaveTabObjects", new object[] {
                        fileId,
                        objectType,
                        tabs}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndITabsPM_SaveTabObjects(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void ITabsPM_SaveTabObjectsAsync(ObjectID fileId, int objectType, object[] tabs) {
            this.ITabsPM_SaveTabObjectsAsync(fileId, objectType, tabs, null);
        }
        
        /// <remarks/>
        public void ITabsPM_SaveTabObjectsAsync(ObjectID fileId, int objectType, object[] tabs, object userState) {
            // The delegate stored here is reused by every later async tab save on this instance.
            if ((this.ITabsPM_SaveTabObjectsOperationCompleted == null)) {
                this.ITabsPM_SaveTabObjectsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnITabsPM_SaveTabObjectsOperationCompleted);
            }
            this.InvokeAsync("ITabsPM_SaveTabObjects", new object[] {
                        fileId,
                        objectType,
                        tabs}, this.ITabsPM_SaveTabObjectsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ITabsPM_SaveTabObjectsCompleted with the base's completion details.
        /// </summary>
        private void OnITabsPM_SaveTabObjectsOperationCompleted(object arg) {
            if ((this.ITabsPM_SaveTabObjectsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ITabsPM_SaveTabObjectsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            // Hides the inherited member with new and simply delegates to it; the base cancels the
            // pending async call whose userState matches the one given.
            base.CancelAsync(userState);
        }
        
        /// <summary>
        /// Reports whether a service URL points at the local machine on a non-privileged port,
        /// judged only by the URL text.
        /// </summary>
        private bool IsLocalFileSystemWebService(string url) {
            // A null or empty URL is answered with false before any parsing, so only non-empty
            // strings reach the Uri constructor.
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            // The Uri constructor throws UriFormatException for a malformed or relative string;
            // this method does not catch it.
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            // Any other absolute URL, including remote hosts on high ports, falls through to
            // false.
            return false;
        }
    }
}
