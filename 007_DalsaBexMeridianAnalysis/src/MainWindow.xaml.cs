/*
 * Hosts the ribbon main window: it restores and saves its size, position and state through
 * application settings, and keeps the ribbon tab, the view model's active page and the frame's
 * content in step. A tab click goes through theRibbon_SelectionChanged and SelectView to a Show
 * call on MainWindowViewModel. The view model's ActivePageChanged then drives NavigateToVM and
 * SelectTab. Views are built once per view model type from a DataTemplate resource and cached in
 * _dicViewLocator. Error and message notices from the view model open CommandBox dialogs in
 * dialogPresenter, and files dropped on the window either open a project or are imported into the
 * current one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

using System.Windows.Threading;
using DalsaBex.Meridian.Analysis.ViewModel;
using System.Windows.Controls.Ribbon;
using System.Windows.Navigation;
using DalsaBex.Meridian.Analysis.Logic;
using DalsaBex.WPFControls;
using CommandBox = DalsaBex.WPFControls.CommandBox;
using DalsaBex.Meridian.Analysis.Properties;

namespace DalsaBex.Meridian.Analysis
{
    /// <summary>
    /// Interaktionslogik für MainWindow.xaml
    /// </summary>
    public partial class MainWindow : RibbonWindow
    {
        /// <summary>
        /// Caches one view per view model type name, so a page is built from its template only on
        /// its first visit and keeps its visual state on later visits.
        /// </summary>
        readonly Dictionary<string, DependencyObject> _dicViewLocator = new Dictionary<string, DependencyObject>();
        MainWindowViewModel ViewModel
        {
            // Yields null until a MainWindowViewModel is assigned as DataContext.
            get { return DataContext as MainWindowViewModel; }
        }

        public MainWindow()
        {
            InitializeComponent();
            //restore window size
			Height = Settings.Default.MainFormSize.Height;
            Width = Settings.Default.MainFormSize.Width;
            Left = Settings.Default.MainFormLocation.X;
            Top = Settings.Default.MainFormLocation.Y;
            // The stored state is a Windows Forms FormWindowState, whose Normal, Minimized and
            // Maximized values match the WPF enum, so a plain cast converts it. Closing never
            // stores Minimized, so the window does not reopen minimized.
            WindowState = (WindowState)Settings.Default.MainFormState;
            AllowDrop = true;
            // DragEnter sets the cursor effect and Drop performs the open or import; AllowDrop
            // above must be true for either to fire.
            this.DragEnter += new DragEventHandler(MainWindow_DragEnter);
            this.Drop += MainWindow_Drop;
        }

        void NavigateToVM(ViewModelBase viewmodel)
        {
            // The view model's type name is the resource key, e.g. a HomePageViewModel needs a
            // DataTemplate resource keyed "HomePageViewModel"; FindResource throws when no
            // resource has that key.
            Type tActivePage = viewmodel.GetType();
            String sViewName = tActivePage.Name;
            object pageTemplate = this.FindResource(sViewName);

            DependencyObject page;
            if (!_dicViewLocator.ContainsKey(sViewName))
            {
                // LoadContent creates a new element tree from the template; storing it means later
                // navigations reuse this same instance.
                page = ((DataTemplate)pageTemplate).LoadContent() as DependencyObject;
                _dicViewLocator.Add(sViewName, page);
            }
            else
            {
                page = _dicViewLocator[sViewName];
            }


            ((FrameworkElement)page).DataContext = (from d in ViewModel.Pages where d.GetType() == tActivePage select d).First();

            // The page's DataContext has just been set to the first entry of ViewModel.Pages with
            // exactly the passed type, not to the argument itself, and First throws if none
            // matches; the frame then shows that cached page.
            frameMain.NavigationService.Navigate(page);

        }

        /// <summary>
        /// Maps the selected ribbon tab, by its name, to the matching Show call on the view model.
        /// Home and Help collapse the ribbon's item area, un-minimize the ribbon and disable the
        /// minimize button. Every other tab, including an unknown name, leaves the area visible and
        /// the button enabled.
        /// </summary>
        void SelectView(IFrameworkInputElement ribbonTab)
        {
            // The part of the ribbon template that shows tab contents, found by name in the
            // ribbon's visual tree.
            ContentControl ribbonPresenter = FindVisualChildByName<ContentControl>(theRibbon, "mainItemsPresenterHost");
            
            Visibility ribbonVisible = Visibility.Visible;
            switch (ribbonTab.Name)
            {
                case "HomeTab":
                    ribbonVisible = Visibility.Collapsed;
                    theRibbon.IsMinimized = false;
                    ViewModel.ShowHome();
                    break;

                case "ProjectTab":
                    ViewModel.ShowProject();
                    break;

                case "AnalysisTab":
                    ViewModel.ShowAnalyze();
                    break;

                case "OutlineTab":
                    ViewModel.ShowOutline();
                    break;

                case "ReferencesTab":
                    ViewModel.ShowReferences();
                    break;

                case "WorksheetsTab":
                    ViewModel.ShowWorksheets();
                    break;

                case "HelpTab":
                    ViewModel.ShowHelp();
                    ribbonVisible = Visibility.Collapsed;
                    theRibbon.IsMinimized = false; //avoid problems with external help)
                    break;
            }

            //check if minimize-button has to be disabled (hide toolbar)
            pbExpandMenu.IsEnabled = ribbonVisible == Visibility.Visible;
            ribbonPresenter.Visibility = ribbonVisible;
        }
        /// <summary>
        /// Reverse of SelectView: sets the ribbon tab for the active page's type, with
        /// MatrixPageViewModel shown under ReferencesTab. Any other type leaves the selection
        /// unchanged. Because is also matches subclasses, the checks are tried in this order.
        /// </summary>
        void SelectTab(ViewModelBase activePage)
        {

            if(activePage is HomePageViewModel)
            {
                    theRibbon.SelectedItem = HomeTab;
            }
            else if(activePage is ProjectPageViewModel)
            {
                theRibbon.SelectedItem = ProjectTab;
            }
            else if(activePage is AnalyzePageViewModel)
            {
                theRibbon.SelectedItem = AnalysisTab;
            }
            else if(activePage is OutlinePageViewModel)
            {
                theRibbon.SelectedItem = OutlineTab;
            }
            else if(activePage is MatrixPageViewModel)
            {
                theRibbon.SelectedItem = ReferencesTab;
            }
            else if (activePage is WorksheetsPageViewModel)
            {
                theRibbon.SelectedItem = WorksheetsTab;
            }
            else if (activePage is HelpPageViewModel)
            {
                theRibbon.SelectedItem = HelpTab;
            }
        }


        /// <summary>
        /// Returns the first descendent element of a dependency object (parent) having the specified name.
        /// </summary>
        private static T FindVisualChildByName<T>(DependencyObject parent, string name) where T : DependencyObject
        {
            // Depth-first, pre-order search: each child is tested before its own descendants and
            // before its later siblings. The first element with the name ends the search, so if it
            // is not a T the result is null even when a later element would match.
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(parent); i++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(parent, i);
                string controlName = child.GetValue(Control.NameProperty) as string;
                if (controlName == name)
                {
                    return child as T;
                }
                else
                {
                    T result = FindVisualChildByName<T>(child, name);
                    if (result != null)
                        return result;
                }
            }
            return null;
        }

        
        #region handlers
        
        private void MainForm_Load(object sender, RoutedEventArgs e)
        {
            
        }

        private void MainForm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // A minimized window is saved as Normal so that the next start opens visibly. The WPF
            // value is cast to the Windows Forms enum used by the settings.
            Settings.Default.MainFormState = (System.Windows.Forms.FormWindowState)(WindowState == System.Windows.WindowState.Minimized ? System.Windows.WindowState.Normal : WindowState);

            // In Normal state the live bounds are current. When maximized, RestoreBounds holds the
            // size and position the window returns to, so those are saved instead.
            if (WindowState == System.Windows.WindowState.Normal)
            {
                //save window size
                Settings.Default.MainFormSize = new Size(Width, Height);
                Settings.Default.MainFormLocation = new Point(Left, Top);
            }
            else
            {
                Settings.Default.MainFormSize = RestoreBounds.Size;
                Settings.Default.MainFormLocation = RestoreBounds.Location;
            }
        }

        /// <summary>
        /// Runs when a view model is assigned. It subscribes to the model's page and notice events
        /// and, if the model already has an active page, shows it at once, because no
        /// ActivePageChanged will report that page.
        /// </summary>
        private void MainForm_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (e.NewValue != null)
            {
                ((MainWindowViewModel)e.NewValue).ActivePageChanged += new PropertyChangedEventHandler(MainWindow_ActivePageChanged);
                if(((MainWindowViewModel)e.NewValue).ActivePage!=null)
                    NavigateToVM(((MainWindowViewModel)e.NewValue).ActivePage);
                ((MainWindowViewModel)e.NewValue).ErrorNotice += new EventHandler<NotificationEventArgs<Exception>>(MainWindow_ErrorNotice);
                ((MainWindowViewModel)e.NewValue).MessageNotice += new EventHandler<NotificationEventArgs<CommandBox.CommandBoxArgs, CommandBox.CommandBoxButtton>>(OnMessageNotice);
                
                
            }
        }




        private void theRibbon_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            //Ensured not undone ribbon tab selections (menu item click, programtically change)
            if (e.AddedItems.Count != 1 || !(e.AddedItems[0] is RibbonTab))
            {
                //no single selection change event -> exit
                return;
            }
            // Only a change that adds exactly one RibbonTab reaches here; SelectView then asks the
            // view model to switch pages.
            SelectView(e.AddedItems[0] as RibbonTab);
        }
        private void MainWindow_ActivePageChanged(object sender, PropertyChangedEventArgs e)
        {
            //update selected tab (neeed because ribbon selection change is undable)
            NavigateToVM(ViewModel.ActivePage);
            // The page is shown first, then the matching tab is selected.
            SelectTab(ViewModel.ActivePage);
        }
        
        #endregion

        #region Notifications
        private void MainWindow_ErrorNotice(object sender, NotificationEventArgs<Exception> e)
        {
            
            // Shows the exception's message as the text and the notice message as the title, with
            // only an OK button and a stop icon. Unlike OnMessageNotice, this returns without
            // waiting for the dialog to close.
            CommandBox.CommandBox cmdbx = new CommandBox.CommandBox(e.Data.Message, e.Message,
                null, null, DalsaBex.WPFControls.CommandBox.CommandBoxButtton.OK,
                DalsaBex.WPFControls.CommandBox.CommandBoxIcon.Stop);
            cmdbx.RequestClose += new Action(cmdbx_RequestClose);
            dialogPresenter.Show(cmdbx, e.Message);
        }
        private void OnMessageNotice(object sender, NotificationEventArgs<CommandBox.CommandBoxArgs, DalsaBex.WPFControls.CommandBox.CommandBoxButtton> e)
        {

            CommandBox.CommandBox cmdbx = new CommandBox.CommandBox(e.Data);
            cmdbx.RequestClose += new Action(cmdbx_RequestClose);
            
            dialogPresenter.Show(cmdbx, e.Data.Title);
            // Blocks the caller until the dialog closes, pumping messages with App.DoEvents so the
            // UI keeps responding. cmdbx_RequestClose clears IsDialogVisible to end the loop.
            // Dispatcher shutdown also ends it, and the result is then read from whatever the
            // dialog holds at that point.
            while (true == dialogPresenter.IsDialogVisible)
            {
                if (Dispatcher.HasShutdownFinished || Dispatcher.HasShutdownStarted)
                    break;
                App.DoEvents();
            }
            // Passing the pressed button back through the event args lets the raiser of
            // MessageNotice read the answer once the event call returns.
            e.Result = cmdbx.DialogResultButton;
        }

        /// <summary>
        /// Shared by both notice dialogs; hiding the presenter also ends the wait loop in
        /// OnMessageNotice.
        /// </summary>
        private void cmdbx_RequestClose()
        {
            dialogPresenter.IsDialogVisible = false;
        }

        #endregion

        #region d&d
        /// <summary>
        /// Only the first dropped file is examined. A project file gives All, and an importable
        /// file with a project open gives Copy. That check runs second, so it wins if a file
        /// qualifies as both.
        /// </summary>
        private void MainWindow_DragEnter(object sender, DragEventArgs de)
        {
            de.Effects = DragDropEffects.None;      //default: CurorNo

            if (de.Data.GetDataPresent(DataFormats.FileDrop))
            {
                string[] filenames = (string[])de.Data.GetData(DataFormats.FileDrop);
                if (filenames[0] == null)
                    return;

                if (Logic.Project.IsMeridianProject(filenames[0]))
                    de.Effects = DragDropEffects.All;

                //data but not a project, maybe project data:
                if (App.Current.Project != null && Logic.Project.CanImportFile(filenames[0]))
                {
                    de.Effects = DragDropEffects.Copy;
                }
            }
        }

        private void MainWindow_Drop(object sender, DragEventArgs de)
        {
            if (!de.Data.GetDataPresent(DataFormats.FileDrop))
                return;

            String[] filenames = (String[])de.Data.GetData(DataFormats.FileDrop);
            String filename = filenames[0];
            if (filename == null)
                return;

            // A project file takes precedence over import and is opened in this window.
            if (Logic.Project.IsMeridianProject(filename))
            {
                //open new project in current window
                App.Current.OpenProject(filename, null);
            }
            else if (App.Current.Project != null && Logic.Project.CanImportFile(filename))
            {

                //import into current project
                //import as amendment by pressing CTRL during drop
                ProjectDataFileType importType = ((de.KeyStates & DragDropKeyStates.ControlKey) == DragDropKeyStates.ControlKey) ?
                    ProjectDataFileType.Amendment : ProjectDataFileType.Document;
                // Holding Ctrl at drop time imports the files as an amendment, otherwise as a
                // document. The whole filenames array is passed to ImportFile.
                App.Current.Project.ImportFile(filenames, importType);

            }
        }


        #endregion
    }
}
