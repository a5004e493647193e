/*
 * Undo and redo records for edits to an element collection. Each Restore call reverses one
 * recorded change on the target and returns a new record that would reverse that reversal, so
 * restoring the returned record switches back again. Add and Insert records delete an element and
 * return a Remove record holding the element, its index and its document range. A Remove record
 * puts the element back and returns an Insert record for the same index. Move records swap their
 * two indices, and the type and property records read the current value before writing the old
 * one, so the returned record carries it.
 */
using System;
using System.Reflection;
using Microsoft.Office.Interop.Word;
using DalsaBex.Forms.ErrorMgmt;
using DalsaBex.Meridian.Generics;
using DalsaBex.Meridian.WinApp.Properties;

namespace DalsaBex.Meridian.WinApp.Logic
{
    internal abstract class ElementMemento : IMemento<ElementCollection>
    {
        #region IMemento<ElementCollection> Members

        public abstract IMemento<ElementCollection> Restore(ElementCollection target);

        #endregion
    }

    /// <summary>
    /// Memento's the Add operation
    /// </summary>
    internal class AddElementMemento : ElementMemento
    {
        public AddElementMemento() { }

        #region ElementMemento Members

        /// <summary>
        /// Reverses an append by deleting the element at index Count - 1, so it relies on that
        /// element still being last; with five elements, index 4 is located, recorded and deleted.
        /// </summary>
        public override IMemento<ElementCollection> Restore(ElementCollection target)
        {
            int i = target.Count - 1;
            // The element's range in the Word document is read before deletion so the Remove
            // record can put it back there; with no mark the range falls back to 0..0.
            LocationMark mark = Elements.LocateElement(target[i],
                                                       Elements.LocateMarkOptions.SelectDocument);
            int start = (mark == null) ? 0 : mark.Start;
            int end = (mark == null) ? 0 : mark.End;
            // Built before Delete, so it holds the element object and its range as they were at
            // that index.
            IMemento<ElementCollection> memento = new RemoveElementMemento(i, target[i], start, end); 
            Elements.Delete(Program.Project, target[i]);
            return memento;
        }

        #endregion
    }

    /// <summary>
    /// Memento's the Insert operation
    /// </summary>
    internal class InsertElementMemento : ElementMemento
    {
        private readonly int m_index;

        public InsertElementMemento(int index) { m_index = index; }

        #region ElementMemento Members

        /// <summary>
        /// Same steps as the add case but at the recorded index, so restoring the returned Remove
        /// record reinserts at the same position.
        /// </summary>
        public override IMemento<ElementCollection> Restore(ElementCollection target)
        {
            ProjectElement removedElement = target[m_index];
            LocationMark mark = Elements.LocateElement(removedElement,
                                                       Elements.LocateMarkOptions.SelectDocument);
            int start = 0;
            int end = 0;
            if (mark != null)
            {
                start = mark.Start;
                end = mark.End;
            }
            IMemento<ElementCollection> m = new RemoveElementMemento(m_index, removedElement, start, end);
            Elements.Delete(Program.Project, target[m_index]);
            return m;
        }

        #endregion
    }

    /// <summary>
    /// Memento's the Remove operation
    /// </summary>
    internal class RemoveElementMemento : ElementMemento
    {
        private readonly UndoElementInfo _info;

        /// <summary>
        /// Start and end are 0 when the element's document location could not be found.
        /// </summary>
        public RemoveElementMemento(int index, ProjectElement removed, int nRangeStart, int nRangeEnd)
        {
            _info = new UndoElementInfo(removed){Index = index, Start = nRangeStart, End = nRangeEnd};
        }

        #region ElementMemento Members

        public override IMemento<ElementCollection> Restore(ElementCollection target)
        {
            // The redo record needs only the index, because restoring an Insert record reads the
            // element from that position after RestoreElement has put it back.
            IMemento<ElementCollection> memento = new InsertElementMemento(_info.Index);
            _info.RestoreElement(target);
            return memento;
        }

        #endregion
    }

    /// <summary>
    /// Memento's the move operation
    /// </summary>
    internal class MoveElementMemento : ElementMemento
    {
        private readonly int m_oldindex;
        private readonly int m_newindex;

        public MoveElementMemento(int oldindex, int newindex)
        {
            m_oldindex = oldindex;
            m_newindex = newindex;
        }

        #region ElementMemento Members

