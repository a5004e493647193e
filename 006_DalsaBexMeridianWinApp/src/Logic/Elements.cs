using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using MSWord = Microsoft.Office.Interop.Word;
using DalsaBex.Forms;
using DalsaBex.Meridian;
using DalsaBex.Meridian.WinApp.UI;
using DalsaBex.Meridian.WinApp.Properties;
using DalsaBex.Forms.ErrorMgmt;
using System.Reflection;

namespace DalsaBex.Meridian.WinApp.Logic
{
	/// <summary>
	/// Manage ELements in the data store.
	/// </summary>
	internal class Elements
	{
		/// <summary>
		/// How many elements to process as one step in the progress bar
		/// </summary>
		private const int MULTI_STEP_SIZE = 20;

		internal static ProjectElement AddNew(ProjectData project, string strUid, string strElementType, int index, ProjectDataFile pdf, MSWord.Range wdRange)
		{
			ElementType et = null;
			if (!string.IsNullOrEmpty(strElementType))
			{
				et = ProjectElementTypes.GetElementType(project, strElementType);
			}

			if (et == null)
			{
				// An empty type list is seeded from the default settings first, so DefaultType has
				// something to return.
				if (project.ElementTypes.Count == 0)
					Settings.Default.ElementTypes.CopyTo(project.ElementTypes);
				et = project.ElementTypes.DefaultOutlineType;
			}

			ProjectElement newElement = new ProjectElement();
			object oValue;
			if (wdRange != null)
			{
				oValue = wdRange.get_Information(MSWord.WdInformation.wdActiveEndAdjustedPageNumber);
				newElement.PageNum = (int)oValue;
			}
			newElement.ID = new Guid(strUid);
			newElement.Type = et.Name;
			newElement.Attributes.Clear();

			// Attributes are copied from the first existing element of the same type, so a new
			// element matches its siblings; the default settings are used only when there is no
			// such element.
			int nPos = project.Elements.IndexOf(project.Elements.FirstOrDefault(e => e.Type == et.Name));
			if (project.Elements.Count == 0 || nPos == -1)
				Settings.Default.Attributes.CopyTo(newElement.Attributes, newElement.Type, true);
			else
				project.Elements[nPos].Attributes.CopyTo(newElement.Attributes, newElement.Type, true);

			string strText;

			// When the type copies its style from the source, the placeholder text is used even if
			// a range is given.
			if (et.Style == Resources.CopyFromSourceStyleString)
			{
				strText = string.Format(Resources.NewElementString, et.Name);
			}
			else if (wdRange != null && wdRange.Text != null)
				strText = GetElementText(wdRange);
			else
				strText = string.Format(Resources.NewElementString, et.Name);

			if (string.IsNullOrEmpty(strText))
				strText = Resources.NewElementTextString;
			else
				strText = CleanString(strText);
			newElement.Text = strText;

			// Because we are changing the text in PropertyPane to the DataStore, SavedTask is replacing <CR> with <SPACE> in the DataFile.
			// So we need to make sure the OriginalText is the same as both
			// Otherwise element gets off due to the difference between the PagNm and ActiveEndPageNumber for the same location.
			// This is temporary until we refactor it.
			newElement.OriginalText = strText;

			newElement.Outline.Indent = et.Indent;
			newElement.Outline.Style = et.Style;
			newElement.Outline.Visiable = !et.Exclude;
			// Without a data file the element is tied to the empty Guid string.
			newElement.FileId = (pdf != null) ? pdf.FileId.ToString() : Guid.Empty.ToString();

			if (wdRange != null)
			{
				switch (wdRange.ListFormat.ListType)
				{
					case MSWord.WdListType.wdListSimpleNumbering:
					case MSWord.WdListType.wdListListNumOnly:
					case MSWord.WdListType.wdListMixedNumbering:
					case MSWord.WdListType.wdListOutlineNumbering:
						// The list string is kept as the location only when its first character is
						// below 128, so a bullet or symbol glyph from the list format is not
						// stored as a location number.
						if (wdRange.ListFormat.ListString.Length > 0 && wdRange.ListFormat.ListString[0] < 128)
							newElement.Location = wdRange.ListFormat.ListString;
						break;
				}
			}

			// A negative index appends; otherwise the new element goes after the given index, e.g.
			// index 3 inserts at position 4.
			if (index < 0)
			{
				// The memento is recorded before the list changes, and only while redo is
				// supported, which Split turns off while it adds a section.
				if (Program.Project != null && Program.Project.History.SupportRedo)
					Program.Project.History.Do(new AddElementMemento());

				project.Elements.Add(newElement);
			}
			else
			{
				if (Program.Project != null && Program.Project.History.SupportRedo)
					Program.Project.History.Do(new InsertElementMemento(index + 1));

				project.Elements.Insert(index + 1, newElement);

			}

			/// Hilight the section tet if requested
			if (project.HilightElements && Program.Project != null)
				Program.Project.HilightRange(wdRange, et.HilightColor);

			return newElement;
		}

		/// <summary>
		/// Prefixes the list string and a space when the range is numbered, so the visible number
		/// stays part of the element text.
		/// </summary>
		internal static string GetElementText(MSWord.Range wdRange)
		{
			if (wdRange == null)
				return string.Empty;

			string strText;

			if (wdRange.ListFormat.ListType != MSWord.WdListType.wdListNoNumbering)
			{
				strText = wdRange.ListFormat.ListString + " " + wdRange.Text;
			}
			else
				strText = wdRange.Text;

			return strText;
		}

