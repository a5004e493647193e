/*
 * Base for option pages that track unsaved edits through IsDirty and a validity flag through
 * IsValid, and that take part in WPF data validation while reporting no errors of their own.
 */
using System;
using System.ComponentModel;
using System.Windows.Input;

namespace DalsaBex.Meridian.Analysis.ViewModel.Options
{
    public abstract class OptionsViewModelBase : ViewModelBase, IDataErrorInfo
    {
        private bool isDirty;
        private bool isValid = true;

        public OptionsViewModelBase(MainWindowViewModel mainViewModel):this()
        {
            MainViewModel = mainViewModel;
        }

        protected OptionsViewModelBase()
        {

        }

        [DefaultValue(false)]
        public bool IsDirty
        {
            get { return isDirty; }
            set
            {
                // Returning early on an unchanged value keeps PropertyChanged from firing when
                // nothing changed.
                if (isDirty == value)
                    return;

                isDirty = value;
                OnPropertyChanged(() => IsDirty);
            }
        }

        [DefaultValue(false)]
        public bool IsValid
        {
            get { return isValid; }
            set
            {
                if (isValid == value)
                    return;

                isValid = value;
                OnPropertyChanged(() => IsValid);
            }
        }

        /// <summary>
        /// Only clears the dirty flag; derived pages override this to apply their own edits and can
        /// call it to reset the flag.
        /// </summary>
        public virtual void SaveChanges()
        {
            IsDirty = false;
        }

        public virtual void CancelChanges()
        {
            IsDirty = false;
        }

       public virtual string Error { get { return String.Empty; } }

        public virtual string this[string propertyName]
        {
            get
            {
                // Each time a binding validates a property, WPF is asked to re-query CanExecute on
                // commands so buttons follow the new input; null means the property has no error.
                CommandManager.InvalidateRequerySuggested();
                return null;
            }
        }
    }
}
