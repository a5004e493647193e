#region

using System;
using System.Windows.Input;

#endregion

namespace DalsaBex.Meridian.Analysis.ViewModel
{
    /// <summary>
    ///     Class CommandViewModel.
    /// </summary>
    public class CommandViewModel : ViewModelBase
    {
        #region Constructors and Destructors

        /// <summary>
        ///     Initializes a new instance of the <see cref="CommandViewModel" /> class.
        /// </summary>
        /// <param name="displayName">Display name.</param>
        /// <param name="command">The command.</param>
        /// <exception cref="ArgumentNullException">command</exception>
        public CommandViewModel(string displayName, ICommand command)
        {
            // Every command entry must carry a command; separators pass a no-op one.
            if (command == null)
                throw new ArgumentNullException("command");

            DisplayName = displayName;
            Command = command;
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="CommandViewModel" /> class.
        /// </summary>
        /// <param name="displayName">The display name.</param>
        /// <param name="helpText">The help text.</param>
        /// <param name="command">The command.</param>
        public CommandViewModel(string displayName, string helpText, ICommand command) : this(displayName, command)
        {
            ToolTipText = helpText;
        }

        #endregion Constructors and Destructors

        #region Public Properties

        /// <summary>
        ///     Gets the command.
        /// </summary>
        /// <value>The command.</value>
        public ICommand Command { get; private set; }

        /// <summary>
        ///     The _tool tip text
        /// </summary>
        private string _toolTipText;


        /// <summary>
        /// Gets the tool tip text.
        /// </summary>
        /// <value>
        /// The tool tip text.
        /// </value>
        public string ToolTipText
        {
            get { return _toolTipText; }
            set
            {
                if (_toolTipText == value)
                    return;
                _toolTipText = value;
                OnPropertyChanged(() => ToolTipText);
                // The setter's value is ignored, so HasToolTip is re-computed from the text.
                // Setting null or an empty string still notifies, but the result is false.
                HasToolTip = true;
            }
        }

        /// <summary>
        /// Gets the attached tool tip value
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance has tool tip; otherwise, <c>false</c>.
        /// </value>
        public bool HasToolTip
        {
            // Derived from the text, so an empty or null tooltip counts as having none.
            get { return !string.IsNullOrEmpty(ToolTipText); }
            private set { OnPropertyChanged(()=>HasToolTip); }
        }

        #endregion Public Properties
    }
}