		internal static string CleanString(string value)
		{
			if (!string.IsNullOrEmpty(value))
			{
				// Form feed and vertical tab are first mapped to tab and newline, so the later
				// control-code pass does not turn them into spaces.
				value = value.Replace('\f', '\t');
				value = value.Replace('\v', '\n');

				// Remove any other control codes excet \r and space
				var unicode_control = new int[] { 11, 12 };
				// The control-code set is 0-8, 11, 12 and 14-31; tab (9), newline (10) and
				// carriage return (13) are kept. Range(14, 18) yields 18 values, so it ends at 31.
				unicode_control = unicode_control.Union(Enumerable.Range(0, 9)).ToArray();
				unicode_control = unicode_control.Union(Enumerable.Range(14, 18)).ToArray();

				foreach (int ic in unicode_control)
					value = value.Replace((char)ic, ' ');

				// trim off any special characters at begging and end of the text
				if (value != null)
					value = value.Trim(new char[] { '\r', '\n', ' ', '\xf' });
			}

			// Checked again because the replace and trim above can leave an empty string, and
			// value[0] would throw on it.
			if (!string.IsNullOrEmpty(value))
			{

				// remove any heading spcial characters
				UnicodeCategory uc = char.GetUnicodeCategory(value[0]);
				// Leading characters are removed one at a time while they are control,
				// other-symbol or private-use, so a value made only of such characters ends up as
				// an empty string.
				while (value.Length > 0 && (uc == UnicodeCategory.Control || uc == UnicodeCategory.OtherSymbol || uc == UnicodeCategory.PrivateUse))
				{
					value = value.Remove(0, 1);
					if (value.Length > 0)
						uc = char.GetUnicodeCategory(value[0]);
				}

			}

			return value;
		}


		/// <summary>
		/// Remove the element from the document and project
		/// </summary>
		/// <param name="project">Project element is located in</param>
		/// <param name="element">Element to delete</param>
		internal static void Delete(Project project, ProjectElement element)
		{
			LocationMark lm = null;
			int nStart = 0;
			int nEnd = 0;

			if (element == null)
				return;

			//Hilight the section being removed
			project.SetHilight(element, true);

			try
			{
				// Get the Document Range for element
				lm = new LocationMark(project.Document, element.ElementID);

				// The start and end are captured before the mark is deleted, so the memento can
				// restore the element at the same place.
				nStart = (lm == null) ? 0 : lm.Start;
				nEnd = (lm == null) ? 0 : lm.End;

				MSWord.Range docRange = (MSWord.Range)lm.GetRange();
				// clear border of the selection
				Project.ApplyBoarder(docRange, Color.Empty);
				lm.Delete();
			}
			catch (System.Exception e)
			{
				var c = MethodBase.GetCurrentMethod();
			}

			// No memento is recorded while undo or redo is running, so replaying history does not
			// add new entries.
			if (!Program.Project.History.InUndoRedo)
				Program.Project.History.Do(new RemoveElementMemento(
										project.Data.Elements.IndexOf(element), element, nStart, nEnd));

			// remove from project DataSource
			project.Data.Elements.Remove(element);
		}

		internal static int Delete(ProjectData project, List<string> elementIds)
		{
			if ((project == null) || (elementIds == null) || (elementIds.Count == 0))
				return -1;

			// The index of the first ID is returned so the caller can select the element that now
			// takes its place; the check at the end moves it back one when it falls past the new
			// last element.
			int nNextIndex = project.Elements.IndexOf(new Guid(elementIds[0]));

			try
			{
				Program.UI.AppStatus = Resources.RemovingElementsString;
				// One progress step covers MULTI_STEP_SIZE items, so e.g. 45 IDs give 2 steps;
				// fewer than 20 give 0.
				Program.UI.SetAppProgress(elementIds.Count / MULTI_STEP_SIZE);
				Program.UI.Cursor = Cursors.WaitCursor;
				Program.UI.SkipSelectChangeEvent = true;
				// All deletions share one compound history entry, so a single undo restores the
				// whole batch.
				Program.Project.History.BeginCompoundDo();

				for (int i = 0; i < elementIds.Count; i++)
				{
					string key = elementIds[i];

					ProjectElement el = project.Elements.GetById(new Guid(key));
					if (el == null)
						continue;

					Delete(Program.Project, el);

					if (i % MULTI_STEP_SIZE == 0)
						Program.UI.IncrementProgress();

				}
			}
			catch (Exception e)
			{
				Errors.Report("Error Deleting Element", e);
			}
			finally
			{
				// These steps run in finally, so the compound entry is always closed and the UI
				// state reset even when a deletion throws.
				Program.Project.History.EndCompoundDo();
				Program.UI.SkipSelectChangeEvent = false;
				Program.UI.AppStatus = null;
				Program.UI.SetAppProgress(0);
				Program.UI.Cursor = Cursors.Default;
			}

			if (nNextIndex == project.Elements.Count)
				nNextIndex--;

			return nNextIndex;
		}

