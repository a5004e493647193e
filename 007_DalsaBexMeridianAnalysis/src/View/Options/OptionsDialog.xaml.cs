/*
 * A WPF page whose constructor only loads the layout declared in its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace DalsaBex.Meridian.Analysis.View.Options
{
  public partial class OptionsDialog : Page
  {
    public OptionsDialog()
    {
      // Without this call the page shows none of its XAML content.
      InitializeComponent();
    }
  }
}
