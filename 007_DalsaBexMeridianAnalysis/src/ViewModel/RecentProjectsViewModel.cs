using System;
using System.Windows.Input;
using DalsaBex.Meridian.Analysis.Logic;
using DalsaBex.Meridian.Analysis.Properties;

namespace DalsaBex.Meridian.Analysis.ViewModel
{
    /// <summary>
    /// The recent projects page of the open page: the projects opened last, each opened by
    /// the Open command with its address as parameter.
    /// </summary>
    internal class RecentProjectsViewModel : ViewModelBase
    {
        private RelayCommand openCommand;

        public RecentProjectsViewModel(MainWindowViewModel mainViewModel)
            : base(mainViewModel)
        {
            DisplayName = DisplayStrings.HomePageViewModel_RecentProject;
        }

        public RecentProjectsList RecentProjects
        {
            get { return TheApp.RecentProjects; }
        }

        public ICommand Open
        {
            get { return openCommand ?? (openCommand = new RelayCommand(OnOpen, param => param is string)); }
        }

        private void OnOpen(object param)
        {
            try
            {
                TheApp.OpenProject((string)param);
            }
            catch (Exception ex)
            {
                MainViewModel.ReportException(ex.Message, ex.InnerException ?? ex);
            }
        }
    }
}
