/*
 * Records an attribute's earlier value so that a change can be undone. Restoring writes that value
 * back and returns a memento holding the value it replaced.
 */
using System;
using DalsaBex.Meridian.Generics;

namespace DalsaBex.Meridian.WinApp.Logic
{
    internal class ChangeAttributeValuePropertyMemento : ElementMemento
    {
        private string m_strOldValue;
        private ElementAttribute m_Attribute;

        public ChangeAttributeValuePropertyMemento(ElementAttribute elementAttribute, string stroldvalue)
        {
            m_Attribute = elementAttribute;
            m_strOldValue = stroldvalue;
        }

        public override IMemento<ElementCollection> Restore(ElementCollection target)
        {
            try
            {
                // prepare new memento
                IMemento<ElementCollection> memento = new ChangeAttributeValuePropertyMemento(this.m_Attribute, this.m_Attribute.Value);

                // do restore
                this.m_Attribute.Value = this.m_strOldValue;

                return memento;
            }

            catch (Exception)
            {
            }

            // Reached only if the restore threw. The caller then gets null instead of an inverse
            // memento.
            return null;
        }
    }
}