        /// <summary>
        /// Takes the element now at newindex back to oldindex and returns a record with the indices
        /// swapped; a move from 2 to 5 is undone by taking the element at 5 and inserting it at 2,
        /// and the returned record (5, 2) moves it back.
        /// </summary>
        public override IMemento<ElementCollection> Restore(ElementCollection target)
        {
            IMemento<ElementCollection> memento = new MoveElementMemento(m_newindex, m_oldindex);
            // Only oldindex is range-checked here; an out-of-range value returns null, so the
            // caller gets no redo record.
            if (m_oldindex < 0 || m_oldindex >= target.Count) return null;
            try
            {
                ProjectElement pe = target[m_newindex];
                if (pe != null)
                {
                    target.RemoveAt(m_newindex);
                    target.Insert(m_oldindex, pe);
                }
            }
            catch ( Exception )
            {
            }
            return memento;
        }

        #endregion
    }

    /// <summary>
    /// Memento's the type change operation.
    /// </summary>
    internal class ChangeElementTypeMemento : ElementMemento
    {
        private readonly ElementType m_eOldType;
        private readonly ProjectElement m_element;

        public ChangeElementTypeMemento(ProjectElement element, ElementType eOldType)
        {
            m_element = element;
            m_eOldType = eOldType;
        }

        #region ElementMemento Members

        public override IMemento<ElementCollection> Restore(ElementCollection target)
        {
            // The current type is looked up from the project before ChangeType runs, so the
            // returned record can switch back to it.
            IMemento<ElementCollection> changeType = new ChangeElementTypeMemento(m_element, ProjectElementTypes.GetElementType( target.Project, m_element.Type ));
            // still using the default attribute list!
            m_element.ChangeType(m_eOldType, Settings.Default.Attributes);
            return changeType;
        }

        #endregion
    }

    /// <summary>
    /// Memento's a property change.
    /// </summary>
    internal class ChangeElementPropertyMemento : ElementMemento
    {
        private readonly string m_strPropName;
        private readonly object m_oOldValue;
        private readonly ProjectElement m_element;

        /// <summary>
        /// The name is resolved by reflection on the element's runtime type, so it must name a
        /// readable and writable property there.
        /// </summary>
        public ChangeElementPropertyMemento(ProjectElement element, string property, object oldvalue)
        {
            m_element = element;
            m_oOldValue = oldvalue;
            m_strPropName = property;
        }

        #region ElementMemento Members

        /// <summary>
        /// Reads the current value, builds the redo record from it, then writes the stored old
        /// value; an unknown name, a value that does not convert or an accessor that throws all end
        /// in null, which discards any redo record already built.
        /// </summary>
        public override IMemento<ElementCollection> Restore(ElementCollection target)
        {
            try
            {
                object oValue = m_element.GetType().InvokeMember(m_strPropName, BindingFlags.GetProperty, null,
                                                                 m_element, null);
                IMemento<ElementCollection> propmemento =
                    new ChangeElementPropertyMemento(m_element,
                                                     m_strPropName, oValue);			// backup old	
                m_element.GetType().InvokeMember(m_strPropName, BindingFlags.SetProperty, null,
                                                 m_element, new[] {m_oOldValue});	// set old value
                return propmemento;
            }
            catch (Exception)
            {
            }
            return null;
        }

        #endregion
    }

    /// <summary>
    /// Memento's an outline property change.
    /// </summary>
    internal class ChangeOutlinePropertyMemento : ElementMemento
    {
        private readonly string m_strPropName;
        private readonly object m_oOldValue;
        private readonly ElementOutline m_outline;

        public ChangeOutlinePropertyMemento(ElementOutline elementOutline, string property, object oldvalue)
        {
            m_outline = elementOutline;
            m_oOldValue = oldvalue;
            m_strPropName = property;
        }

        #region ElementMemento Members

        /// <summary>
        /// Same reflection round trip as the element property record, applied to an outline object;
        /// null again means nothing to redo.
        /// </summary>
        public override IMemento<ElementCollection> Restore(ElementCollection target)
        {
            try
            {
                object oValue = m_outline.GetType().InvokeMember(m_strPropName,
                                                                 BindingFlags.GetProperty, null,
                                                                 m_outline, null);
                IMemento<ElementCollection> propmemento =
                    new ChangeOutlinePropertyMemento(m_outline, m_strPropName, oValue);	// backup old
                m_outline.GetType().InvokeMember(m_strPropName, BindingFlags.SetProperty,
                                                 null, m_outline, new[] {m_oOldValue} );	// set old value
                return propmemento;
            }
            catch (Exception)
            {
            }
            return null;
        }

        #endregion
    }
}
