using System;
using System.Collections.Generic;

namespace DalsaBex.Meridian.Generics
{
    /// <summary>
    /// The undo and redo steps of one subject. Each step is an <see cref="IMemento{T}"/>; the
    /// mementos recorded between <see cref="BeginCompoundDo"/> and <see cref="EndCompoundDo"/> form
    /// one step.
    /// </summary>
    public class UndoRedoHistory<T>
    {
        private readonly T m_subject;
        private readonly Stack<IMemento<T>> m_undoStack = new Stack<IMemento<T>>();
        private readonly Stack<IMemento<T>> m_redoStack = new Stack<IMemento<T>>();
        private CompoundMemento<T> m_compound;
        private int m_compoundDepth;
        private bool m_inUndoRedo;
        private bool m_supportRedo = true;

        public UndoRedoHistory(T subject)
        {
            m_subject = subject;
        }

        public bool CanUndo
        {
            get { return m_undoStack.Count > 0; }
        }

        public bool CanRedo
        {
            get { return m_redoStack.Count > 0; }
        }

        /// <summary>
        /// True while a step is being undone or redone; changes made then are not recorded by the callers.
        /// </summary>
        public bool InUndoRedo
        {
            get { return m_inUndoRedo; }
        }

        /// <summary>
        /// When false, undone steps are not kept for redo; callers also record nothing while it is false.
        /// </summary>
        public bool SupportRedo
        {
            get { return m_supportRedo; }
            set { m_supportRedo = value; }
        }

        /// <summary>
        /// Records a change as a new step, or as part of the open compound step. A new step clears the redo steps.
        /// </summary>
        public void Do(IMemento<T> memento)
        {
            if (m_compound != null)
            {
                m_compound.Add(memento);
                return;
            }
            m_undoStack.Push(memento);
            m_redoStack.Clear();
        }

        /// <summary>
        /// Opens a compound step; calls may nest, and the outermost pair makes the step.
        /// </summary>
        public void BeginCompoundDo()
        {
            if (m_compoundDepth++ == 0)
                m_compound = new CompoundMemento<T>();
        }

        /// <summary>
        /// Closes a compound step; the outermost call records it, unless nothing was added.
        /// </summary>
        public void EndCompoundDo()
        {
            if (m_compoundDepth == 0)
                throw new InvalidOperationException("EndCompoundDo without BeginCompoundDo");
            if (--m_compoundDepth > 0)
                return;

            CompoundMemento<T> compound = m_compound;
            m_compound = null;
            if (compound.Size > 0)
                Do(compound);
        }

        /// <summary>
        /// Takes the last step back and keeps its opposite for <see cref="Redo"/>.
        /// </summary>
        public void Undo()
        {
            IMemento<T> redo = Restore(m_undoStack.Pop());
            if (m_supportRedo && redo != null)
                m_redoStack.Push(redo);
        }

        /// <summary>
        /// Makes the last undone step again and keeps its opposite for <see cref="Undo"/>.
        /// </summary>
        public void Redo()
        {
            IMemento<T> undo = Restore(m_redoStack.Pop());
            if (undo != null)
                m_undoStack.Push(undo);
        }

        private IMemento<T> Restore(IMemento<T> memento)
        {
            m_inUndoRedo = true;
            try
            {
                return memento.Restore(m_subject);
            }
            finally
            {
                m_inUndoRedo = false;
            }
        }
    }
}
