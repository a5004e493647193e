// Stand-in for the SharePoint client object model (Microsoft.SharePoint.Client, CSOM): the base of
// the server objects and of their collections. An object knows the path the server resolves it by
// and holds the values the last load returned; its child objects are made once and kept.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Xml.Linq;

namespace Microsoft.SharePoint.Client
{
    public class ClientObject
    {
        Dictionary<string, object> m_values = new Dictionary<string, object>();
        readonly Dictionary<string, ClientObject> m_children = new Dictionary<string, ClientObject>();

        internal ClientObject(ClientRuntimeContext context, XElement path)
        {
            Context = context;
            Path = path;
        }

        public ClientRuntimeContext Context { get; private set; }

        /// <summary>How the server finds the object: after a load, its identity.</summary>
        internal XElement Path { get; set; }

        /// <summary>Queues the deletion of the object.</summary>
        public void DeleteObject()
        {
            Call("DeleteObject");
        }

        #region Values

        internal T Get<T>(string name)
        {
            object value;
            if (!m_values.TryGetValue(name, out value))
                throw new InvalidOperationException("The property or field '" + name + "' has not been initialized. It has not been requested or the request has not been executed.");
            return (T)value;
        }

        /// <summary>The child object under a property, made on first use.</summary>
        internal T Child<T>(string property) where T : ClientObject
        {
            ClientObject child;
            if (!m_children.TryGetValue(property, out child))
                m_children[property] = child = Create(typeof(T).Name, Context, Step("Property", property, this));
            return (T)child;
        }

        /// <summary>Takes the values of a loaded object of the same server object.</summary>
        internal void Share(ClientObject other)
        {
            m_values = other.m_values;
        }

        /// <summary>Fills the object from the server's answer to a load.</summary>
        internal virtual void Fill(XElement answer)
        {
            XElement identity = answer.Element("Path");
            if (identity != null)
                Path = identity;
            foreach (XElement property in answer.Elements("P"))
                m_values[(string)property.Attribute("Name")] = Value(property);
        }

        internal static object Value(XElement value)
        {
            switch ((string)value.Attribute("Type"))
            {
                case "Int32":
                    return int.Parse(value.Value, CultureInfo.InvariantCulture);
                case "Int64":
                    return long.Parse(value.Value, CultureInfo.InvariantCulture);
                case "Boolean":
                    return value.Value == "true";
                case "Guid":
                    return new Guid(value.Value);
                case "DateTime":
                    return DateTime.Parse(value.Value, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
                case "Strings":
                    return value.Elements("V").Select(v => v.Value).ToArray();
                case "Null":
                    return null;
                default:
                    return value.Value;
            }
        }

        #endregion

        #region Paths and actions

        /// <summary>A path step: op on the parent object, with arguments.</summary>
        internal static XElement Step(string op, string name, ClientObject parent, params object[] args)
        {
            XElement step = new XElement("Path", new XAttribute("Op", op));
            if (name != null)
                step.SetAttributeValue("Name", name);
            if (parent != null)
                step.Add(new XElement(parent.Path));
            step.Add(args.Select(ClientRuntimeContext.Arg));
            return step;
        }

        /// <summary>Queues a method of the object that changes nothing on this side.</summary>
        internal void Call(string method, params object[] args)
        {
            Context.AddAction("Call", method, Path, null, args);
        }

        /// <summary>
        /// Queues a method that makes a server object, and returns that object: later actions of
        /// the same request find it by the action's result, later requests by its identity.
        /// </summary>
        internal T Create<T>(string method, params object[] args) where T : ClientObject
        {
            T created = null;
            int id = Context.AddAction("Call", method, Path, answer => created.Fill(answer), args);
            XElement result = new XElement("Path", new XAttribute("Op", "Result"), new XAttribute("Ref", id));
            return created = (T)Create(typeof(T).Name, Context, result);
        }

        /// <summary>An object of the kind the server names.</summary>
        internal static ClientObject Create(string kind, ClientRuntimeContext context, XElement path)
        {
            switch (kind)
            {
                case "Web": return new Web(context, path);
                case "Site": return new Site(context, path);
                case "List": return new List(context, path);
                case "Folder": return new Folder(context, path);
                case "File": return new File(context, path);
                case "ListItem": return new ListItem(context, path);
                case "View": return new View(context, path);
                case "Field": return new Field(context, path);
                case "FieldChoice": return new FieldChoice(context, path);
                case "User": return new User(context, path);
                case "WebCollection": return new WebCollection(context, path);
                case "ListCollection": return new ListCollection(context, path);
                case "FolderCollection": return new FolderCollection(context, path);
                case "FileCollection": return new FileCollection(context, path);
                case "ListItemCollection": return new ListItemCollection(context, path);
                case "ViewCollection": return new ViewCollection(context, path);
                case "FieldCollection": return new FieldCollection(context, path);
                case "UserCollection": return new UserCollection(context, path);
                default: throw new NotSupportedException("Unknown object kind " + kind);
            }
        }

