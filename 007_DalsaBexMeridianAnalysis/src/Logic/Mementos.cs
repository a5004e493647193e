/*
 * Records single edits to an ElementCollection as mementos, so that an edit can be undone and the
 * undo undone in turn. Each Restore applies the opposite of its recorded change and returns a new
 * memento holding the reverse, with values read just before the change. Add, Insert and Remove
 * produce each other: restoring a removal yields an insert at the same index, and restoring that
 * yields a removal again. Type, property and attribute mementos act on the element, outline or
 * attribute they captured and use the collection only where the code shown reads it. Some Restore
 * methods return null on failure instead of a memento.
 */
using System;
using DalsaBex.Meridian.Generics;

namespace DalsaBex.Meridian.Analysis.Logic
{
    /// <summary>
    /// Base for mementos over ElementCollection; Restore returns the memento that reverses what it
    /// just did.
    /// </summary>
    abstract class ElementMemento : IMemento<ElementCollection>
    {
        public abstract IMemento<ElementCollection> Restore(ElementCollection target);
    }
    class AddElementMemento : ElementMemento
    {


        #region IMemento<ElementCollection> Members

        public override IMemento<ElementCollection> Restore(ElementCollection target)
        {
            // An add is taken to have appended its element, so the last index is the one to
            // remove.
            int count = target.Count - 1;
            // The removed element and its index are captured before RemoveAt so that the returned
            // memento can put it back in the same slot.
            IMemento<ElementCollection> memento = new RemoveElementMemento(count, target[count]);
            target.RemoveAt(count);
            return memento;
        }


        #endregion
    }

    class InsertElementMemento : ElementMemento
    {
        int m_index;
        public InsertElementMemento(int index)
        {
            m_index = index;
        }
        #region IMemento<ElementCollection> Members

        public override IMemento<ElementCollection> Restore(ElementCollection target)
        {
            // The element is read before it is removed; the returned RemoveElementMemento needs it
            // to re-insert at m_index.
            ProjectElement el = target[m_index];
            IMemento<ElementCollection> memento = new RemoveElementMemento(m_index, el);
            target.RemoveAt(m_index);
            return memento;
        }

        #endregion
    }

    class RemoveElementMemento : ElementMemento
    {
        ProjectElement m_removed;
        int m_index;

        public RemoveElementMemento(int index, ProjectElement removed)
        {
            m_removed = removed;
            m_index = index;
        }

        #region IMemento<ElementCollection> Members

        public override IMemento<ElementCollection> Restore(ElementCollection target)
        {
            // Re-inserting at m_index is undone by removing at that same index, so only the index
            // is kept.
            IMemento<ElementCollection> memento = new InsertElementMemento(m_index);
            target.Insert(m_index, m_removed);
            return memento;
        }

        #endregion
    }
    class MoveElementMemento : ElementMemento
    {
        int m_oldindex;
        int m_newindex;

        public MoveElementMemento(int oldindex, int newindex)
        {
            m_oldindex = oldindex;
            m_newindex = newindex;
        }

        #region IMemento<ElementCollection> Members

        public override IMemento<ElementCollection> Restore(ElementCollection target)
        {
            // reverses - newindex becomes oldindex...
            IMemento<ElementCollection> memento = new MoveElementMemento(m_newindex, m_oldindex);
            // When IsIndex rejects the old index, null is returned and the collection stays as it
            // is.
            if (!target.IsIndex(m_oldindex))
            {
                return null;
            }
            try
            {
                ProjectElement el = target[m_newindex];
                // A null element leaves the collection unchanged, but the reverse memento is still
                // returned.
                if (el != null)
                {
                    target.RemoveAt(m_newindex);
                    target.Insert(m_oldindex, el);
                }
            }
            catch (Exception)
            {
                // A failed remove or insert is swallowed, and the reverse memento is returned
                // anyway.
                System.Reflection.MethodBase.GetCurrentMethod();
            }
            return memento;
        }

        #endregion
    }

    class ChangeElementTypeMemento : ElementMemento
    {
        ElementType m_eOldType;
        ProjectElement m_element;

        public ChangeElementTypeMemento(ProjectElement element, ElementType eOldType)
        {
            m_element = element;
            m_eOldType = eOldType;
        }

