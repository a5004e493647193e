using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Reflection;
using System.Windows.Input;
using DalsaBex.Meridian.Analysis.Properties;
using DalsaBex.Meridian.Document.Utilities;
using DalsaBex.WPFControls;

namespace DalsaBex.Meridian.Analysis.ViewModel
{
    /// <summary>
    /// View model for the help page of the application.
    /// </summary>
    public class HelpPageViewModel : ViewModelBase
    {

        #region Fields

        /// <summary>
        /// Filled on the first read of Commands and reused afterwards; the wrapped list is not
        /// referenced anywhere else.
        /// </summary>
        private ReadOnlyCollection<CommandViewModel> commands;

        /// <summary>
        /// Null until the ViewLicense getter first runs; viewsupport follows the same pattern
        /// through ViewSupport.
        /// </summary>
        private RelayCommand viewlicense;
        private RelayCommand viewsupport;
        private string m_version;

        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="HelpPageViewModel"/> class.
        /// </summary>
        public HelpPageViewModel()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="HelpPageViewModel"/> class with the main window view model.
        /// </summary>
        /// <param name="mainVM"><see cref="MainWindowViewModel"/>类型的主窗体视图模型。</param>
        public HelpPageViewModel(MainWindowViewModel mainVM)
            : base(mainVM)

        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the command items associated with this help web page.
        /// </summary>
        public ReadOnlyCollection<CommandViewModel> Commands
        {
            get
            {
                // Because of the ?? pattern, the collection is built only on the first get, so
                // repeated binding reads do not rebuild the commands or their RelayCommand
                // objects.
                return commands ??
                    (commands = new ReadOnlyCollection<CommandViewModel>(
                        CreateCommands()));
            }
        }

        /// <summary>
        /// VIew license command
        /// </summary>
        public ICommand ViewLicense
        {
            get
            {
                // The command parameter is ignored and executing the command calls OnViewLicense.
                return viewlicense ??
                      (viewlicense =
                      new RelayCommand(param => OnViewLicense()));
            }
        }

        /// <summary>
        /// View support command.
        /// </summary>
        public ICommand ViewSupport
        {
            get
            {
                return viewsupport ?? (
                    viewsupport = new RelayCommand(param => OnViewSupport()));
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Creates the list of commands that are available on the help web page.
        /// </summary>
        /// <returns>List<CommandViewModel> containing the list of command items.</returns>
        private List<CommandViewModel> CreateCommands()
        {
            // Entries reach the view in this order: help contents, gold support, search, getting
            // started, contact us. Each RelayCommand is given only an execute action, and each
            // action ignores its parameter.
            return new List<CommandViewModel>
            {
                new ImageCommandViewModel(DisplayStrings.HelpPageViewModel_Help, 
                                          "/DalsaBex.Meridian.Analysis;component/images/Help.png", 
                                          new RelayCommand(param => HelpContents())),
                new ImageCommandViewModel(DisplayStrings.HelpPageViewModel_Gold_Support,
                                          "/DalsaBex.Meridian.Analysis;component/images/goldhelp.png",
                                          new RelayCommand(parm => OnGoldSupport())),
                new ImageCommandViewModel(DisplayStrings.HelpPageViewModel_HelpSearch,
                                          "/DalsaBex.Meridian.Analysis;component/images/search_48.png", 
                                          new RelayCommand(param => SearchHelp())),
                new ImageCommandViewModel(DisplayStrings.HelpPageViewModel_GettingStarted,
                                          "/DalsaBex.Meridian.Analysis;component/images/GetStarted.png", 
                                          new RelayCommand(param => GettingStarted())),
                new ImageCommandViewModel(DisplayStrings.HelpPageViewModel_ContactUs, 
                                          "/DalsaBex.Meridian.Analysis;component/images/contacts.png", 
                                          new RelayCommand(param => ContactUs())),
            };
        }

        #region Help

        public override string HelpTopic
        {
            get
            {
                // Fixed topic path for this page; it does not depend on any state of the view
                // model.
                return "MeridianHelp/views/HelpView.htm";
            }
        }
        #endregion
        #endregion

        #region AssemblyVersion

        /// <summary>
        /// 系统运行版本。
        /// </summary>
        public string Version
        {
            get
            {
                // Reads the version of the assembly containing this class and rewrites m_version
                // on every get, so the field only holds the last value read.
                Assembly assembly = Assembly.GetExecutingAssembly();
                this.m_version = assembly.GetName().Version.ToString();
                return m_version;
            }
        }

        #endregion

        #region Copyright

        /// <summary>
        /// 系统版权声明。
        /// </summary>
        public string Copyright
        {
            get { return DisplayStrings.Copyright; }
        }
        #endregion

        #region CommandButtons

        #region ContactUs

        private void ContactUs()
        {
            // The contact address comes from the resources, so it can be changed without touching
            // this code.
            HelpProvider.OpenUrl(Resources.ContactUsUrl);
        }

        #endregion

        #region GettingStarted
        private void GettingStarted()
        {
            // Opens a fixed topic path inside the help content rather than the table of contents.
            HelpProvider.ShowHelpTopic("MeridianHelp/Getting Started/Getting Started.htm");
        }
        #endregion

        #region SearchHelp

        private void SearchHelp()
        {
            HelpProvider.ShowSearch();
        }

        #endregion

        #region HelpContents

        private void HelpContents()
        {
            // Trial licenses get a dedicated help topic instead of the full table of contents.
            if (App.License.IsTrial)
            {
                HelpProvider.ShowHelpTopic("MeridianHelp/trying_meridian.html");
            }
            else
                HelpProvider.ShowTableOfContents();
        }
        #endregion

        #region View License
        /// <summary>
        /// 当授权视图被触发时，显示授权视图窗体
        /// </summary>
        private void OnViewLicense()
        {
            // Without a license there is nothing to show, so the command returns without opening a
            // dialog.
            if (App.License == null)
            {
                return;
            }
            // Any exception raised while showing the license dialog is caught and discarded,
            // including argument-null and target-invocation exceptions. The command then returns
            // without passing the error on.
            try
            {
                DalsaBex.Licensing.ViewModel.ViewLicenseViewModel.ShowDialog(App.License);
            }
            catch (ArgumentNullException)
            {
            }
            catch (TargetInvocationException)
            {
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region View Support

        private void OnViewSupport()
        {
            // Opens the support URL from resources; gold support below does the same with its own
            // resource.
            HelpProvider.OpenUrl(Resources.MeridianSupportUrl);
        }
        #endregion

        #region Gold support

        private void OnGoldSupport()
        {
            HelpProvider.OpenUrl(Resources.MeridianGoldSupportUrl);
        }
        #endregion
        #endregion
    }
}
