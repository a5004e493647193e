/*
 * Presents project properties as three option pages: a general page and two outline-type pages
 * that differ only by data type category. Navigation commands switch between the pages. The pages
 * are created lazily on first access to Pages, and the constructor selects the general page, which
 * triggers that creation. Every page switch goes through the ActivePage setter, which offers to
 * save a dirty outgoing page, syncs the default collection view, and raises notifications and
 * events. Apply and Cancel act only on the active page.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Input;
using DalsaBex.WPFControls;
using DalsaBex.WPFControls.CommandBox;
using System.Windows.Data;

using DalsaBex.Meridian.Analysis.ViewModel.Options;
using DalsaBex.Meridian.Analysis.Properties;


namespace DalsaBex.Meridian.Analysis.ViewModel
    {
    public class ProjectPropertiesViewModel : ViewModelBase
        {
        #region constructors and initialization
        public ProjectPropertiesViewModel (
            MainWindowViewModel mainVM
            ) : base (mainVM)
            {
            // Reading Pages here builds all three pages, so the general page ends up at index 0.
            // No save prompt appears because ActivePage is still null.
            ShowGeneral ();
            }


        /// <summary>
        /// Built once, on the first read of Commands.
        /// </summary>
        private ReadOnlyCollection<CommandViewModel> _commands;
        /// <summary>
        /// Stays null until Pages is first read. The ActivePage getter checks this field directly,
        /// so reading it never creates the pages.
        /// </summary>
        private ObservableCollection<OptionsViewModelBase> _pages;


        #endregion

        #region Commands
        public ReadOnlyCollection<CommandViewModel> Commands
            {
            get
                {
                if (_commands == null)
                    {
                    List<CommandViewModel> cmds = CreateCommands ();

                    _commands = new ReadOnlyCollection<CommandViewModel> (cmds);
                    }
                return _commands;
                }
            }

        private List<CommandViewModel> CreateCommands ()
            {
            // The order of these commands must match the indexes 0, 1, 2 passed to CanShowPage and
            // the insertion order in InitalizePages. Reordering only one of them would disable the
            // wrong button.
            List<CommandViewModel> items = new List<CommandViewModel> ()
                {
                new CommandViewModel(
                    DisplayStrings.OptionsView_Command_General,			    // Caption
                    new RelayCommand (
                        param => ShowGeneral(),
                        param => CanShowPage (0)
                        )),
                new CommandViewModel(
                    DisplayStrings.OptionsView_Command_Outline,			    // Caption
                    new RelayCommand (
                        param => ShowOutlineProperties(),
                        param => CanShowPage (1)
                        )),
                new CommandViewModel(
                    DisplayStrings.OptionsView_Command_Solicitation,			    // Caption
                    new RelayCommand (
                        param => ShowSolicitationProperties(),
                        param => CanShowPage (2)
                        )),
                };
            return items;
            }

        public ICommand ApplyChanges
            {
            get
                {
                if (_applyCmd == null)
                    {
                    // Apply is enabled only while the active page has unsaved edits that also pass
                    // validation.
                    _applyCmd = new RelayCommand (
                        param => OnApplyChanges (),
                        param => CanApplyChanges());
                    }
                return _applyCmd;
                }
            }

        RelayCommand _applyCmd;

        public ICommand CancelChanges
            {
            get
                {
                if (m_cancelCmd == null)
                    {
                    // No can-execute predicate is given, so this command's availability does not
                    // depend on page state.
                    m_cancelCmd = new RelayCommand(
                        param => OnCancel (),
                        null);
                    }
                return m_cancelCmd;
                }
            }
        RelayCommand m_cancelCmd;

        public ICommand Help
            {
            get
                {
                if (m_helpCmd == null)
                    {
                    m_helpCmd = new RelayCommand (
                        param => OnHelp (),
                        null);
                    }
                return m_helpCmd;
                }
            }
        RelayCommand m_helpCmd;

        #endregion
        #region property ActivePage

        public OptionsViewModelBase ActivePage
            {
            get
                {
                // Returns null before any page is selected, or while the page collection has not
                // been created.
                if (_pages != null && _nActivePage != -1)
                    {
                    return _pages[_nActivePage];
                    }
                else
                    return null;
                }
            set
                {
                // Reassigning the current page returns early, so no save prompt or events fire.
                // While no page is active, this comparison is skipped.
                if (_nActivePage > -1 && value == _pages[_nActivePage])
                    {
                    return;
                    }

                // This runs before the index changes, so the save prompt and the Changing event
                // both see the outgoing page.
                OnActivePageChanging ();

                // A value not contained in Pages gets IndexOf -1, which leaves no page active. For
                // example, assigning the third page added (the solicitation page) yields 2.
                _nActivePage = value == null ? -1 : _pages.IndexOf (value);
                // Moving the default view's current item keeps any bound list selection in step
                // with the active page.
                ICollectionView pages = CollectionViewSource.GetDefaultView (Pages);
                if (pages != null)
                    {
                    pages.MoveCurrentTo (value);
                    }

                OnPropertyChanged (() => ActivePage);

                OnActivePageChanged ();
                }
            }

        public event PropertyChangedEventHandler ActivePageChanged;
        public event PropertyChangingEventHandler ActivePageChanging;

        /// <summary>
        /// -1 means no page is active.
        /// </summary>
        private int _nActivePage = -1;

        #endregion
        #region property Pages
        public ObservableCollection<OptionsViewModelBase> Pages
            {
            get
                {
                if (_pages == null)
                    {
                    _pages = new ObservableCollection<OptionsViewModelBase> ();

                    // InitalizePages reads Pages itself. This does not recurse, because _pages is
                    // already assigned and the getter returns the same collection.
                    InitalizePages ();
                    }

                return _pages;
                }
            }
        protected void InitalizePages ()
            {
            Pages.Add (new GeneralPropertiesViewModel (MainViewModel));
            Pages.Add (new OutlinePropertiesViewModel (MainViewModel, DisplayStrings.ProjectPropertiesViewModel_OutlineProps, DataTypeCategory.OutlineHeading));
            Pages.Add (new OutlinePropertiesViewModel (MainViewModel, DisplayStrings.ProjectPropertiesViewModel_SolicitationProps, DataTypeCategory.RfpElement));
            }

        /// <summary>
        /// Compares exact runtime types. With two OutlinePropertiesViewModel pages, it returns the
        /// first one added.
        /// </summary>
        protected ViewModelBase FindPage (Type pageType)
            {
            return Pages.FirstOrDefault(t => t.GetType() == pageType);
            }
        #endregion


        private bool CanShowPage (int nPage)
            {
            // A page's button is enabled unless that page is the current one. For example, with
            // the general page active (index 0), CanShowPage(0) is false while 1 and 2 are true.
            return ActivePage == null || _nActivePage != nPage;
            }

        #region ShowPages
        private void ShowGeneral ()
            {
            GeneralPropertiesViewModel page =
                Pages.FirstOrDefault(vm => vm is GeneralPropertiesViewModel) as GeneralPropertiesViewModel;
            if (page != null)
                ActivePage = page;

            }

        private void ShowOutlineProperties ()
            {
            // Both outline pages share this type, so FirstOrDefault picks the outline heading
            // page, which was added second.
            OutlinePropertiesViewModel page =
                Pages.FirstOrDefault(vm => vm is OutlinePropertiesViewModel) as OutlinePropertiesViewModel;
            if (page != null)
                ActivePage = page;
            }

        private void ShowSolicitationProperties ()
            {
            // LastOrDefault picks the third page added, the solicitation page, which shares its
            // type with the outline page.
            OutlinePropertiesViewModel page =
                Pages.LastOrDefault(vm => vm is OutlinePropertiesViewModel) as OutlinePropertiesViewModel;
            if (page != null)
                ActivePage = page;
            }

        #endregion


        #region command overrides
        protected  bool CanApplyChanges()
            {
            return ActivePage.IsDirty && ActivePage.IsValid;
            }

        protected  void OnApplyChanges ()
            {
            // Only the active page is saved. Edits on other pages are handled when switching away
            // from them triggers the save prompt.
            ActivePage.SaveChanges ();
            }

        protected  void OnCancel ()
            {
            // Discards edits on the active page only.
            ActivePage.CancelChanges ();
            }

        protected void OnHelp ()
            {
            }
        #endregion


        #region private helper methods

        protected virtual void OnActivePageChanging ()
            {
            if (ActivePage != null && ActivePage.IsDirty)
                {
                // The prompt goes through the application-level main view model. Answering No
                // leaves the edits unsaved on that page object, and the switch goes ahead either
                // way.
                if (App.MainViewModel.ReportMessage (
                    DisplayStrings.SaveChangesMessage,
                    DisplayStrings.SaveChangesCaption,
                    DisplayStrings.SaveChangesTitle,
                    CommandBoxButtton.YesNo,
                    CommandBoxIcon.Question
                    ) == CommandBoxButtton.Yes)
                    ActivePage.SaveChanges ();
                }

            // Raised after the save prompt but still before the index changes.
            if (ActivePageChanging != null)
                ActivePageChanging (this,
                    new PropertyChangingEventArgs ("ActivePage"));
            }

        protected virtual void OnActivePageChanged ()
            {
            // Raised after the PropertyChanged notification for ActivePage has gone out.
            if (ActivePageChanged != null)
                ActivePageChanged (this,
                    new PropertyChangedEventArgs ("ActivePage"));
            }
        #endregion
        }
    }
