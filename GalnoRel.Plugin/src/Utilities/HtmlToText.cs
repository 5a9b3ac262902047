using System.Net;
using System.Text.RegularExpressions;

namespace GalnoRel.Plugin.Utilities
{
    public static class HtmlToText
    {
        /// <summary>
        /// Breaks (br, ends of p, div, li, headings, rows) become new lines, other tags go, entities are decoded and
        /// runs of spaces shrink to one.
        /// </summary>
        public static string ConvertHtml(string html)
        {
            if (html == null) return null;
            var text = Regex.Replace(html, @"\s+", " ");
            text = Regex.Replace(text, @"<br\s*/?>|</(p|div|li|h[1-6]|tr)\s*>", "\n", RegexOptions.IgnoreCase);
            text = Regex.Replace(text, "<[^>]*>", string.Empty);
            text = Regex.Replace(WebUtility.HtmlDecode(text), @"[ \t\u00A0]+", " ");
            return Regex.Replace(text, @" *\n *", "\n").Trim();
        }
    }
}
