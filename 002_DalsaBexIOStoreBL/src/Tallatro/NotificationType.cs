namespace DalsaBex.IO.Store.BL.Tallatro {
    using System;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="TallatroIntegration")]
    public enum NotificationType {
        
        /// <remarks/>
        UNKNOWN,
        
        /// <remarks/>
        USER_CHANGE_STATUS,
        
        /// <remarks/>
        USER_UPDATE,
        
        /// <remarks/>
        USER_DISCONNECT,
        
        /// <remarks/>
        USER_KEEP_ALIVE,
        
        /// <remarks/>
        SERVER_ADDED,
        
        /// <remarks/>
        SERVER_CONNECTED,
        
        /// <remarks/>
        SERVER_DISCONNECTED,
        
        /// <remarks/>
        SERVER_REMOVED,
        
        /// <remarks/>
        SERVER_MODIFIED,
        
        /// <remarks/>
        ORGANIZATION_ADD,
        
        /// <remarks/>
        ORGANIZATION_UPDATE,
        
        /// <remarks/>
        ORGANIZATION_DELETE,
        
        /// <remarks/>
        WORKSPACE_MEMBER_ADD,
        
        /// <remarks/>
        WORKSPACE_REFRESH,
        
        /// <remarks/>
        WORKSPACE_MEMBER_DELETE,
        
        /// <remarks/>
        WORKSPACE_DELETE,
        
        /// <remarks/>
        WORKSPACE_UPDATE,
        
        /// <remarks/>
        WORKSPACE_ADD,
        
        /// <remarks/>
        FOLDER_ADD,
        
        /// <remarks/>
        FOLDER_ADD_UPDATE,
        
        /// <remarks/>
        FOLDER_DELETE,
        
        /// <remarks/>
        FOLDER_UPDATE,
        
        /// <remarks/>
        FILE_ADD,
        
        /// <remarks/>
        FILE_ADD_UPDATE,
        
        /// <remarks/>
        FILE_DELETE,
        
        /// <remarks/>
        FILE_LOCK_UNLOCK,
        
        /// <remarks/>
        ACTIVITY_ADD_UPDATE,
        
        /// <remarks/>
        FILE_UPDATE,
        
        /// <remarks/>
        PROCESS_ADD,
        
        /// <remarks/>
        PROCESS_UPDATE,
        
        /// <remarks/>
        PROCESS_DELETE,
        
        /// <remarks/>
        PROCESS_FOLDER_ADD,
        
        /// <remarks/>
        PROCESS_FOLDER_UPDATE,
        
        /// <remarks/>
        PROCESS_FOLDER_DELETE,
        
        /// <remarks/>
        ACTIVITY_TODO_ADD,
        
        /// <remarks/>
        ACTIVITY_TODO_DELETE,
        
        /// <remarks/>
        ACTIVITY_DELETE,
        
        /// <remarks/>
        ACTIVITY_ALERT_ADD,
        
        /// <remarks/>
        ACTIVITY_ALERT_DELETE,
        
        /// <remarks/>
        COMMENT_ADD,
        
        /// <remarks/>
        COMMENT_DELETE,
        
        /// <remarks/>
        LINK_ADD_UPDATE,
        
        /// <remarks/>
        LINK_DELETE,
        
        /// <remarks/>
        MESSAGE_ADD,
        
        /// <remarks/>
        CHAT_MEMBER_ADD,
        
        /// <remarks/>
        CHAT_MEMBER_DELETE,
        
        /// <remarks/>
        CHAT_DELETE,
        
        /// <remarks/>
        CHAT_REPLIQUE_ADD,
        
        /// <remarks/>
        TABLE_ADD,
        
        /// <remarks/>
        TABLE_ADD_UPDATE,
        
        /// <remarks/>
        TABLE_DELETE,
        
        /// <remarks/>
        TABLE_ROW_ADD,
        
        /// <remarks/>
        TABLE_ROW_DELETE,
        
        /// <remarks/>
        TABLE_CELL_ADD_UPDATE,
        
        /// <remarks/>
        TABLE_CELL_ADD_BATCH,
        
        /// <remarks/>
        TABLE_FILTER_ADD_UPDATE,
        
        /// <remarks/>
        TABLE_FILTER_DELETE,
        
        /// <remarks/>
        TABLE_RENAME,
        
        /// <remarks/>
        TABLE_IMPORT,
        
        /// <remarks/>
        TABLE_UPDATE,
        
        /// <remarks/>
        FILE_READ_STATUS_CHANGE,
        
        /// <remarks/>
        TABLE_READ_STATUS_CHANGE,
        
        /// <remarks/>
        OWNER_CHANGE,
        
        /// <remarks/>
        WORKSPACE_PERMISSION_CHANGE,
        
        /// <remarks/>
        FILE_PERMISSION_CHANGE,
        
        /// <remarks/>
        TABLE_COLUMN_PERMISSION_CHANGE,
        
        /// <remarks/>
        ORGANIZATION_USER_ADD,
        
        /// <remarks/>
        ORGANIZATION_USER_DELETE,
        
        /// <remarks/>
        MESSAGE_DELETE,
        
        /// <remarks/>
        CLIENT_SHUTDOWN,
    }
}
