/*
 * Validates a value as a double within Minimum..Maximum and treats numbers closer than Tolerance
 * as equal. Validate converts with the culture's number format and reports null or a failed
 * conversion with the invalid-format message. It then rejects NaN or values outside the range with
 * the out-of-range message. Success makes ValidatedValue readable until the next call, and the
 * static TryValidate helpers wrap one throwaway rule for checks in code.
 */
using System;
using System.Globalization;
using System.Windows.Controls;

namespace Autodesk.UI.Windows.ValidationRules;

public class DoubleValidationRule : NumericValidationRule
{
    /// <summary>
    /// Default for Tolerance, so values within 1E-09 of a bound count as on the bound.
    /// </summary>
    public static readonly double DefaultTolerance = 1E-09;

    public DoubleValidationRule()
    {
    }

    /// <summary>
    /// Maximum goes through its setter against the default double.MaxValue, so a maximum below
    /// minimum throws ArgumentException.
    /// </summary>
    public DoubleValidationRule(double minimum, double maximum, string invalidFormatErrorMessage, string outOfRangeErrorMessage)
    {
        _minimum = minimum;
        Maximum = maximum;
        InvalidFormatErrorMessage = invalidFormatErrorMessage;
        OutOfRangeErrorMessage = outOfRangeErrorMessage;
    }

    public double Minimum
    {
        get { return _minimum; }
        set
        {
            if (Equal(value, _minimum, Tolerance))
            {
                return;
            }

            // A minimum above Maximum by less than Tolerance is accepted, which is why the
            // Tolerance setter re-checks the pair.
            if (value > Maximum && !Equal(value, Maximum, Tolerance))
            {
                throw new ArgumentException("Minimum cannot be greater than Maximum", "value");
            }

            _minimum = value;
        }
    }

    public double Maximum
    {
        get { return _maximum; }
        set
        {
            if (Equal(value, _maximum, Tolerance))
            {
                return;
            }

            if (value < Minimum && !Equal(value, Minimum, Tolerance))
            {
                throw new ArgumentException("Maximum cannot be less than Minimum", "value");
            }

            _maximum = value;
        }
    }

    public double Tolerance
    {
        get { return _tolerance; }
        set
        {
            if (object.Equals(value, _tolerance))
            {
                return;
            }

            if (value < 0.0)
            {
                throw new ArgumentOutOfRangeException("value", "Tolerance cannot be a negative number");
            }

            // Shrinking the tolerance can turn a pair accepted as equal into Minimum greater than
            // Maximum. With Minimum 1.0000000005 and Maximum 1.0, tolerance 1E-09 accepts them but
            // 1E-10 throws here.
            if(Minimum > Maximum && !Equal(Minimum, Maximum, value))
            {
                throw new ArgumentException("Tolerance cannot result in Minimum becoming greater than Maximum", "value");
            }

            _tolerance = value;
        }
    }

    public double ValidatedValue
    {
        get
        {
            if(!_isValid)
            {
                throw new InvalidOperationException("ValidatedValue is not valid; either the validation failed, or Validate method was not called.");
            }

            return _result;
        }
        private set { _result = value; }
    }

    /// <summary>
    /// Constructor errors, such as bad messages or a maximum below minimum, propagate as
    /// exceptions. Input is read with the current culture, and resultMessage stays null when no
    /// message text applies.
    /// </summary>
    public static bool TryValidate(object value, double minimum, double maximum, string invalidFormatErrorMessage, string outOfRangeErrorMessage, out string resultMessage, out double result)
    {
        result = 0;
        resultMessage = null;

        var validationRule = new DoubleValidationRule(minimum, maximum, invalidFormatErrorMessage, outOfRangeErrorMessage);
        var validationResult = validationRule.Validate(value, CultureInfo.CurrentCulture);

        if(validationResult.IsValid)
        {
            result = validationRule.ValidatedValue;
        }
        else
        {
            resultMessage = validationResult.ErrorContent?.ToString();
        }

        return validationResult.IsValid;
    }

    /// <summary>
    /// Uses one message for both the format failure and the range failure.
    /// </summary>
    public static bool TryValidate(object value, double minimum, double maximum, string formatMessage, out string resultMessage, out double result)
    {
        return TryValidate(value, minimum, maximum, formatMessage, formatMessage, out resultMessage, out result);
    }

    public override ValidationResult Validate(object value, CultureInfo cultureInfo)
    {
        var convertedResult = 0.0;
        _isValid = false;
            
        if (value != null)
        {
            try
            {
                // A string such as "1,5" reads as 1.5 under a culture with comma decimals; types
                // with no conversion throw InvalidCastException, which is caught below as a format
                // error.
                convertedResult = Convert.ToDouble(value, cultureInfo != null ? cultureInfo.NumberFormat : CultureInfo.InvariantCulture.NumberFormat);
                _isValid = true;
            }
            catch (SystemException)
            {
                _isValid = false;
            }
        }

        if (!_isValid)
        {
            return new ValidationResult(false, FormatMessage(value, Minimum, Maximum, InvalidFormatErrorMessage, cultureInfo));
        }

        // NaN fails every comparison, so it is rejected explicitly; infinities fall outside any
        // finite range. Example: with Minimum 0, input -5E-10 is within tolerance of 0 and passes,
        // while -2E-9 fails.
        if(double.IsNaN(convertedResult) || IsLessThan(convertedResult, Minimum, Tolerance) || IsGreaterThan(convertedResult, Maximum, Tolerance))
        {
            _isValid = false;
            return new ValidationResult(false, FormatMessage(value, Minimum, Maximum, OutOfRangeErrorMessage, cultureInfo));
        }

        ValidatedValue = convertedResult;
        _isValid = true;

        return ValidationResult.ValidResult;
    }

    /// <summary>
    /// The test is strictly less than tolerance, so a tolerance of zero makes no pair equal and the
    /// range checks become exact.
    /// </summary>
    internal static bool Equal(double value1, double value2, double tolerance)
    {
        return Math.Abs(value1 - value2) < tolerance;
    }

    internal static bool IsLessThan(double value1, double value2, double tolerance)
    {
        if(Equal(value1, value2, tolerance))
        {
            return false;
        }

        return value1 < value2;
    }

    internal static bool IsGreaterThan(double value1, double value2, double tolerance)
    {
        if(Equal(value1, value2, tolerance))
        {
            return false;
        }

        return value1 > value2;
    }

    private double _result;
    private double _minimum = double.MinValue;
    private double _maximum = double.MaxValue;
    private double _tolerance = DefaultTolerance;
    private bool _isValid;
}
