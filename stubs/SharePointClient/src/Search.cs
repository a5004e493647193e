// Stand-in for the SharePoint search client (Microsoft.SharePoint.Client.Search.Query): a keyword
// query that ExecuteQuery of its context sends to the SharePoint stand-in server, which searches
// the files below the context's web. Each row is a dictionary of the cells the server returns
// (Title, Path, Size as int, Write).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Microsoft.SharePoint.Client.Search.Query
{
    public class KeywordQuery
    {
        public KeywordQuery(ClientRuntimeContext context)
        {
            Context = context;
        }

        internal ClientRuntimeContext Context { get; private set; }

        public string QueryText { get; set; }

        public int RowLimit { get; set; }
    }

    public class SearchExecutor
    {
        readonly ClientRuntimeContext m_context;

        public SearchExecutor(ClientRuntimeContext context)
        {
            m_context = context;
        }

        /// <summary>Queues the query; the result is filled by ExecuteQuery.</summary>
        public ClientResult<ResultTableCollection> ExecuteQuery(KeywordQuery query)
        {
            ClientResult<ResultTableCollection> result = new ClientResult<ResultTableCollection>();
            m_context.AddAction("Search", null, null, answer => result.Value = new ResultTableCollection(answer), query.QueryText, query.RowLimit);
            return result;
        }
    }

    public class ResultTableCollection : IEnumerable<ResultTable>
    {
        readonly List<ResultTable> m_tables = new List<ResultTable>();

        internal ResultTableCollection(XElement answer)
        {
            m_tables.Add(new ResultTable(answer.Elements("Row").Select(Row).ToList()));
        }

        static IDictionary<string, object> Row(XElement row)
        {
            Dictionary<string, object> cells = new Dictionary<string, object>();
            foreach (XElement cell in row.Elements("P"))
                cells[(string)cell.Attribute("Name")] = ClientObject.Value(cell);
            return cells;
        }

        public IEnumerator<ResultTable> GetEnumerator()
        {
            return m_tables.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class ResultTable
    {
        internal ResultTable(IEnumerable<IDictionary<string, object>> rows)
        {
            ResultRows = rows;
        }

        public IEnumerable<IDictionary<string, object>> ResultRows { get; private set; }
    }
}
