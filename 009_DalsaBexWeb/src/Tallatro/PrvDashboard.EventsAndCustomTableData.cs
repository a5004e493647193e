/*
 * Declares a SOAP client's completion events and the proxy members for the metadata, pre-opp
 * custom table, process custom table and launch-info operations. Each operation is offered several
 * ways. A blocking method passes the operation name and an ordered argument array to the inherited
 * Invoke. A Begin/End pair follows the IAsyncResult pattern. Async overloads build a
 * SendOrPostCallback once and hand it to InvokeAsync, and a private handler turns
 * InvokeCompletedEventArgs into typed arguments and raises the matching Completed event. Every
 * blocking method carries SoapHeader("UserHeaderValue"), so that member's value goes out as a SOAP
 * header on each call.
 */
using System.Xml.Serialization;
using System;
using System.Web.Services.Protocols;
using System.Web.Services;
using System.ComponentModel;

namespace DalsaBex.Web.Tallatro {
    internal partial class PrvDashboard : WebRefBase {
        
        /// <remarks/>
        public event IDiscussionItemPM_CountDiscussionCommentsCompletedEventHandler IDiscussionItemPM_CountDiscussionCommentsCompleted;
        
        /// <remarks/>
        public event IDiscussionItemPM_GetByWorkspaceCompletedEventHandler IDiscussionItemPM_GetByWorkspaceCompleted;
        
        /// <remarks/>
        public event IPinPM_GetSuccessorsByActivityIDCompletedEventHandler IPinPM_GetSuccessorsByActivityIDCompleted;
        
        /// <remarks/>
        public event IPoolPM_GetCompletedEventHandler IPoolPM_GetCompleted;
        
        /// <remarks/>
        public event IPoolPM_GetAllCompletedEventHandler IPoolPM_GetAllCompleted;
        
        /// <remarks/>
        public event IPoolPM_GetPoolUserCompletedEventHandler IPoolPM_GetPoolUserCompleted;
        
        /// <remarks/>
        public event IPoolPM_GetPoolUserByIdCompletedEventHandler IPoolPM_GetPoolUserByIdCompleted;
        
        /// <remarks/>
        public event IPoolPM_GetPoolUsersByOrgCompletedEventHandler IPoolPM_GetPoolUsersByOrgCompleted;
        
        /// <remarks/>
        public event IPoolPM_GetPoolUsersByOrgAndUserCompletedEventHandler IPoolPM_GetPoolUsersByOrgAndUserCompleted;
        
        /// <remarks/>
        public event IActivityFieldPM_GetAPFByActivityCompletedEventHandler IActivityFieldPM_GetAPFByActivityCompleted;
        
        /// <remarks/>
        public event IActivityFieldPM_GetAFByActivityCompletedEventHandler IActivityFieldPM_GetAFByActivityCompleted;
        
        /// <remarks/>
        public event IActivityFieldPM_GetTableDataForSelectCompletedEventHandler IActivityFieldPM_GetTableDataForSelectCompleted;
        
        /// <remarks/>
        public event IProcessFieldPM_GetPFByProcessIDCompletedEventHandler IProcessFieldPM_GetPFByProcessIDCompleted;
        
        /// <remarks/>
        public event IProcessFolderPM_GetCompletedEventHandler IProcessFolderPM_GetCompleted;
        
        /// <remarks/>
        public event IProcessFolderPM_GetByWorkspaceCompletedEventHandler IProcessFolderPM_GetByWorkspaceCompleted;
        
        /// <remarks/>
        public event IMessagePM_GetByUserIDCompletedEventHandler IMessagePM_GetByUserIDCompleted;
        
        /// <remarks/>
        public event IMessagePM_GetCompletedEventHandler IMessagePM_GetCompleted;
        
        /// <remarks/>
        public event IMessagePM_GetFromHistoryCompletedEventHandler IMessagePM_GetFromHistoryCompleted;
        
        /// <remarks/>
        public event IMessagePM_GetCountByUserIDCompletedEventHandler IMessagePM_GetCountByUserIDCompleted;
        
        /// <remarks/>
        public event IMailItemPM_GetByFolderCompletedEventHandler IMailItemPM_GetByFolderCompleted;
        
        /// <remarks/>
        public event IMailItemPM_GetUnreadByWorkspaceCompletedEventHandler IMailItemPM_GetUnreadByWorkspaceCompleted;
        
        /// <remarks/>
        public event IMailItemPM_GetCompletedEventHandler IMailItemPM_GetCompleted;
        
        /// <remarks/>
        public event ITablePM_GetWithThrowOptionCompletedEventHandler ITablePM_GetWithThrowOptionCompleted;
        
        /// <remarks/>
        public event ITablePM_ExistsCompletedEventHandler ITablePM_ExistsCompleted;
        
        /// <remarks/>
        public event ITablePM_GetCompletedEventHandler ITablePM_GetCompleted;
        
