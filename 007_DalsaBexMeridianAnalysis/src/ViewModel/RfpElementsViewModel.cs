/*
 * Backs a table of RFP elements: it wraps an RfpElementCollection, mirrors each element in an
 * RfpElementViewModel, and exposes commands to add, delete, update, search, copy and paste
 * elements. Setting Elements moves the change handlers from the old collection to the new one,
 * rebuilds the view model list and picks a stored grid layout. Those handlers record each element
 * property or attribute value change as a memento in the project's RFP element history, except
 * while that history is undoing or redoing. Collection change notifications keep the view model
 * list and the subscriptions in step with additions, removals and resets. Text wrapping lives in
 * the shared view settings, and changes reported by those settings are re-raised here.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using DalsaBex.Meridian.Analysis.Logic;
using DalsaBex.Meridian.Analysis.Logic.Tasks;
using DalsaBex.Meridian.Analysis.Properties;
using Task = System.Threading.Tasks.Task;
using Excel = Microsoft.Office.Interop.Excel;
using Word = Microsoft.Office.Interop.Word;
using System.Collections.ObjectModel;
using DalsaBex.WPFControls.CommandBox;
using XRCore;
using XRCore.Expressions;

namespace DalsaBex.Meridian.Analysis.ViewModel
{
    public class RfpElementsViewModel: ViewModelBase
    {
        #region Constructors

        public RfpElementsViewModel()
        {
            // Subscribing here means a TextWrapping change made through the settings object is
            // re-raised as this view model's TextWrapping notification by
            // ViewSettingsPropertyChanged.
            Properties.Settings.Default.View.PropertyChanged += ViewSettingsPropertyChanged;
        }
        
        #endregion

        #region Public events
        public event EventHandler <NotificationEventArgs<Object>> ShowDialogNotice;

        #endregion

        #region Private members
        /// <summary>
        /// Name of the grid control this view uses; the Elements setter filters stored layouts by
        /// it, and the layout selector receives it as DataGridName, so both refer to the same
        /// control.
        /// </summary>
        private const string DATA_TABLE_NAME = "referenceTableControl";
        [DefaultValue(false)]
        public bool IsReadOnly
        {
            get { return isReadOnly; }
            set
            {
                // Unlike the other setters, this one raises the notification even when the value
                // is unchanged.
                isReadOnly = value; 
                OnPropertyChanged(() => IsReadOnly);
            }
        }

        public Boolean TextWrapping
        {
            get
            {
                return Properties.Settings.Default.View.TextWrapping;
            }
            set
            {
                // The value is kept in the shared view settings rather than in a field, so every
                // reader of those settings sees it; the write and the notification happen only
                // when it differs.
                if (Properties.Settings.Default.View.TextWrapping != value)
                {
                    Properties.Settings.Default.View.TextWrapping = value;
                    OnPropertyChanged(() => TextWrapping);
                }
            }
        }

        object selecteditem;

        public Object SelectedItem
        {
            get { return selecteditem; }
            set
            {
                // Reference comparison, so assigning the same object again raises nothing;
                // CanUpdate, CanDeleteSelected and CanCopy all depend on this field.
                if (selecteditem == value)
                    return;
                selecteditem = value;
                OnPropertyChanged(() => SelectedItem);
            }
        }

        public RfpElementViewModel SelectedElementViewModel
        {
            get
            {
                // Null when nothing is selected or when the selected object is not an
                // RfpElementViewModel.
                return SelectedItem as RfpElementViewModel;
            }
        }
        

        RfpElementCollection model;

        public RfpElementCollection Elements
        {
            get { return model; }
            set
            {
                if (model == value)
                    return;
                // Handlers must be detached while model still points to the old collection,
                // because the helper works through Elements.
                RemovePropertyChangingHandlers();

                model = value;
                OnPropertyChanged(() => Elements);

                AddPropertyChangingHandlers();

                // Runs after the assignment because it reads model; it clears and refills the view
                // model list for the new collection.
                InitElementViewModels();
                // A layout is chosen only for a non-null collection with no layout selected yet:
                // first one named LastRefTableLayout for this control, else the first one for this
                // control, else none. For example, if LastRefTableLayout is "Compact" but no
                // layout with that name belongs to this control, the first layout for this control
                // is used. Otherwise, if a layout is already selected, its name is stored back as
                // LastRefTableLayout, even when the new collection is null.
                if (model != null && GridLayoutSelector.SelectedLayout == null)
                {
                    var layout =
                        Properties.Settings.Default.View.TableLayouts.FirstOrDefault(x => x.Name == Properties.Settings.Default.View.LastRefTableLayout && x.ControlName == DATA_TABLE_NAME)
                      ?? Properties.Settings.Default.View.TableLayouts.FirstOrDefault(x => x.ControlName == DATA_TABLE_NAME);

                    if (layout != null)
                        GridLayoutSelector.SelectedLayout = layout;
                }
                else if (GridLayoutSelector.SelectedLayout != null)
                    Properties.Settings.Default.View.LastRefTableLayout = GridLayoutSelector.SelectedLayout.Name;

            }
        }

        public List<RfpElement> SelectedItems
        {
            get
            {
                if (Elements != null)
                {
                    // Selection is read from the elements' own IsSelected flags rather than from
                    // SelectedItem, so it can hold several elements; each call builds a new list,
                    // and it is null without a collection.
                    return Elements.Where(p => p.IsSelected).ToList();
                }
                else
                {
                    return null;
                }
            }
        }
        public List<RfpElementViewModel> SelectedViewModels
        {
            get { 
                // Reads the view models' own IsSelected flags, returning a new list on each call.
                if(RfpElementViewModels != null)
                    return RfpElementViewModels.Where(p => p.IsSelected).ToList();
                else
                    return null;
            }
        }    

        private ObservableCollection<RfpElementViewModel> elementsViewModels;

        public ObservableCollection<RfpElementViewModel> RfpElementViewModels
        {
            // Created on first access and kept; InitElementViewModels clears and refills this same
            // instance, so bindings to it stay attached.
            get { return elementsViewModels ?? (elementsViewModels = new ObservableCollection<RfpElementViewModel>()); }
        }

        [DefaultValue(true)]
        public Boolean CanShowRowDetails
        {
            get { return canShowRowDetails; }
            set { if (canShowRowDetails != value)
                {
                    canShowRowDetails = value;
                    OnPropertyChanged(()=>CanShowRowDetails);
                } }
        }

        [DefaultValue(true)]
        public Boolean CanSelectMultipleItems
        {
            get { return canSelectMultipleItems; }
            set
            {
                if (canSelectMultipleItems != value)
                {
                    canSelectMultipleItems = value;
                    OnPropertyChanged(() => CanSelectMultipleItems);
                }
            }

        }
        private ElementTypeCollection availableTypes;
        public ElementTypeCollection AvailableElementTypes
        {
            get
            {
                // Built on first access from the project's element types of the RfpElement
                // category, then cached in availableTypes.
                if (availableTypes == null)
                    availableTypes =
                        new ElementTypeCollection(App.Current.Project.Data.ElementTypes.Where(
                            t => t.Category == DataTypeCategory.RfpElement));
                return availableTypes;
            }
        }

        public ChoicesCollection AvailableRankings
        {
            // Read from the general settings on every get, with no copy kept here.
            get { return Properties.Settings.Default.General.Rankings; }
        }

        string searchText;

        public String SearchText
        {
            get { return searchText; }
            set
            {
                searchText = value; 
                // Notifies on every set, even when the text is unchanged.
                OnPropertyChanged(() => SearchText);
            }
        }

        //LAO-153 statt die selektierten Items zu übergeben, kann hier der Cursor-Zeiger 
        //für den Suchtext gesetzt werden
        int editingTextCaretIndex;
        public Int32 EditingTextCaretIndex
        {
            get { return editingTextCaretIndex; }
            set
            {
                if (editingTextCaretIndex != value)
                {
                    editingTextCaretIndex = value;
                    // Notifies only when the caret index actually changes.
                    OnPropertyChanged(() => EditingTextCaretIndex);
                }
            }
        }

        private GridLayoutSelectorViewModel layoutselector;

        public GridLayoutSelectorViewModel GridLayoutSelector
        {
            // Created lazily with DataGridName set to the same control name the Elements setter
            // uses, so both look at the same set of stored layouts.
            get { return layoutselector ?? (layoutselector = new GridLayoutSelectorViewModel()
                {
                    DataGridName = DATA_TABLE_NAME
                }); }
        }
        #endregion

        #region Commands

        public ICommand AddNew
        {
            // Each command is created on first access and cached in its field; AddNew has no
            // can-execute check, while the others are enabled by the matching Can properties.
            get { return addnewCommand ?? (addnewCommand = new RelayCommand(param => OnAddNew())); }
        }
        public ICommand UpdateCommand
        {
            get { return uptadeCommand ?? (uptadeCommand = new RelayCommand(param => OnUpdate(), param => CanUpdate)); }
        }
        public ICommand DeleteSelected
        {
            get { return deleteSelectedCommand ?? (deleteSelectedCommand = new RelayCommand(param => OnDeleteSelected(), param => CanDeleteSelected)); }
        }
        public ICommand Search
        {
            get { return searchCommand ?? (searchCommand = new RelayCommand(param => OnSearch(), param => CanSearch)); }
        }
        public ICommand SearchPrevious
        {
            get { return searchPreviousCommand ?? (searchPreviousCommand = new RelayCommand(param => OnSearchPrevious(), param => CanSearch)); }
        }
        public ICommand SearchNext
        {
            get { return searchNextCommand ?? (searchNextCommand = new RelayCommand(param => OnSearchNext(), param => CanSearch)); }
        }
        public ICommand Copy
        {
            get { return copyCommand ?? (copyCommand = new RelayCommand(param => OnCopy(), param => CanCopy)); }
        }
        public ICommand PasteNew
        {
            get { return pasteNewCommand ?? (pasteNewCommand = new RelayCommand(param => OnPasteNew(), param => CanPasteNew)); }
        }
        private RelayCommand addnewCommand;
        private bool isReadOnly;
        /// <summary>
        /// CanUpdate and CanDeleteSelected test the single SelectedItem, while OnUpdate and
        /// OnDeleteSelected act on every element flagged IsSelected through SelectedItems.
        /// </summary>
        bool CanUpdate
        {
            get { return (selecteditem != null); ;  }
        }

        private bool CanDeleteSelected
        {
            get { return (selecteditem != null); }
        }

        bool CanSearch
        {
            get { return (!String.IsNullOrEmpty(SearchText)); }
        }
        bool CanCopy
        {
            get { return (SelectedItem != null);  }
        }

        bool CanPasteNew
        {
            // Enabled only while the clipboard holds data in the custom "RfpElementList" format,
            // which is the format OnCopy writes.
            get { return Clipboard.ContainsData("RfpElementList"); }
        }
        #endregion

        #region Public functions

        public void NotifySelectedItemsChanged()
        {
            // SelectedItems is computed from IsSelected flags and raises no notification by
            // itself; this lets bindings re-read it.
            OnPropertyChanged(() => SelectedItems);
        }
        #endregion

        #region Export to excel and word

        public void ExportToExcel(Boolean useTemplate)
        {
            // With no collection or no elements, a warning is shown and nothing is exported.
            if (Elements.IsNullOrEmpty())
            {
                App.MainViewModel.ReportMessage(DisplayStrings.EmptyReportWarning_Analysis_Message,
                    DisplayStrings.EmptyReportWarning_Caption, DisplayStrings.EmptyReportWarning_Title,
                    CommandBoxButtton.OK, CommandBoxIcon.Warning);
                return;    
            }
                
            // Exports the view models rather than the model elements, using the currently selected
            // layout and a file name built from the project title and the requirements-matrix
            // label.
            RfpElements.ExportToExcel(RfpElementViewModels, GridLayoutSelector.SelectedLayout,
                string.Format(DisplayStrings.ExportFileNameFormat, Elements.Project.Title, DisplayStrings.ExportFileNameRequirementsMatrix),

                useTemplate);
        }

        public void ExportToWord()
        {
            // Same empty check and warning as the Excel export.
            if (Elements.IsNullOrEmpty())
            {
                App.MainViewModel.ReportMessage(DisplayStrings.EmptyReportWarning_Analysis_Message,
                    DisplayStrings.EmptyReportWarning_Caption, DisplayStrings.EmptyReportWarning_Title,
                    CommandBoxButtton.OK, CommandBoxIcon.Warning);
                return;
            }

            RfpElements.ExportToWord(RfpElementViewModels, GridLayoutSelector.SelectedLayout,
                string.Format(DisplayStrings.ExportFileNameFormat, Elements.Project.Title, DisplayStrings.ExportFileNameRequirementsMatrix));
        }
        
        #endregion

        #region Init viewmodels

        protected void InitElementViewModels()
        {
            // Rebuilds one view model per element in collection order, so the view model at index
            // i wraps element i; the Add branch of the collection handler relies on this when it
            // inserts at NewStartingIndex.
            RfpElementViewModels.Clear();
            if (!model.IsNullOrEmpty())
            {
                foreach (var element in model)
                {
                     RfpElementViewModels.Add(new RfpElementViewModel(element));
                }
            }
            // Raised even though the collection instance stays the same, so bindings re-read the
            // refilled list.
            OnPropertyChanged(() => RfpElementViewModels);
        }
        #endregion

        #region PropertyChanging

        private void AddPropertyChangingHandlers()
        {
            if (Elements == null)
                return;
            // ToList takes a snapshot so the shared IList helper can be used for the whole
            // collection as well as for change-event item lists.
            AddPropertyChangingHandler(Elements.ToList());
            Elements.CollectionChanged+= ElementsCollectionChangedHandler;
        }
        private void RemovePropertyChangingHandlers()
        {
            if (Elements == null)
                return;
            RemovePropertyChangingHandler(Elements.ToList());
            Elements.CollectionChanged -= ElementsCollectionChangedHandler;
        }
        
        private void AddPropertyChangingHandler(System.Collections.IList elements)
        {
            // Each item is cast to RfpElement; both its own PropertyChanging event and its
            // attributes' ItemValueChanging event are hooked, so property and attribute edits both
            // reach the history.
            foreach (var e in elements)
            {
                ((RfpElement)e).PropertyChanging += RfpElementPropertyChangingEventHandler;
                ((RfpElement)e).Attributes.ItemValueChanging +=AttrValueChangingEventHandler;
            }
     
        }
        private void RemovePropertyChangingHandler(System.Collections.IList elements)
        {
            foreach (var e in elements)
            {
                ((RfpElement)e).PropertyChanging -= RfpElementPropertyChangingEventHandler;
                ((RfpElement)e).Attributes.ItemValueChanging -= AttrValueChangingEventHandler;
            }
        }


        private void ElementsCollectionChangedHandler(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case System.Collections.Specialized.NotifyCollectionChangedAction.Add:
                    // New elements get handlers first, then a view model at the model's starting
                    // index, keeping the two lists aligned by position.
                    AddPropertyChangingHandler(e.NewItems);
                    foreach (RfpElement element in e.NewItems)
                        RfpElementViewModels.Insert(e.NewStartingIndex, new RfpElementViewModel(element));

                    break;
                case System.Collections.Specialized.NotifyCollectionChangedAction.Remove:
                    RemovePropertyChangingHandler(e.OldItems);
                    // Removed view models are found by matching ID rather than by index; an old
                    // item with no matching view model is skipped.
                    foreach (var oldviewmodel in e.OldItems.Cast<RfpElement>().Select(
                        item => RfpElementViewModels.FirstOrDefault(vm => vm.ID == item.ID)).Where(oldvm => oldvm != null))
                        RfpElementViewModels.Remove(oldviewmodel);
                    break;
                // Replace and Move leave both the view models and the subscriptions unchanged.
                case System.Collections.Specialized.NotifyCollectionChangedAction.Replace:
                    break;
                case System.Collections.Specialized.NotifyCollectionChangedAction.Move:
                    break;
                // Reset rebuilds all view models and reattaches the per-element change
                // handlers to the current elements.
                case System.Collections.Specialized.NotifyCollectionChangedAction.Reset:
                    // Detaching before attaching keeps each current element at a single
                    // subscription, since removing a handler that was never added has no effect.
                    RemovePropertyChangingHandler(Elements.ToList());
                    AddPropertyChangingHandler(Elements.ToList());
                    InitElementViewModels();
                    break;
                default:
                    break;
            }
     
        }
     
        private void RfpElementPropertyChangingEventHandler(Object sender, PropertyChangingEventArgs e)
        {
            RfpElement rfp = sender as RfpElement;
            // Skipping during undo or redo stops the history's own restoring of values from
            // recording new entries.
            if (rfp == null || App.Current.Project.RfpElementHistory.InUndoRedo)
                return;
            // PropertyChanging fires before the new value is applied, so reading the property by
            // name through reflection here yields the old value for the memento.
            object oldvalue = rfp.GetType().InvokeMember(e.PropertyName, BindingFlags.GetProperty, null, (rfp), null);

            //wenn die Selektion wechselt kein Eintrag in die HistoryList
            if (e.PropertyName == "IsSelected")
            {
                // Selection changes never enter the history; when an element is deselected and it
                // is the selected view model's base element, or no view model is selected, the
                // project's SyncElement is called with it.
                if(!rfp.IsSelected && (SelectedElementViewModel == null || rfp == SelectedElementViewModel.BaseElement))
                    App.Current.Project.SyncElement(sender, rfp);
                return;
            }
            // Every other property change pushes a memento holding the element, the property name
            // and the old value.
            App.Current.Project.RfpElementHistory.Do(new ChangeRfpElementPropertyMemento(rfp, e.PropertyName, oldvalue));
        }
        private void AttrValueChangingEventHandler(object sender, PropertyChangingEventArgs e)
        {
            ElementAttributeCollection attrSender = sender as ElementAttributeCollection;
            if (attrSender == null)
                return;

            // The attribute is looked up by the changing property's name within the RFP element
            // category; unknown names are not recorded.
            ElementAttribute attr = attrSender.GetByName(e.PropertyName, DataTypeCategory.RfpElement);
            if (attr == null || App.Current.Project.RfpElementHistory.InUndoRedo)
                return;

            // Read before the change is applied, so this is the value the memento restores.
            string oldvalue = attr.Value;

            App.Current.Project.RfpElementHistory.Do(new ChangeRfpAttributeValuePropertyMemento(attr, oldvalue));
        }
        #endregion


        #region Settings changed

        void ViewSettingsPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "TextWrapping":
                    // Only TextWrapping is forwarded; other view setting changes are ignored here.
                    OnPropertyChanged(() => TextWrapping);
                    break;

               
                default:
                    break;
            }
        }
        #endregion
      
        #region Commandexecution
        private void OnUpdate()
        {
            // Acts on every element flagged IsSelected, which can be more than the single
            // SelectedItem.
            RfpElements.UpdateFromSource(SelectedItems);
        }
        private void OnDeleteSelected()
        {
            // Deletion runs as a task on the application's task queue; the list of elements is
            // taken when the task is created.
            DeleteElementsQTask task = new DeleteElementsQTask { TaskData = new DeleteElementsQTask.Args { Elements = SelectedItems } };
            App.Current.TaskQueue.Enqueue(task);
        }

        private void OnAddNew()
        {
            try
            {
                ProjectFile pdf;
                // GetActiveSection returns the Word range and, through the out parameter, the
                // project file it belongs to; without a file nothing is added.
                Word.Range range = Project.GetActiveSection(out pdf);
                if (pdf == null)
                    return;

                // The element created for the section is marked selected; any failure is reported
                // with its inner exception when there is one, otherwise with the exception itself.
                var element = App.Current.Project.AddSection(range,pdf: pdf.PDF);
                element.IsSelected = true;
                
            }
            catch (Exception ex)
            {
                MainViewModel.ReportException(ex.Message, ex.InnerException ?? ex);
            }
        }

        private void OnSearch()
        {
            // All three search commands pass the current text to the collection; CanSearch keeps
            // them disabled while the text is null or empty.
            Elements.Search(SearchText);
        }
        private void OnSearchPrevious()
        {
            Elements.SearchPrevious(SearchText);
        }
        private void OnSearchNext()
        {
            Elements.SearchNext(SearchText);
        }

        RelayCommand uptadeCommand;
        RelayCommand deleteSelectedCommand;
        private Boolean canShowRowDetails = true;
        private Boolean canSelectMultipleItems = true;
        RelayCommand searchCommand;
        RelayCommand searchPreviousCommand;
        RelayCommand searchNextCommand;
        RelayCommand copyCommand;
        RelayCommand pasteNewCommand;


        private void OnCopy()
        {
            if (SelectedItems.IsNullOrEmpty())
                return;
            // The flagged elements are wrapped in a new collection bound to the same project and
            // serialized to a string, which goes on the clipboard under the custom format.
            string data = new RfpElementCollection(model.Project, SelectedItems).Save<RfpElementCollection>();

            Clipboard.SetData("RfpElementList", data);

        }
        private void OnPasteNew()
        {
            IDataObject dataObject = System.Windows.Clipboard.GetDataObject();
            if (dataObject == null || !dataObject.GetDataPresent("RfpElementList"))
                return;
            object datastring = dataObject.GetData("RfpElementList");

            // Deserializes into the current project; each pasted element then gets a new Guid, so
            // copies never share an ID with their originals, which the Remove branch uses to find
            // view models.
            var data = RfpElementCollection.Load<RfpElementCollection>(model.Project, datastring as string);
            foreach (var element in data)
                element.ID = Guid.NewGuid();
            // With a selection, the pasted elements go right after the last flagged element; for
            // example, if it sits at index 4 they start at index 5. Without one they are appended
            // at the end.
            if (SelectedItem != null)
            {
                Int32 index = Elements.IndexOf(SelectedItems.Last());
                Elements.InsertRange(index + 1, data);
            }
            else
                Elements.AddRange(data);
      
       
        }
        #endregion



    }
}
