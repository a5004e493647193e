/*
 * Undoes the addition of an element by taking the last element of the collection out again. Before
 * removing it, it records the element's index and the range of its location mark in a
 * RemoveRfpElementMemento, which is returned so the step can be redone.
 */
using DalsaBex.Meridian.Generics;

namespace DalsaBex.Meridian.Analysis.Logic
{
    internal class AddRfpElementMemento : RfpElementMemento
    {
        public override Generics.IMemento<RfpElementCollection> Restore(RfpElementCollection target)
        {
            // Count - 1 is -1 for an empty collection, so when IsIndex rejects it nothing is
            // removed and null is returned.
            int nIndex = target.Count - 1;
            if (!target.IsIndex(nIndex))
                return null;
            var locationMark = RfpElements.LocateElement(target[nIndex], RfpElements.LocateMarkOptions.OpenIfNotFound);
            // If no mark is found, the range stays at 0 to 0, and RestoreElement then skips
            // re-marking because End must exceed Start.
            int nStart = locationMark == null ? 0 : locationMark.Start;
            int nEnd = locationMark == null ? 0 : locationMark.End;
            var restoreData = new RemoveRfpElementMemento(nIndex, target[nIndex], nStart, nEnd);
            // The mark is deleted and the element removed while nIndex still points at it; removal
            // acts on the project's element list, not directly on target.
            RfpElements.DeleteLocationMark(App.Current.Project, target[nIndex]);
            App.Current.Project.Data.RfpElements.Remove(target[nIndex]);
            return restoreData;
        }
    }
}