        /// <remarks/>
        public event ITablePM_GetAllByWorkspaceCompletedEventHandler ITablePM_GetAllByWorkspaceCompleted;
        
        /// <remarks/>
        public event ITablePM_GetByWorkspaceCompletedEventHandler ITablePM_GetByWorkspaceCompleted;
        
        /// <remarks/>
        public event ITablePM_GetByFolderCompletedEventHandler ITablePM_GetByFolderCompleted;
        
        /// <remarks/>
        public event ITablePM_GetUnreadByWorkspaceCompletedEventHandler ITablePM_GetUnreadByWorkspaceCompleted;
        
        /// <remarks/>
        public event ITablePM_GetByNameAndParentCompletedEventHandler ITablePM_GetByNameAndParentCompleted;
        
        /// <remarks/>
        public event ITablePM_ObjectExistsCompletedEventHandler ITablePM_ObjectExistsCompleted;
        
        /// <remarks/>
        public event ITablePM_GetFilterCompletedEventHandler ITablePM_GetFilterCompleted;
        
        /// <remarks/>
        public event ITablePM_GetFiltersByTableCompletedEventHandler ITablePM_GetFiltersByTableCompleted;
        
        /// <remarks/>
        public event ITablePM_GetFiltersByWorkspaceCompletedEventHandler ITablePM_GetFiltersByWorkspaceCompleted;
        
        /// <remarks/>
        public event ITablePM_GetFilterExpsByFilterCompletedEventHandler ITablePM_GetFilterExpsByFilterCompleted;
        
        /// <remarks/>
        public event ITablePM_GetFilterExpsByWorkspaceCompletedEventHandler ITablePM_GetFilterExpsByWorkspaceCompleted;
        
        /// <remarks/>
        public event ITableColumnPM_GetCompletedEventHandler ITableColumnPM_GetCompleted;
        
        /// <remarks/>
        public event ITableColumnPM_GetByTableCompletedEventHandler ITableColumnPM_GetByTableCompleted;
        
        /// <remarks/>
        public event ITableRowPM_GetCompletedEventHandler ITableRowPM_GetCompleted;
        
        /// <remarks/>
        public event ITableRowPM_GetByTableCompletedEventHandler ITableRowPM_GetByTableCompleted;
        
        /// <remarks/>
        public event ITableRowPM_GetHistoryCompletedEventHandler ITableRowPM_GetHistoryCompleted;
        
        /// <remarks/>
        public event ITableCellPM_GetCompletedEventHandler ITableCellPM_GetCompleted;
        
        /// <remarks/>
        public event ITableCellPM_GetLinkTargetIdCompletedEventHandler ITableCellPM_GetLinkTargetIdCompleted;
        
        /// <remarks/>
        public event ITableCellPM_GetHistoryCompletedEventHandler ITableCellPM_GetHistoryCompleted;
        
        /// <remarks/>
        public event ILinkPM_GetLinkTargetIdCompletedEventHandler ILinkPM_GetLinkTargetIdCompleted;
        
        /// <remarks/>
        public event ILinkPM_GetLinkCompletedEventHandler ILinkPM_GetLinkCompleted;
        
        /// <remarks/>
        public event ILinkPM_GetUrlLinkCompletedEventHandler ILinkPM_GetUrlLinkCompleted;
        
        /// <remarks/>
        public event ILinkPM_GetLinksByFolderCompletedEventHandler ILinkPM_GetLinksByFolderCompleted;
        
        /// <remarks/>
        public event ILinkPM_GetUrlLinksByFolderCompletedEventHandler ILinkPM_GetUrlLinksByFolderCompleted;
        
        /// <remarks/>
        public event ILinkPM_GetCompletedEventHandler ILinkPM_GetCompleted;
        
        /// <remarks/>
        public event ITabLinkPM_GetByWorkspaceAndTabCompletedEventHandler ITabLinkPM_GetByWorkspaceAndTabCompleted;
        
        /// <remarks/>
        public event ITabLinkPM_GetByWorkspaceAndTabForPreOppCompletedEventHandler ITabLinkPM_GetByWorkspaceAndTabForPreOppCompleted;
        
        /// <remarks/>
        public event IReadStatusPM_CountUnreadItemsByWorkspaceCompletedEventHandler IReadStatusPM_CountUnreadItemsByWorkspaceCompleted;
        
        /// <remarks/>
        public event IReadStatusPM_CountUnreadItemsByWorkspacesCompletedEventHandler IReadStatusPM_CountUnreadItemsByWorkspacesCompleted;
        
        /// <remarks/>
        public event IReadStatusPM_CountUnreadCommentsByWorkspacesCompletedEventHandler IReadStatusPM_CountUnreadCommentsByWorkspacesCompleted;
        
        /// <remarks/>
        public event IReadStatusPM_CountUnreadTablesByWorkspacesCompletedEventHandler IReadStatusPM_CountUnreadTablesByWorkspacesCompleted;
        
