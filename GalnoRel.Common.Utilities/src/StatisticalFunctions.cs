namespace GalnoRel.Common.Utilities
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public static class StatisticalFunctions
    {
        /// <summary>
        /// Takes an array of values and calculates the Q1, Median and Q3
        /// </summary>
        public static Tuple<double, double, double> Quartiles(this double[] afVal)
        {
            int nArrLen = afVal.Length;
            int nMid = nArrLen / 2;
            double vLowQrtl = 0;
            double vMedian = 0;
            double vUppQrtl = 0;

            if (nArrLen % 2 == 0) // even count to array
            {
                vMedian = (afVal[nMid - 1] + afVal[nMid]) / 2; // mid median is avg of indexed nMid-1 and nMid
                int nHalf = nMid / 2;
                if (nMid % 2 == 0) // mid is even
                {
                    vLowQrtl = (afVal[nHalf - 1] + afVal[nHalf]) / 2; // qrt1 is avg of indexed [nHalf-1] and [nHalf]
                    vUppQrtl = (afVal[nMid + nHalf - 1] + afVal[nMid + nHalf]) / 2; // qrt3 is avg of indexed [nMid+nHalf-1] and [nMid+nHalf]
                }
                else // mid is odd
                {
                    vLowQrtl = afVal[nHalf]; // qrt1 is indexed nHalf
                    vUppQrtl = afVal[nHalf + nMid]; // qrt3 is indexed  nHalf + mid
                }
            }
            else // odd count in array
            {
                if (nArrLen == 1) // then vLowQrtl and vUppQrtl and vMedian all equal afVal[0]
                {
                    vLowQrtl = afVal[0];
                    vMedian = afVal[0];
                    vUppQrtl = afVal[0];
                }
                else // mid is indexed nMid
                {
                    vMedian = afVal[nMid];
                    if ((nArrLen - 1) % 4 == 0)
                    {
                        int nTerm = (nArrLen - 1) / 4;
                        vLowQrtl = afVal[nTerm - 1] * 0.25 + afVal[nTerm] * 0.75;
                        vUppQrtl = afVal[3 * nTerm] * 0.75 + afVal[(3 * nTerm) + 1] * 0.25;
                    }
                    else if ((nArrLen - 3) % 4 == 0)
                    {
                        int nTerm = (nArrLen - 3) / 4;
                        vLowQrtl = afVal[nTerm] * .75 + afVal[nTerm + 1] * 0.25;
                        vUppQrtl = afVal[(3 * nTerm) + 1] * 0.25 + afVal[(3 * nTerm) + 2] * 0.75;
                    }
                }
            }


            return new Tuple<double, double, double>(vLowQrtl, vMedian, vUppQrtl);
        }


        /// <summary>
        /// Gets the median from an unordered IEnumerable<TIn>.
        /// </summary>
        /// <typeparam name="TColl">Type of the IEnumerable.</typeparam>
        /// <typeparam name="TValue">Type of the value in the IEnumerable</typeparam>
        /// <param name="source">IEnumerable to get the median from.</param>
        /// <param name="selector">Expression to select the value from TColl.</param>
        /// <returns>The median value of the collection</returns>
        public static double? Median<TColl, TValue>(this IEnumerable<TColl> source, Func<TColl, TValue> selector)
        {
            return source.Select(selector).Median();
        }


        /// <summary>
        /// Gets the median from an unordered  IEnumerable.
        /// </summary>
        public static double? Median<T>(this IEnumerable<T> source)
        {
            if (Nullable.GetUnderlyingType(typeof(T)) != null)
                source = source.Where(x => x != null);

            int count = source.Count();
            if (count == 0)
                return null;

            source = source.OrderBy(n => n);

            int midpoint = count / 2;
            if (count % 2 == 0)
                return (Convert.ToDouble(source.ElementAt(midpoint - 1)) + Convert.ToDouble(source.ElementAt(midpoint))) / 2.0;

            return Convert.ToDouble(source.ElementAt(midpoint));
        }
    }
}
