using System;
using System.Windows.Input;

namespace DalsaBex.Meridian.Analysis.ViewModel
{
    /// <summary>
    /// Base class for closable pages. The host removes the page when RequestClose fires.
    /// </summary>
    public abstract class PageViewModel : ViewModelBase
    {
        #region Private Variables

        private RelayCommand _closeCommand;

        #endregion Private Variables

        #region CloseCommand

        /// <summary>
        /// Returns the command that, when invoked, attempts
        /// to remove this workspace from the user interface.
        /// </summary>
        public ICommand CloseCommand
        {
            get
            {
                if (_closeCommand == null)
                {
                    // This command has no CanExecute predicate, so closing is always enabled.
                    _closeCommand = new RelayCommand(param => OnRequestClose());
                }

                return _closeCommand;
            }
        }

        #endregion // CloseCommand

        #region RequestClose [event]

        /// <summary>
        /// called when this workspace should be removed from the UI.
        /// </summary>
        public event EventHandler RequestClose;

        private void OnRequestClose()
        {
            // The handler is copied to a local first, so an unsubscribe on another thread between
            // the check and the call cannot cause a null invocation.
            var handler = RequestClose;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
        #endregion // RequestClose [event]
    }


}
