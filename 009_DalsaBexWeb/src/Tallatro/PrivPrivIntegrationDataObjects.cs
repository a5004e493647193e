namespace DalsaBex.Web.Tallatro {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OptionsBO))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="TallatroIntegration")]
    public class OptionsDO : DataObjectBase {
        private string storageUrlBASICField;

        private string storageUrlNTLMField;

        private string tempStorageUrlBASICField;

        private string tempStorageUrlNTLMField;

        private int logLevelField;

        private string storagePathField;

        private string tempStoragePathField;

        private string titleField;

        private string supportMailField;

        private string helpUrlField;

        private int userLogoffTimeoutField;

        private bool useSSLField;

        private string serverDisplayNameField;

        private string serverDescriptionField;

        private bool disableSavePasswordField;

        private bool forceDomainLogonField;

        private string signKeyField;

        private string exchangeKeyField;

        private ExternalStorageTypes externalStorageTypeField;

        private bool useExternalStorageByDefaultField;

        private int maxTitleLengthField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string StorageUrlBASIC {
            get {
                return this.storageUrlBASICField;
            }
            set {
                this.storageUrlBASICField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string StorageUrlNTLM {
            get {
                return this.storageUrlNTLMField;
            }
            set {
                this.storageUrlNTLMField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TempStorageUrlBASIC {
            get {
                return this.tempStorageUrlBASICField;
            }
            set {
                this.tempStorageUrlBASICField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TempStorageUrlNTLM {
            get {
                return this.tempStorageUrlNTLMField;
            }
            set {
                this.tempStorageUrlNTLMField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int LogLevel {
            get {
                return this.logLevelField;
            }
            set {
                this.logLevelField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string StoragePath {
            get {
                return this.storagePathField;
            }
            set {
                this.storagePathField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TempStoragePath {
            get {
                return this.tempStoragePathField;
            }
            set {
                this.tempStoragePathField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SupportMail {
            get {
                return this.supportMailField;
            }
            set {
                this.supportMailField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string HelpUrl {
            get {
                return this.helpUrlField;
            }
            set {
                this.helpUrlField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int UserLogoffTimeout {
            get {
                return this.userLogoffTimeoutField;
            }
            set {
                this.userLogoffTimeoutField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool UseSSL {
            get {
                return this.useSSLField;
            }
            set {
                this.useSSLField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ServerDisplayName {
            get {
                return this.serverDisplayNameField;
            }
            set {
                this.serverDisplayNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ServerDescription {
            get {
                return this.serverDescriptionField;
            }
            set {
                this.serverDescriptionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool DisableSavePassword {
            get {
                return this.disableSavePasswordField;
            }
            set {
                this.disableSavePasswordField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ForceDomainLogon {
            get {
                return this.forceDomainLogonField;
            }
            set {
                this.forceDomainLogonField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SignKey {
            get {
                return this.signKeyField;
            }
            set {
                this.signKeyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ExchangeKey {
            get {
                return this.exchangeKeyField;
            }
            set {
                this.exchangeKeyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ExternalStorageTypes ExternalStorageType {
            get {
                return this.externalStorageTypeField;
            }
            set {
                this.externalStorageTypeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool UseExternalStorageByDefault {
            get {
                return this.useExternalStorageByDefaultField;
            }
            set {
                this.useExternalStorageByDefaultField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int MaxTitleLength {
            get {
                return this.maxTitleLengthField;
            }
            set {
                this.maxTitleLengthField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="TallatroIntegration")]
    public class OptionsBO : OptionsDO {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MilestoneStatBO))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="TallatroIntegration")]
    public class MilestoneStatDO : DataObjectBase {
        private int pendingCountField;

        private int inProgressNormalCountField;

        private int inProgressAtRiskCountField;

        private int inProgressOverdueCountField;

        private int comleteCountField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int PendingCount {
            get {
                return this.pendingCountField;
            }
            set {
                this.pendingCountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int InProgressNormalCount {
            get {
                return this.inProgressNormalCountField;
            }
            set {
                this.inProgressNormalCountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int InProgressAtRiskCount {
            get {
                return this.inProgressAtRiskCountField;
            }
            set {
                this.inProgressAtRiskCountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int InProgressOverdueCount {
            get {
                return this.inProgressOverdueCountField;
            }
            set {
                this.inProgressOverdueCountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int ComleteCount {
            get {
                return this.comleteCountField;
            }
            set {
                this.comleteCountField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="TallatroIntegration")]
    public class MilestoneStatBO : MilestoneStatDO {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SearchPatternBO))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="TallatroIntegration")]
    public class SearchPatternDO : DataObjectBase {
        private SearchFieldPatternBO[] fieldFiltersField;

        private ObjectID previousSearchIdField;

        private string lookForField;

        private string workspaceNameField;

        private string ownerField;

        private string fromToField;

        private System.DateTime dateFromField;

        private System.DateTime dateToField;

        private bool lookContentField;

        private bool inFileField;

        private bool inEmailField;

        private bool inCommentField;

        private bool inUnreadOnlyField;

        private bool inIncomingField;

        private bool inOutgoingField;

        /// <remarks/>
        public SearchFieldPatternBO[] FieldFilters {
            get {
                return this.fieldFiltersField;
            }
            set {
                this.fieldFiltersField = value;
            }
        }

        /// <remarks/>
        public ObjectID PreviousSearchId {
            get {
                return this.previousSearchIdField;
            }
            set {
                this.previousSearchIdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LookFor {
            get {
                return this.lookForField;
            }
            set {
                this.lookForField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string WorkspaceName {
            get {
                return this.workspaceNameField;
            }
            set {
                this.workspaceNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Owner {
            get {
                return this.ownerField;
            }
            set {
                this.ownerField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FromTo {
            get {
                return this.fromToField;
            }
            set {
                this.fromToField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime DateFrom {
            get {
                return this.dateFromField;
            }
            set {
                this.dateFromField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime DateTo {
            get {
                return this.dateToField;
            }
            set {
                this.dateToField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool LookContent {
            get {
                return this.lookContentField;
            }
            set {
                this.lookContentField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool InFile {
            get {
                return this.inFileField;
            }
            set {
                this.inFileField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool InEmail {
            get {
                return this.inEmailField;
            }
            set {
                this.inEmailField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool InComment {
            get {
                return this.inCommentField;
            }
            set {
                this.inCommentField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool InUnreadOnly {
            get {
                return this.inUnreadOnlyField;
            }
            set {
                this.inUnreadOnlyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool InIncoming {
            get {
                return this.inIncomingField;
            }
            set {
                this.inIncomingField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool InOutgoing {
            get {
                return this.inOutgoingField;
            }
            set {
                this.inOutgoingField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SearchFieldPatternBO))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="TallatroIntegration")]
    public class SearchFieldPatternDO : DataObjectBase {
        private string value1Field;

        private string value2Field;

        private FilterConditions conditionField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Value1 {
            get {
                return this.value1Field;
            }
            set {
                this.value1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Value2 {
            get {
                return this.value2Field;
            }
            set {
                this.value2Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public FilterConditions Condition {
            get {
                return this.conditionField;
            }
            set {
                this.conditionField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="TallatroIntegration")]
    public class SearchFieldPatternBO : SearchFieldPatternDO {
    }
}
