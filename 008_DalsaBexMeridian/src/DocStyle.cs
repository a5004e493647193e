using System;

namespace DalsaBex.Meridian
{
    /// <summary>
    /// A paragraph style the outline can give an element: from the outline template, from the
    /// project's element types, or a special entry. Both programs list them in their style
    /// collections.
    /// </summary>
    public class DocStyle
    {
        /// <summary>
        /// Holds the tag values that mark built-in styles not taken from a template or project.
        /// </summary>
        public struct SpecialStyles
        {
            public const string CopyFromSource = "CopyFromSource";
        }

        public enum StyleSource
        {
            Unknown,
            Template,
            Project,
            Special
        }

        public StyleSource Source = StyleSource.Unknown;

        /// <summary>
        /// The style's name; a property, so that WPF lists can bind it.
        /// </summary>
        public string Name { get; set; }
        public string Tag;

        /// <summary>
        /// The style's id in a Word document: its name without spaces.
        /// </summary>
        public string StyleId;

        public DocStyle()
        { }

        public DocStyle(string strStyleName)
        {
            // An empty or null name leaves Name null.
            if(strStyleName != null && strStyleName.Length > 0)
                Name = strStyleName;
        }

        /// <summary>
        /// Two styles are equal when their names match, and a string compares to the name directly,
        /// so lookups by IndexOf treat same-named styles as one entry. Any other non-DocStyle
        /// argument throws on the cast.
        /// </summary>
        public override bool Equals(object docstyle)
        {
            if (docstyle is DBNull)
                return false;
            else if (docstyle is string)
                return Name == (string)docstyle;
            else
                return Name == ((DocStyle)docstyle).Name;
        }

        /// <summary>
        /// The hash stays per instance while equality goes by name, so hash-based collections will
        /// not find an equal style.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
