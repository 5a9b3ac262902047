/*
 * Specializes the generic integer rule for int, with the full int range by default. Text is parsed
 * allowing surrounding whitespace, a sign and the culture's group separators, and TryValidate
 * wraps a throwaway rule for one-off checks using the current culture.
 */
using System;
using System.Globalization;

namespace Autodesk.UI.Windows.ValidationRules;

public class IntegerValidationRule : BaseIntegerValidationRule<int>
{
    public IntegerValidationRule() : base(int.MinValue, int.MaxValue)
    {
    }

    public IntegerValidationRule(int minimum, int maximum, string invalidFormatErrorMessage, string outOfRangeErrorMessage) : base(minimum, maximum, invalidFormatErrorMessage, outOfRangeErrorMessage)
    {
    }

    public static bool TryValidate(object value, int minimum, int maximum, string invalidFormatErrorMessage, string outOfRangeErrorMessage, out string resultMessage, out int result)
    {
        result = 0;
        resultMessage = null;

        var validationRule = new IntegerValidationRule(minimum, maximum, invalidFormatErrorMessage, outOfRangeErrorMessage);
        var validationResult = validationRule.Validate(value, CultureInfo.CurrentCulture);

        if (validationResult.IsValid)
        {
            result = validationRule.ValidatedValue;
        }
        else
        {
            resultMessage = validationResult.ErrorContent.ToString();
        }

        return validationResult.IsValid;
    }

    /// <summary>
    /// One message serves both failure kinds.
    /// </summary>
    public static bool TryValidate(object value, int minimum, int maximum, string formatMessage, out string resultMessage, out int result)
    {
        return TryValidate(value, minimum, maximum, formatMessage, formatMessage, out resultMessage, out result);
    }

    /// <summary>
    /// The value is cast to string, so a non-string input throws InvalidCastException, which
    /// Validate reports as a format error. "1,234" parses as 1234 under a culture using comma
    /// grouping, while "1.5" fails.
    /// </summary>
    protected override int Parse(object valueToParse, IFormatProvider formatProvider)
    {
        return int.Parse((string) valueToParse, NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite |
                                                NumberStyles.AllowLeadingSign | NumberStyles.AllowThousands,
                                                formatProvider);
    }
}
