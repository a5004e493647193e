/*
 * Lets the user drag headings out of the list box and drop lists of RfpElementViewModel into it. A
 * left-button press records where the pointer was. Moving the pointer past the system drag
 * distance then starts a copy drag of the item's BaseElement. A dropped list that lands in a
 * heading's reference area is added to that heading as references and marked handled. A list
 * dropped anywhere else in the list box becomes new headings through the HeadingsListViewModel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using DalsaBex.Meridian.Analysis.Logic;
using DalsaBex.Meridian.Analysis.ViewModel;
using DalsaBex.Meridian.Analysis.ViewModel.Controls;
using DalsaBex.WPFControls;

namespace DalsaBex.Meridian.Analysis.View.Controls
{
  public partial class HeadingsListView
  {
    /// <summary>
    /// Taken with GetPosition(null), the same reference that lbElements_MouseMove uses, so the two
    /// points can be subtracted.
    /// </summary>
    private Point _ptDragStart;

    public HeadingsListView()
    {
      InitializeComponent();

      // A drop on a heading adds references (its group box handles it); a drop elsewhere in the
      // list creates headings.
      lbElements.DragOver += lbElements_DragOver;
      lbElements.Drop += lbElements_Drop;
    }
    private void lbElements_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
    {
      _ptDragStart = e.GetPosition(null);
    }
    private void lbElements_MouseMove(object sender, MouseEventArgs e)
    {
      // A press on a Thumb, such as a scroll bar's, is a scroll and must not start an item drag.
      if (e.OriginalSource is System.Windows.Controls.Primitives.Thumb)
      {
        return;
      }

      Point ptPos = e.GetPosition(null);
      Vector diff = _ptDragStart - ptPos;

      if (e.LeftButton == MouseButtonState.Pressed)
      {
        // Either axis alone is enough: with thresholds of 4, moving 3 right and 5 down starts the
        // drag because Y exceeds its limit.
        if (Math.Abs(diff.X) > SystemParameters.MinimumHorizontalDragDistance ||
                Math.Abs(diff.Y) > SystemParameters.MinimumVerticalDragDistance)
        {

          ListBox listBox = sender as ListBox;
          ListBoxItem listBoxItem = VisualHelper.GetParent<ListBoxItem>((DependencyObject)e.OriginalSource);

          if (listBox != null && listBoxItem != null)
          {
            // The drop target receives the item's BaseElement, not the ElementViewModel itself.
            ElementViewModel dragElement = (ElementViewModel)listBox.ItemContainerGenerator.ItemFromContainer(listBoxItem);
            DragDrop.DoDragDrop(listBoxItem, dragElement.BaseElement,
                                     DragDropEffects.Copy);
          }
        }
      }
    }

    private void itemsctrlReferences_DragOver(object sender, DragEventArgs e)
    {
      // Events raised by this control itself leave Effects unchanged.
      if (sender == e.Source)
      {
        return;
      }
      if (e.Data.GetDataPresent(typeof(List<RfpElementViewModel>)))
      {
        e.Effects = DragDropEffects.Copy;
      }
    }

    private void itemsctrlReferences_Drop(object sender, DragEventArgs e)
    {
      if (e.Data.GetDataPresent(typeof(List<RfpElementViewModel>)))
      {
        // Marked handled so the drop does not bubble up to the list box, whose Drop would create
        // headings from it as well.
        e.Handled = true;
        // Even when no heading item is under the pointer, the drop stays handled, so no headings
        // are created from it.
        ListBoxItem item = VisualHelper.GetParent<ListBoxItem>((DependencyObject)e.OriginalSource);
        if (item != null)
        {
          ElementViewModel target = item.DataContext as ElementViewModel;
          if (target == null)
          {
            return;
          }

          List<RfpElementViewModel> elements = e.Data.GetData(typeof(List<RfpElementViewModel>)) as List<RfpElementViewModel>;
          HeadingsListViewModel viewModel = DataContext as HeadingsListViewModel;
          if (viewModel != null)
          {
            MatrixPageViewModel dstPage = viewModel.MainViewModel.FindPage<MatrixPageViewModel>();
          }
          if (elements != null)
          {
            target.AddReferences(elements);
          }
        }
      }
    }

    /// <summary>
    /// Only a List&lt;RfpElementViewModel&gt; is offered a Copy effect; any other data keeps the
    /// default effects.
    /// </summary>
    private void lbElements_DragOver(object sender, DragEventArgs e)
    {
      if (sender == e.Source)
      {
        return;
      }

      if (e.Data.GetDataPresent(typeof(List<RfpElementViewModel>)))
      {
        e.Effects = DragDropEffects.Copy;
      }
    }

    private void lbElements_Drop(object sender, DragEventArgs e)
    {
      if (e.Data.GetDataPresent(typeof(List<RfpElementViewModel>)))
      {
        ListBoxItem item     = VisualHelper.GetParent<ListBoxItem>((DependencyObject)e.OriginalSource);
        // Null when the drop is not over an item, in which case AddHeadings receives no target
        // heading.
        ElementViewModel target   = item?.DataContext as ElementViewModel;
        List<RfpElementViewModel> elements = e.Data.GetData(typeof (List<RfpElementViewModel>)) as List<RfpElementViewModel>;
        HeadingsListViewModel viewModel = DataContext as HeadingsListViewModel;
        if (elements != null && viewModel != null)
        {
          // One heading per dropped element, taken from its Text, in list order.
          IEnumerable<string> headings = elements.Select(x => x.Text);
          viewModel.AddHeadings(headings, target);
        }
      }
    }
  }
}
