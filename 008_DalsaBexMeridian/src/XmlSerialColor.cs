using System;
using System.Linq;
using System.Drawing;
using System.Drawing.Imaging;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace DalsaBex.Meridian
{
    /// <summary>
    /// Provides a drawing, converting from color with xml serialization services. Saves values
    /// of argb and name (if any).
    /// </summary>
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.42")]
	[System.ComponentModel.DesignerCategory("code")]
	[XmlType(AnonymousType = true)]
	public class XmlSerialColor
    {
        int _nARGB;

        private string _name;

        public XmlSerialColor()
        {
        }

        public XmlSerialColor( Color clr )
        {
            FromColor(clr);
        }

        [System.Xml.Serialization.XmlAttribute()]
        public int ARGB
        {
            get { return _nARGB; }
            set { _nARGB = value; }
        }

        [System.Xml.Serialization.XmlAttribute()]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        public Color ToColor()
        {
	        if (!string.IsNullOrEmpty(_name)) {
		        Color clr = Color.FromName( _name );
		        if( clr.IsKnownColor ) return clr;
	        }
	        return Color.FromArgb( _nARGB );
        }

        public void FromColor( Color clr )
        {
            _name = clr.Name;
            _nARGB = clr.ToArgb();
        }

        static public XmlSerialColor FromColor( int nArgb )
        {
            return new XmlSerialColor( Color.FromArgb( nArgb ) );
        }

        static public Bitmap CreateSolidBitmap(Color color, int colWidth, int rowHeight)
        {
            Bitmap bmp = new Bitmap( colWidth, rowHeight );
            for( int ix = 0; ix < colWidth; ix++ )
	            for( int iy = 0; iy < rowHeight; iy++ )
                    bmp.SetPixel( ix, iy, color );
            return bmp;
        }

        protected Color FromName( string strName )
        {
            Color clr = Color.FromName( strName );
            if( clr.IsKnownColor ) return clr;
            return Color.FromArgb( _nARGB );
        }
    }
}
