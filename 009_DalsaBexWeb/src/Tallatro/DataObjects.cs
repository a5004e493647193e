// The data types of the Tallatro web services that the proxies name: members only where the
// store layer reads or writes them, with the inheritance that its casts and the servers'
// xsi:type answers need; the others are plain. No code sets the enums here, so each has only
// its default value.
namespace DalsaBex.Web.Tallatro {
    using System.Xml.Serialization;

    /// <remarks/>
    [XmlType(Namespace="TallatroIntegration")]
    public class ObjectID {
        /// <remarks/>
        public string Value { get; set; }
    }

    /// <remarks/>
    [XmlType(Namespace="TallatroIntegration")]
    [XmlRoot(Namespace="TallatroIntegration", IsNullable=false)]
    public class UserHeader : System.Web.Services.Protocols.SoapHeader {
    }

    /// <remarks/>
    [XmlType(Namespace="TallatroIntegration")]
    public class NamedDataObject : DataObjectBase {
        /// <remarks/>
        public string Name { get; set; }
        /// <remarks/>
        public string Description { get; set; }
        /// <remarks/>
        public ObjectID OwnerId { get; set; }
    }

    /// <remarks/>
    [XmlType(Namespace="TallatroIntegration")]
    public class UserDO : DataObjectBase {
    }

    /// <remarks/>
    [XmlType(Namespace="TallatroIntegration")]
    public class UserBO : UserDO {
    }

    /// <remarks/>
    [XmlType(Namespace="TallatroIntegration")]
    public class OrganizationDO : NamedDataObject {
    }

    /// <remarks/>
    [XmlType(Namespace="TallatroIntegration")]
    public class OrganizationBO : OrganizationDO {
    }

    /// <remarks/>
    [XmlType(Namespace="TallatroIntegration")]
    public class WorkspaceDO : NamedDataObject {
        /// <remarks/>
        public ObjectID OrganizationId { get; set; }
        /// <remarks/>
        public ObjectID ParentWorkspaceId { get; set; }
        /// <remarks/>
        public ObjectID ContextId { get; set; }
    }

    /// <remarks/>
    [XmlType(Namespace="TallatroIntegration")]
    public class WorkspaceBO : WorkspaceDO {
    }

    /// <remarks/>
    [XmlType(Namespace="TallatroIntegration")]
    [XmlInclude(typeof(FileFolderDO))]
    [XmlInclude(typeof(FileFolderBO))]
    public class FolderBaseDO : NamedDataObject {
        /// <remarks/>
        public ObjectID WorkspaceId { get; set; }
        /// <remarks/>
        public ObjectID ParentFolderId { get; set; }
    }

    /// <remarks/>
    [XmlType(Namespace="TallatroIntegration")]
    public class FileFolderDO : FolderBaseDO {
    }

    /// <remarks/>
    [XmlType(Namespace="TallatroIntegration")]
    public class FileFolderBO : FileFolderDO {
    }

    /// <remarks/>
    [XmlType(Namespace="TallatroIntegration")]
    public class FolderItemBaseDO : NamedDataObject {
        /// <remarks/>
        public ObjectID FolderId { get; set; }
    }

    /// <remarks/>
    [XmlType(Namespace="TallatroIntegration")]
    public class FileBaseDO : FolderItemBaseDO {
    }

    /// <remarks/>
    [XmlType(Namespace="TallatroIntegration")]
    public class FileDO : FileBaseDO {
        /// <remarks/>
        public string Extension { get; set; }
        /// <remarks/>
        public FilePriority Priority { get; set; }
        /// <remarks/>
        public ObjectID LatestVersionId { get; set; }
        /// <remarks/>
        public int LatestVersionSize { get; set; }
        /// <remarks/>
        public bool IsUploadedFile { get; set; }
    }

    /// <remarks/>
    [XmlType(Namespace="TallatroIntegration")]
    public class FileBO : FileDO {
    }

    /// <remarks/>
    [XmlType(Namespace="TallatroIntegration")]
    public class FileUploadBO {
        /// <remarks/>
        public FileBO File { get; set; }
        /// <remarks/>
        public bool IsNewFile { get; set; }
    }

    /// <remarks/>
    [XmlType(Namespace="TallatroIntegration")]
    public class FileUploadResultBO {
        /// <remarks/>
        public FileBO File { get; set; }
    }

    /// <remarks/>
    public class AccessRightBaseDO {
    }

    /// <remarks/>
    public class ActivityBO {
    }

    /// <remarks/>
    public class ActivityDO {
    }

    /// <remarks/>
    public class ActivityFieldBO {
    }

    /// <remarks/>
    public class ActivityFieldDO {
    }

    /// <remarks/>
    public class AlertBO {
    }

    /// <remarks/>
    public class AlertDO {
    }

    /// <remarks/>
    public class AssignmentRoleBO {
    }

    /// <remarks/>
    public class AssignmentRoleDO {
    }

    /// <remarks/>
    public class CalendarBO {
    }

    /// <remarks/>
    public class CalendarDO {
    }

