/*
 * Extension helpers that add each item of a sequence to a HashSet or ObservableCollection by one
 * Add call per item, and test whether an index is in range.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace DalsaBex.Meridian.Generics
{
    public static class CollectionExtensions
    {
        public static void AddRange<T>(
            this HashSet<T> source, IEnumerable<T> collection)
        {
            foreach (T item in collection)
                source.Add(item);
        }

        public static void AddRange<T>(
            this ObservableCollection<T> source, IEnumerable<T> collection)
        {
            foreach (T item in collection)
                source.Add(item);
        }

        /// <summary>
        /// Only 0 through Count-1 pass, so with three items both -1 and 3 give false.
        /// </summary>
        public static bool IsIndex<T>(
            this Collection<T> source, int index) =>
                index > -1 && index < source.Count;
    }
}
