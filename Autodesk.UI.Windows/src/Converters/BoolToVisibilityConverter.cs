/*
 * Maps a bool to Visible or Collapsed and back. The mapping is swapped when the converter
 * parameter is exactly the case-sensitive string "True" or "Invert"; a non-string parameter, such
 * as a boxed bool, never inverts it.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace Autodesk.UI.Windows.Converters;

[ValueConversion(typeof(bool), typeof(Visibility))]
public class BoolToVisibilityConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        if (IsInvertParameter(parameter))
        {
            return ((bool)value) ? Visibility.Collapsed : Visibility.Visible;
        }
        return ((bool)value) ? Visibility.Visible : Visibility.Collapsed;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        // Hidden counts as not Visible, so it gives false, or true when inverted; a value that is
        // not a Visibility gives false either way.
        if (value is Visibility)
        {
            bool rv = ((Visibility)value == Visibility.Visible);
            if (IsInvertParameter(parameter))
            {
                return !rv;
            }
            return rv;
        }
        return false;
    }

    private static bool IsInvertParameter(object parameter)
    {
        var values = new string[] { bool.TrueString, "Invert" };
        return (Array.IndexOf(values, parameter as string) > -1);
    }
}
