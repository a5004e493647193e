using System.Xml.Linq;

namespace DalsaBex.OpenXml
{
    /// <summary>
    /// Names of the WordprocessingML (w:) elements and attributes that the code reads through
    /// LINQ to XML.
    /// </summary>
    public static class W
    {
        public static readonly XNamespace w = "http://schemas.openxmlformats.org/wordprocessingml/2006/main";

        public static readonly XName lsdException = w + "lsdException";
        public static readonly XName name = w + "name";
        public static readonly XName qFormat = w + "qFormat";
        public static readonly XName sdt = w + "sdt";
        public static readonly XName sdtContent = w + "sdtContent";
        public static readonly XName sdtPr = w + "sdtPr";
        public static readonly XName semiHidden = w + "semiHidden";
        public static readonly XName showingPlcHdr = w + "showingPlcHdr";
        public static readonly XName tag = w + "tag";
        public static readonly XName val = w + "val";
    }
}
