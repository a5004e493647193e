using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using DalsaBex.Meridian.Analysis.Properties;
using DalsaBex.Meridian.Analysis.ViewModel;
using DalsaBex.WPFControls.CommandBox;
using Word = Microsoft.Office.Interop.Word;

namespace DalsaBex.Meridian.Analysis.Logic
{
  /// <summary>
  /// Static helpers that change RFP elements and their sections in the source documents;
  /// multi-element edits run inside one compound undo step and drive the shared progress bar.
  /// </summary>
  internal static class RfpElements
  {
    #region Fields

    /// <summary>
    /// Progress advances once per this many elements.
    /// </summary>
    private const int MULTI_STEP_SIZE = 20;

    #endregion Fields

    internal enum LocateMarkOptions
    {
      None = 0, SelectDocument = 1, OpenIfNotFound = 2,
    }

    #region Text

    /// <summary>
    /// Prefixes the list string and a space when the range is numbered, so the visible number
    /// stays part of the element text.
    /// </summary>
    internal static string GetElementText (Word.Range wdRange)
    {
      if (wdRange == null)
        return string.Empty;

      if (wdRange.ListFormat.ListType != Word.WdListType.wdListNoNumbering)
        return wdRange.ListFormat.ListString + " " + wdRange.Text;
      return wdRange.Text;
    }

    /// <summary>
    /// Turns form feeds into tabs and vertical tabs into new lines, other control characters
    /// (except tab, new line and carriage return) into spaces, trims line breaks and spaces at
    /// both ends and drops leading control, symbol and private-use characters.
    /// </summary>
    internal static string CleanString (string value)
    {
      if (!string.IsNullOrEmpty(value))
      {
        value = value.Replace('\f', '\t');
        value = value.Replace('\v', '\n');

        foreach (int ic in Enumerable.Range(0, 9).Concat(new[] { 11, 12 }).Concat(Enumerable.Range(14, 18)))
          value = value.Replace((char) ic, ' ');

        value = value.Trim(new char[] { '\r', '\n', ' ', '\xf' });
      }

      if (!string.IsNullOrEmpty(value))
      {
        UnicodeCategory uc = char.GetUnicodeCategory(value[0]);
        while (value.Length > 0 && (uc == UnicodeCategory.Control || uc == UnicodeCategory.OtherSymbol || uc == UnicodeCategory.PrivateUse))
        {
          value = value.Remove(0, 1);
          if (value.Length > 0)
            uc = char.GetUnicodeCategory(value[0]);
        }
      }

      return value;
    }

    #endregion Text

    #region Element and mark

    /// <summary>
    /// Builds an element from the range without adding it to the project: an unknown type name
    /// falls back to the default RFP type, and the attributes come from the first element of the
    /// same type or from the project's RFP attribute definitions.
    /// </summary>
    internal static RfpElement New (ProjectData project, Word.Range wdRange, string strElementType, ProjectDataFile pdf)
    {
      ElementType elementType = (strElementType == null ? null : ProjectElementTypes.GetElementType(project, strElementType))
                                ?? project.ElementTypes.DefaultRfpType;

      var newElement = new RfpElement { ID = Guid.NewGuid(), Type = elementType.Name };

      RfpElement templateElement = project.RfpElements.FirstOrDefault(e => e.Type == elementType.Name);
      if (templateElement != null)
        templateElement.Attributes.CopyTo(newElement.Attributes, newElement.Type, false);
      else
        new ElementAttributeCollection(Settings.Default.Attributes.Where(attr => attr.Category == DataTypeCategory.RfpElement)).CopyTo(newElement.Attributes, newElement.Type, false);

      string strText = CleanString(GetElementText(wdRange));
      newElement.Text = string.IsNullOrEmpty(strText) ? Resources.NewElementTextString : strText;
      newElement.FileId = (pdf == null ? Guid.Empty : pdf.FileId).ToString();

      if (wdRange != null)
      {
        newElement.FileLocation = wdRange.Start;
        object page = wdRange.get_Information(Word.WdInformation.wdActiveEndAdjustedPageNumber);
        if (page is int)
          newElement.PageNum = (int) page;

        switch (wdRange.ListFormat.ListType)
        {
          case Word.WdListType.wdListListNumOnly:
          case Word.WdListType.wdListMixedNumbering:
          case Word.WdListType.wdListOutlineNumbering:
          case Word.WdListType.wdListSimpleNumbering:
            // Only list strings whose first character is below 128 are stored as the location,
            // so a bullet or symbol glyph is not taken for a number.
            if (wdRange.ListFormat.ListString.Length > 0 && wdRange.ListFormat.ListString[0] < 128)
              newElement.Location = wdRange.ListFormat.ListString;
            break;
        }
      }

      return newElement;
    }

    /// <summary>
    /// The RFP element whose section mark lies at the range, or null.
    /// </summary>
    internal static RfpElement FromRange (ProjectData project, Word.Range wdRange)
    {
      if (project == null || wdRange == null)
        return null;

      LocationMark mark = LocationMark.FindMark(wdRange);
      Guid id;
      if (mark == null || !Guid.TryParse(mark.LocationId, out id))
        return null;
      return project.RfpElements.GetById(id);
    }

