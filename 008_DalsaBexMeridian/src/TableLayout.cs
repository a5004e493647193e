namespace DalsaBex.Meridian;

using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Linq.Expressions;
using System.Xml;
using System.Xml.Schema;

using DalsaBex.Meridian.Generics;

/// <remarks/>
[GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[SerializableAttribute()]
[XmlTypeAttribute(AnonymousType = true)]
[DesignerCategoryAttribute("code")]
public class TableLayout : BaseEntity<TableLayout> {
    #region Constants
    // used for the Ur table headers -> give the detail table a prefix to distinguish it from other structure assigned to the header
    public const string RefColumnBase = "ReferencedBy";
    public const string RefColumnSuffix = " References";
    #endregion
    #region fields
    private ColumnDisplayCollection columnDisply;
    private string filter;
    private ListSortDirection sortDir;
    private string strSort;
    
    private string strGroupCol;
    private ListSortDirection groupSortDir;

    private string strControl;
    public TableLayout() { }

    public TableLayout( TableLayout layout ) {
        filter = layout.filter;
        sortDir = layout.SortDirection;
        strSort = layout.SortColumn;
        strGroupCol = layout.GroupColumn;
        groupSortDir = layout.GroupSortDirection;
        strControl = layout.ControlName;
        foreach( var c in layout.ColumnDispaly )
            ColumnDispaly.Add( c );
    }
    private string strName = DalsaBex.Meridian.Properties.Resources.NewLayoutString;
    #endregion
    #region Properties
    public string Name {
        get { return strName; }
        set {
            if( strName == value )
                return;
            strName = value;
            OnPropertyChanged( () => Name );
        }
    }
    public ColumnDisplayCollection ColumnDispaly {
        get { return columnDisply ?? (columnDisply = new ColumnDisplayCollection()); }
        set {
            if( columnDisply == value )
                return;
            columnDisply = value;
            OnPropertyChanged( () => ColumnDispaly );
        }
    }
    public string SortColumn {
        get { return strSort; }
        set {
            if( strSort == value )
                return;
            strSort = value;
            OnPropertyChanged( () => SortColumn );
        }
    }
    public ListSortDirection SortDirection {
        get { return sortDir; }
        set {
            if( sortDir == value )
                return;
            sortDir = value;
            OnPropertyChanged( () => SortDirection );
        }
    }
    public string GroupColumn {
        get { return strGroupCol; }
        set {
            if( strGroupCol == value )
                return;
            strGroupCol = value;
            OnPropertyChanged( () => GroupColumn );
        }
    }
    public ListSortDirection GroupSortDirection {
        get { return groupSortDir; }
        set {
            if( groupSortDir == value )
                return;
            groupSortDir = value;
            OnPropertyChanged( () => GroupSortDirection );
        }
    }
    public string Filter {
        get { return filter; }
        set {
            if( filter == value )
                return;
            filter = value;
            OnPropertyChanged( () => Filter );
        }
    }
    public string ControlName {
        get { return strControl; }
        set {
            if( strControl == value )
                return;
            strControl = value;
            OnPropertyChanged( () => ControlName );
        }
    }
    #endregion
    #region type declarations
    public class ColumnDisplayCollection : ObservableKeyedCollection<string, ColumnDisplyDef> {
        public ColumnDisplayCollection() : base(item => item.Property) { }
    }
    public class ColumnDisplyDef : BindableBase {
        #region fields
        private string property;
        private string caption;
        private int width;
        private bool isVisible;
        private int displayIndex;
        private bool isValid = true;
        #endregion
        #region ctor(s)
        public ColumnDisplyDef() { }
        public ColumnDisplyDef( string property
            , string caption
            , int displayIndex
            , bool isVisible
            , int width ) {
            if( property.IsNullOrEmpty() )
                throw new ArgumentNullException( nameof(property) );
            this.property = property;
            this.caption = caption;
            this.displayIndex = displayIndex;
            this.isVisible = isVisible;
            this.width = width;
        }
        #endregion
        #region Properties
        [XmlAttribute]
        public string Property {
            get { return property; }
            set {
                if( value.IsNullOrEmpty() )
                    throw new ArgumentNullException( nameof(value) );
                OnPropertyChanging( () => Property );
                property = value;
                OnPropertyChanged( () => Property );
            }
        }
        public string Caption {
            get { return !caption.IsNullOrEmpty() ? caption : property; }
            set {
                OnPropertyChanging( () => Caption );
                caption = value;
                OnPropertyChanged( () => Caption );
            }
        }
        public int DisplayIndex {
            get { return displayIndex; }
            set {
                if( value == displayIndex )
                    return;
                displayIndex = value;
                OnPropertyChanged( () => DisplayIndex );
            }
        }
        public bool Visible {
            get { return isVisible; }
            set {
                if( value == isVisible )
                    return;
                OnPropertyChanging( () => Visible );
                isVisible = value;
                OnPropertyChanged( () => Visible );
            }
        }
        public int Width {
            get { return width; }
            set {
                if( value == width )
                    return;
                width = value;
                OnPropertyChanged( () => Width );
            }
        }
        [XmlIgnore]
        [DefaultValue( true )]
        public bool IsValid {
            get { return isValid; }
            set {
                if( value == isValid )
                    return;
                isValid = value;
                OnPropertyChanged( () => IsValid );
            }
        }
        #endregion
    }
    #endregion
    #region overrides
    public override bool Equals( object obj ) {
        return !(obj is TableLayout) ? base.Equals( obj ) : Name == (obj as TableLayout).Name;
    }
    public override int GetHashCode() {
        return Name.GetHashCode();
    }
    #endregion
}