        #region IMemento<ElementCollection> Members

        public override IMemento<ElementCollection> Restore(ElementCollection target)
        {
            // The current type is looked up through the collection's project before ChangeType
            // runs, so the returned memento can restore it.
            ChangeElementTypeMemento mem = new ChangeElementTypeMemento(m_element,
                ProjectElementTypes.GetElementType(target.Project, m_element.Type));
            // The type change uses the attribute list from the application settings.
            m_element.ChangeType(m_eOldType, Properties.Settings.Default.Attributes);
            return mem;
        }

        #endregion
    }

    class ChangeElementPropertyMemento : ElementMemento
    {
        string m_strPropName;
        object m_oOldValue;
        ProjectElement m_element;

        public ChangeElementPropertyMemento(ProjectElement element, string property, object oldvalue)
        {
            m_element = element;
            m_oOldValue = oldvalue;
            m_strPropName = property;
        }

        #region IMemento<ElementCollection> Members

        public override IMemento<ElementCollection> Restore(ElementCollection target)
        {
            try
            {
                // The property is read by name through reflection before it is set, so the reverse
                // memento holds the value being replaced.
                object value = m_element.GetType().InvokeMember(m_strPropName,
                System.Reflection.BindingFlags.GetProperty, null, m_element, null);
                ChangeElementPropertyMemento mem = new ChangeElementPropertyMemento(m_element, m_strPropName,
                    value);
                m_element.GetType().InvokeMember(m_strPropName, System.Reflection.BindingFlags.SetProperty,
                    null, m_element, new object[] { m_oOldValue });
                return mem;
            }
            catch (Exception)
            {
                System.Reflection.MethodBase.GetCurrentMethod();
            }
            // A failed get or set, such as an unknown property name, returns null.
            return null;
        }

        #endregion
    }

    class ChangeOutlinePropertyMemento : ElementMemento
    {
        string m_strPropName;
        object m_oOldValue;
        ElementOutline m_outline;

        public ChangeOutlinePropertyMemento(ElementOutline elementOutline, string property, object oldvalue)
        {
            m_outline = elementOutline;
            m_oOldValue = oldvalue;
            m_strPropName = property;
        }

        #region IMemento<ElementCollection> Members

        public override IMemento<ElementCollection> Restore(ElementCollection target)
        {
            try
            {
                // The same reflection pattern as for element properties is applied to the outline.
                object value = m_outline.GetType().InvokeMember(m_strPropName,
                System.Reflection.BindingFlags.GetProperty, null, m_outline, null);
                ChangeOutlinePropertyMemento mem = new ChangeOutlinePropertyMemento(m_outline, m_strPropName, value);
                m_outline.GetType().InvokeMember(m_strPropName, System.Reflection.BindingFlags.SetProperty,
                    null, m_outline, new object[] { m_oOldValue });
                return mem;
            }
            catch (Exception)
            {
                System.Reflection.MethodBase.GetCurrentMethod();
            }
            return null;
        }
        #endregion
    }

    class ChangeAttributeValuePropertyMemento : ElementMemento
    {
        string m_strOldValue;
        ElementAttribute m_Attribute;

        public ChangeAttributeValuePropertyMemento(ElementAttribute elementAttribute, string stroldvalue)
        {
            m_Attribute = elementAttribute;
            m_strOldValue = stroldvalue;
        }

        #region IMemento<ElementCollection> Members

        public override IMemento<ElementCollection> Restore(ElementCollection target)
        {
            try
            {
                // The attribute's present Value is captured first; the returned memento sets it
                // back.
                ChangeAttributeValuePropertyMemento mem = new ChangeAttributeValuePropertyMemento(m_Attribute, m_Attribute.Value);
                m_Attribute.Value = m_strOldValue;
                return mem;
            }
            catch (Exception)
            {
                System.Reflection.MethodBase.GetCurrentMethod();
            }
            return null;
        }
        #endregion
    }

    /// <summary>
    /// A parallel base for mementos over RfpElementCollection, with the same Restore contract.
    /// </summary>
    abstract class RfpElementMemento : IMemento<RfpElementCollection>
    {
        public abstract IMemento<RfpElementCollection> Restore(RfpElementCollection target);

    }

}
