/*
 * Provides a command entry that stands for a separator in command lists such as the analysis
 * toolbar. It carries an empty display name and a command that does nothing.
 */
#region

using System.Windows.Input;

#endregion

namespace DalsaBex.Meridian.Analysis.ViewModel
{
    /// <summary>
    ///     Class SeparatorCommandViewModel.
    /// </summary>
    public class SeparatorCommandViewModel : CommandViewModel
    {
        #region Constructors and Destructors

        /// <summary>
        ///     Initializes a new instance of the <see cref="SeparatorCommandViewModel" /> class.
        /// </summary>
        public SeparatorCommandViewModel(string displayName = null)
            : base(displayName, NullCommand)
        {
            // Always blanked, so any displayName passed in is overwritten.
            DisplayName = string.Empty;
        }

        #endregion Constructors and Destructors

        #region Private Properties

        private static ICommand NullCommand
        {
            // Returns a new no-op RelayCommand on each read. This satisfies the base constructor's
            // non-null check.
            get { return new RelayCommand(param => NullCommandHandler()); }
        }

        #endregion Private Properties

        #region Private Methods

        private static void NullCommandHandler()
        {
        }

        #endregion Private Methods
    }
}