    /// <remarks/>
    public class CalendarDefBO {
    }

    /// <remarks/>
    public class CalendarDefDO {
    }

    /// <remarks/>
    public class ChatBO {
    }

    /// <remarks/>
    public class ChatDO {
    }

    /// <remarks/>
    public class ChatReplyBO {
    }

    /// <remarks/>
    public class ChatReplyDO {
    }

    /// <remarks/>
    public class ChatUserBO {
    }

    /// <remarks/>
    public class ChatUserDO {
    }

    /// <remarks/>
    public class ClientNotificationBO {
    }

    /// <remarks/>
    public class CommentBaseDO {
    }

    /// <remarks/>
    public class CommentReadStatusDO {
    }

    /// <remarks/>
    public class CustomTableBO {
    }

    /// <remarks/>
    public class CustomTableDO {
    }

    /// <remarks/>
    public class CustomTableDataDO {
    }

    /// <remarks/>
    public class CustomWorkflowSheetBO {
    }

    /// <remarks/>
    public class CustomWorkflowSheetDO {
    }

    /// <remarks/>
    public class DataObjectImportBO {
    }

    /// <remarks/>
    public class DataObjectImportDO {
    }

    /// <remarks/>
    public class DiscussionCommentBO {
    }

    /// <remarks/>
    public class DiscussionCommentDO {
    }

    /// <remarks/>
    public class DiscussionFolderBO {
    }

    /// <remarks/>
    public class DiscussionFolderDO {
    }

    /// <remarks/>
    public class EntryOfObjectIDBoolean {
    }

    /// <remarks/>
    public class EntryOfObjectIDInt32 {
    }

    /// <remarks/>
    public class EnumerationEntry {
    }

    /// <remarks/>
    public class FieldBaseDO {
    }

    /// <remarks/>
    public class FileCommentBO {
    }

    /// <remarks/>
    public class FileCommentDO {
    }

    /// <remarks/>
    public class FilePermissionBO {
    }

    /// <remarks/>
    public class FilePermissionDO {
    }

    /// <remarks/>
    public class FileReadStatusDO {
    }

    /// <remarks/>
    public class FileVersionBO {
    }

    /// <remarks/>
    public class FileVersionDO {
    }

    /// <remarks/>
    public class LinkBO {
    }

    /// <remarks/>
    public class LinkBaseDO {
    }

    /// <remarks/>
    public class LinkDO {
    }

    /// <remarks/>
    public class MailFolderBO {
    }

    /// <remarks/>
    public class MailFolderDO {
    }

    /// <remarks/>
    public class MailItemBO {
    }

    /// <remarks/>
    public class MailItemDO {
    }

    /// <remarks/>
    public class MessageBO {
    }

    /// <remarks/>
    public class MessageDO {
    }

    /// <remarks/>
    public class MetaFieldBO {
    }

    /// <remarks/>
    public class MetaFieldDO {
    }

    /// <remarks/>
    public class MetaTableBO {
    }

    /// <remarks/>
    public class MetaTableColumnBO {
    }

    /// <remarks/>
    public class MetaTableColumnDO {
    }

    /// <remarks/>
    public class MetaTableDO {
    }

    /// <remarks/>
    public class MilestoneInfoBO {
    }

    /// <remarks/>
    public class MilestoneInfoDO {
    }

    /// <remarks/>
    public class NotificationBO {
    }

    /// <remarks/>
    public class NotificationDO {
    }

    /// <remarks/>
    public class OrganizationUserBO {
    }

    /// <remarks/>
    public class OrganizationUserDO {
    }

    /// <remarks/>
    public class OrganizationUsersBO {
    }

    /// <remarks/>
    public class OrganizationUsersDO {
    }

    /// <remarks/>
    public class PermissionBaseDO {
    }

    /// <remarks/>
    public class PersonaBO {
    }

    /// <remarks/>
    public class PersonaDO {
    }

    /// <remarks/>
    public class PinBO {
    }

    /// <remarks/>
    public class PinDO {
    }

    /// <remarks/>
    public class PlaceHolderBO {
    }

    /// <remarks/>
    public class PlaceHolderDO {
    }

    /// <remarks/>
    public class PoolBO {
    }

    /// <remarks/>
    public class PoolDO {
    }

    /// <remarks/>
    public class PoolUserBO {
    }

    /// <remarks/>
    public class PoolUserDO {
    }

    /// <remarks/>
    public class PoolUsersBO {
    }

    /// <remarks/>
    public class PoolUsersDO {
    }

    /// <remarks/>
    public class PreOppCustomTableBO {
    }

    /// <remarks/>
    public class PreOppCustomTableDO {
    }

    /// <remarks/>
    public class ProcessBO {
    }

    /// <remarks/>
    public class ProcessCustomTableBO {
    }

    /// <remarks/>
    public class ProcessCustomTableDO {
    }

    /// <remarks/>
    public class ProcessDO {
    }

    /// <remarks/>
    public class ProcessDefBO {
    }

    /// <remarks/>
    public class ProcessDefDO {
    }

    /// <remarks/>
    public class ProcessFieldBO {
    }

