/*
 * Runs the application's main window, which hosts project documents as tabs beside outline,
 * explorer and table panes and passes menu and toolbar commands to Program and Program.Project.
 * Document tabs are DocTabPage instances that wrap Word documents. The project table and reference
 * views are embedded forms created on demand; when their tabs are removed,
 * tabCtlDocs_ControlRemoved drops them and unchecks their menu items. Pane visibility and window
 * geometry go through Properties.Settings.Default, so the Init*View methods both apply and persist
 * a state. EnableToolbar gates the commands by ViewState and rebuilds the add-element drop-down
 * from the project's element types.
 */
using System;
using System.IO;
using System.Linq;
using System.Data;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Collections.Generic;
using System.Collections.Specialized;

using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Microsoft.Office.Interop.Word;
using Office = Microsoft.Office.Core;

using DalsaBex.Meridian.WinApp.UI.DocOutline;

using DalsaBex.Meridian;
using DalsaBex.Meridian.WinApp;
using DalsaBex.Meridian.WinApp.UI;
using DalsaBex.Meridian.WinApp.UI.DocOutline;

using DalsaBex.Forms.ErrorMgmt;

using DalsaBex.Meridian.WinApp.Logic;

using Microsoft.Win32;

namespace DalsaBex.Meridian.WinApp
{
	public partial class MainForm : System.Windows.Forms.Form
	{
		#region private members
		private IContainer components = null;
		private MruManager m_mruMgr = null;
		/// <summary>
		/// The tab that was current when the previous selection change began; tabCtlDocs_Selecting
		/// shifts it from m_selectedTab, and ControlRemoved uses it to choose a tab after a
		/// document closes.
		/// </summary>
		private TabPage m_prevSelectedTab = null;
		/// <summary>
		/// The tab that was current at the latest Selecting event, which is the tab being left, not
		/// the one being chosen.
		/// </summary>
		private TabPage m_selectedTab = null;
		/// <summary>
		/// Created by OpenProjectTab on first use and set to null by tabCtlDocs_ControlRemoved when
		/// its tab goes, so the next open builds a fresh view.
		/// </summary>
		private TableViewDialog m_tableView = null;
		/// <summary>
		/// This class only stores this flag through SkipSelectChangeEvent and never reads it
		/// itself.
		/// </summary>
		private bool m_bSkipSelectEvent = false;
		private bool m_bSelectNew = true;

		/// <summary>
		/// The attribute only informs designers and serializers; the runtime default of true comes
		/// from the field initializer.
		/// </summary>
		[DefaultValue(true)]
		public bool SelectNewElements
		{
			get { return m_bSelectNew; }
			set { m_bSelectNew = value; }
		}
		#endregion

		#region Constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="MainForm"/> class.
		/// </summary>
		public MainForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Window messages processing
		/// </summary>
		protected override void WndProc(ref Message m)
		{
			// The base handler runs first, so the message is processed normally before state is
			// saved for a restart.
			base.WndProc (ref m);
			if(RestartMgrSup.IsRestartMessage(m))
			{
				// SaveState is marshalled onto the UI thread when the message arrives on another
				// thread, since it may touch form state.
				if(this.InvokeRequired)
					this.Invoke(new MethodInvoker(SaveState));
				else
					SaveState();
			}

		}
		#endregion

		#region public properties
		internal ProjectPane OutlinePane
		{
			get { return projectPane; }
		}

		internal TableViewControl TablePane { get { return tableView; } }

		internal ProjectExplorer ExplorerPane { get { return projectExplorer; } }

		internal TableViewDialog TableView {get{return m_tableView;} }

		internal ReferenceViewDialog ReferenceView { get { return m_referenceView; } set { m_referenceView = value; } }
		internal MruManager Mru { get { return m_mruMgr; } }

		/// <summary>
		/// Gets a reference to the active mdi word document
		/// </summary>
		internal _Document ActiveDocument
		{
			get 
			{
				// Returns null when no tab is selected or when the selected tab is the project
				// table or reference tab, because only a DocTabPage wraps a Word document.
				if(tabCtlDocs.SelectedTab != null)
					if(tabCtlDocs.SelectedTab is DocTabPage)
						return ((DocTabPage)tabCtlDocs.SelectedTab).ActiveDocument;

				return null;
			}
		}

		internal ProjectDataFile ActiveDataFile
		{
			get
			{
				// Null when no project is loaded, as opposed to no match, which is whatever
				// GetByFileId returns.
				if(Program.Project == null || Program.Project.Data == null)
					return null;

				// Only document tabs map to a project file; the table and reference tabs give null
				// here.
				if(tabCtlDocs.SelectedTab is DocTabPage)
				{
					return Program.Project.Data.Files.GetByFileId( ((DocTabPage)tabCtlDocs.SelectedTab).FileId);
				}

				return null;
			}
		}

		internal List<ProjectDataFile> OpenProjectFiles
		{
			get
			{
				if(Program.Project == null || Program.Project.Data == null)
					return null;

				// One entry per document tab, in tab order; non-document tabs are skipped.
				List<ProjectDataFile> files = new List<ProjectDataFile>();

				foreach(TabPage p in tabCtlDocs.TabPages)
				{
					if(p is DocTabPage)
					{
						files.Add(Program.Project.Data.Files.GetByFileId(((DocTabPage)p).FileId));
					}
				}

				return files;
			}
		}

		internal ProgressBar AppProgress
		{
			get { return this.toolStripProgressBar1.ProgressBar; }
		}

