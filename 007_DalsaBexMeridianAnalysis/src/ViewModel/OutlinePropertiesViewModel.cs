/*
 * Edits the attribute and element-type definitions of one data category and writes them back into
 * the open project on save. On load, the project's entries for the category are passed through
 * Clone into new collections, which are handed to two lazily created editor view models. Any add,
 * remove or move in those collections sets IsDirty. SaveChanges then pushes attributes, renames
 * the Type of matching elements, asks before switching categories, and finally merges the edited
 * type list into the project. A project change or a replaced project type list reloads the
 * collections.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using DalsaBex.Meridian.Analysis.Logic;
using DalsaBex.Meridian.Analysis.Properties;
using DalsaBex.Meridian.Analysis.ViewModel.Options;
using DalsaBex.WPFControls.CommandBox;
using Project = DalsaBex.Meridian.Analysis.Logic.Project;
using System.Collections.Generic;

namespace DalsaBex.Meridian.Analysis.ViewModel
{
    internal sealed class OutlinePropertiesViewModel : OptionsViewModelBase
    {
        #region Fields
        private ElementTypeCollection elementtypes;
        private ElementAttributeCollection attributes;
        #endregion // Fields

        #region Constructor

        /// <summary>
        /// Standard constructor
        /// </summary>
        /// <param name="mainViewModel"></param>
        /// <param name="strDisplayName"></param>
        /// <param name="dataCategory"></param>
        public OutlinePropertiesViewModel( MainWindowViewModel mainViewModel, 
                                           string strDisplayName, 
                                           DataTypeCategory dataCategory)
            : base(mainViewModel)
        {
            DataCategory = dataCategory;
            DisplayName = strDisplayName;
            App.Current.ProjectChanged += AppProjectChanged;
            InitializeData();
        }

        #endregion // Construktors

        #region Properties

        /// <summary>
        /// The initializer runs before the constructor body, so this captures whatever project is
        /// current at construction; AppProjectChanged replaces it when another project opens.
        /// </summary>
        private Project theProject = App.Current.Project;

        private ElementTypesEditorViewModel typesEditorViewModel;
        private AttributesEditorViewModel attributesEditorViewModel;

        public AttributesEditorViewModel OutlineAttributesViewModel
        {
            // Created on first read; InitializeAttributes reads it, so it exists once any data has
            // been loaded.
            get { return attributesEditorViewModel ?? (attributesEditorViewModel = new AttributesEditorViewModel(this, DataCategory)); }
        }
       
        public ElementTypesEditorViewModel OutlineTypesViewModel
        {
            get { return typesEditorViewModel ?? (typesEditorViewModel = new ElementTypesEditorViewModel(this, DataCategory)); }
        }

        public DataTypeCategory DataCategory {get; set; }

        #endregion // properties

        #region Methods

        public override void CancelChanges( )
        {
            InitializeData();
            base.CancelChanges();
        }

        public override void SaveChanges()
        {
            // Nothing is written when no collection change has happened since the last load.
            if (!IsDirty)
                return; 
            // Attribute data
            theProject.UpdateAttributes( this.OutlineAttributesViewModel.AttributeCollection, this.DataCategory );
            // Check for ElementType changes
            var types = theProject.Data.ElementTypes.Where( t =>  t.Category == DataCategory &&
                                           this.OutlineTypesViewModel.ElementTypes.Any( et => et.ID == t.ID && et.Name!=t.Name  )   );
            // Picks project types of this category whose edited entry with the same ID has another
            // name. This has to run before SaveElementTypes, which copies the new name over and
            // would leave no old name to match. Example: type "Req" renamed to "Requirement" sets
            // Type to "Requirement" on every element whose Type was "Req".
            foreach ( var c in types ) 
            {
                var  r= this.OutlineTypesViewModel.ElementTypes.GetById(c.ID);
                if ( r == null)
                    continue;
                // The element queries below match on this type's old name, before SaveElementTypes
                // overwrites it.
                var t = c;

                IEnumerable<IElementBase> e;
                // The RfpElement category's types are used by RfpElements; every other category is
                // matched against Elements.
                if ( this.DataCategory != DataTypeCategory.RfpElement)
                   e = theProject.Data.Elements.Where( ele => ele.Type == t.Name);
                else
                   e = theProject.Data.RfpElements.Where( ele => ele.Type == t.Name);
                foreach( var n in e )
                {
                    n.Type = r.Name;
                }

            }
            // check for category changes
            types = theProject.Data.ElementTypes.Where( t =>  t.Category == DataCategory &&
                                           this.OutlineTypesViewModel.ElementTypes.Any( et => et.ID == t.ID && et.Category != t.Category  )   );
            // One Yes/No prompt per type whose category was edited; answering No leaves that
            // type's category as it is in the project.
            foreach ( var c in types ) 
            {
                // Selects the label placed into the message and caption, based on which category
                // this view edits.
                string dt = DataCategory == DataTypeCategory.OutlineHeading ? "Solicitaion" : "Outline" ;
                var result = App.MainViewModel.ReportMessage( string.Format( DisplayStrings.OutlinePropertiesViewModel_OnChangeCategory_Message, dt ),  
                                                              string.Format(  DisplayStrings.OutlinePropertiesViewModel_OnChangeCategory_Caption , dt ), 
                                                              DisplayStrings.OutlinePropertiesEditorViewModel_OnChangeCategory_Title, CommandBoxButtton.YesNo, CommandBoxIcon.Question    );
                if ( result == CommandBoxButtton.No )
                    continue;

                // The target is derived from the project type's current category, not from the
                // edited value: OutlineHeading becomes RfpElement and any other category becomes
                // OutlineHeading.
                var category = c.Category == DataTypeCategory.OutlineHeading ? DataTypeCategory.RfpElement : DataTypeCategory.OutlineHeading;
                App.Current.Project.ElementTypes.ChangeCategory(c, category );
            }
            // Element Type Data
            SaveElementTypes();
            base.SaveChanges();
        }

        /// <summary>
        /// Initialize the local collection and the marcos view models
        /// </summary>
        private void InitializeData()
        {

            if (!App.Current.IsProjectOpen)
                return;
            InitializeAttributes();
            // Lets the view rebuild its type list when the project data reports that ElementTypes
            // changed.
            theProject.Data.PropertyChanged += ProjectDataOnPropertyChanged;
            InitializeElementTypes();
            // Freshly loaded collections count as unchanged, so CancelChanges or a reload also
            // clears the dirty state.
            IsDirty = false;
        }

        private void InitializeAttributes()
        {
            // Only attributes whose Category equals DataCategory are taken; SaveChanges passes
            // this collection back through UpdateAttributes.
            attributes = new ElementAttributeCollection(theProject.Attributes.Where(t => t.Category == DataCategory).Clone());
            this.OutlineAttributesViewModel.AttributeCollection = attributes;
            attributes.CollectionChanged += AttributesCollectionChanged;
        }

        private void InitializeElementTypes()
        {
            elementtypes = new ElementTypeCollection(theProject.Data.ElementTypes.Where(t => t.Category == DataCategory).Clone());
            this.OutlineTypesViewModel.ElementTypes = elementtypes;
            // The attributes editor receives the type names from GetNames when the types are
            // loaded, so a rebuild also refreshes them.
            this.OutlineAttributesViewModel.ElementTypes = elementtypes.GetNames();
            elementtypes.CollectionChanged += ElementTypesListChanged;
        }

        private void SaveElementTypes()
        {
            // Deletes project types of this category whose ID no longer appears in the edited
            // list; other categories are untouched.
            theProject.Data.ElementTypes.RemoveAll(type => type.Category == DataCategory &&
                                                           OutlineTypesViewModel.ElementTypes.GetById(type.ID) == null);
            // Update or add data
            for (int i = OutlineTypesViewModel.ElementTypes.Count - 1; i > -1; --i)
            {
                // Walks the edited list from last to first, copying each entry onto the project
                // type with the same ID and moving that type to index i. Example with only this
                // category: edited [A,B], project [B,A]; at i=1 B moves from 0 to 1 giving [A,B],
                // then at i=0 A is already in place.
                var src = OutlineTypesViewModel.ElementTypes[i];
                var dst = this.theProject.Data.ElementTypes.GetById(src.ID);
                if (dst == null)
                {
                    // A type with an ID the project lacks is appended as a clone and is not moved
                    // to position i.
                    this.theProject.Data.ElementTypes.Add( (ElementType)src.Clone() );
                    continue;
                }
                src.CopyTo(dst);
                var index = theProject.Data.ElementTypes.IndexOf(dst);
                if (index != -1 && index != i)
                {
                    this.theProject.Data.ElementTypes.Move(index, i);
                }
            }
        }
        #endregion // Methods

        #region Event handlaer

        private void ProjectDataOnPropertyChanged(object sender, PropertyChangedEventArgs propertyChangedEventArgs)
        {
            // Only a change reported for "ElementTypes" rebuilds the type collection; attributes
            // are kept.
            if (propertyChangedEventArgs.PropertyName == "ElementTypes")
                InitializeElementTypes();
        }

        private void AttributesCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Any structural change to the attribute list makes SaveChanges do its work.
            IsDirty = true;
        }

        private void ElementTypesListChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            IsDirty = true;
        }

        private void AppProjectChanged(object sender, EventArgs e)
        {
            // When a project is open, the view switches to it and reloads; otherwise only the
            // attribute collection reference is dropped.
            if (App.Current.IsProjectOpen)
            {
                theProject = App.Current.Project;
                InitializeData();
                return;
            }

            attributes = null;
        }

        #endregion // event handling
    }
}
