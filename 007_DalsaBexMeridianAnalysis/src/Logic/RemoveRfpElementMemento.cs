/*
 * Undoes a removal by reinserting the stored element at its recorded index and recreating its
 * location mark over the saved range. It returns an InsertRfpElementMemento for that index so redo
 * removes the element again.
 */
using System;

namespace DalsaBex.Meridian.Analysis.Logic
{
    internal class RemoveRfpElementMemento :RfpElementMemento
    {
        private readonly UndoElementInfo _info;

        public RemoveRfpElementMemento(int index, RfpElement removed, int nRangeStart, int nRangeEnd)
        {
            // The initializer replaces the index and range that the UndoElementInfo constructor
            // read with the values passed by the caller.
            _info=new UndoElementInfo(removed)
                      {
                          Index = index,
                          Start = nRangeStart,
                          End = nRangeEnd
                      };
        }

        public override Generics.IMemento<RfpElementCollection> Restore(RfpElementCollection target)
        {
            var memento = new InsertRfpElementMemento(_info.Index);
            _info.RestoreElement(target);
            return memento;
        }
    }
}