        #endregion
    }

    /// <summary>What the query provider needs of a collection: its loaded items.</summary>
    interface IClientCollection
    {
        IQueryable LoadedItems { get; }
    }

    /// <summary>A collection of server objects; enumerable once loaded, queryable for LoadQuery.</summary>
    public class ClientObjectCollection<T> : ClientObject, IEnumerable<T>, IQueryable<T>, IClientCollection where T : ClientObject
    {
        List<T> m_items;

        internal ClientObjectCollection(ClientRuntimeContext context, XElement path)
            : base(context, path)
        {
        }

        internal override void Fill(XElement answer)
        {
            base.Fill(answer);
            m_items = answer.Elements("Item").Select(item =>
            {
                T child = (T)Create((string)item.Attribute("Kind"), Context, item.Element("Path"));
                child.Fill(item);
                return child;
            }).ToList();
        }

        List<T> Items
        {
            get
            {
                if (m_items == null)
                    throw new InvalidOperationException("The collection has not been initialized. It has not been requested or the request has not been executed.");
                return m_items;
            }
        }

        IQueryable IClientCollection.LoadedItems
        {
            get { return Items.AsQueryable(); }
        }

        public IEnumerator<T> GetEnumerator()
        {
            return Items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        Type IQueryable.ElementType
        {
            get { return typeof(T); }
        }

        Expression IQueryable.Expression
        {
            get { return Expression.Constant(this); }
        }

        IQueryProvider IQueryable.Provider
        {
            get { return ClientQueryProvider.Instance; }
        }
    }

    /// <summary>Queries over a collection, run on its loaded items.</summary>
    sealed class ClientQueryProvider : IQueryProvider
    {
        public static readonly ClientQueryProvider Instance = new ClientQueryProvider();

        public IQueryable<TElement> CreateQuery<TElement>(Expression expression)
        {
            return new ClientQuery<TElement>(expression);
        }

        public IQueryable CreateQuery(Expression expression)
        {
            return (IQueryable)Activator.CreateInstance(typeof(ClientQuery<>).MakeGenericType(expression.Type.GetGenericArguments()[0]), expression);
        }

        public TResult Execute<TResult>(Expression expression)
        {
            // Unlike CSOM, where a LoadQuery expression travels to the server and is filtered
            // there when the request runs, this stub compiles the query and runs it in memory over
            // the items an earlier load already brought back. A collection that was never loaded
            // therefore fails here with the not-initialized error.
            return Expression.Lambda<Func<TResult>>(new OnLoadedItems().Visit(expression)).Compile()();
        }

        public object Execute(Expression expression)
        {
            return Expression.Lambda(new OnLoadedItems().Visit(expression)).Compile().DynamicInvoke();
        }

        /// <summary>The collection a query starts from.</summary>
        public static IClientCollection FindCollection(Expression expression)
        {
            while (expression is MethodCallExpression)
                expression = ((MethodCallExpression)expression).Arguments[0];
            ConstantExpression constant = expression as ConstantExpression;
            if (constant == null || !(constant.Value is IClientCollection))
                throw new NotSupportedException("The query does not start from a client object collection.");
            return (IClientCollection)constant.Value;
        }

        /// <summary>Puts the loaded items in the place of the collection.</summary>
        sealed class OnLoadedItems : ExpressionVisitor
        {
            protected override Expression VisitConstant(ConstantExpression node)
            {
                IClientCollection collection = node.Value as IClientCollection;
                if (collection == null)
                    return node;
                IQueryable items = collection.LoadedItems;
                return Expression.Constant(items, typeof(IQueryable<>).MakeGenericType(items.ElementType));
            }
        }
    }

    sealed class ClientQuery<T> : IQueryable<T>
    {
        public ClientQuery(Expression expression)
        {
            Expression = expression;
        }

        public Expression Expression { get; private set; }

        public Type ElementType
        {
            get { return typeof(T); }
        }

        public IQueryProvider Provider
        {
            get { return ClientQueryProvider.Instance; }
        }

        public IEnumerator<T> GetEnumerator()
        {
            return Provider.Execute<IEnumerable<T>>(Expression).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public static class ClientObjectQueryableExtension
    {
        /// <summary>Names the properties to retrieve; every property is retrieved anyway.</summary>
        public static IQueryable<T> Include<T>(this IQueryable<T> clientObjects, params Expression<Func<T, object>>[] retrievals) where T : ClientObject
        {
            // In CSOM, Include limits what is retrieved for each item to the named properties.
            // This stub ignores the expressions and hands back the query unchanged.
            return clientObjects;
        }
    }
}
