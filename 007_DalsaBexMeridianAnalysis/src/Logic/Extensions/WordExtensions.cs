/*
 * Splits a Word range into sentence ranges and table-row ranges as lazy sequences, using Word's
 * own sentence and table model through COM interop. GetSentences walks forward one Word sentence
 * at a time, joining pieces that Word splits too early. It stops once the words covered reach the
 * range's word count. GetTableRows joins the cells of each row of each table into one range.
 */
using Microsoft.Office.Interop.Word;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace DalsaBex.Meridian.Analysis.Logic.Extensions
{
    public static class WordExtensions
    {
        public static IEnumerable<Range> GetSentences(this Range range)
        {
            object unit = 1;
            object sentenceunit = WdUnits.wdSentence;
            object okend = WdCollapseDirection.wdCollapseEnd;
            // A range with no words yields nothing. The word count also caps the loop below, so
            // the loop ends even if a sentence step makes no progress.
            var wordsInParaCount = range.ComputeStatistics(WdStatistic.wdStatisticWords);
            if (wordsInParaCount <= 0)
                yield break;
            var loop = 0;
            var rangeUntilEnd = range.Words.First;
            var sentenceRange = range.Words.First;
            int wordsUntilEndCount;
            do
            {
                // The same Range object is expanded, yielded and collapsed on every pass, so a
                // caller must read or copy each yielded range before asking for the next one.
                sentenceRange.Expand(ref sentenceunit);
                var wordsInSentenceCount = sentenceRange.ComputeStatistics(WdStatistic.wdStatisticWords);
                // A one-word sentence that does not end a paragraph is joined with the following
                // sentence.
                if (wordsInSentenceCount < 2 && !sentenceRange.Text.EndsWith("\r"))
                    sentenceRange.MoveEnd(ref sentenceunit, ref unit);

                try
                {
                    var extractedSentenceText = sentenceRange.Text.Trim();
                    // A range ending in a comma, i.e. or e.g. is extended one sentence at a time
                    // until its text ends otherwise or its end stops moving. Errors here leave the
                    // sentence as it stands.
                    while (extractedSentenceText.EndsWith(",") | extractedSentenceText.EndsWith("i.e.", StringComparison.CurrentCultureIgnoreCase) | extractedSentenceText.EndsWith("e.g.", StringComparison.CurrentCultureIgnoreCase))
                    {
                        var previousEnd = sentenceRange.End;
                        sentenceRange.MoveEnd(ref sentenceunit, ref unit);
                        if (sentenceRange.End == previousEnd)
                            break;
                        extractedSentenceText = sentenceRange.Text.Trim();
                    }
                }
                catch (Exception)
                {
                    // ignored
                }

                // rangeUntilEnd spans from the first word to the current sentence end, so its word
                // count measures progress against the total.
                rangeUntilEnd.End = sentenceRange.End;
                yield return sentenceRange;
                sentenceRange.Collapse(ref okend);
                // The loop also ends when the application's progress is canceled.
                wordsUntilEndCount = rangeUntilEnd.ComputeStatistics(WdStatistic.wdStatisticWords);
            } while (++loop <= wordsInParaCount && wordsUntilEndCount < wordsInParaCount && !App.MainViewModel.Progress.IsCanceled);

            if (rangeUntilEnd != null && Marshal.IsComObject(rangeUntilEnd)) Marshal.ReleaseComObject(rangeUntilEnd);
            if (sentenceRange != null && Marshal.IsComObject(sentenceRange)) Marshal.ReleaseComObject(sentenceRange);
        }

        public static IEnumerable<Range> GetTableRows(this Range range)
        {
            // convert table range into range containing each row
            Range ret = null;
            object unit = WdUnits.wdCharacter;

            foreach (Table table in range.Tables)
            {
                for (int row = 1; row <= table.Rows.Count; row++)
                {
                    for (int c = 1; c <= table.Columns.Count; c++)
                    {
                        try
                        {
                            // The first readable cell of a row starts a new range taken from the
                            // document.
                            if (ret == null)
                            {
                                var rangeAdapter = range.Document;
                                object x = table.Cell(row, c).Range.Start;
                                object y = table.Cell(row, c).Range.End;
                                ret = rangeAdapter.Range(ref x, ref y);
                            }
                            else
                            {
                                // Each later cell extends the range by the character distance to
                                // that cell's end. A row starting at 100, whose first cell ends at
                                // 110 and next cell at 125, moves its end by 15, to 125.
                                int x2 = table.Cell(row, c).Range.End - ret.End;
                                var rangeAdapter = ret;
                                object y = x2;
                                rangeAdapter.MoveEnd(ref unit, ref y);
                            }
                        }
                        catch (Exception) { }
                    }
                    // Cells that throw are skipped. A row with no readable cell yields nothing,
                    // and a fresh range is started for each row.
                    if (ret != null) yield return ret;
                    ret = null;
                }
            }
        }


    }
}
