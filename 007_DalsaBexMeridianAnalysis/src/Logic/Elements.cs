/*
 * Creates, inserts, deletes and bulk-edits the outline elements of a project, and counts elements
 * that match a given value. AddNew checks the trial limit and calls New to build the element from
 * its type, a template element's attributes and an optional Word range. It then inserts the
 * element, links it to the matching RFP element, renumbers the outline and selects it. The bulk
 * setters open a compound step on the current project's outline history and close it in a finally
 * block, so a batch can be undone as one step even if it fails partway. They step the main view
 * model's progress value once every MULTI_STEP_SIZE elements and reset ProgressMax to 0 when done.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using System.Windows;
using Forms = System.Windows.Forms;
using System.Collections.Generic;
using System.Globalization;
using Microsoft.Win32;
using Microsoft.Office.Interop.Word;
using DalsaBex;
using DalsaBex.Meridian.Analysis;
using DalsaBex.Meridian.Analysis.Properties;

using DalsaBex.Meridian.Analysis.Logic;
using DalsaBex.Meridian.Analysis.Logic.Extensions;
using DalsaBex.WPFControls.CommandBox;
using DalsaBex.Meridian.Analysis.ViewModel;

namespace DalsaBex.Meridian.Analysis.Logic
{
  internal class Elements
  {
    #region Fields (1)

    /// <summary>
    /// Batch size for progress reporting: ProgressMax is the element count divided by this, and the
    /// value advances when the loop index is a multiple of it, e.g. 45 elements give ProgressMax 2
    /// and steps at i = 0, 20 and 40.
    /// </summary>
    private const int MULTI_STEP_SIZE = 20;

    #endregion Fields (1)

    #region Internal Methods (8)

    #region call these

    /// <summary>
    /// Returns null without adding anything when a trial license already has more than 250
    /// elements. A negative index appends; otherwise the element goes directly after index. An undo
    /// memento is recorded first when the current project's history supports redo.
    /// </summary>
    internal static ProjectElement AddNew (Project project, string typeName, int index, Microsoft.Office.Interop.Word.Range wdRange = null)
    {
      // check if too many
      if (App.License.IsTrial && project.Data.Elements.Count > 250 )
      {
        App.MainViewModel.ReportMessage(string.Format(DalsaBex.Meridian.Analysis.Properties.Resources.TrailLimitMessageFormat, 250 ), DalsaBex.Meridian.Analysis.Properties.Resources.TrialLimitTitleString, DalsaBex.Meridian.Analysis.Properties.Resources.TrialLimitTitleString, CommandBoxButtton.OK, CommandBoxIcon.Information);
        return null;
      }

      // Builds the element before placing it so type, attributes, text and Word numbering are all
      // set by New.
      ProjectElement newElement = New (project, Guid.NewGuid (), typeName, wdRange);
      if (index < 0)
      {
        if (App.Current.Project != null && App.Current.Project.OutlineHistory.SupportRedo)
          App.Current.Project.OutlineHistory.Do(new AddElementMemento());

        project.Data.Elements.Add (newElement);
      }
      else
      {
        if (App.Current.Project != null && App.Current.Project.OutlineHistory.SupportRedo)
          App.Current.Project.OutlineHistory.Do(new InsertElementMemento(index + 1));

        // Inserting at index + 1 puts the new element after the one at index, e.g. index 3 puts it
        // at position 4, the same slot the memento records.
        project.Data.Elements.Insert (index + 1, newElement);
      }

      if (wdRange != null)
      {
        // When the element came from a Word range, links it to the RFP element found for that
        // range and refreshes that RFP element's view model so the analyze page shows the new
        // reference.
        RfpElement rfpElement = RfpElements.FromRange(project.Data, wdRange);
        if (rfpElement != null)
        {
          newElement.References.Add(rfpElement);
          var foundRfpElement = App.MainViewModel.AnalyzePage.ProjectElements.RfpElementViewModels.FirstOrDefault(x => x.ID == rfpElement.ID);
          if (foundRfpElement != null) foundRfpElement.InitReferences();
        }
      }

      // Renumbers after the insert so the numbering takes the new element's position into account.
      if (project.Data.IsAutoNumbered)
        AutoNumbering.Update (project.Data);

      // Clears every other selection so the new element ends up as the only selected one.
      project.Data.Elements.UnselectAll();
      newElement.IsSelected = true;

      return newElement;
    }

    /// <summary>
    /// Builds an element that is not yet in the collection. An unknown type name falls back to the
    /// default outline type. Attributes are copied from the first existing element of the same
    /// type, or from the project's outline-heading attributes when there is none.
    /// </summary>
    internal static ProjectElement New (Project project, Guid gid, string strElementType, Microsoft.Office.Interop.Word.Range wordRange = null)
    {
      ElementType elementTypeToUse = null;
      elementTypeToUse = ProjectElementTypes.GetElementType(project.Data, strElementType) ?? project.Data.ElementTypes.DefaultOutlineType;

      var newElement = new ProjectElement { ID = gid, Type = elementTypeToUse.Name };

      // Get and copy attributes to new element
      var templateElement = project.Data.Elements.FirstOrDefault(e => e.Type == elementTypeToUse.Name);
      if (project.Data.Elements.Count == 0 || templateElement == null)
      {
        // new project init attributes
        new ElementAttributeCollection(project.Attributes.Where(attr => attr.Category == DataTypeCategory.OutlineHeading)).CopyTo (newElement.Attributes, newElement.Type, false);
      }
      else
      {
        // copy attributes for estisting type
        templateElement.Attributes.CopyTo (newElement.Attributes, newElement.Type, false);
      }

      // set text and mode to element type default unless listed element type
      string strNewText;
      // Types whose style is the copy-from-source marker always get the placeholder text with the
      // type name. Other types take the range text when a range with text is given.
      if (elementTypeToUse.Style == Properties.Resources.CopyFromSourceStyleString)
      {
        strNewText = string.Format (CultureInfo.CurrentCulture, Properties.Resources.NewElementString, elementTypeToUse.Name);
      }
      else
      {
        strNewText = (wordRange != null && wordRange.Text != null) ? RfpElements.GetElementText(wordRange) : string.Format(CultureInfo.CurrentCulture, Properties.Resources.NewElementString, elementTypeToUse.Name);
      }

      if (!string.IsNullOrEmpty(strNewText))
      {
        // Strips line breaks, spaces and two control characters from both ends before the empty
        // check, so a range holding only those gets the generic new-element text.
        strNewText = strNewText.Trim (new char[] { '\r', '\n', ' ', (char) 15, (char) 12});
      }

      strNewText = string.IsNullOrEmpty(strNewText) ? Properties.Resources.NewElementTextString : RfpElements.CleanString(strNewText);

      newElement.Text = strNewText;
      // OriginalText starts equal to Text.
      newElement.OriginalText = strNewText;

      newElement.Outline.Indent = elementTypeToUse.Indent;
      newElement.Outline.Style = elementTypeToUse.Style;
      // Element types flagged Exclude produce elements hidden in the outline.
      newElement.Outline.Visiable = !elementTypeToUse.Exclude;

      // copy the file ref
      if (wordRange != null)
      {
        // The file is looked up by the document's full path in the current project. FileId becomes
        // the string form of the file's PDF ID, or of Guid.Empty when that file has no PDF.
        ProjectFile file = App.Current.Project.Files[wordRange.Document.FullName];
        if (file != null)
          newElement.FileId = (file.PDF?.ID ?? Guid.Empty).ToString();

        // if has word numbering, track it
        switch (wordRange.ListFormat.ListType)
        {
          // Only numbered list types are tracked; bullets and other list types fall to default and
          // leave Location unset.
          case WdListType.wdListListNumOnly:
          case WdListType.wdListMixedNumbering:
          case WdListType.wdListOutlineNumbering:
          case WdListType.wdListSimpleNumbering:
            // The list string is kept only when its first character is below 128, so numbering
            // that starts with a Word field symbol is not stored.
            if (wordRange.ListFormat.ListString.Length > 0)
            {
              if (wordRange.ListFormat.ListString[0] < 128 ) // word number fields not supported!
                newElement.Location = wordRange.ListFormat.ListString;
            }
            break;
          default:
            // do nothing
            break;
        }
      }

      return newElement;
    }

    /// <summary>
    /// Removes the given elements as one compound history step and returns the position to select
    /// afterwards, or -1 for a null or empty list. A cancel on the progress bar stops the loop,
    /// leaving the remaining elements in place.
    /// </summary>
    internal static int Delete (List<ProjectElement> elements)
    {
      if (elements.IsNullOrEmpty())
        return -1;

      int index;
      try
      {
        // The return position is the first element's index before anything is removed.
        index = App.Current.Project.Data.Elements.IndexOf(elements.First());
        App.Current.Project.OutlineHistory.BeginCompoundDo();

        for (int i = 0; i < elements.Count && (!App.MainViewModel.Progress.IsCanceled); i++)
        {
          var element = elements[i];
          if (element == null)
            continue;
          // Each memento captures the element's index just before its own removal, so undo can put
          // it back where it was.
          if (App.Current.Project.OutlineHistory.SupportRedo)
            App.Current.Project.OutlineHistory.Do(new RemoveElementMemento(App.Current.Project.Data.Elements.IndexOf(element), element));
          App.Current.Project.Data.Elements.Remove(element);
        }

      }
      finally
      {
        App.Current.Project.OutlineHistory.EndCompoundDo();
      }

      // If the removed block reached the end, steps back one, e.g. deleting indices 3 and 4 of
      // five elements gives index 3, which is the new count 3, so element 2 is selected.
      if (index >= App.Current.Project.Data.Elements.Count)
        index--;
      try
      {
        // With an empty collection the index is out of range and the exception is swallowed, so
        // the method still returns.
        App.Current.Project.Data.Elements[index].IsSelected = true;
      }
      catch (Exception) {} // no exception throwing!

      return index;
    }

    /// <summary>
    /// Both exports build a data view of the outline-heading columns in the table layout, then hand
    /// it to Exporter.
    /// </summary>
    internal static void ExportToExcel (ElementCollection elements, TableLayout tableLayout, string defaultfilename, bool useTemplate)
    {
      var dataTable = Exporter.GetDataView(elements, tableLayout, DataTypeCategory.OutlineHeading);
      Exporter.ExportToExcel(dataTable, tableLayout, defaultfilename, useTemplate);
    }

    internal static void ExportToWord(ElementCollection elements, TableLayout tableLayout, string defaultfilename)
    {
      var dataTable = Exporter.GetDataView(elements, tableLayout, DataTypeCategory.OutlineHeading);
      Exporter.ExportToWord(dataTable, tableLayout, DisplayStrings.ProjectMatrixHeaderText_OutlineElements, defaultfilename);
    }

    /// <summary>
    /// Sets the same text on every element, as one compound history step. It does nothing for a
    /// null text or an empty list.
    /// </summary>
    internal static void SetText (List<ProjectElement> elements, string strNewText)
    {
      if (elements.IsNullOrEmpty() || strNewText == null)
        return;

      // Changing more than one element asks for confirmation; answering No leaves everything
      // unchanged.
      if (elements.Count > 1)
      {
        if (App.MainViewModel.ReportMessage(Properties.Resources.ChangeAllTextContentString, Properties.Resources.ChangeAllTextString, Properties.Resources.ChangeAllTextTitleString, CommandBoxButtton.YesNo, CommandBoxIcon.Warning) == CommandBoxButtton.No)
          return;
      }

      try
      {
        App.MainViewModel.Progress.Status = Properties.Resources.UpdatingElementsString;
        App.MainViewModel.Progress.ProgressMax = elements.Count/MULTI_STEP_SIZE;
        App.Current.Project.OutlineHistory.BeginCompoundDo();

        for (int i = 0; i < elements.Count ; i++)
        {
          ProjectElement element = elements[i];
          // Elements that already hold the text are skipped and record no memento; they also do
          // not advance progress.
          if (element.Text == strNewText)
            continue;

          // The old text is stored before the assignment so undo can restore it.
          App.Current.Project.OutlineHistory.Do(new ChangeElementPropertyMemento(element, "Text", element.Text));

          element.Text = strNewText;
          if ((i % MULTI_STEP_SIZE) == 0)
            App.MainViewModel.Progress.ProgressValue++;
        }
      }
      finally
      {
        App.Current.Project.OutlineHistory.EndCompoundDo();
        App.MainViewModel.Progress.ProgressMax = 0;
      }
    }

    /// <summary>
    /// Assigns the style to each element inside one compound history step, without comparing it to
    /// the current style first.
    /// </summary>
    internal static void SetStyle (List<ProjectElement> elements, string strNewStyle)
    {
      if (elements.IsNullOrEmpty() || strNewStyle == null)
        return;

      App.MainViewModel.Progress.Status = Properties.Resources.UpdatingElementsString;
      App.MainViewModel.Progress.ProgressMax = elements.Count/MULTI_STEP_SIZE;
      App.Current.Project.OutlineHistory.BeginCompoundDo();

      try
      {
        for (int i = 0; i < elements.Count; i++)
        {
          elements[i].Outline.Style = strNewStyle;
          if ((i % MULTI_STEP_SIZE) == 0)
            App.MainViewModel.Progress.ProgressValue++;
        }
      }
      finally
      {
        App.Current.Project.OutlineHistory.EndCompoundDo();
        App.MainViewModel.Progress.ProgressMax = 0;
      }
    }

    /// <summary>
    /// Resolves each ID in projectElements and sets its auto-number style. IDs that are not found
    /// are skipped. The whole project is then renumbered.
    /// </summary>
    internal static void SetAutoNumberStyle(ElementCollection projectElements, List<Guid> elementIds, ElementOutline.AutoNumberStyle autoNumberStyle)
    {
      if (elementIds.IsNullOrEmpty())
        return;

      App.MainViewModel.Progress.Status = Properties.Resources.UpdatingElementsString;
      // Progress is scaled by the full collection size, not by the number of IDs.
      App.MainViewModel.Progress.ProgressMax = projectElements.Count/MULTI_STEP_SIZE;
      App.Current.Project.OutlineHistory.BeginCompoundDo();

      try
      {
        for (int i = 0; i < elementIds.Count; i++)
        {
          Guid id = elementIds[i];
          ProjectElement element = projectElements.GetById(id);
          if (element != null)
          {
            element.Outline.AutoNumbering = autoNumberStyle;
            if ((i % MULTI_STEP_SIZE) == 0)
              App.MainViewModel.Progress.ProgressValue++;
          }
        }
      }
      finally
      {	
        App.Current.Project.OutlineHistory.EndCompoundDo();
        App.MainViewModel.Progress.ProgressMax = 0;
      }
        
      // Renumbering runs after the compound step is closed.
      AutoNumbering.Update(projectElements.Project);
    }

    /// <summary>
    /// Reapplies each element's type using the outline-heading attributes from the application
    /// settings. Any exception ends the loop silently, leaving later elements unchanged.
    /// </summary>
    internal static void ChangeType (List<ProjectElement> elements)
    {
      if (elements.IsNullOrEmpty())
        return;

      // Does nothing while the outline history is itself undoing or redoing.
      if (App.Current.Project.OutlineHistory.InUndoRedo)
        return;

      try
      {
        App.MainViewModel.Progress.Status = Properties.Resources.UpdatingElementsString;
        App.MainViewModel.Progress.ProgressMax = elements.Count/MULTI_STEP_SIZE;
        App.Current.Project.OutlineHistory.BeginCompoundDo();

        for (int i = 0; i < elements.Count; i++)
        {
          ProjectElement element = elements[i];
          if (element != null)
          {
            // A fresh attribute collection is built for each element from the settings.
            var attrs = new ElementAttributeCollection(Settings.Default.Attributes.Where(attr => attr.Category == DataTypeCategory.OutlineHeading));
            element.UpdateType(attrs, null);

            if ((i % MULTI_STEP_SIZE) == 0)
              App.MainViewModel.Progress.ProgressValue++;
          }
        }
      }
      catch (Exception)
      {
      }
      finally
      {
        App.Current.Project.OutlineHistory.EndCompoundDo();
        App.MainViewModel.Progress.ProgressMax = 0;
      }
    }

    /// <summary>
    /// Sets one named outline-heading attribute to the new value on each element that has it.
    /// </summary>
    internal static void SetAttribute (List<ProjectElement> elements, string strAttributeName, string strNewValue)
    {
      if (elements.IsNullOrEmpty())
        return;

      // The first element is the gate: if it lacks the attribute, no element is changed, even ones
      // that have it.
      ElementAttribute attr = elements[0].Attributes.GetByName(strAttributeName, DataTypeCategory.OutlineHeading);
      if (attr == null)
        return;

      App.MainViewModel.Progress.Status = Properties.Resources.UpdatingElementsString;
      App.MainViewModel.Progress.ProgressMax = elements.Count/MULTI_STEP_SIZE;
      App.Current.Project.OutlineHistory.BeginCompoundDo();

      try
      {
        for (int i = 0; i < elements.Count; i++)
        {
          attr = elements[i].Attributes.GetByName(strAttributeName, DataTypeCategory.OutlineHeading);
          if (attr != null)
          {
            attr.Value = strNewValue;
          }

          if ((i % MULTI_STEP_SIZE) == 0)
            App.MainViewModel.Progress.ProgressValue++;
        }
      }
      finally
      {
        App.Current.Project.OutlineHistory.EndCompoundDo();
        App.MainViewModel.Progress.ProgressMax = 0;
      }
    }

    /// <summary>
    /// Counts elements whose attribute of the same name holds the same value. nCount works as an
    /// inclusive end index, so start 2 and nCount 5 check indices 2 to 5. A value of -1, or one
    /// past the collection size, means the rest of the collection. A null collection or attribute
    /// gives 0.
    /// </summary>
    internal static int FindAttributeValue (ElementCollection elements, int nDxStart, int nCount, ElementAttribute attr)
    {
      int matchCount = 0;
      if (elements == null || attr == null)
        return 0;

      if (nCount == -1 || nCount > elements.Count)
        nCount = elements.Count;

      for (int i = nDxStart; i < (nCount + 1) && i < elements.Count; i++)
      {
        var element = elements [i];
        if (element == null)
          continue;

        ElementAttribute curAttr = element.Attributes.GetByName(attr.Name, DataTypeCategory.OutlineHeading);
        if (curAttr != null && curAttr.Value == attr.Value)
          matchCount++;
      }
      return matchCount;
    }

    /// <summary>
    /// Counts elements whose public property, read by name through reflection, equals oValue. The
    /// window rules match FindAttributeValue.
    /// </summary>
    internal static int FindPropertyValue (ElementCollection elements, int nDxStart, int nCount, string strPropertyName, object oValue)
    {
      int matchCount = 0;
      if (elements == null || strPropertyName == null)
        return 0;

      if (nCount == -1)
        nCount = elements.Count;

      for (int i = nDxStart; i < (nCount + 1) && i < elements.Count; i++)
      {
        var element = elements [i];
          if (element == null)
            continue;

        object oCurrentValue;
        try
        {
          // Reads the property by name on the element's runtime type.
          oCurrentValue = element.GetType().InvokeMember(strPropertyName, BindingFlags.GetProperty, null, element, null);
        }
        catch (MissingFieldException)
        {
          // This exception makes the whole count 0, discarding matches already found.
          return 0;
        }

        // Object.Equals treats two nulls as equal, so a null oValue matches elements whose
        // property is null.
        if (Object.Equals(oCurrentValue, oValue))
          matchCount++;
      }
      return matchCount;
    }

    /// <summary>
    /// Always throws; calling it is an error.
    /// </summary>
    [Obsolete("Method has been depericated in WPF version")]
    internal static void ShowProperties (ProjectElement selectedElement)
    {
      throw new ApplicationException("Method is depericiated!");
    }

    /// <summary>
    /// Returns the element's string form with trailing line breaks removed, cut to nMaxLen (256
    /// when below 1), and prefixed by one tab per indent level. For example, indent 2 gives two
    /// leading tabs. A null element or null text gives an empty string.
    /// </summary>
    internal static string FormatTitle (ProjectElement element, int nMaxLen)
    {
      if (element == null || element.Text == null)
        return string.Empty;

      if (nMaxLen < 1)
        nMaxLen = 256;

      string strText = element.ToString();
      strText = strText.TrimEnd ('\r', '\n');

      string strIndent = new string('\t', element.Outline.Indent);
      strText = strText.Truncate (nMaxLen);

      return strIndent + strText;
    }


    /// <summary>
    /// Applies a named style by selecting the range in Word and styling the selection, so the
    /// document's visible selection moves to the range.
    /// </summary>
    internal static void ApplyStyle (Microsoft.Office.Interop.Word.Range wdRange, string strStyle)
    {
      if (string.IsNullOrEmpty(strStyle) || wdRange == null)
        return;

      object strStyleName = strStyle;
      try
      {
        // Any COM error, such as one from a style name the document does not have, leaves the
        // range unchanged and returns quietly.
        wdRange.Select ();
        wdRange.Application.Selection.set_Style (ref strStyleName); ;
      }
      catch (System.Runtime.InteropServices.COMException)
      {
        return;
      }
    }

    #endregion call these

    #endregion Internal Methods
  }
}