        /// <remarks/>
        public event IReadStatusPM_CountUnreadFilesByWorkspacesCompletedEventHandler IReadStatusPM_CountUnreadFilesByWorkspacesCompleted;
        
        /// <remarks/>
        public event IReadStatusPM_CountUnreadTablesByWorkspaceCompletedEventHandler IReadStatusPM_CountUnreadTablesByWorkspaceCompleted;
        
        /// <remarks/>
        public event IReadStatusPM_CountUnreadTablesByFolderCompletedEventHandler IReadStatusPM_CountUnreadTablesByFolderCompleted;
        
        /// <remarks/>
        public event IReadStatusPM_CountUnreadFileCommentsByFolderCompletedEventHandler IReadStatusPM_CountUnreadFileCommentsByFolderCompleted;
        
        /// <remarks/>
        public event IReadStatusPM_GetReadDiscussionCommentsCompletedEventHandler IReadStatusPM_GetReadDiscussionCommentsCompleted;
        
        /// <remarks/>
        public event IReadStatusPM_GetReadFileCommentsCompletedEventHandler IReadStatusPM_GetReadFileCommentsCompleted;
        
        /// <remarks/>
        public event IReadStatusPM_GetReadTablesCompletedEventHandler IReadStatusPM_GetReadTablesCompleted;
        
        /// <remarks/>
        public event IReadStatusPM_GetReadFilesByFolderCompletedEventHandler IReadStatusPM_GetReadFilesByFolderCompleted;
        
        /// <remarks/>
        public event IReadStatusPM_GetByWorkspaceCompletedEventHandler IReadStatusPM_GetByWorkspaceCompleted;
        
        /// <remarks/>
        public event IReadStatusPM_GetByWorkspacesCompletedEventHandler IReadStatusPM_GetByWorkspacesCompleted;
        
        /// <remarks/>
        public event IReadStatusPM_CountReadDiscussionCommentsCompletedEventHandler IReadStatusPM_CountReadDiscussionCommentsCompleted;
        
        /// <remarks/>
        public event IReadStatusPM_CountReadFileCommentsCompletedEventHandler IReadStatusPM_CountReadFileCommentsCompleted;
        
        /// <remarks/>
        public event IReadStatusPM_CountUnreadFileCommentsCompletedEventHandler IReadStatusPM_CountUnreadFileCommentsCompleted;
        
        /// <remarks/>
        public event IReadStatusPM_GetFileReadStatusCompletedEventHandler IReadStatusPM_GetFileReadStatusCompleted;
        
        /// <remarks/>
        public event IReadStatusPM_GetFileReadStatusesCompletedEventHandler IReadStatusPM_GetFileReadStatusesCompleted;
        
        /// <remarks/>
        public event IReadStatusPM_GetTableReadStatusCompletedEventHandler IReadStatusPM_GetTableReadStatusCompleted;
        
        /// <remarks/>
        public event IReadStatusPM_GetTableReadStatusesCompletedEventHandler IReadStatusPM_GetTableReadStatusesCompleted;
        
        /// <remarks/>
        public event IReadStatusPM_GetCommentReadStatusCompletedEventHandler IReadStatusPM_GetCommentReadStatusCompleted;
        
        /// <remarks/>
        public event IReadStatusPM_GetCommentReadStatusesCompletedEventHandler IReadStatusPM_GetCommentReadStatusesCompleted;
        
        /// <remarks/>
        public event IReadStatusPM_IsWorkspaceUnreadCompletedEventHandler IReadStatusPM_IsWorkspaceUnreadCompleted;
        
        /// <remarks/>
        public event IReadStatusPM_IsFolderUnreadCompletedEventHandler IReadStatusPM_IsFolderUnreadCompleted;
        
        /// <remarks/>
        public event IReadStatusPM_IsFileUnreadCompletedEventHandler IReadStatusPM_IsFileUnreadCompleted;
        
        /// <remarks/>
        public event IReadStatusPM_IsTableUnreadCompletedEventHandler IReadStatusPM_IsTableUnreadCompleted;
        
        /// <remarks/>
        public event ISearchPM_SearchCompletedEventHandler ISearchPM_SearchCompleted;
        
        /// <remarks/>
        public event ISearchPM_SearchMessageCompletedEventHandler ISearchPM_SearchMessageCompleted;
        
        /// <remarks/>
        public event ISearchPM_SearchGetPageCompletedEventHandler ISearchPM_SearchGetPageCompleted;
        
        /// <remarks/>
        public event ISearchPM_SearchMessageGetPageCompletedEventHandler ISearchPM_SearchMessageGetPageCompleted;
        
        /// <remarks/>
        public event IPermissionPM_GetForColumnCompletedEventHandler IPermissionPM_GetForColumnCompleted;
        
        /// <remarks/>
        public event IPermissionPM_GetForColumnsCompletedEventHandler IPermissionPM_GetForColumnsCompleted;
        
        /// <remarks/>
        public event IPermissionPM_GetForTableCompletedEventHandler IPermissionPM_GetForTableCompleted;
        
