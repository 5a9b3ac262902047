namespace GalnoRel.Common.Utilities
{
    using System.Linq;

    public static class StringEx
    {
        /// <summary>
        /// Keeps only the digits of the text, and the decimal point too when allowDecimal is set.
        /// </summary>
        public static string NumbersOnly(this string value, bool allowDecimal)
        {
            if (value == null)
                return string.Empty;

            return new string(value.Where(c => char.IsDigit(c) || (allowDecimal && c == '.')).ToArray());
        }
    }
}
