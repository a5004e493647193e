using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DalsaBex.Forms;
using DalsaBex.IO.Store;
using DalsaBex.Forms.ErrorMgmt;

namespace DalsaBex.Meridian.WinApp.Logic
{
  /// <summary>
  /// Represents a collection of storyboards.
  /// </summary>
  class StoryboardCollection: BindingList<Storyboard>
  {
    #region Member variables

    /// <summary>Gets or sets the project.</summary>
    private Project m_project;

    #endregion Member variables

    #region Construction/destruction

    /// <summary>
    /// Initializes a new instance of the StoryBoard class.
    /// </summary>
    /// <param name="project">Reference to the project.</param>
    internal StoryboardCollection(Project project)
    {
      m_project = project;
    }

    #endregion Construction/destruction

    #region Properties

    /// <summary>
    /// Gets the storyboard containing the specified element.
    /// </summary>
    internal Storyboard this[String elementID]
    {
      get
      {
        // An empty or null ID matches no storyboard.
        if (elementID == null || elementID.Length == 0)
          return null;
        // Search for element in all storyboards 
        for (int i = 0; i < this.Count; i++)
          if (this[i].ElementId.Contains(elementID))
            return this[i];
        return null;
      }
    }
    /// <summary>
    /// Gets the project.
    /// </summary>
    internal Project Project
    {
      get
      {
        return m_project;
      }
    }

    #endregion Properties

    #region Methods
    
    /// <summary>
    /// Add a new storyboard.
    /// </summary>
    /// <param name="element">The element reference.</param>
    /// <param name="strFileName">Reference to name of save in final disposition.</param>
    internal Storyboard AddNew(ProjectElement element, String strFileName)
    {
      // Wraps a single element in a collection so both overloads share one creation path.
      ElementCollection mles = new ElementCollection(element.Project);
      mles.Add(element);
      return AddNew( mles, strFileName );
    }

    /// <summary>
    /// Add a new storyboard.
    /// </summary>
    /// <param name="elements">The element references.</param>
    /// <param name="strFileName">Reference to name of save in final disposition.</param>
    internal Storyboard AddNew(ElementCollection elements, String strFileName)
    {
      // Check parameters
      if (this.m_project == null || elements == null || elements.Count == 0)
        return null;
      // Create a new storyboard
      Storyboard sb;
      // Check if file name was passed?
      if (String.IsNullOrEmpty(strFileName))
      {
        // With no file name given, the user picks one; the suggested name comes from the first
        // element.
        FileDialogArgs o = new FileDialogArgs();
        o.Title = "Save Storyboard File";
        o.Filter = UI.Options.GeneralOptions.GetOutputFileFilter();
        o.FileName = Path.GetFileNameWithoutExtension(
          Storyboard.GetFileName(null, elements[0], false));
        o.DefaultExt = "doc";
        o.InitialDirectory = DalsaBex.IO.Path.GetDirectoryName(m_project.Store.ProjectPath);
        // Cancelling the dialog creates nothing and returns null.
        if (this.Project.Store.ShowSaveFileDialog(ref o) == DialogResult.Cancel)
          return null;

        strFileName = o.FileName;
      }

      // Check if element is already in storyboard
      for (int nIndex = 0; nIndex < this.Count; nIndex++)
        if (this[nIndex].ContainsElements(elements) > 0)
          // Element already in storyboard
          if (CommandBox.Show(Program.UI, Properties.Resources.MoveStoryboardElementsCaptionString,
             Properties.Resources.MoveStoryboardElementsPromptString,
             Properties.Resources.MoveStoryboardElementsTitleString, 
             null,
             CommandBox.CommandBoxButtton.NoYes, 
             CommandBox.CommandBoxIcon.Warning) == CommandBox.CommandBoxButtton.No)
            return null;

      // Remove element from given section ... only once
      for (int nIndex = 0; nIndex < this.Count; nIndex++)
        if (this[nIndex].ContainsElements(elements) > 0)
        this[nIndex].CleanElements(elements);

      // Create and save storyboard
      sb = Storyboard.Create(this.m_project, elements, strFileName);
      // A failed create leaves the collection and the project file list untouched.
      if (sb == null)
        return null;

      // Add storyboard to collection
      this.Add(sb);
      // Add to project
      this.m_project.Files.Add(sb.FileName, ProjectDataFileType.Storyboard, sb.ElementId);

      return sb;
    }

    /// <summary>
    /// Adds a new storyboard for each of the given elements.
    /// </summary>
    /// <param name="elements">The elements to add.</param>
    /// <returns>Number of storyboards in the collection</returns>
    internal int AddRange(ElementCollection elements)
    {
      // Check if reference is ok
      if (elements == null)
        return this.Count;

      Storyboard sb;
      // Stops at the first element that fails or is cancelled; storyboards already created stay in
      // the collection.
      foreach (ProjectElement mle in elements)
      {
        sb = AddNew(mle, null);
        if (sb == null)
          return this.Count;
      }

      // Return no problem
      return this.Count;
    }

    /// <summary>
    /// Initalizes the storyboard collection.
    /// </summary>
    internal void Initalize()
    {
      Storyboard sb;
      foreach (ProjectDataFile pdf in m_project.Data.Files)
        if (pdf.Type == ProjectDataFileType.Storyboard)
        {
          // Each storyboard file recorded in the project data is loaded and linked back to this
          // collection.
          sb = new Storyboard(pdf.ItemId, m_project.Files.GetProjectFileUrl(pdf));
          sb.Parent = this;
          this.Add(sb);
        }
    }

