/*
 * Shows a ranking's text for its stored int and maps chosen text back to its value, both through
 * the rankings list in the application settings.
 */
using System;
using System.Linq;
using System.Windows.Data;
using DalsaBex.Meridian.Analysis.Properties;

namespace DalsaBex.Meridian.Analysis.Controls.Converters {
	public class ChoiceDisplayConverter : IValueConverter {

		#region IValueConverter Members
		public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
			// The first ranking with a matching Value wins; when none matches, the cell shows an
			// empty string.
			Choice rank = Settings.Default.General.Rankings.Where(rank0 => rank0.Value == (int)value).FirstOrDefault();
			return rank == null? string.Empty : rank.Text;
		}
		public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
			var rank = Settings.Default.General.Rankings.GetByText((string)value);
			return rank != null ? rank.Value : 0;
		}
		#endregion
    }
}
