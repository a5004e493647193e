/*
 * Converts an XmlSerialColor into an opaque WPF Color. It also turns a WPF Color back into an
 * XmlSerialColor built from its packed ARGB int.
 */
using System;
using System.Windows.Data;
using System.Windows.Media;
using System.Reflection;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using Color = System.Drawing.Color;

namespace DalsaBex.Meridian.Analysis.Controls.Converters {
	public class XmlSerialColorConverter : IValueConverter {
		#region IValueConverter Members
		public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			// A null value reaches value.GetType() here and fails with a NullReferenceException
			// rather than the ArgumentException.
			if (!(value is XmlSerialColor)) throw new ArgumentException("XmlSerialColorConverter::Unexpected Type: " + value.GetType().Name, "value");
			Color c = Color.FromArgb(((XmlSerialColor)value).ARGB);
			// Alpha is forced to 255, so an ARGB of 0x00FF0000 shows as opaque red.
			return System.Windows.Media.Color.FromArgb(255, c.R, c.G, c.B);
		}

		public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
			try {
				System.Windows.Media.Color c = (System.Windows.Media.Color)value;
				return XmlSerialColor.FromColor(Int32.Parse(TypeDescriptor.GetConverter(c).ConvertToString(c).TrimStart('#'), System.Globalization.NumberStyles.AllowHexSpecifier));
			}
			catch (Exception exc) {
				Debug.WriteLine(exc.ToString(), MethodBase.GetCurrentMethod().DeclaringType.FullName + "." + MethodBase.GetCurrentMethod().Name);
			};
			// A failed cast or parse returns an empty string.
			return string.Empty;
		}
		#endregion
	}
}
