/*
 * Turns a color given as a packed ARGB int, a System.Drawing.Color or numeric text into a WPF
 * SolidColorBrush for a binding. It also turns a WPF Color back into its packed ARGB int.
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
	public class ARGBColorConverter : IValueConverter {
		#region IValueConverter Members
		public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			int argb;
			Color drawingcolor;
			// int uses value
			if (value is Int32) drawingcolor = Color.FromArgb((int)value);
			else if (value is Color) drawingcolor = (Color)value;
			else {
				string s = value == null ? null : value.ToString();
			    if (string.IsNullOrEmpty(s)) return value;
			    else {
			        // Text that doesn't parse leaves argb at 0, which gives a fully transparent
			        // black brush.
			        Int32.TryParse(s, out argb);
			        drawingcolor = Color.FromArgb(argb);
				}
			}
			return new SolidColorBrush(System.Windows.Media.Color.FromArgb(drawingcolor.A, drawingcolor.R, drawingcolor.G, drawingcolor.B));
		}

		public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
			try {
				System.Windows.Media.Color c = (System.Windows.Media.Color) value;
				// The converter's '#AARRGGBB' text loses its '#' and is read as hex, so #FF102030
				// becomes 0xFF102030, the int -15720400.
				return Int32.Parse(TypeDescriptor.GetConverter(c).ConvertToString(c).TrimStart('#'), System.Globalization.NumberStyles.AllowHexSpecifier);
			}
			catch (Exception exc) {
				Debug.WriteLine(exc.ToString(), MethodBase.GetCurrentMethod().DeclaringType.FullName + "." + MethodBase.GetCurrentMethod().Name);
			};
			// A failed cast or parse ends here with an empty string.
			return string.Empty;
		}
		#endregion
	}
}
