// Stand-in for the SharePoint client object model (Microsoft.SharePoint.Client, CSOM): the server
// objects and collections that DalsaBex.Web uses, with the members it calls. Properties read the
// values of the last load; methods queue actions for ExecuteQuery. OpenBinaryDirect,
// SaveBinaryDirect and WebUrlFromPageUrlDirect reach the server at once.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Xml.Linq;

namespace Microsoft.SharePoint.Client
{
    public class Site : ClientObject
    {
        internal Site(ClientRuntimeContext context, XElement path) : base(context, path) { }

        public string Url { get { return Get<string>("Url"); } }
        public string ServerRelativeUrl { get { return Get<string>("ServerRelativeUrl"); } }
    }

    public class Web : ClientObject
    {
        internal Web(ClientRuntimeContext context, XElement path) : base(context, path) { }

        public string Title { get { return Get<string>("Title"); } }
        public string Url { get { return Get<string>("Url"); } }
        public string ServerRelativeUrl { get { return Get<string>("ServerRelativeUrl"); } }
        public WebCollection Webs { get { return Child<WebCollection>("Webs"); } }
        public ListCollection Lists { get { return Child<ListCollection>("Lists"); } }
        public UserCollection SiteUsers { get { return Child<UserCollection>("SiteUsers"); } }

        public File GetFileByServerRelativeUrl(string serverRelativeUrl)
        {
            return new File(Context, Step("Method", "GetFileByServerRelativeUrl", this, serverRelativeUrl));
        }

        /// <summary>The address of the web that holds the page, asked of the server at once.</summary>
        public static Uri WebUrlFromPageUrlDirect(ClientContext context, Uri pageFullUrl)
        {
            XElement request = new XElement("Request", new XElement("Action", new XAttribute("Id", 1), new XAttribute("Type", "WebUrlFromPageUrl"),
                ClientRuntimeContext.Arg(pageFullUrl.AbsoluteUri)));
            XElement response = context.Send(request);
            XElement error = response.Element("Error");
            if (error != null)
                throw new ServerException(error.Value, (int?)error.Attribute("Code") ?? -1);
            return new Uri((string)response.Element("Object").Elements("P").First(p => (string)p.Attribute("Name") == "Url"));
        }
    }

    public class List : ClientObject
    {
        internal List(ClientRuntimeContext context, XElement path) : base(context, path) { }

        public string Title { get { return Get<string>("Title"); } }
        public string Description { get { return Get<string>("Description"); } }
        public bool Hidden { get { return Get<bool>("Hidden"); } }
        public int BaseTemplate { get { return Get<int>("BaseTemplate"); } }
        public BaseType BaseType { get { return (BaseType)Get<int>("BaseType"); } }
        public string DefaultDisplayFormUrl { get { return Get<string>("DefaultDisplayFormUrl"); } }
        public Web ParentWeb { get { return Child<Web>("ParentWeb"); } }
        public Folder RootFolder { get { return Child<Folder>("RootFolder"); } }
        public ViewCollection Views { get { return Child<ViewCollection>("Views"); } }
        public FieldCollection Fields { get { return Child<FieldCollection>("Fields"); } }

        public ListItem GetItemById(int id)
        {
            return new ListItem(Context, Step("Method", "GetItemById", this, id));
        }

        /// <summary>The items that the CAML query selects (ViewXml: &lt;View Scope=""&gt;&lt;Query&gt;&lt;Where&gt;…).</summary>
        public ListItemCollection GetItems(CamlQuery query)
        {
            return new ListItemCollection(Context, Step("Method", "GetItems", this, query.ViewXml ?? string.Empty));
        }
    }

    public class Folder : ClientObject
    {
        internal Folder(ClientRuntimeContext context, XElement path) : base(context, path) { }

        public string Name { get { return Get<string>("Name"); } }
        public string ServerRelativeUrl { get { return Get<string>("ServerRelativeUrl"); } }
        public FolderCollection Folders { get { return Child<FolderCollection>("Folders"); } }
        public FileCollection Files { get { return Child<FileCollection>("Files"); } }
    }

    public class File : ClientObject
    {
        internal File(ClientRuntimeContext context, XElement path) : base(context, path) { }

        public string Name { get { return Get<string>("Name"); } }
        public string ServerRelativeUrl { get { return Get<string>("ServerRelativeUrl"); } }

