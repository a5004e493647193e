/*
 * Keeps items in list order while also indexing them by a key that a supplied function derives
 * from each item, and raises CollectionChanged after each change has been applied. Add, Insert,
 * indexer set, Remove and Clear all pass through the four overridden hooks, so each of them
 * notifies.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;

namespace DalsaBex.Meridian.Generics
{
    /// <summary>
    /// A list whose items are also found by a key taken from each item, and which tells listeners
    /// of every change. It serializes as a plain list of its items.
    /// </summary>
    public class ObservableKeyedCollection<TKey, TItem> : KeyedCollection<TKey, TItem>, INotifyCollectionChanged
    {
        private readonly Func<TItem, TKey> keySelector;

        public event NotifyCollectionChangedEventHandler CollectionChanged;

        public ObservableKeyedCollection(Func<TItem, TKey> keySelector)
        {
            this.keySelector = keySelector;
        }

        public bool ContainsKey(TKey key) => Contains(key);

        /// <summary>
        /// The base class calls this on each insert and replace to index the item, so an item's key
        /// must stay the same while it is in the collection.
        /// </summary>
        protected override TKey GetKeyForItem(TItem item) => keySelector(item);

        protected override void InsertItem(int index, TItem item)
        {
            // A duplicate key makes the base insert throw, and then no Add event is raised.
            base.InsertItem(index, item);
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, item, index));
        }

        protected override void SetItem(int index, TItem item)
        {
            // Read before the base replaces it, so the event can report both items.
            TItem oldItem = this[index];
            base.SetItem(index, item);
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Replace, item, oldItem, index));
        }

        protected override void RemoveItem(int index)
        {
            TItem oldItem = this[index];
            base.RemoveItem(index);
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, oldItem, index));
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            // Reset carries no items, so listeners must read the whole collection again.
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }

        protected virtual void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            CollectionChanged?.Invoke(this, e);
        }
    }
}
