/*
 * Shared base for numeric rules that holds the two error messages and formats them on failure. The
 * setters reject blank text and format items outside {0}..{2}. FormatMessage chooses what to pass
 * into the items by how many distinct items the message holds, and a null or blank message yields
 * null error content.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Controls;

namespace Autodesk.UI.Windows.ValidationRules;

public abstract class NumericValidationRule : ValidationRule
{
    /// <summary>
    /// Items {0} through {2} are allowed, matching the three values FormatMessage can supply.
    /// </summary>
    public static readonly int MaxFormatItemsForErrorMessage = 3;

    public string InvalidFormatErrorMessage
    {
        get { return _invalidFormatErrorMessage; }
        set
        {
            // Null clears the message; an empty string counts as whitespace-only and throws.
            if(value != null)
            {
                if(MessageHasOnlyWhitespace(value))
                {
                    throw new ArgumentException("InvalidFormatErrorMessage cannot be an empty string.", "value");
                }

                if (!CheckErrorMessage(value))
                {
                    throw new ArgumentException("InvalidFormatErrorMessage has invalid format items.", "value");
                }
            }

            _invalidFormatErrorMessage = value;
        }
    }

    public string OutOfRangeErrorMessage
    {
        get { return _outOfRangeErrorMessage; }
        set
        {
            if(value != null)
            {
                if(MessageHasOnlyWhitespace(value))
                {
                    throw new ArgumentException("OutOfRangeErrorMessage cannot be an empty string.", "value");
                }

                if(!CheckErrorMessage(value))
                {
                    throw new ArgumentException("OutOfRangeErrorMessage has invalid format items.", "value");
                }
            }

            _outOfRangeErrorMessage = value;
        }
    }

    protected static string FormatMessage(object value, object minimum, object maximum, string msg, IFormatProvider formatProvider)
    {
        if (String.IsNullOrWhiteSpace(msg))
        {
            return null;
        }

        // The meaning of each item depends on how many distinct items the message holds. With 3,
        // {0}=min, {1}=max and {2}=value. With 2, {0}=min and {1}=max. With 1, the item gets the
        // value, whichever index it uses. Example: "Enter {0} to {1}" gives "Enter 1 to 10".
        switch (NumberOfUniqueFormatItems(msg))
        {
            case 3:
                return string.Format(formatProvider, msg, minimum, maximum, value);
            case 2:
                return string.Format(formatProvider, msg, minimum, maximum, value);
            case 1:
                return string.Format(formatProvider, msg, value, value, value);
            default:
                // Text with no counted items is returned unchanged, with any braces left as
                // written.
                return msg;
        }
    }

    private static bool CheckErrorMessage(string text)
    {
        // Matches one or more opening braces, a single digit and a closing brace, so "{1}" and
        // "{{1}" both match, while "{12}" and "{0:N2}" do not.
        var regEx = new Regex("{+[0-9]}");
        var matches = regEx.Matches(text);

        foreach (Match match in matches)
        {
            // Braces are stripped to leave the single digit; for example "{3}" gives 3, which is
            // past the limit and fails the message.
            var number = Regex.Replace(match.ToString(), "[{}]", string.Empty);
            var value = int.Parse(number, CultureInfo.InvariantCulture);
            if (value < 0 || value >= MaxFormatItemsForErrorMessage)
            {
                return false;
            }
        }

        return true;
    }

    private static int NumberOfUniqueFormatItems(string text)
    {
        var regEx = new Regex("{+[0-9]}");
        var matches = regEx.Matches(text);

        // Distinct match texts are counted, so "{0} of {0}" counts as one item and gets the value
        // in every slot.
        var set = new HashSet<string>();
        foreach (Match match in matches)
        {
            set.Add(match.ToString());
        }

        return set.Count;
    }

    private static bool MessageHasOnlyWhitespace(string text)
    {
        // Empty text passes the loop untouched and so reports true.
        for (int i = 0; i < text.Length; i++)
        {
            if (!char.IsWhiteSpace(text[i]))
            {
                return false;
            }
        }

        return true;
    }

    private string _invalidFormatErrorMessage;
    private string _outOfRangeErrorMessage;
}
