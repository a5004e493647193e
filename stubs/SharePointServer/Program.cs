// Stand-in for a SharePoint server (2007 web services, FrontPage RPC and the client object model),
// for tests and tries on this machine. It answers what the store layer (002 WSS) and DalsaBex.Web
// send: the SOAP 1.1 web services under _vti_bin (Webs, Lists, SiteData, Dws, Authentication and
// the search services search.asmx/spsearch.asmx), the FrontPage RPC "remove documents" call to
// _vti_bin/_vti_aut/author.dll, plain GET and PUT of files, and the requests of the client object
// model stand-in (stubs/SharePointClient) to _vti_bin/client.svc/ProcessQuery. It keeps webs,
// lists, folders, files, item values and check-outs in DATAFOLDER/sharepoint.xml and the file
// contents in DATAFOLDER/files/<server-relative url>; every answer is computed from them.
//
//   SharePointServer PORT DATAFOLDER       (listens on http://127.0.0.1:PORT/)
//
// sharepoint.xml:
//   <sharepoint authentication="Windows|Forms">
//     <user login="" password="" name="" email="" type="User|SecurityGroup" />
//     <web url="/" title="">                     a site collection: its top web (url server-relative)
//       <web url="/sub" title="" />               sub-webs, nested
//       <list id="GUID" title="" url="Shared Documents" description="" template="101" hidden="false">
//         <field name="" title="" type="Text|Note|Choice|Number|DateTime|Boolean|User" required="false"
//                hidden="false" group="" description=""><choice>…</choice></field>
//         <view id="GUID" title="" default="true" fields="LinkFilename Modified …" />
//         <folder id="1" name="">                 folders and files nest; ids are unique per list
//           <file id="2" name="" author="login" modified="ISO date" checkedOutTo="login">
//             <value field="name">text</value>
//           </file>
//         </folder>
//       </list>
//     </web>
//   </sharepoint>
// Requests need the Basic login of a user ("domain\login" is accepted); with
// authentication="Forms" the cookie that Authentication.asmx Login sets does too, and a request
// without either is answered as a sign-in page (GET) or refused (403).
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Xml;
using System.Xml.Linq;

namespace SharePointServer
{
    class Program
    {
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly XNamespace Sp = "http://schemas.microsoft.com/sharepoint/soap/";
        static readonly XNamespace Rs = "urn:schemas-microsoft-com:rowset";
        static readonly XNamespace Z = "#RowsetSchema";
        const string CookieName = "FedAuth";

        static string s_dataFolder;
        static XDocument s_data;
        /// <summary>
        /// Forms sign-ins live only in this map. A token never expires, and all of them are lost
        /// when the process stops, whereas SharePoint's sign-in cookie carries a token that expires
        /// and outlives a restart.
        /// </summary>
        static readonly Dictionary<string, string> s_sessions = new Dictionary<string, string>();
        static readonly object s_lock = new object();

