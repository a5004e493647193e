/*
 * Client-side calls to a SOAP service in the TallatroIntegration namespace, covering alerts,
 * discussion and file comments, pins and pools. Most operations come in three forms: a blocking
 * method, a Begin/End pair for the IAsyncResult pattern, and an event-based Async method. The
 * blocking method passes its single argument to Invoke and casts the first result slot. The event
 * form caches one SendOrPostCallback per operation in a field and passes it to InvokeAsync. The
 * matching On…OperationCompleted handler then turns the InvokeCompletedEventArgs into a typed
 * event-args object and raises that operation's Completed event. Every blocking method carries a
 * SoapHeader attribute naming UserHeaderValue, so that member's value is sent as a SOAP header
 * with each request.
 */
using System;
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace DalsaBex.IO.Store.BL.Tallatro {
internal partial class PrvDashboard : WebRefBase {
/// <summary>
/// Completion handler for the activities-by-process call. If nothing has subscribed to the
/// Completed event, it does nothing, so the result, any error and the user state are all dropped.
/// </summary>
private void OnIActivityPM_GetActivitiesByProcessOperationCompleted(object arg) {
	if ((this.IActivityPM_GetActivitiesByProcessCompleted != null)) {
		// The argument arrives typed as object. The cast assumes the async invocation hands back
		// an InvokeCompletedEventArgs; any other object would throw InvalidCastException here.
		System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
		// The whole Results array is passed on together with Error and Cancelled. A subscriber
		// must check those two before reading a result, because a failed or cancelled call still
		// raises the event.
		this.IActivityPM_GetActivitiesByProcessCompleted(this, new IActivityPM_GetActivitiesByProcessCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
	}
}
    
/// <summary>
/// The header attribute makes the value held by the UserHeaderValue member go into the SOAP header
/// of this request. The document-method attribute fixes the action URI, the request and response
/// namespaces, literal encoding and wrapped parameters, so userId becomes a child element of one
/// element named after the operation.
/// </summary>
[System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
[System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IAlertPM_GetByUser", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
public AlertBO[] IAlertPM_GetByUser(ObjectID userId) {
	// Invoke blocks until the response arrives or a fault is thrown. It looks up this method's
	// SOAP metadata by the name string, so renaming the method without changing the string breaks
	// the call.
	object[] results = this.Invoke("IAlertPM_GetByUser", new object[] {
				userId});
	// Slot 0 holds the deserialized return value. The cast assumes the service answered with an
	// alert array for this operation.
	return ((AlertBO[])(results[0]));
}
    
/// <summary>
/// Starts the same operation without blocking. The callback runs when the response is in, and
/// asyncState is returned to it as the AsyncState of the IAsyncResult.
/// </summary>
public System.IAsyncResult BeginIAlertPM_GetByUser(ObjectID userId, System.AsyncCallback callback, object asyncState) {
	return this.BeginInvoke("IAlertPM_GetByUser", new object[] {
				userId}, callback, asyncState);
}
    
/// <summary>
/// Must receive the IAsyncResult that BeginIAlertPM_GetByUser returned. It blocks if the call has
/// not finished, and any failure of the call surfaces here as an exception rather than in Begin.
/// </summary>
public AlertBO[] EndIAlertPM_GetByUser(System.IAsyncResult asyncResult) {
	object[] results = this.EndInvoke(asyncResult);
	return ((AlertBO[])(results[0]));
}
    
/// <summary>
/// Passes a null user state. Overlapping calls started through this overload therefore cannot be
/// told apart in the Completed event by their state.
/// </summary>
public void IAlertPM_GetByUserAsync(ObjectID userId) {
	this.IAlertPM_GetByUserAsync(userId, null);
}
    
public void IAlertPM_GetByUserAsync(ObjectID userId, object userState) {
	// The callback delegate is created on first use and kept in the field, so later calls reuse
	// the same delegate instead of building a new one each time.
	if ((this.IAlertPM_GetByUserOperationCompleted == null)) {
		this.IAlertPM_GetByUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIAlertPM_GetByUserOperationCompleted);
	}
	// Returns at once. The result reaches callers only through the cached callback and then the
	// IAlertPM_GetByUserCompleted event, not through a return value.
	this.InvokeAsync("IAlertPM_GetByUser", new object[] {
				userId}, this.IAlertPM_GetByUserOperationCompleted, userState);
}
    
private void OnIAlertPM_GetByUserOperationCompleted(object arg) {
	// The null check means that starting the async call with no handler attached still sends the
	// request, but its outcome is silently discarded.
	if ((this.IAlertPM_GetByUserCompleted != null)) {
		System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
		this.IAlertPM_GetByUserCompleted(this, new IAlertPM_GetByUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
	}
}
    
/// <summary>
/// Same header and binding settings as the other operations; only the action URI differs, and it
/// must match the name passed to Invoke below.
/// </summary>
[System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
[System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IAlertPM_Get", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
public AlertBO IAlertPM_Get(ObjectID id) {
	object[] results = this.Invoke("IAlertPM_Get", new object[] {
				id});
	// Single-object variant of the alert fetch: the first result slot is cast to one AlertBO
	// instead of an array.
	return ((AlertBO)(results[0]));
}
    
public System.IAsyncResult BeginIAlertPM_Get(ObjectID id, System.AsyncCallback callback, object asyncState) {
	return this.BeginInvoke("IAlertPM_Get", new object[] {
				id}, callback, asyncState);
}
    
/// <summary>
/// Pairs only with BeginIAlertPM_Get. Passing an IAsyncResult from a different Begin method would
/// try to read another operation's result and fail the cast or the end call.
/// </summary>
public AlertBO EndIAlertPM_Get(System.IAsyncResult asyncResult) {
	object[] results = this.EndInvoke(asyncResult);
	return ((AlertBO)(results[0]));
}
    
public void IAlertPM_GetAsync(ObjectID id) {
	this.IAlertPM_GetAsync(id, null);
}
    
/// <summary>
/// Has the same lazy-caching rule as the other Async methods, but uses its own field and event, so
/// alert-by-id and alert-by-user completions never mix.
/// </summary>
public void IAlertPM_GetAsync(ObjectID id, object userState) {
	if ((this.IAlertPM_GetOperationCompleted == null)) {
		this.IAlertPM_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIAlertPM_GetOperationCompleted);
	}
	this.InvokeAsync("IAlertPM_Get", new object[] {
				id}, this.IAlertPM_GetOperationCompleted, userState);
}
    
private void OnIAlertPM_GetOperationCompleted(object arg) {
	if ((this.IAlertPM_GetCompleted != null)) {
		System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
		this.IAlertPM_GetCompleted(this, new IAlertPM_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
	}
}
    
/// <summary>
/// Fetches file comments for one file id; the response is read as FileCommentBO entries rather than
/// the discussion type used by the folder and workspace calls.
/// </summary>
[System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
[System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IDiscussionItemPM_GetByFile", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
public FileCommentBO[] IDiscussionItemPM_GetByFile(ObjectID fileId) {
	object[] results = this.Invoke("IDiscussionItemPM_GetByFile", new object[] {
				fileId});
	return ((FileCommentBO[])(results[0]));
}
    
public System.IAsyncResult BeginIDiscussionItemPM_GetByFile(ObjectID fileId, System.AsyncCallback callback, object asyncState) {
	return this.BeginInvoke("IDiscussionItemPM_GetByFile", new object[] {
				fileId}, callback, asyncState);
}
    
/// <summary>
/// Ends the call that BeginIDiscussionItemPM_GetByFile started and casts slot 0 to the file-comment
/// array.
/// </summary>
public FileCommentBO[] EndIDiscussionItemPM_GetByFile(System.IAsyncResult asyncResult) {
	object[] results = this.EndInvoke(asyncResult);
	return ((FileCommentBO[])(results[0]));
}
    
public void IDiscussionItemPM_GetByFileAsync(ObjectID fileId) {
	this.IDiscussionItemPM_GetByFileAsync(fileId, null);
}
    
/// <summary>
/// Only the first Async call allocates the callback; every later call reuses it, however many
/// requests are in flight.
/// </summary>
public void IDiscussionItemPM_GetByFileAsync(ObjectID fileId, object userState) {
	if ((this.IDiscussionItemPM_GetByFileOperationCompleted == null)) {
		this.IDiscussionItemPM_GetByFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIDiscussionItemPM_GetByFileOperationCompleted);
	}
	this.InvokeAsync("IDiscussionItemPM_GetByFile", new object[] {
				fileId}, this.IDiscussionItemPM_GetByFileOperationCompleted, userState);
}
    
/// <summary>
/// Rewraps the generic completion arguments so subscribers receive an
/// IDiscussionItemPM_GetByFileCompletedEventArgs carrying the same results, error, cancel flag and
/// state.
/// </summary>
private void OnIDiscussionItemPM_GetByFileOperationCompleted(object arg) {
	if ((this.IDiscussionItemPM_GetByFileCompleted != null)) {
		System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
		this.IDiscussionItemPM_GetByFileCompleted(this, new IDiscussionItemPM_GetByFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
	}
}
    
/// <summary>
/// Batch form of the file-comment lookup: one request carries all the file ids, and the reply is a
/// single flat FileCommentBO array.
/// </summary>
[System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
[System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IDiscussionItemPM_GetByFiles", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
public FileCommentBO[] IDiscussionItemPM_GetByFiles(ObjectID[] fileIds) {
	// The id array is wrapped as the only element of a new object array. Because ObjectID[]
	// converts to object[], passing fileIds directly would make Invoke treat each id as a separate
	// parameter. With two ids, for example, Invoke would see two arguments instead of one array
	// argument.
	object[] results = this.Invoke("IDiscussionItemPM_GetByFiles", new object[] {
				fileIds});
	return ((FileCommentBO[])(results[0]));
}
    
public System.IAsyncResult BeginIDiscussionItemPM_GetByFiles(ObjectID[] fileIds, System.AsyncCallback callback, object asyncState) {
	// Uses the same one-element wrapping as the blocking call, so the asynchronous request
	// serializes exactly like the synchronous one.
	return this.BeginInvoke("IDiscussionItemPM_GetByFiles", new object[] {
				fileIds}, callback, asyncState);
}
    
public FileCommentBO[] EndIDiscussionItemPM_GetByFiles(System.IAsyncResult asyncResult) {
	object[] results = this.EndInvoke(asyncResult);
	return ((FileCommentBO[])(results[0]));
}
    
public void IDiscussionItemPM_GetByFilesAsync(ObjectID[] fileIds) {
	this.IDiscussionItemPM_GetByFilesAsync(fileIds, null);
}
    
/// <summary>
/// Any user state given here comes back unchanged in the completed event's UserState, which is how
/// callers can match replies to batches.
/// </summary>
public void IDiscussionItemPM_GetByFilesAsync(ObjectID[] fileIds, object userState) {
	if ((this.IDiscussionItemPM_GetByFilesOperationCompleted == null)) {
		this.IDiscussionItemPM_GetByFilesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIDiscussionItemPM_GetByFilesOperationCompleted);
	}
	this.InvokeAsync("IDiscussionItemPM_GetByFiles", new object[] {
				fileIds}, this.IDiscussionItemPM_GetByFilesOperationCompleted, userState);
}
    
private void OnIDiscussionItemPM_GetByFilesOperationCompleted(object arg) {
	if ((this.IDiscussionItemPM_GetByFilesCompleted != null)) {
		System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
		this.IDiscussionItemPM_GetByFilesCompleted(this, new IDiscussionItemPM_GetByFilesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
	}
}
    
/// <summary>
/// Folder lookup; unlike the file lookups, the result is read as DiscussionCommentBO entries.
/// </summary>
[System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
[System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IDiscussionItemPM_GetByFolder", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
public DiscussionCommentBO[] IDiscussionItemPM_GetByFolder(ObjectID folderId) {
	object[] results = this.Invoke("IDiscussionItemPM_GetByFolder", new object[] {
				folderId});
	return ((DiscussionCommentBO[])(results[0]));
}
    
public System.IAsyncResult BeginIDiscussionItemPM_GetByFolder(ObjectID folderId, System.AsyncCallback callback, object asyncState) {
	return this.BeginInvoke("IDiscussionItemPM_GetByFolder", new object[] {
				folderId}, callback, asyncState);
}
    
/// <summary>
/// Casts the first result slot to the discussion-comment array; it must be called with the handle
/// from BeginIDiscussionItemPM_GetByFolder.
/// </summary>
public DiscussionCommentBO[] EndIDiscussionItemPM_GetByFolder(System.IAsyncResult asyncResult) {
	object[] results = this.EndInvoke(asyncResult);
	return ((DiscussionCommentBO[])(results[0]));
}
    
public void IDiscussionItemPM_GetByFolderAsync(ObjectID folderId) {
	this.IDiscussionItemPM_GetByFolderAsync(folderId, null);
}
    
/// <summary>
/// Cached-callback pattern again; its field is separate from the other operations' fields, so each
/// operation's completion routes only to its own event.
/// </summary>
public void IDiscussionItemPM_GetByFolderAsync(ObjectID folderId, object userState) {
	if ((this.IDiscussionItemPM_GetByFolderOperationCompleted == null)) {
		this.IDiscussionItemPM_GetByFolderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIDiscussionItemPM_GetByFolderOperationCompleted);
	}
	this.InvokeAsync("IDiscussionItemPM_GetByFolder", new object[] {
				folderId}, this.IDiscussionItemPM_GetByFolderOperationCompleted, userState);
}
    
private void OnIDiscussionItemPM_GetByFolderOperationCompleted(object arg) {
	if ((this.IDiscussionItemPM_GetByFolderCompleted != null)) {
		System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
		this.IDiscussionItemPM_GetByFolderCompleted(this, new IDiscussionItemPM_GetByFolderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
	}
}
    
/// <summary>
/// Asks for unread discussion comments of one workspace; the unread filter is chosen by the
/// operation name and applied by the service, not by this client.
/// </summary>
[System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
[System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IDiscussionItemPM_GetUnreadByWorkspace", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
public DiscussionCommentBO[] IDiscussionItemPM_GetUnreadByWorkspace(ObjectID workspaceId) {
	object[] results = this.Invoke("IDiscussionItemPM_GetUnreadByWorkspace", new object[] {
				workspaceId});
	return ((DiscussionCommentBO[])(results[0]));
}
    
public System.IAsyncResult BeginIDiscussionItemPM_GetUnreadByWorkspace(ObjectID workspaceId, System.AsyncCallback callback, object asyncState) {
	return this.BeginInvoke("IDiscussionItemPM_GetUnreadByWorkspace", new object[] {
				workspaceId}, callback, asyncState);
}
    
/// <summary>
/// Ends the unread-by-workspace call; errors raised by the service are thrown from here, not from
/// the Begin method.
/// </summary>
public DiscussionCommentBO[] EndIDiscussionItemPM_GetUnreadByWorkspace(System.IAsyncResult asyncResult) {
	object[] results = this.EndInvoke(asyncResult);
	return ((DiscussionCommentBO[])(results[0]));
}
    
public void IDiscussionItemPM_GetUnreadByWorkspaceAsync(ObjectID workspaceId) {
	this.IDiscussionItemPM_GetUnreadByWorkspaceAsync(workspaceId, null);
}
    
/// <summary>
/// Returns immediately; the unread list arrives later through
/// IDiscussionItemPM_GetUnreadByWorkspaceCompleted.
/// </summary>
public void IDiscussionItemPM_GetUnreadByWorkspaceAsync(ObjectID workspaceId, object userState) {
	if ((this.IDiscussionItemPM_GetUnreadByWorkspaceOperationCompleted == null)) {
		this.IDiscussionItemPM_GetUnreadByWorkspaceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIDiscussionItemPM_GetUnreadByWorkspaceOperationCompleted);
	}
	this.InvokeAsync("IDiscussionItemPM_GetUnreadByWorkspace", new object[] {
				workspaceId}, this.IDiscussionItemPM_GetUnreadByWorkspaceOperationCompleted, userState);
}
    
private void OnIDiscussionItemPM_GetUnreadByWorkspaceOperationCompleted(object arg) {
	if ((this.IDiscussionItemPM_GetUnreadByWorkspaceCompleted != null)) {
		System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
		this.IDiscussionItemPM_GetUnreadByWorkspaceCompleted(this, new IDiscussionItemPM_GetUnreadByWorkspaceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
	}
}
    
/// <summary>
/// Returns a single item typed only as CommentBaseDO. Callers that need the specific discussion or
/// file form can use GetDiscusionComment or GetFileComment, which return those types directly.
/// </summary>
[System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
[System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IDiscussionItemPM_Get", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
public CommentBaseDO IDiscussionItemPM_Get(ObjectID Id) {
	object[] results = this.Invoke("IDiscussionItemPM_Get", new object[] {
				Id});
	// The cast targets the base type, so the value is exposed to callers only through
	// CommentBaseDO members.
	return ((CommentBaseDO)(results[0]));
}
    
public System.IAsyncResult BeginIDiscussionItemPM_Get(ObjectID Id, System.AsyncCallback callback, object asyncState) {
	return this.BeginInvoke("IDiscussionItemPM_Get", new object[] {
				Id}, callback, asyncState);
}
    
public CommentBaseDO EndIDiscussionItemPM_Get(System.IAsyncResult asyncResult) {
	object[] results = this.EndInvoke(asyncResult);
	return ((CommentBaseDO)(results[0]));
}
    
public void IDiscussionItemPM_GetAsync(ObjectID Id) {
	this.IDiscussionItemPM_GetAsync(Id, null);
}
    
/// <summary>
/// As in the other Async methods, the cached delegate is checked against null before use, which
/// keeps one delegate per client instance for this operation.
/// </summary>
public void IDiscussionItemPM_GetAsync(ObjectID Id, object userState) {
	if ((this.IDiscussionItemPM_GetOperationCompleted == null)) {
		this.IDiscussionItemPM_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIDiscussionItemPM_GetOperationCompleted);
	}
	this.InvokeAsync("IDiscussionItemPM_Get", new object[] {
				Id}, this.IDiscussionItemPM_GetOperationCompleted, userState);
}
    
private void OnIDiscussionItemPM_GetOperationCompleted(object arg) {
	if ((this.IDiscussionItemPM_GetCompleted != null)) {
		System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
		this.IDiscussionItemPM_GetCompleted(this, new IDiscussionItemPM_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
	}
}
    
/// <summary>
/// The name string and action URI keep the exact spelling of the service operation. Changing the
/// spelling on only one side breaks the lookup by name or the match with the server.
/// </summary>
[System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
[System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IDiscussionItemPM_GetDiscusionComment", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
public DiscussionCommentBO IDiscussionItemPM_GetDiscusionComment(ObjectID Id) {
	// Sends one id and reads back a single DiscussionCommentBO from slot 0.
	object[] results = this.Invoke("IDiscussionItemPM_GetDiscusionComment", new object[] {
				Id});
	return ((DiscussionCommentBO)(results[0]));
}
    
public System.IAsyncResult BeginIDiscussionItemPM_GetDiscusionComment(ObjectID Id, System.AsyncCallback callback, object asyncState) {
	return this.BeginInvoke("IDiscussionItemPM_GetDiscusionComment", new object[] {
				Id}, callback, asyncState);
}
    
public DiscussionCommentBO EndIDiscussionItemPM_GetDiscusionComment(System.IAsyncResult asyncResult) {
	object[] results = this.EndInvoke(asyncResult);
	return ((DiscussionCommentBO)(results[0]));
}
    
public void IDiscussionItemPM_GetDiscusionCommentAsync(ObjectID Id) {
	this.IDiscussionItemPM_GetDiscusionCommentAsync(Id, null);
}
    
/// <summary>
/// This Async overload carries the caller's state; the one-argument overload above forwards here
/// with null.
/// </summary>
public void IDiscussionItemPM_GetDiscusionCommentAsync(ObjectID Id, object userState) {
	if ((this.IDiscussionItemPM_GetDiscusionCommentOperationCompleted == null)) {
		this.IDiscussionItemPM_GetDiscusionCommentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIDiscussionItemPM_GetDiscusionCommentOperationCompleted);
	}
	this.InvokeAsync("IDiscussionItemPM_GetDiscusionComment", new object[] {
				Id}, this.IDiscussionItemPM_GetDiscusionCommentOperationCompleted, userState);
}
    
private void OnIDiscussionItemPM_GetDiscusionCommentOperationCompleted(object arg) {
	if ((this.IDiscussionItemPM_GetDiscusionCommentCompleted != null)) {
		System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
		this.IDiscussionItemPM_GetDiscusionCommentCompleted(this, new IDiscussionItemPM_GetDiscusionCommentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
	}
}
    
/// <summary>
/// Typed counterpart for file comments: the same id shape as the discussion variant, but the reply
/// is cast to FileCommentBO.
/// </summary>
[System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
[System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IDiscussionItemPM_GetFileComment", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
public FileCommentBO IDiscussionItemPM_GetFileComment(ObjectID Id) {
	object[] results = this.Invoke("IDiscussionItemPM_GetFileComment", new object[] {
				Id});
	return ((FileCommentBO)(results[0]));
}
    
public System.IAsyncResult BeginIDiscussionItemPM_GetFileComment(ObjectID Id, System.AsyncCallback callback, object asyncState) {
	return this.BeginInvoke("IDiscussionItemPM_GetFileComment", new object[] {
				Id}, callback, asyncState);
}
    
/// <summary>
/// Reads a single FileCommentBO; it must be paired with BeginIDiscussionItemPM_GetFileComment.
/// </summary>
public FileCommentBO EndIDiscussionItemPM_GetFileComment(System.IAsyncResult asyncResult) {
	object[] results = this.EndInvoke(asyncResult);
	return ((FileCommentBO)(results[0]));
}
    
public void IDiscussionItemPM_GetFileCommentAsync(ObjectID Id) {
	this.IDiscussionItemPM_GetFileCommentAsync(Id, null);
}
    
public void IDiscussionItemPM_GetFileCommentAsync(ObjectID Id, object userState) {
	if ((this.IDiscussionItemPM_GetFileCommentOperationCompleted == null)) {
		this.IDiscussionItemPM_GetFileCommentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIDiscussionItemPM_GetFileCommentOperationCompleted);
	}
	this.InvokeAsync("IDiscussionItemPM_GetFileComment", new object[] {
				Id}, this.IDiscussionItemPM_GetFileCommentOperationCompleted, userState);
}
    
/// <summary>
/// Raises IDiscussionItemPM_GetFileCommentCompleted only when a handler is attached; otherwise the
/// fetched comment is lost.
/// </summary>
private void OnIDiscussionItemPM_GetFileCommentOperationCompleted(object arg) {
	if ((this.IDiscussionItemPM_GetFileCommentCompleted != null)) {
		System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
		this.IDiscussionItemPM_GetFileCommentCompleted(this, new IDiscussionItemPM_GetFileCommentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
	}
}
    
/// <summary>
/// Returns a count instead of objects; it is useful when only the number of comments in a
/// discussion is needed.
/// </summary>
[System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
[System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IDiscussionItemPM_CountDiscussionComments", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
public int IDiscussionItemPM_CountDiscussionComments(ObjectID discussionId) {
	object[] results = this.Invoke("IDiscussionItemPM_CountDiscussionComments", new object[] {
				discussionId});
	// Unboxing to int requires slot 0 to hold a boxed int. A null or any other type there would
	// throw here instead of returning a value.
	return ((int)(results[0]));
}
    
public System.IAsyncResult BeginIDiscussionItemPM_CountDiscussionComments(ObjectID discussionId, System.AsyncCallback callback, object asyncState) {
	return this.BeginInvoke("IDiscussionItemPM_CountDiscussionComments", new object[] {
				discussionId}, callback, asyncState);
}
    
/// <summary>
/// Uses the same unboxing as the blocking call, so a malformed reply fails in End, not in Begin.
/// </summary>
public int EndIDiscussionItemPM_CountDiscussionComments(System.IAsyncResult asyncResult) {
	object[] results = this.EndInvoke(asyncResult);
	return ((int)(results[0]));
}
    
public void IDiscussionItemPM_CountDiscussionCommentsAsync(ObjectID discussionId) {
	this.IDiscussionItemPM_CountDiscussionCommentsAsync(discussionId, null);
}
    
/// <summary>
/// The count arrives later through the completed event's result, not as a return value of this
/// method.
/// </summary>
public void IDiscussionItemPM_CountDiscussionCommentsAsync(ObjectID discussionId, object userState) {
	if ((this.IDiscussionItemPM_CountDiscussionCommentsOperationCompleted == null)) {
		this.IDiscussionItemPM_CountDiscussionCommentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIDiscussionItemPM_CountDiscussionCommentsOperationCompleted);
	}
	this.InvokeAsync("IDiscussionItemPM_CountDiscussionComments", new object[] {
				discussionId}, this.IDiscussionItemPM_CountDiscussionCommentsOperationCompleted, userState);
}
    
private void OnIDiscussionItemPM_CountDiscussionCommentsOperationCompleted(object arg) {
	if ((this.IDiscussionItemPM_CountDiscussionCommentsCompleted != null)) {
		System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
		this.IDiscussionItemPM_CountDiscussionCommentsCompleted(this, new IDiscussionItemPM_CountDiscussionCommentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
	}
}
    
/// <summary>
/// Workspace-wide fetch typed as the CommentBaseDO base, unlike the unread-by-workspace call, which
/// returns DiscussionCommentBO.
/// </summary>
[System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
[System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IDiscussionItemPM_GetByWorkspace", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
public CommentBaseDO[] IDiscussionItemPM_GetByWorkspace(ObjectID workspaceId) {
	object[] results = this.Invoke("IDiscussionItemPM_GetByWorkspace", new object[] {
				workspaceId});
	// Each element is exposed only as CommentBaseDO, so callers needing specific members must cast
	// the items themselves.
	return ((CommentBaseDO[])(results[0]));
}
    
public System.IAsyncResult BeginIDiscussionItemPM_GetByWorkspace(ObjectID workspaceId, System.AsyncCallback callback, object asyncState) {
	return this.BeginInvoke("IDiscussionItemPM_GetByWorkspace", new object[] {
				workspaceId}, callback, asyncState);
}
    
public CommentBaseDO[] EndIDiscussionItemPM_GetByWorkspace(System.IAsyncResult asyncResult) {
	object[] results = this.EndInvoke(asyncResult);
	return ((CommentBaseDO[])(results[0]));
}
    
public void IDiscussionItemPM_GetByWorkspaceAsync(ObjectID workspaceId) {
	this.IDiscussionItemPM_GetByWorkspaceAsync(workspaceId, null);
}
    
/// <summary>
/// Uses its own cached callback and event, so a pending unread-by-workspace call and a pending
/// all-by-workspace call complete independently.
/// </summary>
public void IDiscussionItemPM_GetByWorkspaceAsync(ObjectID workspaceId, object userState) {
	if ((this.IDiscussionItemPM_GetByWorkspaceOperationCompleted == null)) {
		this.IDiscussionItemPM_GetByWorkspaceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIDiscussionItemPM_GetByWorkspaceOperationCompleted);
	}
	this.InvokeAsync("IDiscussionItemPM_GetByWorkspace", new object[] {
				workspaceId}, this.IDiscussionItemPM_GetByWorkspaceOperationCompleted, userState);
}
    
private void OnIDiscussionItemPM_GetByWorkspaceOperationCompleted(object arg) {
	if ((this.IDiscussionItemPM_GetByWorkspaceCompleted != null)) {
		System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
		this.IDiscussionItemPM_GetByWorkspaceCompleted(this, new IDiscussionItemPM_GetByWorkspaceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
	}
}
    
/// <summary>
/// Asks for the PinBO successors of one activity id; the response is read as an array.
/// </summary>
[System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
[System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IPinPM_GetSuccessorsByActivityID", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
public PinBO[] IPinPM_GetSuccessorsByActivityID(ObjectID activityId) {
	object[] results = this.Invoke("IPinPM_GetSuccessorsByActivityID", new object[] {
				activityId});
	// Reads the successor array from slot 0.
	return ((PinBO[])(results[0]));
}
    
public System.IAsyncResult BeginIPinPM_GetSuccessorsByActivityID(ObjectID activityId, System.AsyncCallback callback, object asyncState) {
	return this.BeginInvoke("IPinPM_GetSuccessorsByActivityID", new object[] {
				activityId}, callback, asyncState);
}
    
public PinBO[] EndIPinPM_GetSuccessorsByActivityID(System.IAsyncResult asyncResult) {
	object[] results = this.EndInvoke(asyncResult);
	return ((PinBO[])(results[0]));
}
    
public void IPinPM_GetSuccessorsByActivityIDAsync(ObjectID activityId) {
	this.IPinPM_GetSuccessorsByActivityIDAsync(activityId, null);
}
    
/// <summary>
/// The lazy null-check on the field means the OnIPinPM_GetSuccessorsByActivityIDOperationCompleted
/// handler is bound only once per client instance.
/// </summary>
public void IPinPM_GetSuccessorsByActivityIDAsync(ObjectID activityId, object userState) {
	if ((this.IPinPM_GetSuccessorsByActivityIDOperationCompleted == null)) {
		this.IPinPM_GetSuccessorsByActivityIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIPinPM_GetSuccessorsByActivityIDOperationCompleted);
	}
	this.InvokeAsync("IPinPM_GetSuccessorsByActivityID", new object[] {
				activityId}, this.IPinPM_GetSuccessorsByActivityIDOperationCompleted, userState);
}
    
private void OnIPinPM_GetSuccessorsByActivityIDOperationCompleted(object arg) {
	if ((this.IPinPM_GetSuccessorsByActivityIDCompleted != null)) {
		System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
		this.IPinPM_GetSuccessorsByActivityIDCompleted(this, new IPinPM_GetSuccessorsByActivityIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
	}
}
    
/// <summary>
/// Fetches a single pool by id.
/// </summary>
[System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
[System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IPoolPM_Get", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
public PoolBO IPoolPM_Get(ObjectID id) {
	object[] results = this.Invoke("IPoolPM_Get", new object[] {
				id});
	return ((PoolBO)(results[0]));
}
    
public System.IAsyncResult BeginIPoolPM_Get(ObjectID id, System.AsyncCallback callback, object asyncState) {
	return this.BeginInvoke("IPoolPM_Get", new object[] {
				id}, callback, asyncState);
}
    
/// <summary>
/// Must be given the IAsyncResult from BeginIPoolPM_Get, and it blocks until that call completes.
/// </summary>
public PoolBO EndIPoolPM_Get(System.IAsyncResult asyncResult) {
	object[] results = this.EndInvoke(asyncResult);
	return ((PoolBO)(results[0]));
}
    
public void IPoolPM_GetAsync(ObjectID id) {
	this.IPoolPM_GetAsync(id, null);
}
    
/// <summary>
/// Event-based pool fetch; the result is delivered through IPoolPM_GetCompleted together with the
/// given state.
/// </summary>
public void IPoolPM_GetAsync(ObjectID id, object userState) {
	if ((this.IPoolPM_GetOperationCompleted == null)) {
		this.IPoolPM_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIPoolPM_GetOperationCompleted);
	}
	this.InvokeAsync("IPoolPM_Get", new object[] {
				id}, this.IPoolPM_GetOperationCompleted, userState);
}
    
/// <summary>
/// Converts the generic completion into IPoolPM_GetCompletedEventArgs; Error and Cancelled pass
/// through unchanged.
/// </summary>
private void OnIPoolPM_GetOperationCompleted(object arg) {
	if ((this.IPoolPM_GetCompleted != null)) {
		System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
		this.IPoolPM_GetCompleted(this, new IPoolPM_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
	}
}
    
/// <summary>
/// Lists pools for one organization id; the service does the filtering by organization.
/// </summary>
[System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
[System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IPoolPM_GetAll", RequestNamespace="TallatroIntegration", ResponseNamespace="TallatroIntegration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
public PoolBO[] IPoolPM_GetAll(ObjectID organizationId) {
	// Blocks until the pool list returns; a SOAP fault from the service propagates to the caller
	// as an exception.
	object[] results = this.Invoke("IPoolPM_GetAll", new object[] {
				organizationId});
	return ((PoolBO[])(results[0]));
}
    
public System.IAsyncResult BeginIPoolPM_GetAll(ObjectID organizationId, System.AsyncCallback callback, object asyncState) {
	return this.BeginInvoke("IPoolPM_GetAll", new object[] {
				organizationId}, callback, asyncState);
}
    
/// <summary>
/// Casts slot 0 to the pool array; it pairs only with BeginIPoolPM_GetAll.
/// </summary>
public PoolBO[] EndIPoolPM_GetAll(System.IAsyncResult asyncResult) {
	object[] results = this.EndInvoke(asyncResult);
	return ((PoolBO[])(results[0]));
}
    
/// <summary>
/// Forwards to the two-argument overload with a null user state, so completions started here carry
/// no state to tell them apart.
/// </summary>
public void IPoolPM_GetAllAsync(ObjectID organizationId) {
	this.IPoolPM_GetAllAsync(organizationId, null);
}
}
}
