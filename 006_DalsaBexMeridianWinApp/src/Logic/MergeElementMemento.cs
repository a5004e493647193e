/*
 * Undoes a merge. Each merged element is snapshotted when the memento is built, and restoring
 * replays those snapshots into the collection and returns the matching split memento.
 */
using System.Collections.Generic;
using DalsaBex.Meridian.Generics;

namespace DalsaBex.Meridian.WinApp.Logic
{
    internal class MergeElementMemento : ElementMemento
    {
        private readonly List<ProjectElement> _target;

        private readonly List<UndoElementInfo> _data;

        public MergeElementMemento(Project project, List<ProjectElement> elements)
        {
            this._target = elements;
            this._data = new List<UndoElementInfo>();

            // One snapshot is taken per element, in list order.
            foreach (ProjectElement element in this._target)
                this._data.Add(new UndoElementInfo(element));
        }

        #region Implementation of ElementMemento

        public override IMemento<ElementCollection> Restore(ElementCollection target)
        {

            // Built before the snapshots are restored. The first list element becomes the split's
            // original, so the list must not be empty.
            IMemento<ElementCollection> undo = new SplitElementMemento(this._target[0], this._target);

            foreach (UndoElementInfo info in this._data)
                info.RestoreElement(target);

            return undo;
        }

        #endregion
    }
}