        /// <remarks/>
        public event IPermissionPM_GetForFileCompletedEventHandler IPermissionPM_GetForFileCompleted;
        
        /// <remarks/>
        public event IPermissionPM_GetForFilesCompletedEventHandler IPermissionPM_GetForFilesCompleted;
        
        /// <remarks/>
        public event IPermissionPM_GetForCustomTableCompletedEventHandler IPermissionPM_GetForCustomTableCompleted;
        
        /// <remarks/>
        public event IPermissionPM_GetForReportCompletedEventHandler IPermissionPM_GetForReportCompleted;
        
        /// <remarks/>
        public event IPermissionPM_GetForProcessCompletedEventHandler IPermissionPM_GetForProcessCompleted;
        
        /// <remarks/>
        public event IPermissionPM_GetForProcessFolderCompletedEventHandler IPermissionPM_GetForProcessFolderCompleted;
        
        /// <remarks/>
        public event ICustomTablePM_GetDataCompletedEventHandler ICustomTablePM_GetDataCompleted;
        
        /// <remarks/>
        public event ICustomTablePM_RecordExistsCompletedEventHandler ICustomTablePM_RecordExistsCompleted;
        
        /// <remarks/>
        public event ICustomTablePM_GetRecordsCompletedEventHandler ICustomTablePM_GetRecordsCompleted;
        
        /// <remarks/>
        public event ICustomTablePM_GetRecordCompletedEventHandler ICustomTablePM_GetRecordCompleted;
        
        /// <remarks/>
        public event ICustomTablePM_GetCompletedEventHandler ICustomTablePM_GetCompleted;
        
        /// <remarks/>
        public event ICustomTablePM_GetAllTablesCompletedEventHandler ICustomTablePM_GetAllTablesCompleted;
        
        /// <remarks/>
        public event ICustomTablePM_GetByUserCompletedEventHandler ICustomTablePM_GetByUserCompleted;
        
        /// <remarks/>
        public event ICustomTablePM_GetCustomTableByNameCompletedEventHandler ICustomTablePM_GetCustomTableByNameCompleted;

        /// <remarks/>
        public event IMetaFieldPM_GetByCwsCompletedEventHandler IMetaFieldPM_GetByCwsCompleted;
        
        /// <remarks/>
        public event IMetaFieldPM_GetAllActivityMetaFieldsCompletedEventHandler IMetaFieldPM_GetAllActivityMetaFieldsCompleted;
        
        /// <remarks/>
        public event IMetaFieldPM_GetAllPipelineMetaFieldsCompletedEventHandler IMetaFieldPM_GetAllPipelineMetaFieldsCompleted;
        
        /// <remarks/>
        public event IMetaFieldPM_GetAllProcessMetaFieldsCompletedEventHandler IMetaFieldPM_GetAllProcessMetaFieldsCompleted;
        
        /// <remarks/>
        public event IMetaFieldPM_GetCompletedEventHandler IMetaFieldPM_GetCompleted;
        
        /// <remarks/>
        public event IMetaFieldPM_GetProcessMetaFieldByNameCompletedEventHandler IMetaFieldPM_GetProcessMetaFieldByNameCompleted;
        
        /// <remarks/>
        public event ICwsPM_GetDataCompletedEventHandler ICwsPM_GetDataCompleted;
        
        /// <remarks/>
        public event ICwsPM_GetCompletedEventHandler ICwsPM_GetCompleted;
        
        /// <remarks/>
        public event ICwsPM_GetByFolderCompletedEventHandler ICwsPM_GetByFolderCompleted;

        /// <remarks/>
        public event IReportPM_GetCompletedEventHandler IReportPM_GetCompleted;
        
        /// <remarks/>
        public event IReportPM_GetByUserCompletedEventHandler IReportPM_GetByUserCompleted;
        
        /// <remarks/>
        public event IRolePM_GetCompletedEventHandler IRolePM_GetCompleted;
        
        /// <remarks/>
        public event ITimeZonePM_GetCompletedEventHandler ITimeZonePM_GetCompleted;
        
        /// <remarks/>
        public event ITimeZonePM_GetAllCompletedEventHandler ITimeZonePM_GetAllCompleted;
        
        /// <remarks/>
        public event IAssignmentRolePM_GetAssignmentRolesCompletedEventHandler IAssignmentRolePM_GetAssignmentRolesCompleted;
        
        /// <remarks/>
        public event ISMSProviderPM_GetAllCompletedEventHandler ISMSProviderPM_GetAllCompleted;
        
        /// <remarks/>
        public event ICalendarDefPM_GetCompletedEventHandler ICalendarDefPM_GetCompleted;
        
        /// <remarks/>
        public event ICalendarDefPM_GetAllCompletedEventHandler ICalendarDefPM_GetAllCompleted;
        
        /// <remarks/>
        public event ICalendarPM_GetCompletedEventHandler ICalendarPM_GetCompleted;
        