    /// <summary>
    /// The mark of the element in its document. Without OpenIfNotFound a document that is not
    /// open gives null; SelectDocument activates the document.
    /// </summary>
    internal static LocationMark LocateElement (RfpElement element, LocateMarkOptions options)
    {
      Guid fileId;
      if (element == null || App.Current.Project == null || !Guid.TryParse(element.FileId, out fileId))
        return null;

      Word._Document wdDoc;
      if ((options & LocateMarkOptions.OpenIfNotFound) != 0)
        wdDoc = App.Current.Project.OpenDocumnet(fileId);
      else if ((options & LocateMarkOptions.SelectDocument) != 0)
        wdDoc = App.Current.OpenDocuments.Select(fileId);
      else
      {
        App.Current.OpenDocuments.TryGetValue(fileId, out wdDoc);
      }

      if (wdDoc == null)
        return null;

      return new LocationMark(wdDoc, element.ID.ToString());
    }

    /// <summary>
    /// Removes the element's border and section mark from its document.
    /// </summary>
    internal static void DeleteLocationMark (Project project, RfpElement element)
    {
      if (project == null || element == null)
        return;
      try
      {
        LocationMark lm = LocateElement(element, LocateMarkOptions.OpenIfNotFound);
        if (lm == null || !lm.Exists())
          return;
        Project.ApplyBoarder((Word.Range) lm.GetRange(), Color.Empty);
        lm.Delete();
      }
      catch (System.IO.FileNotFoundException)
      {
        // the document is gone, and so is the mark
      }
    }

    #endregion Element and mark

    #region Merge, split and update

    /// <summary>
    /// Merges the elements into the first one: the sections become one in the document, texts
    /// the first lacks are appended and empty attributes filled, and the other elements go.
    /// </summary>
    internal static void Merge (Project project, List<RfpElement> elements)
    {
      if (project == null || elements.IsNullOrEmpty() || elements.Count < 2)
        return;

      RfpElement peMerged = elements[0];
      try
      {
        project.RfpElementHistory.BeginCompoundDo();
        if (project.RfpElementHistory.SupportRedo)
          project.RfpElementHistory.Do(new MergeElementMemento(elements.ToList()));

        LocationMark lm1 = LocateElement(peMerged, LocateMarkOptions.OpenIfNotFound);
        for (int i = 1; i < elements.Count; i++)
        {
          RfpElement pe2 = elements[i];
          if (pe2 == null)
            continue;

          // Sections are joined only within one document.
          if (lm1 != null && pe2.FileId == peMerged.FileId)
          {
            LocationMark lm2 = LocateElement(pe2, LocateMarkOptions.OpenIfNotFound);
            if (lm2 != null)
              lm1.Merge(lm2);
          }

          MergeProperties(peMerged, pe2);
          project.Data.RfpElements.Remove(pe2);
        }
      }
      catch (ArgumentException ae)
      {
        App.MainViewModel.ReportException("Merge Elements Error", ae);
      }
      catch (System.Runtime.InteropServices.COMException ce)
      {
        App.MainViewModel.ReportException("Merge Elements Error", ce);
      }
      finally
      {
        project.RfpElementHistory.EndCompoundDo();
      }
    }

    /// <summary>
    /// Splits the element at the caret position of its text: the text from there on, and the
    /// rest of its section, go to a new element of the same type placed after it.
    /// </summary>
    internal static RfpElement Split (Project project, RfpElement element, int caret)
    {
      if (project == null || element == null)
        return null;

      if (element.Text == null || caret <= 0 || caret >= element.Text.Length)
      {
        App.MainViewModel.ReportMessage(Resources.InvalidSplitLocationString, Resources.InvalidLocationString,
          Resources.InvalidLocationString, CommandBoxButtton.OK, CommandBoxIcon.Warning);
        return null;
      }

      RfpElement pe = New(project.Data, null, element.Type, null);
      element.CopyProperties(pe);
      pe.Rank = element.Rank;
      pe.Text = element.Text.Substring(caret);

      project.RfpElementHistory.BeginCompoundDo();
      try
      {
        int nStart = 0, nEnd = 0;
        LocationMark lm = LocateElement(element, LocateMarkOptions.OpenIfNotFound);
        if (lm != null && lm.Exists())
        {
          // The section is cut where the caret is, counted from the start of the section.
          nStart = lm.Start;
          nEnd = lm.End;
          object optStart = Math.Min(nStart + caret, nEnd);
          object optEnd = nEnd;
          Word.Range wdSectionRange = ((Word.Range) lm.GetRange()).Document.Range(ref optStart, ref optEnd);
          lm.End = (int) optStart;
          pe.FileLocation = (int) optStart;
          LocationMark.Add(pe.ID.ToString(), wdSectionRange, new Guid(element.FileId));
        }

        element.Text = element.Text.Substring(0, caret);
        project.Data.RfpElements.Insert(project.Data.RfpElements.IndexOf(element) + 1, pe);

        if (project.RfpElementHistory.SupportRedo)
          project.RfpElementHistory.Do(new SplitElementMemento(element, nStart, nEnd, new List<RfpElement> { pe }));
      }
      catch (System.Runtime.InteropServices.COMException ce)
      {
        App.MainViewModel.ReportException("Split Element Error", ce);
      }
      finally
      {
        project.RfpElementHistory.EndCompoundDo();
      }

      project.Data.RfpElements.UnselectAll();
      pe.IsSelected = true;
      return pe;
    }

