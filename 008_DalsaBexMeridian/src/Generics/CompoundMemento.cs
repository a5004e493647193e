/*
 * Groups several mementos for one target into a single one. Restore applies them newest first and
 * collects each one's returned undo memento, so restoring the result undoes the whole step.
 */
using System;
using System.Collections.Generic;

namespace DalsaBex.Meridian.Generics
{
    [Serializable]
    internal class CompoundMemento<T> : IMemento<T>
    {
        public CompoundMemento<T> Restore(T target)
        {
            CompoundMemento<T> oldState = new CompoundMemento<T>();
            // Walking backwards means the state added last is undone first, and oldState fills in
            // reverse order.
            for (int i = m_mementos.Count - 1; i >= 0; i--)
                oldState.Add(m_mementos[i].Restore(target));
            return oldState;
        }

        IMemento<T> IMemento<T>.Restore(T target)
        {
            return this.Restore(target);
        }

        public int Size
        {
            get { return m_mementos.Count; }
        }

        public void Add(IMemento<T> m)
        {
            m_mementos.Add(m);
        }

        List<IMemento<T>> m_mementos = new List<IMemento<T>>();
    }
}
