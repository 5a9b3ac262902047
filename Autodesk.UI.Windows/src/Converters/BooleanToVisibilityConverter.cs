/*
 * Fixes the generic bool converter so true gives Visible and anything else gives Collapsed; Hidden
 * and Collapsed both convert back to false.
 */
namespace Autodesk.UI.Windows.Converters;

using System.Windows;
using System.Windows.Data;

[ValueConversion(typeof(bool), typeof(Visibility))]
public sealed class BooleanToVisibilityConverter : BooleanConverter<Visibility>
{
    public BooleanToVisibilityConverter()
        : base(Visibility.Visible, Visibility.Collapsed)
    {
    }
}
