/*
 * Holds one comparison between a piece of text and a matched RfpElement, and keeps the diff and
 * similarity results in step with that match for data binding. Setting Match recomputes Diffs,
 * HtmlDiffs and Equality from Match.Text and Text through diff_match_patch and
 * StringExtender.CompareSentences. Changing Text alone recomputes nothing, so Text has to be set
 * before Match. CanUpdate and CanAddNew are kept as opposites of each other.
 */
using DiffMatchPatch;
using System;
using System.Collections.Generic;
using System.Windows;
using DalsaBex.Meridian.Analysis;
using DalsaBex.Meridian.Analysis.Logic.Extensions;
using BindableBase = DalsaBex.Meridian.Generics.BindableBase;

namespace DalsaBex.Meridian.Analysis.DataObjects
{
    public class CompareResult : BaseEntity<CompareResult>
    {
        private Point range;
        public Point Range
        {
            get { return range; }
            set
            {
                if (value == range) return;
                range = value;
                OnPropertyChanged(() => Range);
            }
        }

        private string text;
        public string Text
        {
            get
            {
                // A null field is replaced by an empty string through the setter, so the first
                // read of an unset Text raises a change notification for Text.
                if (text == null) Text = string.Empty;
                return text;
            }

            set
            {
                if (value == text) return;
                text = value;
                OnPropertyChanged(() => Text);
            }
        }

        private RfpElement match;

        public RfpElement Match
        {
            get
            {
                return match;
            }
            set
            {
                match = value;
                OnPropertyChanged(() => Match);
                // Runs on every assignment, even of the same element, because this setter has no
                // equality check.
                UpdateDiffs();
            }
        }

        private int equality;

        private IEnumerable<Diff> diffs;

        public IEnumerable<Diff> Diffs
        {
            get
            {
                return diffs;
            }
            set
            {
                diffs = value;
                OnPropertyChanged(() => Diffs);
            }
        }

        private string htmlDiffs;

        public string HtmlDiffs
        {
            get
            {
                return htmlDiffs;
            }

            set
            {
                htmlDiffs = value;
                OnPropertyChanged(() => HtmlDiffs);
            }
        }

        public int Equality
        {
            get { return equality; }
            set
            {
                equality = value;
                OnPropertyChanged(() => Equality);
            }
        }

        private bool canUpdate;

        public bool CanUpdate
        {
            // Reports false while Match is null, whatever value is stored.
            get { return canUpdate && Match != null; }
            set
            {
                if (value == canUpdate) return;
                canUpdate = value;
                // Setting true here sets CanAddNew to false, which sets CanUpdate back to true.
                // That inner call stops at the equality check above, so the pair settles as
                // opposites without looping.
                CanAddNew = !canUpdate;
                OnPropertyChanged(() => CanUpdate);
            }
        }

        private bool canAddNew;

        public bool CanAddNew
        {
            get { return canAddNew; }
            set
            {
                if (value == canAddNew) return;
                canAddNew = value;
                CanUpdate = !canAddNew;
                OnPropertyChanged(() => CanAddNew);
            }
        }

        private void UpdateDiffs()
        {
            var diffHelper = new diff_match_patch();

            if (Match == null)
            {
                // Only Diffs is cleared; HtmlDiffs and Equality keep their values from the last
                // match.
                Diffs = null;
                return;
            }
            var diffs = diffHelper.diff_main(Match.Text, Text);
            // Diffs run from Match.Text to Text, so deletions come from the match and insertions
            // from this text. The cleanup folds short equal runs between edits into those edits,
            // leaving fewer, larger diffs.
            diffHelper.diff_cleanupEfficiency(diffs);

            HtmlDiffs = diffHelper.diff_prettyHtml(diffs);
            Diffs = diffs;
            // Arguments are Text, then Match.Text, so the score is the share of this text's words
            // found in order in the match, ignoring case.
            Equality = Logic.Extensions.StringExtender.CompareSentences(Text, Match.Text, true);
        }
    }


    public class CompareResultCollection : BaseEntityCollection<CompareResult>
    {

    }
}
