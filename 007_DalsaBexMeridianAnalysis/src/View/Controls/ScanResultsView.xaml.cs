/*
 * Shows dialogs that the ScanResultsViewModel set as DataContext asks for. Each time a non-null
 * DataContext is assigned, the view subscribes to both of its notice events. The runtime type name
 * of the notice data picks a DataTemplate resource, and that template's content becomes the
 * dialog, with the data as its DataContext. The modal variant shows the same dialog, then keeps
 * pumping the dispatcher until the dialog closes or shutdown begins.
 */
using System;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using DalsaBex.Meridian.Analysis.Logic;
using DalsaBex.Meridian.Analysis.ViewModel.Controls;

namespace DalsaBex.Meridian.Analysis.View.Controls
{
  public partial class ScanResultsView
  {
    public ScanResultsView()
    {
      InitializeComponent();
      DataContextChanged += DataContextChangedEventHandler;
    }

    private void DataContextChangedEventHandler(object sender, DependencyPropertyChangedEventArgs e)
    {
      if (e.NewValue == null)
      {
        return;
      }
      ((ScanResultsViewModel)e.NewValue).ShowDialogNotice      += OnShowDialogNotice;
      ((ScanResultsViewModel)e.NewValue).ShowModalDialogNotice += OnShowModalDialogNotice;
    }

    private void OnShowDialogNotice(object sender, NotificationEventArgs<object> e)
    {
      try 
      {
        string              tname = e.Data.GetType().Name;
        // The resource key must equal the data's type name: data of type Foo needs a DataTemplate
        // keyed "Foo".
        DataTemplate        dt    = (DataTemplate)FindResource(tname);
        DependencyObject    dp    = dt.LoadContent();
        UserControl         uc    = dp as UserControl;
        if (uc != null)
        {
          uc.DataContext = e.Data;
        }
        // The notice message is passed as the second argument alongside the dialog content.
        DialogPresenter.Show(dp as UserControl, e.Message);
      }
      catch (InvalidCastException)
      {
        MethodBase.GetCurrentMethod();
      }
    }

    private void OnShowModalDialogNotice(object sender, NotificationEventArgs<object> e)
    {
      OnShowDialogNotice(sender, e);
      // Pumping events instead of blocking keeps the UI responsive while the caller waits for the
      // dialog to close.
      while (DialogPresenter.IsDialogVisible)
      {
        if (Dispatcher.HasShutdownFinished ||
            Dispatcher.HasShutdownStarted)
        {
          break;
        }
        App.DoEvents();
      }
    }
  }
}