    /// <summary>
    /// Removes the storyboard associtaed with the PDF.
    /// </summary>
    internal void Remove(ProjectDataFile pdf)
    {
      // The storyboard is found by the file's item ID, so a file with no matching storyboard is
      // ignored.
      Storyboard sb = this[pdf.ItemId];
      if (sb == null)
        return;
      base.Remove(sb);
      // Remove from tree
      Program.UI.OutlinePane.OutlineControl.UpdateList();
    }

    /// <summary>
    /// Removes a storyboard file.
    /// </summary>
    /// <param name="sb">Reference to the storyboard.</param>
    internal void RemoveFile(Storyboard sb)
    {
      // Check parameter.
      if (sb == null)
        return;
      try
      {
        // Getting PDF before removing Storyboard from collection.
        ProjectDataFile pdf = sb.GetProjectFile();
        if (pdf != null)
          Program.Project.RemoveFile(pdf);
        // This will removed it from the tree.
        base.Remove(sb);
      }
      catch (Exception)
      {
        System.Reflection.MethodBase oBase = MethodInfo.GetCurrentMethod();
      }
    }
    #endregion Methods

    #region Event handling

    /// <summary>
    /// Raises the AddNew event.
    /// </summary>
    /// <param name="e">An AddingNewEventArgs that contains the event data.</param>
    /// <remarks>This is protected methods to add/associate storyboard with the list.</remarks>
    protected override void OnAddingNew(AddingNewEventArgs e)
    {
      try
      {
        // Newly created items get this collection as their parent before the base class adds them.
        if (e != null && e.NewObject != null)
        {
          ((Storyboard)e.NewObject).Parent = this;
        }
      }
      catch (NullReferenceException)
      {
      }
      base.OnAddingNew(e);
    }
    #endregion Event handling

    /// <summary>Opens storyboards in a new document.</summary>
    /// <param name="pdfs">List of document reference numbers to merge.</param>
    /// <returns>Reference to the new document.</returns>
    internal Microsoft.Office.Interop.Word._Document OpenAsOne(ProjectDataFile[] pdfs)
    {
      Microsoft.Office.Interop.Word._Application oWord = null;
      Microsoft.Office.Interop.Word._Document oWordDocument = null;
      Microsoft.Office.Interop.Word.Range oRange;
      Object missing = Type.Missing;
      Object oFalse = false;
      Object oCollapseEnd =
        Microsoft.Office.Interop.Word.WdCollapseDirection.wdCollapseEnd;

      if (pdfs == null)
        return null;

      // Will hold all storyboards in a section
      StringCollection sic = new StringCollection();
      // Sort PDFs to sections
      for (int index = 0; index < pdfs.Length; index++)
      {
        // Only the first item ID of each file is used to order the storyboards.
        String[] astrItemIds = Storyboard.GetItemIds(pdfs[index].ItemId);
        if (astrItemIds == null || astrItemIds.Length < 1)
          continue;
        sic.Add(astrItemIds[0]);
      }

      // Sort ascending - this is slow, but works
      Elements.SortIds(sic, this.m_project.Data);
      try
      {
        // Start Word and create a new document.
        oWord = new Microsoft.Office.Interop.Word.ApplicationClass();
        if (oWord == null)
          return null;
        // Word stays hidden while content is imported and is shown only once the document is
        // complete.
        oWord.Visible = false;
        oWordDocument = oWord.Documents.Add(ref missing, ref missing, ref missing,
          ref oFalse);
        if (oWordDocument == null)
          return null;
        oRange = oWordDocument.Range(ref missing, ref missing);
        // Collapsing to the end makes each import go after the content already inserted.
        oRange.Collapse(ref oCollapseEnd);

        for (int index = 0; index < sic.Count; index++)
        {
          // Add file into current document
          Storyboard sb = this[sic[index]];
          if (sb != null)
            sb.ImportStoryboard(oRange);
        }
        // Remove location marks
        LocationMark.Clean(oWordDocument);
        oWord.Visible = true;
        oWord.Activate();
      }
      catch (System.Exception ex)
      {
        System.Reflection.MethodBase oBase = MethodInfo.GetCurrentMethod();
        Errors.Report("Error creating storyboard", ex);
        // On failure the half-built document is closed unsaved and Word is quit, so no hidden Word
        // instance is left running.
        if (oWordDocument != null)
        {
          oWordDocument.Close(ref oFalse, ref missing, ref missing);
          if (Marshal.IsComObject(oWordDocument))
            Marshal.ReleaseComObject(oWordDocument);
        }
        if (oWord != null)
        {
          oWord.Quit(ref oFalse, ref missing, ref missing);
          if (Marshal.IsComObject(oWord))
            Marshal.ReleaseComObject(oWord);
          oWord = null;
        }
        return null;
      }
      finally
      {
        // On success only the application reference is released; the document is returned to the
        // caller, who then owns it.
        if (oWord != null && Marshal.IsComObject(oWord))
          Marshal.ReleaseComObject(oWord);
      }
      return oWordDocument;
    }
  }
}
