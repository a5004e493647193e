/*
 * Holds an undo snapshot of one element: the element itself, its index in the project's element
 * list, and the start and end of its location mark in its Word document. The snapshot constructor
 * opens the element's document by FileId and reads the mark there. RestoreElement recreates the
 * mark over the saved range and puts the element back into the target collection if it is missing.
 * The project is taken from App.Current when the snapshot is made.
 */
using System;
using Microsoft.Office.Interop.Word;
using DalsaBex.Meridian.Generics;

namespace DalsaBex.Meridian.Analysis.Logic
{
    internal class UndoElementInfo
    {
        private readonly Project _project;
        
        /// <summary>
        /// This constructor leaves BaseElement null and the range at 0, so BaseElement must be set
        /// before RestoreElement is called.
        /// </summary>
        internal UndoElementInfo()
        {
            _project = App.Current.Project;
        }

        public UndoElementInfo(RfpElement baseElement)
        {
            _project = App.Current.Project;

            BaseElement = baseElement;
            Index = _project.Data.RfpElements.IndexOf(baseElement);
            // FileId must be a valid Guid string here, because new Guid throws on a bad format,
            // whereas RestoreElement uses TryParse.
            LocationMark locationMark = new LocationMark(_project.OpenDocumnet(new Guid(BaseElement.FileId)), baseElement.ID.ToString());
            Start = locationMark.Start;
            End = locationMark.End;
        }


        internal  RfpElement BaseElement { get; set; }

        internal  int Index { get; set; }

        internal int Start { get; set; }

        internal  int End { get; set; }
        
        

        /// <summary>
        /// Wiedererstellt die im Undomemento gesicherte Element informatione für das entspecchend instaniierte UndoLement
        /// </summary>
        /// <param name="target">Die Liste der Rfpelements nur für die manuelle Durchführung des restores (es wird keine mitstanze  
        ///                      vollzogen sondern nur der Memento-Restore-Code selbst
        /// </param>
        internal void RestoreElement(RfpElementCollection target)
        {
            // A range is re-marked only if End is positive and past Start; a 0-to-0 range from a
            // missing mark goes straight to reinsertion.
            if (End > 0 && End > Start)
            {
                object objEnd = End;
                // Start is moved back by one character unless it is 0, so a saved range of 10 to
                // 40 becomes 9 to 40.
                object objStart = Start == 0 ? 0 : Start - 1;

                object objChar = "\r";
                object objUnit = Microsoft.Office.Interop.Word.WdConstants.wdBackward;

                Guid fileId;
                if (Guid.TryParse(BaseElement.FileId, out fileId))
                {
                    _Document doc = _project.OpenDocumnet(fileId);
                    if (doc != null)
                    {
                        Range wdRange = doc.Range(ref objStart, ref objEnd);
                        // Moving the end backward over "\r" characters drops trailing paragraph
                        // marks from the range before it is marked.
                        wdRange.MoveEndWhile(ref objChar, ref objUnit);
                        LocationMark.Add(BaseElement.ID.ToString(), wdRange, new Guid(BaseElement.FileId));
                        _project.SetHilight(BaseElement, !_project.Data.HilightElements);
                    }
                }
            }
            
            // An element already present by ID is not added twice. If IsIndex rejects the saved
            // index, the element is not reinserted, even though its mark may already have been
            // recreated above.
            if (target.GetById(BaseElement.ID) == null && target.IsIndex(Index))
                target.Insert(Index, BaseElement);

        }
    }
}
