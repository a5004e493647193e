/*
 * Keeps a bindable list of DocStyle entries, each tagged with a source (special, project or
 * template), and raises ListChanged when items are added, removed, replaced or cleared. The
 * constructor seeds one special "copy from source" entry. InitializeCollection drops template
 * entries and starts a BackgroundWorker on an existing template file; GetStylesWorkerCompleted
 * merges the worker's DocStyle array later. It then adds styles from the application settings'
 * element types. UpdateCollection swaps project entries for the styles of the project's element
 * types, and GetDocStyles reads style names from the user's Normal.dotm and a given Word file
 * through Open XML.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using DalsaBex.OpenXml;
using W = DalsaBex.OpenXml.W;

namespace DalsaBex.Meridian.Analysis.Logic
{
    public partial class DocStyleCollection : IBindingList
    {
        /// <summary>
        /// Template path from the last InitializeCollection call; a repeat call with the same path
        /// skips reloading while the list is non-empty.
        /// </summary>
        private string templateUrl;
        /// <summary>
        /// Backing store; Add, Insert and the IList setter all cast to DocStyle before storing, so
        /// the typed indexers can cast back.
        /// </summary>
        private readonly ArrayList items = new ArrayList();

        internal DocStyleCollection()
        {
            // Seeds the special entry, so a new collection starts with Count 1.
            InsertSpecialStyles();
        }

        #region Implementation of IBindingList

        /// <summary>
        /// Raised after each change: Add and Insert report ItemAdded with the new index, removals
        /// report ItemDeleted, the IList setter reports ItemChanged and Clear reports Reset.
        /// </summary>
        public event ListChangedEventHandler ListChanged;

        public bool IsFixedSize
        {
            get { return items.IsFixedSize; }
        }

        public bool IsReadOnly
        {
            get { return items.IsReadOnly; }
        }

        public int Count
        {
            get { return items.Count; }
        }

        public bool IsSynchronized
        {
            get { return false; }
        }

        public object SyncRoot
        {
            get { return this; }
        }

        public bool AllowEdit
        {
            get { return true; }
        }

        public bool AllowNew
        {
            get { return true; }
        }

        public bool IsSorted
        {
            get { return true; }
        }

        public bool AllowRemove
        {
            get { return true; }
        }

        public PropertyDescriptor SortProperty
        {
            get { return null; }
        }

        public bool SupportsChangeNotification
        {
            get { return true; }
        }

        public bool SupportsSearching
        {
            get { return true; }
        }

        public bool SupportsSorting
        {
            get { return false; }
        }

        public ListSortDirection SortDirection
        {
            get { return ListSortDirection.Descending; }
        }

        public DocStyle this[int index]
        {
            get { return (DocStyle) items[index]; }
        }

        /// <summary>
        /// Linear, case-sensitive search on Name that returns null when nothing matches, whereas
        /// the int indexer throws when out of range.
        /// </summary>
        public DocStyle this[string style]
        {
            get
            {
                foreach (DocStyle o in items)
                {
                    if (o.Name == style)
                    {
                        return o;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Replaces the slot without the duplicate check Add performs; a value that is not a
        /// DocStyle throws InvalidCastException.
        /// </summary>
        object IList.this[int index]
        {
            get { return items[index]; }
            set
            {
                var newitem = (DocStyle) value;
                items[index] = newitem;
                if (ListChanged != null)
                {
                    ListChanged(this, new ListChangedEventArgs(ListChangedType.ItemChanged, index));
                }
            }
        }

        /// <summary>
        /// Returns names rather than DocStyle objects, e.g. a list holding the special entry and
        /// "Heading 1" yields the special display string and "Heading 1".
        /// </summary>
        public object[] ToArray()
        {
            var ret = new object[items.Count];            
            for (int i = 0; i < items.Count; i++)
            {          
                ret[i] = ((DocStyle)items[i]).Name;                
            }

            return ret;
        }

        /// <summary>
        /// Project entries are removed first, so a null project just clears them. A style already
        /// present from any other source is not re-added and keeps that source. Returns the new
        /// Count.
        /// </summary>
        public int UpdateCollection(Project project)
        {
            Remove(DocStyle.StyleSource.Project);

            if (project == null)
            {
                return Count;
            }

            foreach (ElementType elementType in project.Data.ElementTypes)
            {
                if (!Contains(elementType.Style))
                {
                    var newitem = new DocStyle(elementType.Style) {Source = DocStyle.StyleSource.Project};
                    Add(newitem);
                }
            }

            return Count;
        }

        /// <summary>
        /// Any exception is swallowed, and the current Count is returned instead.
        /// </summary>
        public int InitializeCollection(string template)
        {
            
            try
            {                
                // The constructor's special entry makes Count at least 1, so a first call passing
                // null matches the unset templateUrl and returns at once without adding the
                // settings styles.
                if ((templateUrl == template) && (Count > 0))
                {
                    return Count;
                }

                Remove(DocStyle.StyleSource.Template);
                templateUrl = template;

                // The worker reads styles off this thread, and its result is merged only when
                // GetStylesWorkerCompleted runs after this method has returned. The returned Count
                // therefore excludes template styles.
                if (!template.IsNullOrEmpty() && File.Exists(template))
                {
                    var f = new BackgroundWorker();
                    f.RunWorkerCompleted += GetStylesWorkerCompleted;
                    f.DoWork += GetStylesWork;
                    f.RunWorkerAsync(template);
                }

                foreach (ElementType elementType in Properties.Settings.Default.ElementTypes)
                {
                    var docStyle = new DocStyle(elementType.Style);
                    // Entries already present under DocStyle equality are skipped. These are added
                    // with whatever Source the DocStyle constructor assigns.
                    if (IndexOf(docStyle) == -1)
                    {
                        Add(docStyle);
                    }
                }
            }
            catch (System.Exception)
            {                               
               System.Reflection.MethodBase.GetCurrentMethod();
            }

            return Count;
        }

        public void CopyTo(System.Array array, int index)
        {
            items.CopyTo(array, index);
        }

        /// <summary>
        /// Writes through the target's IList setter, which replaces existing slots. The target must
        /// already hold at least index + Count entries, and each write raises ItemChanged on the
        /// target.
        /// </summary>
        public void CopyTo(DocStyleCollection array, int index)
        {
            for (int i = 0; i < items.Count; i++)
            {
                ((IList) array)[index + i] = items[i];
            }
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }

        public void AddIndex(PropertyDescriptor property)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// If an equal DocStyle already exists, Add keeps that one, and the object returned here is
        /// not in the list.
        /// </summary>
        public object AddNew()
        {
            var newitem = new DocStyle();
            Add(newitem);
            return newitem;
        }

        public void ApplySort(PropertyDescriptor property, ListSortDirection direction)
        {
            throw new System.NotSupportedException();
        }

        public int Find(PropertyDescriptor property, object key)
        {
            throw new System.NotSupportedException();
        }

        public void RemoveIndex(PropertyDescriptor property)
        {
            throw new System.NotSupportedException();
        }

        public void RemoveSort()
        {
            throw new System.NotSupportedException();
        }

        public int Add(object value)
        {
            var docStyle = (DocStyle) value;
            return Add(docStyle);
        }

        /// <summary>
        /// When an equal item is present, its index is returned and no event is raised, so adding
        /// twice leaves one entry.
        /// </summary>
        public int Add(DocStyle newitem)
        {
            int index = IndexOf(newitem);
            if (index > -1)
            {
                return index;
            }

            index = items.Add(newitem);
            if (ListChanged != null)
            {
                ListChanged(this, new ListChangedEventArgs(ListChangedType.ItemAdded, index));
            }
            return index;
        }

        public void AddRange(DocStyle[] docStyles)
        {
            foreach (DocStyle docStyle in docStyles)
            {
                Add(docStyle);
            }
        }

        public void Clear()
        {
            items.Clear();
            if (ListChanged != null)
            {
                ListChanged(this, new ListChangedEventArgs(ListChangedType.Reset, 0));
            }
        }

        /// <summary>
        /// A string is wrapped in a new DocStyle so the lookup uses DocStyle's equality. Any other
        /// non-DocStyle value, including null, gives false.
        /// </summary>
        public bool Contains(object value)
        {
            var item = value as DocStyle;

            if ((item == null) && value is string)
            {
                item = new DocStyle((string) value);
            }
            return ((item != null) && items.Contains(item));
        }

        /// <summary>
        /// Compares names exactly, independent of how DocStyle defines equality.
        /// </summary>
        public bool Contains(string styleName)
        {
            return Enumerable.Any(from item in items.Cast<object>() where ((DocStyle) item).Name == styleName select item);
        }

        /// <summary>
        /// Uses the same string-to-DocStyle conversion as Contains(object), giving -1 for null or
        /// unsupported types.
        /// </summary>
        public int IndexOf(object value)
        {
            var item = value as DocStyle;

            if ((item == null) && value is string)
            {
                item = new DocStyle((string) value);
            }

            return (item != null ? items.IndexOf(item) : -1);
        }

        /// <summary>
        /// Unlike Add, no duplicate check is made; ArrayList throws for an index outside 0..Count.
        /// </summary>
        public void Insert(int index, object value)
        {
            var item = (DocStyle) value;
            items.Insert(index, item);
            if (ListChanged != null)
            {
                ListChanged(this, new ListChangedEventArgs(ListChangedType.ItemAdded, index));
            }
        }

        public void Remove(object value)
        {
            var newitem = (DocStyle) value;
            // The index is taken before removal, so ItemDeleted reports the position the item
            // held.
            int index = IndexOf(value);

            items.Remove(newitem);
            if (ListChanged != null)
            {
                ListChanged(this, new ListChangedEventArgs(ListChangedType.ItemDeleted, index));
            }
        }

        public void Remove(DocStyle.StyleSource styleSource)
        {
            // Walks backwards so that RemoveAt's shifting skips nothing; e.g. with sources
            // [Special, Template, Template], i=2 and i=1 are removed and the special entry stays,
            // raising two ItemDeleted events.
            for (int i = (Count - 1); i > -1; i--)
            {
                if (this[i].Source == styleSource)
                {
                    RemoveAt(i);
                }
            }
        }

        public void RemoveAt(int index)
        {
            items.RemoveAt(index);
            if (ListChanged != null)
            {
                ListChanged(this, new ListChangedEventArgs(ListChangedType.ItemDeleted, index));
            }
        }

        #endregion Methods

        /// <summary>
        /// Reading e.Result throws when the worker failed, and the catch absorbs that. Any result
        /// that is not a DocStyle[] adds nothing, and AddRange drops items already present.
        /// </summary>
        protected void GetStylesWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                var newitems = e.Result as DocStyle[];
                if (newitems != null)
                {
                    AddRange(newitems);
                }
            }
            catch (System.Exception)
            {                
                System.Reflection.MethodBase.GetCurrentMethod();
            }
        }

        protected void InsertSpecialStyles()
        {                               
            // Marked Special with Tag "CopyFromSource", so Remove for Template or Project never
            // drops it.
            var styleToAdd = new DocStyle(Properties.DisplayStrings.CopyFromSourceStyleString) {Tag = "CopyFromSource", Source = DocStyle.StyleSource.Special};
            Add(styleToAdd);
        }

        /// <summary>
        /// Reads the user's Normal.dotm under AppData first, then the given file. When a StyleId
        /// repeats, the earlier entry wins because AddUniqueStyle adds only unseen ids.
        /// </summary>
        [System.Obsolete("Warning: Not the same list as the OM!")]
        protected List<DocStyle> GetDocStyles(string filename)
        {            

            var ret = new List<DocStyle>();
            string templatePath = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), @"Microsoft\Templates", "Normal.dotm");
            if (File.Exists(templatePath))
            {
                using (WordprocessingDocument document = WordprocessingDocument.Open(templatePath, false))
                {
                    StyleDefinitionsPart stylePart = document.MainDocumentPart.StyleDefinitionsPart;
                    XDocument xDoc = stylePart.GetXDocument();
                    // Keeps latent style exceptions that are not semi-hidden and carry qFormat;
                    // null propagation leaves styles null when the part has no root.
                    List<XElement> styles = xDoc?.Root?.Descendants(W.lsdException).Where(s => (s.Attribute(W.semiHidden) == null) && (s.Attribute(W.qFormat) != null)).ToList();
                    if (styles != null)
                    {
                        ret.AddRange(styles.Select(style =>
                                                   {
                                                       XAttribute nameAtt = style.Attribute(W.name);
                                                       // StyleId is the name with spaces removed, e.g.
                                                       // "Heading 1" becomes "Heading1", so it can match
                                                       // real style ids in AddUniqueStyle.
                                                       return new DocStyle
                                                              {
                                                                  Name = nameAtt?.Value, 
                                                                  StyleId = nameAtt?.Value.Replace(" ", string.Empty),
                                                                  Source = DocStyle.StyleSource.Template
                                                              };
                                                   }));
                    }

                    // Table styles are excluded here and in the second file.
                    IEnumerable<Style> styles1 = stylePart.Styles.Descendants<Style>().Where(s => s.Type != StyleValues.Table);
                    AddUniqueStyle(ret, styles1);

                    document.Close();
                }
            }

            using (WordprocessingDocument document = WordprocessingDocument.Open(filename, false))
            {
                // Prefers StylesWithEffectsPart when the document has one, else the plain style
                // definitions.
                IEnumerable<Style> styles = (document.MainDocumentPart.StylesWithEffectsPart == null ? document.MainDocumentPart.StyleDefinitionsPart.Styles : document.MainDocumentPart.StylesWithEffectsPart.Styles).Descendants<Style>().Where(s => s.Type != StyleValues.Table);
                AddUniqueStyle(ret, styles);
                document.Close();
            }

            return ret;
        }

        /// <summary>
        /// Ids compare case-insensitively under the invariant culture, so "heading1" and "Heading1"
        /// count as one; each style costs a full scan of the list.
        /// </summary>
        private static void AddUniqueStyle(List<DocStyle> docStyles, IEnumerable<Style> styles)
        {

            foreach (Style style in styles)
            {

                if (docStyles.All(d => !d.StyleId.Equals(style.StyleId, System.StringComparison.InvariantCultureIgnoreCase)))
                {
                    docStyles.Add(new DocStyle
                    {
                        Name = style.StyleName.Val,
                        StyleId = style.StyleId,
                        Source = DocStyle.StyleSource.Template
                    });
                }
            }

        }
    }





}
