/*
 * Inverts a bool in both directions, so a two-way binding stays the negation of its source; both
 * methods unbox the value, so null or a non-bool throws.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace Autodesk.UI.Windows.Converters;

[ValueConversion(typeof(bool), typeof(bool))]
public class NegationConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        return !(bool)value;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        return !(bool)value;
    }
}
