/*
 * Drives the worksheets page. It shows the open project's storyboards alongside a read-only
 * headings list of the project elements not yet placed in any storyboard. It also exposes commands
 * to create, open, update, exclude and delete storyboards and to move elements in and out of them.
 * On construction and on every ProjectChanged event it reloads the storyboards, recomputes the
 * available elements and subscribes to the project's element collection, so later element changes
 * trigger another recompute. Commands are built lazily and cached, and the same instances appear
 * in both command lists. Selection is read live from IsSelected flags each time it is needed.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using DalsaBex.Meridian.Analysis.DataObjects;
using DalsaBex.Meridian.Analysis.ViewModel.Controls;
using DalsaBex.Meridian.Analysis.Logic;
using DalsaBex.WPFControls;
using DalsaBex.WPFControls.CommandBox;
using DalsaBex.Meridian.Analysis.Logic.Tasks;
using DalsaBex.Meridian.Analysis.Properties;

namespace DalsaBex.Meridian.Analysis.ViewModel
{
    public partial class WorksheetsPageViewModel : ViewModelBase
    {
        private ReadOnlyCollection<CommandViewModel> commands;
        private ReadOnlyCollection<CommandViewModel> worksheetcommands;
        private StoryboardCollection worksheets;
        private HeadingsListViewModel headingsListViewModel;

        private RelayCommand removeElementCommand;

        private ImageCommandViewModel addElementsCommand;
        private ImageCommandViewModel openAsOneCommand;
        private ImageCommandViewModel openWorksheetCommand;
        private ImageCommandViewModel updateWorksheetCommand;
        private ImageCommandViewModel excludeWorksheetCommand;
        private ImageCommandViewModel deleteCommand;
        private ImageCommandViewModel createNewWorksheetCommand;
        private ImageCommandViewModel createWorksheetsCommand;

        /// <summary>
        /// Taken from the application when the page is created and replaced in OnAppProjectChanged.
        /// </summary>
        private Logic.Project model = App.Current.Project;

        public WorksheetsPageViewModel(MainWindowViewModel mainViewModel)
            : base(mainViewModel)
        {
            DisplayName = DisplayStrings.WorksheetsPage_DisplayName;
            Description = DisplayStrings.WorksheetsPage_Description;
            // Subscribing before loading means a later project switch reloads this page;
            // InitStoryboards already sets Storyboards, and the assignment below stores the same
            // value again.
            App.Current.ProjectChanged += OnAppProjectChanged;
            Storyboards = InitStoryboards();
        }

        public event EventHandler<NotificationEventArgs<Object>> ShowDialogNotice;

        public event EventHandler<NotificationEventArgs<Object>> ShowModalDialogNotice;


        public override String HelpTopic { get { return "MeridianHelp/views/WorksheetsView.htm"; } }

        #region Parameters

        public StoryboardCollection Storyboards
        {
            get { return worksheets; }
            private set { worksheets = value; OnPropertyChanged(() => Storyboards);}
        }

        public HeadingsListViewModel HeadingsViewModel
        {
            // Created on first use as a read-only list with attributes, properties and references
            // hidden, so it only lets the user pick elements.
            get { return headingsListViewModel ?? (headingsListViewModel = new HeadingsListViewModel(MainViewModel){IsAttributesVisible = false,IsPropertiesVisible = false, IsReferencesVisible = false, IsReadOnly = true}); }
        }

        public IEnumerable<Storyboard> SelectedItems
        {
            // The query is lazy, so each enumeration reflects the current IsSelected flags; it is
            // null when no storyboards are loaded.
            get { return (Storyboards != null ? Storyboards.Where(s => s.IsSelected) : null); }
            
        }

        public IEnumerable<ElementViewModel> SelectedElements
        {
            // Gated on the project model rather than the headings list, which HeadingsViewModel
            // creates on demand.
            get { return model != null? HeadingsViewModel.ElementViewModels.Where(e => e.IsSelected) : null; }
        }

        #endregion

        #region Commands

        public ReadOnlyCollection<CommandViewModel> Commands
        {
            get { return commands ?? (commands = CreateCommands()); }
        }

        public ReadOnlyCollection<CommandViewModel> WorksheetCommands
        {
            get { return worksheetcommands ?? (worksheetcommands = CreateWorksheetCommands()); }
        }

        public ImageCommandViewModel CreateNewWorksheet
        {
            get
            {
                return createNewWorksheetCommand ?? (createNewWorksheetCommand = new ImageCommandViewModel(
                    DisplayStrings.WorksheetsPageViewModel_New_CommandText,
                    "/DalsaBex.Meridian.Analysis;component/images/Storyboards.png",
                    DisplayStrings.WorksheetsPagel_CreateNewWorksheet_HelpText,
                    new RelayCommand(param => OnCreateNewWorksheet(), param => CanCreateNewWorksheet)));
            }
        }

        public ImageCommandViewModel CreateWorksheets
        {
            get
            {
                return createWorksheetsCommand ?? (createWorksheetsCommand = new ImageCommandViewModel(
                    DisplayStrings.WorksheetsPageViewModel_New_Worksheet_for_Each_CommandText,
                    "/DalsaBex.Meridian.Analysis;component/images/Storyboards.png",
                    DisplayStrings.WorksheetsPageViewModel_CreateWorksheets__HelpText,
                    new RelayCommand(param => OnCreateWorksheets(), param => CanCreateWorksheets)));
            }
        }

        public ImageCommandViewModel OpenAsOne
        {
            get
            {
                return openAsOneCommand ?? (openAsOneCommand = new ImageCommandViewModel(DisplayStrings.WorksheetsPageViewModel_OpenAsOne_CommandText,
                        "/DalsaBex.Meridian.Analysis;component/images/OpenAsOne.png",
                        DisplayStrings.WorksheetsPage_OpenAsOne_HelpText,
                        new RelayCommand(param => OnOpenAsOne(), param => CanOpenAsOne)));
            }
        }

        public ImageCommandViewModel AddElements
        {
            get
            {
                return addElementsCommand ?? (addElementsCommand = new ImageCommandViewModel(DisplayStrings.WorksheetsPageViewModel_Add_Elements_CommandText,
                    "/DalsaBex.Meridian.Analysis;component/images/action_add_16xLG.png",
                        DisplayStrings.WorksheetsPage_AddElements_HelpText,
                        new RelayCommand(param => OnAddElements(), param => CanAddElements)));
            }
        }

        public ImageCommandViewModel OpenStoryboard
        {
            get
            {
                return openWorksheetCommand ?? (openWorksheetCommand = new ImageCommandViewModel(DisplayStrings.WorksheetsPageViewModel_Open_CommandText,
                            "/DalsaBex.Meridian.Analysis;component/images/Open_6296.png",
                        DisplayStrings.WorksheetsPage_OpenStoryboard_HelpText,
                        new RelayCommand(OnOpenStoryboard, param => CanOpenStoryboard)));
            }
        }

        public ImageCommandViewModel UpdateStoryboard
        {
            get
            {
                return updateWorksheetCommand ?? (updateWorksheetCommand = new ImageCommandViewModel(
                    DisplayStrings.WorksheetsPageViewModel_Update_Selected_CommandText,
                    "/DalsaBex.Meridian.Analysis;component/images/Update.png",
                        DisplayStrings.WorksheetsPage_UpdateStoryboard_HelpText,
                        new RelayCommand(param => OnUpdateStoryboard(), param => CanUpdateStoryboard)));
            }
        }

        public ImageCommandViewModel ExcludeStoryboard
        {
            get
            {
                return excludeWorksheetCommand ?? (excludeWorksheetCommand = new ImageCommandViewModel(DisplayStrings.WorksheetsPageViewModel_Exclude_CommandText,
                    "/DalsaBex.Meridian.Analysis;component/images/File-exclude.png",
                        DisplayStrings.WorksheetsPage_ExcludeStoryboard_HelpText,
                        new RelayCommand(param => OnExcludeStoryboards(), param => CanExcludeStoryboard)));
       
            }
        }

        public ImageCommandViewModel Delete
        {
            get
            {
                return deleteCommand ?? (deleteCommand = new ImageCommandViewModel(DisplayStrings.WorksheetsPageViewModel_Delete_CommandText,
                    "/DalsaBex.Meridian.Analysis;component/images/Delete.png",
                    DisplayStrings.Worksheets_Delete__HelpText,
                    new RelayCommand(param => OnDeleteStoryboard(), param => CanDeleteStoryboard)));
            }
        }

        public ICommand RemoveElement
        {
            get { return removeElementCommand ?? (removeElementCommand = new RelayCommand(OnRemoveElement, param => CanRemoveElement)); }
        }

        protected bool CanCreateNewWorksheet { get { return !SelectedElements.IsNullOrEmpty(); } }

        private bool CanCreateWorksheets { get { return !SelectedElements.IsNullOrEmpty(); } }

        /// <summary>
        /// Storyboards is checked first because SelectedItems is null when there are no
        /// storyboards.
        /// </summary>
        private bool IsStorybaordSelected { get { return Storyboards != null && !SelectedItems.IsNullOrEmpty(); } }

        private bool CanOpenStoryboard { get { return true; } }

        #endregion

        #region Create Commands

        private ReadOnlyCollection<CommandViewModel> CreateCommands()
        {
            // The order here is the display order, and the separator divides the storyboard
            // commands from the element commands. The items are the cached command properties, so
            // each is built at most once and is shared with WorksheetCommands.
            var _commands = new List<CommandViewModel>
            {
                CreateNewWorksheet,
                CreateWorksheets,
                OpenStoryboard,
                OpenAsOne,
                ExcludeStoryboard,
                Delete,
                new SeparatorCommandViewModel(),
                AddElements,
                UpdateStoryboard
            };

            return new ReadOnlyCollection<CommandViewModel>(_commands);
        }

        private ReadOnlyCollection<CommandViewModel> CreateWorksheetCommands()
        {
            var _commands = new List<CommandViewModel>
            {
                OpenStoryboard,
                UpdateStoryboard,
                new SeparatorCommandViewModel(),
                ExcludeStoryboard,
                Delete
            };

            return new ReadOnlyCollection<CommandViewModel>(_commands);
        }

        #endregion

        #region Methods

        private void OnAppProjectChanged(object sender, EventArgs e)
        {
            // The returned collection is not needed because InitStoryboards assigns Storyboards
            // itself.
            model = App.Current.Project;
            InitStoryboards();
        }

        private StoryboardCollection InitStoryboards()
        {
           
            // Clearing first means bindings see an empty page when no project is open.
            Storyboards = null;

            if (App.Current.IsProjectOpen)
            {
                // Storyboards must be assigned before GetAvailableElements, which iterates it.
                Storyboards = model.Storyboards;
                HeadingsViewModel.Elements = GetAvailableElements();
                // Each load adds this handler to the element collection of the current project
                // data.
                model.Data.Elements.CollectionChanged += Elements_CollectionChanged;
                return Storyboards;
            }

           return Storyboards;
           
        }

        /// <summary>
        /// Gathers every element already held by some storyboard and returns the project's
        /// remaining elements. For example, project elements A, B and C, with A in one storyboard
        /// and C in another, yield a collection holding only B. Returns null when the project has
        /// no data.
        /// </summary>
        private ElementCollection GetAvailableElements()
        {
           var elements = new List<ProjectElement>();

            foreach (var elementCollection in Storyboards)
            {
                elements.AddRange(elementCollection.Elements);
            }

            return model.Data != null ? new ElementCollection(model.Data, model.Data.Elements.Except(elements)) : null;
        }

        private void OnCreateNewWorksheet()
        {
            OnCreateNewWorksheet(SelectedElements.Select(x => x.BaseElement));
        }
        
        private void OnCreateWorksheets()
        {
            if (SelectedElements.IsNullOrEmpty())
            {
                return;
            }

            // Generation runs as a queued task, and the handler below updates the available list
            // when it finishes.
            Storyboards.Project.GenerateWorksheets(SelectedElements.Select(x => x.BaseElement), GenerateWorksheetsTaskCompletedEventHandler);
        }

        /// <summary>
        /// A None result leaves the list untouched; otherwise the elements selected at completion
        /// time are removed from the available list, matched by ID.
        /// </summary>
        private void GenerateWorksheetsTaskCompletedEventHandler(IQueuedTask task)
        {
            if (task.Result == TaskResult.None)
            {
                return;
            }

            // Copied to a list so the lazy selection query is evaluated once, before RemoveAll
            // changes the element list.
            var selected = SelectedElements.ToList();
           
            HeadingsViewModel.Elements.RemoveAll(x => selected.Any(y => y.ID == x.ID));
        }

        private void OnOpenStoryboard(Object sender)
        {
            // A Storyboard parameter, such as one from a worksheet row, opens just that
            // storyboard. Any other parameter, or none, opens every selected storyboard, with the
            // empty fallback covering a null SelectedItems.
            if (sender == null || !(sender is Storyboard))
            {
                foreach (var storyboard in SelectedItems ?? Enumerable.Empty<Storyboard>())
                {
                    storyboard.Open();
                }
                
                return;
            }

            (sender as Storyboard).Open();
        }

        private bool CanOpenAsOne
        {
            get { return !Storyboards.IsNullOrEmpty(); }
        }

        protected void OnOpenAsOne()
        {
            // Passes the whole collection, so all storyboards open together, not only the selected
            // ones.
            Storyboards.OpenAsOne(Storyboards);
        }


        public bool CanExcludeStoryboard
        {
            get { return IsStorybaordSelected; }
        }

        private void OnExcludeStoryboards()
        {
            try
            {
                if (SelectedItems.IsNullOrEmpty())
                    return;
                Storyboards.Exclude(SelectedItems);

            }
            catch(Exception e)
            {
                // The inner exception is reported when present, otherwise the exception itself,
                // with the outer message as the text.
                MainViewModel.ReportException(e.Message, e.InnerException ?? e);
            }
                  
        }


        protected bool CanDeleteStoryboard
        {
            get { return IsStorybaordSelected; }
        }

        private void OnDeleteStoryboard()
        {
            if (SelectedItems.IsNullOrEmpty())
                return;

            // Only an explicit No cancels; any other answer goes on to delete.
            if (App.MainViewModel.ReportMessage(DisplayStrings.DeleteFileMessage, DisplayStrings.DeleteFileCaption,
                DisplayStrings.DeleteFileTitle, CommandBoxButtton.YesNo, CommandBoxIcon.Question) == CommandBoxButtton.No)
                return;


            Storyboards.Delete(SelectedItems);

            // Elements of the deleted storyboards become available again once the list is
            // recomputed.
            HeadingsViewModel.Elements = GetAvailableElements();
        }


        protected bool CanAddElements
        {
            // Adding needs exactly one selected target storyboard; Count runs the selection filter
            // over all storyboards.
            get { return SelectedItems != null && SelectedItems.Count() == 1; }
        }

        private void OnAddElements()
        {
            if (SelectedElements.IsNullOrEmpty())
            {
                return;
            }

            // CanAddElements allows a single storyboard only; FirstOrDefault still guards the case
            // where none is selected.
            var storyboard = SelectedItems.FirstOrDefault();

            if (storyboard == null)
                return;

            AddElementsToStoryboard(storyboard, SelectedElements.Select(x => x.BaseElement));
        }

        protected bool CanUpdateStoryboard
        {
            get { return IsStorybaordSelected; }
        }

        private void OnUpdateStoryboard()
        {
            foreach(var storyboard in SelectedItems)
            {
                storyboard.Update();
            }
        }

        public bool CanRemoveElement
        {
            get { return true; }
        }

        private void OnRemoveElement(Object sender)
        {
            // The command parameter must be the ProjectElement itself; other values are ignored.
            ProjectElement pe = sender as ProjectElement;

            if (pe == null)
                return;
            // Only the first storyboard containing the element is changed, even if other
            // storyboards also hold it.
            Storyboard ws = Storyboards.FirstOrDefault(x=>x.Elements.Contains(pe));

            if (ws == null)
                return;

            ws.Elements.Remove(pe);
            // Returns the element to the available list without adding a duplicate.
            if (!HeadingsViewModel.Elements.Contains(pe))
            {
                HeadingsViewModel.Elements.Add(pe);
            }
        }


        #endregion

        private void Elements_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Add, Remove, Move and Reset rebuild the available list from scratch; Replace is not
            // listed and leaves the list as it is.
            switch (e.Action)
            {
                case System.Collections.Specialized.NotifyCollectionChangedAction.Add:
                case System.Collections.Specialized.NotifyCollectionChangedAction.Remove:
                case System.Collections.Specialized.NotifyCollectionChangedAction.Move:
                case System.Collections.Specialized.NotifyCollectionChangedAction.Reset:
                    HeadingsViewModel.Elements = GetAvailableElements();
                    break;
            }
        }
    }
}
