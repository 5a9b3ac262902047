/*
 * Base for converters that turn a bool into one of two TType values and back. Convert yields
 * TrueValue only for a boxed true, so null or any non-bool gives FalseValue. ConvertBack returns
 * true only when the value equals TrueValue.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace Autodesk.UI.Windows.Converters;

public abstract class BooleanConverter<TType> : IValueConverter
{
    protected BooleanConverter(TType trueValue, TType falseValue)
    {
        TrueValue = trueValue;
        FalseValue = falseValue;
    }

    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        return Equals(value, true) ? TrueValue : FalseValue;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        return Equals(value, TrueValue);
    }

    public TType FalseValue { get; set; }
    public TType TrueValue { get; set; }
}
