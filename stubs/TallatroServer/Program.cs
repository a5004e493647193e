// Stand-in for a Tallatro collaboration server, for tests and tries on this machine: it answers
// the SOAP 1.1 operations of the TallatroIntegrationWS services (PrvDashboard.asmx,
// PrvManager.asmx, namespace TallatroIntegration) that the store layer and DalsaBex.Web's
// Connecter call, and the plain HTTP requests around them: the login probes, the file
// downloads (/tallatro/PROD_ALLS) and uploads (/tallatro/TEMP_ALLS). It keeps users,
// organizations, workspaces, folders and files in DATAFOLDER/tallatro.xml and the file contents
// in DATAFOLDER/files; every answer is computed from them.
//
//   TallatroServer PORT DATAFOLDER       (listens on http://127.0.0.1:PORT/)
//
// tallatro.xml:
//   <tallatro>
//     <user id="" logon="" password="" />
//     <organization id="" name="" />
//     <workspace id="" name="" organization="" parent="" owner="" members="user ids" />
//     <folder id="" name="" description="" workspace="" parent="" owner="" />
//     <file id="" name="" folder="" owner="" version="" />   content: files/VERSION (upper case)
//   </tallatro>
// A top-level workspace or folder names itself as parent. Requests need the Basic login of a
// user, except file downloads, which the client sends with its default credentials.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace TallatroServer
{
    class Program
    {
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly XNamespace Xsi = "http://www.w3.org/2001/XMLSchema-instance";
        static readonly XNamespace Tns = "TallatroIntegration";
        const string EmptyId = "00000000-0000-0000-0000-000000000000";

        static string s_dataFolder;
        static XDocument s_data;
        static readonly object s_lock = new object();

        static int Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.Error.WriteLine("usage: TallatroServer PORT DATAFOLDER");
                return 2;
            }
            s_dataFolder = Path.GetFullPath(args[1]);
            Directory.CreateDirectory(Path.Combine(s_dataFolder, "files"));
            Directory.CreateDirectory(Path.Combine(s_dataFolder, "temp"));
            string dataFile = Path.Combine(s_dataFolder, "tallatro.xml");
            s_data = File.Exists(dataFile) ? XDocument.Load(dataFile) : new XDocument(new XElement("tallatro"));

            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + int.Parse(args[0]) + "/");
            listener.Start();
            Console.WriteLine("Listening on http://127.0.0.1:" + args[0] + "/");
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                ThreadPool.QueueUserWorkItem(delegate { Handle(context); });
            }
        }

        static void Handle(HttpListenerContext context)
        {
            HttpListenerRequest request = context.Request;
            HttpListenerResponse response = context.Response;
            try
            {
                string path = Uri.UnescapeDataString(request.Url.AbsolutePath);
                if (path.StartsWith("/tallatro/PROD_ALLS/", StringComparison.OrdinalIgnoreCase) && request.HttpMethod == "GET")
                {
                    Download(path, response);
                    return;
                }
                XElement user;
                lock (s_lock)
                    user = Authenticate(request.Headers["Authorization"]);
                if (user == null)
                {
                    response.StatusCode = 401;
                    response.AddHeader("WWW-Authenticate", "Basic realm=\"Tallatro\"");
                }
                else if (request.HttpMethod == "PUT" && path.StartsWith("/tallatro/TEMP_ALLS/", StringComparison.OrdinalIgnoreCase))
                {
                    using (FileStream upload = File.Create(Path.Combine(s_dataFolder, "temp", Id(path.Substring(path.LastIndexOf('/') + 1)))))
                        request.InputStream.CopyTo(upload);
                    response.StatusCode = 201;
                }
                else if (request.HttpMethod == "POST" && path.EndsWith(".asmx", StringComparison.OrdinalIgnoreCase))
                    Soap11(request, response);
                else if (request.HttpMethod != "GET")
                    response.StatusCode = 405;
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e);
                response.StatusCode = 500;
            }
            finally
            {
                response.Close();
            }
        }

        /// <summary>The user whose Basic login the header carries, or null.</summary>
        static XElement Authenticate(string header)
        {
            if (header == null || !header.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase))
                return null;
            string login = Encoding.UTF8.GetString(Convert.FromBase64String(header.Substring(6).Trim()));
            int colon = login.IndexOf(':');
            if (colon < 0)
                return null;
            string password = login.Substring(colon + 1);
            return Users().FirstOrDefault(u => (string)u.Attribute("logon") == LogonName(login.Substring(0, colon))
                                               && (string)u.Attribute("password") == password);
        }

        /// <summary>"alice" or "domain\alice" give "alice"; an empty domain ("\alice") names no user.</summary>
        static string LogonName(string name)
        {
            int slash = name.LastIndexOf('\\');
            return slash == 0 ? null : name.Substring(slash + 1);
        }

        /// <summary>GET /tallatro/PROD_ALLS/{fileId}/{versionId}_name: the content of that version, if it is the file's current one.</summary>
        static void Download(string path, HttpListenerResponse response)
        {
            string[] parts = path.Substring("/tallatro/PROD_ALLS/".Length).Split(new[] { '/', '_' }, 3);
            string content = null;
            lock (s_lock)
            {
                XElement file = parts.Length == 3 ? Find("file", Id(parts[0])) : null;
                if (file != null && Id(parts[1]) == Id((string)file.Attribute("version")) && parts[2] == (string)file.Attribute("name"))
                    content = Path.Combine(s_dataFolder, "files", Id((string)file.Attribute("version")));
            }
            if (content == null || !File.Exists(content))
            {
                response.StatusCode = 404;
                return;
            }
            byte[] bytes = File.ReadAllBytes(content);
            response.ContentLength64 = bytes.Length;
            response.OutputStream.Write(bytes, 0, bytes.Length);
        }

        #region SOAP

        static void Soap11(HttpListenerRequest request, HttpListenerResponse response)
        {
            XElement operation = XDocument.Load(request.InputStream).Root.Element(Soap + "Body").Elements().First();
            string name = operation.Name.LocalName;
            XElement[] args = operation.Elements().ToArray();
            XElement result;
            try
            {
                lock (s_lock)
                    result = Invoke(name, args);
            }
            catch (SoapFault fault)
            {
                response.StatusCode = 500;
                Write(response, new XElement(Soap + "Fault",
                    new XElement("faultcode", "soap:Server"),
                    new XElement("faultstring", fault.Message)));
                return;
            }
            XElement answer = new XElement(Tns + (name + "Response"));
            if (result != null)
            {
                result.Name = Tns + (name + "Result");
                answer.Add(result);
            }
            Write(response, answer);
        }

        static void Write(HttpListenerResponse response, XElement body)
        {
            XDocument envelope = new XDocument(new XElement(Soap + "Envelope",
                new XAttribute(XNamespace.Xmlns + "soap", Soap),
                new XAttribute(XNamespace.Xmlns + "xsi", Xsi),
                new XElement(Soap + "Body", body)));
            byte[] bytes = Encoding.UTF8.GetBytes(envelope.ToString(SaveOptions.DisableFormatting));
            response.ContentType = "text/xml; charset=utf-8";
            response.ContentLength64 = bytes.Length;
            response.OutputStream.Write(bytes, 0, bytes.Length);
        }

        class SoapFault : Exception
        {
            public SoapFault(string message) : base(message) { }
        }

        static XElement Invoke(string operation, XElement[] args)
        {
            switch (operation)
            {
                case "IUserPM_GetByLogonName":
                    return UserBO(Users().FirstOrDefault(u => (string)u.Attribute("logon") == LogonName(args[0].Value)) ?? NotFound());
                case "IWorkspacePM_GetByUser":
                    return Array("WorkspaceBO", WorkspacesOf(ArgId(args[0])).Select(WorkspaceBO));
                case "IOrganizationPM_GetByUser":
                    {
                        HashSet<string> ids = new HashSet<string>(WorkspacesOf(ArgId(args[0])).Select(w => Id((string)w.Attribute("organization"))));
                        return Array("OrganizationBO", All("organization").Where(o => ids.Contains(Id((string)o.Attribute("id")))).Select(OrganizationBO));
                    }
                case "IFolderPM_Get":
                    return FolderBO(Find("folder", ArgId(args[0])) ?? NotFound(), true);
                case "IFolderPM_GetByWorkspace":
                    return Array("FolderBaseDO", All("folder").Where(f => Id((string)f.Attribute("workspace")) == ArgId(args[0])).Select(f => FolderBO(f, true)));
                case "IFolderPM_GetSubFolders":
                    return Array("FileFolderBO", SubFolders(ArgId(args[0])).Select(f => FolderBO(f, false)));
                case "IFolderPM_IsNameAvailable":
                    return new XElement("Result", !SubFolders(ParentOrWorkspace(ArgId(args[1]), ArgId(args[2])))
                        .Any(f => string.Equals((string)f.Attribute("name"), args[3].Value, StringComparison.OrdinalIgnoreCase)));
                case "IFolderPM_SaveFileFolder":
                    SaveFolder(args[0]);
                    return null;
                case "IFilePM_Get":
                    return FileBO(Find("file", ArgId(args[0])) ?? NotFound());
                case "IFilePM_GetByFolder":
                    return Array("FileBO", FilesIn(ArgId(args[0])).Select(FileBO));
                case "IFilePM_GetByNameAndFolder":
                    return FileBO(FilesIn(ArgId(args[1])).FirstOrDefault(f => string.Equals((string)f.Attribute("name"), args[0].Value, StringComparison.OrdinalIgnoreCase)) ?? NotFound());
                case "IFilePM_Upload":
                    {
                        XElement uploaded = FileBO(Upload(args[0]));
                        uploaded.Name = Tns + "File";
                        return new XElement("Result", uploaded);
                    }
                case "IFilePM_Delete":
                    Delete(Find("file", ArgId(args[0])) ?? NotFound());
                    return null;
                default:
                    throw new SoapFault("Operation " + operation + " is not supported by this server.");
            }
        }

        static XElement NotFound()
        {
            throw new SoapFault("Object Not Found");
        }

        #endregion

        #region Store

        static IEnumerable<XElement> All(string kind)
        {
            return s_data.Root.Elements(kind);
        }

        static IEnumerable<XElement> Users()
        {
            return All("user");
        }

        static XElement Find(string kind, string id)
        {
            return All(kind).FirstOrDefault(e => Id((string)e.Attribute("id")) == id);
        }

        /// <summary>Ids compare without braces and case.</summary>
        static string Id(string value)
        {
            return (value ?? string.Empty).Trim('{', '}').ToUpperInvariant();
        }

        static string ArgId(XElement objectId)
        {
            return Id((string)objectId.Elements().FirstOrDefault(e => e.Name.LocalName == "Value"));
        }

        static string Field(XElement item, string name)
        {
            XElement field = item.Elements().FirstOrDefault(e => e.Name.LocalName == name);
            return field == null ? null : field.HasElements ? ArgId(field) : field.Value;
        }

        static IEnumerable<XElement> WorkspacesOf(string userId)
        {
            return All("workspace").Where(w => Id((string)w.Attribute("owner")) == userId
                || ((string)w.Attribute("members") ?? string.Empty).Split(' ').Any(m => Id(m) == userId));
        }

        /// <summary>The folders right below a folder or, for a workspace id, the top-level folders of the workspace.</summary>
        static IEnumerable<XElement> SubFolders(string parentId)
        {
            if (Find("workspace", parentId) != null)
                return All("folder").Where(f => Id((string)f.Attribute("workspace")) == parentId && Id((string)f.Attribute("parent")) == Id((string)f.Attribute("id")));
            return All("folder").Where(f => Id((string)f.Attribute("parent")) == parentId && Id((string)f.Attribute("id")) != parentId);
        }

        static string ParentOrWorkspace(string workspaceId, string parentId)
        {
            return (parentId == EmptyId || parentId.Length == 0) ? workspaceId : parentId;
        }

        /// <summary>Files are kept in folders; a workspace id stands for the workspace's own files.</summary>
        static IEnumerable<XElement> FilesIn(string folderId)
        {
            return All("file").Where(f => Id((string)f.Attribute("folder")) == folderId);
        }

        static void SaveFolder(XElement folderBO)
        {
            string id = Id(Field(folderBO, "Id"));
            string workspace = Id(Field(folderBO, "WorkspaceId"));
            if (Find("workspace", workspace) == null)
                NotFound();
            string parent = ParentOrWorkspace(workspace, Id(Field(folderBO, "ParentFolderId")));
            XElement folder = Find("folder", id);
            if (folder == null)
                s_data.Root.Add(folder = new XElement("folder", new XAttribute("id", id)));
            folder.SetAttributeValue("name", Field(folderBO, "Name"));
            folder.SetAttributeValue("description", Field(folderBO, "Description"));
            folder.SetAttributeValue("workspace", workspace);
            // A folder right below the workspace names itself as parent.
            folder.SetAttributeValue("parent", parent == workspace ? id : parent);
            folder.SetAttributeValue("owner", Id(Field(folderBO, "OwnerId")));
            Save();
        }

        /// <summary>Makes the content put to TEMP_ALLS under the file's new version id its current version; a new file is added to its folder.</summary>
        static XElement Upload(XElement uploadBO)
        {
            XElement fileBO = uploadBO.Elements().First(e => e.Name.LocalName == "File");
            string version = Id(Field(fileBO, "LatestVersionId"));
            string temp = Path.Combine(s_dataFolder, "temp", version);
            if (!File.Exists(temp))
                throw new SoapFault("No upload for version " + version);
            string folderId = Id(Field(fileBO, "FolderId"));
            if (Find("folder", folderId) == null && Find("workspace", folderId) == null)
                NotFound();
            XElement file = Find("file", Id(Field(fileBO, "Id")))
                ?? FilesIn(folderId).FirstOrDefault(f => string.Equals((string)f.Attribute("name"), Field(fileBO, "Name"), StringComparison.OrdinalIgnoreCase));
            if (file == null)
                s_data.Root.Add(file = new XElement("file", new XAttribute("id", Guid.NewGuid().ToString().ToUpperInvariant()),
                    new XAttribute("name", Field(fileBO, "Name")), new XAttribute("folder", folderId), new XAttribute("owner", Id(Field(fileBO, "OwnerId")))));
            File.Copy(temp, Path.Combine(s_dataFolder, "files", version), true);
            File.Delete(temp);
            file.SetAttributeValue("version", version);
            Save();
            return file;
        }

        static void Delete(XElement file)
        {
            string content = Path.Combine(s_dataFolder, "files", Id((string)file.Attribute("version")));
            file.Remove();
            if (File.Exists(content))
                File.Delete(content);
            Save();
        }

        static void Save()
        {
            s_data.Save(Path.Combine(s_dataFolder, "tallatro.xml"));
        }

        #endregion

        #region Data objects (element order of the client's classes: base members first)

        static XElement ObjectID(string name, string id)
        {
            return new XElement(Tns + name, new XElement(Tns + "Value", Id(id)));
        }

        static XElement Array(string itemName, IEnumerable<XElement> items)
        {
            XElement array = new XElement("Result");
            foreach (XElement item in items)
            {
                item.Name = Tns + itemName;
                array.Add(item);
            }
            return array;
        }

        static XElement UserBO(XElement user)
        {
            return new XElement("Result", ObjectID("Id", (string)user.Attribute("id")));
        }

        static XElement OrganizationBO(XElement organization)
        {
            return new XElement("Result", ObjectID("Id", (string)organization.Attribute("id")),
                new XElement(Tns + "Name", (string)organization.Attribute("name")));
        }

        static XElement WorkspaceBO(XElement workspace)
        {
            string id = (string)workspace.Attribute("id");
            string parent = (string)workspace.Attribute("parent") ?? id;
            // A sub-workspace is known by its context, the workspace above it.
            return new XElement("Result", ObjectID("Id", id),
                new XElement(Tns + "Name", (string)workspace.Attribute("name")),
                ObjectID("OwnerId", (string)workspace.Attribute("owner")),
                ObjectID("OrganizationId", (string)workspace.Attribute("organization")),
                ObjectID("ParentWorkspaceId", parent),
                ObjectID("ContextId", Id(parent) == Id(id) ? EmptyId : parent));
        }

        /// <summary>A FileFolderBO; typed, when the client expects its base class FolderBaseDO.</summary>
        static XElement FolderBO(XElement folder, bool typed)
        {
            XElement result = new XElement("Result", ObjectID("Id", (string)folder.Attribute("id")),
                new XElement(Tns + "Name", (string)folder.Attribute("name")),
                new XElement(Tns + "Description", (string)folder.Attribute("description") ?? string.Empty),
                ObjectID("OwnerId", (string)folder.Attribute("owner")),
                ObjectID("WorkspaceId", (string)folder.Attribute("workspace")),
                ObjectID("ParentFolderId", (string)folder.Attribute("parent")));
            if (typed)
                result.Add(new XAttribute(Xsi + "type", "FileFolderBO"));
            return result;
        }

        static XElement FileBO(XElement file)
        {
            string name = (string)file.Attribute("name");
            string content = Path.Combine(s_dataFolder, "files", Id((string)file.Attribute("version")));
            return new XElement("Result", ObjectID("Id", (string)file.Attribute("id")),
                new XElement(Tns + "Name", name),
                ObjectID("OwnerId", (string)file.Attribute("owner")),
                ObjectID("FolderId", (string)file.Attribute("folder")),
                new XElement(Tns + "Extension", Path.GetExtension(name)),
                new XElement(Tns + "Priority", "Normal"),
                ObjectID("LatestVersionId", (string)file.Attribute("version")),
                new XElement(Tns + "LatestVersionSize", File.Exists(content) ? new FileInfo(content).Length : 0),
                new XElement(Tns + "IsUploadedFile", "true"));
        }

        #endregion
    }
}
