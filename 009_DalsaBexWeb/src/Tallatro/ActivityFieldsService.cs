#pragma warning disable 1591

namespace DalsaBex.Web.Tallatro {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;

	/// <remarks/>
	[System.SerializableAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="TallatroIntegration")]
	public enum ExternalStorageTypes {
            None = 0, 
            SharePoint = 1, 
            SQLServer = 2,
        }

	/// <remarks/>
	[System.SerializableAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="TallatroIntegration")]
	public enum FolderType {
            File = 0, 
            Discussion = 1, 
            Mail = 2, 
            Opportunity = 3, 
            OpportunityData = 4, 
            OpportunityAttachments = 5,
        }

	/// <remarks/>
	[System.SerializableAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="TallatroIntegration")]
	public enum FileType {
            Normal = 0, 
            Email = 1, 
            Placeholder = 2,
        }

	/// <remarks/>
	[System.SerializableAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="TallatroIntegration")]
	public enum FilePriority {
            Low = 0, 
            Normal = 1, 
            High = 2,
        }

	/// <remarks/>
	[System.SerializableAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="TallatroIntegration")]
	public enum ActivityType {
            Regular = 0, 
            Switch = 1,
        }

	/// <remarks/>
	[System.SerializableAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="TallatroIntegration")]
	public enum ActivityState {
            None = 0, 
            Pending = 1, 
            Inprogress = 2, 
            Submitted = 3, 
            Completed = 4, 
            Disabled = 5,
        }

	/// <remarks/>
	[System.SerializableAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="TallatroIntegration")]
	public enum ActivityStatus {
            None = 0, 
            Normal = 1, 
            Delayed = 2, 
            Overdue = 3,
        }

	/// <remarks/>
	[System.SerializableAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="TallatroIntegration")]
	public enum AlertType {
            None = 0, 
            NoAccountable = 1, 
            NoAcceptor = 2, 
            NoUsers = 3, 
            NewPi = 4, 
            InProgress = 5, 
            Submitted = 6, 
            Complete = 7, 
            CompletedBeforeEFD = 8, 
            UncomletedBeforeEFD = 9, 
            UncompletedAfterEFD = 10, 
            UncompletedOnEFD = 11, 
            CompletedBeforeBFD = 12, 
            UncompletedBeforeBFD = 13, 
            UncompletedAfterBFD = 14, 
            UncompletedOnBFD = 15, 
            Corrupted = 16,
        }

	/// <remarks/>
	[System.SerializableAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="TallatroIntegration")]
	public enum FilterConditions {
            Not = 0, 
            Contains = 1, 
            Equals = 2, 
            Less = 3, 
            More = 4, 
            Between = 5,
        }

	/// <remarks/>
	[System.SerializableAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="TallatroIntegration")]
	public enum FilterConditionRelationship {
            Or = 0, 
            And = 1,
        }

	/// <remarks/>
	[System.SerializableAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="TallatroIntegration")]
	public enum ConditionOperator {
            Less = 0, 
            Greater = 1, 
            Equal = 2, 
            NotEqual = 3, 
            BeginsWith = 4, 
            Between = 5, 
            LessOrEqual = 6, 
            GreaterOrEqual = 7,
        }

	/// <remarks/>
	[System.SerializableAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="TallatroIntegration")]
	public enum ContextType {
            None = 0, 
            ProcessFolder = 1, 
            Process = 2,
        }

	/// <remarks/>
	[System.SerializableAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="TallatroIntegration")]
	public enum CustomTableRecordOperation {
            AddRecord = 0, 
            UpdateRecord = 1, 
            DeleteRecord = 2,
        }

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
	public delegate void IActivityFieldPM_LoadEnhancedFieldsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
	public delegate void IActivityFieldPM_GetAPFByActivityCompletedEventHandler(object sender, IActivityFieldPM_GetAPFByActivityCompletedEventArgs e);

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
	public delegate void IActivityFieldPM_GetAFByActivityCompletedEventHandler(object sender, IActivityFieldPM_GetAFByActivityCompletedEventArgs e);

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
	public delegate void IActivityFieldPM_GetTableDataForSelectCompletedEventHandler(object sender, IActivityFieldPM_GetTableDataForSelectCompletedEventArgs e);
}

#pragma warning restore 1591
