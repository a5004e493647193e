using System;
using System.Windows.Forms;

namespace DalsaBex.Forms
{
    /// <summary>
    /// Represents a group inside the OutlookGrid control. It serves as a header for
    /// organizing the displayed rows into groups.
    /// </summary>
    public interface IOutlookGridGroup : IComparable, ICloneable
    {
        /// <summary>
        /// Gets or sets the group text to display
        /// </summary>
        string Text { get; set; }

        /// <summary>
        /// Gets or sets the underlying data value that the grouping text is based on
        /// </summary>
        object Value { get; set; }

        /// <summary>
        /// Gets or sets whether this group is collapsed
        /// </summary>
        bool Collapsed { get; set; }

        /// <summary>
        /// Gets or sets the column this group is based on
        /// </summary>
        DataGridViewColumn Column { get; set; }

        /// <summary>
        /// Gets or sets the number of items represented by this group
        /// </summary>
        int ItemCount { get; set; }

        /// <summary>
        /// Gets or sets the height, in pixels, of this group
        /// </summary>
        int Height { get; set; }

        /// <summary>
        /// Gets or sets whether this group is currently sorted, and the direction
        /// </summary>
        SortOrder SortOrder { get; set; }
    }
}
