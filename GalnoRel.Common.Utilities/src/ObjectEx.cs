/*
 * Extension helpers that coerce loosely typed values into booleans, numbers and dates with
 * fallback defaults, build time-stamped GUIDs, read dictionaries with defaults, flatten exception
 * chains and check Luhn digits. Most converters first treat null or whitespace-only text as empty
 * via IsNull, ToStringEx and IsEmpty before calling System.Convert.
 */
namespace GalnoRel.Common.Utilities
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Text;
    using System.Text.RegularExpressions;

    public static class ObjectEx
    {
        /// <summary>
        /// Keeps the first ten bytes of a random GUID and overwrites the last six with the day
        /// count since 1900 and the time of day.
        /// </summary>
        public static Guid NewSequentialGuid()
        {
            var randomBytes = Guid.NewGuid().ToByteArray();
            var baseDate = new DateTimeOffset(new DateTime(1900, 1, 1));
            var now = DateTimeOffset.Now;

            var daysSinceBaseDate = new TimeSpan(now.Ticks - baseDate.Ticks);

            // Elapsed time since today's local midnight.
            var currentOffset = new TimeSpan(now.Ticks - new DateTimeOffset(new DateTime(now.Year, now.Month, now.Day)).Ticks);

            var daysSinceBaseDateBytes = BitConverter.GetBytes(daysSinceBaseDate.Days);

            // Dividing milliseconds by 3.333333 gives about 25.9 million units per day, which fits
            // in the four bytes copied below.
            var millisecondsSinceOffsetBytes = BitConverter.GetBytes((long)(currentOffset.TotalMilliseconds / 3.333333));

            // On a little-endian machine reversal puts the high byte first, so each array's tail
            // holds its low-order bytes; 45000 days (0xAFC8) become AF C8 at index 10.
            Array.Reverse(daysSinceBaseDateBytes);
            Array.Reverse(millisecondsSinceOffsetBytes);

            Array.Copy(daysSinceBaseDateBytes, daysSinceBaseDateBytes.Length - 2, randomBytes, randomBytes.Length - 6, 2);

            Array.Copy(millisecondsSinceOffsetBytes, millisecondsSinceOffsetBytes.Length - 4, randomBytes, randomBytes.Length - 4, 4);

            return new Guid(randomBytes);
        }

        public static bool IsOdd(this int value)
        {
            // A non-zero remainder is used because -3 % 2 is -1.
            return value%2 != 0;
        }

        public static int ToZeroOne(this object Value)
        {
            if (Value == null)
                return 0;

            // Anything Convert.ToBoolean rejects maps to 0; the string "yes" throws there and
            // gives 0, unlike ToBoolean.
            try
            {
                if (Convert.ToBoolean(Value))
                    return 1;

                return 0;
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// convert to a boolean based on wide range of values.  does not cover all cases but handles most common.
        /// </summary>
        /// <param name="o"></param>
        /// <returns></returns>
        public static bool ToBoolean(this object o)
        {
            if (o.IsNull() || ToStringEx(o).IsEmpty())
                return false;

            // Tokens are compared with the untrimmed text, so " no " skips them and goes to
            // Convert.ToBoolean.
            if (string.Equals(o.ToString(),"0",StringComparison.Ordinal)
               || string.Equals(o.ToString(), "no", StringComparison.OrdinalIgnoreCase)
               || string.Equals(o.ToString(), "n", StringComparison.OrdinalIgnoreCase)
               || string.Equals(o.ToString(), "false", StringComparison.OrdinalIgnoreCase))
                return false;

            if (string.Equals(o.ToString(), "1", StringComparison.Ordinal)
               || string.Equals(o.ToString(), "yes", StringComparison.OrdinalIgnoreCase)
               || string.Equals(o.ToString(), "y", StringComparison.OrdinalIgnoreCase)
               || string.Equals(o.ToString(), "true", StringComparison.OrdinalIgnoreCase))
                return true;

            // May throw for unrecognised text; a number such as 5 returns true.
            return Convert.ToBoolean(o);
        }

        public static decimal ToDecimal(this object o)
        {
            // Null or blank input gives zero, as in the sibling converters below; anything else
            // goes to Convert and may throw.
            if (o.IsNull() || ToStringEx(o).IsEmpty())
                return 0.0M;

            return Convert.ToDecimal(o);
        }


        public static double ToDouble(this object o)
        {
            if (o.IsNull() || ToStringEx(o).IsEmpty())
                return 0.0;

            return Convert.ToDouble(o);
        }


        public static float ToSingle(this object o)
        {
            if (o.IsNull() || ToStringEx(o).IsEmpty())
                return 0;

            return Convert.ToSingle(o);
        }

        public static int ToInt32(this object o)
        {
            if (o.IsNull() || ToStringEx(o).IsEmpty())
                return 0;

            return Convert.ToInt32(o);
        }

        public static Int64 ToInt64(this object o)
        {
            if (o.IsNull() || ToStringEx(o).IsEmpty())
                return 0;

            return Convert.ToInt64(o);
        }

        //shortcut
        public static bool IsNull(this object o)
        {
            return o == null;
        }

        public static bool IsEmpty(this object o)
        {
            return o.IsEmpty(true);
        }

        public static bool HasValue(this object o, bool trim = true)
        {
            return !IsEmpty(o, trim);
        }

        /// <summary>
        /// With trim true, whitespace-only text counts as empty; IsEmpty(o) and HasValue default to
        /// that.
        /// </summary>
        public static bool IsEmpty(this object o, bool trim)
        {
            if (o.IsNull()) return true;
            return trim ? string.IsNullOrWhiteSpace(o.ToString()) : string.IsNullOrEmpty(o.ToString());
        }

        public static string ToStringEx(this object value)
        {
            if (value.IsNull())
                return string.Empty;

            return value.ToString();
        }

        public static DateTime ToDateTime(this object value)
        {
            // Null, blank and unparseable input all return 1 January 1900 instead of throwing.
            if (value.IsNull() || ToStringEx(value).IsEmpty())
                return DateTime.ParseExact("1900-01-01", "yyyy-MM-dd", CultureInfo.InvariantCulture); // Default value when empty.

            if (value is string)
            {
                try
                {
                    // NoCurrentDateDefault makes a time-only string such as "14:30" fall on 1
                    // January 0001 rather than today.
                    return DateTime.Parse(value.ToString(), CultureInfo.CurrentCulture, DateTimeStyles.AllowInnerWhite | DateTimeStyles.AllowLeadingWhite | DateTimeStyles.AllowTrailingWhite | DateTimeStyles.NoCurrentDateDefault);
                }
                catch
                {
                    return DateTime.ParseExact("1900-01-01", "yyyy-MM-dd", CultureInfo.InvariantCulture); // Default value when parse fails.
                }
            }

            try
            {
                // Non-string values go through Convert.ToDateTime, with failures also mapped to
                // 1900.
                return Convert.ToDateTime(value);
            }
            catch
            {
                return DateTime.ParseExact("1900-01-01", "yyyy-MM-dd", CultureInfo.InvariantCulture); // Default value when parse fails.
            }
        }

        /// <summary>
        /// will take in a string and determine if it's numeric value. If it finds a period then will assume a decimal
        /// </summary>
        public static bool IsNumeric(this object value)
        {
            if (value.IsNull() || ToStringEx(value).IsEmpty())
                return false;
            // Only these exact types return true directly; strings and other types, such as uint,
            // are judged by the regex on their trimmed text.
            if (value.GetType() == typeof(short) ||
                value.GetType() == typeof(int) ||
                value.GetType() == typeof(long) ||
                value.GetType() == typeof(byte) ||
                value.GetType() == typeof(decimal) ||
                value.GetType() == typeof(float) ||
                value.GetType() == typeof(double))
            {
                return true;
            }
            else
            {
                // Accepts "-12.", ".5" and " 3 " but rejects "+3", "1e5" and "1,000".
                return Regex.IsMatch(value.ToString().Trim(), @"^-?(\d+\.?\d*|\.\d+)$");
            }
        }

        public static V Get<K, V>(this IDictionary<K, V> dictionary, K key)
        {
            return dictionary.Get(key, default(V)); //returns 0 for numbers, null for pointers
        }

        public static V Get<K, V>(this IDictionary<K, V> dictionary, K key, V defaultValue)
        {
            // A null dictionary returns the default.
            if (dictionary == null) return defaultValue;
            V result;
            return dictionary.TryGetValue(key, out result) ? result : defaultValue;
        }

        public static Exception GetInnermostException(this Exception e)
        {
            // Recurses until an exception has no inner one.
            return e.InnerException == null ? e : e.InnerException.GetInnermostException();
        }

        public static string UnwindException(this Exception exception)
        {
            // A lone exception gets no trailing line break; chains get one AppendLine per level,
            // outermost first.
            if (exception.InnerException == null)
            {
                return exception.Message + "\r\n" + exception.StackTrace;
            }

            var stringBuilder = new StringBuilder();
            exception.UnwindException(stringBuilder);
            return stringBuilder.ToString();
        }

        public static void UnwindException(this Exception exception, StringBuilder sb)
        {
            sb.AppendLine(exception.Message + "\r\n" + exception.StackTrace);
            if (exception.InnerException != null)
                exception.InnerException.UnwindException(sb);
        }

        #region LUHN Algorithm to validate SIN and CCN

        public static bool IsValidLuhn(this string value)
        {
            // Whatever NumbersOnly keeps must be at least two characters long.
            value = value.NumbersOnly(false);

            if (value.IsEmpty() || value.Length < 2)
                return false;

            int sum = 0;

            for (var len = value.Length-1; len >= 0; len--)
            {
                var digit = Convert.ToInt32(value.Substring(len, 1));

                // value.Length - len counts positions from the right starting at 1, so even
                // positions are doubled and their digits summed: for "59", 9 plus 5*2=10 giving 1,
                // sum 10, valid.
                if (((1 & (value.Length - len)) == 0)) // every second digit from the right
                {
                    digit *= 2;
                    sum += digit/10 + digit%10;
                }
                else
                {
                    sum += digit;
                }
             }

            return (sum%10 == 0);
        }

        #endregion

    }
}
