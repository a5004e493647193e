/*
 * Holds the list of paragraph styles that list controls bind to. It starts with one special
 * copy-from-source entry. It is then filled from two places: element types in the settings, which
 * are added at once, and styles read from a template file by a background worker, which arrive
 * later through the completion handler. UpdateCollection swaps the project's element-type styles
 * in and out, and each item's Source field tells removal which entries belong to which origin.
 * Every insert, removal and change raises ListChanged, so bound controls redraw. Add matches items
 * by DocStyle.Equals, which compares names, so each name is stored at most once.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.IO;
using DalsaBex.Meridian.WinApp.Logic;
using DalsaBex.Meridian.WinApp.Properties;
using WORD = Microsoft.Office.Interop.Word;


namespace DalsaBex.Meridian.WinApp
{
    internal partial class DocStyleCollection : IBindingList, IList, ICollection, IEnumerable
    {
        /// <summary>
        /// Template path from the last InitalizeCollection call; it decides whether a repeat call
        /// can return early.
        /// </summary>
        private string m_strTemplateUrl = null;

        /// <summary>
        /// Set before any template styles have arrived. A repeat call with the same path returns
        /// early even while the background load is still running.
        /// </summary>
        private bool m_bInitialized = false;

        private ArrayList m_items = new ArrayList();

        internal DocStyleCollection()
        {
            InsertSpecialStyles();
        }

        public DocStyle this[int index]
        {
            get
            {
                return (DocStyle)m_items[index];
            }
        }

        /// <summary>
        /// Linear search that returns the first item whose Name matches exactly, or null when none
        /// does.
        /// </summary>
        public DocStyle this[string strStyle]
        {
            get
            {
                for (int i = 0; i < m_items.Count; i++)
                    if (((DocStyle)m_items[i]).Name == strStyle)
                        return (DocStyle)m_items[i];

                return null;
            }
        }

        /// <summary>
        /// Returns the names as a string array typed as object[], in list order, for controls that
        /// take plain items.
        /// </summary>
        public object[] ToArray()
        { 
            string[] styles = new string[m_items.Count];
            for (int i = 0; i < m_items.Count; i++)
                styles[i] = ((DocStyle)m_items[i]).Name;

            return styles;
        }

        /// <summary>
        /// Drops every style whose Source is Project, then adds one style tagged Project for each
        /// element type whose style is not already present. Template, special and settings entries
        /// stay in place. A null project leaves the collection cleared of project styles and
        /// returns the new count.
        /// </summary>
        public int UpdateCollection(Project project)
        {
            DocStyle docStyle = null;

            Remove(DocStyle.StyleSource.Project);

            if (project == null)
                return this.Count;

            foreach (ElementType eleType in project.Data.ElementTypes)
            {
                if (!Contains(eleType.Style))
                {
                    docStyle = new DocStyle(eleType.Style);
                    docStyle.Source = DocStyle.StyleSource.Project;
                    Add(docStyle);
                }
            }
            return this.Count;
        }

        public int InitalizeCollection(string strTemplateUrl)
        {
            DocStyle docStyle = null;

            try
            {
                // The same template is not reloaded once the collection has been initialized with
                // it; the special style alone does not count as initialized.
                if (m_bInitialized && m_strTemplateUrl == strTemplateUrl && Count > 0)
                    return this.Count;

                // Only template-sourced entries are dropped. Settings entries keep Source Unknown,
                // so a template switch does not remove them.
                Remove(DocStyle.StyleSource.Template);
                m_strTemplateUrl = strTemplateUrl;
                m_bInitialized = true;
                // The worker loads the template's styles off the calling thread. The count
                // returned below therefore does not include them yet; they are added later in
                // workerGetStyles_RunWorkerCompleted.
                if (strTemplateUrl != null && strTemplateUrl.Length > 0 && System.IO.File.Exists(strTemplateUrl))
                {
                    BackgroundWorker workerGetStyles = new BackgroundWorker();
                    workerGetStyles.RunWorkerCompleted += new RunWorkerCompletedEventHandler(workerGetStyles_RunWorkerCompleted);
                    workerGetStyles.DoWork += new DoWorkEventHandler(workerGetStyles_DoWork);
                    workerGetStyles.RunWorkerAsync(strTemplateUrl);
                }
                foreach (ElementType eleType in Settings.Default.ElementTypes)
                {
                    // Settings styles are created with Source Unknown. Neither
                    // Remove(StyleSource.Template) nor Remove(StyleSource.Project) takes them out.
                    docStyle = new DocStyle(eleType.Style);
                    if (IndexOf(docStyle) == -1)
                        Add(docStyle);
                }
            }
            catch (Exception)
            {
                System.Reflection.MethodBase method = System.Reflection.MethodBase.GetCurrentMethod();
            }


            return this.Count;
        }

        /// <summary>
        /// BackgroundWorker raises this on the thread that started it when that thread has a
        /// synchronization context, such as the UI thread. The ListChanged events from AddRange
        /// then reach bound controls there. Any result other than a DocStyle array is ignored.
        /// </summary>
        protected void workerGetStyles_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (e.Result is DocStyle[])
                {
                    AddRange((DocStyle[])e.Result);
                }
            }
            catch (Exception)
            {
                System.Reflection.MethodBase method = System.Reflection.MethodBase.GetCurrentMethod();
            }
        }

        /// <summary>
        /// Called from the constructor, so a new collection always holds this entry at index 0. Its
        /// Tag marks it for callers that look for the copy-from-source choice.
        /// </summary>
        protected void InsertSpecialStyles()
        {
            DocStyle styleCopyFromSource = new DocStyle(Properties.Resources.CopyFromSourceStyleString);
            styleCopyFromSource.Tag = DocStyle.SpecialStyles.CopyFromSource;
            styleCopyFromSource.Source = DocStyle.StyleSource.Special;
            Add(styleCopyFromSource);
        }

        #region ICollection Members

        public void CopyTo(Array array, int index)
        {
            m_items.CopyTo(array, index);
        }

        /// <summary>
        /// Uses the target's Insert, which, unlike Add, does not check names, so a style already in
        /// the target is inserted again.
        /// </summary>
        public void CopyTo(DocStyleCollection array, int index)
        {
            // Items are inserted into the target collection starting at index.
            for (int i = 0; i < m_items.Count; i++)
                array.Insert(index + i, m_items[i]);
        }

        public int Count
        {
            get { return m_items.Count; }
        }

        public bool IsSynchronized
        {
            get { return false; }
        }

        public object SyncRoot
        {
            get { return this; }
        }

        #endregion

        #region IEnumerable Members

        public IEnumerator GetEnumerator()
        {
            return m_items.GetEnumerator();
        }

        #endregion

        #region IBindingList Members

        public void AddIndex(PropertyDescriptor property)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Creates an unnamed style through Add, so ItemAdded is raised, and returns that new
        /// object for the binding source to edit.
        /// </summary>
        public object AddNew()
        {
            DocStyle newitem = new DocStyle();
            int pos = Add(newitem);

            return newitem;
        }

        public bool AllowEdit
        {
            get { return true; }
        }

        public bool AllowNew
        {
            get { return true; }
        }

        public bool AllowRemove
        {
            get { return true; }
        }

        public void ApplySort(PropertyDescriptor property, ListSortDirection direction)
        {
            throw new NotSupportedException();
        }

        public int Find(PropertyDescriptor property, object key)
        {
            throw new NotSupportedException();
        }

        public bool IsSorted
        {
            get { return true; }
        }

        public event ListChangedEventHandler ListChanged;

        public void RemoveIndex(PropertyDescriptor property)
        {
            throw new NotSupportedException();
        }

        public void RemoveSort()
        {
            throw new NotSupportedException();
        }

        public ListSortDirection SortDirection
        {
            get { return ListSortDirection.Descending; }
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

        #endregion

        #region IList Members

        public int Add(object value)
        {
            DocStyle newitem = (DocStyle)value;
            return Add(newitem);
        }

        /// <summary>
        /// When a style with the same name is already present, its index is returned and no event
        /// is raised. For example, adding "Heading 1" twice returns the first index both times and
        /// the list keeps one entry.
        /// </summary>
        public int Add(DocStyle newitem)
        {
            int index = IndexOf(newitem);
            if (index > -1)
                return index;

            index = m_items.Add(newitem);

            if (ListChanged != null)
                this.ListChanged(this, new ListChangedEventArgs(ListChangedType.ItemAdded, index));

            return index;
        }

        /// <summary>
        /// Goes through Add one by one, so duplicates by name are skipped and each new item raises
        /// its own ItemAdded.
        /// </summary>
        public void AddRange(DocStyle[] docStyles)
        {
            for(int i = 0; i < docStyles.Length; i++)
            {
                Add(docStyles[i]);
            }
        }

        public void Clear()
        {
            m_items.Clear();

            if (ListChanged != null)
                this.ListChanged(this, new ListChangedEventArgs(ListChangedType.Reset, 0));
        }

        public bool Contains(object value)
        {
            DocStyle newitem = (DocStyle)value;
            return m_items.Contains(newitem);
        }

        /// <summary>
        /// Compares names exactly and is case-sensitive, like the string indexer.
        /// </summary>
        public bool Contains(string strStyleName)
        {
            for(int i = 0; i < m_items.Count;i++)
                if (((DocStyle)m_items[i]).Name == strStyleName)
                    return true;

            return false;
        }

        public int IndexOf(object value)
        {
            DocStyle newitem = (DocStyle)value;
            return m_items.IndexOf(newitem);
        }

        /// <summary>
        /// Inserts without the duplicate check that Add performs.
        /// </summary>
        public void Insert(int index, object value)
        {
            DocStyle newitem = (DocStyle)value;
            m_items.Insert(index, newitem);

            if (ListChanged != null)
                this.ListChanged(this, new ListChangedEventArgs(ListChangedType.ItemAdded, index));
        }

        public bool IsFixedSize
        {
            get { return m_items.IsFixedSize; }
        }

        public bool IsReadOnly
        {
            get { return m_items.IsReadOnly; }
        }

        public void Remove(object value)
        {
            DocStyle newitem = (DocStyle)value;
            // The index is read before removal, because afterwards the item can no longer be
            // found. ArrayList.Remove takes out the first item equal by name.
            int index = IndexOf(value);
            m_items.Remove(newitem);

            if (ListChanged != null)
                this.ListChanged(this, new ListChangedEventArgs(ListChangedType.ItemDeleted, index));
        }

        /// <summary>
        /// Walks backwards so that RemoveAt's shifting of later items never skips an unvisited
        /// index. For example, with sources [Special, Project, Project], i=2 is removed and then
        /// i=1, leaving [Special].
        /// </summary>
        public void Remove(DocStyle.StyleSource styleSource)
        {
            int iCount = Count;
            for (int i = iCount - 1; i > -1; i--)
            {
                if (this[i].Source == styleSource)
                    RemoveAt(i);
            }
        }

        public void RemoveAt(int index)
        {
            m_items.RemoveAt(index);

            if (ListChanged != null)
                this.ListChanged(this, new ListChangedEventArgs(ListChangedType.ItemDeleted, index));
        }

        object IList.this[int index]
        {
            get
            {
                return m_items[index];
            }
            // Replaces the item in place without checking for duplicate names and reports
            // ItemChanged at that index.
            set
            {
                DocStyle newitem = (DocStyle)value;
                m_items[index] = newitem;

                if (ListChanged != null)
                    this.ListChanged(this, new ListChangedEventArgs(ListChangedType.ItemChanged, index));
            }
        }

        #endregion
    }
}
