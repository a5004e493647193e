/*
 * Client-side calls to remote SOAP operations for activity fields, process fields, process
 * folders, messages, mail items and tables. Most operations come in three forms: a blocking call,
 * a Begin/End pair, and an event-based Async method. The blocking and Begin forms pack the
 * arguments into an object array in parameter order and pass it, with the operation name, to the
 * base class's Invoke or BeginInvoke. The blocking and End forms cast element 0 of the returned
 * array to the declared result type. The Async form lazily stores one SendOrPostCallback per
 * operation and hands it to InvokeAsync; when the call finishes, that callback repackages the
 * InvokeCompletedEventArgs and raises the operation's Completed event.
 */
using System.Xml.Serialization;
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.ComponentModel;
namespace DalsaBex.Web.Tallatro {
	internal partial class PrvDashboard : WebRefBase {

	/// <summary>
	/// Creates the completion delegate on the first call only and reuses the stored one afterwards.
	/// The userState value is passed through to the completed event args unchanged, so a caller
	/// running several overlapping requests can match each result to its request.
	/// </summary>
	public void IActivityFieldPM_GetAFByActivityAsync(ObjectID activityId, object userState) {
			if ((this.IActivityFieldPM_GetAFByActivityOperationCompleted == null)) {
				this.IActivityFieldPM_GetAFByActivityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIActivityFieldPM_GetAFByActivityOperationCompleted);
			}
			// The one-element array carries activityId to the service. InvokeAsync returns at
			// once, and the stored callback runs later when the reply or an error arrives.
			this.InvokeAsync("IActivityFieldPM_GetAFByActivity", new object[] {
																				activityId}, this.IActivityFieldPM_GetAFByActivityOperationCompleted, userState);
		}
		
