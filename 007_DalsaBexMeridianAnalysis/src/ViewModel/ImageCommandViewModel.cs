using System.Windows.Input;

namespace DalsaBex.Meridian.Analysis.ViewModel {
/// <summary>
/// Adds an image path to a command entry for the toolbar. The path is stored as given and is not
/// resolved here.
/// </summary>
public class ImageCommandViewModel : CommandViewModel {
    /// <summary>
    /// Initializes a new instance of the <see cref="ImageCommandViewModel"/> class.
    /// </summary>
    /// <param name="displayName">The display name.</param>
    /// <param name="imagesource">The imagesource.</param>
    /// <param name="command">The command.</param>
    public ImageCommandViewModel(string displayName, string imagesource, ICommand command) : base(displayName, command) {
        ImageSource = imagesource;
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="ImageCommandViewModel" /> class with 
    /// the attached help message for the tool tip.
    /// </summary>
    /// <param name="displayName">The display name.</param>
    /// <param name="imagesource">The imagesource.</param>
    /// <param name="help">The help text.</param>
    /// <param name="command">The command.</param>
    public ImageCommandViewModel(string displayName, string imagesource, string help, ICommand command) : base(displayName, help,command) {
        ImageSource = imagesource;
    }


    /// <summary>
    /// Gets the image source path.
    /// </summary>
    /// <value>The image source.</value>
    public string ImageSource { get; private set; }
}
}
