/*
 * Static helpers that build workspace and folder trees from flat lists by comparing parent ids
 * with own ids, filter files by extension, and create or compare ObjectID values. Every id
 * comparison goes through IsObjectIDEqual, which compares Value strings ignoring case, so
 * upper-cased ids from CreateObjectID still match ids in other casing. The root rules differ: a
 * workspace is top-level when it is its own parent or its parent is missing from the given list,
 * but a folder is top-level only when it is its own parent.
 */
namespace DalsaBex.Web.Tallatro {
    using System.Collections.Generic;
    using System;
    
    public class PrvHierarchy {
        /// <summary>
        /// Marks an unset id and is built from Guid.Empty; IsObjectIdEmpty compares against it.
        /// </summary>
        public static readonly ObjectID EmptyID = CreateObjectID(Guid.Empty);

        public static List<WorkspaceBO> GetWorkspacesByOrganization(ObjectID organizationId, List<WorkspaceBO> userWorkspaces)
        {
            return userWorkspaces.FindAll(delegate(WorkspaceBO workspace)
                    {
                        return IsObjectIDEqual(workspace.OrganizationId, organizationId);
                    });
        }

        public static List<WorkspaceBO> GetTopLevelWorkspacesByOrganization(ObjectID organizationId, List<WorkspaceBO> userWorkspaces)
        {
            List<WorkspaceBO> workspacesByOrg = GetWorkspacesByOrganization(organizationId, userWorkspaces);
            // IsWorkspaceTopLevel scans workspacesByOrg for each candidate, so this step costs on
            // the order of n squared comparisons for n workspaces.
            return workspacesByOrg.FindAll(delegate(WorkspaceBO workspace)
                    {
                        return IsWorkspaceTopLevel(workspace, workspacesByOrg);
                    });
        }

        public static List<WorkspaceBO> GetSubWorkspaces(ObjectID workspaceId, List<WorkspaceBO> workspacesByOrg)
        {
            return workspacesByOrg.FindAll(delegate(WorkspaceBO workspace)
                    {
                        // The top-level check drops a workspace whose parent id is its own id, so
                        // a root never appears among its own children.
                        return IsObjectIDEqual(workspace.ParentWorkspaceId, workspaceId)
                                    && (!IsWorkspaceTopLevel(workspace, workspacesByOrg));
                    });
        }
        
        public static bool IsWorkspaceTopLevel(WorkspaceBO workspace, List<WorkspaceBO> userWorkspacesByOrganization)
        {
            // For example, a workspace whose parent id equals its own Id is a root. A workspace
            // with parent P is also a root when P is absent from the list, such as when only part
            // of the tree was passed in.
            return (IsObjectIDEqual(workspace.ParentWorkspaceId, workspace.Id))
                        || (!IsWorkspaceParentAvailable(workspace.ParentWorkspaceId, userWorkspacesByOrganization));
        }

        public static bool IsWorkspaceParentAvailable(ObjectID workspaceId, List<WorkspaceBO> userWorkspaces)
        {
            return (GetWorkspace(workspaceId, userWorkspaces) != null);
        }

        public static WorkspaceBO GetWorkspace(ObjectID workspaceId, List<WorkspaceBO> userWorkspaces)
        {
            return userWorkspaces.Find(delegate(WorkspaceBO workspace)
                    {
                        return IsObjectIDEqual(workspaceId, workspace.Id);
                    });
        }

        public static Boolean IsFolderTopLevel(FileFolderBO fileFolder)
        {
            return IsObjectIDEqual(fileFolder.ParentFolderId, fileFolder.Id);
        }

        public static Boolean IsSubFolder(ObjectID parentFolderId, FileFolderBO fileFolder)
        {
            return IsObjectIDEqual(fileFolder.ParentFolderId, parentFolderId)
                        && (!IsFolderTopLevel(fileFolder));
        }
        public static List<FileFolderBO> GetTopLevelFileFolders(List<FolderBaseDO> folders)
        {
            List<FileFolderBO> filefolders = new List<FileFolderBO>();
            foreach (FolderBaseDO folder in folders)
            {
                // Entries that are not FileFolderBO become null here and are skipped, so they
                // cause no cast exception.
                FileFolderBO fileFolder = folder as FileFolderBO;
                if (fileFolder != null && IsFolderTopLevel(fileFolder))
                {
                    filefolders.Add(fileFolder);
                }
            }
            return filefolders;
        }
        public static List<FileFolderBO> GetSubFolders(ObjectID parentFolderId, List<FolderBaseDO> folders)
        {
            List<FileFolderBO> filefolders = new List<FileFolderBO>();
            foreach (FolderBaseDO folder in folders)
            {
                FileFolderBO fileFolder = folder as FileFolderBO;
                if (fileFolder != null && IsSubFolder(parentFolderId, fileFolder))
                {
                    filefolders.Add(fileFolder);
                }
            }
            return filefolders;
        }

        public static List<FileBO> GetFilesOfType(string extensionFilter,List<FileBO> allItems)
        {
            if(allItems == null)
            {
                return null;
            }
            // A null list gives null. A null or empty filter gives an empty list, because
            // IsFileOfType then rejects every file.
            return allItems.FindAll(delegate(FileBO file)
                    {
                        return IsFileOfType(file, extensionFilter);
                    });
        }

        private static Boolean IsFileOfType(FileBO file, String extensionFilter)
        {
            if (String.IsNullOrEmpty(extensionFilter))
                return false;

            // All leading asterisks are removed, so '*.txt' becomes '.txt' and '*.*' becomes '.*'.
            extensionFilter = extensionFilter.TrimStart(new char[] { '*' });

            // This is a substring search for the extension within the filter. So '.jpg;.png'
            // matches either type, and '*.docx' also matches a '.doc' file.
            return (extensionFilter == ".*") || extensionFilter.Contains(file.Extension);
        }
        
        public static Boolean IsObjectIDEqual(ObjectID first, ObjectID second)
        {
            return (String.Compare(first.Value, second.Value, StringComparison.InvariantCultureIgnoreCase) == 0);			
        }
        
        public static ObjectID CreateObjectID()
        {
            return CreateObjectID(Guid.NewGuid());
        }

        public static ObjectID CreateObjectID(Guid id)
        {
            // Guid.ToString() gives the hyphenated 36-character form, and upper-casing keeps
            // generated ids in a single casing.
            return new ObjectID() { Value = id.ToString().ToUpper() };
        }

        public static Boolean IsObjectIdEmpty(ObjectID objId)
        {
            // A null reference counts as empty, as does an id whose Value equals EmptyID's
            // ignoring case.
            return objId == null || IsObjectIDEqual(objId, EmptyID);
        }
    }
}
