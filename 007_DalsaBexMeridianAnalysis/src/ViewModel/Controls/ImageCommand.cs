namespace DalsaBex.Meridian.Analysis.ViewModel.Controls
{
    using System;
    using System.Windows.Input;
    using System.Windows.Media;

    //class defined for embedding image with a command in a button control.
    public class ImageCommandViewModel : CommandViewModel
    {
        public ImageSource LargeImage { get; set; }
        /// <summary>
        /// Tells the drop-down button whether to show, hide or leave its state alone after the
        /// command runs.
        /// </summary>
        public VisibilityCommandResults VisibilityCommand { get; set; }

        // The base requires a command, so an entry built without one gets a command that does
        // nothing.
        public ImageCommandViewModel()
            : base(null, new RelayCommand(param => { }))
        {}

        public ImageCommandViewModel(
            string headerValue, ImageSource largeImage, ICommand command)
            : base(headerValue, command)
        {
            LargeImage = largeImage;
        }

        public ImageCommandViewModel(string headerValue, string largeImagePath, ICommand command)
            : base(headerValue, command)
        {
            // A blank or whitespace path leaves LargeImage null rather than letting the converter
            // throw.
            if (!String.IsNullOrWhiteSpace(largeImagePath))
            {
                // A path the converter cannot resolve is swallowed, so the button simply shows no
                // image instead of failing construction.
                try { LargeImage = new ImageSourceConverter().ConvertFromString(largeImagePath) as ImageSource; }
                catch { }
            }
        }

        public ImageCommandViewModel(
            string headerValue, ImageSource largeImage, string description, ICommand command)
            : base(headerValue, description, command)
        {
            LargeImage = largeImage;
        }

        public ImageCommandViewModel(string headerValue, string largeImagePath, 
            string description, ICommand command)
            : base(headerValue, description, command)
        {
            // Same rule as the three-argument path constructor: blank path or failed conversion
            // leaves LargeImage null.
            if (!String.IsNullOrWhiteSpace(largeImagePath))
            {
                try { LargeImage = new ImageSourceConverter().ConvertFromString(largeImagePath) as ImageSource; }
                catch { }
            }
        }
    }


    //enum specifying what the DropDownButton control state should be when the command causes.
    //the execution to change visibility state.
    public enum VisibilityCommandResults
    {
        Nothing,
        Show,
        Hide
    }
}
