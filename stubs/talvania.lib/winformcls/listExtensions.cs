// Stand-in for the maker's talvania.lib (not available): the sample statistics of a list of
// numbers, handed on to MathNet.
using System.Collections.Generic;
using MathNet.Numerics.Statistics;

namespace talvania.lib.winformcls
{
    public static class listExtensions
    {
        public static double Mean(this IEnumerable<double> values) { return Statistics.Mean(values); }

        /// <summary>The sample standard deviation (n - 1).</summary>
        public static double StandardDeviation(this IEnumerable<double> values) { return Statistics.StandardDeviation(values); }

        /// <summary>The sample variance (n - 1).</summary>
        public static double Variance(this IEnumerable<double> values) { return Statistics.Variance(values); }
    }
}
