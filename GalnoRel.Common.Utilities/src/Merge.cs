/*
 * Extracts a subject and body from tagged message text and fills {Key} placeholders in template
 * strings, stamping {DateTime} with the current UTC time.
 */
namespace GalnoRel.Common.Utilities
{
    using System;
    using System.Collections.Generic;
    using System.Security.Cryptography;
    using System.Text;
    using System.Text.RegularExpressions;

    public static class Merge
    {
        public static void GetMessage(this string original, out string subject, out string body)
        {
            // Without Singleline the subject ends at a line break; a missing tag gives empty
            // strings.
            subject = Regex.Match(original, @"(?<=<subject>).*(?=<\/subject>)", RegexOptions.IgnoreCase).Value;
            body = Regex.Match(original, @"(?<=<\/subject>).*", RegexOptions.IgnoreCase | RegexOptions.Singleline).Value;
        }

        public static string MergeValues(this string original, params KeyValuePair<string, string>[] itemsToReplace)
        {
            var stringBuilder = new StringBuilder(original);

            // Replaced before the caller's pairs, so a pair keyed DateTime finds nothing left to
            // replace.
            stringBuilder.Replace("{DateTime}", DateTime.UtcNow.ToString());

            foreach (var itemToReplace in itemsToReplace)
            {
                stringBuilder.Replace("{" + itemToReplace.Key + "}", itemToReplace.Value);
            }

            return stringBuilder.ToString();
        }
    }
}
