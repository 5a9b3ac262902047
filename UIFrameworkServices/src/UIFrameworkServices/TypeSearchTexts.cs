/*
 * Keeps the type selector's current and previous search text in static cache fields and hands out
 * snapshot copies of them as TypeSearchTexts instances. setSearchText shifts the current text into
 * the previous slot before storing the new one, and clearSearchTexts empties both. satisfySearch
 * gathers the non-blank family and type names and asks TypeMatcher.Match whether they fit the
 * cached current text.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

using DBManagedServices;
using System.Runtime.CompilerServices;

namespace UIFrameworkServices
{
    public class TypeSearchTexts
    {
        // the current search text in the type selector.
        private string m_SearchText;

        // the previous search text in the type selector
        private string m_PrevSearchText;

        // hold the search text to avoid corrupting 
        // current type selector's search text
        private static string m_SearchTextCache;
        private static string m_PrevSearchTextCache;

        /// <summary>
        /// The instance properties read and write only this snapshot, never the static cache.
        /// </summary>
        public string SearchText
        {
            get { return m_SearchText; }
            set { m_SearchText = value; }
        }

        public string PrevSearchText
        {
            get { return m_PrevSearchText; }
            set { m_PrevSearchText = value; }
        }
        
        public static void clearSearchTexts()
        {
            m_PrevSearchTextCache = null;
            m_SearchTextCache = null;
        }

        public static void setSearchText(string searchText)
        {
            // Order matters here: copying before assigning keeps the old text as the previous one.
            // Setting "wa" then "wal" leaves previous "wa" and current "wal".
            m_PrevSearchTextCache = m_SearchTextCache;
            m_SearchTextCache = searchText;
        }

        public static string getSearchText()
        {
            TypeSearchTexts searchTexts = getSearchTexts();
            // The result is the cached current text, which is null before any setSearchText call
            // or after clearSearchTexts.
            return (searchTexts != null ) ? searchTexts.m_SearchText : null;
        }

        public static TypeSearchTexts getSearchTexts()
        {
            // Each call builds a new instance, so changing its properties leaves the static cache
            // unchanged.
            TypeSearchTexts searchTexts = new TypeSearchTexts();
            searchTexts.m_SearchText = TypeSearchTexts.SearchTextCache;
            searchTexts.m_PrevSearchText = TypeSearchTexts.PrevSearchTextCache;
            return searchTexts;
        }
        
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool satisfySearch(string familyName, string typeName)
        {
            IList<string> strings = new List<string>();

            // Null, empty or whitespace-only names are left out; with both blank, an empty list is
            // passed to TypeMatcher.Match.
            if (!string.IsNullOrWhiteSpace(familyName))
            {
                strings.Add(familyName);
            }

            if (!string.IsNullOrWhiteSpace(typeName))
            {
                strings.Add(typeName);
            }

            return TypeMatcher.Match(strings, getSearchText());
        }

        private static string SearchTextCache
        {
            get { return m_SearchTextCache; }
            set { m_SearchTextCache = value; }
        }

        private static string PrevSearchTextCache
        {
            get { return m_PrevSearchTextCache; }
            set { m_PrevSearchTextCache = value; }
        }
    }
}
