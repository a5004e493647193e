/*
 * Undoes a merge. The constructor snapshots each listed element's index and mark range through
 * UndoElementInfo at merge time, and Restore replays those snapshots into the collection.
 */
using System.Collections.Generic;

namespace DalsaBex.Meridian.Analysis.Logic
{
    internal class MergeElementMemento : RfpElementMemento
    {
        private readonly List<RfpElement> _target;
        private readonly List<UndoElementInfo> _data;

        public MergeElementMemento(List<RfpElement> elements)
        {
            _target = elements;
            _data=new List<UndoElementInfo>();
            foreach (RfpElement element in _target)
            {
                _data.Add(new UndoElementInfo(element));
            }
        }

        public override Generics.IMemento<RfpElementCollection> Restore(RfpElementCollection target)
        {
            // The first list entry is taken as the surviving element, so the list must not be
            // empty; the redo memento splits it again into the whole list.
            Generics.IMemento<RfpElementCollection> memento = new SplitElementMemento(_target[0], _target);
            foreach (UndoElementInfo info in _data)
            {
                info.RestoreElement(target);
            }
            return memento;
        }
    }
}
