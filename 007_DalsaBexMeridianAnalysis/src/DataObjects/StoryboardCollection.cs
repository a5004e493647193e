/*
 * Keeps the project's storyboards, each a group of project elements tied to a project file, and
 * handles creating, deleting and merging them. Initialize builds entries from the project's
 * storyboard files and their stored element IDs. AddNew gets a file name, resolves elements
 * already used by other storyboards, then hands off to Storyboard.Create. Delete and Exclude act
 * on the project's files through Project rather than on this list. OpenAsOne builds one new Word
 * document from several storyboards in project order and shows it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Office.Interop.Word;
using DalsaBex.IO.Store;
using DalsaBex.Meridian.Analysis.Logic;
using DalsaBex.Meridian.Analysis.Properties;
using DalsaBex.WPFControls;
using Path = System.IO.Path;


namespace DalsaBex.Meridian.Analysis.DataObjects
{
	public class StoryboardCollection: BaseEntityCollection<Storyboard>
	{
		#region .ctors

		public StoryboardCollection(Project project)
			: base(project.Data)
		{
			Project = project;
		}

		#endregion

		#region methods

		#region public

		public Project Project { get; private set; }

		#endregion

		#region internal

		internal void Initialize()
		{
			// Entries are appended to whatever the list already holds; only a missing project
			// clears it.
			if (Project == null)
			{
				Clear();
				return;
			}

			var containers = Project.Files.Where(pdf => pdf.PDF.Type == ProjectDataFileType.Storyboard);
			foreach (var container in containers)
			{
				// ItemId holds element GUIDs separated by semicolons. Empty pieces from doubled or
				// trailing separators are dropped, and Guid.Parse throws on any piece that is not
				// a GUID.
				var strIds = new List<string>(container.PDF.ItemId.Split(';'));
				strIds.RemoveAll(x => x.IsNullOrEmpty());
				var ids = strIds.ConvertAll(Guid.Parse);

				// Filtering Project.Data.Elements keeps elements in project order rather than
				// stored ID order, and IDs with no matching element are skipped.
				var elements = new ElementCollection(Project.Data, Project.Data.Elements.Where(e => ids.Contains(e.ID)));
				Add(new Storyboard(elements, container));
			}
		}
		internal void Remove(ProjectFile pf)
		{
			// Matches on FileId and removes only the first storyboard found for that file.
			var sb = this.FirstOrDefault(s => s.ProjectFile.FileId == pf.FileId);
			if (sb == null) return;
			Remove(sb);
		}

		internal void Delete(Storyboard sb)
		{
			if (sb == null) return;
			try
			{
				Project.DeleteFile(sb.ProjectFile);
			}
			catch (Exception e) { MethodBase.GetCurrentMethod(); }
		}

		internal void Delete(IEnumerable<Storyboard> storyboards)
		{
			if (storyboards == null) return;
			// The sequence is copied first so that it can change while files are deleted.
			foreach (var sb in storyboards.ToArray())
			{
				Delete(sb);
			}
		}


		internal void Exclude(IEnumerable<Storyboard> storyboards)
		{
			if (storyboards == null) return;
			foreach (var sb in storyboards.ToList())
			{
				try
				{
					Project.RemoveFile(sb.ProjectFile);
				}
				catch (Exception e) { MethodBase.GetCurrentMethod(); }
			}
		}

		internal Storyboard AddNew(ElementCollection elements, string strFileName = null)
		{
			// Returns null when there is no project, no elements, a canceled dialog or an aborted
			// move prompt.
			if (Project == null || elements.IsNullOrEmpty()) return null;

			// Ask for save location unless it was specified in arguments
			if (string.IsNullOrEmpty(strFileName))
			{
				// The suggested name comes from the first element, with its extension removed
				// because DefaultExt supplies docx.
				FileDialogArgs args =
					new FileDialogArgs
					{
						Title =
							DisplayStrings.StoryboardCollection_Save_Storyboard_Title,
						Filter =
							Resources.OutputFileFilter,
						FileName = Path.GetFileNameWithoutExtension(Storyboard.GetFileName(null, elements[0], true)),
						DefaultExt = "docx",
						InitialDirectory = IO.Path.GetDirectoryName(Project.Store.ProjectPath)
					};

				if (Project.Store.ShowSaveFileDialog(ref args) == DialogResult.Cancel) return null;
				// The loops below prompt once for each storyboard that shares elements with the
				// new set. All prompts run before any CleanElements call, so aborting at any
				// storyboard leaves every storyboard unchanged.
				strFileName = args.FileName;
			}

			//Show warning in case elements are in other storyboards
			for (int i = 0; i < Count; i++)
				if (!this[i].Elements.Intersect(elements).IsNullOrEmpty())
					if (App.MainViewModel.ReportMessage(
							Resources.MoveStoryboardElementsCaptionString,
							Resources.MoveStoryboardElementsPromptString,
							Resources.MoveStoryboardElementsTitleString
							, DalsaBex.WPFControls.CommandBox.CommandBoxButtton.Yes | DalsaBex.WPFControls.CommandBox.CommandBoxButtton.Abort) ==
							DalsaBex.WPFControls.CommandBox.CommandBoxButtton.Abort) return null;
			//remove elements exsiting in other storyboards
			for (int i = 0; i < Count; i++)
				if(!this[i].Elements.Intersect(elements).IsNullOrEmpty())
					this[i].CleanElements(elements);

			return Storyboard.Create(Project, elements, strFileName);
		}

		internal Microsoft.Office.Interop.Word._Document OpenAsOne(IEnumerable<Storyboard> storyboards)
		{
			Microsoft.Office.Interop.Word._Application oWord = null;

			Microsoft.Office.Interop.Word._Document oDoc = null;

			object saveOption = false;
			object missing = System.Type.Missing;
			object collapseEnd = WdCollapseDirection.wdCollapseEnd;
			// Each storyboard's elements are sorted by project position, then the storyboards by
			// the position of their first element. First() therefore requires every storyboard to
			// have at least one element.
			var sbs = storyboards.ToList();
			foreach (var sb in sbs)
				sb.Elements.Sort(x => Project.Data.Elements.IndexOf(x));
			sbs.Sort((a, b) => Project.Data.Elements.IndexOf(a.Elements.First()) - Project.Data.Elements.IndexOf(b.Elements.First()));

			try
			{
				// Starts a new COM instance from the given CLSID, cast to the Word application,
				// and keeps it hidden while content is built.
				oWord = (Microsoft.Office.Interop.Word.Application)Activator.CreateInstance(Marshal.GetTypeFromCLSID(new Guid("000209FF-0000-0000-C000-000000000046")));
				oWord.Visible = false;

				// The last argument is Visible, passed as false so the new document is not shown
				// yet.
				oDoc = oWord.Documents.Add(ref missing, ref missing, ref missing, ref saveOption);

				if (oDoc == null) return null;

				var range = oDoc.Range(ref missing, ref missing);

				// Collapsing gives an empty range at the end of the blank document, and each
				// ImportStoryboard call receives that same range object in turn.
				range.Collapse(ref collapseEnd);
				foreach (var sb in sbs)
					sb.ImportStoryboard(range);
				// Runs once, after every storyboard has been imported.
				LocationMark.Clean(oDoc);
				oWord.Visible = true;
				oWord.Activate();
			}
			catch (Exception ex)
			{
                // On failure the document is closed unsaved and Word is quit. The Word reference
                // is nulled so the finally block does not release it again, and null is returned.
                App.MainViewModel.ReportException("Error creating storyboard", ex);
				if (oDoc != null)
				{
					oDoc.Close(ref saveOption, ref missing, ref missing);
					if (Marshal.IsComObject(oDoc))
						Marshal.ReleaseComObject(oDoc);
				}

				if (oWord != null)
				{
					oWord.Quit(ref saveOption, ref missing, ref missing);
					if (Marshal.IsComObject(oWord))
						Marshal.ReleaseComObject(oWord);
					oWord = null;
				}
				return null;
			}
			finally //fixes ghost instance
			{
				if (oWord != null && Marshal.IsComObject(oWord))
					Marshal.ReleaseComObject(oWord);
			}

			// The returned document stays open in the now visible Word window as a live COM
			// reference for the caller.
			return oDoc;
		}

		#endregion

		#endregion
	}
}
