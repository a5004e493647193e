/*
 * Holds entities of one type in an observable list tied to a ProjectData, and reads or writes the
 * whole list as XML through XmlSerializer. Items added to the list get a back-reference to it
 * through OnCollectionChanged, which is how an entity reaches its collection. Search, SearchNext
 * and SearchPrevious work only through each entity's IsSelected flag: all three turn the query
 * into a regex with GetSearchPattern and match it, ignoring case, against each item's ToString
 * text. Project is set by a constructor or, after deserialization, by LoadFromFile and Load,
 * because it is not part of the XML.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;
using DalsaBex.Meridian.Properties;

namespace DalsaBex.Meridian
{
    /// <summary>
    /// Stores a collection of entities
    /// </summary>
    /// <typeparam name="T"></typeparam>
    [Serializable]
    public abstract class BaseEntityCollection<T> : ObservableCollection<T> where T : BaseEntity<T>
    {

        /// <summary>
        /// Leaves Project null until LoadFromFile or Load assigns it.
        /// </summary>
        protected BaseEntityCollection()
        {
        }

        protected BaseEntityCollection(ProjectData project)
        {
            Project = project;
        }

        protected BaseEntityCollection(ProjectData project, List<T> list) : base(list)
        {
            Project = project;
        }

        protected BaseEntityCollection(ProjectData project, IEnumerable<T> collection) : base(collection)
        {
            if (collection == null)
                throw new ArgumentNullException("collection");

            Project = project;
        }

        /// <summary>
        /// Excluded from the XML and settable only inside this class, so a deserialized collection
        /// gets it from the project argument of the loader.
        /// </summary>
        [XmlIgnore]
        public ProjectData Project { get; private set; }

        /// <summary>
        /// Loads an collection from the specified file.
        /// </summary>
        /// <param name="project">For project management. Asigned to collection.</param>
        /// <param name="strFileName">The str file name.</param>
        /// <returns></returns>
        /// <exception cref="T:System.InvalidOperationException">
        /// There was an error generating the XML document.</exception>
        public static TBase LoadFromFile<TBase>(ProjectData project, string strFileName) where TBase : BaseEntityCollection<T>
        {
            TBase collection;

            XmlReader stream = null;
            try
            {
                var serializer = new XmlSerializer(typeof(TBase));
                // DTD processing is prohibited, so reading a document that contains a DTD fails
                // with an exception instead of processing it.
                stream = new XmlTextReader(strFileName) { DtdProcessing = DtdProcessing.Prohibit };
                collection = (TBase)serializer.Deserialize(stream);
                // Project is assigned after Deserialize because it is XmlIgnore'd and its setter
                // is private, so the serializer leaves it null.
                collection.Project = project;
            }
            finally
            {
                // The reader is null when the serializer or reader constructor threw, so only an
                // opened reader is closed; exceptions still reach the caller.
                if (stream != null)
                {
                    stream.Close();
                }
            }

            return collection;
        }

        /// <summary>
        /// Gets the by ID.
        /// </summary>
        /// <param name="itemId">The item ID.</param>
        /// <returns></returns>
        public T GetById(Guid itemId)
        {
            // Guid.Empty gives null without scanning; otherwise a linear scan returns the first
            // item with that ID, so with duplicate IDs later items are never found, and no match
            // also gives null.
            return itemId != Guid.Empty ? this.FirstOrDefault(t => t.ID == itemId) : null;
        }

        /// <summary>
        /// Unselects all entities in this collection.
        /// </summary>
        public void UnselectAll()
        {
            // Only the IsSelected setter runs, which does not change the list itself, so clearing
            // flags while enumerating is allowed.
            foreach (var entity in this.Where(p => p.IsSelected))
            {
                entity.IsSelected = false;
            }
        }

        /// <summary>
        /// Searches the specified search.
        /// </summary>
        /// <param name="search">The search string.</param>
        public void Search(string search)
        {
            // A null or empty query returns at once and leaves the current selection as it is.
            if (string.IsNullOrEmpty(search))
            {
                return;
            }

            const RegexOptions opt = RegexOptions.IgnoreCase;
            var pattern = GetSearchPattern(search);

            // Every item's flag is overwritten: matches become selected and all others unselected,
            // so earlier selections are cleared as well.
            for (int i = Items.Count - 1; i >= 0; i--)
            {
                if (!Items.IsValidIndex(i) || (Items[i] == null))
                {
                    continue;
                }

                string strObject = Items[i].ToString();
                // Null or empty ToString text never matches.
                bool isMatch = (pattern.Length > 0) && !string.IsNullOrEmpty(strObject) && Regex.IsMatch(strObject, pattern, opt);
                Items[i].IsSelected = isMatch;
            }
        }

        /// <summary>
        /// Searches the next occurence.
        /// </summary>
        /// <param name="search">The search string.</param>
        public void SearchNext(string search)
        {
            if (string.IsNullOrEmpty(search))
                return;

            const RegexOptions opt = RegexOptions.IgnoreCase;
            var pattern = GetSearchPattern(search);
            var selected = this.Items.FirstOrDefault(i => i.IsSelected);
            // The anchor is the first selected item in list order; with none selected, start is -1
            // and the scan begins at index 0.
            var start = selected == null ? -1 : Items.IndexOf(selected);

            // Selection is cleared before scanning, so when no later item matches nothing stays
            // selected; the scan does not wrap to the start.
            this.UnselectAll();

            for (int i = start + 1; i < Items.Count; ++i)
            {
                if (!Items.IsValidIndex(i) || (Items[i] == null))
                    continue;

                var strObject = Items[i].ToString();
                if (pattern.Length <= 0 || string.IsNullOrEmpty(strObject) || !Regex.IsMatch(strObject, pattern, opt)) continue;
                if (selected != null)
                    selected.IsSelected = false;
                Items[i].IsSelected = true;
                break;
            }
        }

        /// <summary>
        /// Searches the previous entry.
        /// </summary>
        /// <param name="search">The search string.</param>
        public void SearchPrevious(string search)
        {
            if (string.IsNullOrEmpty(search))
                return;

            const RegexOptions opt = RegexOptions.IgnoreCase;
            var pattern = GetSearchPattern(search);
            var selected = this.Items.FirstOrDefault(i => i.IsSelected);
            var start = selected == null ? -1 : Items.IndexOf(selected);

            // Selection is cleared first; the scan walks toward index 0 and stops at the first
            // match, without wrapping to the end.
            this.UnselectAll();

            // With nothing selected start is -1, the loop begins at -2 and does not run, so the
            // call ends with every item unselected.
            for (int i = start - 1; i > -1; --i)
            {
                if (!Items.IsValidIndex(i) || (Items[i] == null))
                    continue;

                var strObject = Items[i].ToString();
                if (pattern.Length <= 0 || string.IsNullOrEmpty(strObject) || !Regex.IsMatch(strObject, pattern, opt)) continue;
                if (selected != null) selected.IsSelected = false;
                Items[i].IsSelected = true;
                break;
            }
        }

        /// <summary>
        /// Builds one lookahead per "and" term anchored at ^, followed by a tail that rejects text
        /// containing a negated word. For example "red not blue" becomes "red !blue"; " !blue" is
        /// taken as a negated word, leaving "red", and the result is ^(?=.*?(red))((?!blue).)*$.
        /// "red or green" gives ^(?=.*?(red|green)), and "red and green" gives
        /// ^(?=.*?(red))(?=.*?(green)).
        /// </summary>
        private static string GetSearchPattern(string search)
        {
            const RegexOptions opt = RegexOptions.IgnoreCase;
            var strPattern = new StringBuilder();
            StringBuilder strNegWords = null;
            var specialChar = new[]{'\\', '[', ']', '^', '$', '.', '|',
                                    '?', '*', '+', '(', ')'};

            try
            {
                // Regex metacharacters are escaped first so user text is matched literally;
                // backslash is first in the list, so the backslashes added for other characters
                // are not doubled.
                search = specialChar.Aggregate(search, (current, c) => current.Replace(c.ToString(CultureInfo.InvariantCulture), "\\" + c.ToString()));
                // Keywords are matched after lowercasing, so NOT, And and OR work too; the '|'
                // inserted here is unescaped and acts as regex alternation, unlike a '|' typed by
                // the user, which was escaped above.
                search = search.ToLower().Replace("not ", "!").Replace(" and ", "&").Replace(" or ", "|");

                // Captures a negated word with its leading whitespace; a '!' at the very start of
                // the query is matched as well.
                const string strNotWord = @"(?<notwords>(?:^|\s+)!+s*[\S]+)";

                if (Regex.IsMatch(search, strNotWord, opt))
                {
                    strNegWords = new StringBuilder("((?!");
                    var mc = Regex.Matches(search, strNotWord, opt);
                    for (int i = 0; i < mc.Count; ++i)
                    {
                        // Leading spaces and '!' are trimmed from the captured text, leaving just
                        // the word, so " !blue" gives "blue".
                        var strItem = mc[i].Groups["notwords"].Value.TrimStart('!', ' ');
                        if (i > 0) strNegWords.Append("|");
                        strNegWords.Append(strItem);
                        // The negated term is removed from the query so it does not also become a
                        // positive lookahead below.
                        search = search.Replace(mc[i].Groups["notwords"].Value, string.Empty);
                    }

                    // The tail consumes the text one character at a time only where none of the
                    // negated words starts, so text containing any of them fails to match.
                    strNegWords.Append(").)*$");
                }

                // The rest of the query is split at '&' with its surrounding spaces; each part
                // becomes a lookahead that must match somewhere, so all "and" terms are required,
                // in any order.
                var strLookFor = Regex.Split(search.ToLower(), @"\s*&\s*");
                strPattern.Append("^");
                for (int i = 0; i < strLookFor.Count(); i++)
                {
                    strPattern.AppendFormat("(?=.*?({0}))", strLookFor[i]);
                }

                if (strNegWords != null)
                    strPattern.Append(strNegWords);
            }
            catch (ArgumentException ex)
            {
                // Argument errors while building are rethrown with the resource message, keeping
                // the original as inner exception.
                throw new ArgumentException(Resources.SearchErrorString, ex);
            }

            return strPattern.ToString();
        }

        #region - Implementation of IList<T> -

        public void AddRange(IEnumerable<T> collection)
        {
            // Count is read once before inserting, so the items are appended in enumeration order.
            InsertRange(Count, collection);
        }

        public void InsertRange(int index, IEnumerable<T> collection)
        {
            // Each item goes through Insert, so each raises its own Add notification and gets its
            // Collection set; index++ keeps the inputs in their original order.
            using (IEnumerator<T> enumerator = collection.GetEnumerator())
            {
                while (enumerator.MoveNext())
                    Insert(index++, enumerator.Current);
            }
        }

        #endregion

        /// <summary>
        /// Loads collection from the specified XML data
        /// </summary>
        /// <param name="project">The <see cref="Project">PUIDContainer</see></param>
        /// <param name="strXml">Input xml</param>
        /// <returns>BaseEntityCollection&lt;T&gt;.</returns>
        public static TCollection Load<TCollection>(ProjectData project, string strXml) where TCollection : BaseEntityCollection<T>
        {
            TCollection collection;

            XmlTextReader stream = null;
            try
            {
                var serializer = new XmlSerializer(typeof(TCollection));
                // Same steps as LoadFromFile, but reading from an in-memory XML string.
                stream = new XmlTextReader(new StringReader(strXml)) { DtdProcessing = DtdProcessing.Prohibit };
                collection = (TCollection)serializer.Deserialize(stream);
                collection.Project = project;
            }
            finally
            {
                if (stream != null)
                {
                    stream.Close();
                }
            }

            return collection;
        }

        /// <summary>
        /// Saves the collection off into the specified file.
        /// </summary>
        /// <param name="strFileName">The str file name.</param>
        public bool Save<TBase>(string strFileName)
        {
            TextWriter streamWriter = null;
            try
            {
                // Returns false without creating a file when the project is read-only or no name
                // is given; the finally block then has no writer to close.
                if (Project.ReadOnly || strFileName.IsNullOrEmpty()) return false;
                // The serializer is built for TBase rather than for the runtime type, so TBase
                // decides the root element written.
                var serializer = new XmlSerializer(typeof(TBase));
                streamWriter = new StreamWriter(strFileName);
                serializer.Serialize(streamWriter, this);
            }
            finally
            {
                if (streamWriter != null)
                {
                    streamWriter.Close();
                }
            }

            // True means the file was written; failures surface as exceptions, not as false.
            return true;
        }

        /// <summary>
        /// Saves the collection off into the specified string
        /// </summary>
        public string Save<TBase>()
        {
            StringWriter stringWriter = null;
            try
            {
                var serializer = new XmlSerializer(typeof(TBase));
                stringWriter = new StringWriter();
                serializer.Serialize(stringWriter, this);
            }
            finally
            {
                if (stringWriter != null)
                {
                    stringWriter.Close();
                }
            }

            // A StringWriter keeps its text after Close, so reading it here still returns the XML.
            return stringWriter.ToString();
        }

        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            // Only Add actions set the back-reference; Replace, Move, Remove and Reset leave each
            // item's Collection as it was.
            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                foreach (var newItem in e.NewItems)
                {
                    ((T)newItem).Collection = this;
                }
            }

            // The base call comes after the assignment, so CollectionChanged handlers already see
            // Collection set on the new items.
            base.OnCollectionChanged(e);
        }
    }
}
