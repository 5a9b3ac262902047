using System;
using System.Collections.Generic;
using System.Linq;

namespace GalnoRel.Plugin.Utilities
{
    public static class EnumerableExtensions
    {
        /// <summary>
        /// The first item of each key, in the source's order.
        /// </summary>
        public static IEnumerable<T> DistinctBy<T, TKey>(this IEnumerable<T> source, Func<T, TKey> keySelector)
        {
            return source.GroupBy(keySelector).Select(g => g.First());
        }
    }
}
