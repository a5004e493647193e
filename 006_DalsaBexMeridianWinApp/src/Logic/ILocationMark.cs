using System.Collections.Generic;

namespace DalsaBex.Meridian.WinApp.Logic
{
    /// <summary>
    /// The kind of a location mark found in a document.
    /// </summary>
    enum LocationMarkStyle
    {
        Unknown,
        SectionMark,
        RootMark
    }

    /// <summary>
    /// A mark in a Word document that ties a range of its text to a project element: a bookmark
    /// (<see cref="LocationMrkBmk"/>) or a custom XML node (<see cref="LocationMrkXml"/>).
    /// </summary>
    interface ILocationMark
    {
        /// <summary>
        /// The element id the mark carries.
        /// </summary>
        string LocationId { get; set; }
        /// <summary>
        /// The document or range the mark is looked up in.
        /// </summary>
        object Document { get; set; }
        string Name { get; set; }
        int Start { get; set; }
        int End { get; set; }
        LocationMarkStyle Style { get; }

        void Delete();
        bool Exists();
        object GetRange();
        void Select();
        /// <summary>
        /// The number of marks in the document or range.
        /// </summary>
        uint Count();
        string GetName(int nMarkIndex);
        string GetText(int nMarkIndex);
        /// <summary>
        /// Removes the marks left in the document or range.
        /// </summary>
        void CleanRange();
        string Find(int nIndex);
        List<string> Find();
        void Merge(LocationMark locationmark);
        bool Contains(object wordRange);
    }
}