    /// <remarks/>
    public class ProcessFieldDO {
    }

    /// <remarks/>
    public class ProcessFolderBO {
    }

    /// <remarks/>
    public class ProcessFolderDO {
    }

    /// <remarks/>
    public class ProcessStatisticsBO {
    }

    /// <remarks/>
    public class ProcessStatisticsDO {
    }

    /// <remarks/>
    public class ReadStatusBaseDO {
    }

    /// <remarks/>
    public class ReadStatusCounterBO {
    }

    /// <remarks/>
    public class ReadStatusCounterDO {
    }

    /// <remarks/>
    public class RelatedSchemaId {
    }

    /// <remarks/>
    public class ReportBO {
    }

    /// <remarks/>
    public class ReportDO {
    }

    /// <remarks/>
    public class RoleBO {
    }

    /// <remarks/>
    public class RoleDO {
    }

    /// <remarks/>
    public class SMSProviderBO {
    }

    /// <remarks/>
    public class SMSProviderDO {
    }

    /// <remarks/>
    public class SchedInfoBO {
    }

    /// <remarks/>
    public class SchedInfoDO {
    }

    /// <remarks/>
    [XmlType(Namespace="TallatroIntegration")]
    public enum SchemaFieldCoreMeaning {
        /// <remarks/>
        None = 0,
    }

    /// <remarks/>
    [XmlType(Namespace="TallatroIntegration")]
    public enum SchemaFieldDataType {
        /// <remarks/>
        None = 0,
    }

    /// <remarks/>
    [XmlType(Namespace="TallatroIntegration")]
    public enum SchemaFieldDateFormatType {
        /// <remarks/>
        None = 0,
    }

    /// <remarks/>
    [XmlType(Namespace="TallatroIntegration")]
    public enum SchemaType {
        /// <remarks/>
        None = 0,
    }

    /// <remarks/>
    public class SearchMessageResultBO {
    }

    /// <remarks/>
    public class SearchMessageResultDO {
    }

    /// <remarks/>
    public class SearchPatternBO {
    }

    /// <remarks/>
    public class SearchResultBO {
    }

    /// <remarks/>
    public class SearchResultDO {
    }

    /// <remarks/>
    public class ServerBO {
    }

    /// <remarks/>
    public class ServerDO {
    }

    /// <remarks/>
    public class ServerSnapshotBO {
    }

    /// <remarks/>
    public class ServerSnapshotDO {
    }

    /// <remarks/>
    public class TabLinkBO {
    }

    /// <remarks/>
    public class TabLinkDO {
    }

    /// <remarks/>
    public class TableBO {
    }

    /// <remarks/>
    public class TableCellBO {
    }

    /// <remarks/>
    public class TableCellDO {
    }

    /// <remarks/>
    public class TableColumnBO {
    }

    /// <remarks/>
    public class TableColumnDO {
    }

    /// <remarks/>
    public class TableColumnPermissionBO {
    }

    /// <remarks/>
    public class TableColumnPermissionDO {
    }

    /// <remarks/>
    public class TableDO {
    }

    /// <remarks/>
    public class TableFilterBO {
    }

    /// <remarks/>
    public class TableFilterDO {
    }

    /// <remarks/>
    public class TableFilterExpBO {
    }

    /// <remarks/>
    public class TableFilterExpDO {
    }

    /// <remarks/>
    public class TableReadStatusDO {
    }

    /// <remarks/>
    public class TableRowBO {
    }

    /// <remarks/>
    public class TableRowDO {
    }

    /// <remarks/>
    public class TenantSettingBO {
    }

    /// <remarks/>
    public class TenantSettingDO {
    }

    /// <remarks/>
    public class UrlLinkBO {
    }

    /// <remarks/>
    public class UrlLinkDO {
    }

    /// <remarks/>
    public class UserAccessRightBO {
    }

    /// <remarks/>
    public class UserAccessRightDO {
    }

    /// <remarks/>
    public class UserStatusBO {
    }

    /// <remarks/>
    public class UserStatusDO {
    }

    /// <remarks/>
    public class WorkDistributionBO {
    }

    /// <remarks/>
    public class WorkDistributionDO {
    }

    /// <remarks/>
    public class WorkDistributionItemBO {
    }

    /// <remarks/>
    public class WorkDistributionItemDO {
    }

    /// <remarks/>
    public class WorkspaceAccessRightBO {
    }

    /// <remarks/>
    public class WorkspaceAccessRightDO {
    }

    /// <remarks/>
    [XmlType(Namespace="TallatroIntegration")]
    public enum WorkspaceType {
        /// <remarks/>
        None = 0,
    }

    /// <remarks/>
    public class WorkspaceUserBO {
    }

    /// <remarks/>
    public class WorkspaceUserDO {
    }

    /// <remarks/>
    public class WorkspaceUsersBO {
    }

    /// <remarks/>
    public class WorkspaceUsersDO {
    }

    /// <remarks/>
    public class XmlDictionary {
    }

    /// <remarks/>
    public class XmlList {
    }
}
