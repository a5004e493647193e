using System.Collections.Generic;

namespace DalsaBex.Meridian.Analysis.Logic
{
    /// <summary>
    /// The kind of mark found in a document: a section of one element, or the root that carries the
    /// document id.
    /// </summary>
    internal enum LocationMarkStyle
    {
        Unknown,
        SectionMark,
        RootMark
    }

    /// <summary>
    /// A mark in a Word document (or a range of one) that ties a span of text to an element id.
    /// </summary>
    internal interface ILocationMark
    {
        string LocationId { get; set; }
        object Document { get; set; }
        string Name { get; set; }
        int Start { get; set; }
        int End { get; set; }
        LocationMarkStyle Style { get; }

        void CleanRange();
        void Delete();
        bool Exists();
        string Find(int nIndex);
        List<string> Find();
        string GetName(int nMarkIndex);
        object GetRange();
        string GetText(int nMarkIndex);
        void Merge(LocationMark locationmark);
        void Select();
        uint Count();
        bool Contains(object wordRange);
    }
}
