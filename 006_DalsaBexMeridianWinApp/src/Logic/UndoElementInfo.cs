/*
 * Snapshots a project element with its index in the project's element list and the character span
 * of its location mark in the Word document, so it can be put back later. RestoreElement rebuilds
 * the mark from that span, reapplies highlighting and reinserts the element at its old index.
 */
using System;
using System.Linq;
using Microsoft.Office.Interop.Word;

namespace DalsaBex.Meridian.WinApp.Logic
{
    /// <summary>
    /// Provide information about an element that can be thrown away. allow to restore the element if needed.
    /// </summary>
    internal class UndoElementInfo
    {
        private ProjectElement baseElement;
        private int index;
        private int start;
        private int end;

        internal UndoElementInfo()
        { }

        public UndoElementInfo(ProjectElement baseElement)
        {
            // When the element's file is not found, the mark stays null and Start and End become
            // 0, which RestoreElement treats as having no span to restore.
            LocationMark mark = null;
            ProjectDataFile file = Program.Project.Data.Files.GetByFileId(baseElement.FileId);
            if (file != null)
            {
                 _Document doc = Program.UI.GetDocument(file);
                mark = new LocationMark(doc, baseElement.ElementID);
            }
            BaseElement = baseElement;
            Index = Program.Project.Data.Elements.IndexOf(baseElement);
            Start = mark == null ? 0 : mark.Start;
            End = mark == null ? 0 : mark.End;

        }


        internal ProjectElement BaseElement
        {
            get { return this.baseElement; }
            set { this.baseElement = value; }
        }

        internal int Index
        {
            get { return this.index; }
            set { this.index = value; }
        }

        internal int Start
        {
            get { return this.start; }
            set { this.start = value; }
        }


        internal int End
        {
            get { return this.end; }
            set { this.end = value; }
        }


        internal void RestoreElement(ElementCollection target)
        {

            // An empty or zero span skips rebuilding the mark, but the element is still reinserted
            // below.
            if (End > 0 && End > Start)
            {

                object end = (object)End;
                object start = (object)Start;
                object cr = (object)"\r";
                object count = WdConstants.wdBackward;
                ProjectDataFile file = Program.Project.Data.Files.GetByFileId(BaseElement.FileId);
                if (file != null)
                {
                    _Document doc = Program.UI.GetDocument(file);

                    Range tmpRange = doc.Range(ref start, ref end);

                    // Moves the end back past trailing carriage returns so the rebuilt mark leaves
                    // out paragraph breaks.
                    tmpRange.MoveEndWhile(ref cr, ref count);
                    // FileId is parsed as a Guid here, so it must hold a Guid string.
                    LocationMark.Add(BaseElement.ElementID, tmpRange, new Guid(BaseElement.FileId));
                    Program.Project.SetHilight(BaseElement, Program.Project.Data.HilightElements);
                }
            }

            // Inserting only when no element has the same ID keeps repeated restores from adding
            // duplicates.
            if (target.FirstOrDefault(x => x.ElementID == BaseElement.ElementID) == null)
                target.Insert(Index, BaseElement);

        }
    }
}
