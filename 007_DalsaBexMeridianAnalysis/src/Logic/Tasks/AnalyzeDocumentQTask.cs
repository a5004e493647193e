using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using DalsaBex.Meridian.Analysis.DataObjects;
using DalsaBex.Meridian.Analysis.Logic.Extensions;
using DalsaBex.Meridian.Analysis.Properties;
using Word = Microsoft.Office.Interop.Word;

namespace DalsaBex.Meridian.Analysis.Logic.Tasks
{
    /// <summary>
    /// Scans a document sentence by sentence with the enabled recognizers; every sentence a
    /// recognizer finds becomes a scan result and gets a border in the document.
    /// </summary>
    public class AnalyzeDocumentQTask : QueuedTask<AnalyzeDocumentQTask.Args>
    {
        public class Args
        {
            public ScanResultCollection ScanResults { get; set; }
            public ProjectFile ProjectFile { get; set; }
            public Word._Document Document { get; set; }
            public string FileName { get; set; }
            public Guid FileId { get; set; }
        }

        /// <exception cref="FileNotFoundException">The document is no file of the project; the
        /// exception names it, so it can be imported.</exception>
        protected override TaskResult Run()
        {
            Args args = TaskData;
            if (args.Document == null)
                throw new ArgumentException(string.Format(DisplayStrings.AnalyzeDocumentQTask_InvalidSelectedFile_ErrorMessage, args.FileName));
            if (args.ProjectFile == null)
            {
                args.FileName = args.Document.FullName;
                throw new FileNotFoundException(string.Format(DisplayStrings.AnalyzeDocumentQTask_InvalidSelectedFile_ErrorMessage, args.FileName), args.FileName);
            }
            args.FileName = args.ProjectFile.FileName;
            args.FileId = args.ProjectFile.FileId;

            List<Recognizer> recognizers = Settings.Default.Recognizers.Where(r => r.Enabled && !string.IsNullOrEmpty(r.Text)).ToList();
            if (recognizers.Count == 0)
                return TaskResult.None;

            Word.Range document = args.Document.Range();
            int length = Math.Max(1, document.End);
            BeginProgress(Resources.ScanDocumentString, length);
            System.Drawing.Color recognized = Settings.Default.View.Recognized.ToColor();

            foreach (Word.Range sentence in document.GetSentences())
            {
                if (IsCanceled)
                    break;
                ScanResult result = Scan(RfpElements.CleanString(sentence.Text), recognizers);
                if (result != null)
                {
                    result.Range = new System.Windows.Point(sentence.Start, sentence.End);
                    if (sentence.ListFormat.ListType != Word.WdListType.wdListNoNumbering)
                        result.Location = sentence.ListFormat.ListString;
                    Project.ApplyBoarder(sentence, recognized);
                    args.ScanResults.Add(result);
                }
                ProgressValue = sentence.End;
            }
            return TaskResult.Completed;
        }

        /// <summary>
        /// The scan result of a text that the recognizers find, or null. A text recognizer finds
        /// any of its ';'-separated keywords as a whole word, an expression recognizer its regular
        /// expression; case is ignored. The element type is the first finder's.
        /// </summary>
        internal static ScanResult Scan(string text, IEnumerable<Recognizer> recognizers)
        {
            if (string.IsNullOrEmpty(text))
                return null;

            ScanResult result = null;
            foreach (Recognizer recognizer in recognizers)
            {
                List<string> found = Find(text, recognizer);
                if (found.Count == 0)
                    continue;
                if (result == null)
                    result = new ScanResult { Text = text, ElementType = recognizer.ElementType, IsSelected = true };
                result.Recognized.Add(recognizer.Description ?? recognizer.Text);
                foreach (string match in found)
                    result.TextRecognized.Add(match);
            }
            return result;
        }

        private static List<string> Find(string text, Recognizer recognizer)
        {
            if (recognizer.RecognizerType == Recognizer.RecognizerTypes.Expression)
                return Regex.Matches(text, recognizer.Text, RegexOptions.IgnoreCase).Cast<Match>()
                            .Where(m => m.Length > 0).Select(m => m.Value).ToList();

            return recognizer.Text.Split(';').Select(k => k.Trim()).Where(k => k.Length > 0)
                             .Where(k => Regex.IsMatch(text, @"\b" + Regex.Escape(k) + @"\b", RegexOptions.IgnoreCase))
                             .ToList();
        }
    }
}