		/// <summary>
		/// Merged elements into an ArrayList into one Element
		/// </summary>
		/// <param name="elements">List of elements to merge</param>
		internal static void Merge(Project project, ArrayList elements)
		{
			if ((project == null) || (elements == null) || (elements.Count < 1))
				return;

			ProjectElement peMerged = (ProjectElement)elements[0];
			try
			{
				if (Program.Project != null)
					Program.Project.History.BeginCompoundDo();

				// The memento takes the full list before any element is removed, so undo can
				// rebuild every merged element.
				if (Program.Project != null && Program.Project.History.SupportRedo == true)
					Program.Project.History.Do(new MergeElementMemento(project, elements.Cast<ProjectElement>().ToList()));

				// Starts at 1 because the first element is the one the others are merged into.
				for (int i = 1; i < elements.Count; i++)
				{
					if (elements[i] is ProjectElement)
					{
						ProjectElement pe2 = (ProjectElement)elements[i];
						if (pe2 == null)
							continue;

						// Get the source location and the target location.
						LocationMark lm1 = new LocationMark(project.Document, peMerged.ElementID);
						LocationMark lm2 = new LocationMark(project.Document, pe2.ElementID);

						// Merge the two together in the document
						lm1.Merge(lm2);

						// Merge Text into the first source element and remove the second, since we copied the text into the first
						MergeProperties(peMerged, pe2);

						// The merged element is removed only after its text and attributes were
						// copied into the first element.
						Program.Project.Data.Elements.Remove(pe2);
					}
				}
			}
			catch (ArgumentException ae)
			{
				Errors.Report("Merge Elements Error", ae);
			}
			catch (System.Runtime.InteropServices.COMException ce)
			{
				Errors.Report("Merge Elements Error", ce);
			}
			finally
			{
				if (Program.Project != null)
					Program.Project.History.EndCompoundDo();
			}
		}

		internal static ProjectElement Split(Project project, ProjectElement element)
		{
			// Get the selection range to determin where to make the split
			MSWord.Range wdRange;
			LocationMark lm;
			if (project == null || element == null)
				return null;

			lm = new LocationMark(project.Document, element.ElementID);
			if (lm == null)
				return null;


			wdRange = project.Document.Application.Selection.Range;
			try
			{
				if (Program.Project != null)
					Program.Project.History.BeginCompoundDo();

				// Backup to put the spit delimeter at the end of first section
				object optTarget = MSWord.WdUnits.wdCharacter;
				object optCount = 1;

				// validate the selection region is valid
				if (wdRange.Characters.Count > 1)
				{
					Errors.ReportMessage(
						Resources.InvalidSplitLocationString,
						Resources.InvalidLocationString,
						MessageBoxButtons.OK);

					return null;
				}

				// When the caret lies outside the given element, the enclosing section mark is
				// searched for and the split goes to that element instead.
				if (!lm.Contains(wdRange))
				{
					lm = new LocationMark(wdRange);
					string strFind = lm.Find(1);

					if (lm.Style != LocationMarkStyle.SectionMark)
					{
						Errors.ReportMessage(
							Resources.InvalidSplitLocationString,
							Resources.InvalidLocationString,
							MessageBoxButtons.OK);

						return null;
					}

					// Display the located value
					Program.UI.OutlinePane.OutlineControl.Select(lm.LocationId, false);
					element = project.Data.Elements.GetById(new Guid(lm.LocationId));
				}

				MSWord.Range wdPrevCharRange = wdRange.Previous(ref optTarget, ref optCount);

				// Insert a spit deliminating character 
				if (wdRange.Characters.Last.Text[0] != '\r' && wdPrevCharRange.Characters.Last.Text[0] != '\r')
					wdRange.InsertAfter("\r");

				// The mark is shortened to end at the caret, and the new section runs from there
				// to the old end.
				object optStartLoc = wdRange.Start;
				object optEndLoc = lm.End;
				lm.End = (int)optStartLoc;
				optStartLoc = lm.End;

				MSWord.Range wdSectionRange = project.Document.Range(ref optStartLoc, ref optEndLoc);

				// assume next index is current index (for now) since there is no indication from the control where to insert the 
				// new element.
				int index = project.Data.Elements.IndexOf(element);

				// Insert the new section. Note this code will also create a new modification section for the datafile.
				// This may or may not be valid. We are just going to support it for now. The way to fix this is to not insert a new element
				// via the project.AddSection and code this function to create a new element manually 
				// NOTE: This will still require a new modification data file for the new elements its creating.
				// We need to decide how to handle working with modified files. The current convention is, if a file is in the datastore data files a datafile
				// exists even if there is no modifications made to it. 
				ProjectElement pe;

				try
				{
					// Redo support is turned off while the section is added, so AddSection records
					// no mementos of its own; the finally block turns it back on even if
					// AddSection throws.
					project.History.SupportRedo = false;
					pe = project.AddSection(wdSectionRange, element.Type, index);
				}
				finally
				{
					project.History.SupportRedo = true;
				}

				// SupportRedo was just set back to true, so this memento is always recorded here.
				if (project.History.SupportRedo)
					project.History.Do(new SplitElementMemento(element, lm.Start, (int)optEndLoc, new List<ProjectElement> { pe }));

				if (pe != null)
				{
					// Copy the text over for the element and then copy the attributes over 
					// to the new element.
					string strAftrSelText = pe.Text;
					element.CopyProperties(pe);
					pe.Text = strAftrSelText;

					wdPrevCharRange = (MSWord.Range)lm.GetRange();

					string strOrigText = wdPrevCharRange.Text;
					// The original element takes the shortened range text only when its current
					// text contains it.
					if (CString.Contains(element.Text, strOrigText))
						element.Text = strOrigText;

					// Make the new element the selected one
					Program.UI.OutlinePane.OutlineControl.Select(pe.ElementID, false);
				}
				return pe;
			}
			catch (System.Runtime.InteropServices.COMException ce)
			{
				Errors.Report("Split Element Error", ce);
			}
			finally
			{
				if (Program.Project != null)
					Program.Project.History.EndCompoundDo();
			}
			return null;
		}

