/*
 * Shows one options sub-page at a time, chosen from five pages that are created on first use, each
 * with a command that makes it active. Apply and Cancel act only on the active page. Every switch
 * goes through the ActivePage setter. When the page being left has unsaved changes, the setter
 * asks the user to save them and then saves or discards. The setter also moves the default
 * collection view of Pages to the new page, so selection-bound controls follow it.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Data;
using System.Windows.Input;
using DalsaBex.Meridian.Analysis.Properties;
using DalsaBex.WPFControls.CommandBox;

namespace DalsaBex.Meridian.Analysis.ViewModel.Options
{
    /// <summary>
    /// The options page: one sub-page per group of settings, a command to show each, and apply and
    /// cancel for the active sub-page. Leaving a sub-page with unsaved changes asks to save them.
    /// </summary>
    public class OptionsViewModel : ViewModelBase
    {
        #region Fields

        private ObservableCollection<ViewModelBase> pages;
        private ReadOnlyCollection<CommandViewModel> commands;
        private OptionsViewModelBase activePage;
        private RelayCommand applyCommand;
        private RelayCommand cancelCommand;

        #endregion

        public OptionsViewModel(MainWindowViewModel mainViewModel)
            : base(mainViewModel)
        {
        }

        #region Properties

        public override string HelpTopic
        {
            // The help topic follows the sub-page being shown.
            get { return ActivePage != null ? ActivePage.HelpTopic : null; }
        }

        /// <summary>
        /// Built on first use: scan, outline, solicitation, general and tools options.
        /// </summary>
        public ObservableCollection<ViewModelBase> Pages
        {
            get
            {
                // This order is the order of the switch commands, and index 0 is the page shown by
                // default. Two pages get their DisplayName here, after their constructors have
                // run.
                return pages ?? (pages = new ObservableCollection<ViewModelBase>
                                             {
                                                 new ScanOptionsViewModel(MainViewModel) { DisplayName = DisplayStrings.OptionsView_Command_Analyze },
                                                 new OutlineOptionsViewModel(MainViewModel),
                                                 new SolicitationOptionsViewModel(MainViewModel),
                                                 new GeneralOptionsViewModel(MainViewModel),
                                                 new ToolsViewModel(MainViewModel) { DisplayName = DisplayStrings.OptionsView_Command_Tools }
                                             });
            }
        }

        /// <summary>
        /// One command per sub-page, named after it and disabled while it is shown.
        /// </summary>
        public ReadOnlyCollection<CommandViewModel> Commands
        {
            get
            {
                // Each command captures its own page. Its CanExecute compares that page with
                // ActivePage, so the button of the page on show is disabled. Reading Pages here
                // also creates the pages if they do not exist yet.
                return commands ?? (commands = new ReadOnlyCollection<CommandViewModel>(
                    Pages.Select(page => new CommandViewModel(page.DisplayName,
                                                              new RelayCommand(param => ActivePage = (OptionsViewModelBase)page,
                                                                               param => ActivePage != page)))
                         .ToList()));
            }
        }

        public OptionsViewModelBase ActivePage
        {
            // If nothing has been set before the first read, the first page, the scan options,
            // becomes active. From then on activePage is not null, so leaving it also runs the
            // dirty check.
            get { return activePage ?? (activePage = (OptionsViewModelBase)Pages[0]); }
            set
            {
                if (activePage == value)
                    return;
                // The page that is left may keep its changes only if the user saves them.
                if (activePage != null && activePage.IsDirty)
                {
                    // Yes saves the page being left and No discards its edits. Either way the
                    // switch goes ahead; the user cannot stay on the page.
                    if (MainViewModel.ReportMessage(DisplayStrings.SaveChangesMessage,
                                                    DisplayStrings.SaveChangesCaption,
                                                    DisplayStrings.SaveChangesTitle,
                                                    CommandBoxButtton.YesNo, CommandBoxIcon.Question) == CommandBoxButtton.Yes)
                        activePage.SaveChanges();
                    else
                        activePage.CancelChanges();
                }
                // The new page is stored only after the old one has been saved or cancelled.
                activePage = value;
                // Moves the default view's current item so list controls bound to Pages with
                // synchronized selection highlight the same page.
                var view = CollectionViewSource.GetDefaultView(Pages);
                if (view != null)
                    view.MoveCurrentTo(value);
                OnPropertyChanged(() => ActivePage);
            }
        }

        public ICommand ApplyChanges
        {
            get
            {
                // Apply is enabled only when the active page has changes and they are valid.
                // Leaving a page already resolves its edits, so saving the shown page is enough
                // here.
                return applyCommand ?? (applyCommand = new RelayCommand(param => ActivePage.SaveChanges(),
                                                                        param => ActivePage.IsDirty && ActivePage.IsValid));
            }
        }

        public ICommand CancelChanges
        {
            // Cancel has no CanExecute condition, so it stays enabled even when nothing has
            // changed.
            get { return cancelCommand ?? (cancelCommand = new RelayCommand(param => ActivePage.CancelChanges())); }
        }

        #endregion
    }
}
