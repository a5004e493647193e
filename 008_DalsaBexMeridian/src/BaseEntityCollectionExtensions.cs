using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace DalsaBex.Meridian
{
  /// <summary>
  ///  extensions to BaseEntityCollection for extending the Generics.CollectionExtensions
  /// </summary>
  public static class BaseEntityCollectionExtensions
  {
    /// <summary>
    ///   returns status indicating whether the collection is null or empty
    /// </summary>
    /// <typeparam name = "TSource">the type object contained in the collection</typeparam>
    /// <param name = "source">the collection to test</param>
    /// <returns>a flag indicating whether the collection is null or empty</returns>
    public static bool IsNullOrEmpty<TSource>(this IEnumerable<TSource> source)
    {
      return source == null || !source.Any();
    }

    /// <summary>
    /// sorts the collection items based on the key selector function
    /// </summary>
    /// <typeparam name="TSource">the type of the collection element</typeparam>
    /// <typeparam name="TKey">the type of the key selector</typeparam>
    /// <param name="source">the collection whose elements are sorted in place</param>
    /// <param name="keySelector">the function to select the sorting key of the item</param>
    /// <param name="desc">flag indicating sort order (true = descending; false = ascending) defaults to false</param>
    public static void Sort<TSource, TKey>(this ObservableCollection<TSource> source, Func<TSource, TKey> keySelector, bool desc = false)
    {
      // A null or empty source returns without sorting and never dereferences the comparer.
      if (source.IsNullOrEmpty()) return;
      var keyComparer = Comparer<TKey>.Default; //compares the sortable key between
      // Bubble sort done with Move so each swap raises a collection change, rather than replacing
      // items; it is O(n²) and stable.
      for (int i = source.Count - 1; i >= 0; i--)
      {
        for (int j = 1; j <= i; j++)
        {
          TSource o1 = source[j - 1];
          TSource o2 = source[j];
          int comp = keyComparer.Compare(keySelector(o1), keySelector(o2));
          // In descending order, Move(j, j-1) lifts the larger later item forward; for keys 1,3,2
          // the result is 3,2,1.
          if (desc && comp < 0)
            source.Move(j, j - 1);
          else if (!desc && comp > 0)
            source.Move(j - 1, j);
        }
      }
    }
    /// <summary>
    ///  removes all items specified in the function match
    /// </summary>
    /// <param name="source">item collection from which to remove items</param>
    /// <param name="match">filter function that evaulates true when an item is to be removed</param>
    /// <returns>the number of items removed</returns>
    public static int RemoveAll<TSource>(this ObservableCollection<TSource> source, Predicate<TSource> match)
    {
      if (match == null)
        throw new ArgumentNullException("match");

      // Iterating from the end keeps the indexes of items not yet visited valid after each
      // RemoveAt.
      int iCnt = source.Count - 1, iRet = 0;
      for (int i = iCnt; i >= 0; i--)
      {
        if (match(source[i]))
        {
          source.RemoveAt(i);
          iRet++;
        }
      }
      return iRet;
    }

   
    /// <summary>
    /// iterates the collection to determine the number of items in the collection
    /// </summary>
    /// <param name="source">collection of items to count</param>
    /// <returns>the number of items in the collection</returns>
    public static int Count(this IEnumerable source)
    {
      int iCnt = 0;
      // Works on the non-generic IEnumerable by full enumeration, so the cost is O(n) even for
      // lists.
      var enumerator = source.GetEnumerator();
      while (enumerator.MoveNext())
        iCnt++;
      return iCnt;
    }

    /// <summary>
    /// tests whether the specified index is valid for the collection
    /// </summary>
    /// <param name="source">the collection in which to test the index</param>
    /// <param name="index">zero-based index value in source</param>
    /// <returns>true if the index is valid in the collection; false otherwise</returns>
    public static bool IsValidIndex(this IEnumerable source, int index)
    {
      // Enumerates the whole source on each call; the index must be between 0 and Count-1.
      return (index > -1 && index < source.Count());
    }
  }
}
