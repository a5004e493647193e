/*
 * Declares the shared Meridian contracts: categories and file kinds for project data, string names
 * for data formats, the element interface with its display, identity and editing members, the
 * recognizer interface, and auto-numbering styles. Only enums, an interface set and string
 * constants appear here, with no behaviour.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Xml.Serialization;

namespace DalsaBex.Meridian
{
    public enum DataTypeCategory
    {
        OutlineHeading,
        RfpElement
    }

    public interface INotifyItemValueChanging
    {
        event PropertyChangingEventHandler ItemValueChanging;
        void NotifyItemValueChanging(string itemName);
    }

    public interface IElementBase
    {
        event PropertyChangedEventHandler PropertyChanged;
        event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Type, Location and PageNum are marked to be written as XML attributes, and Category
        /// groups them under Display.
        /// </summary>
        [XmlAttribute]
        [Category("Display")]
        string Type { get; set; }

        [XmlAttribute]
        [Category("Display")]
        string Location { get; set; }

        [XmlAttribute]
        [Category("Display")]
        int PageNum { get; set; }

        /// <summary>
        /// Text carries no XmlAttribute marker, unlike its neighbours.
        /// </summary>
        [Category("Display")]
        string Text { get; set; }

        /// <summary>
        /// Get-only, so implementers compute it rather than accept it from callers.
        /// </summary>
        [Category("Display")]
        string FormattedText { get; }

        [XmlAttribute]
        string FileId { get; set; }

        /// <summary>
        /// Items are marked to be written as Attribute elements, without nil markers for null
        /// entries.
        /// </summary>
        [XmlArrayItem("Attribute", IsNullable = false)]
        ElementAttributeCollection Attributes { get; }

        [XmlAttribute]
        Guid ID { get; set; }

        /// <summary>
        /// Nullable, so an element may have no creation or modification time.
        /// </summary>
        DateTime? Created { get; set; }

        DateTime? Modified { get; set; }

        /// <summary>
        /// These members are marked XmlIgnore as runtime state kept out of XML.
        /// </summary>
        [XmlIgnore]
        bool IsSelected { get; set; }

        [XmlIgnore]
        ProjectData Project { get; }

        [XmlIgnore]
        Color ElementHilightColor { get; set; }

        string ToString();
        string GetReferenceValue();
        string ChangeType(ElementType newType, ElementAttributeCollection defaults);
        string UpdateType(ElementAttributeCollection defaults, string prevType = null);
        ElementType GetElementType();
        int CompareTo(object obj);
        void BeginEdit();
        void CancelEdit();
        void EndEdit();
        object Clone();
    }

    public enum ProjectDataFileType
    {
        Data,
        Document,
        Outline,
        Storyboard,
        Report,
        Amendment
    }

    public struct MeridianDataFormats
    {
        /// <summary>
        /// String keys naming the single and list forms of the two data categories.
        /// </summary>
        public const string RfpElement = "RfpElement";
        public const string RfpElementList = "RfpElementList";
        public const string OutlineHeading = "OutlineHeading";
        public const string OutlineHeadingList = "OutlineHeadingList";
    }

    public interface IRecognizer
    {
        Guid ID { get; set; }
        string Text { get; set; }
        string ElementType { get; set; }
        Recognizer.RecognizerTypes RecognizerType { get; set; }
        bool Enabled { get; set; }
        string Description { get; set; }
        string ElementRank { get; set; }
    }

    /// <summary>
    /// Digits, letters in either case, or Roman numerals in either case.
    /// </summary>
    public enum AutoNumberStyles
    {
        Numeric,
        UpperAlpha,
        LowerAlpha,
        UpperRoman,
        LowerRoman
    }
}
