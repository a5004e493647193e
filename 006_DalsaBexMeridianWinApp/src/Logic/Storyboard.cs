using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using DalsaBex.Forms.ErrorMgmt;
using DalsaBex.Meridian.WinApp.Properties;
using Word = Microsoft.Office.Interop.Word;

namespace DalsaBex.Meridian.WinApp.Logic
{
    /// <summary>
    /// A Word storyboard document of the project, made from the storyboard template for one or
    /// more elements. Its project file's ItemId lists the ids of those elements, separated by ';'.
    /// </summary>
    class Storyboard
    {
        #region Constants ...
        private const char ID_SEPARATOR = ';';
        private const string FILE_NAME_SUFFIX = " Storyboard";
        private const string DEFAULT_EXTENSION = "docx";
        #endregion

        #region Member Variables ...
        private string m_strElementId;
        private string m_strFileName;
        private StoryboardCollection m_parent;
        #endregion

        #region Constructors ...
        /// <summary>
        /// A storyboard of the elements whose ids the item id lists, kept in the file at the url.
        /// </summary>
        internal Storyboard(string strItemId, string strUrl)
        {
            m_strElementId = strItemId ?? string.Empty;
            m_strFileName = strUrl;
        }
        #endregion

        #region Properties ...
        /// <summary>
        /// The ids of the storyboard's elements, separated by ';'.
        /// </summary>
        internal string ElementId
        {
            get { return m_strElementId; }
            set { m_strElementId = value ?? string.Empty; }
        }

        internal string FileName { get { return m_strFileName; } }

        internal StoryboardCollection Parent
        {
            get { return m_parent; }
            set { m_parent = value; }
        }
        #endregion

