/*
 * Shows a sequence of DiffMatchPatch diffs as styled text. On each render the control rebuilds the
 * inlines of the TextBlock named PART_TEXT in its template, with one Run per diff. Both dependency
 * properties are registered with AffectsRender, so setting either triggers a new render and with
 * it a rebuild.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using DiffMatchPatch;

namespace DalsaBex.Meridian.Analysis.Controls
{
    
    public class DiffTextBlock : Control
    {
        
        /// <summary>
        /// Points the default style key at this type so that its theme style, which must supply the
        /// PART_TEXT template part, is applied.
        /// </summary>
        static DiffTextBlock()
        {
            DefaultStyleKeyProperty.OverrideMetadata(
                   typeof(DiffTextBlock), new FrameworkPropertyMetadata(typeof(DiffTextBlock)));
        }

        public static readonly DependencyProperty DiffsProperty =
            DependencyProperty.Register("Diffs", typeof(IEnumerable<DiffMatchPatch.Diff>), typeof(DiffTextBlock),
            new FrameworkPropertyMetadata((IEnumerable<DiffMatchPatch.Diff>)null, FrameworkPropertyMetadataOptions.AffectsRender) { BindsTwoWayByDefault = false });
        public IEnumerable<DiffMatchPatch.Diff> Diffs
        {
            get { return (IEnumerable<DiffMatchPatch.Diff>)GetValue(DiffsProperty); }
            set { SetValue(DiffsProperty, value); }
        }
        public static readonly DependencyProperty HtmlTextProperty =
            DependencyProperty.Register("HtmlText", typeof(string), typeof(DiffTextBlock),
            new FrameworkPropertyMetadata((string)null, FrameworkPropertyMetadataOptions.AffectsRender));

        public string HtmlText
        {
            get { return (string)GetValue(HtmlTextProperty); }
            set { SetValue(HtmlTextProperty, value); }
        }

        protected override void OnRender(DrawingContext drawingContext)
        {
            TextBlock inline = Template.FindName("PART_TEXT", this) as TextBlock;
            // With no diffs or no PART_TEXT, the TextBlock keeps whatever inlines it already had.
            if (Diffs.IsNullOrEmpty() || inline==null)
            {
                base.OnRender(drawingContext);
                return;
            }
            // Clearing first keeps repeated renders from appending the same runs again.
            inline.Inlines.Clear();
            foreach (Diff diff in Diffs)
            {
                Run run = GenerateRun(diff);
                inline.Inlines.Add(run);
            }
            base.OnRender(drawingContext);
        }

        Run GenerateRun(Diff diff)
        {
            Run result = new Run(diff.text);
            // Deleted text is struck through on pink, inserted text is underlined on light green,
            // and equal text is left plain; any other operation value throws.
            switch (diff.operation)
            {
                case Operation.DELETE:
                    result.TextDecorations = TextDecorations.Strikethrough;
                    result.Background = Brushes.Pink;
                    break;

                case Operation.INSERT:
                    result.Background = Brushes.LightGreen;
                    result.TextDecorations = TextDecorations.Underline;
                    break;

                case Operation.EQUAL:
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            return result;
        }
    }
}
