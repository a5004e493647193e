/*
 * Folds one property from each distinct item into a single value with the given function, putting
 * the separator between entries; a null sequence returns default.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DalsaBex.Meridian.Analysis.Logic
{
    public static class AggregateValueHelper
    {
        public static TProperty GetAggregateValue<TItem, TProperty>(this IEnumerable<TItem> items, Func<TItem, TProperty> getPropertyDelegate,Func<TProperty, TProperty, TProperty> aggregatefunction, TProperty separator)
        {
            if (items == null)
            {
                return default(TProperty);
            }
            // Seeded with default: items a, b give f(f(f(default, pa), sep), pb); no separator is
            // added while the running value still equals default.
            return items.Distinct().Aggregate(default(TProperty),
                (current, property) => aggregatefunction
                                           .Invoke(Equals(current, default(TProperty)) ? current : aggregatefunction.Invoke(current, separator), getPropertyDelegate.Invoke(property)));
        }
    }
}