        static int Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.Error.WriteLine("usage: SharePointServer PORT DATAFOLDER");
                return 2;
            }
            s_dataFolder = Path.GetFullPath(args[1]);
            Directory.CreateDirectory(Path.Combine(s_dataFolder, "files"));
            string dataFile = Path.Combine(s_dataFolder, "sharepoint.xml");
            s_data = File.Exists(dataFile) ? XDocument.Load(dataFile) : new XDocument(new XElement("sharepoint"));

            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + int.Parse(args[0]) + "/");
            listener.Start();
            Console.WriteLine("Listening on http://127.0.0.1:" + args[0] + "/");
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                ThreadPool.QueueUserWorkItem(delegate { new Exchange(context).Handle(); });
            }
        }

        class SoapFault : Exception
        {
            public SoapFault(string message) : base(message) { }
        }

        /// <summary>One request and its answer.</summary>
        class Exchange
        {
            readonly HttpListenerRequest m_request;
            readonly HttpListenerResponse m_response;
            /// <summary>scheme://host:port, the start of every absolute address in the answers.</summary>
            readonly string m_base;
            /// <summary>The server-relative path of the request.</summary>
            readonly string m_path;
            XElement m_user;

            public Exchange(HttpListenerContext context)
            {
                m_request = context.Request;
                m_response = context.Response;
                m_base = m_request.Url.GetLeftPart(UriPartial.Authority);
                m_path = Uri.UnescapeDataString(m_request.Url.AbsolutePath);
            }

            public void Handle()
            {
                try
                {
                    lock (s_lock)
                    {
                        bool forms = (string)s_data.Root.Attribute("authentication") == "Forms";
                        m_user = Authenticate(m_request.Headers["Authorization"], m_request.Cookies[CookieName]);
                        if (m_request.HttpMethod == "POST" && m_path.EndsWith("/_vti_bin/Authentication.asmx", StringComparison.OrdinalIgnoreCase))
                            SoapCall();
                        else if (m_user == null && !forms)
                        {
                            // Only a Basic challenge is sent here, because Authenticate reads
                            // nothing but Basic credentials. SharePoint under Windows
                            // authentication normally challenges with NTLM or Negotiate, so a
                            // client that offers only those never signs in to this server.
                            m_response.StatusCode = 401;
                            m_response.AddHeader("WWW-Authenticate", "Basic realm=\"SharePoint\"");
                        }
                        else if (m_user == null)
                        {
                            m_response.AddHeader("X-Forms_Based_Auth_Required", m_base + "/_login/default.aspx");
                            m_response.AddHeader("X-Forms_Based_Auth_Return_Url", m_base + "/_layouts/Error.aspx");
                            if (m_request.HttpMethod == "GET")
                                Write("text/html", "<html><body>Sign in</body></html>");
                            else
                                m_response.StatusCode = 403;
                        }
                        else if (m_request.HttpMethod == "POST" && m_path.EndsWith("/_vti_bin/client.svc/ProcessQuery", StringComparison.OrdinalIgnoreCase))
                            ClientQuery();
                        else if (m_request.HttpMethod == "POST" && m_path.EndsWith(".asmx", StringComparison.OrdinalIgnoreCase))
                            SoapCall();
                        else if (m_request.HttpMethod == "POST" && m_path.EndsWith("/_vti_bin/_vti_aut/author.dll", StringComparison.OrdinalIgnoreCase))
                            Author();
                        else if (m_request.HttpMethod == "GET")
                            Get();
                        else if (m_request.HttpMethod == "PUT")
                            Put();
                        else
                            m_response.StatusCode = 405;
                    }
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine(e);
                    m_response.StatusCode = 500;
                }
                finally
                {
                    m_response.Close();
                }
            }

            /// <summary>The user whose Basic login the header carries or whose sign-in the cookie holds, or null.</summary>
            static XElement Authenticate(string header, Cookie cookie)
            {
                string login;
                if (cookie != null && s_sessions.TryGetValue(cookie.Value, out login))
                    return User(login);
                if (header == null || !header.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase))
                    return null;
                string pair = Encoding.UTF8.GetString(Convert.FromBase64String(header.Substring(6).Trim()));
                int colon = pair.IndexOf(':');
                if (colon < 0)
                    return null;
                XElement user = User(pair.Substring(0, colon));
                return user != null && (string)user.Attribute("password") == pair.Substring(colon + 1) ? user : null;
            }

            string Login
            {
                get { return (string)m_user.Attribute("login"); }
            }

            void Write(string contentType, string text)
            {
                byte[] bytes = Encoding.UTF8.GetBytes(text);
                m_response.ContentType = contentType + "; charset=utf-8";
                m_response.ContentLength64 = bytes.Length;
                m_response.OutputStream.Write(bytes, 0, bytes.Length);
            }

            #region Files

            /// <summary>GET: a file's content; a web, list or folder answers with a page.</summary>
            void Get()
            {
                XElement found = Find(m_path);
                if (found == null)
                {
                    m_response.StatusCode = 404;
                    return;
                }
                if (found.Name != "file")
                {
                    // Only a bare page holding the encoded title is written, not the SharePoint
                    // page of the web, list or folder.
                    Write("text/html", "<html><head><title>" + WebUtility.HtmlEncode(Title(found)) + "</title></head><body></body></html>");
                    return;
                }
                string content = Content(found);
                byte[] bytes = File.Exists(content) ? File.ReadAllBytes(content) : new byte[0];
                m_response.ContentType = "application/octet-stream";
                m_response.ContentLength64 = bytes.Length;
                m_response.OutputStream.Write(bytes, 0, bytes.Length);
            }

            /// <summary>
            /// PUT: stores a file in an existing folder; a file checked out to someone else is
            /// locked. Libraries require check-out, so a new file stays checked out to its uploader
            /// until it is checked in.
            /// </summary>
            void Put()
            {
                string parentUrl = m_path.Substring(0, Math.Max(m_path.TrimEnd('/').LastIndexOf('/'), 0));
                XElement parent = Find(parentUrl.Length == 0 ? "/" : parentUrl);
                if (parent == null || (parent.Name != "folder" && parent.Name != "list"))
                {
                    m_response.StatusCode = 409;
                    return;
                }
                string name = m_path.Substring(m_path.LastIndexOf('/') + 1);
                XElement file = parent.Elements("file").FirstOrDefault(f => Same((string)f.Attribute("name"), name));
                if (file != null && (m_request.Headers["Overwrite"] == "F" || !CheckedOutToMeOrNobody(file)))
                {
                    m_response.StatusCode = file != null && m_request.Headers["Overwrite"] == "F" ? 412 : 423;
                    return;
                }
                if (file == null)
                    parent.Add(file = new XElement("file", new XAttribute("id", NextId(ListOf(parent))), new XAttribute("name", name), new XAttribute("author", Login), new XAttribute("checkedOutTo", Login)));
                file.SetAttributeValue("modified", DateTime.UtcNow.ToString("s", CultureInfo.InvariantCulture) + "Z");
                Directory.CreateDirectory(Path.GetDirectoryName(Content(file)));
                using (FileStream stream = File.Create(Content(file)))
                    m_request.InputStream.CopyTo(stream);
                Save();
                m_response.StatusCode = 201;
            }

            /// <summary>FrontPage RPC "remove documents": url_list holds web-relative addresses.</summary>
            void Author()
            {
                string body = new StreamReader(m_request.InputStream, Encoding.UTF8).ReadToEnd();
                Dictionary<string, string> form = body.Split('&').Select(p => p.Split(new[] { '=' }, 2))
                    .ToDictionary(p => p[0], p => p.Length > 1 ? p[1] : string.Empty);
                string method;
                form.TryGetValue("method", out method);
                string web = m_path.Substring(0, m_path.Length - "/_vti_bin/_vti_aut/author.dll".Length);
                StringBuilder answer = new StringBuilder("<html><head><title>vermeer RPC packet</title></head>\n<body>\n<p>method=" + WebUtility.UrlDecode(method) + "\n");
                // Only "remove documents" is served. Every other FrontPage RPC method, which
                // SharePoint's author.dll does serve, gets the not-supported status written below.
                if (method == null || !WebUtility.UrlDecode(method).StartsWith("remove documents", StringComparison.Ordinal))
                {
                    Write("application/x-vermeer-rpc", answer + "<p>status=\n<ul>\n<li>status=589826\n<li>msg=The method is not supported by this server.\n</ul>\n</body>\n</html>\n");
                    return;
                }
                string list;
                form.TryGetValue("url_list", out list);
                List<XElement> files = new List<XElement>();
                foreach (string url in Vector(Uri.UnescapeDataString(list ?? "[]")))
                {
                    XElement file = Find(Join(web.Length == 0 ? "/" : web, url));
                    if (file == null || file.Name != "file" || !CheckedOutToMeOrNobody(file))
                    {
                        Write("application/x-vermeer-rpc", answer + "<p>status=\n<ul>\n<li>status=" + (file == null ? "589826" : "589919") + "\n<li>msg=" +
                            WebUtility.HtmlEncode(file == null ? "The file \"" + url + "\" does not exist." : "The file \"" + url + "\" is checked out or locked for editing by " + (string)file.Attribute("checkedOutTo") + ".") + "\n</ul>\n</body>\n</html>\n");
                        return;
                    }
                    files.Add(file);
                }
                answer.Append("<p>message=successfully removed documents\n<p>removed_docs=\n<ul>\n");
                foreach (XElement file in files)
                {
                    answer.Append("<ul>\n<li>document_name=" + WebUtility.HtmlEncode(Url(file).TrimStart('/')) + "\n</ul>\n");
                    Delete(file);
                }
                Save();
                Write("application/x-vermeer-rpc", answer + "</ul>\n<p>removed_dirs=\n<ul>\n</ul>\n</body>\n</html>\n");
            }

            /// <summary>The entries of a FrontPage RPC vector "[a;b;]", where "\" escapes the next character.</summary>
            static IEnumerable<string> Vector(string vector)
            {
                StringBuilder entry = new StringBuilder();
                string inner = vector.Trim().TrimStart('[');
                if (inner.EndsWith("]"))
                    inner = inner.Substring(0, inner.Length - 1);
                for (int i = 0; i < inner.Length; i++)
                {
                    if (inner[i] == '\\' && i + 1 < inner.Length)
                        entry.Append(inner[++i]);
                    else if (inner[i] == ';')
                    {
                        yield return entry.ToString();
                        entry.Clear();
                    }
                    else
                        entry.Append(inner[i]);
                }
                if (entry.Length > 0)
                    yield return entry.ToString();
            }

            bool CheckedOutToMeOrNobody(XElement file)
            {
                string owner = (string)file.Attribute("checkedOutTo");
                return string.IsNullOrEmpty(owner) || Same(owner, Login);
            }

            #endregion

            #region SOAP web services

            void SoapCall()
            {
                // The operation is taken from the first element of the SOAP body. The SOAPAction
                // header, which ASP.NET web services use by default to route a call, is never
                // read.
                XElement operation = XDocument.Load(m_request.InputStream).Root.Element(Soap + "Body").Elements().First();
                XNamespace ns = operation.Name.Namespace;
                string name = operation.Name.LocalName;
                string service = m_path.Substring(m_path.LastIndexOf('/') + 1).ToLowerInvariant();
                XElement web = WebAt(m_path.Substring(0, m_path.LastIndexOf("/_vti_bin/", StringComparison.OrdinalIgnoreCase)));
                XElement answer = new XElement(ns + (name + "Response"));
                try
                {
                    if (web == null && service != "authentication.asmx")
                        throw new SoapFault("There is no Web named \"" + m_path + "\".");
                    foreach (object part in Invoke(service, name, web, new Args(operation)))
                    {
                        XElement element = part as XElement;
                        if (element != null && element.Name.Namespace == XNamespace.None)
                            element.Name = ns + element.Name.LocalName;
                        answer.Add(part);
                    }
                }
                catch (SoapFault fault)
                {
                    m_response.StatusCode = 500;
                    WriteSoap(new XElement(Soap + "Fault",
                        new XElement("faultcode", "soap:Server"),
                        new XElement("faultstring", "Exception of type 'Microsoft.SharePoint.SoapServer.SoapServerException' was thrown."),
                        new XElement("detail", new XElement(Sp + "errorstring", fault.Message))));
                    return;
                }
                WriteSoap(answer);
            }

            void WriteSoap(XElement body)
            {
                XDocument envelope = new XDocument(new XElement(Soap + "Envelope",
                    new XAttribute(XNamespace.Xmlns + "soap", Soap),
                    new XElement(Soap + "Body", body)));
                Write("text/xml", envelope.ToString(SaveOptions.DisableFormatting));
            }

            /// <summary>The arguments of an operation by name; an XmlNode argument is the element inside.</summary>
            class Args
            {
                readonly XElement m_operation;

                public Args(XElement operation)
                {
                    m_operation = operation;
                }

                public string this[string name]
                {
                    get
                    {
                        XElement arg = m_operation.Elements().FirstOrDefault(e => e.Name.LocalName == name);
                        return arg == null ? null : arg.Value;
                    }
                }

                public XElement Node(string name)
                {
                    XElement arg = m_operation.Elements().FirstOrDefault(e => e.Name.LocalName == name);
                    return arg == null ? null : arg.Elements().FirstOrDefault();
                }
            }

            static XElement Result(string operation, object content)
            {
                return new XElement(operation + "Result", content);
            }

            IEnumerable<object> Invoke(string service, string operation, XElement web, Args args)
            {
                switch (service + "/" + operation)
                {
                    case "authentication.asmx/Mode":
                        return new[] { Result(operation, (string)s_data.Root.Attribute("authentication") == "Forms" ? "Forms" : "Windows") };
                    case "authentication.asmx/Login":
                        return new[] { Result(operation, SignIn(args["username"], args["password"])) };
                    case "webs.asmx/GetWebCollection":
                        return new[] { Result(operation, new XElement(Sp + "Webs", web.Elements("web").Select(WebNode))) };
                    case "webs.asmx/GetWeb":
                        {
                            string url = args["webUrl"] ?? string.Empty;
                            XElement found = url == "." ? web : Find(ServerRelative(url));
                            if (found == null || found.Name != "web")
                                throw new SoapFault("There is no Web named \"" + url + "\".");
                            return new[] { Result(operation, WebNode(found)) };
                        }
                    case "sitedata.asmx/GetSiteAndWeb":
                        {
                            XElement found = WebAt(ServerRelative(args["strUrl"] ?? string.Empty));
                            if (found == null)
                                throw new SoapFault("The URL is not in a web of this server.");
                            return new object[] { Result(operation, 0), new XElement("strSite", Absolute(Url(SiteOf(found)))), new XElement("strWeb", Absolute(Url(found))) };
                        }
                    case "lists.asmx/GetListCollection":
                        return new[] { Result(operation, new XElement(Sp + "Lists", web.Elements("list").Select(ListNode))) };
                    case "lists.asmx/GetListItems":
                        return new[] { Result(operation, ListItems(web, args)) };
                    case "lists.asmx/UpdateListItems":
                        return new[] { Result(operation, UpdateListItems(ListByName(web, args["listName"]), args.Node("updates"))) };
                    case "lists.asmx/CheckOutFile":
                    case "lists.asmx/CheckInFile":
                    case "lists.asmx/UndoCheckOut":
                        {
                            XElement file = Find(ServerRelative(args["pageUrl"] ?? string.Empty));
                            if (file == null || file.Name != "file")
                                throw new SoapFault("The file \"" + args["pageUrl"] + "\" does not exist.");
                            // Only the page address is read. The comment and check-in type
                            // arguments of CheckInFile are ignored, so every check-in is handled
                            // alike and no version is kept.
                            string error = operation == "CheckOutFile" ? CheckOut(file) : operation == "CheckInFile" ? CheckIn(file) : UndoCheckOut(file);
                            if (error != null)
                                throw new SoapFault(error);
                            return new[] { Result(operation, "true") };
                        }
                    case "dws.asmx/CreateFolder":
                        return new[] { Result(operation, CreateFolder(web, args["url"] ?? string.Empty)) };
                    case "search.asmx/Status":
                    case "spsearch.asmx/Status":
                        return new[] { Result(operation, "ONLINE") };
                    case "search.asmx/QueryEx":
                    case "spsearch.asmx/QueryEx":
                        return new[] { Result(operation, QueryEx(web, args["queryXml"] ?? string.Empty)) };
                    default:
                        throw new SoapFault("The operation " + operation + " of " + service + " is not supported by this server.");
                }
            }

            /// <summary>Forms sign-in: a cookie for the session when the password matches.</summary>
            object[] SignIn(string login, string password)
            {
                if ((string)s_data.Root.Attribute("authentication") != "Forms")
                    return new object[] { new XElement(Sp + "ErrorCode", "NotInFormsAuthenticationMode") };
                XElement user = User(login);
                if (user == null || (string)user.Attribute("password") != password)
                    return new object[] { new XElement(Sp + "ErrorCode", "PasswordNotMatch") };
                string token = Guid.NewGuid().ToString("N");
                s_sessions[token] = (string)user.Attribute("login");
                m_response.AppendCookie(new Cookie(CookieName, token, "/"));
                return new object[] { new XElement(Sp + "CookieName", CookieName), new XElement(Sp + "ErrorCode", "NoError") };
            }

            XElement WebNode(XElement web)
            {
                return new XElement(Sp + "Web", new XAttribute("Title", Title(web)), new XAttribute("Url", Absolute(Url(web))),
                    new XAttribute("Description", (string)web.Attribute("description") ?? string.Empty));
            }

            XElement ListNode(XElement list)
            {
                string id = "{" + ((string)list.Attribute("id")).Trim('{', '}').ToUpperInvariant() + "}";
                int template = Template(list);
                return new XElement(Sp + "List", new XAttribute("ID", id), new XAttribute("Name", id),
                    new XAttribute("Title", Title(list)), new XAttribute("Description", (string)list.Attribute("description") ?? string.Empty),
                    new XAttribute("DefaultViewUrl", Url(list) + (template == 101 ? "/Forms/AllItems.aspx" : "/AllItems.aspx")),
                    new XAttribute("WebFullUrl", Url(WebOf(list))), new XAttribute("BaseType", template == 101 ? 1 : 0),
                    new XAttribute("ServerTemplate", template), new XAttribute("Hidden", Bool(list, "hidden") ? "True" : "False"),
                    new XAttribute("ItemCount", list.Descendants("file").Count() + list.Descendants("folder").Count()));
            }

            /// <summary>
            /// The items of a list as rows. QueryOptions/Folder names the folder whose items are
            /// listed (server-, web- or list-relative); without it, or with "*", every item of the
            /// list is. Query/Where filters them.
            /// </summary>
            XElement ListItems(XElement web, Args args)
            {
                XElement list = ListByName(web, args["listName"]);
                XElement options = args.Node("queryOptions");
                string folderName = options == null ? null : (string)options.Elements().FirstOrDefault(e => e.Name.LocalName == "Folder");
                IEnumerable<XElement> items;
                if (string.IsNullOrEmpty(folderName) || folderName == "*")
                    items = Items(list);
                else
                {
                    XElement folder = Find(ServerRelative(folderName)) ?? Find(Join(Url(web), folderName)) ?? Find(Join(Url(list), folderName));
                    if (folder == null || ListOf(folder) != list || (folder.Name != "folder" && folder.Name != "list"))
                        throw new SoapFault("The folder \"" + folderName + "\" does not exist in the list.");
                    items = folder.Elements().Where(e => e.Name == "folder" || e.Name == "file");
                }
                XElement query = args.Node("query");
                XElement where = query == null ? null : query.Elements().FirstOrDefault(e => e.Name.LocalName == "Where");
                // A missing or non-positive rowLimit returns every match, where SharePoint falls
                // back to the view's row limit. The viewName and viewFields arguments are not read
                // either, and Row gives each item all of its fields.
                List<XElement> rows = items.Where(i => where == null || Matches(where.Elements().First(), ItemFields(i)))
                    .Take(Limit(args["rowLimit"])).Select(Row).ToList();
                return new XElement(Sp + "listitems",
                    new XAttribute(XNamespace.Xmlns + "rs", Rs), new XAttribute(XNamespace.Xmlns + "z", Z),
                    new XElement(Rs + "data", new XAttribute("ItemCount", rows.Count), rows));
            }

            XElement Row(XElement item)
            {
                return new XElement(Z + "row", ItemFields(item).Select(f => new XAttribute("ows_" + f.Key, f.Value)));
            }

            /// <summary>The batch's Delete methods, each answered with its result; the first error ends the batch.</summary>
            XElement UpdateListItems(XElement list, XElement batch)
            {
                XElement results = new XElement(Sp + "Results");
                foreach (XElement method in batch == null ? Enumerable.Empty<XElement>() : batch.Elements().Where(e => e.Name.LocalName == "Method"))
                {
                    Dictionary<string, string> values = method.Elements().Where(e => e.Name.LocalName == "Field")
                        .ToDictionary(f => (string)f.Attribute("Name"), f => f.Value);
                    string cmd = (string)method.Attribute("Cmd");
                    string id;
                    values.TryGetValue("ID", out id);
                    XElement item = Items(list).FirstOrDefault(i => (string)i.Attribute("id") == id);
                    string fileRef;
                    if (item != null && values.TryGetValue("FileRef", out fileRef) && !Same(ServerRelative(fileRef), Url(item)))
                        item = null;
                    string error = null;
                    // Only Delete is carried out. New and Update, which SharePoint's
                    // UpdateListItems accepts, come back with the error code below, and that error
                    // ends the batch.
                    if (cmd != "Delete")
                        error = "The command " + cmd + " is not supported by this server.";
                    else if (item == null)
                        error = "The item does not exist. It may have been deleted by another user.";
                    else if (item.Name == "file" && !CheckedOutToMeOrNobody(item))
                        error = "The file is checked out for editing by " + (string)item.Attribute("checkedOutTo") + ".";
                    else
                        Delete(item);
                    XElement result = new XElement(Sp + "Result", new XAttribute("ID", (string)method.Attribute("ID") + "," + cmd),
                        new XElement(Sp + "ErrorCode", error == null ? "0x00000000" : "0x81020016"));
                    if (error != null)
                        result.Add(new XElement(Sp + "ErrorText", error));
                    results.Add(result);
                    if (error != null)
                        break;
                }
                Save();
                return results;
            }

            /// <summary>Dws CreateFolder: url is web-relative, its parent must exist.</summary>
            string CreateFolder(XElement web, string url)
            {
                string full = Join(Url(web), url.Replace('\\', '/').Trim('/'));
                if (Find(full) != null)
                    return "<Error ID=\"13\">AlreadyExists</Error>";
                XElement parent = Find(full.Substring(0, full.LastIndexOf('/')));
                if (parent == null || (parent.Name != "folder" && parent.Name != "list"))
                    return "<Error ID=\"10\">FolderNotFound</Error>";
                parent.Add(new XElement("folder", new XAttribute("id", NextId(ListOf(parent))), new XAttribute("name", full.Substring(full.LastIndexOf('/') + 1))));
                Save();
                return "<Result/>";
            }

            /// <summary>
            /// Search query packets: an MSSQLFT query (SELECT columns … WHERE … Path LIKE '%path%'
            /// … FREETEXT(DEFAULTPROPERTIES,'words')) is run over the files below the web; FQL
            /// (FAST Search) is not served.
            /// </summary>
            object[] QueryEx(XElement web, string packet)
            {
                string text = XElement.Parse(packet).Descendants().First(e => e.Name.LocalName == "QueryText").Value;
                if (!text.TrimStart().StartsWith("SELECT", StringComparison.OrdinalIgnoreCase))
                    throw new SoapFault("The query type is not supported by this search server.");
                string[] columns = Regex.Match(text, @"SELECT\s+(.*?)\s+FROM", RegexOptions.IgnoreCase | RegexOptions.Singleline).Groups[1].Value
                    .Split(',').Select(c => c.Trim()).ToArray();
                // Only the Path LIKE and FREETEXT parts of the query text are read. Other WHERE
                // conditions, ORDER BY, and the packet's Range and Count are ignored, so every
                // matching file comes back, unlike SharePoint search.
                Match path = Regex.Match(text, @"Path\s+LIKE\s+'%(.*?)%'", RegexOptions.IgnoreCase);
                Match words = Regex.Match(text, @"FREETEXT\(\s*DEFAULTPROPERTIES\s*,\s*'((?:[^']|'')*)'\)", RegexOptions.IgnoreCase);
                string pathPart = path.Success ? path.Groups[1].Value.Replace("[_]", "_").Replace("''", "'") : string.Empty;
                DataTable table = new DataTable("RelevantResults");
                foreach (string column in columns)
                    table.Columns.Add(column, column == "Size" || column == "WorkId" ? typeof(long) : column == "Write" ? typeof(DateTime) : column == "IsDocument" ? typeof(bool) : typeof(string));
                // Files are searched live on each query rather than from a crawled index, so new
                // content is found at once. Files with no stored content are dropped, and any
                // requested column that SearchCells does not fill gets DBNull.
                foreach (XElement file in Search(web, words.Success ? words.Groups[1].Value.Replace("''", "'") : null)
                    .Where(f => Absolute(Url(f)).IndexOf(pathPart, StringComparison.OrdinalIgnoreCase) >= 0 || Url(f).IndexOf(pathPart, StringComparison.OrdinalIgnoreCase) >= 0)
                    .Where(f => Size(f) > 0))
                {
                    Dictionary<string, object> cells = SearchCells(file);
                    table.Rows.Add(columns.Select(c => cells.ContainsKey(c) ? cells[c] : DBNull.Value).ToArray());
                }
                DataSet results = new DataSet("Results");
                results.Tables.Add(table);
                StringBuilder schema = new StringBuilder(), diffgram = new StringBuilder();
                XmlWriterSettings settings = new XmlWriterSettings { OmitXmlDeclaration = true };
                using (XmlWriter writer = XmlWriter.Create(schema, settings))
                    results.WriteXmlSchema(writer);
                using (XmlWriter writer = XmlWriter.Create(diffgram, settings))
                    results.WriteXml(writer, XmlWriteMode.DiffGram);
                return new object[] { XElement.Parse(schema.ToString()), XElement.Parse(diffgram.ToString()) };
            }

            #endregion

            #region Client object model (client.svc)

            /// <summary>A server object as the client object model sees it.</summary>
            class Obj
            {
                public string Kind;
                public XElement E;
                /// <summary>The items of a collection.</summary>
                public IEnumerable<Obj> Items;
                /// <summary>For a collection: its path with the owner's identity.</summary>
                public XElement Path;
            }

            class ServerError : Exception
            {
                public ServerError(string message, int code) : base(message) { Code = code; }
                public int Code;
            }

            void ClientQuery()
            {
                XElement request = XElement.Load(m_request.InputStream);
                string webUrl = m_path.Substring(0, m_path.Length - "/_vti_bin/client.svc/ProcessQuery".Length);
                XElement web = Find(webUrl.Length == 0 ? "/" : webUrl);
                if (web == null || web.Name != "web")
                {
                    m_response.StatusCode = 404;
                    return;
                }
                XElement response = new XElement("Response");
                Dictionary<string, Obj> results = new Dictionary<string, Obj>();
                try
                {
                    foreach (XElement action in request.Elements("Action"))
                    {
                        string[] args = action.Elements("Arg").Select(a => a.Value).ToArray();
                        XElement answer = new XElement("Object", new XAttribute("Id", (string)action.Attribute("Id")));
                        switch ((string)action.Attribute("Type"))
                        {
                            case "Load":
                                Describe(Resolve(action.Element("Path"), web, results), answer);
                                break;
                            case "Call":
                                {
                                    Obj created = Call(Resolve(action.Element("Path"), web, results), (string)action.Attribute("Name"), args);
                                    if (created != null)
                                    {
                                        results[(string)action.Attribute("Id")] = created;
                                        Describe(created, answer);
                                    }
                                    break;
                                }
                            case "Search":
                                foreach (XElement file in Search(web, args[0]).Take(int.Parse(args[1]) > 0 ? int.Parse(args[1]) : int.MaxValue))
                                    answer.Add(new XElement("Row", SearchCells(file).Where(c => c.Key != "Filename").Select(c => P(c.Key, c.Value))));
                                break;
                            case "WebUrlFromPageUrl":
                                {
                                    XElement found = WebAt(ServerRelative(args[0]));
                                    if (found == null)
                                        throw new ServerError("The page is not in a web of this server.", -2147024809);
                                    answer.Add(P("Url", Absolute(Url(found))));
                                    break;
                                }
                        }
                        response.Add(answer);
                    }
                }
                catch (ServerError error)
                {
                    response.Add(new XElement("Error", new XAttribute("Code", error.Code), error.Message));
                }
                Save();
                Write("text/xml", response.ToString(SaveOptions.DisableFormatting));
            }

            /// <summary>Follows a path from the request's web (or an identity, or an earlier action's result) to the object.</summary>
            Obj Resolve(XElement path, XElement web, Dictionary<string, Obj> results)
            {
                string name = (string)path.Attribute("Name");
                string[] args = path.Elements("Arg").Select(a => a.Value).ToArray();
                switch ((string)path.Attribute("Op"))
                {
                    case "Web":
                        return new Obj { Kind = "Web", E = web };
                    case "Site":
                        return new Obj { Kind = "Site", E = SiteOf(web) };
                    case "Result":
                        return results[(string)path.Attribute("Ref")];
                    case "Identity":
                        return Identity((string)path.Attribute("Kind"), (string)path.Attribute("Key"));
                }
                Obj parent = Resolve(path.Element("Path"), web, results);
                XElement identity = new XElement(path);
                identity.Element("Path").ReplaceWith(Identity(parent));
                switch (parent.Kind + "." + name)
                {
                    case "Web.Webs":
                        return Collection("WebCollection", identity, parent.E.Elements("web").Select(w => new Obj { Kind = "Web", E = w }));
                    case "Web.Lists":
                        return Collection("ListCollection", identity, parent.E.Elements("list").Select(l => new Obj { Kind = "List", E = l }));
                    case "Web.SiteUsers":
                        return Collection("UserCollection", identity, s_data.Root.Elements("user").Select(u => new Obj { Kind = "User", E = u }));
                    case "Web.GetFileByServerRelativeUrl":
                        {
                            XElement file = Find(ServerRelative(args[0]));
                            if (file == null || file.Name != "file")
                                throw new ServerError("File Not Found.", -2147024894);
                            return new Obj { Kind = "File", E = file };
                        }
                    case "ListCollection.GetByTitle":
                        {
                            XElement list = parent.Items.Select(i => i.E).FirstOrDefault(l => Same(Title(l), args[0]));
                            if (list == null)
                                throw new ServerError("List '" + args[0] + "' does not exist at site with URL '" + Absolute(Url(ResolveOwner(parent))) + "'.", -2130575322);
                            return new Obj { Kind = "List", E = list };
                        }
                    case "List.RootFolder":
                        return new Obj { Kind = "Folder", E = parent.E };
                    case "List.ParentWeb":
                        return new Obj { Kind = "Web", E = WebOf(parent.E) };
                    case "List.Views":
                        return Collection("ViewCollection", identity, parent.E.Elements("view").Select(v => new Obj { Kind = "View", E = v }));
                    case "List.Fields":
                        return Collection("FieldCollection", identity, Fields(parent.E).Select(f => new Obj { Kind = FieldKind(f), E = f }));
                    case "List.GetItemById":
                        {
                            XElement item = Items(parent.E).FirstOrDefault(i => (string)i.Attribute("id") == args[0]);
                            if (item == null)
                                throw new ServerError("Item does not exist. It may have been deleted by another user.", -2147024809);
                            return new Obj { Kind = "ListItem", E = item };
                        }
                    case "List.GetItems":
                        return Collection("ListItemCollection", identity, CamlItems(parent.E, args[0]).Select(i => new Obj { Kind = "ListItem", E = i }));
                    case "Folder.Folders":
                        return Collection("FolderCollection", identity, parent.E.Elements("folder").Select(f => new Obj { Kind = "Folder", E = f }));
                    case "Folder.Files":
                        return Collection("FileCollection", identity, parent.E.Elements("file").Select(f => new Obj { Kind = "File", E = f }));
                    case "ListItem.File":
                        if (parent.E.Name != "file")
                            throw new ServerError("The item is not a file.", -2147024809);
                        return new Obj { Kind = "File", E = parent.E };
                    case "ListItem.ParentList":
                        return new Obj { Kind = "List", E = ListOf(parent.E) };
                    default:
                        throw new ServerError("The property or method " + name + " of " + parent.Kind + " is not supported by this server.", -1);
                }
            }

            static Obj Collection(string kind, XElement path, IEnumerable<Obj> items)
            {
                return new Obj { Kind = kind, Path = path, Items = items.ToList() };
            }

            /// <summary>The object an identity names.</summary>
            Obj Identity(string kind, string key)
            {
                XElement found = null;
                string[] parts = key.Split('|');
                switch (kind)
                {
                    case "Web":
                    case "Site":
                    case "Folder":
                    case "File":
                    case "ListItem":
                        found = Find(key);
                        break;
                    case "List":
                        found = s_data.Root.Descendants("list").FirstOrDefault(l => SameId((string)l.Attribute("id"), key));
                        break;
                    case "View":
                        found = s_data.Root.Descendants("list").Where(l => SameId((string)l.Attribute("id"), parts[0]))
                            .SelectMany(l => l.Elements("view")).FirstOrDefault(v => SameId((string)v.Attribute("id"), parts[1]));
                        break;
                    case "Field":
                    case "FieldChoice":
                        found = s_data.Root.Descendants("list").Where(l => SameId((string)l.Attribute("id"), parts[0]))
                            .SelectMany(Fields).FirstOrDefault(f => (string)f.Attribute("name") == parts[1]);
                        break;
                    case "User":
                        found = User(key);
                        break;
                }
                if (found == null)
                    throw new ServerError("The object " + kind + " " + key + " does not exist. It may have been deleted by another user.", -2147024894);
                return new Obj { Kind = kind, E = found };
            }

            XElement Identity(Obj obj)
            {
                if (obj.Path != null)
                    return obj.Path;
                string key;
                switch (obj.Kind)
                {
                    case "List":
                        key = (string)obj.E.Attribute("id");
                        break;
                    case "View":
                        key = (string)ListOf(obj.E).Attribute("id") + "|" + (string)obj.E.Attribute("id");
                        break;
                    case "Field":
                    case "FieldChoice":
                        key = ((string)obj.E.Attribute("list") ?? (string)ListOf(obj.E).Attribute("id")) + "|" + (string)obj.E.Attribute("name");
                        break;
                    case "User":
                        key = (string)obj.E.Attribute("login");
                        break;
                    default:
                        key = Url(obj.E);
                        break;
                }
                return new XElement("Path", new XAttribute("Op", "Identity"), new XAttribute("Kind", obj.Kind), new XAttribute("Key", key));
            }

            /// <summary>The answer to a load: identity, properties and, for a collection, its items.</summary>
            void Describe(Obj obj, XElement answer)
            {
                answer.SetAttributeValue("Kind", obj.Kind);
                answer.Add(Identity(obj));
                if (obj.Items != null)
                {
                    foreach (Obj item in obj.Items)
                    {
                        XElement described = new XElement("Item");
                        Describe(item, described);
                        answer.Add(described);
                    }
                    return;
                }
                XElement e = obj.E;
                switch (obj.Kind)
                {
                    case "Web":
                        answer.Add(P("Title", Title(e)), P("Url", Absolute(Url(e))), P("ServerRelativeUrl", Url(e)));
                        break;
                    case "Site":
                        answer.Add(P("Url", Absolute(Url(e))), P("ServerRelativeUrl", Url(e)));
                        break;
                    case "List":
                        {
                            int template = Template(e);
                            answer.Add(P("Id", new Guid((string)e.Attribute("id"))), P("Title", Title(e)),
                                P("Description", (string)e.Attribute("description") ?? string.Empty), P("Hidden", Bool(e, "hidden")),
                                P("BaseTemplate", template), P("BaseType", template == 101 ? 1 : 0),
                                P("DefaultDisplayFormUrl", Url(e) + (template == 101 ? "/Forms/DispForm.aspx" : "/DispForm.aspx")));
                            break;
                        }
                    case "Folder":
                        answer.Add(P("Name", e.Name == "list" ? (string)e.Attribute("url") : (string)e.Attribute("name")), P("ServerRelativeUrl", Url(e)));
                        break;
                    case "File":
                        answer.Add(P("Name", (string)e.Attribute("name")), P("ServerRelativeUrl", Url(e)));
                        break;
                    case "ListItem":
                        {
                            Dictionary<string, string> fields = ItemFields(e);
                            // HasUniqueRoleAssignments is always false here, because no
                            // permissions are stored. On SharePoint it tells whether the item has
                            // permissions of its own.
                            answer.Add(P("Id", int.Parse(fields["ID"])), P("DisplayName", fields["BaseName"]), P("HasUniqueRoleAssignments", false));
                            answer.Add(fields.Select(f => new XElement("F", new XAttribute("Name", f.Key), f.Value)));
                            break;
                        }
                    case "View":
                        answer.Add(P("Id", new Guid((string)e.Attribute("id"))), P("Title", (string)e.Attribute("title")), P("DefaultView", Bool(e, "default")),
                            P("ViewFields", ((string)e.Attribute("fields") ?? string.Empty).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)));
                        break;
                    case "Field":
                    case "FieldChoice":
                        {
                            string type = (string)e.Attribute("type");
                            bool readOnly = Bool(e, "readonly");
                            answer.Add(P("Title", (string)e.Attribute("title")), P("TypeAsString", type), P("TypeDisplayName", TypeDisplayName(type)), P("TypeShortDescription", TypeDisplayName(type)),
                                P("Description", (string)e.Attribute("description") ?? string.Empty), P("Group", (string)e.Attribute("group") ?? "Custom Columns"),
                                P("Hidden", Bool(e, "hidden")), P("Required", Bool(e, "required")), P("ReadOnlyField", readOnly),
                                P("Indexed", Bool(e, "indexed")), P("ShowInDisplayForm", !Bool(e, "hidden")), P("ShowInEditForm", !Bool(e, "hidden") && !readOnly),
                                P("ShowInNewForm", !Bool(e, "hidden") && !readOnly), P("UniqueValues", Bool(e, "unique")), P("FieldTypeKind", FieldTypeKind(type)));
                            if (obj.Kind == "FieldChoice")
                                answer.Add(P("Choices", e.Elements("choice").Select(c => c.Value).ToArray()));
                            break;
                        }
                    case "User":
                        answer.Add(P("Title", (string)e.Attribute("name") ?? (string)e.Attribute("login")),
                            P("Email", (string)e.Attribute("email") ?? string.Empty), P("PrincipalType", (string)e.Attribute("type") == "SecurityGroup" ? 4 : 1));
                        break;
                }
            }

            static XElement P(string name, object value)
            {
                XElement p = new XElement("P", new XAttribute("Name", name));
                if (value is int)
                    p.Add(new XAttribute("Type", "Int32"), value);
                else if (value is long)
                    p.Add(new XAttribute("Type", "Int64"), value);
                else if (value is bool)
                    p.Add(new XAttribute("Type", "Boolean"), (bool)value ? "true" : "false");
                else if (value is Guid)
                    p.Add(new XAttribute("Type", "Guid"), value);
                else if (value is DateTime)
                    p.Add(new XAttribute("Type", "DateTime"), ((DateTime)value).ToString("o", CultureInfo.InvariantCulture));
                else if (value is string[])
                    p.Add(new XAttribute("Type", "Strings"), ((string[])value).Select(v => new XElement("V", v)));
                else
                    p.Add(value);
                return p;
            }

            /// <summary>A method of an object; returns the object it makes, if any.</summary>
            Obj Call(Obj target, string method, string[] args)
            {
                string error = null;
                switch (target.Kind + "." + method)
                {
                    case "File.CheckOut":
                        error = CheckOut(target.E);
                        break;
                    case "File.CheckIn":
                        error = CheckIn(target.E);
                        break;
                    case "File.UndoCheckOut":
                        error = UndoCheckOut(target.E);
                        break;
                    case "File.DeleteObject":
                    case "ListItem.DeleteObject":
                    case "Folder.DeleteObject":
                        if (target.E.Name == "list" || target.E.Name == "web")
                            error = "The root folder of a list cannot be deleted.";
                        else if (target.E.DescendantsAndSelf("file").Any(f => !CheckedOutToMeOrNobody(f)))
                            error = "The file is checked out for editing by another user.";
                        else
                            Delete(target.E);
                        break;
                    case "ListCollection.Add":
                        {
                            XElement web = ResolveOwner(target);
                            if (web.Elements("list").Any(l => Same(Title(l), args[0])))
                                throw new ServerError("A list, survey, discussion board, or document library with the specified title already exists in this Web site.  Please choose another title.", -2130575342);
                            XElement list = new XElement("list", new XAttribute("id", Guid.NewGuid().ToString()), new XAttribute("title", args[0]),
                                new XAttribute("url", args[0]), new XAttribute("description", args[1]), new XAttribute("template", args[2]));
                            web.Add(list);
                            return new Obj { Kind = "List", E = list };
                        }
                    case "FolderCollection.Add":
                        {
                            XElement parent = ResolveOwner(target);
                            string url = args[0].StartsWith("/") ? args[0].TrimEnd('/') : Join(Url(parent), args[0].Trim('/'));
                            XElement existing = Find(url);
                            if (existing != null && existing.Name == "folder")
                                return new Obj { Kind = "Folder", E = existing };
                            XElement container = Find(url.Substring(0, url.LastIndexOf('/')));
                            if (existing != null || container == null || ListOf(container) == null || (container.Name != "folder" && container.Name != "list"))
                                throw new ServerError("Cannot create the folder " + url + ".", -2147024809);
                            XElement folder = new XElement("folder", new XAttribute("id", NextId(ListOf(container))), new XAttribute("name", url.Substring(url.LastIndexOf('/') + 1)));
                            container.Add(folder);
                            return new Obj { Kind = "Folder", E = folder };
                        }
                    default:
                        throw new ServerError("The method " + method + " of " + target.Kind + " is not supported by this server.", -1);
                }
                if (error != null)
                    throw new ServerError(error, -2130575306);
                return null;
            }

            /// <summary>The web or folder a collection belongs to.</summary>
            XElement ResolveOwner(Obj collection)
            {
                XElement owner = collection.Path.Element("Path");
                return Identity((string)owner.Attribute("Kind"), (string)owner.Attribute("Key")).E;
            }

            /// <summary>The items a CAML view selects: Scope="Recursive" (files below), "RecursiveAll" (everything below), else the root folder's items.</summary>
            IEnumerable<XElement> CamlItems(XElement list, string viewXml)
            {
                XElement view = string.IsNullOrWhiteSpace(viewXml) ? new XElement("View") : XElement.Parse(viewXml);
                if (view.Name.LocalName != "View")
                    view = new XElement("View", view);
                string scope = (string)view.Attribute("Scope");
                IEnumerable<XElement> items = scope == "RecursiveAll" ? Items(list)
                    : scope == "Recursive" ? list.Descendants("file")
                    : scope == "FilesOnly" ? list.Elements("file")
                    : list.Elements().Where(e => e.Name == "folder" || e.Name == "file");
                XElement where = view.Descendants().FirstOrDefault(e => e.Name.LocalName == "Where");
                XElement limit = view.Descendants().FirstOrDefault(e => e.Name.LocalName == "RowLimit");
                return items.Where(i => where == null || !where.HasElements || Matches(where.Elements().First(), ItemFields(i)))
                    .Take(Limit(limit == null ? null : limit.Value)).ToList();
            }

            #endregion

            #region Check-out, search and items

            string CheckOut(XElement file)
            {
                if (!CheckedOutToMeOrNobody(file))
                    return "The file \"" + Url(file) + "\" is checked out for editing by " + (string)file.Attribute("checkedOutTo") + ".";
                file.SetAttributeValue("checkedOutTo", Login);
                Save();
                return null;
            }

            string CheckIn(XElement file)
            {
                if (string.IsNullOrEmpty((string)file.Attribute("checkedOutTo")))
                    return "The file \"" + Url(file) + "\" is not checked out.";
                if (!CheckedOutToMeOrNobody(file))
                    return "The file \"" + Url(file) + "\" is checked out for editing by " + (string)file.Attribute("checkedOutTo") + ".";
                file.SetAttributeValue("checkedOutTo", null);
                file.SetAttributeValue("modified", DateTime.UtcNow.ToString("s", CultureInfo.InvariantCulture) + "Z");
                Save();
                return null;
            }

            string UndoCheckOut(XElement file)
            {
                if (string.IsNullOrEmpty((string)file.Attribute("checkedOutTo")))
                    return "The file \"" + Url(file) + "\" is not checked out.";
                if (!CheckedOutToMeOrNobody(file))
                    return "The file \"" + Url(file) + "\" is checked out for editing by " + (string)file.Attribute("checkedOutTo") + ".";
                file.SetAttributeValue("checkedOutTo", null);
                Save();
                return null;
            }

            /// <summary>The files below the web whose name, values or text hold every word (all files for null or "*").</summary>
            static IEnumerable<XElement> Search(XElement web, string words)
            {
                string[] terms = (words ?? "*").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Where(t => t != "*").ToArray();
                return web.Descendants("file").Where(file =>
                {
                    string content = Content(file);
                    string text = (string)file.Attribute("name") + " " + string.Join(" ", file.Elements("value").Select(v => v.Value))
                        + " " + (File.Exists(content) ? File.ReadAllText(content) : string.Empty);
                    // Each term is matched as a plain, case-insensitive substring of the name, the
                    // values and the whole stored content read as text. So "port" also finds
                    // "report", which SharePoint's word-based search would not.
                    return terms.All(t => text.IndexOf(t, StringComparison.OrdinalIgnoreCase) >= 0);
                }).ToList();
            }

            Dictionary<string, object> SearchCells(XElement file)
            {
                Dictionary<string, string> fields = ItemFields(file);
                return new Dictionary<string, object>
                {
                    { "WorkId", (long)int.Parse(fields["ID"]) },
                    { "Title", fields["Title"] },
                    { "Path", Absolute(Url(file)) },
                    { "Filename", (string)file.Attribute("name") },
                    { "Author", fields["Author"] },
                    { "Size", (int)Size(file) },
                    { "Write", DateTime.Parse(fields["Modified"], CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind) },
                    { "SiteName", Absolute(Url(WebOf(file))) },
                    { "IsDocument", true },
                    { "ContentClass", "STS_ListItem_DocumentLibrary" },
                };
            }

            /// <summary>The fields of a folder or file item, by internal name.</summary>
            Dictionary<string, string> ItemFields(XElement item)
            {
                string name = (string)item.Attribute("name");
                bool folder = item.Name == "folder";
                string baseName = folder ? name : Path.GetFileNameWithoutExtension(name);
                Dictionary<string, string> fields = new Dictionary<string, string>
                {
                    { "ID", (string)item.Attribute("id") },
                    { "Title", baseName },
                    { "FileLeafRef", name },
                    { "LinkFilename", name },
                    { "BaseName", baseName },
                    { "FileRef", Url(item) },
                    { "EncodedAbsUrl", Absolute(Url(item)) },
                    { "ContentType", folder ? "Folder" : "Document" },
                    { "FSObjType", folder ? "1" : "0" },
                    { "UniqueId", "{" + UniqueId(Url(item)) + "}" },
                    { "Author", (string)item.Attribute("author") ?? string.Empty },
                    { "Modified", (string)item.Attribute("modified") ?? DateTime.MinValue.ToString("s", CultureInfo.InvariantCulture) + "Z" },
                    { "CheckoutUser", (string)item.Attribute("checkedOutTo") ?? string.Empty },
                    { "_Level", string.IsNullOrEmpty((string)item.Attribute("checkedOutTo")) ? "1" : "255" },
                };
                foreach (XElement value in item.Elements("value"))
                    fields[(string)value.Attribute("field")] = value.Value;
                return fields;
            }

            /// <summary>A CAML condition (Eq, Neq, Contains, BeginsWith, Gt, Lt, Geq, Leq, IsNull, IsNotNull, And, Or) over the item's fields.</summary>
            static bool Matches(XElement condition, Dictionary<string, string> fields)
            {
                string op = condition.Name.LocalName;
                if (op == "And")
                    return condition.Elements().All(c => Matches(c, fields));
                if (op == "Or")
                    return condition.Elements().Any(c => Matches(c, fields));
                XElement fieldRef = condition.Elements().First(e => e.Name.LocalName == "FieldRef");
                string actual;
                fields.TryGetValue((string)fieldRef.Attribute("Name"), out actual);
                XElement valueElement = condition.Elements().FirstOrDefault(e => e.Name.LocalName == "Value");
                string expected = valueElement == null ? null : valueElement.Value;
                double a, b;
                // The kind of comparison is chosen by trying to parse both values as numbers, not
                // by the Type attribute of the Value element, which SharePoint goes by. "10" and
                // "9" both parse, so Gt holds because 10 > 9. "10a" against "9" is compared as
                // text, and it comes out smaller because '1' sorts before '9'.
                int order = double.TryParse(actual, NumberStyles.Float, CultureInfo.InvariantCulture, out a) && double.TryParse(expected, NumberStyles.Float, CultureInfo.InvariantCulture, out b)
                    ? a.CompareTo(b) : string.Compare(actual, expected, StringComparison.OrdinalIgnoreCase);
                switch (op)
                {
                    case "Eq": return actual != null && order == 0;
                    case "Neq": return actual == null || order != 0;
                    case "Contains": return actual != null && actual.IndexOf(expected, StringComparison.OrdinalIgnoreCase) >= 0;
                    case "BeginsWith": return actual != null && actual.StartsWith(expected, StringComparison.OrdinalIgnoreCase);
                    case "Gt": return actual != null && order > 0;
                    case "Lt": return actual != null && order < 0;
                    case "Geq": return actual != null && order >= 0;
                    case "Leq": return actual != null && order <= 0;
                    case "IsNull": return string.IsNullOrEmpty(actual);
                    case "IsNotNull": return !string.IsNullOrEmpty(actual);
                    default: throw new NotSupportedException("CAML " + op);
                }
            }

            #endregion

            #region Addresses

            string Absolute(string serverRelativeUrl)
            {
                return m_base + Uri.EscapeUriString(serverRelativeUrl);
            }

            /// <summary>The server-relative path of an absolute or server-relative address.</summary>
            static string ServerRelative(string url)
            {
                Uri absolute;
                string path = Uri.TryCreate(url, UriKind.Absolute, out absolute) && absolute.Scheme.StartsWith("http") ? absolute.AbsolutePath : url;
                return Uri.UnescapeDataString(path);
            }

            #endregion
        }

        #region Store

        static XElement User(string login)
        {
            // "domain\login" names the login.
            string name = login.Substring(login.LastIndexOf('\\') + 1);
            return s_data.Root.Elements("user").FirstOrDefault(u => Same((string)u.Attribute("login"), name));
        }

        static bool Same(string a, string b)
        {
            return string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
        }

        static bool SameId(string a, string b)
        {
            return Same((a ?? string.Empty).Trim('{', '}'), (b ?? string.Empty).Trim('{', '}'));
        }

        static bool Bool(XElement e, string attribute)
        {
            return string.Equals((string)e.Attribute(attribute), "true", StringComparison.OrdinalIgnoreCase);
        }

        static string Join(string url, string relative)
        {
            return url.TrimEnd('/') + "/" + relative;
        }

        /// <summary>The server-relative address of a web, list (its root folder), folder or file.</summary>
        static string Url(XElement e)
        {
            switch (e.Name.LocalName)
            {
                case "web":
                    return (string)e.Attribute("url");
                case "list":
                    return Join(Url(e.Parent), (string)e.Attribute("url"));
                default:
                    return Join(Url(e.Parent), (string)e.Attribute("name"));
            }
        }

        static string Title(XElement e)
        {
            return (string)e.Attribute("title") ?? (string)e.Attribute("name") ?? Url(e);
        }

        /// <summary>The web, list, folder or file at a server-relative address.</summary>
        static XElement Find(string url)
        {
            string wanted = url.Length > 1 ? url.TrimEnd('/') : url;
            return s_data.Root.Descendants().Where(e => e.Name == "web" || e.Name == "list" || e.Name == "folder" || e.Name == "file")
                .FirstOrDefault(e => Same(Url(e), wanted));
        }

        /// <summary>The innermost web whose address starts the given one.</summary>
        static XElement WebAt(string url)
        {
            string path = url.TrimEnd('/') + "/";
            return s_data.Root.Descendants("web").Where(w => path.StartsWith(Url(w).TrimEnd('/') + "/", StringComparison.OrdinalIgnoreCase))
                .OrderByDescending(w => Url(w).Length).FirstOrDefault();
        }

        static XElement WebOf(XElement e)
        {
            return e.AncestorsAndSelf("web").First();
        }

        static XElement SiteOf(XElement web)
        {
            return web.AncestorsAndSelf("web").Last();
        }

        static XElement ListOf(XElement e)
        {
            return e.AncestorsAndSelf("list").FirstOrDefault();
        }

        static XElement ListByName(XElement web, string name)
        {
            XElement list = web.Elements("list").FirstOrDefault(l => Same(Title(l), name) || SameId((string)l.Attribute("id"), name));
            if (list == null)
                throw new SoapFault("List does not exist. The page you selected contains a list that does not exist.  It may have been deleted by another user.");
            return list;
        }

        static int Template(XElement list)
        {
            return (int?)list.Attribute("template") ?? 101;
        }

        static IEnumerable<XElement> Items(XElement list)
        {
            return list.Descendants().Where(e => e.Name == "folder" || e.Name == "file");
        }

        static int NextId(XElement list)
        {
            return Items(list).Select(i => (int?)i.Attribute("id") ?? 0).DefaultIfEmpty(0).Max() + 1;
        }

        static int Limit(string rowLimit)
        {
            int limit;
            return int.TryParse(rowLimit, out limit) && limit > 0 ? limit : int.MaxValue;
        }

        /// <summary>Where a file's content is kept: DATAFOLDER/files/server-relative url.</summary>
        static string Content(XElement file)
        {
            return Path.Combine(s_dataFolder, "files", Url(file).TrimStart('/').Replace('/', Path.DirectorySeparatorChar));
        }

        static long Size(XElement file)
        {
            string content = Content(file);
            return File.Exists(content) ? new FileInfo(content).Length : 0;
        }

        /// <summary>A stable id for an item, made from its address.</summary>
        static Guid UniqueId(string url)
        {
            // The id is an MD5 of the lower-cased address, so the same address always gives the
            // same UniqueId, even for an item that is deleted and created again. SharePoint gives
            // a new item a new UniqueId.
            using (MD5 md5 = MD5.Create())
                return new Guid(md5.ComputeHash(Encoding.UTF8.GetBytes(url.ToLowerInvariant())));
        }

        static void Delete(XElement item)
        {
            // Items are removed outright, together with their stored contents. SharePoint by
            // default moves deleted items to the recycle bin.
            foreach (XElement file in item.DescendantsAndSelf("file").ToList())
            {
                string content = Content(file);
                if (File.Exists(content))
                    File.Delete(content);
            }
            item.Remove();
        }

        /// <summary>The built-in fields of every list, then the list's own.</summary>
        static IEnumerable<XElement> Fields(XElement list)
        {
            // Only six built-in fields come before the list's own, far fewer than a SharePoint
            // library has; Created and Editor, for example, are missing.
            string id = (string)list.Attribute("id");
            yield return Field(id, "ID", "ID", "Counter", "readonly", "true");
            yield return Field(id, "Title", "Title", "Text");
            yield return Field(id, "FileLeafRef", "Name", "File", "required", "true");
            yield return Field(id, "Modified", "Modified", "DateTime", "readonly", "true");
            yield return Field(id, "Author", "Created By", "User", "readonly", "true");
            yield return Field(id, "FileRef", "URL Path", "Lookup", "readonly", "true", "hidden", "true");
            foreach (XElement field in list.Elements("field"))
                yield return field;
        }

        /// <summary>A built-in field of the list with that id.</summary>
        static XElement Field(string list, string name, string title, string type, params string[] attributes)
        {
            XElement field = new XElement("field", new XAttribute("list", list), new XAttribute("name", name), new XAttribute("title", title), new XAttribute("type", type), new XAttribute("group", "Base Columns"));
            for (int i = 0; i < attributes.Length; i += 2)
                field.SetAttributeValue(attributes[i], attributes[i + 1]);
            return field;
        }

        static string FieldKind(XElement field)
        {
            return (string)field.Attribute("type") == "Choice" ? "FieldChoice" : "Field";
        }

        static readonly string[] s_fieldTypes = { "Invalid", "Integer", "Text", "Note", "DateTime", "Counter", "Choice", "Lookup", "Boolean", "Number", "Currency", "URL", "Computed", "Threading", "Guid", "MultiChoice", "GridChoice", "Calculated", "File", "Attachments", "User" };

        static int FieldTypeKind(string type)
        {
            int kind = Array.IndexOf(s_fieldTypes, type);
            return kind < 0 ? 0 : kind;
        }

        static string TypeDisplayName(string type)
        {
            switch (type)
            {
                case "Text": return "Single line of text";
                case "Note": return "Multiple lines of text";
                case "Choice": return "Choice";
                case "Number": return "Number";
                case "DateTime": return "Date and Time";
                case "Boolean": return "Yes/No";
                case "User": return "Person or Group";
                case "Counter": return "Counter";
                case "File": return "File";
                default: return type;
            }
        }

        static void Save()
        {
            s_data.Save(Path.Combine(s_dataFolder, "sharepoint.xml"));
        }

        #endregion
    }
}