		internal static ProjectElement Split(Project project, ProjectElement element, int nTextLocation)
		{
			if ((project == null) || (element == null))
				return null;

			// The split position must lie inside the text; a position of 0 leaves the original
			// element with an empty string.
			if ((nTextLocation < 0) || (nTextLocation >= element.Text.Length))
			{
				Errors.ReportMessage(
					Resources.InvalidSplitLocationString,
					Resources.InvalidLocationString,
					MessageBoxButtons.OK);

				return null;
			}

			project.History.BeginCompoundDo();
			ProjectElement pe;
			int index = project.Data.Elements.IndexOf(element);
			try
			{
				Program.Project.History.SupportRedo = false;
				pe = project.AddSection(null, element.Type, index);
			}
			finally
			{
				Program.Project.History.SupportRedo = true;
			}

			if (pe != null)
			{
				element.CopyProperties(pe);
				// The text from the split position onward goes to the new element and the part
				// before it stays, e.g. "AbcDef" at 3 gives "Def" and "Abc".
				pe.Text = element.Text.Substring(nTextLocation);
				element.Text = element.Text.Substring(0, nTextLocation);

				if (project.History.SupportRedo)
					project.History.Do(new SplitElementMemento(element, new List<ProjectElement> { pe }));

				Program.UI.OutlinePane.OutlineControl.Select(pe.ElementID, false);
			}
			project.History.EndCompoundDo();

			return pe;
		}


		/// <summary>
		/// Pops the Select Element Dialog to select a reference.
		/// </summary>
		/// <param name="peTarget">The reference target location</param>
		/// <param name="strCurrentKey">Current alternateKey for Real Reference</param>
		/// <param name="references">Current referances</param>
		internal static bool SelectReference(ProjectElement peTarget, string strCurrentKey,
			ref Dictionary<string, ElementCollection> references)
		{
			if ((Program.Project == null) || (Program.Project.Data == null))
				return false;

			var dlg = new SelectElementDialog();
			dlg.Elements = Program.Project.Data.Elements;
			dlg.InitalElement = peTarget;
			dlg.SelectedTargetKey = strCurrentKey;
			dlg.SelectedElements = references;

			if (dlg.ShowDialog() != DialogResult.OK)
				return false;

			if (dlg.SelectedElements != null)
			{
				references = dlg.SelectedElements;
			}

			return true;
		}

		internal static void ImportElements(Project project, MSWord._Document wdDoc, ProjectDataFile pdf)
		{
			// read the location book marks
			LocationMark LM = new LocationMark(wdDoc);
			List<string> locations = LM.Find();
			// Fewer than two location marks leave the document untouched and nothing is imported.
			if ((locations == null) || (locations.Count < 2))
				return;

			if (Program.License.IsTrial)
				return;

			string msgText = Resources.ImportElementsPromptString;
			string msgTitle = Resources.ImportElementsTitleString;

			if (Errors.ReportMessage(Program.UI, msgText, msgTitle, Program.UI.GetType().Assembly, MessageBoxButtons.YesNo, MessageBoxIcon.Question)
					== DialogResult.No)
			{
				// purge location makers and go onto next file
				LM.CleanRange();
				return;
			}


			try
			{
				Program.UI.AppStatus = Resources.ImportingElementsStatusString;
				Program.UI.SetAppProgress(locations.Count / MULTI_STEP_SIZE);
				Program.UI.Cursor = Cursors.WaitCursor;
				Program.UI.SkipSelectChangeEvent = true;
				if (Program.Project != null)
					Program.Project.History.BeginCompoundDo();

				// remove any existing element IDs from the list
				for (int i = locations.Count - 1; i > -1; i--)
				{
					string id = locations[i];
					if (project.Data.Elements.GetById(new Guid(id)) != null)
					{
						locations.RemoveAt(i);
					}
				}

				for (int i = 0; i < locations.Count; i++)
				{
					string strEleId = locations[i];
					LM = new LocationMark(wdDoc, strEleId);
					// A mark whose ID equals the file ID is skipped, so it does not become an
					// element.
					if (LM == null || strEleId == pdf.FileId.ToString())
						continue;

					// Get the Document Range for element
					MSWord.Range docRange = (MSWord.Range)LM.GetRange();
					if (docRange != null)
					{
						ProjectElement peNew = AddNew(project.Data, strEleId, null, -1, pdf, docRange);
						// The ID is set again after AddNew, which already assigns the same value.
						peNew.ID = new Guid(strEleId);
					}

					if (i % MULTI_STEP_SIZE == 0)
						Program.UI.IncrementProgress();
				}
			}
			finally
			{
				if (Program.Project != null)
					Program.Project.History.EndCompoundDo();
				Program.UI.SkipSelectChangeEvent = false;
				Program.UI.AppStatus = null;
				Program.UI.SetAppProgress(0);
				Program.UI.Cursor = Cursors.Default;
			}

		}

		internal enum LocateMarkOptions
		{
			None = 0, SelectDocument = 1, OpenIfNotFound = 2,
		}

