using System;
using System.Web.Services;
using System.Diagnostics;
using System.Web.Services.Protocols;
using System.ComponentModel;
using System.Xml.Serialization;

namespace DalsaBex.IO.Store.BL.Tallatro
{
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(XmlList))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(FilterCondition[]))]
	[System.Web.Services.WebServiceBindingAttribute(Name = "PrvManagerSoap", Namespace = "TallatroIntegration")]
	internal partial class PrvManager : WebRefBase
	{
	
		/// <remarks/>
		[System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IPreOppCustomTablePM_Delete", RequestNamespace = "TallatroIntegration", ResponseNamespace = "TallatroIntegration", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public void IPreOppCustomTablePM_Delete(string name, ObjectID preOppID, ObjectID recordID) {
			this.Invoke("IPreOppCustomTablePM_Delete", new object[] {
						name,
						preOppID,
						recordID});
		}
		
		/// <remarks/>
		public System.IAsyncResult BeginIPreOppCustomTablePM_Delete(string name, ObjectID preOppID, ObjectID recordID, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("IPreOppCustomTablePM_Delete", new object[] {
						name,
						preOppID,
						recordID}, callback, asyncState);
		}
		
		/// <remarks/>
		public void EndIPreOppCustomTablePM_Delete(System.IAsyncResult asyncResult) {
			this.EndInvoke(asyncResult);
		}
		
		/// <remarks/>
		public void IPreOppCustomTablePM_DeleteAsync(string name, ObjectID preOppID, ObjectID recordID) {
			this.IPreOppCustomTablePM_DeleteAsync(name, preOppID, recordID, null);
		}
		
		/// <remarks/>
		public void IPreOppCustomTablePM_DeleteAsync(string name, ObjectID preOppID, ObjectID recordID, object userState) {
			if ((this.IPreOppCustomTablePM_DeleteOperationCompleted == null)) {
				this.IPreOppCustomTablePM_DeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIPreOppCustomTablePM_DeleteOperationCompleted);
			}
			this.InvokeAsync("IPreOppCustomTablePM_Delete", new object[] {
						name,
						preOppID,
						recordID}, this.IPreOppCustomTablePM_DeleteOperationCompleted, userState);
		}

		private void OnIPreOppCustomTablePM_DeleteOperationCompleted(object arg) {
			if ((IPreOppCustomTablePM_DeleteCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.IPreOppCustomTablePM_DeleteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IPreOppCustomTablePM_Save", RequestNamespace = "TallatroIntegration", ResponseNamespace = "TallatroIntegration", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public void IPreOppCustomTablePM_Save(PreOppCustomTableBO customTable) {
			this.Invoke("IPreOppCustomTablePM_Save", new object[] {
						customTable});
		}
		
		/// <remarks/>
		public System.IAsyncResult BeginIPreOppCustomTablePM_Save(PreOppCustomTableBO customTable, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("IPreOppCustomTablePM_Save", new object[] {
						customTable}, callback, asyncState);
		}
		
		/// <remarks/>
		public void EndIPreOppCustomTablePM_Save(System.IAsyncResult asyncResult) {
			this.EndInvoke(asyncResult);
		}
		
		/// <remarks/>
		public void IPreOppCustomTablePM_SaveAsync(PreOppCustomTableBO customTable) {
			this.IPreOppCustomTablePM_SaveAsync(customTable, null);
		}
		
		/// <remarks/>
		public void IPreOppCustomTablePM_SaveAsync(PreOppCustomTableBO customTable, object userState) {
			if ((this.IPreOppCustomTablePM_SaveOperationCompleted == null)) {
				this.IPreOppCustomTablePM_SaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIPreOppCustomTablePM_SaveOperationCompleted);
			}
			this.InvokeAsync("IPreOppCustomTablePM_Save", new object[] {
						customTable}, this.IPreOppCustomTablePM_SaveOperationCompleted, userState);
		}

		private void OnIPreOppCustomTablePM_SaveOperationCompleted(object arg) {
			if ((IPreOppCustomTablePM_SaveCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.IPreOppCustomTablePM_SaveCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IProcessCustomTablePM_Delete", RequestNamespace = "TallatroIntegration", ResponseNamespace = "TallatroIntegration", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public void IProcessCustomTablePM_Delete(string name, ObjectID processId, ObjectID recordID) {
			this.Invoke("IProcessCustomTablePM_Delete", new object[] {
						name,
						processId,
						recordID});
		}
		
		/// <remarks/>
		public System.IAsyncResult BeginIProcessCustomTablePM_Delete(string name, ObjectID processId, ObjectID recordID, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("IProcessCustomTablePM_Delete", new object[] {
						name,
						processId,
						recordID}, callback, asyncState);
		}
		
		/// <remarks/>
		public void EndIProcessCustomTablePM_Delete(System.IAsyncResult asyncResult) {
			this.EndInvoke(asyncResult);
		}
		
		/// <remarks/>
		public void IProcessCustomTablePM_DeleteAsync(string name, ObjectID processId, ObjectID recordID) {
			this.IProcessCustomTablePM_DeleteAsync(name, processId, recordID, null);
		}
		
		/// <remarks/>
		public void IProcessCustomTablePM_DeleteAsync(string name, ObjectID processId, ObjectID recordID, object userState) {
			if ((this.IProcessCustomTablePM_DeleteOperationCompleted == null)) {
				this.IProcessCustomTablePM_DeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIProcessCustomTablePM_DeleteOperationCompleted);
			}
			this.InvokeAsync("IProcessCustomTablePM_Delete", new object[] {
						name,
						processId,
						recordID}, this.IProcessCustomTablePM_DeleteOperationCompleted, userState);
		}

		private void OnIProcessCustomTablePM_DeleteOperationCompleted(object arg) {
			if ((IProcessCustomTablePM_DeleteCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.IProcessCustomTablePM_DeleteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IProcessCustomTablePM_Save", RequestNamespace = "TallatroIntegration", ResponseNamespace = "TallatroIntegration", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public void IProcessCustomTablePM_Save(ProcessCustomTableBO customTable) {
			this.Invoke("IProcessCustomTablePM_Save", new object[] {
						customTable});
		}
		
		/// <remarks/>
		public System.IAsyncResult BeginIProcessCustomTablePM_Save(ProcessCustomTableBO customTable, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("IProcessCustomTablePM_Save", new object[] {
						customTable}, callback, asyncState);
		}
		
		/// <remarks/>
		public void EndIProcessCustomTablePM_Save(System.IAsyncResult asyncResult) {
			this.EndInvoke(asyncResult);
		}
		
		/// <remarks/>
		public void IProcessCustomTablePM_SaveAsync(ProcessCustomTableBO customTable) {
			this.IProcessCustomTablePM_SaveAsync(customTable, null);
		}
		
		/// <remarks/>
		public void IProcessCustomTablePM_SaveAsync(ProcessCustomTableBO customTable, object userState) {
			if ((this.IProcessCustomTablePM_SaveOperationCompleted == null)) {
				this.IProcessCustomTablePM_SaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIProcessCustomTablePM_SaveOperationCompleted);
			}
			this.InvokeAsync("IProcessCustomTablePM_Save", new object[] {
						customTable}, this.IProcessCustomTablePM_SaveOperationCompleted, userState);
		}

		private void OnIProcessCustomTablePM_SaveOperationCompleted(object arg) {
			if ((IProcessCustomTablePM_SaveCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.IProcessCustomTablePM_SaveCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ILaunchPM_BeginLaunch", RequestNamespace = "TallatroIntegration", ResponseNamespace = "TallatroIntegration", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public void ILaunchPM_BeginLaunch(LaunchInfoBO info) {
			this.Invoke("ILaunchPM_BeginLaunch", new object[] {
						info});
		}
		
		/// <remarks/>
		public System.IAsyncResult BeginILaunchPM_BeginLaunch(LaunchInfoBO info, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("ILaunchPM_BeginLaunch", new object[] {
						info}, callback, asyncState);
		}
		
		/// <remarks/>
		public void EndILaunchPM_BeginLaunch(System.IAsyncResult asyncResult) {
			this.EndInvoke(asyncResult);
		}
		
		/// <remarks/>
		public void ILaunchPM_BeginLaunchAsync(LaunchInfoBO info) {
			this.ILaunchPM_BeginLaunchAsync(info, null);
		}
		
		/// <remarks/>
		public void ILaunchPM_BeginLaunchAsync(LaunchInfoBO info, object userState) {
			if ((this.ILaunchPM_BeginLaunchOperationCompleted == null)) {
				this.ILaunchPM_BeginLaunchOperationCompleted = new System.Threading.SendOrPostCallback(this.OnILaunchPM_BeginLaunchOperationCompleted);
			}
			this.InvokeAsync("ILaunchPM_BeginLaunch", new object[] {
						info}, this.ILaunchPM_BeginLaunchOperationCompleted, userState);
		}

		private void OnILaunchPM_BeginLaunchOperationCompleted(object arg) {
			if ((ILaunchPM_BeginLaunchCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.ILaunchPM_BeginLaunchCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ILaunchPM_Schedule", RequestNamespace = "TallatroIntegration", ResponseNamespace = "TallatroIntegration", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public void ILaunchPM_Schedule(SchedInfoBO info, bool IsLaunch) {
			this.Invoke("ILaunchPM_Schedule", new object[] {
						info,
						IsLaunch});
		}
		
		/// <remarks/>
		public System.IAsyncResult BeginILaunchPM_Schedule(SchedInfoBO info, bool IsLaunch, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("ILaunchPM_Schedule", new object[] {
						info,
						IsLaunch}, callback, asyncState);
		}
		
		/// <remarks/>
		public void EndILaunchPM_Schedule(System.IAsyncResult asyncResult) {
			this.EndInvoke(asyncResult);
		}
		
		/// <remarks/>
		public void ILaunchPM_ScheduleAsync(SchedInfoBO info, bool IsLaunch) {
			this.ILaunchPM_ScheduleAsync(info, IsLaunch, null);
		}
		
		/// <remarks/>
		public void ILaunchPM_ScheduleAsync(SchedInfoBO info, bool IsLaunch, object userState) {
			if ((this.ILaunchPM_ScheduleOperationCompleted == null)) {
				this.ILaunchPM_ScheduleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnILaunchPM_ScheduleOperationCompleted);
			}
			this.InvokeAsync("ILaunchPM_Schedule", new object[] {
						info,
						IsLaunch}, this.ILaunchPM_ScheduleOperationCompleted, userState);
		}

		private void OnILaunchPM_ScheduleOperationCompleted(object arg) {
			if ((ILaunchPM_ScheduleCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.ILaunchPM_ScheduleCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ILaunchPM_CommitLaunch", RequestNamespace = "TallatroIntegration", ResponseNamespace = "TallatroIntegration", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public void ILaunchPM_CommitLaunch(ObjectID processId) {
			this.Invoke("ILaunchPM_CommitLaunch", new object[] {
						processId});
		}
		
		/// <remarks/>
		public System.IAsyncResult BeginILaunchPM_CommitLaunch(ObjectID processId, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("ILaunchPM_CommitLaunch", new object[] {
						processId}, callback, asyncState);
		}
		
		/// <remarks/>
		public void EndILaunchPM_CommitLaunch(System.IAsyncResult asyncResult) {
			this.EndInvoke(asyncResult);
		}
		
		/// <remarks/>
		public void ILaunchPM_CommitLaunchAsync(ObjectID processId) {
			this.ILaunchPM_CommitLaunchAsync(processId, null);
		}
		
		/// <remarks/>
		public void ILaunchPM_CommitLaunchAsync(ObjectID processId, object userState) {
			if ((this.ILaunchPM_CommitLaunchOperationCompleted == null)) {
				this.ILaunchPM_CommitLaunchOperationCompleted = new System.Threading.SendOrPostCallback(this.OnILaunchPM_CommitLaunchOperationCompleted);
			}
			this.InvokeAsync("ILaunchPM_CommitLaunch", new object[] {
						processId}, this.ILaunchPM_CommitLaunchOperationCompleted, userState);
		}

		private void OnILaunchPM_CommitLaunchOperationCompleted(object arg) {
			if ((ILaunchPM_CommitLaunchCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.ILaunchPM_CommitLaunchCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/ILaunchPM_AbortLaunch", RequestNamespace = "TallatroIntegration", ResponseNamespace = "TallatroIntegration", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public void ILaunchPM_AbortLaunch(ObjectID processId) {
			this.Invoke("ILaunchPM_AbortLaunch", new object[] {
						processId});
		}
		
		/// <remarks/>
		public System.IAsyncResult BeginILaunchPM_AbortLaunch(ObjectID processId, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("ILaunchPM_AbortLaunch", new object[] {
						processId}, callback, asyncState);
		}
		
		/// <remarks/>
		public void EndILaunchPM_AbortLaunch(System.IAsyncResult asyncResult) {
			this.EndInvoke(asyncResult);
		}
		
		/// <remarks/>
		public void ILaunchPM_AbortLaunchAsync(ObjectID processId) {
			this.ILaunchPM_AbortLaunchAsync(processId, null);
		}
		
		/// <remarks/>
		public void ILaunchPM_AbortLaunchAsync(ObjectID processId, object userState) {
			if ((this.ILaunchPM_AbortLaunchOperationCompleted == null)) {
				this.ILaunchPM_AbortLaunchOperationCompleted = new System.Threading.SendOrPostCallback(this.OnILaunchPM_AbortLaunchOperationCompleted);
			}
			this.InvokeAsync("ILaunchPM_AbortLaunch", new object[] {
						processId}, this.ILaunchPM_AbortLaunchOperationCompleted, userState);
		}

		private void OnILaunchPM_AbortLaunchOperationCompleted(object arg) {
			if ((ILaunchPM_AbortLaunchCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.ILaunchPM_AbortLaunchCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IUserPM_Save", RequestNamespace = "TallatroIntegration", ResponseNamespace = "TallatroIntegration", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public void IUserPM_Save(UserBO user) {
			this.Invoke("IUserPM_Save", new object[] {
						user});
		}
		
		/// <remarks/>
		public System.IAsyncResult BeginIUserPM_Save(UserBO user, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("IUserPM_Save", new object[] {
						user}, callback, asyncState);
		}
		
		/// <remarks/>
		public void EndIUserPM_Save(System.IAsyncResult asyncResult) {
			this.EndInvoke(asyncResult);
		}
		
		/// <remarks/>
		public void IUserPM_SaveAsync(UserBO user) {
			this.IUserPM_SaveAsync(user, null);
		}
		
		/// <remarks/>
		public void IUserPM_SaveAsync(UserBO user, object userState) {
			if ((this.IUserPM_SaveOperationCompleted == null)) {
				this.IUserPM_SaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIUserPM_SaveOperationCompleted);
			}
			this.InvokeAsync("IUserPM_Save", new object[] {
						user}, this.IUserPM_SaveOperationCompleted, userState);
		}

		private void OnIUserPM_SaveOperationCompleted(object arg) {
			if ((IUserPM_SaveCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.IUserPM_SaveCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IUserPM_SaveTimeZone", RequestNamespace = "TallatroIntegration", ResponseNamespace = "TallatroIntegration", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public void IUserPM_SaveTimeZone(UserBO user) {
			this.Invoke("IUserPM_SaveTimeZone", new object[] {
						user});
		}
		
		/// <remarks/>
		public System.IAsyncResult BeginIUserPM_SaveTimeZone(UserBO user, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("IUserPM_SaveTimeZone", new object[] {
						user}, callback, asyncState);
		}
		
		/// <remarks/>
		public void EndIUserPM_SaveTimeZone(System.IAsyncResult asyncResult) {
			this.EndInvoke(asyncResult);
		}
		
		/// <remarks/>
		public void IUserPM_SaveTimeZoneAsync(UserBO user) {
			this.IUserPM_SaveTimeZoneAsync(user, null);
		}
		
		/// <remarks/>
		public void IUserPM_SaveTimeZoneAsync(UserBO user, object userState) {
			if ((this.IUserPM_SaveTimeZoneOperationCompleted == null)) {
				this.IUserPM_SaveTimeZoneOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIUserPM_SaveTimeZoneOperationCompleted);
			}
			this.InvokeAsync("IUserPM_SaveTimeZone", new object[] {
						user}, this.IUserPM_SaveTimeZoneOperationCompleted, userState);
		}

		private void OnIUserPM_SaveTimeZoneOperationCompleted(object arg) {
			if ((IUserPM_SaveTimeZoneCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.IUserPM_SaveTimeZoneCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IUserPM_ChangePassword", RequestNamespace = "TallatroIntegration", ResponseNamespace = "TallatroIntegration", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public int IUserPM_ChangePassword(ObjectID userId, string oldPassword, string newPassword) {
			object[] results = this.Invoke("IUserPM_ChangePassword", new object[] {
						userId,
						oldPassword,
						newPassword});
			return ((int)(results[0]));
		}
		
		/// <remarks/>
		public System.IAsyncResult BeginIUserPM_ChangePassword(ObjectID userId, string oldPassword, string newPassword, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("IUserPM_ChangePassword", new object[] {
						userId,
						oldPassword,
						newPassword}, callback, asyncState);
		}
		
		/// <remarks/>
		public int EndIUserPM_ChangePassword(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((int)(results[0]));
		}
		
		/// <remarks/>
		public void IUserPM_ChangePasswordAsync(ObjectID userId, string oldPassword, string newPassword) {
			this.IUserPM_ChangePasswordAsync(userId, oldPassword, newPassword, null);
		}
		
		/// <remarks/>
		public void IUserPM_ChangePasswordAsync(ObjectID userId, string oldPassword, string newPassword, object userState) {
			if ((this.IUserPM_ChangePasswordOperationCompleted == null)) {
				this.IUserPM_ChangePasswordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIUserPM_ChangePasswordOperationCompleted);
			}
			this.InvokeAsync("IUserPM_ChangePassword", new object[] {
						userId,
						oldPassword,
						newPassword}, this.IUserPM_ChangePasswordOperationCompleted, userState);
		}

		private void OnIUserPM_ChangePasswordOperationCompleted(object arg) {
			if ((IUserPM_ChangePasswordCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.IUserPM_ChangePasswordCompleted(this, new IUserPM_ChangePasswordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IWorkspacePM_Save", RequestNamespace = "TallatroIntegration", ResponseNamespace = "TallatroIntegration", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public void IWorkspacePM_Save(WorkspaceBO workspace) {
			this.Invoke("IWorkspacePM_Save", new object[] {
						workspace});
		}
		
		/// <remarks/>
		public System.IAsyncResult BeginIWorkspacePM_Save(WorkspaceBO workspace, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("IWorkspacePM_Save", new object[] {
						workspace}, callback, asyncState);
		}
		
		/// <remarks/>
		public void EndIWorkspacePM_Save(System.IAsyncResult asyncResult) {
			this.EndInvoke(asyncResult);
		}
		
		/// <remarks/>
		public void IWorkspacePM_SaveAsync(WorkspaceBO workspace) {
			this.IWorkspacePM_SaveAsync(workspace, null);
		}
		
		/// <remarks/>
		public void IWorkspacePM_SaveAsync(WorkspaceBO workspace, object userState) {
			if ((this.IWorkspacePM_SaveOperationCompleted == null)) {
				this.IWorkspacePM_SaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIWorkspacePM_SaveOperationCompleted);
			}
			this.InvokeAsync("IWorkspacePM_Save", new object[] {
						workspace}, this.IWorkspacePM_SaveOperationCompleted, userState);
		}

		private void OnIWorkspacePM_SaveOperationCompleted(object arg) {
			if ((IWorkspacePM_SaveCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.IWorkspacePM_SaveCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IWorkspacePM_AddMember", RequestNamespace = "TallatroIntegration", ResponseNamespace = "TallatroIntegration", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public void IWorkspacePM_AddMember(ObjectID userId, ObjectID workspaceId) {
			this.Invoke("IWorkspacePM_AddMember", new object[] {
						userId,
						workspaceId});
		}
		
		/// <remarks/>
		public System.IAsyncResult BeginIWorkspacePM_AddMember(ObjectID userId, ObjectID workspaceId, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("IWorkspacePM_AddMember", new object[] {
						userId,
						workspaceId}, callback, asyncState);
		}
		
		/// <remarks/>
		public void EndIWorkspacePM_AddMember(System.IAsyncResult asyncResult) {
			this.EndInvoke(asyncResult);
		}
		
		/// <remarks/>
		public void IWorkspacePM_AddMemberAsync(ObjectID userId, ObjectID workspaceId) {
			this.IWorkspacePM_AddMemberAsync(userId, workspaceId, null);
		}
		
		/// <remarks/>
		public void IWorkspacePM_AddMemberAsync(ObjectID userId, ObjectID workspaceId, object userState) {
			if ((this.IWorkspacePM_AddMemberOperationCompleted == null)) {
				this.IWorkspacePM_AddMemberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIWorkspacePM_AddMemberOperationCompleted);
			}
			this.InvokeAsync("IWorkspacePM_AddMember", new object[] {
						userId,
						workspaceId}, this.IWorkspacePM_AddMemberOperationCompleted, userState);
		}

		private void OnIWorkspacePM_AddMemberOperationCompleted(object arg) {
			if ((IWorkspacePM_AddMemberCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.IWorkspacePM_AddMemberCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IWorkspacePM_InviteMember", RequestNamespace = "TallatroIntegration", ResponseNamespace = "TallatroIntegration", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public void IWorkspacePM_InviteMember(ObjectID workspaceId, string firstName, string lastName, string email) {
			this.Invoke("IWorkspacePM_InviteMember", new object[] {
						workspaceId,
						firstName,
						lastName,
						email});
		}
		
		/// <remarks/>
		public System.IAsyncResult BeginIWorkspacePM_InviteMember(ObjectID workspaceId, string firstName, string lastName, string email, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("IWorkspacePM_InviteMember", new object[] {
						workspaceId,
						firstName,
						lastName,
						email}, callback, asyncState);
		}
		
		/// <remarks/>
		public void EndIWorkspacePM_InviteMember(System.IAsyncResult asyncResult) {
			this.EndInvoke(asyncResult);
		}
		
		/// <remarks/>
		public void IWorkspacePM_InviteMemberAsync(ObjectID workspaceId, string firstName, string lastName, string email) {
			this.IWorkspacePM_InviteMemberAsync(workspaceId, firstName, lastName, email, null);
		}
		
		/// <remarks/>
		public void IWorkspacePM_InviteMemberAsync(ObjectID workspaceId, string firstName, string lastName, string email, object userState) {
			if ((this.IWorkspacePM_InviteMemberOperationCompleted == null)) {
				this.IWorkspacePM_InviteMemberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIWorkspacePM_InviteMemberOperationCompleted);
			}
			this.InvokeAsync("IWorkspacePM_InviteMember", new object[] {
						workspaceId,
						firstName,
						lastName,
						email}, this.IWorkspacePM_InviteMemberOperationCompleted, userState);
		}

		private void OnIWorkspacePM_InviteMemberOperationCompleted(object arg) {
			if ((IWorkspacePM_InviteMemberCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.IWorkspacePM_InviteMemberCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapHeaderAttribute("UserHeaderValue")]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("TallatroIntegration/IWorkspacePM_DeleteMember", RequestNamespace = "TallatroIntegration", ResponseNamespace = "TallatroIntegration", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public void IWorkspacePM_DeleteMember(ObjectID workspaceId, ObjectID userId) {
			this.Invoke("IWorkspacePM_DeleteMember", new object[] {
						workspaceId,
						userId});
		}
		
		/// <remarks/>
		public System.IAsyncResult BeginIWorkspacePM_DeleteMember(ObjectID workspaceId, ObjectID userId, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("IWorkspacePM_DeleteMember", new object[] {
						workspaceId,
						userId}, callback, asyncState);
		}
		
		/// <remarks/>
		public void EndIWorkspacePM_DeleteMember(System.IAsyncResult asyncResult) {
			this.EndInvoke(asyncResult);
		}
		
		/// <remarks/>
		public void IWorkspacePM_DeleteMemberAsync(ObjectID workspaceId, ObjectID userId) {
			this.IWorkspacePM_DeleteMemberAsync(workspaceId, userId, null);
		}
		
		/// <remarks/>
		public void IWorkspacePM_DeleteMemberAsync(ObjectID workspaceId, ObjectID userId, object userState) {
			if ((this.IWorkspacePM_DeleteMemberOperationCompleted == null)) {
				this.IWorkspacePM_DeleteMemberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIWorkspacePM_DeleteMemberOperationCompleted);
			}
			this.InvokeAsync("IWorkspacePM_DeleteMember", new object[] {
						workspaceId,
						userId}, this.IWorkspacePM_DeleteMemberOperationCompleted, userState);
		}
	}
}