        #region Static Methods ...
        internal static string[] GetItemIds(string strItemId)
        {
            if (string.IsNullOrEmpty(strItemId))
                return new string[0];
            return strItemId.Split(new char[] { ID_SEPARATOR }, StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>
        /// The storyboard file name made from the element's text in the folder (the project folder
        /// when none is given); null for no element.
        /// </summary>
        internal static string GetFileName(string strPath, ProjectElement element, bool bExtension)
        {
            if (element == null)
                return null;

            string strFolder = string.IsNullOrEmpty(strPath) ? Program.Project.Files.ProjectPath.FullName : strPath;
            string strName = IllegalPathChars.GetTitle(element.Text + FILE_NAME_SUFFIX);
            string strFile = DalsaBex.IO.Path.Combine(strFolder, strName);
            if (bExtension)
                strFile = Path.ChangeExtension(strFile, DEFAULT_EXTENSION);
            return strFile;
        }

        /// <summary>
        /// Makes the storyboard document of the elements from the storyboard template and writes
        /// it to the file (a folder, or no name, gives a name made from the first element).
        /// </summary>
        internal static Storyboard Create(Project project, ElementCollection elements, string strFileName)
        {
            if (project == null || elements == null || elements.Count == 0)
                return null;

            if (string.IsNullOrEmpty(strFileName) || !Path.HasExtension(strFileName))
                strFileName = GetFileName(strFileName, elements[0], true);

            XmlNode xmlFileInfo;
            strFileName = project.Store.CreateFile(strFileName, out xmlFileInfo);

            string strTemplate = Settings.Default.General.StoryboardTemplate;
            object oTemplate = File.Exists(strTemplate) ? (object)strTemplate : Missing.Value;
            object oMissing = Missing.Value, oFalse = false;
            Word._Application wdApp = new Word.Application();
            try
            {
                Word._Document wdDoc = wdApp.Documents.Add(ref oTemplate, ref oMissing, ref oMissing, ref oMissing);
                FillFields(wdDoc, elements[0]);
                FileConvert.SaveDoc(wdDoc, strFileName);
                wdDoc.Close(ref oFalse, ref oMissing, ref oMissing);
            }
            catch (Exception ex)
            {
                Errors.Report("Error creating storyboard", ex);
                return null;
            }
            finally
            {
                wdApp.Quit(ref oFalse, ref oMissing, ref oMissing);
            }
            return new Storyboard(elements.ToIdString(), strFileName);
        }

        /// <summary>
        /// Opens the storyboard of each element, offering a new one for an element without.
        /// </summary>
        internal static void Open(List<string> elementIds, ElementCollection elements)
        {
            if (elementIds == null || elements == null || Program.Project == null)
                return;
            try
            {
                List<Storyboard> opened = new List<Storyboard>();
                foreach (string strId in elementIds)
                {
                    Storyboard sb = Program.Project.Storyboards[strId];
                    if (sb == null)
                    {
                        ProjectElement element = UI.DocOutline.ElementsListView.FindElement(elements, strId);
                        if (element == null)
                            continue;
                        sb = Program.Project.Storyboards.AddNew(element, null);
                        if (sb == null)
                            return;
                    }
                    if (!opened.Contains(sb))
                    {
                        opened.Add(sb);
                        Program.Project.OpenFile(sb.GetProjectFile());
                    }
                }
            }
            catch (Exception ex)
            {
                Errors.Report("Error Opening Storyboard", ex);
            }
        }

        /// <summary>
        /// Fills the fields of each storyboard of the elements again from its first element.
        /// </summary>
        internal static void Update(ElementCollection elements)
        {
            if (elements == null || Program.Project == null)
                return;
            try
            {
                List<Storyboard> updated = new List<Storyboard>();
                foreach (ProjectElement element in elements)
                {
                    Storyboard sb = Program.Project.Storyboards[element.ElementID];
                    if (sb == null || updated.Contains(sb))
                        continue;
                    updated.Add(sb);
                    sb.Update(elements.Project ?? Program.Project.Data);
                }
            }
            catch (Exception ex)
            {
                Errors.Report("Error Updating Storyboards", ex);
            }
        }

        /// <summary>
        /// Sets each QUAVITEC_&lt;name&gt; field of the document to the element's property, outline
        /// property or attribute of that name; other fields stay.
        /// </summary>
        private static void FillFields(Word._Document wdDoc, ProjectElement element)
        {
            foreach (Word.Field wdField in wdDoc.Fields)
            {
                if (!FieldCodeTag.IsValid(wdField))
                    continue;
                FieldCodeTag tag = new FieldCodeTag(wdField);
                if (tag.Name == null)
                    continue;
                object oValue = null;
                PropertyInfo pi = typeof(ProjectElement).GetProperty(tag.Name) ?? typeof(ElementOutline).GetProperty(tag.Name);
                if (pi != null)
                    oValue = pi.GetValue(pi.DeclaringType == typeof(ElementOutline) ? (object)element.Outline : element, null);
                else
                {
                    ElementAttribute ea = element.Attributes.FirstOrDefault(a => a.Name == tag.Name);
                    if (ea == null)
                        continue;
                    oValue = ea.Value;
                }
                tag.Range.Text = oValue == null ? string.Empty : oValue.ToString();
            }
        }

        #endregion

        #region Instance Methods ...
        /// <summary>
        /// How many of the elements belong to this storyboard.
        /// </summary>
        internal int ContainsElements(ElementCollection elements)
        {
            string[] ids = GetItemIds(m_strElementId);
            return elements == null ? 0 : elements.Count(e => ids.Contains(e.ElementID));
        }

        /// <summary>
        /// Takes the elements out of this storyboard; a storyboard left without elements is taken
        /// out of the project.
        /// </summary>
        internal void CleanElements(ElementCollection elements)
        {
            ProjectDataFile pdf = GetProjectFile();
            string[] ids = GetItemIds(m_strElementId).Where(id => !elements.Any(e => e.ElementID == id)).ToArray();
            m_strElementId = string.Join(ID_SEPARATOR.ToString(), ids);
            if (pdf != null)
                pdf.ItemId = m_strElementId;
            if (ids.Length == 0 && m_parent != null)
                m_parent.RemoveFile(this);
        }

        /// <summary>
        /// The project file of this storyboard: the storyboard file whose item id is this one's.
        /// </summary>
        internal ProjectDataFile GetProjectFile()
        {
            if (Program.Project == null)
                return null;
            ProjectDataFileCollection files = Program.Project.Data.Files.SubSet(ProjectDataFileType.Storyboard);
            return files == null ? null : files.FirstOrDefault(pdf => pdf.ItemId == m_strElementId);
        }

        /// <summary>
        /// Inserts this storyboard's document at the end of the range, which then reaches to the
        /// end of the document.
        /// </summary>
        internal void ImportStoryboard(Word.Range wdRange)
        {
            object oCollapseEnd = Word.WdCollapseDirection.wdCollapseEnd, oMissing = Missing.Value, oFalse = false;
            wdRange.Collapse(ref oCollapseEnd);
            ProjectDataFile pdf = GetProjectFile();
            XmlNode xmlFileInfo = (pdf == null || pdf.SourceInfo == null) ? null : pdf.SourceInfo.FileInfo;
            string strLocalFile = Program.Project.Store.CheckOut(m_strFileName, ref xmlFileInfo);
            wdRange.InsertFile(strLocalFile, ref oMissing, ref oFalse, ref oFalse, ref oFalse);
            wdRange.End = wdRange.Document.Range(ref oMissing, ref oMissing).End;
            Program.Project.Store.UndoCheckOut(strLocalFile);
        }

        /// <summary>
        /// Selects this storyboard's elements in the outline.
        /// </summary>
        internal void SelectElements(ElementCollection elements)
        {
            string[] ids = GetItemIds(m_strElementId);
            Program.UI.OutlinePane.OutlineControl.SelectedElements =
                elements.Where(e => ids.Contains(e.ElementID)).Select(e => e.ElementID).ToList();
        }

        /// <summary>
        /// Fills the fields of the storyboard document again from its first element, in its open
        /// tab or in the file.
        /// </summary>
        private void Update(ProjectData data)
        {
            string[] ids = GetItemIds(m_strElementId);
            ProjectElement element = ids.Length > 0 ? UI.DocOutline.ElementsListView.FindElement(data.Elements, ids[0]) : null;
            if (element == null)
                return;

            Word._Document wdDoc = Program.UI.GetDocument(GetProjectFile());
            if (wdDoc != null)
            {
                FillFields(wdDoc, element);
                return;
            }

            XmlNode xmlFileInfo = null;
            string strLocalFile = Program.Project.Store.CheckOut(m_strFileName, ref xmlFileInfo);
            object oFile = strLocalFile, oMissing = Missing.Value, oFalse = false;
            Word._Application wdApp = new Word.Application();
            try
            {
                wdDoc = wdApp.Documents.Open(ref oFile, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing,
                    ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing);
                FillFields(wdDoc, element);
                FileConvert.SaveDoc(wdDoc, strLocalFile);
                wdDoc.Close(ref oFalse, ref oMissing, ref oMissing);
            }
            finally
            {
                wdApp.Quit(ref oFalse, ref oMissing, ref oMissing);
            }
            Program.Project.Store.Save(strLocalFile);
        }
        #endregion
    }
}
