// Stand-in for the SharePoint client object model (Microsoft.SharePoint.Client, CSOM): the client
// context. Load, LoadQuery and the object methods queue actions; ExecuteQuery posts them in one
// request to the SharePoint stand-in server (stubs/SharePointServer) at
// {Url}/_vti_bin/client.svc/ProcessQuery and fills the objects from its answer:
//
//   request:  <Request><Action Id="1" Type="Load|Call|Search|WebUrlFromPageUrl" Name="method">
//               <Path .../> <Arg>value</Arg>... </Action>...</Request>
//   path:     <Path Op="Web|Site|Property|Method|Result|Identity" Name="" Ref="" Kind="" Key="">
//               parent <Path/>, then <Arg>value</Arg>... </Path>
//   answer:   <Response><Object Id="1" Kind=""> <Path Op="Identity" .../> <P Name="" Type="">value</P>
//               <F Name="">item field</F> <Item Kind="">(the same, per collection item)</Item>
//             </Object>... or <Error Code="">message</Error></Response>
//
// Include expressions are accepted and ignored: a load returns every property of the object.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace Microsoft.SharePoint.Client
{
    /// <summary>Holds the actions queued for the server until ExecuteQuery sends them.</summary>
    public class ClientRuntimeContext : IDisposable
    {
        readonly List<Action> m_actions = new List<Action>();
        int m_nextId;

        /// <summary>A queued action and what to do with its answer.</summary>
        class Action
        {
            public XElement Request;
            public Action<XElement> Answered;
        }

        public ClientRuntimeContext(string webFullUrl)
        {
            Url = webFullUrl;
        }

        /// <summary>The address of the web the context works on.</summary>
        public string Url { get; private set; }

        public ICredentials Credentials { get; set; }

        /// <summary>Raised before each request to the server, with the request about to be sent.</summary>
        public event EventHandler<WebRequestEventArgs> ExecutingWebRequest;

        /// <summary>Queues the retrieval of the object's properties; child objects named in the retrievals are retrieved too.</summary>
        public void Load<T>(T clientObject, params Expression<Func<T, object>>[] retrievals) where T : ClientObject
        {
            AddAction("Load", null, clientObject.Path, clientObject.Fill);
            foreach (Expression<Func<T, object>> retrieval in retrievals)
            {
                // x => x.ParentList.Title loads ParentList; x => x.File loads File.
                Expression body = retrieval.Body;
                while (body is UnaryExpression)
                    body = ((UnaryExpression)body).Operand;
                for (MemberExpression member = body as MemberExpression; member != null; member = member.Expression as MemberExpression)
                {
                    if (!typeof(ClientObject).IsAssignableFrom(member.Type))
                        continue;
                    ClientObject child = (ClientObject)Expression.Lambda(member, retrieval.Parameters).Compile().DynamicInvoke(clientObject);
                    AddAction("Load", null, child.Path, child.Fill);
                }
            }
        }

        /// <summary>
        /// Queues the retrieval of a collection and returns its items that match the query once
        /// ExecuteQuery has run; the collection itself is filled too.
        /// </summary>
        public IEnumerable<T> LoadQuery<T>(IQueryable<T> clientObjects) where T : ClientObject
        {
            IClientCollection collection = ClientQueryProvider.FindCollection(clientObjects.Expression);
            Load((ClientObject)collection);
            return new ClientQuery<T>(clientObjects.Expression);
        }

        /// <summary>Sends the queued actions to the server and fills the objects from its answer.</summary>
        public void ExecuteQuery()
        {
            Action[] actions;
            lock (m_actions)
            {
                actions = m_actions.ToArray();
                m_actions.Clear();
            }
            if (actions.Length == 0)
                return;
            XElement response = Send(new XElement("Request", actions.Select(a => a.Request)));
            foreach (Action action in actions)
            {
                XElement answer = response.Elements("Object").FirstOrDefault(o => (string)o.Attribute("Id") == (string)action.Request.Attribute("Id"));
                if (answer != null && action.Answered != null)
                    action.Answered(answer);
            }
            XElement error = response.Element("Error");
            if (error != null)
                throw new ServerException(error.Value, (int?)error.Attribute("Code") ?? -1);
        }

        /// <summary>An object of another type over the same server object; it shares the loaded values.</summary>
        public T CastTo<T>(ClientObject obj) where T : ClientObject
        {
            T cast = obj as T ?? (T)ClientObject.Create(typeof(T).Name, this, obj.Path);
            cast.Share(obj);
            return cast;
        }

        public void Dispose()
        {
        }

        #region Requests

        /// <summary>Queues an action; the answer to it goes to answered. Returns its id.</summary>
        internal int AddAction(string type, string name, XElement path, Action<XElement> answered, params object[] args)
        {
            lock (m_actions)
            {
                int id = ++m_nextId;
                XElement request = new XElement("Action", new XAttribute("Id", id), new XAttribute("Type", type));
                if (name != null)
                    request.SetAttributeValue("Name", name);
                if (path != null)
                    request.Add(new XElement(path));
                request.Add(args.Select(Arg));
                m_actions.Add(new Action { Request = request, Answered = answered });
                return id;
            }
        }

        internal static XElement Arg(object value)
        {
            return new XElement("Arg", value is bool ? ((bool)value ? "true" : "false") : Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture));
        }

        /// <summary>Posts a request to the server; a web that is not there gives ClientRequestException.</summary>
        internal XElement Send(XElement request)
        {
            HttpWebRequest web = CreateRequest(new Uri(Url.TrimEnd('/') + "/_vti_bin/client.svc/ProcessQuery"), "POST");
            web.ContentType = "text/xml; charset=utf-8";
            byte[] body = Encoding.UTF8.GetBytes(request.ToString(SaveOptions.DisableFormatting));
            using (Stream stream = web.GetRequestStream())
                stream.Write(body, 0, body.Length);
            try
            {
                using (WebResponse response = web.GetResponse())
                using (Stream stream = response.GetResponseStream())
                    return XElement.Load(stream);
            }
            catch (WebException e)
            {
                HttpWebResponse response = e.Response as HttpWebResponse;
                if (response != null && response.StatusCode == HttpStatusCode.NotFound)
                    throw new ClientRequestException("Cannot contact site at the specified URL " + Url + ".", e);
                throw;
            }
        }

        /// <summary>A request to the server with the context's credentials, after ExecutingWebRequest.</summary>
        internal HttpWebRequest CreateRequest(Uri address, string method)
        {
            HttpWebRequest web = (HttpWebRequest)WebRequest.Create(address);
            web.Method = method;
            web.Credentials = Credentials;
            web.PreAuthenticate = true;
            EventHandler<WebRequestEventArgs> executing = ExecutingWebRequest;
            if (executing != null)
                executing(this, new WebRequestEventArgs(new WebRequestExecutor(web)));
            return web;
        }

        #endregion
    }

    /// <summary>A context for a web at the given address.</summary>
    public class ClientContext : ClientRuntimeContext
    {
        Web m_web;
        Site m_site;

        public ClientContext(string webFullUrl)
            : base(webFullUrl)
        {
        }

        public Web Web
        {
            get { return m_web ?? (m_web = new Web(this, ClientObject.Step("Web", null, null))); }
        }

        public Site Site
        {
            get { return m_site ?? (m_site = new Site(this, ClientObject.Step("Site", null, null))); }
        }
    }

    public class WebRequestEventArgs : EventArgs
    {
        public WebRequestEventArgs(WebRequestExecutor webRequestExecutor)
        {
            WebRequestExecutor = webRequestExecutor;
        }

        public WebRequestExecutor WebRequestExecutor { get; private set; }
    }

    public class WebRequestExecutor
    {
        public WebRequestExecutor(HttpWebRequest webRequest)
        {
            WebRequest = webRequest;
        }

        public HttpWebRequest WebRequest { get; private set; }
    }

    /// <summary>A value that ExecuteQuery fills.</summary>
    public class ClientResult<T>
    {
        public T Value { get; internal set; }
    }

    /// <summary>The request did not reach a web, e.g. the address is a page rather than a site.</summary>
    public class ClientRequestException : Exception
    {
        public ClientRequestException(string message, Exception innerException)
            : base(message, innerException)
        {
            // As thrown by the client library: the HRESULT of a plain exception.
            HResult = unchecked((int)0x80131500);
        }
    }

    /// <summary>The server could not carry out an action.</summary>
    public class ServerException : Exception
    {
        public ServerException(string message, int serverErrorCode)
            : base(message)
        {
            ServerErrorCode = serverErrorCode;
        }

        public int ServerErrorCode { get; private set; }
    }
}
