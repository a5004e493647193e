/*
 * Undoes a split by snapshotting the original element, optionally with a start and end range, and
 * keeping the elements the split produced. Restoring removes those elements, restores the
 * original, and returns a merge memento that redoes the split.
 */
using System.Collections.Generic;
using System.Linq;
using DalsaBex.Meridian.Generics;
using System.Windows.Forms;

namespace DalsaBex.Meridian.WinApp.Logic
{
    internal class SplitElementMemento : ElementMemento
    {
        private readonly UndoElementInfo _target;

        private readonly List<ProjectElement> _newElements;

        public SplitElementMemento(ProjectElement original, List<ProjectElement> newElements)
        {
            this._target = new UndoElementInfo(original);
            this._newElements = newElements;
        }

        public SplitElementMemento(ProjectElement original, int rangeStart, int rangeEnd, List<ProjectElement> newElements)
        {
            this._target = new UndoElementInfo(original) { Start=rangeStart, End=rangeEnd };
            this._newElements = newElements;
        }

        #region Implementation of ElementMemento

        public override IMemento<ElementCollection> Restore(ElementCollection target)
        {

            // A copy, so inserting the original below leaves _newElements unchanged.
            List<ProjectElement> mergeElements = new List<ProjectElement>(this._newElements);

            // The original is put first only when no new element shares its ElementID, so the
            // merge memento's first element is the original. New {7, 8} with original 5 gives {5,
            // 7, 8}.
            if (mergeElements.FirstOrDefault(x => x.ElementID == this._target.BaseElement.ElementID) == null)
                mergeElements.Insert(0, this._target.BaseElement);

            IMemento<ElementCollection> undo = new MergeElementMemento(Program.Project, mergeElements);

            foreach (ProjectElement element in this._newElements)
                target.Remove(element);

            this._target.RestoreElement(target);

            return undo;
        }


        #endregion
    }
}
