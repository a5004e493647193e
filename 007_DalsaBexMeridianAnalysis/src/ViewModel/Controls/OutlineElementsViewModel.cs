/*
 * Presents a project's outline headings to a WPF grid, with commands to show properties, add,
 * delete, search, copy, paste and export them. Assigning OutlineElements moves change handlers
 * from the old collection to the new one and hooks each element, its attributes and its outline,
 * so every PropertyChanging raised outside undo/redo is saved as a memento in the project's
 * OutlineHistory. The same setter restores the grid layout from the saved view settings, or stores
 * the current layout's name. While a ProjectElement is SelectedItem, its outline's numbering
 * changes rerun AutoNumbering for the project. Copy and paste go through the clipboard formats
 * "OutlineHeadingList" and "RfpElementList".
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Input;
using Microsoft.Office.Interop.Word;
using DalsaBex.Meridian.Analysis.Logic;
using DalsaBex.Meridian.Analysis.Properties;
using DalsaBex.Meridian.Generics;
using DalsaBex.Meridian.Generics.mml1;
using DalsaBex.WPFControls;
using CommandBox = DalsaBex.WPFControls.CommandBox;
using Project = DalsaBex.Meridian.Analysis.Logic.Project;

namespace DalsaBex.Meridian.Analysis.ViewModel.Controls
{
    public class OutlineElementsViewModel : ViewModelBase
    {
        #region Fields

        /// <summary>
        /// The one current item. While it is a ProjectElement, its outline's PropertyChanged is
        /// handled by OutlinePropertyChangedEventHandler.
        /// </summary>
        object selecteditem;
        /// <summary>
        /// Backing field for OutlineElements. It is swapped only through that setter, so the change
        /// handlers follow the collection.
        /// </summary>
        ElementCollection model;
        bool canShowRowDetails;

        RelayCommand showPropertiesCommand;
        RelayCommand unSelectItemCommand;
        ICommand addnewCommand;
        RelayCommand deleteItemCommand;
        /// <summary>
        /// The three search commands share CanSearch, so they are enabled only while SearchText
        /// holds text.
        /// </summary>
        RelayCommand searchCommand = null;
        RelayCommand searchPreviousCommand = null;
        RelayCommand searchNextCommand = null;
        string searchText;

        /// <summary>
        /// Created on first read of GridLayoutSelector and kept for the lifetime of this view
        /// model.
        /// </summary>
        GridLayoutSelectorViewModel layoutselector;

        RelayCommand copyCommand;
        RelayCommand pasteNewCommand;

        #endregion

        #region Constructor

        public OutlineElementsViewModel()
        {
            // The view settings are shared, so a TextWrapping change made elsewhere reaches
            // ViewSettingsPropertyChanged, which raises TextWrapping here.
            Properties.Settings.Default.View.PropertyChanged += ViewSettingsPropertyChanged;
        }

        #endregion

        #region Event Handling

        /// <summary>
        /// Raised by OnShowProperties with the dialog title and its view model. With no subscriber,
        /// no dialog is shown.
        /// </summary>
        public event EventHandler<NotificationEventArgs<object>> ShowDialogNotice;

        #endregion

        #region Commands

        public System.Windows.Input.ICommand ShowProperties
        {
            get
            {
                // Each command is built on its first read and then cached. Its can-execute lambda
                // reads the current state every time it is queried.
                return showPropertiesCommand ??
                       (showPropertiesCommand = new RelayCommand(param => OnShowProperties(), param => CanShowProperties));
            }
        }

        public System.Windows.Input.ICommand UnSelectItem
        {
            // The command parameter must be a ProjectElement whose IsSelected is true. Executing
            // it clears SelectedItem only and leaves the element's IsSelected flag as it is.
            get { return unSelectItemCommand ?? (unSelectItemCommand = new RelayCommand(OnUnSelectItem, CanUnSelectItem)); }
        }


        public System.Windows.Input.ICommand AddNew
        {
            // No can-execute predicate, so the command is always enabled. The optional parameter
            // is an insertion index, see OnAddNew.
            get { return addnewCommand ?? (addnewCommand = new RelayCommand(OnAddNew)); }
        }

        public System.Windows.Input.ICommand DeleteItem
        {
            get
            {
                return deleteItemCommand ??
                       (deleteItemCommand = new RelayCommand(param => OnDeleteItem(), param => CanDeleteItem));
            }
        }

        public System.Windows.Input.ICommand Search
        {
            get
            {
                return searchCommand ??
                       (searchCommand = new RelayCommand(param => OnSearch(), param => CanSearch));
            }
        }

        public System.Windows.Input.ICommand SearchPrevious
        {
            get
            {
                return searchPreviousCommand ??
                       (searchPreviousCommand = new RelayCommand(param => OnSearchPrevious(), param => CanSearch));
            }
        }

        public System.Windows.Input.ICommand SearchNext
        {
            get
            {
                return searchNextCommand ??
                       (searchNextCommand = new RelayCommand(param => OnSearchNext(), param => CanSearch));
            }
        }

        public System.Windows.Input.ICommand Copy
        {
            get
            {
                return copyCommand ?? (copyCommand = new RelayCommand(param => OnCopy(), param => CanCopy));
            }
        }

        public System.Windows.Input.ICommand PasteNew
        {
            get
            {
                return pasteNewCommand ??
                       (pasteNewCommand = new RelayCommand(param => OnPasteNew(), param => CanPasteNew));
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Stored in the shared view settings, not in this instance. A change is raised only when
        /// the value actually differs.
        /// </summary>
        public bool TextWrapping
        {
            get { return Properties.Settings.Default.View.TextWrapping; }
            set
            {
                if (Properties.Settings.Default.View.TextWrapping != value)
                {
                    Properties.Settings.Default.View.TextWrapping = value;
                    OnPropertyChanged(() => TextWrapping);
                }
            }
        }

        public ElementCollection OutlineElements
        {
            get { return model; }
            set
            {
                if (model != value)
                {
                    //remove property changes from previous model (if any)..
                    RemovePropertyChangingHandlers();

                    model = value;
                    OnPropertyChanged(() => OutlineElements);

                    //add property changes for new model
                    AddPropertyChangingHandlers();

                    // A layout is chosen only for a real collection when none is selected yet. It
                    // is the last session's layout if it exists, excluding layouts of
                    // referenceTableControl.
                    if ((model != null) && (GridLayoutSelector.SelectedLayout == null))
                    {
                        //set active the layout the user has selectd during the last session..
                        var layout =
                            Properties.Settings.Default.View.TableLayouts.FirstOrDefault(
                                x =>
                                    (x.Name == Properties.Settings.Default.View.LastProjectTableLayout) &&
                                    (x.ControlName != "referenceTableControl"));

                        if (layout == null)
                        {
                            // If the saved name matches nothing, fall back to the first layout
                            // that does not belong to referenceTableControl.
                            layout =
                                Properties.Settings.Default.View.TableLayouts.FirstOrDefault(
                                    x => (x.ControlName != "referenceTableControl"));
                        }

                        if (layout != null)
                        {
                            layout.IsSelected = true;
                            GridLayoutSelector.SelectedLayout = layout;
                        }
                    }
                    else if (GridLayoutSelector.SelectedLayout != null)
                    {
                        // This branch also runs when the new collection is null. It records the
                        // active layout's name so the next session can restore it.
                        Properties.Settings.Default.View.LastProjectTableLayout = GridLayoutSelector.SelectedLayout.Name;
                    }
                }
            }
        }

        /// <summary>
        /// Only metadata for designers and serializers. The field already starts as false.
        /// </summary>
        [DefaultValue(false)]
        public bool CanShowRowDetails
        {
            get { return canShowRowDetails; }
            set
            {
                if (canShowRowDetails == value) return;
                canShowRowDetails = value;
                OnPropertyChanged(() => CanShowRowDetails);
            }
        }

        public object SelectedItem
        {
            get { return selecteditem; }
            set
            {
                if (selecteditem == value) return;

                // The outline subscription moves from the old item to the new one. Values that are
                // not ProjectElement are stored without a subscription.
                var ip = selecteditem as ProjectElement;
                if (ip != null) ip.Outline.PropertyChanged -= OutlinePropertyChangedEventHandler;

                selecteditem = value;
                OnPropertyChanged(() => SelectedItem);

                ip = selecteditem as ProjectElement;
                if (ip != null) ip.Outline.PropertyChanged += OutlinePropertyChangedEventHandler;
            }
        }

        public List<ProjectElement> SelectedItems
        {
            get
            {
                // A new list is built on every read, in collection order, from the elements
                // flagged IsSelected. It does not depend on SelectedItem, and it is null while
                // there is no collection.
                return OutlineElements != null
                    ? new List<ProjectElement>(OutlineElements.Where(p => p.IsSelected))
                    : null;
            }
        }

        public string SearchText
        {
            get { return searchText; }
            set
            {
                searchText = value;
                OnPropertyChanged(() => SearchText);
            }
        }

        public GridLayoutSelectorViewModel GridLayoutSelector
        {
            get { return layoutselector ?? (layoutselector = new GridLayoutSelectorViewModel()); }
        }

        public ElementTypeCollection AvailableTypes
        {
            get
            {
                // Null while no project is open. Otherwise each read builds a new collection of
                // the outline-heading element types of the collection's project.
                if (!App.Current.IsProjectOpen)
                    return null;
                else
                    return new ElementTypeCollection(
                        OutlineElements.Project.ElementTypes.Where(t => t.Category == DataTypeCategory.OutlineHeading));
            }
            // Assigning any value only raises PropertyChanged, so bindings read the getter again.
            private set { OnPropertyChanged(() => AvailableTypes); }
        }

        public DocStyleCollection AvailableStyles
        {
            get { return App.Current.Styles; }
        }

        public Array AutoNumberStyles
        {
            // Every value of the numbering-style enum, for binding to a selection list.
            get { return Enum.GetValues(typeof (ElementOutline.AutoNumberStyle)); }
        }


        #endregion


        bool CanShowProperties
        {
            get { return selecteditem != null; }
        }

        bool CanDeleteItem
        {
            get { return SelectedItems != null && SelectedItems.Count > 0; }
        }

        bool CanSearch
        {
            get { return !SearchText.IsNullOrEmpty(); }
        }

        bool CanCopy
        {
            get { return selecteditem != null; }
        }

        bool CanPasteNew
        {
            // Enabled when either format is on the clipboard. OnPasteNew tries
            // "OutlineHeadingList" first.
            get { return Clipboard.ContainsData("RfpElementList") || Clipboard.ContainsData("OutlineHeadingList"); }
        }


        /// <summary>
        /// Lets the view announce that selection flags changed. An InvalidOperationException raised
        /// while notifying is written to the console and not thrown on.
        /// </summary>
        public void NotifySelectedItemsChanged()
        {
            try
            {
                OnPropertyChanged(() => SelectedItems);
            }
            catch (InvalidOperationException ex)
            {
                Console.WriteLine(ex);
            }
        }

        public void ExportToExcel(bool useTemplate)
        {
            // If IsNullOrEmpty reports the outline as empty, the user gets a warning and nothing
            // is exported.
            if (OutlineElements.IsNullOrEmpty())
            {
                App.MainViewModel.ReportMessage(DisplayStrings.EmptyReportWarning_Outline_Message, DisplayStrings.EmptyReportWarning_Caption,
                                                           DisplayStrings.EmptyReportWarning_Title,
                                                           CommandBox.CommandBoxButtton.OK,
                                                           CommandBox.CommandBoxIcon.Warning);
                
                return;
            }


            // The file name comes from ExportFileNameFormat, filled with the project title and the
            // outline-matrix suffix. Columns follow the selected grid layout.
            Elements.ExportToExcel(OutlineElements, GridLayoutSelector.SelectedLayout,
                String.Format(DisplayStrings.ExportFileNameFormat, OutlineElements.Project.Title,
                              DisplayStrings.ExportFileNameOutlineMatrix), useTemplate);
        }

        public void ExportToWord()
        {
            // Same empty-outline guard as ExportToExcel, before exporting with the selected
            // layout.
            if (OutlineElements.IsNullOrEmpty())
            {
                App.MainViewModel.ReportMessage(DisplayStrings.EmptyReportWarning_Outline_Message, DisplayStrings.EmptyReportWarning_Caption,
                                                           DisplayStrings.EmptyReportWarning_Title,
                                                           CommandBox.CommandBoxButtton.OK,
                                                           CommandBox.CommandBoxIcon.Warning);
                return;
            }

            Elements.ExportToWord(OutlineElements, GridLayoutSelector.SelectedLayout,
                String.Format(DisplayStrings.ExportFileNameFormat, OutlineElements.Project.Title,
                              DisplayStrings.ExportFileNameOutlineMatrix));
        }

        #region Implementation

        void AddPropertyChangingHandlers()
        {
            if (OutlineElements == null) return;

            // Hooks a snapshot of the current elements, then the collection itself, so that later
            // adds and removes are hooked or unhooked.
            AddPropertyChangingHandler(OutlineElements.ToList());
            OutlineElements.CollectionChanged += ElementsCollectionChangedHandler;
        }

        void RemovePropertyChangingHandlers()
        {
            if (OutlineElements == null) return;

            RemovePropertyChangingHandler(OutlineElements.ToList());
            OutlineElements.CollectionChanged -= ElementsCollectionChangedHandler;
        }

        void AddPropertyChangingHandler(IList elements)
        {
            // Takes an IList so that it also accepts NewItems from collection events. Every item
            // must be a ProjectElement, or Cast throws while enumerating.
            foreach (var element in elements.Cast<ProjectElement>())
            {
                element.PropertyChanging += ElementPropertyChangingEventHandler;
                element.PropertyChanged += ElementOnPropertyChangedHandler;
                element.Attributes.ItemValueChanging += AttrValueChangingEventHandler;
                element.Outline.PropertyChanging += OutlinePropertyChangingEventHandler;
            }
        }

        void RemovePropertyChangingHandler(IList elements)
        {
            foreach (var element in elements.Cast<ProjectElement>())
            {
                element.PropertyChanging -= ElementPropertyChangingEventHandler;
                element.Attributes.ItemValueChanging -= AttrValueChangingEventHandler;
                element.Outline.PropertyChanging -= OutlinePropertyChangingEventHandler;
            }
        }


        void ElementsCollectionChangedHandler(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Only Add and Remove change subscriptions. Other actions, such as Replace or Reset,
            // leave them unchanged.
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    AddPropertyChangingHandler(e.NewItems);
                    break;
                case NotifyCollectionChangedAction.Remove:
                    RemovePropertyChangingHandler(e.OldItems);
                    break;
            }
        }

        void ElementPropertyChangingEventHandler(object sender, PropertyChangingEventArgs e)
        {
            var element = sender as ProjectElement;

            // Nothing is recorded while history is being replayed, so undo and redo do not create
            // new history entries.
            if ((element == null) || App.Current.Project.OutlineHistory.InUndoRedo) return;

            // The old value is read by reflection before the change, from the public property
            // whose name the event carries.
            var oldValue = sender.GetType().InvokeMember(e.PropertyName, BindingFlags.GetProperty, null, sender, null);

            switch (e.PropertyName)
            {
                case "Type":
                    // For Type the old value is a type name. If it resolves to no element type, no
                    // history entry is made.
                    var type = ProjectElementTypes.GetElementType(element.Collection.Project, (string) oldValue);
                    if (type != null)
                        App.Current.Project.OutlineHistory.Do(new ChangeElementTypeMemento(element,
                                                                                           type));
                    break;
                // Selection changes are left out, so selecting rows is not undoable.
                case "IsSelected":
                    break;
                default:
                    App.Current.Project.OutlineHistory.Do(new ChangeElementPropertyMemento(element,
                                                                                           e.PropertyName,
                                                                                           oldValue));
                    break;
            }
        }

        void ElementOnPropertyChangedHandler(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "Type":
                {
                    var element = sender as ProjectElement;
                    if (element != null)
                    {
                        // The outline's changing handler is detached while the new type is
                        // applied, so the outline changes made by UpdateType are not recorded as
                        // separate undo steps. It is reattached afterwards.
                        element.Outline.PropertyChanging -= OutlinePropertyChangingEventHandler;
                        // The element is rebuilt from the outline-heading attributes defined in
                        // the application settings.
                        var attrs = new ElementAttributeCollection(
                            Properties.Settings.Default.Attributes.Where(
                                attr => attr.Category == DataTypeCategory.OutlineHeading));

                        element.UpdateType(attrs, null);
                        element.Outline.PropertyChanging += OutlinePropertyChangingEventHandler;
                    }
                    break;
                }
            }
        }

        void AttrValueChangingEventHandler(object sender, PropertyChangingEventArgs e)
        {
            var attrs = sender as ElementAttributeCollection;
            if (attrs == null) return;

            // The sender is the attribute collection and the event's property name is the
            // attribute name, looked up in the outline-heading category.
            var attr = attrs.GetByName(e.PropertyName, DataTypeCategory.OutlineHeading);

            if (attr == null || (App.Current.Project.OutlineHistory.InUndoRedo)) return;

            // The value read here is still the old one, because the event fires before the change.
            var oldvalue = attr.Value;
            App.Current.Project.OutlineHistory.Do(new ChangeAttributeValuePropertyMemento(attr, oldvalue));
        }

        void OutlinePropertyChangingEventHandler(object sender, PropertyChangingEventArgs e)
        {
            var element = sender as ElementOutline;
            if ((element == null) || App.Current.Project.OutlineHistory.InUndoRedo) return;

            // Works like ElementPropertyChangingEventHandler, but records outline properties
            // through ChangeOutlinePropertyMemento.
            var oldValue = sender.GetType().InvokeMember(e.PropertyName, BindingFlags.GetProperty, null, sender, null);

            App.Current.Project.OutlineHistory.Do(new ChangeOutlinePropertyMemento(element, e.PropertyName, oldValue));
        }

        void OutlinePropertyChangedEventHandler(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "Numbering":
                case "AutoNumbering":
                {
                    // The project comes from the first selected element. The handler is detached
                    // during the update, so numbering changes that AutoNumbering makes to this
                    // outline do not run it again.
                    if (!SelectedItems.IsNullOrEmpty())
                    {
                        ((ProjectElement) selecteditem).Outline.PropertyChanged -= OutlinePropertyChangedEventHandler;
                        AutoNumbering.Update(SelectedItems[0].Collection.Project);
                        ((ProjectElement) selecteditem).Outline.PropertyChanged += OutlinePropertyChangedEventHandler;
                    }
                    break;
                }
            }
        }

        void ViewSettingsPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "TextWrapping":
                    OnPropertyChanged(() => TextWrapping);
                    break;
            }
        }

        void OnShowProperties()
        {
            if (ShowDialogNotice != null)
            {
                // The dialog receives all selected elements through SelectedItems, not just
                // SelectedItem.
                var args = new NotificationEventArgs<object>(Properties.Resources.ElementPropertiesString,
                                                             new ElementPropertiesViewModel(SelectedItems));

                ShowDialogNotice(this, args);
            }
        }

        bool CanUnSelectItem(object item)
        {
            return (item is ProjectElement) && ((ProjectElement) item).IsSelected;
        }

        void OnUnSelectItem(object item)
        {
            SelectedItem = null;
        }

        void OnAddNew(object param)
        {
            // Without a parameter, the position comes from the last selected element in collection
            // order. For example, with rows 2 and 5 selected the index is 5, and with none
            // selected it is -1.
            if (param == null)
                param = SelectedItems.IsNullOrEmpty() ? -1 : OutlineElements.IndexOf(SelectedItems.Last());

            // A parameter that is not an int adds nothing.
            if (param is int)
            {
                ProjectFile pfile;
                // The active document section is passed to AddNew together with the default
                // outline type.
                var cursect = Project.GetActiveSection(out pfile);
                Elements.AddNew(App.Current.Project,
                                OutlineElements.Project.ElementTypes.DefaultOutlineType.Name, (int) param, cursect);
            }
        }

        void OnDeleteItem()
        {
            Elements.Delete(SelectedItems);
        }

        void OnSearch()
        {
            OutlineElements.Search(SearchText);
        }

        void OnSearchPrevious()
        {
            OutlineElements.SearchPrevious(SearchText);
        }

        void OnSearchNext()
        {
            OutlineElements.SearchNext(SearchText);
        }

        void OnCopy()
        {
            // Nothing is copied without a selection. Otherwise the selected elements are
            // serialized to a string as a new collection of the same project.
            if (SelectedItems.IsNullOrEmpty())
                return;
            var content = new ElementCollection(model.Project, SelectedItems).Save<ElementCollection>();
            Clipboard.SetData("OutlineHeadingList", content);
        }

        void OnPasteNew()
        {
            var data = Clipboard.GetDataObject();
            if (data == null) return;

            // The position after which pasted items go: the index of the last selected element, or
            // -1 to append.
            var index = SelectedItems.IsNullOrEmpty() ? -1 : model.IndexOf(SelectedItems.Last());

            if (data.GetDataPresent("OutlineHeadingList"))
            {
                var str = data.GetData("OutlineHeadingList");
                var newList = ElementCollection.Load<ElementCollection>(model.Project, str as string);

                foreach (var element in newList)
                {
                    // Pasted headings get new IDs so they do not clash with the copied ones, and
                    // their text is marked with " - Copy".
                    element.ID = Guid.NewGuid();
                    element.Text += " - Copy";
                }

                // InsertRange at index + 1 puts the block right after the last selected row. For
                // example, with index 3 the first pasted item lands at 4.
                if (index > -1)
                    model.InsertRange(index + 1, newList);
                else
                    model.AddRange(newList);
            }
            else if (data.GetDataPresent("RfpElementList"))
            {
                var str = data.GetData("RfpElementList");
                var newList = RfpElementCollection.Load<RfpElementCollection>(model.Project, str as string);

                var project = App.Current.Project;

                foreach (var refnode in newList)
                {
                    // Each requirement becomes a new outline element that carries the
                    // requirement's text and references its ID. The matching requirement view
                    // model then rebuilds its references.
                    var el = Elements.New(project, Guid.NewGuid(), null, null);


                    el.Text = el.OriginalText = refnode.Text;
                    el.ReferenceIds.Add(refnode.ID);
                    App.MainViewModel.AnalyzePage.ProjectElements.RfpElementViewModels.FirstOrDefault(
                        x => x.ID == refnode.ID)?.InitReferences();


                    // Each item goes in just after the one pasted before it, so the requirement
                    // order is kept.
                    if (index > -1)
                        model.Insert(++index, el);
                    else
                        model.Add(el);
                }
                // Only this branch renumbers, and only when the project uses automatic numbering.
                if(project.Data.IsAutoNumbered)
                    AutoNumbering.Update(project.Data);
            }
        }

        #endregion
    }
}
