namespace DalsaBex.Meridian.Analysis.ViewModel.Controls
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Collections.Specialized;
    using System.Linq;

    using DalsaBex.Meridian.Analysis.Logic;
    using DalsaBex.Meridian.Generics;

    /// <summary>
    ///     Defines the HeadingsListViewModel view model.
    /// </summary>
    public class HeadingsListViewModel : ViewModelBase
    {
        #region Fields

        /// <summary>
        ///     The element view models property.
        /// </summary>
        private readonly ObservableCollection<ElementViewModel> elementsViewModels = new ObservableCollection<ElementViewModel>();

        /// <summary>
        ///     The elements property member.
        /// </summary>
        private ElementCollection elements;

        /// <summary>
        ///     The selected ger view model property.
        /// </summary>
        private ElementViewModel selected;

        /// <summary>
        ///     The is properties visible property member.
        /// </summary>
        private bool isPropertiesVisible;

        /// <summary>
        ///     The is attributes visible property member.
        /// </summary>
        private bool isAttributesVisible;

        /// <summary>
        ///     The is references visible.
        /// </summary>
        private bool isReferencesVisible;

        /// <summary>
        ///     The is read only property member.
        /// </summary>
        private bool isReadOnly;

        #endregion

        #region Constructors and Destructors

        /// <summary>
        ///     Initializes a new instance of the <see cref="HeadingsListViewModel" /> class.
        /// </summary>
        /// <param name="mainWindowViewModel">
        ///     The main window view model.
        /// </param>
        public HeadingsListViewModel(MainWindowViewModel mainWindowViewModel)
            : base(mainWindowViewModel)
        {
        }

        #endregion

        #region Public Properties

        /// <summary>
        ///     Gets or sets the elements.
        /// </summary>
        public ElementCollection Elements
        {
            get { return this.elements; }
            set
            {
                if (this.elements != null)
                {
                    this.elements.CollectionChanged -= this.ElementsCollectionChangedHandler;
                }

                this.elements = value;
                this.OnPropertyChanged(() => this.Elements);
                this.InitElementViewModels();
            }
        }

        public ObservableCollection<ElementViewModel> ElementViewModels
        {
            get { return this.elementsViewModels; }
        }

        public ElementViewModel SelectedItem
        {
            get { return this.selected; }
            set
            {
                this.selected = value;
                this.OnPropertyChanged(() => this.SelectedItem);
            }
        }

        public bool IsPropertiesVisible
        {
            get { return this.isPropertiesVisible; }
            set
            {
                this.isPropertiesVisible = value;
                this.OnPropertyChanged(() => this.IsPropertiesVisible);
            }
        }

        public bool IsAttributesVisible
        {
            get { return this.isAttributesVisible; }
            set
            {
                this.isAttributesVisible = value;
                this.OnPropertyChanged(() => this.IsAttributesVisible);
            }
        }

        public bool IsReferencesVisible
        {
            get { return this.isReferencesVisible; }
            set
            {
                this.isReferencesVisible = value;
                this.OnPropertyChanged(() => this.IsReferencesVisible);
            }
        }

        public bool IsReadOnly
        {
            get
            {
                return this.isReadOnly;
            }
            set
            {
                this.isReadOnly = value;
                this.OnPropertyChanged(() => this.IsReadOnly);
            }
        }

        public bool CanEdit
        {
            get
            {
                return !this.IsReadOnly;
            }
        }

        #endregion


        #region Methods

        /// <summary>
        /// The add headings.
        /// </summary>
        /// <param name="titles">
        /// The titles.
        /// </param>
        /// <param name="insertAfterElement">
        /// The insert After Element.
        /// </param>
        public void AddHeadings(IEnumerable<string> titles, ElementViewModel insertAfterElement)
        {
            // With no anchor element the index is -1; IndexOf also gives -1 when the anchor is not
            // in the list.
            int index = insertAfterElement == null ? -1 : this.ElementViewModels.IndexOf(insertAfterElement);
            var project = this.MainViewModel.TheApp.Project;
            foreach (var title in titles)
            {
                // AddNew puts the heading after the element at index, and the index is advanced
                // past it, so each title goes in after the one added before it.
                var newElement = project.AddNew(project.Data.ElementTypes.DefaultOutlineType.Name, index, null);
                if (index > -1)
                {
                    index++;
                }

                // The view model list is not touched here; the new element shows up through the
                // collection change handler if Elements is the list AddNew adds to.
                newElement.Text = title;

            }
        }

        /// <summary>
        /// The init element view models.
        /// </summary>
        protected void InitElementViewModels()
        {
            // The view model list is rebuilt from scratch whenever Elements is assigned.
            this.ElementViewModels.Clear();

            if (this.elements.IsNullOrEmpty() == false)
            {
                foreach (var element in this.elements)
                {
                    this.ElementViewModels.Add(new ElementViewModel(element, this.MainViewModel));
                }
            }

            if (this.Elements != null)
            {
                // The handler is attached to each new collection; the previous collection, if
                // any, is detached from it in the Elements setter.
                this.Elements.CollectionChanged += this.ElementsCollectionChangedHandler;
            }

            this.OnPropertyChanged(() => this.ElementViewModels);
        }

        /// <summary>
        /// The elements collection changed handler.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        protected void ElementsCollectionChangedHandler(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Add, Remove, Move, Replace and Reset are handled; a Reset rebuilds the view models
            // from the element list.
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    for (int i = 0; i < e.NewItems.Count; i++)
                    {
                        var entity = e.NewItems[i] as ProjectElement;
                        // Inserting at NewStartingIndex plus the offset keeps the view model list
                        // in the same order as the element list, which assumes both lists matched
                        // before the change.
                        this.ElementViewModels.Insert(e.NewStartingIndex + i, new ElementViewModel(entity, this.MainViewModel));
                    }

                    break;

                case NotifyCollectionChangedAction.Remove:
                    // Removed elements are matched by ID rather than by position, and any with no
                    // view model are skipped.
                    var viewModels = (from ProjectElement projectElement
                                              in e.OldItems
                                     select this.ElementViewModels.FirstOrDefault(x => x.ID == projectElement.ID) into vm
                                     where vm != null
                                     select vm);

                    foreach (var viewModel in viewModels)
                    {
                        this.ElementViewModels.Remove(viewModel);
                    }

                    break;

                case NotifyCollectionChangedAction.Move:
                    // Move uses the element list's indexes directly, so the two lists must be in
                    // the same order.
                    this.ElementViewModels.Move(e.OldStartingIndex, e.NewStartingIndex);
                    break;

                case NotifyCollectionChangedAction.Replace:
                    for (int i = 0; i < e.NewItems.Count; i++)
                    {
                        var replacement = e.NewItems[i] as ProjectElement;
                        this.ElementViewModels[e.NewStartingIndex + i] = new ElementViewModel(replacement, this.MainViewModel);
                    }

                    break;

                case NotifyCollectionChangedAction.Reset:
                    this.ElementViewModels.Clear();
                    if (this.elements != null)
                    {
                        foreach (var element in this.elements)
                        {
                            this.ElementViewModels.Add(new ElementViewModel(element, this.MainViewModel));
                        }
                    }

                    break;
            }
        }

        #endregion
    }
}