		/// <summary>
		/// Runs when the asynchronous call started by IActivityFieldPM_GetAFByActivityAsync
		/// finishes. If no handler is attached to the Completed event, the result and any error are
		/// dropped silently.
		/// </summary>
		private void OnIActivityFieldPM_GetAFByActivityOperationCompleted(object arg) {
			if ((this.IActivityFieldPM_GetAFByActivityCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// Results, Error, Cancelled and UserState are copied as they are into the
				// operation-specific args, and the proxy itself is passed as sender. A handler
				// should check Error and Cancelled before reading the result.
				this.IActivityFieldPM_GetAFByActivityCompleted(this, new IActivityFieldPM_GetAFByActivityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
	/// <summary>
	/// The header attribute makes the UserHeaderValue member travel as a SOAP header with this
	/// operation. The method attribute requests a wrapped, literal document message in the
	/// TallatroIntegration namespace. The call blocks the calling thread until the reply arrives.
	/// </summary>
	[System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
	[System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IActivityFieldPM_GetTableDataForSelect", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public CustomTableDataDO IActivityFieldPM_GetTableDataForSelect(ActivityFieldBO[] filterFields, ActivityFieldBO field) {
			// Argument order matters: filterFields must come before field, because the array is
			// matched to the operation's parameters by position. Element 0 of the reply holds the
			// return value, cast here to CustomTableDataDO.
			return ((CustomTableDataDO)(this.Invoke("IActivityFieldPM_GetTableDataForSelect", new object[] {
																				filterFields,
																				field})[0]));
		}
		
	/// <summary>
	/// Starts the same request without blocking. The callback receives the IAsyncResult when the
	/// reply arrives, and asyncState is carried on that IAsyncResult.
	/// </summary>
	public System.IAsyncResult BeginIActivityFieldPM_GetTableDataForSelect(ActivityFieldBO[] filterFields, ActivityFieldBO field, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("IActivityFieldPM_GetTableDataForSelect", new object[] {
																				filterFields,
																				field}, callback, asyncState);
		}
		
	/// <summary>
	/// Pass in the IAsyncResult returned by the matching Begin call. If the reply has not arrived
	/// yet, this waits for it. A fault raised by the service comes out here rather than from the
	/// Begin call.
	/// </summary>
	public CustomTableDataDO EndIActivityFieldPM_GetTableDataForSelect(System.IAsyncResult asyncResult) {
			return ((CustomTableDataDO)(this.EndInvoke(asyncResult)[0]));
		}
		
	/// <summary>
	/// Sends a null userState, so handlers can't tell this request apart from others started the
	/// same way.
	/// </summary>
	public void IActivityFieldPM_GetTableDataForSelectAsync(ActivityFieldBO[] filterFields, ActivityFieldBO field) {
			this.IActivityFieldPM_GetTableDataForSelectAsync(filterFields, field, null);
		}
		
	/// <summary>
	/// The delegate is created lazily and kept in a field, so every request for this operation
	/// shares one completion callback.
	/// </summary>
	public void IActivityFieldPM_GetTableDataForSelectAsync(ActivityFieldBO[] filterFields, ActivityFieldBO field, object userState) {
			if ((this.IActivityFieldPM_GetTableDataForSelectOperationCompleted == null)) {
				this.IActivityFieldPM_GetTableDataForSelectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIActivityFieldPM_GetTableDataForSelectOperationCompleted);
			}
			// Both arguments go in the same order as in the blocking call: filterFields first,
			// then field.
			this.InvokeAsync("IActivityFieldPM_GetTableDataForSelect", new object[] {
																				filterFields,
																				field}, this.IActivityFieldPM_GetTableDataForSelectOperationCompleted, userState);
		}
		
		/// <summary>
		/// Turns the generic completion data into
		/// IActivityFieldPM_GetTableDataForSelectCompletedEventArgs and raises the event only when
		/// a handler is attached.
		/// </summary>
		private void OnIActivityFieldPM_GetTableDataForSelectOperationCompleted(object arg) {
			if ((this.IActivityFieldPM_GetTableDataForSelectCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.IActivityFieldPM_GetTableDataForSelectCompleted(this, new IActivityFieldPM_GetTableDataForSelectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
	
	/// <summary>
	/// Asks the service for the process fields of the process identified by id. The result is an
	/// array, and this code does not check its length or whether it is null.
	/// </summary>
	[System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
	[System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IProcessFieldPM_GetPFByProcessID", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public ProcessFieldBO[] IProcessFieldPM_GetPFByProcessID(ObjectID id) {
			// Element 0 of the reply is cast to ProcessFieldBO[]; no copy or filtering happens on
			// the client side.
			return ((ProcessFieldBO[])(this.Invoke("IProcessFieldPM_GetPFByProcessID", new object[] {
																				id})[0]));
		}
		
	/// <summary>
	/// The non-blocking form of the process-field lookup; end it with
	/// EndIProcessFieldPM_GetPFByProcessID using the same IAsyncResult.
	/// </summary>
	public System.IAsyncResult BeginIProcessFieldPM_GetPFByProcessID(ObjectID id, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("IProcessFieldPM_GetPFByProcessID", new object[] {
																				id}, callback, asyncState);
		}
		
	/// <summary>
	/// If the Begin call has not completed, this waits for it. The cast expects the reply's first
	/// element to be a ProcessFieldBO array.
	/// </summary>
	public ProcessFieldBO[] EndIProcessFieldPM_GetPFByProcessID(System.IAsyncResult asyncResult) {
			return ((ProcessFieldBO[])(this.EndInvoke(asyncResult)[0]));
		}
		
	/// <summary>
	/// Forwards with a null userState; with several lookups outstanding at once, the completed
	/// events can't be matched to their ids.
	/// </summary>
	public void IProcessFieldPM_GetPFByProcessIDAsync(ObjectID id) {
			this.IProcessFieldPM_GetPFByProcessIDAsync(id, null);
		}
		
	/// <summary>
	/// The first call stores the callback, and later calls reuse it. The id is the only payload
	/// sent.
	/// </summary>
	public void IProcessFieldPM_GetPFByProcessIDAsync(ObjectID id, object userState) {
			if ((this.IProcessFieldPM_GetPFByProcessIDOperationCompleted == null)) {
				this.IProcessFieldPM_GetPFByProcessIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIProcessFieldPM_GetPFByProcessIDOperationCompleted);
			}
			this.InvokeAsync("IProcessFieldPM_GetPFByProcessID", new object[] {
																				id}, this.IProcessFieldPM_GetPFByProcessIDOperationCompleted, userState);
		}
		
		/// <summary>
		/// Raises IProcessFieldPM_GetPFByProcessIDCompleted with the reply, any error, the
		/// cancellation flag and the caller's userState.
		/// </summary>
		private void OnIProcessFieldPM_GetPFByProcessIDOperationCompleted(object arg) {
			if ((this.IProcessFieldPM_GetPFByProcessIDCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.IProcessFieldPM_GetPFByProcessIDCompleted(this, new IProcessFieldPM_GetPFByProcessIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
	/// <summary>
	/// Fetches one process folder by Id. The parameter name starts with a capital letter, unlike
	/// the other operations in this class, and is passed through as it is.
	/// </summary>
	[System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
	[System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IProcessFolderPM_Get", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public ProcessFolderBO IProcessFolderPM_Get(ObjectID Id) {
			// The single returned ProcessFolderBO is taken from element 0 of the reply array.
			return ((ProcessFolderBO)(this.Invoke("IProcessFolderPM_Get", new object[] {
																				Id})[0]));
		}
		
	/// <summary>
	/// Begins the folder lookup without blocking; asyncState is carried on the returned
	/// IAsyncResult for the callback to read.
	/// </summary>
	public System.IAsyncResult BeginIProcessFolderPM_Get(ObjectID Id, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("IProcessFolderPM_Get", new object[] {
																				Id}, callback, asyncState);
		}
		
	public ProcessFolderBO EndIProcessFolderPM_Get(System.IAsyncResult asyncResult) {
			return ((ProcessFolderBO)(this.EndInvoke(asyncResult)[0]));
		}
		
	/// <summary>
	/// Shorthand for the userState overload with null state.
	/// </summary>
	public void IProcessFolderPM_GetAsync(ObjectID Id) {
			this.IProcessFolderPM_GetAsync(Id, null);
		}
		
	/// <summary>
	/// Lazily binds OnIProcessFolderPM_GetOperationCompleted, then queues the request with the
	/// caller's userState.
	/// </summary>
	public void IProcessFolderPM_GetAsync(ObjectID Id, object userState) {
			if ((this.IProcessFolderPM_GetOperationCompleted == null)) {
				this.IProcessFolderPM_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIProcessFolderPM_GetOperationCompleted);
			}
			this.InvokeAsync("IProcessFolderPM_Get", new object[] {
																				Id}, this.IProcessFolderPM_GetOperationCompleted, userState);
		}
		
		/// <summary>
		/// Completion for IProcessFolderPM_Get; when no handler is attached, nothing is raised.
		/// </summary>
		private void OnIProcessFolderPM_GetOperationCompleted(object arg) {
			if ((this.IProcessFolderPM_GetCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.IProcessFolderPM_GetCompleted(this, new IProcessFolderPM_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
	
	/// <summary>
	/// Same request shape as IProcessFolderPM_Get, one Id, but it targets the GetByWorkspace
	/// operation. It returns a single folder rather than a list.
	/// </summary>
	[System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
	[System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IProcessFolderPM_GetByWorkspace", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public ProcessFolderBO IProcessFolderPM_GetByWorkspace(ObjectID Id) {
			return ((ProcessFolderBO)(this.Invoke("IProcessFolderPM_GetByWorkspace", new object[] {
																				Id})[0]));
		}
		
	/// <summary>
	/// Non-blocking form; collect the folder with EndIProcessFolderPM_GetByWorkspace.
	/// </summary>
	public System.IAsyncResult BeginIProcessFolderPM_GetByWorkspace(ObjectID Id, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("IProcessFolderPM_GetByWorkspace", new object[] {
																				Id}, callback, asyncState);
		}
		
	public ProcessFolderBO EndIProcessFolderPM_GetByWorkspace(System.IAsyncResult asyncResult) {
			return ((ProcessFolderBO)(this.EndInvoke(asyncResult)[0]));
		}
		
	/// <summary>
	/// Delegates with a null userState.
	/// </summary>
	public void IProcessFolderPM_GetByWorkspaceAsync(ObjectID Id) {
			this.IProcessFolderPM_GetByWorkspaceAsync(Id, null);
		}
		
	public void IProcessFolderPM_GetByWorkspaceAsync(ObjectID Id, object userState) {
			if ((this.IProcessFolderPM_GetByWorkspaceOperationCompleted == null)) {
				this.IProcessFolderPM_GetByWorkspaceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIProcessFolderPM_GetByWorkspaceOperationCompleted);
			}
			this.InvokeAsync("IProcessFolderPM_GetByWorkspace", new object[] {
																				Id}, this.IProcessFolderPM_GetByWorkspaceOperationCompleted, userState);
		}
		
		/// <summary>
		/// Forwards the finished GetByWorkspace call to its Completed event, if that event has
		/// handlers.
		/// </summary>
		private void OnIProcessFolderPM_GetByWorkspaceOperationCompleted(object arg) {
			if ((this.IProcessFolderPM_GetByWorkspaceCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.IProcessFolderPM_GetByWorkspaceCompleted(this, new IProcessFolderPM_GetByWorkspaceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
	
	/// <summary>
	/// Returns the messages for one user id as an array. Any paging or ordering is decided by the
	/// service, since this method only forwards userId.
	/// </summary>
	[System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
	[System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IMessagePM_GetByUserID", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public MessageBO[] IMessagePM_GetByUserID(ObjectID userId) {
			// The reply's element 0 is cast to MessageBO[].
			return ((MessageBO[])(this.Invoke("IMessagePM_GetByUserID", new object[] {
																				userId})[0]));
		}
		
	public System.IAsyncResult BeginIMessagePM_GetByUserID(ObjectID userId, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("IMessagePM_GetByUserID", new object[] {
																				userId}, callback, asyncState);
		}
		
	/// <summary>
	/// Collects the messages from a call started with BeginIMessagePM_GetByUserID, waiting if
	/// needed.
	/// </summary>
	public MessageBO[] EndIMessagePM_GetByUserID(System.IAsyncResult asyncResult) {
			return ((MessageBO[])(this.EndInvoke(asyncResult)[0]));
		}
		
	public void IMessagePM_GetByUserIDAsync(ObjectID userId) {
			this.IMessagePM_GetByUserIDAsync(userId, null);
		}
		
	/// <summary>
	/// Reuses one stored callback across calls. Pass a distinct userState for each request that
	/// runs at the same time as others.
	/// </summary>
	public void IMessagePM_GetByUserIDAsync(ObjectID userId, object userState) {
			if ((this.IMessagePM_GetByUserIDOperationCompleted == null)) {
				this.IMessagePM_GetByUserIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIMessagePM_GetByUserIDOperationCompleted);
			}
			this.InvokeAsync("IMessagePM_GetByUserID", new object[] {
																				userId}, this.IMessagePM_GetByUserIDOperationCompleted, userState);
		}
		
		/// <summary>
		/// Raises IMessagePM_GetByUserIDCompleted with the reply data and the caller's userState.
		/// </summary>
		private void OnIMessagePM_GetByUserIDOperationCompleted(object arg) {
			if ((this.IMessagePM_GetByUserIDCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.IMessagePM_GetByUserIDCompleted(this, new IMessagePM_GetByUserIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
	
	/// <summary>
	/// Fetches a single message by its id.
	/// </summary>
	[System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
	[System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IMessagePM_Get", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public MessageBO IMessagePM_Get(ObjectID id) {
			return ((MessageBO)(this.Invoke("IMessagePM_Get", new object[] {
																				id})[0]));
		}
		
	public System.IAsyncResult BeginIMessagePM_Get(ObjectID id, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("IMessagePM_Get", new object[] {
																				id}, callback, asyncState);
		}
		
	/// <summary>
	/// Ends a BeginIMessagePM_Get call and casts the first reply element to MessageBO.
	/// </summary>
	public MessageBO EndIMessagePM_Get(System.IAsyncResult asyncResult) {
			return ((MessageBO)(this.EndInvoke(asyncResult)[0]));
		}
		
	public void IMessagePM_GetAsync(ObjectID id) {
			this.IMessagePM_GetAsync(id, null);
		}
		
	/// <summary>
	/// Lazily wires OnIMessagePM_GetOperationCompleted, then starts the request.
	/// </summary>
	public void IMessagePM_GetAsync(ObjectID id, object userState) {
			if ((this.IMessagePM_GetOperationCompleted == null)) {
				this.IMessagePM_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIMessagePM_GetOperationCompleted);
			}
			this.InvokeAsync("IMessagePM_Get", new object[] {
																				id}, this.IMessagePM_GetOperationCompleted, userState);
		}
		
		private void OnIMessagePM_GetOperationCompleted(object arg) {
			if ((this.IMessagePM_GetCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.IMessagePM_GetCompleted(this, new IMessagePM_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
	
	/// <summary>
	/// Asks the GetFromHistory operation for a message by id. It sends the same one-id payload as
	/// IMessagePM_Get but calls a different operation.
	/// </summary>
	[System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
	[System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IMessagePM_GetFromHistory", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public MessageBO IMessagePM_GetFromHistory(ObjectID id) {
			return ((MessageBO)(this.Invoke("IMessagePM_GetFromHistory", new object[] {
																				id})[0]));
		}
		
	public System.IAsyncResult BeginIMessagePM_GetFromHistory(ObjectID id, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("IMessagePM_GetFromHistory", new object[] {
																				id}, callback, asyncState);
		}
		
	public MessageBO EndIMessagePM_GetFromHistory(System.IAsyncResult asyncResult) {
			return ((MessageBO)(this.EndInvoke(asyncResult)[0]));
		}
		
	/// <summary>
	/// Null-userState shorthand for the history lookup.
	/// </summary>
	public void IMessagePM_GetFromHistoryAsync(ObjectID id) {
			this.IMessagePM_GetFromHistoryAsync(id, null);
		}
		
	public void IMessagePM_GetFromHistoryAsync(ObjectID id, object userState) {
			if ((this.IMessagePM_GetFromHistoryOperationCompleted == null)) {
				this.IMessagePM_GetFromHistoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIMessagePM_GetFromHistoryOperationCompleted);
			}
			this.InvokeAsync("IMessagePM_GetFromHistory", new object[] {
																				id}, this.IMessagePM_GetFromHistoryOperationCompleted, userState);
		}
		
		/// <summary>
		/// Completion for the history lookup. It is skipped silently when
		/// IMessagePM_GetFromHistoryCompleted has no handlers.
		/// </summary>
		private void OnIMessagePM_GetFromHistoryOperationCompleted(object arg) {
			if ((this.IMessagePM_GetFromHistoryCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.IMessagePM_GetFromHistoryCompleted(this, new IMessagePM_GetFromHistoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
	
	/// <summary>
	/// Returns the message count for a user without transferring the messages themselves.
	/// </summary>
	[System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
	[System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IMessagePM_GetCountByUserID", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public int IMessagePM_GetCountByUserID(ObjectID userId) {
			// Element 0 arrives boxed, and the cast unboxes it to int.
			return ((int)(this.Invoke("IMessagePM_GetCountByUserID", new object[] {
																				userId})[0]));
		}
		
	public System.IAsyncResult BeginIMessagePM_GetCountByUserID(ObjectID userId, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("IMessagePM_GetCountByUserID", new object[] {
																				userId}, callback, asyncState);
		}
		
	/// <summary>
	/// Unboxes the count from a finished BeginIMessagePM_GetCountByUserID call.
	/// </summary>
	public int EndIMessagePM_GetCountByUserID(System.IAsyncResult asyncResult) {
			return ((int)(this.EndInvoke(asyncResult)[0]));
		}
		
	/// <summary>
	/// Forwards with null userState.
	/// </summary>
	public void IMessagePM_GetCountByUserIDAsync(ObjectID userId) {
			this.IMessagePM_GetCountByUserIDAsync(userId, null);
		}
		
	public void IMessagePM_GetCountByUserIDAsync(ObjectID userId, object userState) {
			if ((this.IMessagePM_GetCountByUserIDOperationCompleted == null)) {
				this.IMessagePM_GetCountByUserIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIMessagePM_GetCountByUserIDOperationCompleted);
			}
			this.InvokeAsync("IMessagePM_GetCountByUserID", new object[] {
																				userId}, this.IMessagePM_GetCountByUserIDOperationCompleted, userState);
		}
		
		/// <summary>
		/// Raises the count event. The count reaches handlers through the event args built from
		/// invokeArgs.Results.
		/// </summary>
		private void OnIMessagePM_GetCountByUserIDOperationCompleted(object arg) {
			if ((this.IMessagePM_GetCountByUserIDCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.IMessagePM_GetCountByUserIDCompleted(this, new IMessagePM_GetCountByUserIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
	
	/// <summary>
	/// Returns the mail items in one folder, identified by folderId.
	/// </summary>
	[System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
	[System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IMailItemPM_GetByFolder", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public MailItemBO[] IMailItemPM_GetByFolder(ObjectID folderId) {
			return ((MailItemBO[])(this.Invoke("IMailItemPM_GetByFolder", new object[] {
																				folderId})[0]));
		}
		
	public System.IAsyncResult BeginIMailItemPM_GetByFolder(ObjectID folderId, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("IMailItemPM_GetByFolder", new object[] {
																				folderId}, callback, asyncState);
		}
		
	/// <summary>
	/// Waits for and returns the folder's mail items from the Begin call.
	/// </summary>
	public MailItemBO[] EndIMailItemPM_GetByFolder(System.IAsyncResult asyncResult) {
			return ((MailItemBO[])(this.EndInvoke(asyncResult)[0]));
		}
		
	public void IMailItemPM_GetByFolderAsync(ObjectID folderId) {
			this.IMailItemPM_GetByFolderAsync(folderId, null);
		}
		
	/// <summary>
	/// Creates the folder-listing callback once, then sends folderId with the caller's userState.
	/// </summary>
	public void IMailItemPM_GetByFolderAsync(ObjectID folderId, object userState) {
			if ((this.IMailItemPM_GetByFolderOperationCompleted == null)) {
				this.IMailItemPM_GetByFolderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIMailItemPM_GetByFolderOperationCompleted);
			}
			this.InvokeAsync("IMailItemPM_GetByFolder", new object[] {
																				folderId}, this.IMailItemPM_GetByFolderOperationCompleted, userState);
		}
		
		private void OnIMailItemPM_GetByFolderOperationCompleted(object arg) {
			if ((this.IMailItemPM_GetByFolderCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.IMailItemPM_GetByFolderCompleted(this, new IMailItemPM_GetByFolderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
	
	/// <summary>
	/// Returns the unread mail items for a workspace. The unread filtering happens on the service;
	/// this method only sends workspaceId.
	/// </summary>
	[System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
	[System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IMailItemPM_GetUnreadByWorkspace", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public MailItemBO[] IMailItemPM_GetUnreadByWorkspace(ObjectID workspaceId) {
			return ((MailItemBO[])(this.Invoke("IMailItemPM_GetUnreadByWorkspace", new object[] {
																				workspaceId})[0]));
		}
		
	public System.IAsyncResult BeginIMailItemPM_GetUnreadByWorkspace(ObjectID workspaceId, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("IMailItemPM_GetUnreadByWorkspace", new object[] {
																				workspaceId}, callback, asyncState);
		}
		
	/// <summary>
	/// Casts the first element of the finished reply to MailItemBO[].
	/// </summary>
	public MailItemBO[] EndIMailItemPM_GetUnreadByWorkspace(System.IAsyncResult asyncResult) {
			return ((MailItemBO[])(this.EndInvoke(asyncResult)[0]));
		}
		
	public void IMailItemPM_GetUnreadByWorkspaceAsync(ObjectID workspaceId) {
			this.IMailItemPM_GetUnreadByWorkspaceAsync(workspaceId, null);
		}
		
	/// <summary>
	/// Lazily stores OnIMailItemPM_GetUnreadByWorkspaceOperationCompleted and queues the
	/// unread-mail request.
	/// </summary>
	public void IMailItemPM_GetUnreadByWorkspaceAsync(ObjectID workspaceId, object userState) {
			if ((this.IMailItemPM_GetUnreadByWorkspaceOperationCompleted == null)) {
				this.IMailItemPM_GetUnreadByWorkspaceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIMailItemPM_GetUnreadByWorkspaceOperationCompleted);
			}
			this.InvokeAsync("IMailItemPM_GetUnreadByWorkspace", new object[] {
																				workspaceId}, this.IMailItemPM_GetUnreadByWorkspaceOperationCompleted, userState);
		}
		
		private void OnIMailItemPM_GetUnreadByWorkspaceOperationCompleted(object arg) {
			if ((this.IMailItemPM_GetUnreadByWorkspaceCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.IMailItemPM_GetUnreadByWorkspaceCompleted(this, new IMailItemPM_GetUnreadByWorkspaceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
	
	/// <summary>
	/// Fetches one mail item by mailItemId.
	/// </summary>
	[System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
	[System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IMailItemPM_Get", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public MailItemBO IMailItemPM_Get(ObjectID mailItemId) {
			return ((MailItemBO)(this.Invoke("IMailItemPM_Get", new object[] {
																				mailItemId})[0]));
		}
		
	public System.IAsyncResult BeginIMailItemPM_Get(ObjectID mailItemId, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("IMailItemPM_Get", new object[] {
																				mailItemId}, callback, asyncState);
		}
		
	/// <summary>
	/// Completes BeginIMailItemPM_Get and returns the single mail item.
	/// </summary>
	public MailItemBO EndIMailItemPM_Get(System.IAsyncResult asyncResult) {
			return ((MailItemBO)(this.EndInvoke(asyncResult)[0]));
		}
		
	public void IMailItemPM_GetAsync(ObjectID mailItemId) {
			this.IMailItemPM_GetAsync(mailItemId, null);
		}
		
	/// <summary>
	/// Stored-callback pattern as for the other operations; mailItemId is the only argument sent.
	/// </summary>
	public void IMailItemPM_GetAsync(ObjectID mailItemId, object userState) {
			if ((this.IMailItemPM_GetOperationCompleted == null)) {
				this.IMailItemPM_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIMailItemPM_GetOperationCompleted);
			}
			this.InvokeAsync("IMailItemPM_Get", new object[] {
																				mailItemId}, this.IMailItemPM_GetOperationCompleted, userState);
		}
		
		/// <summary>
		/// Raises IMailItemPM_GetCompleted when the single-item fetch finishes.
		/// </summary>
		private void OnIMailItemPM_GetOperationCompleted(object arg) {
			if ((this.IMailItemPM_GetCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.IMailItemPM_GetCompleted(this, new IMailItemPM_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
	/// <summary>
	/// Fetches a table by id and sends throwIfNotFound as a second parameter. How a missing table
	/// is reported is decided by the service, not by this method.
	/// </summary>
	[System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
	[System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ITablePM_GetWithThrowOption", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public TableBO ITablePM_GetWithThrowOption(ObjectID id, bool throwIfNotFound) {
			// The bool flag goes second in the array, after id, matching the operation's parameter
			// order.
			return ((TableBO)(this.Invoke("ITablePM_GetWithThrowOption", new object[] {
																				id,
																				throwIfNotFound})[0]));
		}
		
	/// <summary>
	/// Non-blocking form; both id and throwIfNotFound go in the argument array in the same order as
	/// in the blocking call.
	/// </summary>
	public System.IAsyncResult BeginITablePM_GetWithThrowOption(ObjectID id, bool throwIfNotFound, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("ITablePM_GetWithThrowOption", new object[] {
																				id,
																				throwIfNotFound}, callback, asyncState);
		}
		
	public TableBO EndITablePM_GetWithThrowOption(System.IAsyncResult asyncResult) {
			return ((TableBO)(this.EndInvoke(asyncResult)[0]));
		}
		
	/// <summary>
	/// Keeps throwIfNotFound and sets userState to null.
	/// </summary>
	public void ITablePM_GetWithThrowOptionAsync(ObjectID id, bool throwIfNotFound) {
			this.ITablePM_GetWithThrowOptionAsync(id, throwIfNotFound, null);
		}
		
	public void ITablePM_GetWithThrowOptionAsync(ObjectID id, bool throwIfNotFound, object userState) {
			if ((this.ITablePM_GetWithThrowOptionOperationCompleted == null)) {
				this.ITablePM_GetWithThrowOptionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnITablePM_GetWithThrowOptionOperationCompleted);
			}
			// Queues the request with both arguments and the shared completion delegate.
			this.InvokeAsync("ITablePM_GetWithThrowOption", new object[] {
																				id,
																				throwIfNotFound}, this.ITablePM_GetWithThrowOptionOperationCompleted, userState);
		}
		
		/// <summary>
		/// Passes the finished table lookup to ITablePM_GetWithThrowOptionCompleted, if it has
		/// handlers.
		/// </summary>
		private void OnITablePM_GetWithThrowOptionOperationCompleted(object arg) {
			if ((this.ITablePM_GetWithThrowOptionCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.ITablePM_GetWithThrowOptionCompleted(this, new ITablePM_GetWithThrowOptionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
	
	/// <summary>
	/// Asks the service only whether a table with this id exists, without fetching it.
	/// </summary>
	[System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
	[System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ITablePM_Exists", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public bool ITablePM_Exists(ObjectID id) {
			// The boolean reply arrives boxed in element 0, and the cast unboxes it.
			return ((bool)(this.Invoke("ITablePM_Exists", new object[] {
																				id})[0]));
		}
		
	public System.IAsyncResult BeginITablePM_Exists(ObjectID id, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("ITablePM_Exists", new object[] {
																				id}, callback, asyncState);
		}
		
	/// <summary>
	/// Returns the existence flag from a finished BeginITablePM_Exists call.
	/// </summary>
	public bool EndITablePM_Exists(System.IAsyncResult asyncResult) {
			return ((bool)(this.EndInvoke(asyncResult)[0]));
		}
		
	public void ITablePM_ExistsAsync(ObjectID id) {
			this.ITablePM_ExistsAsync(id, null);
		}
		
	/// <summary>
	/// Lazily creates the existence-check callback, then starts the request with the caller's
	/// userState.
	/// </summary>
	public void ITablePM_ExistsAsync(ObjectID id, object userState) {
			if ((this.ITablePM_ExistsOperationCompleted == null)) {
				this.ITablePM_ExistsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnITablePM_ExistsOperationCompleted);
			}
			this.InvokeAsync("ITablePM_Exists", new object[] {
																				id}, this.ITablePM_ExistsOperationCompleted, userState);
		}
		
		/// <summary>
		/// Raises ITablePM_ExistsCompleted with the reply and the caller's userState.
		/// </summary>
		private void OnITablePM_ExistsOperationCompleted(object arg) {
			if ((this.ITablePM_ExistsCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.ITablePM_ExistsCompleted(this, new ITablePM_ExistsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
	/// <summary>
	/// Fetches a table by id alone. Unlike ITablePM_GetWithThrowOption, no not-found flag is sent.
	/// </summary>
	[System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
	[System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ITablePM_Get", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public TableBO ITablePM_Get(ObjectID id) {
			// Casts the first reply element to TableBO.
			return ((TableBO)(this.Invoke("ITablePM_Get", new object[] {
																				id})[0]));
		}
		
	/// <summary>
	/// Starts the table fetch without blocking. The callback gets the IAsyncResult, with asyncState
	/// attached, once the reply arrives.
	/// </summary>
	public System.IAsyncResult BeginITablePM_Get(ObjectID id, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("ITablePM_Get", new object[] {
																				id}, callback, asyncState);
		}
		

	}
}