    /// <summary>
    /// Sets each element's text to the text of its section in the document, opening the
    /// document when needed; elements without a section, or whose text is the same, stay.
    /// </summary>
    internal static void UpdateFromSource (List<RfpElement> elements)
    {
      if (elements.IsNullOrEmpty())
        return;

      Project project = App.Current.Project;
      try
      {
        App.MainViewModel.Progress.Status = Resources.UpdatingElementsString;
        App.MainViewModel.Progress.ProgressMax = elements.Count / MULTI_STEP_SIZE;
        project.RfpElementHistory.BeginCompoundDo();

        for (int i = 0; i < elements.Count && !App.MainViewModel.Progress.IsCanceled; i++)
        {
          RfpElement pe = elements[i];
          LocationMark lm = LocateElement(pe, LocateMarkOptions.OpenIfNotFound);
          if (lm == null || !lm.Exists())
            continue;

          string strNewText = CleanString(GetElementText((Word.Range) lm.GetRange()));
          if (!string.IsNullOrEmpty(strNewText) && pe.Text != strNewText)
            pe.Text = strNewText;

          if ((i % MULTI_STEP_SIZE) == 0)
            App.MainViewModel.Progress.ProgressValue++;
        }
      }
      finally
      {
        project.RfpElementHistory.EndCompoundDo();
        App.MainViewModel.Progress.ProgressMax = 0;
      }
    }

    /// <summary>
    /// Gives the elements location numbers that continue the outline path of the ones before:
    /// "1", "(a)", "(i)" become "1", "1 (a)", "1 (a) (i)". At least two elements are needed.
    /// </summary>
    internal static void AutoFillLocations (List<RfpElement> elements)
    {
      if (elements.IsNullOrEmpty() || elements.Count < 2)
        return;

      Project project = App.Current.Project;
      try
      {
        App.MainViewModel.Progress.Status = Resources.UpdatingElementsString;
        App.MainViewModel.Progress.ProgressMax = elements.Count / MULTI_STEP_SIZE;
        project.RfpElementHistory.BeginCompoundDo();

        AutoNumberBuilder an = new AutoNumberBuilder();
        for (int i = 0; i < elements.Count; i++)
        {
          elements[i].Location = an.GetAutoNumber(elements[i].Location);

          if ((i % MULTI_STEP_SIZE) == 0)
            App.MainViewModel.Progress.ProgressValue++;
        }
      }
      finally
      {
        project.RfpElementHistory.EndCompoundDo();
        App.MainViewModel.Progress.ProgressMax = 0;
      }
    }

    /// <summary>
    /// Appends the source text the target does not contain yet; string attributes are joined,
    /// and other attributes are taken from the source only where the target has no value.
    /// </summary>
    private static void MergeProperties (RfpElement peTarget, RfpElement peSource)
    {
      if (!string.IsNullOrEmpty(peSource.Text) && (peTarget.Text == null || !peTarget.Text.Contains(peSource.Text)))
        peTarget.Text = peTarget.Text + " " + peSource.Text;

      peTarget.TextRecognized.UnionWith(peSource.TextRecognized);

      foreach (ElementAttribute eaSource in peSource.Attributes)
      {
        ElementAttribute eaTarget = peTarget.Attributes.GetByName(eaSource.Name, eaSource.Category);
        if (eaTarget == null || string.IsNullOrEmpty(eaSource.Value) || eaTarget.Value == eaSource.Value)
          continue;

        if (eaSource.DataType == ElementAttributeCollection.DataTypes.String)
          eaTarget.Value += eaSource.Value;
        else if (string.IsNullOrEmpty(eaTarget.Value))
          eaTarget.Value = eaSource.Value;
      }
    }

    #endregion Merge, split and update

    #region Export

    internal static void ExportToExcel (IEnumerable<RfpElementViewModel> elements, TableLayout tableLayout, string fileName, bool useTemplate)
    {
      if (tableLayout == null)
        throw new ArgumentNullException("tableLayout");
      var dataTable = Exporter.GetDataView(elements, tableLayout, DataTypeCategory.RfpElement);
      Exporter.ExportToExcel(dataTable, tableLayout, fileName, useTemplate);
    }

    internal static void ExportToWord (IEnumerable<RfpElementViewModel> elements, TableLayout tableLayout, string fileName)
    {
      if (tableLayout == null)
        throw new ArgumentNullException("tableLayout");
      var dataTable = Exporter.GetDataView(elements, tableLayout, DataTypeCategory.RfpElement);
      Exporter.ExportToWord(dataTable, tableLayout, DisplayStrings.ProjectMatrixHeaderText_RfpElements, fileName);
    }

    #endregion Export
  }
}
