using System.IO;
using System.Text;

namespace DalsaBex.Meridian.Analysis.Logic
{
    /// <summary>
    /// A StringWriter that reports UTF-8, so an XDocument saved through it declares
    /// encoding="utf-8" instead of utf-16.
    /// </summary>
    public class Utf8StringWriter : StringWriter
    {
        public override Encoding Encoding
        {
            get { return Encoding.UTF8; }
        }
    }
}
