namespace DalsaBex.Meridian.Analysis.ViewModel.Controls
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Input;

    using ICommand = System.Windows.Input.ICommand;

    using DalsaBex.Meridian.Analysis.Logic;

    /// <summary>
    ///     Defines the ElementViewModel view model.
    /// </summary>
    public class ElementViewModel : ViewModelBase
    {
        /// <summary>
        /// The remove reference.
        /// </summary>
        private RelayCommand removeReference;

        /// <summary>
        /// The select element.
        /// </summary>
        private RelayCommand selectElement;

        /// <summary>
        /// The source member.
        /// </summary>
        private readonly ProjectElement source;
        /// <summary>
        /// The is selected.
        /// </summary>
        private bool isSelected;

        /// <summary>
        /// The attributes view model property.
        /// </summary>
        private AttributesViewModel attributes;

        /// <summary>
        ///     Initializes a new instance of the <see cref="ElementViewModel" /> class.
        /// </summary>
        /// <param name="entity">
        ///     The source.
        /// </param>
        /// <param name="mainWindowViewModel">
        ///     The main Window View Model.
        /// </param>
        public ElementViewModel(ProjectElement entity, MainWindowViewModel mainWindowViewModel)
            : base(mainWindowViewModel)
        {
            this.source = entity;

            // A null entity yields a view model with no subscriptions and no Attributes; most
            // property getters here will then fail.
            if (this.source == null)
            {
                return;
            }

            this.source.PropertyChanged += this.EntityPropertyChangedEvent;
            // Outline must not be null here, and the handler is attached to that outline object,
            // so assigning Outline later does not move the subscription.
            this.source.Outline.PropertyChanged += this.OutlinePropertyChangedEventHandler;
            // The attribute panel created here is read-only.
            this.Attributes = new AttributesViewModel(this.source) { IsEditable = false };
        }

        #region Properties

        /// <summary>
        ///     Gets the remove reference.
        /// </summary>
        public ICommand RemoveReference
        {
            get
            {
                return this.removeReference ?? (this.removeReference = new RelayCommand(this.OnRemoveReference, param => this.CanRemoveReference));
            }
        }

        /// <summary>
        ///     Gets the select element.
        /// </summary>
        public ICommand SelectElement
        {
            get
            {
                return this.selectElement ?? (this.selectElement = new RelayCommand(this.OnSelectElement, param => this.CanSelectElement));
            }
        }

        /// <summary>
        ///     Gets the source.
        /// </summary>
        public ProjectElement BaseElement
        {
            get
            {
                return this.source;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether is selected.
        /// </summary>
        public bool IsSelected
        {
            get
            {
                return this.isSelected;
            }

            set
            {
                // Notifies only on a real change, so setting the same value twice raises no event.
                if (this.isSelected != value)
                {
                    this.isSelected = value;
                    this.OnPropertyChanged(() => this.IsSelected);
                }
            }
        }

        public Guid ID
        {
            get
            {
                return this.source.ID;
            }
        }

        /// <summary>
        ///     Gets or sets the outline.
        /// </summary>
        public ElementOutline Outline
        {
            get
            {
                return this.source.Outline;
            }
            set
            {
                this.source.Outline = value;
                this.OnPropertyChanged(() => this.Outline);
            }
        }

        /// <summary>
        ///     Gets or sets the text.
        /// </summary>
        public string Text
        {
            get
            {
                return this.source.Text;
            }
            set
            {
                this.source.Text = value;
                this.OnPropertyChanged(() => this.Text);
            }
        }

        /// <summary>
        ///     Gets or sets the type.
        /// </summary>
        public string Type
        {
            get
            {
                return this.source.Type;
            }
            set
            {
                this.source.Type = value;
                this.OnPropertyChanged(() => this.Type);
            }
        }

        /// <summary>
        ///     Gets or sets the location.
        /// </summary>
        public string Location
        {
            get
            {
                return this.source.Location;
            }
            set
            {
                this.source.Location = value;
                this.OnPropertyChanged(() => this.Location);
            }
        }

        /// <summary>
        ///     Gets or sets the page num.
        /// </summary>
        public int PageNum
        {
            get
            {
                return this.source.PageNum;
            }
            set
            {
                this.source.PageNum = value;
                this.OnPropertyChanged(() => this.PageNum);
            }
        }

        /// <summary>
        ///     Gets or sets the original text.
        /// </summary>
        public string OriginalText
        {
            get
            {
                return this.source.OriginalText;
            }
            set
            {
                this.source.OriginalText = value;
                this.OnPropertyChanged(() => this.OriginalText);
            }
        }

        /// <summary>
        ///     Gets the formatted text.
        /// </summary>
        public string FormattedText
        {
            get
            {
                return this.source.FormattedText;
            }
        }

        /// <summary>
        ///     Gets a value indicating whether is required.
        /// </summary>
        public bool IsRequired
        {
            get
            {
                return this.source.IsRequired;
            }
        }

        /// <summary>
        ///     Gets or sets the file id.
        /// </summary>
        public string FileId
        {
            get
            {
                return this.source.FileId;
            }
            set
            {
                this.source.FileId = value;
                this.OnPropertyChanged(() => this.FileId);
            }
        }

        /// <summary>
        ///     Gets the references.
        /// </summary>
        public ProjectElement.ReferencesCollection<IElementBase> References
        {
            get
            {
                return this.source.References;
            }
        }

        /// <summary>
        /// Gets or sets the attributes.
        /// </summary>
        public AttributesViewModel Attributes
        {
            get
            {
                return this.attributes;
            }

            set
            {
                this.attributes = value;
                this.OnPropertyChanged(() => this.Attributes);
            }
        }

        /// <summary>
        ///     Gets the highlight color.
        /// </summary>
        public Color ElementHilightColor
        {
            get
            {
                return this.BaseElement.ElementHilightColor;
            }
        }

        /// <summary>
        ///     Gets a value indicating whether can remove reference.
        /// </summary>
        private bool CanRemoveReference
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        ///     Gets a value indicating whether can select element.
        /// </summary>
        private bool CanSelectElement
        {
            get
            {
                return true;
            }
        }

        #endregion

        #region Public Methods and Operators

        /// <summary>
        ///     The clear references.
        /// </summary>
        public void ClearReferences()
        {
            this.source.References.Clear();
        }

        /// <summary>
        ///     The add references.
        /// </summary>
        /// <param name="elements">
        ///     The elements.
        /// </param>
        public void AddReferences(IEnumerable<RfpElementViewModel> elements)
        {
            foreach (var element in elements)
            {
                this.source.References.Add(element.BaseElement);
                // The referenced view model rebuilds its reference list after each element is
                // added, so both sides stay in step.
                element.InitReferences();
            }
        }

        #endregion

        #region Methods

        /// <summary>
        ///     The on remove reference.
        /// </summary>
        /// <param name="referncedElement">
        ///     The referenced element.
        /// </param>
        private void OnRemoveReference(object referncedElement)
        {
            // The parameter is cast to RfpElement; any other object gives null, which is then used
            // in Remove and in the ID lookup.
            var entity = referncedElement as RfpElement;

            this.source.References.Remove(entity);

            // find the referenced element view model and update its list
            var rfpvm = this.MainViewModel.AnalyzePage.ProjectElements.RfpElementViewModels.FirstOrDefault(
                element => element.ID == entity.ID);

            if (rfpvm != null)
            {
                rfpvm.InitReferences();
            }
        }

        private void OnSelectElement(object obj)
        {
            var source = obj as RfpElement;
            if (source != null)
            {
                // Clearing the whole collection first keeps at most one element selected.
                source.Collection.UnselectAll();
                source.IsSelected = true;
            }
        }

        /// <summary>
        /// On source property changed.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void EntityPropertyChangedEvent(object sender, PropertyChangedEventArgs e)
        {
            // Entity property names are forwarded as they are, so a binding works only where this
            // class has a property of the same name.
            this.OnPropertyChanged(e.PropertyName);
        }

        /// <summary>
        /// The outline property changed event handler.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void OutlinePropertyChangedEventHandler(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(ElementOutline.Numbering):
                    // Renumbering the outline changes FormattedText, which gets no change notice
                    // of its own from the entity.
                    this.OnPropertyChanged(() => this.FormattedText);

                    break;
            }
        }

        #endregion
    }
}
