/*
 * Undoes a move by moving the element from _newindex back to _oldindex. For example, a move
 * recorded as (2, 5) is undone by Move(5, 2), and the returned memento is (5, 2) for redo.
 */
using System;
using System.Reflection;
using DalsaBex.Meridian.Generics;

namespace DalsaBex.Meridian.Analysis.Logic
{
    internal class MoveRfpElementMemento : RfpElementMemento
    {
        private readonly int _oldindex;
        private readonly int _newindex;

        public MoveRfpElementMemento(int oldindex, int newindex)
        {
            _oldindex = oldindex;
            _newindex = newindex;
        }

        public override Generics.IMemento<RfpElementCollection> Restore(RfpElementCollection target)
        {
            var memento = new MoveRfpElementMemento(_newindex, _oldindex);
            // Only the old index is checked, and an invalid one yields null, so no redo is
            // offered.
            if (!target.IsIndex(_oldindex)) 
                return null;
            try
            {
                // An exception from the indexer or Move is caught, and the swapped memento is
                // still returned.
                if (target[_newindex] != null)
                    target.Move(_newindex, _oldindex);
            }
            catch (Exception ex)
            {
                MethodBase methodBase = MethodBase.GetCurrentMethod();
            }
            return memento;
        }
    }
}
