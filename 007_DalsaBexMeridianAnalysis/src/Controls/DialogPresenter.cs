using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace DalsaBex.Meridian.Analysis.Controls
{
    /// <summary>
    /// Shows its content and, while IsDialogVisible is true, a dialog above it that covers and
    /// blocks the content. The look comes from the DialogPresenter style in App.xaml; its part
    /// PART_CloseButton closes the dialog.
    /// </summary>
    [TemplatePart(Name = "PART_CloseButton", Type = typeof(ButtonBase))]
    public class DialogPresenter : ContentControl
    {
        public static readonly DependencyProperty IsDialogVisibleProperty =
            DependencyProperty.Register("IsDialogVisible", typeof(bool), typeof(DialogPresenter), new PropertyMetadata(false));

        public static readonly DependencyProperty DialogContentProperty =
            DependencyProperty.Register("DialogContent", typeof(object), typeof(DialogPresenter), new PropertyMetadata(null));

        public static readonly DependencyProperty DialogTitleProperty =
            DependencyProperty.Register("DialogTitle", typeof(string), typeof(DialogPresenter), new PropertyMetadata(null));

        /// <summary>
        /// Setting it to false hides the dialog; its content stays until the next Show.
        /// </summary>
        public bool IsDialogVisible
        {
            get { return (bool)GetValue(IsDialogVisibleProperty); }
            set { SetValue(IsDialogVisibleProperty, value); }
        }

        public object DialogContent
        {
            get { return GetValue(DialogContentProperty); }
            set { SetValue(DialogContentProperty, value); }
        }

        public string DialogTitle
        {
            get { return (string)GetValue(DialogTitleProperty); }
            set { SetValue(DialogTitleProperty, value); }
        }

        /// <summary>
        /// Shows content as the dialog with the title above it. A null content shows an empty
        /// dialog that the close button ends.
        /// </summary>
        public void Show(UserControl content, string title)
        {
            DialogContent = content;
            DialogTitle = title;
            IsDialogVisible = true;
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            var closeButton = GetTemplateChild("PART_CloseButton") as ButtonBase;
            if (closeButton != null)
                closeButton.Click += (sender, e) => IsDialogVisible = false;
        }
    }
}