		internal string AppStatus
		{
			get { return this.toolStripStatusLabel1.Text; }
			set 
			{
				// Null or empty text resets the label to the ready string rather than leaving it
				// blank.
				if(value == null || value.Length == 0)
					this.toolStripStatusLabel1.Text = Properties.Resources.ReadyString;
				else
					this.toolStripStatusLabel1.Text = value;

				// DoEvents repaints the label at once during long work on the UI thread; it also
				// runs any pending input, so other handlers can execute inside this setter.
				System.Windows.Forms.Application.DoEvents();
			}
		}

		internal bool SkipSelectChangeEvent
		{
			get { return m_bSkipSelectEvent; }
			set { m_bSkipSelectEvent = value; }
		}

		#endregion

		#region Display methods
		internal void OpenProjectTab()
		{
			TabPage tabPage = null;
			try
			{
				// The view is reused if it already exists; it is a Form, so TopLevel must be false
				// before it can be parented inside a tab page.
				if (m_tableView == null)
				{
					m_tableView = new TableViewDialog();
					m_tableView.FormBorderStyle = FormBorderStyle.None;
					m_tableView.TopLevel = false;
				}

				tabPage = new TabPage(Properties.Resources.ProjectTableString);
				tabPage.ToolTipText = Properties.Resources.ProjectTableString;
				tabPage.Name = "ProjectTableWnd";

				// The table tab is always inserted at index 0; ToggleTableWindow depends on this
				// when it removes the tab at index 0.
				this.tabCtlDocs.TabPages.Insert(0, tabPage);
				tableWindowToolStripMenuItem.Checked = true;

				m_tableView.Parent = tabPage;
				m_tableView.Dock = DockStyle.Fill;
				m_tableView.Show();
			}
			catch(Exception ex)
			{
				// On failure the half-built tab is removed so no empty tab is left behind, and the
				// error is reported instead of thrown.
				if(tabPage != null)
					tabCtlDocs.TabPages.Remove(tabPage);
				Errors.Report("Unable to open the project table.", ex);
			}
		}

		private void OpenReferenceTab()
		{
			TabPage tabPage = null;
			try
			{
				if (m_referenceView == null)
				{
					m_referenceView = new ReferenceViewDialog();
					m_referenceView.FormBorderStyle = FormBorderStyle.None;
					m_referenceView.TopLevel = false;
				}

				tabPage = new TabPage(Properties.Resources.ReferenceTableString);
				tabPage.ToolTipText = Properties.Resources.ReferenceTableString;
				tabPage.Name = "ReferenceWnd";

				// The reference tab goes at index 1, after the project table slot, or first when no
				// tab is open.
				this.tabCtlDocs.TabPages.Insert(Math.Min(1, this.tabCtlDocs.TabCount), tabPage);

				m_referenceView.Parent = tabPage;
				m_referenceView.Dock = DockStyle.Fill;
				// Program.Project must be loaded here; if it is null the dereference throws, and
				// the catch removes the new tab and reports the error.
				m_referenceView.Project = Program.Project.Data;
				m_referenceView.Show();
				// The reference tab is selected as soon as it opens, unlike the project table tab.
				tabCtlDocs.SelectedTab = tabPage;
			}
			catch (Exception ex)
			{
				if (tabPage != null)
					tabCtlDocs.TabPages.Remove(tabPage);
				Errors.Report("Unable to open the project table.", ex);
			}
		}

		internal bool CanOpenNewDocument()
		{
			// Every tab counts toward the limit, including the project table and reference tabs,
			// not only documents.
			return (this.tabCtlDocs.TabPages.Count < DocTabPage.MAX_TAB_PAGES);
		}

