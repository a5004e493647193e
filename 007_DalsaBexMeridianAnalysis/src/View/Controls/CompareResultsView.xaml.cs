using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using DalsaBex.Meridian.Analysis.ViewModel.Controls;
using DalsaBex.Meridian.Analysis.Logic;


namespace DalsaBex.Meridian.Analysis.View.Controls
{
  public partial class CompareResultsView : UserControl
  {
    public CompareResultsView()
    {
      InitializeComponent();

      this.DataContextChanged += new DependencyPropertyChangedEventHandler(DataContextChangedEventHandler);
    }

    #region private methods

    private void DataContextChangedEventHandler(object sender, DependencyPropertyChangedEventArgs e)
    {
      CompareResultsViewModel oldVm = e.OldValue as CompareResultsViewModel;
      if (oldVm != null)
      {
        oldVm.ShowDialogNotice -= OnShowDialogNotice;
        oldVm.ShowModalDialogNotice -= OnShowModalDialogNotice;
      }
      if (e.NewValue == null)
      {
        return;
      }

      // Throws if the new DataContext is not a CompareResultsViewModel.
      CompareResultsViewModel vm = (CompareResultsViewModel)e.NewValue;

      // Handlers are added on every DataContext change and removed above from the earlier view
      // model.
      vm.ShowDialogNotice +=
        new EventHandler<NotificationEventArgs<object>>(OnShowDialogNotice);
      vm.ShowModalDialogNotice +=
        new EventHandler<NotificationEventArgs<object>>(OnShowModalDialogNotice);
      // The match picker closes its dialog when it is accepted or canceled.
      vm.SelectElements.CompletedEvent += (o, args) => this.DialogPresenter.IsDialogVisible = false;
    }

    /// <summary>
    /// shows a dialog notice window
    /// </summary>
    /// <param name="sender">sender</param>
    /// <param name="e">notice event args</param>
    private void OnShowDialogNotice(object sender, NotificationEventArgs<object> e)
    {
      try
      {
        string tType = e.Data.GetType().Name;

        // The resource key is the runtime type name of the data, so each notice type needs a
        // DataTemplate keyed by that name.
        var content = ((DataTemplate)FindResource(tType)).LoadContent();

        // Content that is not a UserControl gets no DataContext and is passed on as null.
        UserControl ctrl = content as UserControl;
        if (ctrl != null)
        {
          ctrl.DataContext = e.Data;
        }

        this.DialogPresenter.Show((content as UserControl), e.Message);
      }
      catch (InvalidCastException)
      {
        System.Reflection.MethodBase.GetCurrentMethod();
      }
    }

    /// <summary>
    /// shows a dialog notice window and waits until dialog got closed
    /// </summary>
    /// <param name="sender">sender</param>
    /// <param name="e">notice event args</param>
    private void OnShowModalDialogNotice(object sender, NotificationEventArgs<object> e)
    {
      this.OnShowDialogNotice(sender, e);

      // Loops until the dialog closes, pumping messages so the UI stays responsive while the
      // caller is held here.
      while (this.DialogPresenter.IsDialogVisible)
      {
        // Stops pumping once the dispatcher is shutting down, so the loop cannot spin after the
        // application starts closing.
        if (this.Dispatcher.HasShutdownFinished ||
            this.Dispatcher.HasShutdownStarted)
        {
          break;
        }

        App.DoEvents();
      }
    }

    #endregion
  }
}
