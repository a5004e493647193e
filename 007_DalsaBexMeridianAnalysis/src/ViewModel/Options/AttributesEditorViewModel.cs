/*
 * Backs an editor for the custom attributes of one data category. It holds the attribute
 * collection handed in by its host options page, tracks the selected attribute, and exposes
 * commands to add, delete and reorder attributes and to add or remove choices on a Choice-typed
 * attribute. The host fills AttributeCollection and ElementTypes. Command edits, and changes to
 * the selected attribute's properties other than IsSelected, set the host page's IsDirty. Any item
 * added to the collection is reset to an unnamed String attribute of this editor's category by the
 * collection-changed handler. The toolbar list in AttributeCommands wires the same command
 * instances that the public command properties return.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Windows.Input;
using DalsaBex.Meridian.Analysis.Infrastructure.UI;
using DalsaBex.Meridian.Analysis.Properties;


namespace DalsaBex.Meridian.Analysis.ViewModel.Options
{
    internal class AttributesEditorViewModel : ViewModelBase
    {
        #region Fields
        /// <summary>
        /// The host options page whose IsDirty flag is raised on edits; only the two-argument
        /// constructor sets it.
        /// </summary>
        private readonly OptionsViewModelBase hostpage;
        /// <summary>
        /// The category given to every attribute created or added here; the host later filters the
        /// shared settings by this category.
        /// </summary>
        private readonly DataTypeCategory elementCategory;
        private ElementAttributeCollection attributes;
        private RelayCommand addnewCommand;
        private RelayCommand moveupCommand;
        private RelayCommand movedownCommand;
        private RelayCommand deleteCommand;
        private ICommand deleteChoiceCommand;
        private ICommand addChoiceCommand;
        private ReadOnlyCollection<CommandViewModel> attributecommands;
        /// <summary>
        /// The currently selected attribute; its PropertyChanged is subscribed only while it is the
        /// selection (see SelectedItem).
        /// </summary>
        private ElementAttribute selected;
        private ObservableCollection<ElementAttributeCollection.DataTypes> attrDataTypes;
        private List<string> eleTypes;
        #endregion

        #region Constructors

        /// <summary>
        /// Leaves hostpage null and the category at its default value.
        /// </summary>
        public AttributesEditorViewModel()
        {
        }

        public AttributesEditorViewModel(OptionsViewModelBase hostpage, DataTypeCategory dataCategory)
        {
            this.elementCategory = dataCategory;
            this.hostpage = hostpage;
        }

        #endregion

        #region Public Properties

        public ReadOnlyCollection<CommandViewModel> AttributeCommands
        {
            get
            {
                // Built on first access and cached, so the toolbar keeps the same command objects
                // for the life of this object.
                return attributecommands 
                    ?? (attributecommands = CreateAttributeCommands());
            }
        }

        public ICommand AddNew
        {
            get
            {
                return addnewCommand
                       ?? (addnewCommand = new RelayCommand(param => OnAddNew()));
            }
        }

        public ICommand Delete
        {
            get
            {
                // Delete, MoveUp and MoveDown are enabled only while an attribute is selected;
                // AddNew is always enabled.
                return deleteCommand
                       ?? (deleteCommand = new RelayCommand(param => OnDelete(), 
                                                            param => IsItemSelected));
            }
        }

        public ICommand MoveUp
        {
            get
            {
                return moveupCommand
                       ?? (moveupCommand = new RelayCommand(param => OnMoveUp(), 
                                                            param => IsItemSelected));
            }
        }

        public ICommand MoveDown
        {
            get
            {

                return movedownCommand
                       ?? (movedownCommand = new RelayCommand(param => OnMoveDown(),
                                                              param => IsItemSelected));
            }
        }

        public ICommand DeleteChoice
        {
            get
            {
                // The choice to remove arrives as the command parameter. CanDeleteChoice returns
                // true, so the type check happens in OnDeleteChoice.
                return deleteChoiceCommand
                       ?? (deleteChoiceCommand = new RelayCommand(OnDeleteChoice,
                                                                  param => CanDeleteChoice));
            }
        }

        public ICommand AddChoice
        {
            get
            {
                // Enabled only when the selected attribute has the Choice data type.
                return addChoiceCommand ??
                       (addChoiceCommand = new RelayCommand(param => OnAddChoice(),
                                                            param => CanAddChoice));
            }
        }

        public ObservableCollection<ElementAttributeCollection.DataTypes> AttributeDataTypes
        {
            get
            {
                // Built once on first read and reused after that.
                if (attrDataTypes == null)
                {
                    attrDataTypes = new ObservableCollection<ElementAttributeCollection.DataTypes>();
                    // Reference attributes are calculated, so they are left out of the list and the
                    // user cannot pick that type.
                    foreach (var dataType in Enum.GetValues(typeof (ElementAttributeCollection.DataTypes))
                                                 .Cast<ElementAttributeCollection.DataTypes>()
                                                 .Where(val =>
                                                  val != ElementAttributeCollection.DataTypes.Reference))
                    {
                        attrDataTypes.Add(dataType);
                    }

               
                }

                return attrDataTypes;
            }
        }

        public ElementAttributeCollection AttributeCollection
        {
            get
            {
                return attributes;
            }
            set
            {
                // Assigning the same instance again returns here, so the collection-changed
                // handler is not attached to it a second time.
                if (ReferenceEquals(attributes, value)) return;
                attributes = value;
                if (attributes != null)
                    attributes.CollectionChanged += AttributesCollectionChangedEventHandler;

                OnPropertyChanged(() => AttributeCollection);
            }
        }

        public ElementAttribute SelectedItem
        {
            get
            {
                return selected;
            }
            set
            {
                // Detach from the previous selection before switching, so edits on an attribute
                // that is no longer selected don't mark the host dirty.
                if (selected != null)
                    selected.PropertyChanged -= SelectedOnPropertyChanged;

                selected = value;
                if (selected != null)
                    selected.PropertyChanged += SelectedOnPropertyChanged;
                OnPropertyChanged(() => SelectedItem);

            }
        }

        public bool IsItemSelected
        {
            get
            {
                return selected != null;
            }
        }

        public List<string> ElementTypes
        {
            get
            {
                return eleTypes;
            }
            set
            {
                if (ReferenceEquals(eleTypes, value)) return;
                eleTypes = value;
                // The entry is inserted into the passed list itself, so the caller's list gains it
                // too; e.g. names [Heading, Body] become [(All), Heading, Body].
                if (eleTypes != null)
                    eleTypes.Insert(0, "(All)");

                OnPropertyChanged(() => ElementTypes);
            }
        }

        public DataTypeCategory ElementTypesCategory
        {
            get
            {
                return elementCategory;
            }
        }

        #endregion

        #region Private Properties

        private bool CanDeleteChoice 
        {
            get 
            { 
                return true; 
            }
        }

        private bool CanAddChoice 
        {
            get
            {
                return SelectedItem != null &&
                       SelectedItem.DataType == ElementAttributeCollection.DataTypes.Choice;
            }
        }

        #endregion

        #region Private Methods

        private ReadOnlyCollection<CommandViewModel> CreateAttributeCommands()
        {
            // The array order is the toolbar order: add, separator, move up, move down, separator,
            // delete.
            return new ReadOnlyCollection<CommandViewModel>(
                new CommandViewModel[]
                {
                    new ImageCommandViewModel(
                        DisplayStrings.AttributesEditorViewModel_Add_New_CommandText,
                        @"/DalsaBex.Meridian.Analysis;component/images/action_add_16xLG.png", 
                        AddNew)
                        {
                            ToolTipText = "Add new attribute"
                        },
                    new SeparatorCommandViewModel(),
                    new ImageCommandViewModel(
                        DisplayStrings.AttributesEditorViewModel_Move_Up_CommandText,
                        @"/DalsaBex.Meridian.Analysis;component/images/MoveUp.png", 
                        MoveUp)
                        {
                            ToolTipText = "Move the selected attribute up in the list"
                        },
                    new ImageCommandViewModel(
                        DisplayStrings.AttributesEditorViewModel_Move_Down_CommandText,
                        @"/DalsaBex.Meridian.Analysis;component/images/MoveDown.png", 
                        MoveDown)
                        {
                            ToolTipText = "Move the selected attribute down in the list"
                        },
                    new SeparatorCommandViewModel(),
                    new ImageCommandViewModel(
                        DisplayStrings.AttributesEditorViewModel_Delete_CommandText,
                        @"/DalsaBex.Meridian.Analysis;component/images/Delete.png", 
                        Delete)
                        {
                            ToolTipText = "Delete the attribute"
                        }
                });
        }

        private int MoveSelected(int direction)
        {
            // Returns the new index, -1 when nothing is selected, or the unchanged index when the
            // move would leave the list. With 3 items, moving index 2 by +1 gives 3, which is not
            // below Count, so 2 is returned and nothing moves. Moving index 1 by -1 calls Move(1,
            // 0) and returns 0.
            if (!IsItemSelected) return -1;

            var idx = attributes.IndexOf(SelectedItem);
            if (idx < 0 || idx + direction < 0 || idx + direction >= attributes.Count) return idx;
            attributes.Move(idx,idx + direction);
            return idx+direction;
        }
        private object OnMoveDown()
        {
            return MoveSelected(+1);
        }

        private object OnMoveUp()
        {
            return MoveSelected(-1);
        }

        private void OnAddNew()
        {
            if (attributes == null) return;
            // When the attribute is added, the collection-changed handler resets it again.
            // Selecting it lets the user edit it straight away.
            var attr = new ElementAttribute(elementCategory) {Name = null};
            attributes.Add(attr);
            SelectedItem = attr;
        }

        private bool OnDelete()
        {
            // Returns false when nothing is selected or when the selected attribute is not in the
            // collection.
            return IsItemSelected && attributes.Remove(selected);
        }

        private void SelectedOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // IsSelected changes come from selection in the view, not from editing, so they don't
            // mark the host dirty.
            if (e.PropertyName == nameof(ElementAttribute.IsSelected)) return;

            hostpage.IsDirty = true;
        }

        private void AttributesCollectionChangedEventHandler(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Every added item, whatever its prior values, becomes an unnamed String attribute of
            // this editor's category; other actions pass through unchanged.
            if (e.Action == NotifyCollectionChangedAction.Add)
                    foreach (ElementAttribute newItem in e.NewItems)
                    {
                        newItem.Name = null;
                        newItem.DataType = ElementAttributeCollection.DataTypes.String;
                        newItem.Category = elementCategory;
                    }
            UpdateSettingsCollection(e);
        }

        private void UpdateSettingsCollection(NotifyCollectionChangedEventArgs e)
        {
        }

        private void OnDeleteChoice(object o)
        {
            // Parameters that are not a Choice, null included, are ignored.
            if (!(o is Choice)) return;
            SelectedItem.Choices.Remove(o as Choice);
            hostpage.IsDirty = true;
        }

        private void OnAddChoice()
        {
            // Relies on CanAddChoice having confirmed that a Choice-typed attribute is selected.
            SelectedItem.Choices.Add(new Choice());
            hostpage.IsDirty = true;
        }

        #endregion
    }
}
