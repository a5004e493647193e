/*
 * Undo records for value edits: one reads and writes a named property of an RfpElement through
 * reflection, the other swaps the Value string of an ElementAttribute. Each Restore first captures
 * the current value into a new memento of the same kind, then writes the stored old value back.
 * The returned memento is therefore the redo of the step just undone. If reading or writing
 * throws, Restore returns null and nothing is handed back for redo.
 */
using System;
using System.Reflection;

namespace DalsaBex.Meridian.Analysis.Logic
{
    internal class ChangeRfpElementPropertyMemento : RfpElementMemento
    {
        private readonly string _propName;
        private readonly object _oldValue;
        private readonly RfpElement _element;

        public ChangeRfpElementPropertyMemento(RfpElement element, string property, object oldvalue)
        {
            _element = element;
            _oldValue = oldvalue;
            _propName = property;
        }

        public override Generics.IMemento<RfpElementCollection> Restore(RfpElementCollection target)
        {
            try
            {
                // The property is looked up by name on the element's runtime type, so _propName
                // must name a readable and writable property there.
                object oValue = _element.GetType().InvokeMember(_propName, BindingFlags.GetProperty, null, _element, null);
                // The value read above is what redo will write back, so it must be read before the
                // old value is set on the next line.
                Generics.IMemento<RfpElementCollection> memento = new  ChangeRfpElementPropertyMemento(_element, _propName, oValue);
                _element.GetType().InvokeMember(_propName, BindingFlags.SetProperty, null, _element, new[] {_oldValue});
                return memento;
            }
            catch (Exception ex)
            {
                MethodBase methodBase = MethodBase.GetCurrentMethod();
            }
            return null;
        }
    }

    internal class ChangeRfpAttributeValuePropertyMemento : RfpElementMemento
    {
        private readonly string _oldValue;
        private readonly ElementAttribute _attribute;

        public ChangeRfpAttributeValuePropertyMemento(ElementAttribute elementAttribute, string stroldvalue)
        {
            _attribute = elementAttribute;
            _oldValue = stroldvalue;
        }

        public override Generics.IMemento<RfpElementCollection> Restore(RfpElementCollection target)
        {
            try
            {
                // _attribute.Value is read before the overwrite, so the returned memento holds the
                // text being replaced.
                ChangeRfpAttributeValuePropertyMemento memento =
                    new ChangeRfpAttributeValuePropertyMemento(_attribute, _attribute.Value);
                _attribute.Value = _oldValue;
                return memento;
            }
            catch (Exception ex)
            {
                MethodBase methodBase = MethodBase.GetCurrentMethod();
            }
            return null;
        }
    }
}
