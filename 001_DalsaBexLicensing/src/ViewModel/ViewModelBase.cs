using System;
using System.ComponentModel;
using System.Linq.Expressions;

namespace DalsaBex.Licensing.ViewModel
{
    /// <summary>
    /// Base of the licensing view models: change notification by property expression and the
    /// description that a dialog shows as its title.
    /// </summary>
    public abstract class ViewModelBase : INotifyPropertyChanged
    {
        private string description;

        public event PropertyChangedEventHandler PropertyChanged;

        public string Description
        {
            get { return description; }
            set
            {
                if (description != value)
                {
                    description = value;
                    OnPropertyChanged(() => Description);
                }
            }
        }

        /// <summary>
        /// Raises PropertyChanged for the property named by an expression such as () =&gt; Message.
        /// </summary>
        protected void OnPropertyChanged<T>(Expression<Func<T>> propertyExpression)
        {
            PropertyChanged.Raise(propertyExpression);
        }
    }
}
