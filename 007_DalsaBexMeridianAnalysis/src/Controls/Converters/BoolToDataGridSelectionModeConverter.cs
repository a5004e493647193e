/*
 * Maps a bool binding to DataGrid selection: the value that matches the parameter gives Extended,
 * and any other value gives Single.
 */
using System;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows;

namespace DalsaBex.Meridian.Analysis.Controls.Converters {
    public class BoolToDataGridSelectionModeConverter : IValueConverter {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            // A string parameter sets which bool means Extended, so "False" makes false select
            // Extended; without one, true does, and ConvertBack ignores the parameter.
            var defaultValue = parameter is string? Boolean.Parse((string)parameter) : true;
            return (bool)value == defaultValue ? DataGridSelectionMode.Extended : DataGridSelectionMode.Single;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            return (DataGridSelectionMode)value == DataGridSelectionMode.Extended;
        }

        #endregion
    }
}