        public void CheckIn(string comment, CheckinType checkInType)
        {
            Call("CheckIn", comment, (int)checkInType);
        }

        public void CheckOut()
        {
            Call("CheckOut");
        }

        public void UndoCheckOut()
        {
            Call("UndoCheckOut");
        }

        /// <summary>Downloads the file at once.</summary>
        public static FileInformation OpenBinaryDirect(ClientContext context, string serverRelativeUrl)
        {
            HttpWebRequest request = context.CreateRequest(new Uri(new Uri(context.Url), serverRelativeUrl), "GET");
            MemoryStream content = new MemoryStream();
            using (WebResponse response = request.GetResponse())
            using (Stream stream = response.GetResponseStream())
                stream.CopyTo(content);
            content.Position = 0;
            return new FileInformation(content);
        }

        /// <summary>Uploads the file at once; without overwrite an existing file is kept and the call fails.</summary>
        public static void SaveBinaryDirect(ClientContext context, string serverRelativeUrl, Stream stream, bool overwriteIfExists)
        {
            HttpWebRequest request = context.CreateRequest(new Uri(new Uri(context.Url), serverRelativeUrl), "PUT");
            if (!overwriteIfExists)
                request.Headers.Add("Overwrite", "F");
            using (Stream body = request.GetRequestStream())
                stream.CopyTo(body);
            request.GetResponse().Close();
        }
    }

    public class FileInformation
    {
        internal FileInformation(Stream stream)
        {
            Stream = stream;
        }

        public Stream Stream { get; private set; }
    }

    public class ListItem : ClientObject
    {
        readonly Dictionary<string, object> m_fields = new Dictionary<string, object>();

        internal ListItem(ClientRuntimeContext context, XElement path) : base(context, path) { }

        public int Id { get { return Get<int>("Id"); } }
        public string DisplayName { get { return Get<string>("DisplayName"); } }
        public bool HasUniqueRoleAssignments { get { return Get<bool>("HasUniqueRoleAssignments"); } }
        public File File { get { return Child<File>("File"); } }
        public List ParentList { get { return Child<List>("ParentList"); } }

        /// <summary>The value of a field of the item.</summary>
        public object this[string fieldName]
        {
            // This stub's indexer only reads, unlike the client library's, whose indexer also sets
            // a field value for Update to save. Here a field that was not loaded throws
            // InvalidOperationException.
            get
            {
                object value;
                if (!m_fields.TryGetValue(fieldName, out value))
                    throw new InvalidOperationException("The property or field '" + fieldName + "' has not been initialized. It has not been requested or the request has not been executed.");
                return value;
            }
        }

        internal override void Fill(XElement answer)
        {
            base.Fill(answer);
            foreach (XElement field in answer.Elements("F"))
                m_fields[(string)field.Attribute("Name")] = field.Value;
        }
    }

    public class View : ClientObject
    {
        internal View(ClientRuntimeContext context, XElement path) : base(context, path) { }

        public Guid Id { get { return Get<Guid>("Id"); } }
        public string Title { get { return Get<string>("Title"); } }
        public bool DefaultView { get { return Get<bool>("DefaultView"); } }
        /// <summary>
        /// This stub gives a plain sequence of field names. In the client library, ViewFields is a
        /// ViewFieldCollection that must be loaded and can be changed.
        /// </summary>
        public IEnumerable<string> ViewFields { get { return Get<string[]>("ViewFields"); } }
    }

    public class Field : ClientObject
    {
        internal Field(ClientRuntimeContext context, XElement path) : base(context, path) { }

        public string Title { get { return Get<string>("Title"); } }
        public string TypeDisplayName { get { return Get<string>("TypeDisplayName"); } }
        public string TypeAsString { get { return Get<string>("TypeAsString"); } }
        public string TypeShortDescription { get { return Get<string>("TypeShortDescription"); } }
        public string Description { get { return Get<string>("Description"); } }
        public string Group { get { return Get<string>("Group"); } }
        public bool Hidden { get { return Get<bool>("Hidden"); } }
        public bool Required { get { return Get<bool>("Required"); } }
        public bool ReadOnlyField { get { return Get<bool>("ReadOnlyField"); } }
        public bool Indexed { get { return Get<bool>("Indexed"); } }
        public bool ShowInDisplayForm { get { return Get<bool>("ShowInDisplayForm"); } }
        public bool ShowInEditForm { get { return Get<bool>("ShowInEditForm"); } }
        public bool ShowInNewForm { get { return Get<bool>("ShowInNewForm"); } }
        public bool UniqueValues { get { return Get<bool>("UniqueValues"); } }
        public FieldType FieldTypeKind { get { return (FieldType)Get<int>("FieldTypeKind"); } }
    }