        /// <remarks/>
        public event ICalendarPM_GetByContextCompletedEventHandler ICalendarPM_GetByContextCompleted;
        
        /// <remarks/>
        public event ICalendarPM_GetAllCompletedEventHandler ICalendarPM_GetAllCompleted;
        
        /// <remarks/>
        public event IMilestonePM_GetMilestoneSummByProcessCompletedEventHandler IMilestonePM_GetMilestoneSummByProcessCompleted;
        
        /// <remarks/>
        public event IProcessDefPM_GetCompletedEventHandler IProcessDefPM_GetCompleted;
        
        /// <remarks/>
        public event IProcessDefPM_GetDefProcessesByOrgCompletedEventHandler IProcessDefPM_GetDefProcessesByOrgCompleted;
        
        /// <remarks/>
        public event IProcessDefPM_GetDefProcessesForLaunchCompletedEventHandler IProcessDefPM_GetDefProcessesForLaunchCompleted;
        
        /// <remarks/>
        public event IProcessDefPM_GetDefProcessesForLaunchByPhaseCompletedEventHandler IProcessDefPM_GetDefProcessesForLaunchByPhaseCompleted;
        
        /// <remarks/>
        public event IPersonaPM_GetByUserCompletedEventHandler IPersonaPM_GetByUserCompleted;
        
        /// <remarks/>
        public event IPersonaPM_GetByNameCompletedEventHandler IPersonaPM_GetByNameCompleted;
        
        /// <remarks/>
        public event ITabsPM_GetTabsForFileCompletedEventHandler ITabsPM_GetTabsForFileCompleted;
        
        /// <remarks/>
        public event ITabsPM_GetIDCompletedEventHandler ITabsPM_GetIDCompleted;
        
        /// <remarks/>
        public event ITabsPM_GetTabsCompletedEventHandler ITabsPM_GetTabsCompleted;
        
