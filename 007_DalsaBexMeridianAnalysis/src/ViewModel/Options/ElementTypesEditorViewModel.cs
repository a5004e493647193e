/*
 * Backs an editor for one category of element types. A host options page hands over a collection,
 * and the toolbar commands reorder, add, delete, set a default on, or switch the category of the
 * selected entry. Only the selected item's PropertyChanged is watched, and its changes reach the
 * host page as IsDirty or IsValid. The host must therefore be supplied through the two-argument
 * constructor before items are selected. The category fixed at construction decides which
 * properties the view may edit and which display properties it lists.
 */
namespace DalsaBex.Meridian.Analysis.ViewModel.Options
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Input;
    using Generics;
    using Logic;
    using Properties;

    internal class ElementTypesEditorViewModel : ViewModelBase
    {
        /// <summary>
        /// Page that receives IsDirty and IsValid updates; it stays null when the parameterless
        /// constructor is used.
        /// </summary>
        private readonly OptionsViewModelBase hostpage;
        /// <summary>
        /// Fixed for the editor's lifetime; it drives CanEditProperty, ProjectElementProperties and
        /// the category given to new types.
        /// </summary>
        private readonly DataTypeCategory elementCategory;
        private ElementTypeCollection elementtypes;
        private RelayCommand moveupCommand;
        private RelayCommand movedownCommand;
        private RelayCommand setdefaultCommand;
        private RelayCommand deleteCommand;
        private RelayCommand addnewCommand;
        private RelayCommand changeCategoryCommand;
        private ReadOnlyCollection<CommandViewModel> elementtypecommands;
        private ElementType selected;
        private List<PropertyInfo> elementproperties;
 
        public ElementTypesEditorViewModel()
        {
            DisplayName = DisplayStrings.OptionsView_ElementTypesEditor;
          }

        public ElementTypesEditorViewModel(OptionsViewModelBase hostpage, DataTypeCategory dataCategory)
        {
            elementCategory = dataCategory;
            this.hostpage = hostpage;
        }

        /// <summary>
        /// Created on first read and reused, so the toolbar always binds to the same command
        /// instances the properties below return.
        /// </summary>
        public ReadOnlyCollection<CommandViewModel> ElementTypeCommands => elementtypecommands ??
                                                                           (elementtypecommands = CreateElementTypeCommands());

        /// <summary>
        /// Each command is created lazily and cached; those that act on a selection report
        /// CanExecute only while SelectedItem is non-null.
        /// </summary>
        public ICommand MoveUpCommand =>
            moveupCommand ?? (moveupCommand =
                                  new RelayCommand(param => OnMoveUp(), param => IsItemSelected));

        public ICommand MoveDownCommand =>
            movedownCommand ?? (movedownCommand =
                                    new RelayCommand(param => OnMoveDown(), param => IsItemSelected));

        public ICommand SetAsDefaultCommand =>
            setdefaultCommand ?? (setdefaultCommand =
                                      new RelayCommand(param => OnSetDefault(), param => IsItemSelected));

        /// <summary>
        /// Always executable; AddNew itself does nothing until ElementTypes has been assigned.
        /// </summary>
        public ICommand AddNewCommand => addnewCommand ?? (addnewCommand = new RelayCommand(param => AddNew()));

        public ICommand DeleteCommand =>
            deleteCommand ?? (deleteCommand = new RelayCommand(param => OnDelete(), param => IsItemSelected));

        public ICommand ChangeCategoryCommand =>
            changeCategoryCommand ?? (changeCategoryCommand =
                                          new RelayCommand(param => OnChangeCategory(),
                                                           param => IsItemSelected));

        public DocStyleCollection Styles => App.Current.Styles;

        public DataTypeCategory ElementTypesCategory => elementCategory;

        public ElementTypeCollection ElementTypes
        {
            get { return elementtypes; }

            set
            {
                if (elementtypes == value)
                    return;

                elementtypes = value;
                var _ = elementtypes;
                OnPropertyChanged(() => ElementTypes);
            }
        }

        public ElementType SelectedItem
        {
            get { return selected; }
            set
            {
                if (selected == value)
                    return;

                // Unhooking the previous item keeps a single item watched; without it, edits to
                // items selected earlier would still mark the host dirty.
                if (selected != null)
                    selected.PropertyChanged -= SelectedItemOnPropertyChanged;

                selected = value;
                if (selected != null)
                    selected.PropertyChanged += SelectedItemOnPropertyChanged;

                OnPropertyChanged(() => SelectedItem);
            }
        }

        public bool IsItemSelected => selected != null;

        /// <summary>
        /// Chosen once by category and cached: outline headings list ProjectElement properties, and
        /// every other category lists RfpElement properties.
        /// </summary>
        public List<PropertyInfo> ProjectElementProperties => elementproperties ??
                                                              (elementproperties =
                                                                  ElementTypesCategory == DataTypeCategory.OutlineHeading
                                                                      ? ProjectElement.GetDisplayProperties()
                                                                      : RfpElement.GetDisplayProperties());

        public bool CanEditName => true;

        public bool CanEditStyle => CanEditProperty("Style");

        public bool CanEditIndent => CanEditProperty("Indent");

        [Obsolete("Depriceated in Version 5.0.0")]
        public bool CanEditRequired => CanEditProperty("Required");

        [Obsolete("Depriceated in Version 5.0.0")]
        public bool CanEditExclude => CanEditProperty("Exclude");

        public bool CanEditHilightColor => CanEditProperty("HilightColor");

        public bool CanEditRefDisplay => CanEditProperty("ReferenceDisplayPropertyName");


        /// <summary>
        /// Builds the toolbar in display order, with separators grouping add, move, delete and the
        /// default/category actions; each entry wraps the matching lazily created command.
        /// </summary>
        private ReadOnlyCollection<CommandViewModel> CreateElementTypeCommands()
        {
            return new ReadOnlyCollection<CommandViewModel>(
                new List<CommandViewModel>
                    {
                        new ImageCommandViewModel(DisplayStrings.AttributesEditorViewModel_Add_New_CommandText,
                                                  "/DalsaBex.Meridian.Analysis;component/images/action_add_16xLG.png",
                                                  AddNewCommand)
                            {ToolTipText = "Add a new element type"},

                        new SeparatorCommandViewModel(),


                        new ImageCommandViewModel(DisplayStrings.AttributesEditorViewModel_Move_Up_CommandText,
                                                  "/DalsaBex.Meridian.Analysis;component/images/MoveUp.png",
                                                  MoveUpCommand)
                            {ToolTipText = "Move the selected up in the list"},

                        new ImageCommandViewModel(DisplayStrings.AttributesEditorViewModel_Move_Down_CommandText,
                                                  "/DalsaBex.Meridian.Analysis;component/images/MoveDown.png",
                                                  MoveDownCommand)
                            {ToolTipText = "Move the selected down in the list"},

                        new SeparatorCommandViewModel(),

                        new ImageCommandViewModel(DisplayStrings.ElementTypesEditor_Delete_Type_CommandText,
                                                  "/DalsaBex.Meridian.Analysis;component/images/Delete.png",
                                                  DeleteCommand)
                            {ToolTipText = "Delete the element type"},

                        new SeparatorCommandViewModel(),
                        new ImageCommandViewModel(DisplayStrings.ElementTypesEditor_Set_as_default_CommandText,
                                                  "/DalsaBex.Meridian.Analysis;component/images/Default.png",
                                                  SetAsDefaultCommand)
                            {ToolTipText = "Set the type as the default"},


                        new ImageCommandViewModel(DisplayStrings.ElementTypesEditor_Change_Category_CommandText,
                                                  "/DalsaBex.Meridian.Analysis;component/images/MovePrevious_color.png",
                                                  ChangeCategoryCommand)
                       {ToolTipText = "Change the type's category and moves all elements with this type to the associated table.\r\nChange is applied when the settings are saved."}

                    }
                );
        }


        /// <summary>
        /// Reacts to edits of the selected type: an IsValid change recomputes host validity across
        /// the whole list, IsSelected is ignored as selection state rather than data, and any other
        /// property marks the host dirty.
        /// </summary>
        private void SelectedItemOnPropertyChanged(object sender,
                                                   PropertyChangedEventArgs propertyChangedEventArgs)
        {
            switch (propertyChangedEventArgs.PropertyName)
            {
                case "IsValid":
                    // Example: with three types where an unselected one is invalid, this gives
                    // false even though the selected one just became valid.
                    hostpage.IsValid = ElementTypes.All(x => x.IsValid);
                    break;
                case "IsSelected":
                    break;
                default:
                    hostpage.IsDirty = true;
                    break;
            }
        }

        /// <summary>
        /// Returns the new index, or -1 when nothing is selected or IsIndex rejects the target.
        /// Example: with four types and the item at index 0, direction -1 gives -1 and nothing
        /// moves; at index 2, direction 1 moves it to 3.
        /// </summary>
        private int MoveSelected(int direction)
        {
            if (!IsItemSelected)
                return -1;

            var oldidx = elementtypes.IndexOf(SelectedItem);
            var newidx = oldidx + direction;

            if (!elementtypes.IsIndex(newidx))
                return -1;

            elementtypes.Move(oldidx, newidx);

            return newidx;
        }

        private object OnMoveDown()
        {
            return MoveSelected(1);
        }

        private object OnMoveUp()
        {
            return MoveSelected(-1);
        }

        /// <summary>
        /// Clears the first type currently marked default before marking the selected one. First
        /// throws InvalidOperationException when no type is marked default; that case is swallowed,
        /// so the selected type simply becomes the default.
        /// </summary>
        private object OnSetDefault()
        {
            if (!IsItemSelected)
                return null;

            try
            {
                elementtypes.First(param => param.Default).Default = false;
            }
            catch (InvalidOperationException)
            {
            }
            return SelectedItem.Default = true;
        }

        /// <summary>
        /// Toggles between the outline heading and the RFP element (solicitation) category.
        /// </summary>
        private void OnChangeCategory()
        {
            if (!IsItemSelected)
                return;

            // Only the item's Category value changes; the item stays in this editor's collection.
            SelectedItem.Category = SelectedItem.Category == DataTypeCategory.OutlineHeading ? DataTypeCategory.RfpElement : DataTypeCategory.OutlineHeading;
        }

        private void AddNew()
        {
            if (elementtypes == null) return;

            // The new type takes this editor's category, goes to the end of the list and becomes
            // the selection, which hooks its property changes.
            var nit = new ElementType(elementCategory);
            elementtypes.Add(nit);
            SelectedItem = nit;
        }

        private bool OnDelete()
        {
            // Gives false when nothing is selected; otherwise the result is whether Remove found
            // the item.
            return IsItemSelected && elementtypes.Remove(SelectedItem);
        }

        /// <summary>
        /// Solicitation types cannot edit Style or Indent; all other categories cannot edit the
        /// reference display property.
        /// </summary>
        private bool CanEditProperty(string propertyName)
        {
            // Example: for an outline heading editor, Style gives true and
            // ReferenceDisplayPropertyName gives false; for the solicitation editor, Style gives
            // false and ReferenceDisplayPropertyName gives true.
            if (elementCategory == DataTypeCategory.RfpElement)
            {
                if (propertyName == "Style" || propertyName == "Indent")
                {
                    return false;
                }
            }
            else if (propertyName == "ReferenceDisplayPropertyName")
                return false;
            return true;
        }
    }
}