    public class FieldChoice : Field
    {
        internal FieldChoice(ClientRuntimeContext context, XElement path) : base(context, path) { }

        public string[] Choices { get { return Get<string[]>("Choices"); } }
    }

    public class User : ClientObject
    {
        internal User(ClientRuntimeContext context, XElement path) : base(context, path) { }

        public string Title { get { return Get<string>("Title"); } }
        public string Email { get { return Get<string>("Email"); } }
        public PrincipalType PrincipalType { get { return (PrincipalType)Get<int>("PrincipalType"); } }
    }

    #region Collections

    public class WebCollection : ClientObjectCollection<Web>
    {
        internal WebCollection(ClientRuntimeContext context, XElement path) : base(context, path) { }
    }

    public class ListCollection : ClientObjectCollection<List>
    {
        internal ListCollection(ClientRuntimeContext context, XElement path) : base(context, path) { }

        /// <summary>The list of that title; ExecuteQuery fails with ServerException when there is none.</summary>
        public List GetByTitle(string title)
        {
            return new List(Context, Step("Method", "GetByTitle", this, title));
        }

        public List Add(ListCreationInformation parameters)
        {
            return Create<List>("Add", parameters.Title, parameters.Description ?? string.Empty, parameters.TemplateType);
        }
    }

    public class FolderCollection : ClientObjectCollection<Folder>
    {
        internal FolderCollection(ClientRuntimeContext context, XElement path) : base(context, path) { }

        /// <summary>Makes a folder of that name (or a path below this one).</summary>
        public Folder Add(string url)
        {
            return Create<Folder>("Add", url);
        }
    }

    public class FileCollection : ClientObjectCollection<File>
    {
        internal FileCollection(ClientRuntimeContext context, XElement path) : base(context, path) { }
    }

    public class ListItemCollection : ClientObjectCollection<ListItem>
    {
        internal ListItemCollection(ClientRuntimeContext context, XElement path) : base(context, path) { }
    }

    public class ViewCollection : ClientObjectCollection<View>
    {
        internal ViewCollection(ClientRuntimeContext context, XElement path) : base(context, path) { }
    }

    public class FieldCollection : ClientObjectCollection<Field>
    {
        internal FieldCollection(ClientRuntimeContext context, XElement path) : base(context, path) { }
    }

    public class UserCollection : ClientObjectCollection<User>
    {
        internal UserCollection(ClientRuntimeContext context, XElement path) : base(context, path) { }
    }

    #endregion

    #region Parameters and enumerations

    public class CamlQuery
    {
        public string ViewXml { get; set; }
    }

    public class ListCreationInformation
    {
        public string Title { get; set; }
        public string Description { get; set; }
        public int TemplateType { get; set; }
    }

    /// <summary>
    /// This stub names only two base types, where the client library has more, such as
    /// DiscussionBoard and Survey; any other number casts to an unnamed value here.
    /// </summary>
    public enum BaseType
    {
        GenericList = 0,
        DocumentLibrary = 1,
    }

    public enum ListTemplateType
    {
        GenericList = 100,
        DocumentLibrary = 101,
    }

    public enum CheckinType
    {
        MinorCheckIn = 0,
        MajorCheckIn = 1,
        OverwriteCheckIn = 2,
    }

    public enum PrincipalType
    {
        None = 0,
        User = 1,
        SecurityGroup = 4,
    }

    /// <summary>
    /// This stub names only the kinds listed, where the client library's FieldType has more
    /// members; a field of any other kind casts to an unnamed number here.
    /// </summary>
    public enum FieldType
    {
        Invalid = 0,
        Integer = 1,
        Text = 2,
        Note = 3,
        DateTime = 4,
        Counter = 5,
        Choice = 6,
        Lookup = 7,
        Boolean = 8,
        Number = 9,
        Computed = 12,
        File = 18,
        User = 20,
    }

    #endregion
}
