namespace DalsaBex.Web.Tallatro {
    using System;
    using System.Web.Services;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="TallatroIntegration")]
    public class SchemaField {
        
        private RelatedSchemaId relatedSchemaIdField;
        
        private SchemaId sourceSchemaIdField;
        
        private EnumerationEntry[] enumEntriesField;
        
        private SchemaFieldDateFormatType dateformattypeField;
        
        private string dateformatstringField;
        
        private string nameField;
        
        private string descriptionField;
        
        private string uniqueNameField;
        
        private string sourceForeignKeyField;
        
        private string sourceFieldNameField;
        
        private string currencySymbolField;
        
        private int decimalDigitsField;
        
        private SchemaFieldDataType dataTypeField;
        
        private SchemaFieldCoreMeaning coreMeaningField;
        
        private bool enableAggregateField;
        
        private bool supportGroupByField;
        
        private bool enableSliceValueField;
        
        private bool supportGridColumnField;
        
        private bool supportFilterField;
        
        private bool supportSliceTextField;
        
        private bool isDatumField;
        
        /// <remarks/>
        public RelatedSchemaId RelatedSchemaId {
            get {
                return this.relatedSchemaIdField;
            }
            set {
                this.relatedSchemaIdField = value;
            }
        }
        
        /// <remarks/>
        public SchemaId SourceSchemaId {
            get {
                return this.sourceSchemaIdField;
            }
            set {
                this.sourceSchemaIdField = value;
            }
        }
        
        /// <remarks/>
        public EnumerationEntry[] EnumEntries {
            get {
                return this.enumEntriesField;
            }
            set {
                this.enumEntriesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("date-format-type")]
        public SchemaFieldDateFormatType dateformattype {
            get {
                return this.dateformattypeField;
            }
            set {
                this.dateformattypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("date-format-string")]
        public string dateformatstring {
            get {
                return this.dateformatstringField;
            }
            set {
                this.dateformatstringField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string uniqueName {
            get {
                return this.uniqueNameField;
            }
            set {
                this.uniqueNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string sourceForeignKey {
            get {
                return this.sourceForeignKeyField;
            }
            set {
                this.sourceForeignKeyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string sourceFieldName {
            get {
                return this.sourceFieldNameField;
            }
            set {
                this.sourceFieldNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string currencySymbol {
            get {
                return this.currencySymbolField;
            }
            set {
                this.currencySymbolField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int decimalDigits {
            get {
                return this.decimalDigitsField;
            }
            set {
                this.decimalDigitsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public SchemaFieldDataType dataType {
            get {
                return this.dataTypeField;
            }
            set {
                this.dataTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public SchemaFieldCoreMeaning coreMeaning {
            get {
                return this.coreMeaningField;
            }
            set {
                this.coreMeaningField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool enableAggregate {
            get {
                return this.enableAggregateField;
            }
            set {
                this.enableAggregateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool supportGroupBy {
            get {
                return this.supportGroupByField;
            }
            set {
                this.supportGroupByField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool enableSliceValue {
            get {
                return this.enableSliceValueField;
            }
            set {
                this.enableSliceValueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool supportGridColumn {
            get {
                return this.supportGridColumnField;
            }
            set {
                this.supportGridColumnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool supportFilter {
            get {
                return this.supportFilterField;
            }
            set {
                this.supportFilterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool supportSliceText {
            get {
                return this.supportSliceTextField;
            }
            set {
                this.supportSliceTextField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool isDatum {
            get {
                return this.isDatumField;
            }
            set {
                this.isDatumField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="TallatroIntegration")]
    public class SchemaId {
        
        private SchemaType typeField;
        
        private string customTableNameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public SchemaType type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string customTableName {
            get {
                return this.customTableNameField;
            }
            set {
                this.customTableNameField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="TallatroIntegration")]
    public class FilterCondition {
        
        private object val1Field;
        
        private object val2Field;
        
        private ConditionOperator operatorField;
        
        private SchemaField fieldField;
        
        private int orderField;
        
        /// <remarks/>
        public object Val1 {
            get {
                return this.val1Field;
            }
            set {
                this.val1Field = value;
            }
        }
        
        /// <remarks/>
        public object Val2 {
            get {
                return this.val2Field;
            }
            set {
                this.val2Field = value;
            }
        }
        
        /// <remarks/>
        public ConditionOperator Operator {
            get {
                return this.operatorField;
            }
            set {
                this.operatorField = value;
            }
        }
        
        /// <remarks/>
        public SchemaField Field {
            get {
                return this.fieldField;
            }
            set {
                this.fieldField = value;
            }
        }
        
        /// <remarks/>
        public int Order {
            get {
                return this.orderField;
            }
            set {
                this.orderField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="TallatroIntegration")]
    public class ReportConditionGroup {
        
        private FilterConditionRelationship conditionsRelationshipField;
        
        private FilterCondition[] conditionsField;
        
        private ReportConditionGroup[] subGroupsField;
        
        /// <remarks/>
        public FilterConditionRelationship ConditionsRelationship {
            get {
                return this.conditionsRelationshipField;
            }
            set {
                this.conditionsRelationshipField = value;
            }
        }
        
        /// <remarks/>
        public FilterCondition[] Conditions {
            get {
                return this.conditionsField;
            }
            set {
                this.conditionsField = value;
            }
        }
        
        /// <remarks/>
        public ReportConditionGroup[] SubGroups {
            get {
                return this.subGroupsField;
            }
            set {
                this.subGroupsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="TallatroIntegration")]
    public class ReportDefinition {
        
        private string nameField;
        
        private SchemaId schemaIdField;
        
        private ReportConditionGroup filterField;
        
        private bool includeWrapperActivitiesField;
        
        /// <remarks/>
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        public SchemaId SchemaId {
            get {
                return this.schemaIdField;
            }
            set {
                this.schemaIdField = value;
            }
        }
        
        /// <remarks/>
        public ReportConditionGroup Filter {
            get {
                return this.filterField;
            }
            set {
                this.filterField = value;
            }
        }
        
        /// <remarks/>
        public bool IncludeWrapperActivities {
            get {
                return this.includeWrapperActivitiesField;
            }
            set {
                this.includeWrapperActivitiesField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="TallatroIntegration")]
    public class BitVector32 {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="TallatroIntegration")]
    public class ReadStatusItem {
        
        private ObjectID folderIdField;
        
        private ObjectID parentFolderIdField;
        
        private int countField;
        
        /// <remarks/>
        public ObjectID FolderId {
            get {
                return this.folderIdField;
            }
            set {
                this.folderIdField = value;
            }
        }
        
        /// <remarks/>
        public ObjectID ParentFolderId {
            get {
                return this.parentFolderIdField;
            }
            set {
                this.parentFolderIdField = value;
            }
        }
        
        /// <remarks/>
        public int Count {
            get {
                return this.countField;
            }
            set {
                this.countField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="TallatroIntegration")]
    public class EntryOfObjectIDReadStatusItem {
        
        private ObjectID keyField;
        
        private ReadStatusItem valueField;
        
        /// <remarks/>
        public ObjectID Key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }
        
        /// <remarks/>
        public ReadStatusItem Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="TallatroIntegration")]
    public class XmlDictionaryOfObjectIDReadStatusItem {
        
        private EntryOfObjectIDReadStatusItem[] entriesField;
        
        private string typeField;
        
        /// <remarks/>
        public EntryOfObjectIDReadStatusItem[] Entries {
            get {
                return this.entriesField;
            }
            set {
                this.entriesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="TallatroIntegration")]
    public class ImportDataObject {
        
        private DataObjectBase dataObjectField;
        
        private ImportDataObject[] childItemsField;
        
        private ObjectID parentIdField;
        
        /// <remarks/>
        public DataObjectBase DataObject {
            get {
                return this.dataObjectField;
            }
            set {
                this.dataObjectField = value;
            }
        }
        
        /// <remarks/>
        public ImportDataObject[] ChildItems {
            get {
                return this.childItemsField;
            }
            set {
                this.childItemsField = value;
            }
        }
        
        /// <remarks/>
        public ObjectID ParentId {
            get {
                return this.parentIdField;
            }
            set {
                this.parentIdField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LaunchInfoDO))]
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PoolUsersDO))]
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SearchMessageResultBO))]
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrganizationDO))]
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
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
        
        /// <remarks/>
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LaunchInfoBO))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="TallatroIntegration")]
    public class TimeZoneBO : TimeZoneDO {
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TimeZoneBO))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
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
    public class LaunchInfoBO : LaunchInfoDO {
    }
}
