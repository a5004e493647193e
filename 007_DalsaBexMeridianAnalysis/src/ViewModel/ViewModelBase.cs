using System;
using System.ComponentModel;
using System.Linq.Expressions;

namespace DalsaBex.Meridian.Analysis.ViewModel
{
    /// <summary>
    /// Base of all view models: change notification, the display texts and the main window view
    /// model the page belongs to.
    /// </summary>
    public abstract class ViewModelBase : INotifyPropertyChanged
    {
        #region Fields

        private string displayName;
        private string description;
        private MainWindowViewModel mainViewModel;

        #endregion

        #region Constructors

        protected ViewModelBase()
        {
        }

        protected ViewModelBase(MainWindowViewModel mainViewModel)
        {
            this.mainViewModel = mainViewModel;
        }

        #endregion

        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string DisplayName
        {
            get { return displayName; }
            set
            {
                if (displayName == value)
                    return;
                displayName = value;
                OnPropertyChanged(() => DisplayName);
            }
        }

        public string Description
        {
            get { return description; }
            set
            {
                if (description == value)
                    return;
                description = value;
                OnPropertyChanged(() => Description);
            }
        }

        /// <summary>
        /// The help file topic of the page; pages without one return null.
        /// </summary>
        public virtual string HelpTopic
        {
            get { return null; }
        }

        /// <summary>
        /// The main window view model. A view model built without one, such as the element lists
        /// that the pages create, uses the application's.
        /// </summary>
        public MainWindowViewModel MainViewModel
        {
            get { return mainViewModel ?? App.MainViewModel; }
            set { mainViewModel = value; }
        }

        public App TheApp
        {
            get { return App.Current; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Raises PropertyChanged for the property named by an expression such as () =&gt; Title.
        /// </summary>
        protected void OnPropertyChanged<T>(Expression<Func<T>> propertyExpression)
        {
            PropertyChanged.Raise(propertyExpression);
        }

        protected void OnPropertyChanged(string propertyName)
        {
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion
    }
}
