namespace DalsaBex.IO.Store.BL.Tallatro {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SearchMessageResultBO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PoolUsersBO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrganizationUsersDO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrganizationUsersBO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClientNotificationBO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WorkDistributionDO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WorkDistributionBO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AssignmentRoleDO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AssignmentRoleBO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TimeZoneDO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TimeZoneBO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SearchMessageResultDO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LaunchInfoDO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SearchResultDO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SearchResultBO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TableFilterExpDO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TableFilterExpBO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FieldBaseDO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProcessFieldDO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProcessFieldBO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ActivityFieldDO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ActivityFieldBO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PinDO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PinBO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AlertDO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AlertBO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProcessStatisticsDO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProcessStatisticsBO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProcessDO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProcessBO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MetaTableColumnDO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MetaTableColumnBO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SearchFieldPatternDO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SearchFieldPatternBO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WorkDistributionItemDO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WorkDistributionItemBO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ChatReplyDO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ChatReplyBO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ChatUserDO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ChatUserBO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserStatusDO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserStatusBO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrganizationUserDO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrganizationUserBO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PoolUserDO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PoolUserBO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WorkspaceUserDO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WorkspaceUserBO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MailItemDO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MailItemBO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TableRowDO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TableRowBO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TableCellDO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TableCellBO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ReadStatusCounterDO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ReadStatusCounterBO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AccessRightBaseDO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserAccessRightDO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserAccessRightBO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WorkspaceAccessRightDO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WorkspaceAccessRightBO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PermissionBaseDO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TableColumnPermissionDO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TableColumnPermissionBO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FilePermissionDO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FilePermissionBO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FileVersionDO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FileVersionBO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CommentBaseDO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FileCommentDO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FileCommentBO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DiscussionCommentDO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DiscussionCommentBO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ReadStatusBaseDO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FileReadStatusDO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TableReadStatusDO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CommentReadStatusDO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserDO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserBO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NamedDataObject))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomWorkflowSheetDO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomWorkflowSheetBO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TabLinkDO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TabLinkBO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomTableDO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomTableBO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MetaFieldDO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MetaFieldBO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ActivityDO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ActivityBO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ReportDO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ReportBO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PreOppCustomTableDO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PreOppCustomTableBO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PersonaDO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PersonaBO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProcessDefDO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProcessDefBO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CalendarDO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CalendarBO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CalendarDefDO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CalendarDefBO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SMSProviderDO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SMSProviderBO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RoleDO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RoleBO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServerDO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServerBO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PoolUsersDO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrganizationBO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WorkspaceDO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WorkspaceBO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FolderBaseDO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FileFolderDO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FileFolderBO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MailFolderDO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MailFolderBO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DiscussionFolderDO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DiscussionFolderBO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TableDO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TableBO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TableColumnDO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TableColumnBO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FolderItemBaseDO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PlaceHolderDO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PlaceHolderBO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FileBaseDO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FileDO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FileBO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MessageDO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MessageBO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PoolDO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PoolBO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServerSnapshotDO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServerSnapshotBO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ChatDO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ChatBO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TableFilterDO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TableFilterBO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DataObjectImportDO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DataObjectImportBO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TenantSettingDO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TenantSettingBO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProcessFolderDO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProcessFolderBO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProcessCustomTableDO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProcessCustomTableBO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LinkBaseDO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UrlLinkDO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UrlLinkBO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LinkDO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LinkBO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MilestoneInfoDO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MilestoneInfoBO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SchedInfoDO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SchedInfoBO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MetaTableDO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MetaTableBO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrganizationDO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LaunchInfoBO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OptionsDO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OptionsBO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MilestoneStatDO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MilestoneStatBO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SearchPatternDO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SearchPatternBO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NotificationDO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NotificationBO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WorkspaceUsersDO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WorkspaceUsersBO))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="TallatroIntegration")]
    public class DataObjectBase {
        private ObjectID idField;

        private ObjectID serverIdField;

        private bool isDeletedField;

        /// <remarks/>
        public ObjectID Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }

        /// <remarks/>
        public ObjectID ServerId {
            get {
                return this.serverIdField;
            }
            set {
                this.serverIdField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool IsDeleted {
            get {
                return this.isDeletedField;
            }
            set {
                this.isDeletedField = value;
            }
        }
    }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LaunchInfoBO))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="TallatroIntegration")]
    public class LaunchInfoDO : DataObjectBase {
        private TimeZoneBO timeZoneField;

        private ObjectID processIDField;

        private ObjectID processFolderIDField;

        private ObjectID calendarDefIDField;

        private ObjectID managerIDField;

        private ObjectID processDefIDField;

        private ObjectID poolIDField;

        private string calendarNameField;

        private string processNameField;

        /// <remarks/>
        public TimeZoneBO TimeZone {
            get {
                return this.timeZoneField;
            }
            set {
                this.timeZoneField = value;
            }
        }

        /// <remarks/>
        public ObjectID ProcessID {
            get {
                return this.processIDField;
            }
            set {
                this.processIDField = value;
            }
        }

        /// <remarks/>
        public ObjectID ProcessFolderID {
            get {
                return this.processFolderIDField;
            }
            set {
                this.processFolderIDField = value;
            }
        }

        /// <remarks/>
        public ObjectID CalendarDefID {
            get {
                return this.calendarDefIDField;
            }
            set {
                this.calendarDefIDField = value;
            }
        }

        /// <remarks/>
        public ObjectID ManagerID {
            get {
                return this.managerIDField;
            }
            set {
                this.managerIDField = value;
            }
        }

        /// <remarks/>
        public ObjectID ProcessDefID {
            get {
                return this.processDefIDField;
            }
            set {
                this.processDefIDField = value;
            }
        }

        /// <remarks/>
        public ObjectID PoolID {
            get {
                return this.poolIDField;
            }
            set {
                this.poolIDField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CalendarName {
            get {
                return this.calendarNameField;
            }
            set {
                this.calendarNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProcessName {
            get {
                return this.processNameField;
            }
            set {
                this.processNameField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TimeZoneBO))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="TallatroIntegration")]
    public class TimeZoneDO : DataObjectBase {
        private string standardNameField;

        private int timeZoneIdField;

        private int offsetField;

        private string nameField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string StandardName {
            get {
                return this.standardNameField;
            }
            set {
                this.standardNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int TimeZoneId {
            get {
                return this.timeZoneIdField;
            }
            set {
                this.timeZoneIdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Offset {
            get {
                return this.offsetField;
            }
            set {
                this.offsetField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="TallatroIntegration")]
    public class TimeZoneBO : TimeZoneDO {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="TallatroIntegration")]
    public class LaunchInfoBO : LaunchInfoDO {
    }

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
