/*
 * Backs the solicitation options page, which edits only the RfpElement element types and
 * attributes through two child editors that report back to this page. Editing happens on clones,
 * and every change to them or to either list sets IsDirty. On save, stored items of other
 * categories are kept and joined with the edited lists, so this page never alters other
 * categories' entries.
 */
namespace DalsaBex.Meridian.Analysis.ViewModel.Options
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Linq;

    using DalsaBex.Meridian.Analysis.Properties;

    internal class SolicitationOptionsViewModel : OptionsViewModelBase
    {
        private ElementTypesEditorViewModel elementtypesvm;
        private AttributesEditorViewModel attributesvm;
        private bool isInitializing;
        /// <summary>
        /// Snapshot filtered when the page is created; each load clones from it.
        /// </summary>
        private readonly ElementTypeCollection elementtypes =
            new ElementTypeCollection(Settings.Default.ElementTypes.Where(t => t.Category == DataTypeCategory.RfpElement));

        private readonly ElementAttributeCollection attributes = Settings.Default.Attributes;

        public SolicitationOptionsViewModel(MainWindowViewModel mainViewModel)
            : base(mainViewModel)
        {
            DisplayName = DisplayStrings.SolicitationOptionsView_DisplayName;
            InitializeData();
        }

        public override string HelpTopic
        {
            get { return "/MeridianHelp/Options/Solicitation.htm"; }
        }

        public AttributesEditorViewModel AttributesViewModel => attributesvm ?? (attributesvm =
                                                                new AttributesEditorViewModel(this, DataTypeCategory.RfpElement));

        public ElementTypesEditorViewModel ElementTypesViewModel => elementtypesvm ?? (elementtypesvm =
                                                                    new ElementTypesEditorViewModel(this, DataTypeCategory.RfpElement));

        public override void CancelChanges()
        {
            InitializeData();
            base.CancelChanges();
        }

        public override void SaveChanges()
        {
            // Nothing is written when there are no edits. Example: if settings hold 2 outline
            // heading types and 3 solicitation types and the editor holds 4, the saved collection
            // has the 2 headings plus those 4, assuming none compare equal.
            if (!IsDirty) return;

            var ele1 = Settings.Default.Attributes.Where(p => p.Category != DataTypeCategory.RfpElement);

            Settings.Default.Attributes = new ElementAttributeCollection(ele1.Union(AttributesViewModel.AttributeCollection));

            var ele2 = Settings.Default.ElementTypes.Where(p => p.Category != DataTypeCategory.RfpElement);

            Settings.Default.ElementTypes = new ElementTypeCollection(ele2.Union(ElementTypesViewModel.ElementTypes));

            base.SaveChanges();
        }

        private void InitializeData()
        {
            isInitializing = true;

            InitializeAttributes();
            InitializeElementTypes();

            isInitializing = false;
        }


        private void InitializeElementTypes()
        {
            // A fresh collection is assigned before filling, so each load starts empty and the
            // editor's setter raises its change.
            ElementTypesViewModel.ElementTypes = new ElementTypeCollection();

            Array.ForEach(elementtypes.ToArray(), item =>
            {
                if (item.Category != DataTypeCategory.RfpElement)
                    return;

                var clone = (ElementType) item.Clone();
                ElementTypesViewModel.ElementTypes.Add(clone);
                clone.PropertyChanged += ElementTypeOnPropertyChanged;
            });

            // Gives the attribute editor the names of the loaded types.
            AttributesViewModel.ElementTypes = ElementTypesViewModel.ElementTypes.GetNames();

            // Hooked after filling so the initial adds don't mark the page dirty; the attribute
            // list below is hooked the same way.
            ElementTypesViewModel.ElementTypes.CollectionChanged += ElementTypeOnCollectionChanged;
        }

        private void InitializeAttributes()
        {
            var col = new ElementAttributeCollection();
            Array.ForEach(attributes.ToArray(), item =>
            {
                if (item.Category != DataTypeCategory.RfpElement)
                    return;

                var clone = (ElementAttribute) item.Clone();
                col.Add(clone);
                clone.PropertyChanged += AttributeOnPropertyChanged;
            });

            AttributesViewModel.AttributeCollection = col;

            AttributesViewModel.AttributeCollection.CollectionChanged += AttributesCollectionChanged;
        }

        private void ElementTypeOnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            IsDirty = true;
            AttributesViewModel.ElementTypes = ElementTypesViewModel.ElementTypes.GetNames();
        }

        private void ElementTypeOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // IsValid is left to the element type editor, which sets this page's IsValid itself.
            // Any other change, such as a rename, marks the page dirty and refreshes the name list
            // the attribute editor offers.
            if (e.PropertyName == "IsValid")
                return;

            IsDirty = true;
            AttributesViewModel.ElementTypes = ElementTypesViewModel.ElementTypes.GetNames();
        }

        private void AttributesCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            IsDirty = true;
        }
        private void AttributeOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            IsDirty = true;
        }
    }
}
