using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections;

namespace DalsaBex.Meridian.Analysis.Logic
{
    /// <summary>
    /// Provides helper methods to handle lists of items where
    /// a single attempt should be made to locate shared values
    /// across the list of items, and return those shared values.
    /// </summary>

    public static class SharedValueHelper
    {
        /// <summary>
        /// Gives the value shared by every item, or nonSharedValue when the list is null or empty
        /// or any two values differ under object.Equals. For example, (2,2,2) gives 2 and (2,3)
        /// gives nonSharedValue.
        /// </summary>
        public static TProperty GetSharedValue<TItem, TProperty>(this IEnumerable<TItem> items, Func<TItem, TProperty> getPropertyDelegate, TProperty nonSharedValue)
        {
            if (items == null)
            {
                return nonSharedValue;
            }
            using (var i = items.GetEnumerator())
            {
                if (!i.MoveNext()) return nonSharedValue;
                var val = getPropertyDelegate(i.Current);
                while (i.MoveNext())
                    if (!Equals(val, getPropertyDelegate(i.Current))) return nonSharedValue;
                return val;
            }
        }

        /// <summary>
        /// As above, with the property type's default (null for a string) when the values differ.
        /// </summary>
        public static TProperty GetSharedValue<TItem, TProperty>(this IEnumerable<TItem> items, Func<TItem, TProperty> getPropertyDelegate)
        {
            return GetSharedValue(items, getPropertyDelegate, default(TProperty));
        }

        /// <summary>
        /// Each item is set inside its own BeginEdit/EndEdit. When one item throws, only a debug
        /// line is written and the loop goes on, so a failed item may be left mid-edit.
        /// </summary>
        public static void SetSharedValue<TItem, TProperty>(IEnumerable<TItem> items, Action<TItem, TProperty> setPropertyDelegate, TProperty newValue)
            where TItem : IEditableObject
        {
            if (items == null)
            {
                return;
            }
            foreach (var a in items)
            {
                try
                {
                    a.BeginEdit();
                    setPropertyDelegate(a, newValue);
                    a.EndEdit();
                }
                catch (Exception ex)
                {
                    System.Diagnostics.Debug.WriteLine("Exception: {0}", ex.Message);
                }
            }
        }

        /// <summary>
        /// As above, called on the object that makes the change, such as a view model.
        /// </summary>
        public static void SetSharedValue<TItem, TProperty>(this object owner, IEnumerable<TItem> items, Action<TItem, TProperty> setPropertyDelegate, TProperty newValue)
            where TItem : IEditableObject
        {
            SetSharedValue(items, setPropertyDelegate, newValue);
        }
    }
}
