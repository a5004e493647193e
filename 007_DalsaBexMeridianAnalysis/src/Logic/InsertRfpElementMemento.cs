/*
 * Undoes an insertion at a known index by removing the element at that index. It returns a
 * RemoveRfpElementMemento holding the index and the element's mark range, so redo reinserts it in
 * the same place.
 */
namespace DalsaBex.Meridian.Analysis.Logic
{
    internal class InsertRfpElementMemento : RfpElementMemento
    {
        private readonly int _index;

        public InsertRfpElementMemento(int index)
        {
            _index = index;
        }

        public override Generics.IMemento<RfpElementCollection> Restore(RfpElementCollection target)
        {
            // _index must still point at the inserted element; no IsIndex check is made before
            // reading it.
            RfpElement element = target[_index];
            LocationMark locationMark = RfpElements.LocateElement(element, RfpElements.LocateMarkOptions.OpenIfNotFound);
            // The range stays 0 to 0 when no mark is found, which makes RestoreElement skip
            // re-marking on redo.
            int nStart = 0, nEnd = 0;
            if (locationMark != null)
            {
                nStart = locationMark.Start;
                nEnd = locationMark.End;
            }

            RemoveRfpElementMemento restoreData = new RemoveRfpElementMemento(_index, element, nStart, nEnd);
            RfpElements.DeleteLocationMark(App.Current.Project, target[_index]);
            App.Current.Project.Data.RfpElements.Remove(target[_index]);

            return restoreData;
        }
    }
}