		/// <summary>
		/// Locates a ProjectElement in the elements attached document.
		/// </summary>
		/// <param name="element"> Project Element to locate</param>
		/// <param name="options">Sets if to set the selection view in the ribbon tab</param>
		internal static LocationMark LocateElement(ProjectElement element, LocateMarkOptions options)
		{
			if (element == null || Program.Project == null || Program.Project.Data == null)
				return null;

			ProjectDataFile pdf = Program.Project.Data.Files.GetByFileId(element.FileId);
			if (pdf == null)
				return null;

			MSWord._Document wdDoc = Program.UI.GetDocument(pdf);
			// The document is opened only when asked for; after opening, the active document is
			// taken as the element's document.
			if (wdDoc == null && (options & LocateMarkOptions.OpenIfNotFound) != 0)
			{
				Program.Project.OpenFile(pdf);
				wdDoc = Program.UI.ActiveDocument;
			}

			if ((options & LocateMarkOptions.SelectDocument) != 0)
			{
				Program.UI.SelectDocumentTab(pdf.FileId.ToString());
				wdDoc = Program.UI.ActiveDocument;
			}

			if (wdDoc == null)
				return null;

			// get the location finder
			return new LocationMark(wdDoc, element.ElementID);
		}



		/// <summary>
		/// Sort a list of element IDs in order by the element's index in the project.
		/// </summary>
		/// <param name="elementIds">IDs of elements to sort</param>
		/// <param name="project">Project</param>
		internal static void SortIds(StringCollection elementIds, ProjectData project)
		{
			if (elementIds == null || elementIds.Count == 0)
				return;

			// Each ID found is moved to the end in project order, so after the loop they are
			// sorted by element index; IDs not in the project stay in front in their old order.
			for (int i = 0; i < project.Elements.Count; i++)
			{
				int index = elementIds.IndexOf(project.Elements[i].ElementID);
				if (index == -1)
					continue;

				string str = elementIds[index];
				elementIds.RemoveAt(index);
				elementIds.Add(str);
			}
		}

