/*
 * Keeps the grid's selection and each element's IsSelected flag in step in both directions. A grid
 * selection change writes IsSelected onto the elements in ItemsSource. An element raising
 * IsSelected is routed through UpdateSelected back into SelectedItem or SelectedItems. A flag
 * stops that second path from rewriting every element's flag while it changes selection. Each
 * selection change also calls the data context's NotifySelectedItemsChanged by reflection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;

using DalsaBex.Meridian.Analysis;

namespace DalsaBex.Meridian.Analysis.Controls
{
  public class ElementDataGrid : DataGrid
  {
    static ElementDataGrid()
    {
      DefaultStyleKeyProperty.OverrideMetadata(typeof(ElementDataGrid), new FrameworkPropertyMetadata(typeof(ElementDataGrid)));
    }

    /// <summary>
    /// True from the start of a cell edit until it ends, whether the edit is committed or
    /// cancelled.
    /// </summary>
    public bool IsEditing
    {
      get;
      set;
    }

    protected override void OnBeginningEdit(DataGridBeginningEditEventArgs e)
    {
      IsEditing = true;
      base.OnBeginningEdit(e);
    }

    protected override void OnCellEditEnding(DataGridCellEditEndingEventArgs e)
    {
      IsEditing = false;
      base.OnCellEditEnding(e);
    }

    /// <summary>
    /// False only while UpdateSelected changes the selection, so the change it makes is not copied
    /// back onto every element.
    /// </summary>
    private bool isSelectionChangedHandled = true;
    protected override void OnSelectionChanged(SelectionChangedEventArgs e)
    {
      if (isSelectionChangedHandled)
      {
        try
        {
          // Cast fails if ItemsSource is null or holds a non-element; the catch logs this and
          // selection handling continues.
          var enumerable = ItemsSource.Cast<IElementBase>();
          foreach (IElementBase item in enumerable)
          {
            item.IsSelected = SelectedItems.Contains(item);
          }
        }
        catch (Exception ex)
        {
          Console.WriteLine(ex);
        }
      }
      try
      {
        // A late-bound call; a null DataContext or a missing method is caught and logged, and base
        // handling still runs.
        DataContext.GetType().InvokeMember("NotifySelectedItemsChanged", BindingFlags.InvokeMethod, null, DataContext, null);
      }
      catch (Exception ex)
      {
        Console.WriteLine(ex);
      }

      base.OnSelectionChanged(e);
    }

    protected override void OnItemsSourceChanged(IEnumerable oldValue, IEnumerable newValue)
    {
      if (newValue != null)
      {
        var enumerable = ItemsSource.Cast<IElementBase>();
        foreach (IElementBase item in enumerable)
        {
          // Without this subscription, setting an element's IsSelected would not reach the grid's
          // selection.
          item.PropertyChanged += OnElementOnPropertyChanged;
        }
      }
      base.OnItemsSourceChanged(oldValue, newValue);
    }

    protected override void OnItemsChanged(NotifyCollectionChangedEventArgs e)
    {
      switch (e.Action)
      {
        case NotifyCollectionChangedAction.Add:
          // Only added items are subscribed; items that are not elements are skipped.
          foreach (var item in e.NewItems)
          {
            var elementBase = item as IElementBase;
            if (elementBase != null)
            {
              elementBase.PropertyChanged += OnElementOnPropertyChanged;
            }
          }
          break;
        default:
          break;
      }

      base.OnItemsChanged(e);
    }

    protected void OnElementOnPropertyChanged(object o, PropertyChangedEventArgs args)
    {
      var propertyName = args.PropertyName;
      switch (propertyName)
      {
        case "IsSelected":
          // PropertyChanged may come from another thread, so the update is run synchronously on
          // the UI thread.
          if(this.Dispatcher.CheckAccess())
          {
            UpdateSelected(o as IElementBase);
          }
          else
          {
            this.Dispatcher.Invoke(new Action(() =>
            {
              UpdateSelected(o as IElementBase);
            }));
          }
          break;
        default:
          break;
      }
    }

    protected void UpdateSelected(IElementBase element)
    {
      if (element == null)
      {
        return;
      }

      isSelectionChangedHandled = false;

      // Matched by ID, so the grid's own instance is selected even when a different object with
      // the same ID raised the change.
      var item = ItemsSource.Cast<IElementBase>().ToList().FirstOrDefault(x => x.ID == element.ID);

      if (!CanSelectMultipleItems)
      {
        // A selected element, or no match (null), becomes SelectedItem; a deselected one clears
        // the selection only if it is current.
        if (item == null || item.IsSelected)
        {
          SelectedItem = item;
        }
        else if (SelectedItem == item)
        {
          SelectedItem = null;
        }
      }
      else
      {
        if (item != null)
        {
          // The Contains checks prevent duplicate entries and removal of absent ones.
          if (item.IsSelected)
          {
            //if not yet contained add to selected items

            if (!SelectedItems.Contains(item))
            {
              SelectedItems.Add(item);
            }
          }
          else
          {
            //if contained remove
            if (SelectedItems.Contains(item))
            {
              SelectedItems.Remove(item);
            }
          }
        }
      }


      isSelectionChangedHandled = true;
    }
  }
}
