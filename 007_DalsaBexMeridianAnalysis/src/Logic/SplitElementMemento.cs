/*
 * Undoes a split by removing the elements the split created and restoring the original element
 * with its saved mark range. A MergeElementMemento is returned so that redo merges the pieces
 * again.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Interop.Word;

namespace DalsaBex.Meridian.Analysis.Logic
{
    internal class SplitElementMemento : RfpElementMemento
    {

        readonly UndoElementInfo _target;

        readonly List<RfpElement> _newElements;

        public SplitElementMemento(RfpElement original, List<RfpElement> newElements)
        {
            _target=new UndoElementInfo(original);

            _newElements = newElements;
        }

        /// <summary>
        /// This overload takes the original range explicitly, replacing the range the
        /// UndoElementInfo constructor read.
        /// </summary>
        public SplitElementMemento(RfpElement original, int rangeStart, int rangeEnd,List<RfpElement> newElements)
        {
            _target = new UndoElementInfo(original)
                          {
                              Start = rangeStart,
                              End = rangeEnd
                          };

            _newElements = newElements;
        }

        public override Generics.IMemento<RfpElementCollection> Restore(RfpElementCollection target)
        {
            // A copy is used so that prepending the original does not alter _newElements.
            var newList = new List<RfpElement>(_newElements);
            // MergeElementMemento treats its first entry as the base, so the original is put first
            // unless an element with its ID is already in the list.
            if (newList.FirstOrDefault(x => x.ID == _target.BaseElement.ID) == null)
                newList.Insert(0, _target.BaseElement);

            // The merge memento is built before any removal, so its snapshots capture the current
            // indexes and marks of the split pieces.
            Generics.IMemento<RfpElementCollection> memento = new MergeElementMemento(newList);
            // Only the split pieces are removed; if the original is among them, RestoreElement
            // reinserts it, since it reinserts only when no element with its ID is found.
            foreach (RfpElement newElement in _newElements)
            {
                target.Remove(newElement);
            }
            _target.RestoreElement(target);
            return memento;
        }
    }
}
