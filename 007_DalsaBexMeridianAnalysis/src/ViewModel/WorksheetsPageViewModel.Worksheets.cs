using System.Collections.Generic;
using System.Linq;
using DalsaBex.Meridian.Analysis.DataObjects;
using DalsaBex.Meridian.Analysis.Properties;
using DalsaBex.WPFControls.CommandBox;

namespace DalsaBex.Meridian.Analysis.ViewModel
{
    /// <summary>
    /// Creating a worksheet for elements and adding elements to a worksheet, from the ribbon and
    /// from a drop on the worksheet list.
    /// </summary>
    public partial class WorksheetsPageViewModel
    {
        /// <summary>
        /// Creates one worksheet that holds all the elements; the user picks its file. The
        /// elements leave the list of unassigned elements once the worksheet is made.
        /// </summary>
        public void OnCreateNewWorksheet(IEnumerable<ProjectElement> elements)
        {
            if (Storyboards == null || elements == null)
                return;

            var list = elements.ToList();
            if (Storyboards.AddNew(new ElementCollection(model.Data, list)) == null)
                return;

            HeadingsViewModel.Elements.RemoveAll(x => list.Any(y => y.ID == x.ID));
        }

        /// <summary>
        /// Adds the elements to the worksheet and updates its document. Elements that stand in
        /// other worksheets are moved (the user is asked first); those already in this worksheet
        /// are skipped.
        /// </summary>
        public void AddElementsToStoryboard(Storyboard storyboard, IEnumerable<ProjectElement> elements)
        {
            if (storyboard == null || elements == null)
                return;

            var list = elements.Where(e => !storyboard.Elements.Contains(e)).ToList();
            if (list.Count == 0)
                return;

            var moved = new ElementCollection(model.Data, list);
            var others = Storyboards.Where(s => s != storyboard && s.Elements.Intersect(list).Any()).ToList();
            if (others.Count > 0)
            {
                if (MainViewModel.ReportMessage(Resources.MoveStoryboardElementsCaptionString,
                                                Resources.MoveStoryboardElementsPromptString,
                                                Resources.MoveStoryboardElementsTitleString,
                                                CommandBoxButtton.Yes | CommandBoxButtton.Abort) ==
                    CommandBoxButtton.Abort)
                    return;
                foreach (var other in others)
                    other.CleanElements(moved);
            }

            foreach (var element in list)
                storyboard.Elements.Add(element);
            storyboard.Update();

            HeadingsViewModel.Elements.RemoveAll(x => list.Any(y => y.ID == x.ID));
        }
    }
}
