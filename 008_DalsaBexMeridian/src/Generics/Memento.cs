/*
 * Snapshots the public instance properties of a T that are both readable and writable, then writes
 * those values back onto an object later. The constructor reads each value by reflection, and
 * Restore sets each one back. A setter that throws is logged to the console and skipped, so the
 * remaining properties still restore.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace DalsaBex.Meridian.Generics
{
    public class Memento<T>
    {
        /// <summary>
        /// Keyed by PropertyInfo, so each property holds exactly one stored value.
        /// </summary>
        private readonly Dictionary<PropertyInfo, object>
            storedProperties = new Dictionary<PropertyInfo, object>();

        internal Memento(T originator)
        {
            var settableProps = typeof(T)
                .GetProperties(BindingFlags.Instance | BindingFlags.Public)
                .Where(p => p.CanRead && p.CanWrite);

            foreach (PropertyInfo prop in settableProps)
                storedProperties[prop] = prop.GetValue(originator, null);
        }

        internal Dictionary<PropertyInfo, object> StoredProperties =>
            storedProperties;

        internal void Restore(T originator)
        {
            foreach (var kvp in storedProperties)
                try
                {
                    kvp.Key.SetValue(originator, kvp.Value, null);
                }
                catch (TargetInvocationException e)
                {
                    Console.WriteLine(e);
                }
        }
    }
}