		internal static void Exclude(ProjectData project, List<string> elementIds, bool bExclude)
		{
			Program.UI.AppStatus = Resources.UpdatingElementsString;
			Program.UI.SetAppProgress(elementIds.Count / MULTI_STEP_SIZE);
			Program.UI.Cursor = Cursors.WaitCursor;
			Program.Project.History.BeginCompoundDo();

			try
			{
				for (int i = 0; i < elementIds.Count; i++)
				{
					string id = elementIds[i];
					ProjectElement el = project.Elements.GetById(new Guid(id));
					if (el == null)
						continue;

					el.Outline.Visiable = !bExclude;

					if (i % MULTI_STEP_SIZE == 0)
						Program.UI.IncrementProgress();
				}

				// Renumbering runs inside the compound entry, so undo reverts the visibility and
				// the numbers together.
				if (project.IsAutoNumbered)
					AutoNumbering.AutoNumber(project);
			}
			finally
			{
				Program.Project.History.EndCompoundDo();
				Program.UI.AppStatus = null;
				Program.UI.SetAppProgress(0);
				Program.UI.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Adjust the indentation of the elements.
		/// </summary>
		/// <param name="project">Project which contains elements</param>
		/// <param name="elementIds">List of element Ids</param>
		/// <param name="nChange">How much to adjust Ident, plus or minus</param>
		internal static void SetIndent(ProjectData project, List<string> elementIds, int nChange)
		{
			if (elementIds == null || elementIds.Count == 0)
				return;

			Program.UI.AppStatus = Resources.UpdatingElementsString;
			Program.UI.SetAppProgress(elementIds.Count / MULTI_STEP_SIZE);
			Program.UI.Cursor = Cursors.WaitCursor;
			Program.Project.History.BeginCompoundDo();

			try
			{
				for (int i = 0; i < elementIds.Count; i++)
				{
					string id = elementIds[i];
					ProjectElement element = project.Elements.GetById(new Guid(id));
					if (element == null)
						continue;

					// Indent changes by nChange with no limit checked here, so repeated outdents
					// can make it negative.
					element.Outline.Indent += nChange;

					if (i % MULTI_STEP_SIZE == 0)
						Program.UI.IncrementProgress();
				}

				if (project.IsAutoNumbered)
					AutoNumbering.AutoNumber(project);
			}
			catch (Exception e)
			{
				Errors.Report("Error Updating Element's Indent", e);
			}
			finally
			{
				Program.Project.History.EndCompoundDo();
				Program.UI.AppStatus = null;
				Program.UI.SetAppProgress(0);
				Program.UI.Cursor = Cursors.Default;
			}

		}

		/// <summary>
		/// Sets the text value for multiple elements.
		/// </summary>
		/// <param name="elements">List of Elements to change</param>
		/// <param name="strNewText">Text value to set</param>
		internal static void SetText(List<ProjectElement> elements, string strNewText)
		{
			if (elements == null || elements.Count == 0 || strNewText == null)
				return;

			if (elements.Count > 1)
			{
				// Warn user about them being overwriten if more than one element will be changed.
				if (CommandBox.Show(
							Program.UI,
							Resources.ChangeAllTextContentString,
							Resources.ChangeAllTextString,
							Resources.ChangeAllTextTitleString,
							CommandBox.CommandBoxButtton.Yes | CommandBox.CommandBoxButtton.No) == CommandBox.CommandBoxButtton.No)
					return;
			}

			try
			{
				Program.UI.AppStatus = Resources.UpdatingElementsString;
				Program.UI.SetAppProgress(elements.Count / MULTI_STEP_SIZE);
				Program.UI.Cursor = Cursors.WaitCursor;
				Program.Project.History.BeginCompoundDo();

				for (int i = 0; i < elements.Count; i++)
				{
					ProjectElement element = elements[i];
					// not to do anything if there is nothing different
					if (element.Text == strNewText)
						continue;

					// The old text is recorded before it is overwritten, so undo can bring it
					// back.
					Program.Project.History.Do(
						new ChangeElementPropertyMemento(element, "Text", element.Text));
					element.Text = strNewText;

					if (i % MULTI_STEP_SIZE == 0)
						Program.UI.IncrementProgress();
				}
			}
			finally
			{
				Program.Project.History.EndCompoundDo();
				Program.UI.AppStatus = null;
				Program.UI.SetAppProgress(0);
				Program.UI.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Sets the element's Text and OriginalText propertis to the actual location value in the project document
		/// </summary>
		/// <param name="elementIds">List of elements to change</param>
		internal static void UpdateFromSrouce(List<string> elementIds)
		{
			List<ProjectElement> elements = new List<ProjectElement>();
			foreach (string uid in elementIds)
			{
				ProjectElement pe = Program.Project.Data.Elements.GetById(new Guid(uid));
				if (pe == null)
					continue;

				try
				{
					elements.Add(pe);
				}
				finally
				{

				}
			}

			UpdateFromSrouce(elements);
		}

		/// <summary>
		/// Sets the element's Text and OriginalText propertis to the actual location value in the project document
		/// </summary>
		/// <param name="elements">List of elements to change</param>
		internal static void UpdateFromSrouce(List<ProjectElement> elements)
		{
			if (elements == null || elements.Count == 0)
				return;

			ProjectElement pe;
			string strNewText = null;

			if (elements.Count > 1)
			{
				// Warn user about them being overwriten if more than one element will be changed.
				if (CommandBox.Show(
							Program.UI,
							Resources.UpdateElementsContentString,
							Resources.UpdateElementsString,
							Resources.UpdateElementsTitleString,
							CommandBox.CommandBoxButtton.Yes | CommandBox.CommandBoxButtton.No) == CommandBox.CommandBoxButtton.No)
					return;
			}

			try
			{
				Program.UI.AppStatus = Resources.UpdatingElementsString;
				Program.UI.SetAppProgress(elements.Count / MULTI_STEP_SIZE);
				Program.UI.Cursor = Cursors.WaitCursor;
				Program.Project.History.BeginCompoundDo();

				for (int i = 0; i < elements.Count; i++)
				{
					pe = elements[i];

					// get the marker and open the files if not open
					LocationMark LM = LocateElement(pe, LocateMarkOptions.OpenIfNotFound);
					if (LM == null)
						continue;

					MSWord.Range rDest = (MSWord.Range)LM.GetRange();

					strNewText = CleanString(Elements.GetElementText(rDest));
					// An empty refreshed text or one equal to the current text leaves the element
					// unchanged.
					if (string.IsNullOrEmpty(strNewText) || pe.Text == strNewText)
						continue;

					// get the source location and update the document
					Program.Project.History.Do(
						new ChangeElementPropertyMemento(pe, "Text", pe.Text));

					pe.Text = strNewText;
					pe.OriginalText = strNewText;


					// In case source is moved or added 
					try
					{
						// Exceptions from the recognizer search are swallowed, so one element
						// failing does not stop the refresh of the rest.
						Project.SearchForRecognizers(rDest, pe);
					}
					catch (System.Exception)
					{
					}

					if (i % MULTI_STEP_SIZE == 0)
						Program.UI.IncrementProgress();
				}
			}
			finally
			{
				Program.Project.History.EndCompoundDo();
				Program.UI.AppStatus = null;
				Program.UI.SetAppProgress(0);
				Program.UI.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Set the display style for multiple elements
		/// </summary>
		/// <param name="elements">List of Elements to change</param>
		/// <param name="strNewStyle">Style value to set</param>
		internal static void SetStyle(List<ProjectElement> elements, string strNewStyle)
		{
			if (elements == null || elements.Count == 0 || strNewStyle == null)
				return;

			Program.UI.AppStatus = Resources.UpdatingElementsString;
			Program.UI.SetAppProgress(elements.Count / MULTI_STEP_SIZE);
			Program.UI.Cursor = Cursors.WaitCursor;
			Program.Project.History.BeginCompoundDo();
			try
			{

				if (elements != null && elements.Count > 0)
				{
					for (int i = 0; i < elements.Count; i++)
					{
						elements[i].Outline.Style = strNewStyle;

						if (i % MULTI_STEP_SIZE == 0)
							Program.UI.IncrementProgress();
					}
				}
			}
			finally
			{
				Program.Project.History.EndCompoundDo();
				Program.UI.AppStatus = null;
				Program.UI.SetAppProgress(0);
				Program.UI.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Set the autonumbering value for multiple elements
		/// </summary>
		/// <param name="elementIds">List of Elements to change</param>
		/// <param name="autoNumberStyle">Style value to set</param>
		internal static void SetAutoNumberStyle(ElementCollection projectElements, List<string> elementIds,
			ElementOutline.AutoNumberStyle autoNumberStyle)
		{
			if (elementIds == null || elementIds.Count == 0)
				return;

			Program.UI.AppStatus = Resources.UpdatingElementsString;
			// Progress is sized from the whole collection, not from the IDs changed.
			Program.UI.SetAppProgress(projectElements.Count / MULTI_STEP_SIZE);
			Program.UI.Cursor = Cursors.WaitCursor;
			Program.Project.History.BeginCompoundDo();

			try
			{
				for (int i = 0; i < elementIds.Count; i++)
				{
					string uid = elementIds[i];
					ProjectElement element = projectElements.GetById(new Guid(uid));
					if (element == null)
						continue;

					element.Outline.AutoNumbering = autoNumberStyle;

					if (i % MULTI_STEP_SIZE == 0)
						 Program.UI.IncrementProgress();
				}
			}
			finally
			{
				Program.Project.History.EndCompoundDo();
				Program.UI.AppStatus = null;
				Program.UI.SetAppProgress(0);
				Program.UI.Cursor = Cursors.Default;
			}

			// Renumbering runs after the compound entry is closed.
			AutoNumbering.Update(projectElements.Project);
		}

		/// <summary>
		/// Change the element's type to another type
		/// </summary>
		/// <param name="elements">List of Elements to change from one type to another</param>
		/// <param name="strElementType">Element Style to change to</param>
		internal static void ChangeType(List<ProjectElement> elements, string strNewElementType)
		{
			if (elements == null || elements.Count == 0 || string.IsNullOrEmpty(strNewElementType))
			{
				//don't go any further
				return;
			}

			try
			{
				Program.UI.AppStatus = Resources.UpdatingElementsString;
				Program.UI.SetAppProgress(elements.Count / MULTI_STEP_SIZE);
				Program.UI.Cursor = Cursors.WaitCursor;
				Program.Project.History.BeginCompoundDo();

				for (int i = 0; i < elements.Count; i++)
				{
					ProjectElement element = elements[i];
					if (element == null)
						continue;

					// The memento gets the current type before the change, which is what undo goes
					// back to.
					ElementType et = ProjectElementTypes.GetElementType(element.Project, element.Type);

					// Save the orginal type in case we need to revert
					Program.Project.History.Do(new ChangeElementTypeMemento(element, et));

					et = ProjectElementTypes.GetElementType(element.Project, strNewElementType);
					// Make the change.
					element.ChangeType(et, Settings.Default.Attributes);

					if (i % MULTI_STEP_SIZE == 0)
						Program.UI.IncrementProgress();
				}
			}
			catch (System.Exception)
			{
				var c = MethodBase.GetCurrentMethod();
			}
			finally
			{
				Program.Project.History.EndCompoundDo();
				Program.UI.AppStatus = null;
				Program.UI.SetAppProgress(0);
				Program.UI.Cursor = Cursors.Default;
			}

		}

		/// <summary>
		/// Set an attribute value for a number of elements
		/// </summary>
		/// <param name="elements">List of Elements to change</param>
		/// <param name="strAttributeName">Uid of element to change</param>
		/// <param name="strNewValue">Value to change attribute to, or null to remove It.</param>
		internal static void SetAttribute(List<ProjectElement> elements, string strAttributeName, string strNewValue)
		{
			// Only the first element is checked for the attribute; an empty list makes elements[0]
			// throw.
			ElementAttribute ea = elements[0].Attributes.FirstOrDefault(a => a.Name == strAttributeName);
			if (ea == null)
				return;

			Program.UI.AppStatus = Resources.UpdatingElementsString;
			Program.UI.SetAppProgress(elements.Count / MULTI_STEP_SIZE);
			Program.UI.Cursor = Cursors.WaitCursor;
			Program.Project.History.BeginCompoundDo();

			try
			{
				for (int i = 0; i < elements.Count; i++)
				{
					ea = elements[i].Attributes.FirstOrDefault(a => a.Name == strAttributeName);
					if (ea != null)
						ea.Value = strNewValue;

					if (i % MULTI_STEP_SIZE == 0)
						Program.UI.IncrementProgress();
				}
			}
			finally
			{

				Program.Project.History.EndCompoundDo();
				Program.UI.AppStatus = null;
				Program.UI.SetAppProgress(0);
				Program.UI.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Search for a value of a specific string attribute.
		/// </summary>
		/// <param name="elements">List of Elements to search</param>
		/// <param name="nDxStart">Index offset to start search</param>
		/// <param name="nCount">Count of elements to search</param>
		/// <param name="attr">Attributes holding the value to search for</param>
		/// <returns>How many element where found with the value specified</returns>
		internal static int FindAttributeValue(ElementCollection elements, int nDxStart, int nCount, ElementAttribute attr)
		{
			int nFound = 0;
			if (elements == null || attr == null)
				return 0;

			if (nCount == -1 || nCount > elements.Count)
				nCount = elements.Count;

			// The bound is nCount + 1, capped at the collection size, so up to nCount + 1 elements
			// from nDxStart are checked; nCount is treated as an end index.
			for (int i = nDxStart; i < Math.Min(nCount + 1, elements.Count); i++)
			{
				ProjectElement element = elements[i];
				if (element == null)
					continue;

				ElementAttribute ea = element.Attributes.FirstOrDefault(a => a.Name == attr.Name);
				if (ea == null)
					continue;

				if (ea.Value == attr.Value)
					nFound++;
			}

			return nFound;
		}

		/// <summary>
		/// Search for a value of a specific string attribute.
		/// </summary>
		/// <param name="elements">List of Elements to search</param>
		/// <param name="nDxStart">Index offset to start search</param>
		/// <param name="nCount">Count of elements to search</param>
		/// <param name="strPropertyName">Name of property to search</param>
		/// <param name="oValue">Value of property to search for</param>
		/// <returns>How many element where found with the value specified</returns>
		internal static int FindPropertyValue(ElementCollection elements, int nDxStart, int nCount,
			string strPropertyName, object oValue)
		{
			int nFound = 0;
			if (elements == null || strPropertyName == null)
				return 0;

			// Here nCount is not capped at the collection size; the Math.Min below does that.
			if (nCount == -1)
				nCount = elements.Count;

			for (int i = nDxStart; i < Math.Min(nCount + 1, elements.Count); i++)
			{
				ProjectElement element = elements[i];
				if (element == null)
					continue;

				object oVal;
				// Look up the value of the the property
				// if the name is bad then error
				try
				{
					// The property is read by name via reflection; a missing name makes the whole
					// search return 0.
					oVal = element.GetType().InvokeMember(strPropertyName,
								System.Reflection.BindingFlags.GetProperty,
								null,
								element,
								null);
				}
				catch (System.MissingFieldException)
				{
					return 0;
				}

				if (object.Equals(oVal, oValue))
					nFound++;
			}

			return nFound;
		}

		/// <summary>
		///  Show Properties Pane
		/// </summary>
		/// <param name="selectedElement"></param>
		internal static void ShowProperties(ProjectElement selectedElement)
		{
			var dlg = new ElementPropertiesDialog();

			dlg.SelectedElement = selectedElement;
			dlg.ShowDialog(Program.UI);

		}

		/// <summary>
		/// Format Element title for diplay in navigator.
		/// </summary>
		/// <param name="element">ProjectElement to format title</param>
		/// <param name="nMaxLen">How long the string can be or leave empty to ignore</param>
		/// <returns>Elemnet title text</returns>
		internal static string FormatTitle(ProjectElement element, int nMaxLen)
		{
			if (element == null || element.Text == null)
				return string.Empty;

			// A length below 1 means the 256-character default.
			if (nMaxLen < 1)
				nMaxLen = 256;

			string strTitle = element.ToString();

			strTitle = strTitle.TrimEnd(new char[] { '\r', '\n' });

			// Indent the element
			string strIndent = new string('\t', element.Outline.Indent);

			// Trim to max length
			if (strTitle.Length > nMaxLen)
				strTitle = strTitle.Substring(0, nMaxLen) + "...";

			return strIndent + strTitle;
		}

		/// <summary>
		/// Autogenerate unique location numbers for selected elements
		/// </summary>
		/// <param name="elements">List of elements to update</param>
		internal static void AutoFillLocations(List<ProjectElement> elements)
		{
			// At least two elements are needed for numbering to apply.
			if (elements == null || elements.Count < 2)
				return;

			Program.UI.AppStatus = Resources.UpdatingElementsString;
			Program.UI.SetAppProgress(elements.Count / MULTI_STEP_SIZE);
			Program.UI.Cursor = Cursors.WaitCursor;
			Program.UI.SkipSelectChangeEvent = true;
			Program.Project.History.BeginCompoundDo();

			try
			{
				AutoNumberBuilder an = new AutoNumberBuilder();

				for (int i = 0; i < elements.Count; i++)
				{
					// A single builder carries state across the loop, so each location depends on
					// the ones before it.
					elements[i].Location = an.GetAutoNumber(elements[i].Location);

					if (i % MULTI_STEP_SIZE == 0)
						Program.UI.IncrementProgress();
				}
			}
			catch (Exception e)
			{
				Errors.Report("Error Filling Locations", e);
			}
			finally
			{
				Program.Project.History.EndCompoundDo();
				Program.UI.SkipSelectChangeEvent = false;
				Program.UI.AppStatus = null;
				Program.UI.SetAppProgress(0);
				Program.UI.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Merge properties from one element into other. The target element gets all of its attributes
		/// overriden if they exit in the Attributes collection if source element.
		/// </summary>
		/// <param name="peTarget">target elemnt to receive new properties</param>
		/// <param name="peSource">source element to provide new properties</param>
		protected static void MergeProperties(ProjectElement peTarget, ProjectElement peSource)
		{
			// If the text of source is not in the first, then copy it.
			if (!peTarget.Text.Contains(peSource.Text))
				peTarget.Text = peTarget.Text + " " + peSource.Text;

			// handle Attributes
			foreach (ElementAttribute eaSource in peSource.Attributes)
			{
				ElementAttribute eaTarget = peTarget.Attributes.FirstOrDefault(a => a.Name == eaSource.Name);
				if (eaTarget == null)
					continue;

				switch (eaSource.DataType)
				{
					case ElementAttributeCollection.DataTypes.String:
						// if the text is not the same and the new value has contents
						// (don't over write existing value with a null value)
						if (eaTarget.Value != eaSource.Value && !string.IsNullOrEmpty(eaSource.Value))
							eaTarget.Value = string.IsNullOrEmpty(eaTarget.Value) ? eaSource.Value : eaTarget.Value + " " + eaSource.Value;
						break;

					case ElementAttributeCollection.DataTypes.Choice:
						// If the target ID is empty and the source elment id is good, the copy it to the target element
						if (eaTarget.Value == null && eaSource.Value != null)
							eaTarget.Value = eaSource.Value;
						break;

					case ElementAttributeCollection.DataTypes.Number:
					case ElementAttributeCollection.DataTypes.DateTime:
					case ElementAttributeCollection.DataTypes.Percent:
						// if the text is not the same and the new value has contents 
						// (don't over write existing value with a null value)
						if (eaTarget.Value == null && eaSource.Value != null)
							eaTarget.Value = eaSource.Value;
						break;
				}
			}
		}

	}
}