		internal _Document OpenMdiDocument(string strFileName, string strFullPath, string strFileId)
		{
			DocTabPage tabPage = null;
			if(!CanOpenNewDocument())
			{
				Errors.ReportMessage(Properties.Resources.MaxDocumentsString,Properties.Resources.MaxDocumentsTitleString, MessageBoxButtons.OK);
				return null;
			}

			try
			{
				// An unnamed document gets a numbered name from the current tab count; with two
				// tabs open it becomes "New Document 3".
				if(strFileName == null || strFileName.Length == 0)
					strFileName = "New Document " + (this.tabCtlDocs.TabPages.Count + 1).ToString();

				tabPage = new DocTabPage(strFileName);
				// The tab is added, selected and activated before the file is loaded, so OpenFile
				// runs with the page already current.
				this.tabCtlDocs.TabPages.Add(tabPage);
				this.tabCtlDocs.SelectedTab = tabPage;
				tabPage.Activate();

				_Document doc = tabPage.OpenFile(strFullPath, strFileId);
				// A null result from OpenFile means nothing was opened; the empty tab is removed
				// and null is passed back to the caller.
				if (doc == null && tabPage != null)
					this.tabCtlDocs.TabPages.Remove(tabPage);
				
				return doc;
			}
			catch(System.Runtime.InteropServices.COMException ex)
			{
				// if word not installed, we get this error
				if(ex.ErrorCode == -2147221164)
				{
					Errors.ReportMessage(this, Properties.Resources.MissingComponentString
						, Properties.Resources.MissingComponentTitleString
						, this.GetType().Assembly
						, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}

				// The tab is removed on any failure and the exception is rethrown, so callers
				// still see the error after the message box.
				if(tabPage != null)
					this.tabCtlDocs.TabPages.Remove(tabPage);
				throw;
			}
			catch(Exception)
			{
				if(tabPage != null)
					this.tabCtlDocs.TabPages.Remove(tabPage);
				throw;
			}
		}

		internal StringCollection SaveOpenFiles()
		{
			StringCollection openFiles = new StringCollection();

			string openFileName;
			foreach(TabPage p in tabCtlDocs.TabPages)
			{
				if(p is DocTabPage)
				{
					// SaveDoc's return value is taken as the saved file name; empty results are
					// skipped so the list holds only real names.
					openFileName = ((DocTabPage)p).SaveDoc();

					if (!string.IsNullOrEmpty(openFileName))
						openFiles.Add(openFileName);
				}
			}

			return openFiles;
		}
		#endregion

		#region enum ViewState
		/// <summary>
		/// Drives EnableToolbar: FileClosed disables project commands, FileReadOnly allows viewing,
		/// closing and export, and FileOpen also allows editing commands.
		/// </summary>
		internal enum ViewState
		{
			FileClosed
			, FileOpen
			, FileReadOnly
		}

		#endregion

		#region Load and save
		internal void SelectDocumentTab(string strFileId)
		{
			// Null or empty ids select nothing; reselecting the current tab is also skipped so
			// Activate is not called twice.
			if(strFileId == null || strFileId.Length == 0)
				return;

			DocTabPage tabPage = GetDocumentPage(strFileId);
			if(tabPage != null && tabCtlDocs.SelectedTab != tabPage)
			{
				tabCtlDocs.SelectedTab = tabPage;
				tabPage.Activate();
			}
		}

		internal StringCollection CloseProjectFiles()
		{
			StringCollection openFiles = new StringCollection();
			string openFileName;

			// A copy of the pages is walked, since closing a page removes it from the control.
			foreach(TabPage p in this.tabCtlDocs.TabPages.Cast<TabPage>().ToArray())
			{
				if(p is DocTabPage)
				{
					// The name is read before CloseDoc, because the document is gone afterwards.
					openFileName = ((DocTabPage)p).ActiveDocumentName;

					if (!string.IsNullOrEmpty(openFileName))
						openFiles.Add(openFileName);

					((DocTabPage)p).CloseDoc();
				}
				else
					tabCtlDocs.TabPages.Remove(p);
			}

			return openFiles;
		}

		#endregion

		#region toolbar methods
		internal void EnableToolbar(ViewState state)
		{
			// With FileClosed the View menu and close commands are disabled; FileReadOnly and
			// FileOpen both enable them.
			viewToolStripMenuItem.Enabled =
				!(state == ViewState.FileClosed);
			closeProjToolStripMenuItem.Enabled =
				!(state == ViewState.FileClosed);

			this.closeToolStripMenuItem.Enabled = 
				!(state == ViewState.FileClosed);

			// Scan, pre-scan, import, properties and save need a writable project, so only
			// FileOpen enables them.
			scanDocumentToolStripMenuItem.Enabled = 
				(state == ViewState.FileOpen);
			preScanDocumnetToolStripMenuItem.Enabled = 
				(state == ViewState.FileOpen);
			importToolStripMenuItem.Enabled = 
				(state == ViewState.FileOpen);
			propertiesToolStripMenuItem.Enabled = 
				(state == ViewState.FileOpen);

			saveToolStripMenuItem.Enabled =
				(state == ViewState.FileOpen);

			// For FileReadOnly the toolbar still allows closing, table view and export, but not
			// save, scan or add.
			toolStripClose.Enabled =
				!(state == ViewState.FileClosed);
			toolStripViewTable.Enabled =
				!(state == ViewState.FileClosed);
			toolStripExport.Enabled =
				!(state == ViewState.FileClosed);

			toolStripSave.Enabled =
				(state == ViewState.FileOpen);
			toolStripScan.Enabled =
				(state == ViewState.FileOpen);

			tpbAdd.Enabled =
				(state == ViewState.FileOpen);
			// The add menu is rebuilt whenever a project is shown, so it reflects that project's
			// element types.
			if(state != ViewState.FileClosed)
				BuildAddMenu(this.tpbAdd, new EventHandler(this.tpbAdd_Click), new EventHandler(this.toolStripOptions_Click));
		}

		internal void UpdateData(ListChangedType listChangedType)
		{
			try
			{
				// Only an added item rebuilds the add menu; other list change types are ignored
				// here.
				switch(listChangedType)
				{
					case ListChangedType.ItemAdded:
						BuildAddMenu(this.tpbAdd, new EventHandler(this.tpbAdd_Click), new EventHandler(this.toolStripOptions_Click));
						break;
				}
			}
			catch(Exception)
			{
				MethodBase currentMethod = System.Reflection.MethodBase.GetCurrentMethod();
			}
		}

		internal void UpdateAddElementMenus()
		{
			BuildAddMenu(this.tpbAdd, new EventHandler(this.tpbAdd_Click), new EventHandler(this.toolStripOptions_Click));
		}

		/// <summary>
		/// Static so that it can fill any drop-down button with one item per element type; the
		/// handlers it hooks for right click, set-default and opening come from the form in
		/// Program.UI.
		/// </summary>
		internal static void BuildAddMenu(ToolStripDropDownButton tsdbAdd, EventHandler OnClick, EventHandler OnOptions)
		{
			// Without a loaded project the menu is left unchanged, not cleared.
			if(Program.Project == null || Program.Project.Data == null)
				return;

			List<ElementType> sectionTypes = Program.Project.ElementTypes.GetTypes();
			// Existing items are cleared first, so repeated calls rebuild the menu instead of
			// appending duplicates.
			tsdbAdd.DropDownItems.Clear();

			// With no element types, the only entry opens the options handler so the user can
			// configure types.
			if(sectionTypes.Count == 0)
			{
				ToolStripMenuItem addMenuItem = new ToolStripMenuItem();
				addMenuItem.Name = "pbMissingElementTypes";
				addMenuItem.Size = new Size(168, 22);
				addMenuItem.Text = Properties.Resources.ConfigElementTypesString;
				addMenuItem.Tag = "pbMissingElementTypes";
				addMenuItem.Click += new EventHandler(OnOptions);
				tsdbAdd.DropDownItems.Add(addMenuItem);
			}
			else
			{
				ToolStripMenuItem subitem;
				ElementType et = Program.Project.Data.ElementTypes.DefaultOutlineType;
				string strDefault = et == null ? string.Empty : et.Name;
				foreach (ElementType eleType in sectionTypes)
				{
					ToolStripMenuItem addMenuItem = new ToolStripMenuItem();
					addMenuItem.Name = "add" + eleType.Name;
					addMenuItem.Size = new Size(168, 22);
					addMenuItem.Text = "Add " + eleType.Name;
					// The Tag holds the element type name; tpbAdd_Click passes it to AddSection
					// and SetElementTypeMenuDefault compares it with the default name.
					addMenuItem.Tag = eleType.Name;
					// A solid bitmap one pixel wide and as tall as the item shows the type's
					// highlight colour as a narrow bar.
					addMenuItem.Image = XmlSerialColor.CreateSolidBitmap(eleType.HilightColor, 1, addMenuItem.Height);
					addMenuItem.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
					addMenuItem.Click += new EventHandler(OnClick);
					addMenuItem.MouseDown += new MouseEventHandler(Program.UI.AddMenuItem_MouseDown);

					subitem = new ToolStripMenuItem();
					subitem.Name = "pbSetDefaultElementType";
					subitem.Size = new Size(168, 22);
					subitem.Text = Properties.Resources.SetDefaultMenuString;
					// The set-default sub-item carries the same type name, which OnSetDefault
					// reads from its Tag.
					subitem.Tag = eleType.Name;
					subitem.Click += new EventHandler(Program.UI.OnSetDefault);
					addMenuItem.DropDownItems.Add(subitem);

					tsdbAdd.DropDownItems.Add(addMenuItem);
				}
				// Ticks the item whose type is the project's default outline type; an empty
				// default ticks none.
				SetElementTypeMenuDefault(tsdbAdd, strDefault);
				tsdbAdd.DropDownOpening += new EventHandler(Program.UI.AddMenu_DropDownOpening);
			}
		}

		private static void SetElementTypeMenuDefault(ToolStripDropDownButton tsdbAdd, string strDefault)
		{
			if (tsdbAdd == null) return;

			string tag;
			// Each item is ticked only when its Tag equals strDefault exactly; with a default of
			// "Scene" only the "Add Scene" item is checked and all others are cleared.
			foreach(ToolStripMenuItem tsiAddMenu in tsdbAdd.DropDownItems)
			{
				tag = tsiAddMenu.Tag as string;
				tsiAddMenu.Checked = tag == strDefault;
			}
		}
		#endregion

		#region methods
		/// <summary>
		/// Gets the document for the specified project file
		/// </summary>
		/// <param name="pdf">ProjectDataFile</param>
		/// <returns>Document, if found, otherwise null</returns>
		internal _Document GetDocument(ProjectDataFile pdf)
		{
			if (pdf == null) return null;

			foreach (TabPage t in tabCtlDocs.TabPages)
			{
				// The project file id is compared as a string because the tab stores its FileId as
				// text.
				if(t is DocTabPage && ((DocTabPage)t).FileId == pdf.FileId.ToString())
				{
					return ((DocTabPage)t).ActiveDocument;
				}
			}
			return null;
		}

		internal void CloseProjectFile(string fileId)
		{
			DocTabPage docPage = GetDocumentPage(fileId);
			// CloseFileTab does nothing for an unknown id, since GetDocumentPage then returns
			// null.
			CloseFileTab(docPage);
		}

		internal void SetTitle()
		{
            string strProjTitle = string.Empty;
            if (Program.Project != null && Program.Project.Data != null)
            {
                strProjTitle = (Program.Project.Data.Title != null && Program.Project.Data.Title.Length > 0) ? Program.Project.Data.Title : Properties.Resources.UntitledString;
            }
			
			// Trial licences use a separate title format around the project title.
			strProjTitle = Program.License.IsTrial
				? string.Format(Properties.Resources.TrialVersionTitleString, strProjTitle)
				: string.Format(Properties.Resources.MainTitleFormatString, strProjTitle);

			// Leading spaces and dashes are trimmed, so when the formatted title begins with an
			// empty project title, no stray separator starts the window caption.
			this.Text = strProjTitle.TrimStart(new char[] {' ', '-'});
		}

		internal DocTabPage GetDocumentPage(string fileId)
		{
			if(fileId == null || fileId.Length == 0)
				return null;

			foreach (TabPage t in tabCtlDocs.TabPages)
			{
				if(t is DocTabPage)
					if(((DocTabPage)t).FileId == fileId )
						return (DocTabPage)t;
			}
			return null;
		}

		internal void SetAppProgress(int nMax)
		{
			// A maximum of 0 hides the bar and, through AppStatus, resets the status text to the
			// ready string.
			toolStripProgressBar1.Visible = (nMax != 0);
			toolStripProgressBar1.Maximum = nMax ;
			if(nMax == 0)
				AppStatus = null;
		}

		internal void IncrementProgress()
		{
			// The bar is shown again if a caller increments it without calling SetAppProgress with
			// a non-zero maximum first.
			if(!toolStripProgressBar1.Visible)
				toolStripProgressBar1.Visible = true;
			toolStripProgressBar1.Increment(1);
			// Lets the bar repaint during long work on the UI thread.
			System.Windows.Forms.Application.DoEvents();
		}
		#endregion

		#region private methods
		private void CloseFileTab(DocTabPage docTab)
		{
			if(Program.Project != null && docTab != null)
			{
				// The document is saved before it is closed; without a loaded project nothing
				// happens.
				docTab.SaveDoc();

				docTab.CloseDoc();
			}
		}

		private void ToggleTableView()
		{
			// Panel2Collapsed is true when the table is hidden, so passing it shows a hidden table
			// and hides a visible one.
			InitTableView(splitHorz.Panel2Collapsed);
		}

		private void ToggleTableWindow()
		{
			// The check is flipped first and decides whether to open or remove; OpenProjectTab
			// then sets it to true again.
			tableWindowToolStripMenuItem.Checked = !tableWindowToolStripMenuItem.Checked;

			if (tableWindowToolStripMenuItem.Checked)
			{
				OpenProjectTab();
				if(Program.Project != null)
					m_tableView.Elements = Program.Project.Data.Elements;
			}
			else
				tabCtlDocs.TabPages.RemoveAt(0);
		}

		private void ToggleReferenceWnd()
		{
			referenceWindowToolStripMenuItem.Checked = !referenceWindowToolStripMenuItem.Checked;

			if (referenceWindowToolStripMenuItem.Checked)
			{
				OpenReferenceTab();
			}
			else
				tabCtlDocs.TabPages.RemoveByKey("ReferenceWnd");
		}

		private void InitTableView(bool bVisible)
		{
			splitHorz.Panel2Collapsed = !bVisible;
			tableToolStripMenuItem.Checked = bVisible;
			toolStripViewTable.Checked = bVisible;
			// The choice is persisted so MainForm_Load restores it next time.
			Properties.Settings.Default.TablePaneView = bVisible;
		}

		private void ToggleOutlineView()
		{
			InitOutlineView(!ereginOutline.Visible);
		}

		private void InitOutlineView(bool bVisible)
		{
			// The setting is written before UpdateVPaneView, because that method reads both pane
			// settings to decide on the right-hand panel.
			Properties.Settings.Default.OutlinePaneView = bVisible;
			UpdateVPaneView();
			ereginOutline.Visible = bVisible;
			outlineToolStripMenuItem.Checked = bVisible;
		}

		private void ToggleExplorerView()
		{
			InitExplorerView(!eregionExplorer.Visible);
		}

		private void InitExplorerView(bool bVisible)
		{
			Properties.Settings.Default.ProjectExplorerView = bVisible;
			UpdateVPaneView();
			eregionExplorer.Visible = bVisible;
			projectExplorerToolStripMenuItem.Checked = bVisible;
		}

		private void UpdateVPaneView()
		{
			// The right panel collapses only when both the outline and explorer settings are off;
			// outline off and explorer on keeps it visible.
			bool b = (Properties.Settings.Default.OutlinePaneView
				| Properties.Settings.Default.ProjectExplorerView);
			this.splitVertical.Panel2Collapsed = !b;
		}
		#endregion

		#region Event handling

		internal void OnHelpAbout()
		{
			try
			{
				About aboutBox = new About(Assembly.GetExecutingAssembly());
				aboutBox.SupportURL = "http://www.vendor.example/support.htm";
				aboutBox.OSDesignedFor = About.OSLogo.CertForVista;
				aboutBox.ShowHelp += new  DalsaBex.Meridian.WinApp.UI.About.ShowHelpHandler(OnAboutShowHelp);
				aboutBox.License = Program.License;
				aboutBox.ShowDialog(this);
				aboutBox = null;

			}
			catch(Exception)
			{
				MethodBase currentMethod = System.Reflection.MethodBase.GetCurrentMethod();
			}
		}

		private void OnAboutShowHelp(object target)
		{
			try
			{
				Help.ShowHelp(this, Globals.HelpPath, HelpNavigator.Topic, "/MeridianHelp/About.htm");
			}
			catch(Exception ex)
			{
				MethodBase currentMethod = System.Reflection.MethodBase.GetCurrentMethod();
				Errors.Report("Error Displaying Help.  Please reinstall the application and try again.", ex);
			}
		}

		private void InitMru()
		{
			// Created once, bound to the Recent Projects menu and the saved list of recent
			// projects.
			if(m_mruMgr == null)
				m_mruMgr = new MruManager(this.recentProjectsToolStripMenuItem, Properties.Settings.Default.MruList);
		}

		private void SaveState()
		{
			Program.SaveState();
		}

		private void UpdatePublishMenuDisplay()
		{
			toTallatroToolStripMenuItem.Enabled = 
				toSharePointToolStripMenuItem.Enabled =
				Program.Project != null && !Program.Project.Store.IsOnline;
		}

		private void OnSetDefault(object sender, EventArgs e)
		{
			try
			{
				if (Program.Project == null) return;

				// Any sender other than a menu item gives a null type name.
				string strType = sender is ToolStripMenuItem ? (string)((ToolStripMenuItem)sender).Tag : null;
				Program.Project.Data.ElementTypes.SetDefaultType(strType);
				// Both the toolbar add menu and the outline pane's add menu are re-ticked so they
				// agree on the new default.
				SetElementTypeMenuDefault(tpbAdd, strType);
				SetElementTypeMenuDefault(projectPane.AddMenu, strType);
			}
			catch(Exception)
			{
				MethodBase currentMethod = System.Reflection.MethodBase.GetCurrentMethod();
			}
		}

		private void AddMenuItem_MouseDown(object sender, MouseEventArgs e)
		{
			// A right click on an element type of an add menu offers to make it the default.
			if (e.Button != MouseButtons.Right)
				return;
			// The type name travels in the shared context menu item's Tag, where OnSetDefault
			// reads it when the user chooses it.
			setAsDefaultToolStripMenuItem.Tag = ((ToolStripItem)sender).Tag;
			cmuSetDefault.Show(Cursor.Position);
		}

		private void projectPane_AddNew(object sender, AddNewEventArgs e)
		{
			// The new section is placed relative to the element currently selected in the outline.
			if (Program.Project != null)
				Program.Project.AddSection(e.ElementType, OutlinePane.OutlineControl.SelectedElementIndex);
		}

		#region file menu
		private void newToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			try
			{
				Program.CreateNewProject(null);
			}
			catch(Exception ex)
			{
				Errors.Report("Error Creating New Project", ex);
			}
		}

