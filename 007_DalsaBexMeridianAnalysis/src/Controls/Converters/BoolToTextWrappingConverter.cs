/*
 * Maps a bool binding to TextWrapping: the value that matches the parameter gives
 * WrapWithOverflow, and any other gives NoWrap. ConvertBack reports whether the wrapping is
 * WrapWithOverflow.
 */
using System;
using System.Windows.Data;
using System.Windows;

namespace DalsaBex.Meridian.Analysis.Controls.Converters {
    public class BoolToTextWrappingConverter : IValueConverter {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            // A null parameter means true; a non-string parameter becomes null through 'as', and
            // Boolean.Parse then throws.
            var defaultValue = parameter != null? Boolean.Parse(parameter as string) : true;
            return (bool)value == defaultValue ? TextWrapping.WrapWithOverflow : TextWrapping.NoWrap;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            return (TextWrapping)value == TextWrapping.WrapWithOverflow;
        }

        #endregion
    }
}