        /// <remarks/>
        public event IOptionsPM_GetCompletedEventHandler IOptionsPM_GetCompleted;

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IMetaDataPM_GetAllCustomTables", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public MetaTableBO[] IMetaDataPM_GetAllCustomTables() {
            // The operation takes no parameters, so an empty array is passed; the name string must
            // match the SOAP action attribute above, because the client looks up the method's
            // serialization metadata by that name.
            object[] results = this.Invoke("IMetaDataPM_GetAllCustomTables", new object[0]);
            // The reply array holds the return value at index 0; the cast throws
            // InvalidCastException if the deserialized object is not a MetaTableBO array, and a
            // null reply simply becomes a null result.
            return ((MetaTableBO[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIMetaDataPM_GetAllCustomTables(System.AsyncCallback callback, object asyncState) {
            // Starts the same request without blocking and returns the IAsyncResult at once;
            // callback is invoked when the reply arrives, possibly on a thread-pool thread, and
            // asyncState is carried through unchanged.
            return this.BeginInvoke("IMetaDataPM_GetAllCustomTables", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public MetaTableBO[] EndIMetaDataPM_GetAllCustomTables(System.IAsyncResult asyncResult) {
            // Must be given the IAsyncResult returned by the matching Begin call; it blocks until
            // the reply is ready, and any SOAP fault or transport error from the request is thrown
            // here rather than in Begin.
            object[] results = this.EndInvoke(asyncResult);
            // Same unpacking as the blocking method: index 0 of the reply is the returned array.
            return ((MetaTableBO[])(results[0]));
        }
        
        /// <remarks/>
        public void IMetaDataPM_GetAllCustomTablesAsync() {
            // Convenience overload: a null userState means the completion event cannot be told
            // apart from other pending GetAllCustomTables calls by its UserState.
            this.IMetaDataPM_GetAllCustomTablesAsync(null);
        }
        
        /// <remarks/>
        public void IMetaDataPM_GetAllCustomTablesAsync(object userState) {
            // The callback delegate is created only on first use and kept in the field, so later
            // calls reuse one instance instead of allocating a new delegate every time.
            if ((this.IMetaDataPM_GetAllCustomTablesOperationCompleted == null)) {
                // The delegate points at the private handler below, which is what turns the raw
                // completion into the public event.
                this.IMetaDataPM_GetAllCustomTablesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIMetaDataPM_GetAllCustomTablesOperationCompleted);
            }
            // InvokeAsync returns immediately; when the call finishes, the stored callback is
            // posted back through the synchronization context captured at this call, so with a UI
            // context the event is raised on the calling thread.
            this.InvokeAsync("IMetaDataPM_GetAllCustomTables", new object[0], this.IMetaDataPM_GetAllCustomTablesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the completion posted by InvokeAsync; arg is always the
        /// InvokeCompletedEventArgs built by the client for this operation.
        /// </summary>
        private void OnIMetaDataPM_GetAllCustomTablesOperationCompleted(object arg) {
            // With no subscriber the completion is dropped silently, including any error, so
            // callers that need failures reported must attach a handler before starting the call.
            if ((this.IMetaDataPM_GetAllCustomTablesCompleted != null)) {
                // The cast is needed because SendOrPostCallback only passes an object.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied into the typed event
                // arguments; an error is not thrown here but carried in Error for the handler to
                // inspect.
                this.IMetaDataPM_GetAllCustomTablesCompleted(this, new IMetaDataPM_GetAllCustomTablesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IMetaDataPM_GetCustomTableColumns", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public MetaTableColumnBO[] IMetaDataPM_GetCustomTableColumns(MetaTableBO table) {
            // The table object is serialized into the request as the single wrapped parameter; its
            // position in the array must match its position in the method signature.
            object[] results = this.Invoke("IMetaDataPM_GetCustomTableColumns", new object[] {
                        table});
            // Index 0 holds the column array returned for the given table.
            return ((MetaTableColumnBO[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIMetaDataPM_GetCustomTableColumns(MetaTableBO table, System.AsyncCallback callback, object asyncState) {
            // Same single-argument array as the blocking call, plus the AsyncCallback and state
            // used by the IAsyncResult pattern.
            return this.BeginInvoke("IMetaDataPM_GetCustomTableColumns", new object[] {
                        table}, callback, asyncState);
        }
        
        /// <remarks/>
        public MetaTableColumnBO[] EndIMetaDataPM_GetCustomTableColumns(System.IAsyncResult asyncResult) {
            // Blocks until the matching Begin call completes and rethrows any failure from that
            // request.
            object[] results = this.EndInvoke(asyncResult);
            // Casts the first reply element to the column array type, as the blocking method does.
            return ((MetaTableColumnBO[])(results[0]));
        }
        
        /// <remarks/>
        public void IMetaDataPM_GetCustomTableColumnsAsync(MetaTableBO table) {
            // Forwards with a null userState; callers with several column requests in flight
            // should use the other overload to tell the replies apart.
            this.IMetaDataPM_GetCustomTableColumnsAsync(table, null);
        }
        
        /// <remarks/>
        public void IMetaDataPM_GetCustomTableColumnsAsync(MetaTableBO table, object userState) {
            // Lazily creates and caches the completion delegate for this operation; it is separate
            // from the delegate of every other operation.
            if ((this.IMetaDataPM_GetCustomTableColumnsOperationCompleted == null)) {
                // Binds the cached delegate to the handler that raises
                // GetCustomTableColumnsCompleted.
                this.IMetaDataPM_GetCustomTableColumnsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIMetaDataPM_GetCustomTableColumnsOperationCompleted);
            }
            // The table argument and userState travel with the pending call, and userState comes
            // back unchanged in the event arguments.
            this.InvokeAsync("IMetaDataPM_GetCustomTableColumns", new object[] {
                        table}, this.IMetaDataPM_GetCustomTableColumnsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the column request, invoked through the posted
        /// SendOrPostCallback.
        /// </summary>
        private void OnIMetaDataPM_GetCustomTableColumnsOperationCompleted(object arg) {
            // Skips the event entirely when nobody has subscribed, so results and errors are
            // discarded in that case.
            if ((this.IMetaDataPM_GetCustomTableColumnsCompleted != null)) {
                // Unwraps the generic completion data produced by the base client.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the results array, error, cancellation flag and user state into the
                // operation-specific argument type and raises the event with this client as
                // sender.
                this.IMetaDataPM_GetCustomTableColumnsCompleted(this, new IMetaDataPM_GetCustomTableColumnsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IPreOppCustomTablePM_Get", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PreOppCustomTableBO IPreOppCustomTablePM_Get(string name, ObjectID preOppID) {
            // Two arguments are sent in order, name first and then preOppID; swapping them would
            // serialize each value under the wrong parameter element.
            object[] results = this.Invoke("IPreOppCustomTablePM_Get", new object[] {
                        name,
                        preOppID});
            // Index 0 is the single PreOppCustomTableBO returned by the service; a null reply
            // yields a null result rather than an exception.
            return ((PreOppCustomTableBO)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIPreOppCustomTablePM_Get(string name, ObjectID preOppID, System.AsyncCallback callback, object asyncState) {
            // Asynchronous start of the same two-argument request; the argument order matches the
            // blocking method exactly.
            return this.BeginInvoke("IPreOppCustomTablePM_Get", new object[] {
                        name,
                        preOppID}, callback, asyncState);
        }
        
        /// <remarks/>
        public PreOppCustomTableBO EndIPreOppCustomTablePM_Get(System.IAsyncResult asyncResult) {
            // Ends the pending pre-opp table request and rethrows any failure it hit.
            object[] results = this.EndInvoke(asyncResult);
            // The first reply element is cast to PreOppCustomTableBO.
            return ((PreOppCustomTableBO)(results[0]));
        }
        
        /// <remarks/>
        public void IPreOppCustomTablePM_GetAsync(string name, ObjectID preOppID) {
            // Convenience overload passing a null userState.
            this.IPreOppCustomTablePM_GetAsync(name, preOppID, null);
        }
        
        /// <remarks/>
        public void IPreOppCustomTablePM_GetAsync(string name, ObjectID preOppID, object userState) {
            // Creates the per-operation callback delegate only if it has not been stored yet.
            if ((this.IPreOppCustomTablePM_GetOperationCompleted == null)) {
                // The stored delegate routes completion to
                // OnIPreOppCustomTablePM_GetOperationCompleted.
                this.IPreOppCustomTablePM_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIPreOppCustomTablePM_GetOperationCompleted);
            }
            // Queues the two-argument call; control returns before the server replies, and the
            // outcome arrives only through the completion event.
            this.InvokeAsync("IPreOppCustomTablePM_Get", new object[] {
                        name,
                        preOppID}, this.IPreOppCustomTablePM_GetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for the pre-opp table lookup; runs when the posted callback executes.
        /// </summary>
        private void OnIPreOppCustomTablePM_GetOperationCompleted(object arg) {
            // The event is raised only if at least one handler is attached.
            if ((this.IPreOppCustomTablePM_GetCompleted != null)) {
                // The posted object is cast back to the completion data type.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises IPreOppCustomTablePM_GetCompleted with typed arguments; the returned
                // table sits in Results and any failure sits in Error.
                this.IPreOppCustomTablePM_GetCompleted(this, new IPreOppCustomTablePM_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IPreOppCustomTablePM_GetData", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet IPreOppCustomTablePM_GetData(PreOppCustomTableBO ct) {
            // The table object obtained from the lookup above is the only argument, and the
            // service returns its rows as a DataSet.
            object[] results = this.Invoke("IPreOppCustomTablePM_GetData", new object[] {
                        ct});
            // A DataSet is returned directly; XML serialization rebuilds it on the client, so the
            // caller receives a local object it can read without further calls.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIPreOppCustomTablePM_GetData(PreOppCustomTableBO ct, System.AsyncCallback callback, object asyncState) {
            // Starts the DataSet request without blocking.
            return this.BeginInvoke("IPreOppCustomTablePM_GetData", new object[] {
                        ct}, callback, asyncState);
        }
        
        /// <remarks/>
        public System.Data.DataSet EndIPreOppCustomTablePM_GetData(System.IAsyncResult asyncResult) {
            // Completes the DataSet request begun above; the IAsyncResult must come from
            // BeginIPreOppCustomTablePM_GetData, not from another operation.
            object[] results = this.EndInvoke(asyncResult);
            // Casts the first reply element to DataSet.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void IPreOppCustomTablePM_GetDataAsync(PreOppCustomTableBO ct) {
            // Forwards with no user state.
            this.IPreOppCustomTablePM_GetDataAsync(ct, null);
        }
        
        /// <remarks/>
        public void IPreOppCustomTablePM_GetDataAsync(PreOppCustomTableBO ct, object userState) {
            // Reuses the stored delegate if one exists, otherwise creates it once.
            if ((this.IPreOppCustomTablePM_GetDataOperationCompleted == null)) {
                // Ties the delegate to the GetData completion handler for pre-opp tables.
                this.IPreOppCustomTablePM_GetDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIPreOppCustomTablePM_GetDataOperationCompleted);
            }
            // Queues the DataSet request; a large table makes this the slowest of the operations
            // shown, so the non-blocking form keeps the caller responsive.
            this.InvokeAsync("IPreOppCustomTablePM_GetData", new object[] {
                        ct}, this.IPreOppCustomTablePM_GetDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the pre-opp DataSet request.
        /// </summary>
        private void OnIPreOppCustomTablePM_GetDataOperationCompleted(object arg) {
            // Without a subscriber the returned DataSet is dropped.
            if ((this.IPreOppCustomTablePM_GetDataCompleted != null)) {
                // Unwraps the completion data posted by InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed GetData event, passing the DataSet through Results along with
                // error, cancellation and state.
                this.IPreOppCustomTablePM_GetDataCompleted(this, new IPreOppCustomTablePM_GetDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IProcessCustomTablePM_Get", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProcessCustomTableBO IProcessCustomTablePM_Get(string name, ObjectID processId) {
            // Looks up a process custom table by name within one process; name is sent first and
            // processId second, matching the method signature.
            object[] results = this.Invoke("IProcessCustomTablePM_Get", new object[] {
                        name,
                        processId});
            // Index 0 is the returned ProcessCustomTableBO, or null if the reply carried none.
            return ((ProcessCustomTableBO)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIProcessCustomTablePM_Get(string name, ObjectID processId, System.AsyncCallback callback, object asyncState) {
            // Non-blocking form of the process table lookup with the same argument order.
            return this.BeginInvoke("IProcessCustomTablePM_Get", new object[] {
                        name,
                        processId}, callback, asyncState);
        }
        
        /// <remarks/>
        public ProcessCustomTableBO EndIProcessCustomTablePM_Get(System.IAsyncResult asyncResult) {
            // Blocks until the lookup finishes and rethrows any error from it.
            object[] results = this.EndInvoke(asyncResult);
            // Same cast of the first reply element as the blocking method.
            return ((ProcessCustomTableBO)(results[0]));
        }
        
        /// <remarks/>
        public void IProcessCustomTablePM_GetAsync(string name, ObjectID processId) {
            // Convenience overload that supplies a null userState.
            this.IProcessCustomTablePM_GetAsync(name, processId, null);
        }
        
        /// <remarks/>
        public void IProcessCustomTablePM_GetAsync(string name, ObjectID processId, object userState) {
            // Lazily creates the callback delegate for the process table lookup.
            if ((this.IProcessCustomTablePM_GetOperationCompleted == null)) {
                // Points the delegate at the handler that raises
                // IProcessCustomTablePM_GetCompleted.
                this.IProcessCustomTablePM_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIProcessCustomTablePM_GetOperationCompleted);
            }
            // Queues the two-argument request; the outcome is delivered only through the
            // completion event.
            this.InvokeAsync("IProcessCustomTablePM_Get", new object[] {
                        name,
                        processId}, this.IProcessCustomTablePM_GetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for the process table lookup.
        /// </summary>
        private void OnIProcessCustomTablePM_GetOperationCompleted(object arg) {
            // Nothing is raised, and the outcome is lost, if no handler is attached.
            if ((this.IProcessCustomTablePM_GetCompleted != null)) {
                // Casts the posted argument back to the completion data type.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the event with typed arguments built from the raw completion data.
                this.IProcessCustomTablePM_GetCompleted(this, new IProcessCustomTablePM_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IProcessCustomTablePM_GetData", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet IProcessCustomTablePM_GetData(ProcessCustomTableBO ct) {
            // Sends a process custom table object and receives its data as a DataSet, mirroring
            // the pre-opp GetData call but with a process table type.
            object[] results = this.Invoke("IProcessCustomTablePM_GetData", new object[] {
                        ct});
            // The reply's first element is cast to DataSet.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIProcessCustomTablePM_GetData(ProcessCustomTableBO ct, System.AsyncCallback callback, object asyncState) {
            // Starts the process table data request asynchronously.
            return this.BeginInvoke("IProcessCustomTablePM_GetData", new object[] {
                        ct}, callback, asyncState);
        }
        
        /// <remarks/>
        public System.Data.DataSet EndIProcessCustomTablePM_GetData(System.IAsyncResult asyncResult) {
            // Must receive the IAsyncResult from BeginIProcessCustomTablePM_GetData; it waits for
            // the reply and rethrows any failure.
            object[] results = this.EndInvoke(asyncResult);
            // Extracts the DataSet from index 0.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void IProcessCustomTablePM_GetDataAsync(ProcessCustomTableBO ct) {
            // Forwards to the overload below with a null user state.
            this.IProcessCustomTablePM_GetDataAsync(ct, null);
        }
        
        /// <remarks/>
        public void IProcessCustomTablePM_GetDataAsync(ProcessCustomTableBO ct, object userState) {
            // Creates the completion delegate only on the first asynchronous call for this
            // operation.
            if ((this.IProcessCustomTablePM_GetDataOperationCompleted == null)) {
                // Binds it to the process GetData handler.
                this.IProcessCustomTablePM_GetDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIProcessCustomTablePM_GetDataOperationCompleted);
            }
            // Queues the request; the DataSet arrives later in the event's Results.
            this.InvokeAsync("IProcessCustomTablePM_GetData", new object[] {
                        ct}, this.IProcessCustomTablePM_GetDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the process table DataSet request.
        /// </summary>
        private void OnIProcessCustomTablePM_GetDataOperationCompleted(object arg) {
            // Raises nothing when there are no subscribers.
            if ((this.IProcessCustomTablePM_GetDataCompleted != null)) {
                // Unwraps the posted completion data.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises IProcessCustomTablePM_GetDataCompleted with results, error, cancellation
                // flag and user state.
                this.IProcessCustomTablePM_GetDataCompleted(this, new IProcessCustomTablePM_GetDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ILaunchPM_GetLaunchInfo", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public LaunchInfoBO ILaunchPM_GetLaunchInfo(ObjectID processId) {
            // Requests launch information for one process, identified by processId as the only
            // argument.
            object[] results = this.Invoke("ILaunchPM_GetLaunchInfo", new object[] {
                        processId});
            // Casts the first reply element to LaunchInfoBO; a null reply gives a null result.
            return ((LaunchInfoBO)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginILaunchPM_GetLaunchInfo(ObjectID processId, System.AsyncCallback callback, object asyncState) {
            // Starts the launch-info request asynchronously; its result is read later with the
            // matching End call on the returned IAsyncResult.
            return this.BeginInvoke("ILaunchPM_GetLaunchInfo", new object[] {
                        processId}, callback, asyncState);
        }
    }
}
