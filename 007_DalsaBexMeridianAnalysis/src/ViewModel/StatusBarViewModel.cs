/*
 * Holds the progress, status text and cancellation flag that a status bar binds to, with each
 * setter raising a change notification through OnPropertyChanged. Setting ProgressMax above zero
 * starts a run: ProgressValue goes back to 0, IsCanceled is cleared and IsProcessing becomes true.
 * Setting ProgressMax back to zero ends the run and clears Status. The Cancel command only sets
 * IsCanceled; nothing here stops the work itself.
 */
using System.Windows;
using System.Windows.Input;
using System.ComponentModel;
namespace DalsaBex.Meridian.Analysis.ViewModel
{
    public class StatusBarViewModel: ViewModelBase
    {
        #region Member
        int m_nProgressValue;
        int m_nProgressMax;
        string m_strStatus;
        bool m_bCanceled;
        #endregion      

        #region CTor
        public StatusBarViewModel()
        {
        }
        #endregion

        #region Properties
        [Bindable(true)]
        public int ProgressValue
        {
            get { return m_nProgressValue; }
            set
            {
                // Raising notifications only on a real change keeps bound views from refreshing
                // for repeated equal values.
                if (m_nProgressValue != value)
                {
                    m_nProgressValue = value;
                    OnPropertyChanged(() => ProgressValue);
                }
            }
        }
        [Bindable(true)]
        public int ProgressMax
        {
            get { return m_nProgressMax; }
            set
            {
                if (m_nProgressMax != value)
                {
                    m_nProgressMax = value;
                    if (m_nProgressMax == 0)
                        Status = null;
                    else
                    {
                        ProgressValue = 0;
                        IsCanceled = false;
                    }
                    OnPropertyChanged(() => ProgressMax);
                    // IsProcessing has no field of its own, so its notification is raised here on
                    // every change of ProgressMax, for example from 0 to 5.
                    OnPropertyChanged(() => IsProcessing);
                }
            }
        }
        /// <summary>
        /// A negative maximum also counts as not processing, but only exactly zero clears Status.
        /// </summary>
        public bool IsProcessing
        { get { return (m_nProgressMax > 0); } }

        [Bindable(true)]
        public string Status
        {
            get { return m_strStatus; }
            set
            {
                if (m_strStatus != value)
                {
                    m_strStatus = value;
                    OnPropertyChanged(() => Status);
                }
            }
        }

        [DefaultValue(false)]
        [Bindable(true)]
        public bool IsCanceled
        {
            get { return (m_bCanceled); }
            set
            {
                if (value != m_bCanceled)
                {
                    m_bCanceled = value;
                    OnPropertyChanged(() => IsCanceled);
                }
            }
        }
        #endregion
        #region Command
        RelayCommand _Cancel;
        public ICommand Cancel
        {
            get
            {
                if (_Cancel == null)
                    _Cancel = new RelayCommand(param => OnCancel(), param => CanCancel);
                return _Cancel;
            }
        }
        public bool CanCancel { get { return (IsProcessing); } }
        #endregion
        #region Event raiser
        void OnCancel()
        {
            IsCanceled = true;
        }
        #endregion
    }
}