		private void openToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			try
			{
				Program.OpenProject(null);
			}
			catch(Exception ex)
			{
				Errors.Report("Error Opening Project", ex);
			}
		}

		private void fromComputerToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Opening from the computer is the same action as the File Open command.
			openToolStripMenuItem_Click(sender, e);
		}

		private void fromTallatroToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				Program.OpenProjectFromTallatro();
			}
			catch(Exception ex)
			{
				Errors.Report("Error Opening Project", ex);
			}
		}
		
		private void fromTheWebToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				Program.OpenProjectFromWeb();
			}
			catch(Exception ex)
			{
				Errors.Report("Error Opening Project", ex);
			}
		}

		private void closeToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Closing with no project loaded is a no-op.
				if(Program.Project != null)
					Program.CloseProject();
			}
			catch(Exception ex)
			{
				Errors.Report("Error Closing Project", ex);
			}
		}
		
		private void saveToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			try
			{
				if(Program.Project != null)
					Program.Project.Save();
			}
			catch(Exception ex)
			{
				Errors.Report("Error Saving Project", ex);
			}
		}

		private void exitToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			Program.Exit();
		}
		#endregion

		#region help menu
		private void aboutToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			OnHelpAbout();
		}
		#endregion

		#region view menu
		private void outlineToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			ToggleOutlineView();
		}

		private void tableToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			ToggleTableView();
		}

		private void tableWindowToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			ToggleTableWindow();
		}

		private void referenceWindowToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			ToggleReferenceWnd();
		}
		#endregion

		#region Toolbar
		private void toolStripNew_Click(object sender, System.EventArgs e)
		{
			newToolStripMenuItem_Click(sender, e);
		}

		private void toolStripOpen_Click(object sender, System.EventArgs e)
		{
			openToolStripMenuItem_Click(sender, e);
		}

		private void toolStripSave_Click(object sender, System.EventArgs e)
		{
			saveToolStripMenuItem_Click(sender, e);
		}

		private void toolStripClose_Click(object sender, System.EventArgs e)
		{
			closeToolStripMenuItem_Click(sender, e);
		}

		private void toolStripScan_Click(object sender, System.EventArgs e)
		{
			try
			{
				if(Program.Project != null)
					Program.Project.ScanDocument(false);
			}
			catch(Exception ex)
			{
				Errors.Report("Error Scanning Project", ex);
			}
		}

		private void toolStripViewTable_Click(object sender, System.EventArgs e)
		{
			ToggleTableView();
		}

		private void toolStripOptions_Click(object sender, System.EventArgs e)
		{
			// Options open on the General tab; the same handler serves the empty-types entry of
			// the add menu.
			Project.ShowOptions(OptionsDlg.ViewTab.General);
		}

		private void optionsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			toolStripOptions_Click(sender, e);
		}

		private void toolStripHelp_Click(object sender, EventArgs e)
		{
			OnHelpAbout();
		}

		#endregion

		private void outlineToolStripMenuItem1_Click(object sender, System.EventArgs e)
		{
			try
			{
				if(Program.Project != null)
					Program.Project.GenerateOutput();
			}
			catch(Exception ex)
			{
				Errors.Report("Error Creating Output", ex);
			}
		}

		#region Tools menu
		private void storyboardsToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			try
			{
				if(Program.Project != null)
					Program.Project.GenerateStoryboards();
			}
			catch(Exception ex)
			{
				Errors.Report("Error Creating Storyboard", ex);
			}
		}
		private void scanDocumentToolStripMenuItem_Click(object sender, EventArgs e)
		{
			toolStripScan_Click(sender, e);
		}
		#endregion
		#region Help Menu
		private void contentsToolStripMenuItem_Click(System.Object sender,System.EventArgs e)
		{
			Help.ShowHelp(this, Globals.HelpPath, HelpNavigator.TableOfContents);
		}

		private void indexToolStripMenuItem_Click(System.Object sender,System.EventArgs e)
		{
			Help.ShowHelp(this, Globals.HelpPath, HelpNavigator.Index);
		}

		private void searchToolStripMenuItem_Click(System.Object sender,System.EventArgs e)
		{
			Help.ShowHelp(this, Globals.HelpPath, HelpNavigator.Find,"HelpBug");
		}
		#endregion

		private void tpbAdd_Click(object sender, EventArgs e)
		{
			try
			{
				ToolStripMenuItem mi = sender as ToolStripMenuItem;
                if (Program.Project == null || mi == null) return;

				string typeTag = (string)mi.Tag;
				// The outline selection is used as the insert position only when the outline pane
				// setting is on; otherwise -1 is passed.
				int nRef = Properties.Settings.Default.OutlinePaneView
					? Program.UI.OutlinePane.OutlineControl.SelectedElementIndex
					: -1;
				Program.Project.AddSection(typeTag, nRef);

				// Closes the drop-down after adding, which would otherwise stay open.
				mi.HideDropDown();
			}
			catch (Exception ex)
			{
				Errors.Report("Error Adding New Element", ex);
			}
		}
		#endregion

		#region MainForm Events

		private void MainForm_Load(object sender, System.EventArgs e)
		{
			// Geometry is restored from settings before anything else, using what FormClosing
			// stored last time.
			Size = Properties.Settings.Default.MainFormSize;
			Location = Properties.Settings.Default.MainFormLocation;
			WindowState = Properties.Settings.Default.MainFormState;
			
			// The form starts with no project, so the project commands are disabled until one is
			// opened.
			Program.UI.EnableToolbar(ViewState.FileClosed);

			InitOutlineView(Properties.Settings.Default.OutlinePaneView);
			InitTableView(Properties.Settings.Default.TablePaneView);
			InitExplorerView(Properties.Settings.Default.ProjectExplorerView);
			// The explorer opens collapsed when the outline is expanded, and the reverse, matching
			// the rule kept by eregin_ExpandedChangedEvent.
			eregionExplorer.Expanded = !ereginOutline.Expanded;

			// Licence, MRU and title setup are skipped in design mode.
			if (!this.DesignMode)
			{
				InitMru();
				this.pbBuyNow.Visible = Program.License.IsTrial;
				SetTitle();
			}

			// Init Templates;
			Program.Styles.InitalizeCollection(Properties.Settings.Default.General.OutlineTemplate);

			// Command-line arguments are handled last, once panes, menus and templates are in
			// place.
			Program.ProcessArgs();
		}

		private void MainForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// A minimized window is stored as Normal so the next start does not open minimized.
			Properties.Settings.Default.MainFormState = (FormWindowState)((this.WindowState == FormWindowState.Minimized) 
				? FormWindowState.Normal : this.WindowState);

			Properties.Settings.Default.ProjectOutlineExpanded = ereginOutline.Expanded;

			if(this.WindowState == FormWindowState.Normal)
			{
				Properties.Settings.Default.MainFormSize = this.Size;
				Properties.Settings.Default.MainFormLocation = this.Location;
			}
			else
			{
				// When maximized or minimized, RestoreBounds gives the normal-window size and
				// place, so those are stored instead of the current bounds.
				Properties.Settings.Default.MainFormSize = this.RestoreBounds.Size;
				Properties.Settings.Default.MainFormLocation = this.RestoreBounds.Location;
			}

		}
		private void MainForm_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			// During a restart the project is left open and is not closed here.
			if(Program.Project != null && !Program.IsRestarting)
				Program.CloseProject();
		}

		private void MainForm_DragEnter(object sender, DragEventArgs de)
		{
			// Only the first dropped file is examined; a project file allows All and an importable
			// file allows Copy, and the second test wins if both pass.
			de.Effect = DragDropEffects.None;
			if(de.Data.GetDataPresent(DataFormats.FileDrop))
			{
				string	strFilename;
				string [] files = (string[])de.Data.GetData(DataFormats.FileDrop);
				strFilename = files[0];
				if (strFilename == null) return;

				if(Project.IsMeridianProject(strFilename))
					de.Effect = DragDropEffects.All;

				if(Program.Project != null && Program.Project.CanImportFile(strFilename))
					de.Effect = DragDropEffects.Copy;
			}
		}

		private void MainForm_DragDrop(object sender, DragEventArgs de)
		{
			// Extract the data from the DataObject-Container into a string list
			string strFilename = "hello";
			string [] files = (string[])de.Data.GetData(DataFormats.FileDrop);
			strFilename = files[0];

			if (strFilename == null) return;

			// A project file is opened; otherwise, if the first file can be imported into the open
			// project, the whole dropped list is passed to ImportFile.
			if(Project.IsMeridianProject(strFilename))
			{
				// attempt to open the package file
				Program.OpenProject(strFilename);
			}
			else if(Program.Project != null && Program.Project.CanImportFile(strFilename))
			{
				Program.Project.ImportFile(files); 
			}
		}
		
		#endregion

		private void importToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (Program.Project != null)
				Program.Project.ImportFile();
		}

		private void closeToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			// A document tab is saved and closed; the table or reference tab is simply removed,
			// and ControlRemoved then updates its menu check.
			if (Program.Project != null)
				if (tabCtlDocs.SelectedTab is DocTabPage)
					CloseFileTab((DocTabPage)tabCtlDocs.SelectedTab);
				else
				{
					TabPage tabPage = tabCtlDocs.SelectedTab;
					tabCtlDocs.TabPages.Remove(tabCtlDocs.SelectedTab);
				}
		}

		private void tabCtlDocs_SelectedIndexChanged(object sender, EventArgs e)
		{
			TabPage tabPage = tabCtlDocs.SelectedTab;
			// Activates the newly selected document's Word window; non-document tabs need no
			// activation.
			if (tabPage is DocTabPage)
			{
				((DocTabPage)tabPage).Activate();
			}
		}

		private void tabCtlDocs_Selecting(object sender, TabControlCancelEventArgs e)
		{
			// Selecting fires before the switch, so SelectedTab is still the tab being left; the
			// older value moves to m_prevSelectedTab.
			m_prevSelectedTab = m_selectedTab;
			m_selectedTab = tabCtlDocs.SelectedTab;
		}

		private void tabCtlDocs_ControlRemoved(object sender, ControlEventArgs e)
		{
			try
			{
				if (e.Control is DocTabPage && m_prevSelectedTab != null)
				{
					// After a document tab is removed, the tab recorded in m_prevSelectedTab is
					// selected; if it is gone, the tab before m_selectedTab is chosen, and index 0
					// is the last resort: with m_selectedTab at index 2 and m_prevSelectedTab
					// removed, index 1 is chosen.
					int nNext = tabCtlDocs.TabPages.IndexOf(m_prevSelectedTab);
					if (nNext < 0) nNext = tabCtlDocs.TabPages.IndexOf(m_selectedTab) - 1;
					if (nNext < 0) nNext = 0;
					tabCtlDocs.SelectedIndex = nNext;
				}
				else if(e.Control is TabPage)
				{
					TabPage tp = (TabPage)e.Control;
					// Removing the reference or project table tab clears its cached view and menu
					// check, so a later toggle recreates it.
					switch(tp.Name)
					{
						case "ReferenceWnd":
							referenceWindowToolStripMenuItem.Checked = false;
							m_referenceView = null;
							break;
						case "ProjectTableWnd":
							tableWindowToolStripMenuItem.Checked = false;
							m_tableView = null;
							break;
					}
				}
			}
			catch (Exception)
			{
			}
		}

		private void projectExplorerToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ToggleExplorerView();
		}

		#region Expand regions

		private void eregin_ExpandedChangedEvent(object sender, EventArgs e)
		{
			if(sender is DalsaBex.Meridian.WinApp.UI.ExpandRegion)
			{
				try
				{
					// Both handlers are detached so that setting Expanded on the other region
					// below does not re-enter this method; the finally block reattaches them even
					// on error.
					eregionExplorer.ExpandedChangedEvent -= new EventHandler(eregin_ExpandedChangedEvent);
					this.ereginOutline.ExpandedChangedEvent -= new EventHandler(eregin_ExpandedChangedEvent);

					// Keeps exactly one region expanded: the one that was not the sender takes the
					// opposite state.
					if(((DalsaBex.Meridian.WinApp.UI.ExpandRegion)sender).Name == "ereginOutline")
					{
						eregionExplorer.Expanded = !ereginOutline.Expanded;
					}
					else
					{
						ereginOutline.Expanded = !eregionExplorer.Expanded;
					}
					// The expanded region is sized to the panel height minus its own title-bar
					// height; a 389-pixel panel with a 20-pixel title bar gives 369.
					int h = splitVertical.Panel2.Height;
					if(ereginOutline.Expanded)
					{
						h -= ereginOutline.TitleBarHeight;
						ereginOutline.Size = new Size(ereginOutline.Width, h);
					}
					else
					{
						h -= eregionExplorer.TitleBarHeight;
						eregionExplorer.Size = new Size(eregionExplorer.Width, h);
					}
				}
				finally
				{
					eregionExplorer.ExpandedChangedEvent += new EventHandler(eregin_ExpandedChangedEvent);
					this.ereginOutline.ExpandedChangedEvent += new EventHandler(eregin_ExpandedChangedEvent);
				}
			}
		}

		#endregion

		private void menuMain_KeyDown(object sender, KeyEventArgs e)
		{
			Keys keyCode = e.KeyCode;

			switch(keyCode)
			{
				case Keys.Tab:
						// Ctrl+Tab moves focus forward through the tab control's children and
						// plain Tab moves backward, wrapping at the ends.
						if(e.Modifiers == Keys.Control)
							tabCtlDocs.SelectNextControl(this.tabCtlDocs.SelectedTab, true, true, false, true);
						else if(e.Modifiers == Keys.None)
							tabCtlDocs.SelectNextControl(this.tabCtlDocs.SelectedTab, false, true, false, true);
						break;
			}
		}

		private void propertiesToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if(Program.Project != null && Program.Project.Data != null)
				Program.Project.ShowProperties(PropertiesDialog.ViewTab.General);
		}

		private void preScanDocumnetToolStripMenuItem_Click(object sender, EventArgs e)
		{	
			if(Program.Project != null && Program.Project.Data != null)
				Program.Project.ScanDocument(true);
			
		}

		private void gettingStartedToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Help.ShowHelp(this, Globals.HelpPath, HelpNavigator.Topic, "MeridianHelp/Getting Started/Getting Started.htm");
		}

		private void EditToolStripMenuItem_DropDownOpened(object sender, EventArgs e)
		{
			// Undo and redo are enabled from the history state each time the menu opens, not kept
			// in sync continuously.
			undoToolStripMenuItem.Enabled = Program.Project != null 
				&& Program.Project.History != null && Program.Project.History.CanUndo;
			redoToolStripMenuItem.Enabled = Program.Project != null 
				&& Program.Project.History != null && Program.Project.History.CanRedo;
		}

		private void undoToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The state is checked again on click, because the shortcut keys can fire without the
			// menu being opened.
			if(Program.Project != null && Program.Project.History != null && Program.Project.History.CanUndo)
				Program.Project.History.Undo();
		}

		private void redoToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if(Program.Project != null && Program.Project.History != null && Program.Project.History.CanRedo)
				Program.Project.History.Redo();
		}

		private void publishToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
		{
			// Publish targets are refreshed as the submenu opens.
			UpdatePublishMenuDisplay();
		}

		private void toTallatroToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if(Program.Project == null)
				return;

			Program.Project.PublishToTallatro();
		}

		private void toSharePointToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Program.Project.PublishToSharePoint();
		}

		private void AddMenu_DropDownOpening(object sender, EventArgs e)
		{
			if (Program.Project == null) return;

			// Re-ticks the default type each time an add menu opens, since the default can change
			// elsewhere; a non-button sender becomes null, which SetElementTypeMenuDefault
			// ignores.
			ElementType et = Program.Project.Data.ElementTypes.DefaultOutlineType;
			string strDefault = et == null ? string.Empty : et.Name;
			SetElementTypeMenuDefault(sender as ToolStripDropDownButton, strDefault);
		}

		private void pbBuyNow_Click(object sender, EventArgs e)
		{
			string url = "http://www.vendor.example/purchase.html";
			try
			{
				// Process.Start hands the address to the system's default handler for web pages.
				Process.Start(url);
			}
			catch (System.ComponentModel.Win32Exception win32ex)
			{
				if (win32ex.ErrorCode == -2147467259) // no default browser
					Errors.ReportMessage("Please open a browser and navigate to " + url + "\r\n" + win32ex.Message, "Opps, looks like you don't have a browser", MessageBoxButtons.OK);
			}
			catch (Exception ex)
			{
				// Other exceptions are shown with their message.
				Errors.ReportMessage(ex.Message, this.GetType().Assembly);
			}
		}
	}
}
