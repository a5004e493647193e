/*
 * Binds one boolean property of a settings object to a command entry with a display name and help
 * text. The constructor takes the property name from a lambda, looks the property up by reflection
 * on the object's runtime type, and subscribes to the object's PropertyChanged event. OptionValue
 * reads and writes the property through reflection, and notifications for that property name are
 * raised again as OptionValue changes. The command passed to the base does nothing.
 */
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Reflection;
using System.Windows.Input;

namespace DalsaBex.Meridian.Analysis.ViewModel
{
    /// <summary>
    /// Provides properties for a settings Command configuration view.
    /// </summary>
    public class OptionCommandViewModel<T> : CommandViewModel  where T : INotifyPropertyChanged
    {
        #region Fields

        private readonly T theObject;
        private readonly PropertyInfo prop;

        #endregion

        #region Methods
        /// <summary>
        /// Initializes a new instance of the <see cref="OptionCommandViewModel{T}"/> class with properties and command configuration display strings.
        /// </summary>
        public OptionCommandViewModel(string displayName, string helpText,T obj, Expression<Func<bool>> property) : 
            base(displayName, helpText, NullCommand )
        {
            // The lambda body must be a member access such as () => settings.Flag; any other shape
            // makes this cast throw InvalidCastException.
            var lambda = (MemberExpression)property.Body;
            theObject = obj;
            // Only the member's name is used, matched against the public instance properties of
            // obj's runtime type.
            prop = obj.GetType().GetProperty(lambda.Member.Name, BindingFlags.Public | BindingFlags.Instance);
            // Subscribing lets changes made to the setting elsewhere show up through OptionValue.
            theObject.PropertyChanged +=PropertyChangedEventHandler;
        }

        #endregion

        #region Data

        #region OptionValue
        /// <summary>
        /// Gets/sets the value of the option.
        /// </summary>
        public bool OptionValue
        {
            get { return (bool)prop.GetValue(theObject);}
            set
            {
                // Writes through reflection, then raises OptionValue; if the object also raises
                // PropertyChanged for this property, the handler raises OptionValue once more.
                prop.SetValue(theObject,value);
                OnPropertyChanged(() => OptionValue);
            }
        }
        #endregion

        #region NullCommand
        static ICommand NullCommand
        {
            get
            {
                // Each read builds a new command whose action does nothing; it fills the command
                // argument the base constructor requires.
                return new RelayCommand(param => NullCommandHandler());
            }
        }

        private static void NullCommandHandler()
        {

        }
        #endregion

        #region PropertyChangedEventHandler

        private void PropertyChangedEventHandler(object sender, PropertyChangedEventArgs propertyChangedEventArgs)
        {
            // Changes to other properties of the object are ignored.
            if (propertyChangedEventArgs.PropertyName == prop.Name)
            {
                OnPropertyChanged(() => OptionValue);
            }
        }

        #endregion

        #endregion
    }
}
