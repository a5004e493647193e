using System;
using System.Collections.Generic;
using System.Linq;

namespace DalsaBex.Meridian.Analysis.Logic
{
    /// <summary>
    /// Helpers over sequences of model items.
    /// </summary>
    public static class EnumerableExtensions
    {
        /// <summary>
        /// A clone of each item, in order; editing the clones leaves the items as they are.
        /// </summary>
        public static IEnumerable<T> Clone<T>(this IEnumerable<T> items) where T : ICloneable
        {
            return items.Select(item => (T)item.Clone()).ToList();
        }
    }
}
