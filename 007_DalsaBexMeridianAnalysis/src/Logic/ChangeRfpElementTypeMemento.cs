/*
 * Undoes a change of element type by switching the element back to the saved ElementType, applying
 * the Attributes application setting.
 */
namespace DalsaBex.Meridian.Analysis.Logic
{
    internal class ChangeRfpElementTypeMemento : RfpElementMemento
    {
        private readonly ElementType _eOldType;
        private readonly RfpElement _element;

        public ChangeRfpElementTypeMemento(RfpElement element, ElementType eOldType)
        {
            _element = element;
            _eOldType = eOldType;
        }

        public override Generics.IMemento<RfpElementCollection> Restore(RfpElementCollection target)
        {
            // The current type is resolved through the target's project before ChangeType runs, so
            // the returned redo memento holds the type being replaced.
            ChangeRfpElementTypeMemento memento = new ChangeRfpElementTypeMemento(_element, ProjectElementTypes.GetElementType(target.Project, _element.Type));
            _element.ChangeType(_eOldType, DalsaBex.Meridian.Analysis.Properties.Settings.Default.Attributes);
            return memento;
        }
    }
}
