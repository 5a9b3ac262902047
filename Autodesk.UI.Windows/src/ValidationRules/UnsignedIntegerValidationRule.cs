/*
 * Specializes the generic integer rule for uint, defaulting to 0..uint.MaxValue. It parses text
 * the same way as the int rule, and its TryValidate helpers build a throwaway rule and use the
 * current culture.
 */
using System;
using System.Globalization;

namespace Autodesk.UI.Windows.ValidationRules;

public class UnsignedIntegerValidationRule : BaseIntegerValidationRule<uint>
{
    public UnsignedIntegerValidationRule() : base(uint.MinValue, uint.MaxValue)
    {
    }

    public UnsignedIntegerValidationRule(uint minimum, uint maximum, string invalidFormatErrorMessage, string outOfRangeErrorMessage) : base(minimum, maximum, invalidFormatErrorMessage, outOfRangeErrorMessage)
    {
    }

    /// <summary>
    /// Constructor argument errors propagate; on success result holds the parsed value, otherwise
    /// resultMessage holds the formatted error text.
    /// </summary>
    public static bool TryValidate(object value, uint minimum, uint maximum, string invalidFormatErrorMessage, string outOfRangeErrorMessage, out string resultMessage, out uint result)
    {
        result = 0;
        resultMessage = null;

        var validationRule = new UnsignedIntegerValidationRule(minimum, maximum, invalidFormatErrorMessage, outOfRangeErrorMessage);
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

    public static bool TryValidate(object value, uint minimum, uint maximum, string formatMessage, out string resultMessage, out uint result)
    {
        return TryValidate(value, minimum, maximum, formatMessage, formatMessage, out resultMessage, out result);
    }

    /// <summary>
    /// A leading sign is accepted by the parser, but "-5" throws OverflowException, which Validate
    /// reports with the invalid-format message rather than the out-of-range one.
    /// </summary>
    protected override uint Parse(object valueToParse, IFormatProvider formatProvider)
    {
        return uint.Parse((string) valueToParse, NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite |
                                                 NumberStyles.AllowLeadingSign | NumberStyles.AllowThousands,
                                                 formatProvider);
    }
}
