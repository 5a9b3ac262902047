/*
 * Validates text as an integer of type TType within an inclusive Minimum..Maximum range, with
 * parsing left to subclasses. Validate first parses and reports any SystemException with the
 * invalid-format message, then range-checks with the out-of-range message. Only a full pass makes
 * ValidatedValue readable, and each call resets that state.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Controls;

namespace Autodesk.UI.Windows.ValidationRules;

public abstract class BaseIntegerValidationRule<TType> : NumericValidationRule
{
    /// <summary>
    /// Fields are set directly, with no check that minimum is at most maximum.
    /// </summary>
    protected BaseIntegerValidationRule(TType minimum, TType maximum)
    {
        _minimum = minimum;
        _maximum = maximum;
    }

    /// <summary>
    /// Maximum goes through its setter, so a maximum below minimum throws ArgumentException; the
    /// message setters reject blank text or bad format items.
    /// </summary>
    protected BaseIntegerValidationRule(TType minimum, TType maximum, string invalidFormatErrorMessage, string outOfRangeErrorMessage)
    {
        _minimum = minimum;
        Maximum = maximum;
        InvalidFormatErrorMessage = invalidFormatErrorMessage;
        OutOfRangeErrorMessage = outOfRangeErrorMessage;
    }

    public TType Minimum
    {
        get { return _minimum; }
        set
        {
            // Setting the current value is a no-op; a minimum equal to Maximum is allowed, giving
            // a one-value range.
            if (EqualityComparer<TType>.Default.Equals(value, _minimum))
            {
                return;
            }

            if (Comparer<TType>.Default.Compare(value, _maximum) > 0)
            {
                throw new ArgumentException("Minimum cannot be greater than Maximum", "value");
            }

            _minimum = value;
        }
    }

    public TType Maximum
    {
        get { return _maximum; }
        set
        {
            if (EqualityComparer<TType>.Default.Equals(value, _maximum))
            {
                return;
            }

            if (Comparer<TType>.Default.Compare(value, _minimum) < 0)
            {
                throw new ArgumentException("Maximum cannot be less than Minimum", "value");
            }

            _maximum = value;
        }
    }

    public TType ValidatedValue
    {
        get
        {
            if (!_isValid)
            {
                throw new InvalidOperationException("ValidatedValue is not valid; either the validation failed, or Validate method was not called.");
            }

            return _result;
        }
        private set { _result = value; }
    }

    public override ValidationResult Validate(object value, CultureInfo cultureInfo)
    {
        var parsedResult = default(TType);
        // Cleared before parsing so a failed call never leaves the previous result readable.
        ValidatedValue = default;
        _isValid = false;

        try
        {
            parsedResult = Parse(value, cultureInfo);
            _isValid = true;
        }
        catch (SystemException)
        {
            _isValid = false;
        }

        if (!_isValid)
        {
            return new ValidationResult(false, FormatMessage(value, Minimum, Maximum, InvalidFormatErrorMessage, cultureInfo));
        }

        // Both bounds are inclusive: with range 1..10, "10" passes and "11" fails here, while
        // "abc" has already failed above as a format error.
        if (Comparer<TType>.Default.Compare(parsedResult, Minimum) < 0 || Comparer<TType>.Default.Compare(parsedResult, Maximum) > 0)
        {
            _isValid = false;
            return new ValidationResult(false, FormatMessage(value, Minimum, Maximum, OutOfRangeErrorMessage, cultureInfo));
        }

        ValidatedValue = parsedResult;
        return ValidationResult.ValidResult;
    }

    protected abstract TType Parse(object valueToParse, IFormatProvider formatProvider);

    private TType _minimum;
    private TType _maximum;
    private TType _result;
    private bool _isValid;
}
