/*
 * Converts source files of several types into Word format for a project, and tracks named
 * positions inside Word documents. FileConvert.Convert chooses a path by file extension. Word
 * files are copied, text-like files are inserted into a fresh Word document through COM
 * automation, and PDFs are exported by Acrobat to a temporary Word file that Word then saves
 * again. Whenever a conversion yields a path, the read-only flag is cleared on it. SaveDoc is the
 * shared save step and retries on two COM error codes. LocationMrkBmk wraps Word bookmarks whose
 * names carry a GUID, so marks can be added, found by range, merged and removed; its nested
 * BookmarkId converts between GUIDs and bookmark names, and HistoryCollection keeps a bounded list
 * of strings with the newest last.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Reflection;
using System.Collections.Specialized;

using Word = Microsoft.Office.Interop.Word;
using Adobe.Acrobat;
using DalsaBex.Forms.ErrorMgmt;
using DalsaBex.Meridian.WinApp.Properties;


namespace DalsaBex.Meridian.WinApp.Logic
{
    /// <summary>
    /// Indicates that a range of literal text would be replaced with the given value.
    /// eg. value = "{&lt;UNKNOWN!&gt;}"
    /// </summary>
    class TextOutOfRangeException : ArgumentOutOfRangeException
    {
        /// <summary>
        /// Holds the message passed to the two-argument constructor; the parameterless constructor
        /// leaves both this and Text null.
        /// </summary>
        internal string Message;
        internal string Text;
        /// <summary>
        /// Initializes a new instance of the <b>TextOutOfRangeException</b> object.
        /// </summary>
        internal TextOutOfRangeException() { }
        /// <summary>
        /// Initializes a new instance of the <b>TextOutOfRangeException</b> object with the specificed text and error message.
        /// </summary>
        /// <param name="strText">Text that was required to be replaced.</param>
        /// <param name="strMessage">Error message that was supposed to be included in the replaced text.</param>
        internal TextOutOfRangeException(string strText, string strMessage)
        {
            Message = strMessage;
            Text = strText;
        }
    }

    /// <summary>
    /// Manages list of history strings with a max storage capacity.
    /// </summary>
    class HistoryCollection
    {
        #region Member Variables ...
        /// <summary>
        /// Backing list, ordered oldest first. It may start out null, in which case Newest and
        /// Oldest return empty and Add creates it.
        /// </summary>
        private StringCollection m_history;
        /// <summary>
        /// Upper bound on the entry count, which Add trims back to after each insertion.
        /// </summary>
        private int m_nMax;
        #endregion

        #region Constructors ...
        /// <summary>
        /// Initializes a new instance of the <b>HistoryCollection</b> object.
        /// </summary>
        /// <param name="history">Initial string collection for history.</param>
        /// <param name="nMax">Number of items to store before removing the oldest.</param>
        internal HistoryCollection(StringCollection history, int nMax)
        {
            m_history = history;
            m_nMax = nMax;
        }
        #endregion

        #region Properties ...
        /// <summary>
        /// Gets or sets the history at the given index.
        /// </summary>
        /// <param name="index">Index of the object to retrieve.</param>
        /// <returns>History at the given index.</returns>
        internal string this[int index]
        {
            // Indexes at or past the end read as empty, and writes there are ignored. A negative
            // index passes the check and reaches the StringCollection, which throws
            // ArgumentOutOfRangeException.
            get { return index < m_history.Count ? m_history[index] : string.Empty; }
            set { if (index < m_history.Count) m_history[index] = value; }
        }

        /// <summary>
        /// Gets the underlying string collection for this instance.
        /// </summary>
        internal StringCollection TheHistory
        {
            get { return m_history; }
        }

        /// <summary>
        /// Gets the maximum number of entries to store.
        /// </summary>
        internal int MaxLen
        {
            get { return m_nMax; }
        }

        /// <summary>
        /// Gets the newly added string, or empty if there are no strings yet.
        /// </summary>
        internal string Newest
        {
            // The last element is the newest because Add always appends.
            get { return m_history != null && m_history.Count > 0 ? m_history[m_history.Count - 1] : string.Empty; }
        }

        /// <summary>
        /// Gets the oldest string that has been added, or emptystring, if no strings exist yet.
        /// </summary>
        internal string Oldest
        {
            get { return m_history == null || m_history.Count == 0 ? string.Empty : m_history[0]; }
        }
        #endregion

        #region Methods ...
        /// <summary>
        /// Add a string to the end of the history.
        /// </summary>
        /// <param name="newItem">(Non null) string value to add...StringCollection.Add() does not allow null vlaues.</param>
        internal void Add(string newItem)
        {
            // A null history is replaced on the first Add, so the object also works when built
            // without a collection.
            if (m_history == null)
                m_history = new StringCollection();

            // Any existing copy is removed first, using an exact, case-sensitive match. Each
            // string therefore appears once, and a re-added entry moves to the newest position
            // instead of keeping its old slot.
            int index = m_history.IndexOf(newItem);
            if (index > -1) // dupe
            {
                m_history.RemoveAt(index);
            }

            m_history.Add(newItem);
            // Trims from the front, where the oldest entries are. With a limit of 3 and history a,
            // c, b, adding d gives a, c, b, d and then drops a to leave c, b, d. A limit of zero
            // or less empties the list, new item included.
            while (m_history.Count > m_nMax)
                m_history.RemoveAt(0);
        }
        #endregion

    }

    class FileConvert
    {
        /// <summary>
        /// Extension that every conversion path except a plain copy writes its output with. SaveDoc
        /// also compares the target path against it to choose the save format.
        /// </summary>
        public const string SourceFileExtenstion = ".doc";

        /// <summary>
        /// Returns the path of the converted file, or null when either path is empty, the
        /// conversion gives no file, or the user declines. The output extension can differ from the
        /// one on outFileName, so callers must use the returned path.
        /// </summary>
        internal static string Convert(string fileName, string outFileName)
        {
            if (string.IsNullOrEmpty(fileName) || string.IsNullOrEmpty(outFileName))
                return null;

            // A source that already is the output needs no work and is returned as given, without
            // the read-only step below.
            if (outFileName == fileName)
                return outFileName;

            string strExt = Path.GetExtension(fileName);
            // Lower-casing lets the switch match .DOC and .doc alike.
            strExt = strExt.ToLower();

            string convFileName = null;
            switch (strExt)
            {
                case ".docx":
                case ".docm":
                // Word formats need no conversion and are copied, keeping their own extension.
                case ".doc":
                    {
                        convFileName = CopyToPath(fileName, outFileName);
                        break;
                    }
                case ".xml":
                case ".rtf":
                case ".txt":
                    {
                        convFileName = ConvertTextFile(fileName, outFileName);
                        break;
                    }
                case ".pdf":
                    {
                        convFileName = ConvertPdfFile(fileName, outFileName);
                        break;
                    }
                // For any other extension the user is asked whether to treat the file as text.
                // Answering no leaves convFileName null, so Convert returns null.
                default:
                    if (Errors.ReportMessage(Program.UI, string.Format(Resources.UnknownFileTypeString, fileName),
                            Resources.UnknownFileTypeTitleString, Program.UI.GetType().Assembly, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
                        convFileName = ConvertTextFile(fileName, outFileName);
                    break;
            }

            if (convFileName == null || convFileName.Length == 0)
                return null;

            // Copies of read-only sources keep the flag, so it is cleared here so the project can
            // write to the result.
            SetReadOnly(convFileName, false);

            return convFileName;
        }

        /// <summary>
        /// Saves wdDoc under fileName unless that file exists and is read-only; in that case the
        /// user is warned and nothing is saved. Two COM error codes get a second attempt, and any
        /// other COM error is rethrown to the caller.
        /// </summary>
        internal static void SaveDoc(Word._Document wdDoc, string fileName)
        {
            object missingObj = Missing.Value;
            object oFilename = fileName;

            if (wdDoc == null)
                return;

            int nSaveFormat = (int)(wdDoc.SaveFormat);
            // Keeps the document's own save format when it is 0 or 6, or when the target is not a
            // .doc path; otherwise format 0 is used. For example, format 12 saved to report.doc
            // becomes 0, while the same document saved to report.docx keeps 12.
            object oSaveFmt = (0 == nSaveFormat || 6 == nSaveFormat || !(Path.GetExtension(fileName).Equals(FileConvert.SourceFileExtenstion, StringComparison.CurrentCultureIgnoreCase)) ? nSaveFormat : 0);
            
            try
            {
                // Checked before SaveAs so Word never attempts to overwrite a read-only target.
                if (File.Exists(fileName) && (File.GetAttributes(fileName) & FileAttributes.ReadOnly) != 0)
                {
                    Errors.ReportMessage(Program.UI, String.Format(Resources.ReadOnlyFileSaveWarnString, fileName), Resources.SaveFileErrorTitleString,
                        Program.Project.GetType().Assembly, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    return;
                }
                wdDoc.SaveAs(ref oFilename, ref oSaveFmt, ref missingObj, ref missingObj, ref missingObj,
                    ref missingObj, ref missingObj, ref missingObj, ref missingObj, ref missingObj, ref missingObj,
                    ref missingObj, ref missingObj, ref missingObj, ref missingObj, ref missingObj);
            }
            catch (COMException comEx)
            {
                switch(comEx.ErrorCode)
                {
                    case -2146823192: //"There isn't enough space on the disk."
                        {
                            // Retries with the path Word holds for the document instead of
                            // fileName, leaving every optional argument missing.
                            oFilename = wdDoc.FullName; // sometimes the selected file appears to be a different one than whats being saved.
                            object lockComments = Missing.Value, password = Missing.Value,
                                addToMfu = Missing.Value, writePassword = Missing.Value, readOnlyRecommended = Missing.Value, 
                                embedTrueTypeFonts = Missing.Value, saveNativePictureFormat = Missing.Value, 
                                saveFormsData = Missing.Value, saveAsaOSDocument = Missing.Value, lineEnding = Missing.Value,
                                lineEncoding = Missing.Value, insertLineBreaks = Missing.Value, allowSubstitutions = Missing.Value,
                                rts = Missing.Value;
                            wdDoc.SaveAs(ref oFilename, ref oSaveFmt, ref lockComments, ref password, ref addToMfu,
                                ref writePassword, ref readOnlyRecommended, ref embedTrueTypeFonts, ref saveNativePictureFormat,
                                ref saveFormsData, ref saveAsaOSDocument, ref lineEnding, ref lineEncoding, ref insertLineBreaks,
                                ref allowSubstitutions, ref rts);
                            return;
                        }
                    case -2146823133://could not access magic registry file
                        {

                            // The document is first saved to a fresh temporary file and then saved
                            // again to the real target. The temporary file is deleted whatever
                            // happens, and a failed delete is ignored.
                            object strFileName = Path.GetTempFileName();
                            try
                            {
                                // this sometimes fails probably due to an irregularly formed doc template - try writing to the temp and moving it to the final
                                wdDoc.SaveAs(ref strFileName, ref oSaveFmt, ref missingObj, ref missingObj, ref missingObj,
                                     ref missingObj, ref missingObj, ref missingObj, ref missingObj, ref missingObj, ref missingObj,
                                     ref missingObj, ref missingObj, ref missingObj, ref missingObj, ref missingObj);
                                wdDoc.SaveAs(ref oFilename, ref oSaveFmt, ref missingObj, ref missingObj, ref missingObj,
                                    ref missingObj, ref missingObj, ref missingObj, ref missingObj, ref missingObj, ref missingObj,
                                    ref missingObj, ref missingObj, ref missingObj, ref missingObj, ref missingObj);
                            }
                            finally
                            {
                                try
                                {
                                    File.Delete((string)strFileName);
                                }
                                catch (Exception) { }
                            }
                            return;
                        }
                    default:
                        // Rethrows with the original stack, so callers see the unhandled COM
                        // failure unchanged.
                        throw;
                }
            }
        }

        /// <summary>
        /// Copies the source over any existing file, replacing the extension of outFileName with
        /// the source's. For source notes.DOCX and output item.doc, the copy lands at item.DOCX
        /// with the case kept as found; a source without an extension leaves outFileName as it is.
        /// </summary>
        private static string CopyToPath(string fileName, string outFileName)
        {
            if (Path.HasExtension(fileName))
            {
                string ext = Path.GetExtension(fileName);
                outFileName = Path.ChangeExtension(outFileName, ext);
            }
            File.Copy(fileName, outFileName, true);
            return outFileName;
        }

        /// <summary>
        /// Opens fileName in a hidden Word instance and saves it as .doc at the path of
        /// outFileName. Returns the new .doc path on success; when any step throws, the error is
        /// reported and the source path is returned instead.
        /// </summary>
        private static string ConvertToDoc(string fileName, string outFileName)
        {
            outFileName = Path.ChangeExtension(outFileName, FileConvert.SourceFileExtenstion);

            Word._Application app = null;
            Word._Document wdDoc = null;

            object missingObj = Missing.Value;
            object falseValue = false;
            object oFileName = fileName;

            try
            {
                app = new Word.Application();
                if (app == null)
                    return fileName;

                app.Visible = false;

                // The source path is passed as the template argument, so Word creates a new
                // document from the file's content instead of opening the file itself.
                wdDoc = app.Documents.Add(ref oFileName, ref missingObj, ref missingObj, ref missingObj);
                if (wdDoc == null)
                    return fileName;

                SaveDoc(wdDoc, outFileName);

                // Closed without saving because SaveDoc has already written the output.
                wdDoc.Close(ref falseValue, ref missingObj, ref missingObj);
                return outFileName;
            }
            catch (Exception e)
            {
                MethodBase methodBase = MethodInfo.GetCurrentMethod();
                Errors.Report(
                    string.Format("There was a problem converting the file: '{0}'.  The project may not save properly on some systems.",
                    Path.GetFileName(fileName)), e);
                outFileName = fileName; // dont overwrite with the converted (we don't have it)
            }
            finally
            {
                // Runs on every exit path: the document's COM reference is released and the Word
                // instance is quit without saving, so each call shuts down the instance it
                // started.
                if (wdDoc != null && Marshal.IsComObject(wdDoc))
                    Marshal.ReleaseComObject(wdDoc);
                if (app != null)
                {
                    app.Quit(ref falseValue, ref missingObj, ref falseValue);
                    if (Marshal.IsComObject(app))
                        Marshal.ReleaseComObject(app);
                }
            }

            return fileName;

        }

        /// <summary>
        /// Inserts the whole content of fileName into a new blank document in a hidden Word
        /// instance and saves it as .doc at the path of outFileName. Returns null if Word, the
        /// document or its range cannot be obtained. Exceptions are not caught here; they reach the
        /// caller of Convert after the finally block shuts Word down.
        /// </summary>
        private static string ConvertTextFile(string fileName, string outFileName)
        {
            Word._Application app = null;
            Word._Document wdDoc = null;

            object missingObj = Missing.Value;
            object falseValue = false;

            outFileName = Path.ChangeExtension(outFileName, FileConvert.SourceFileExtenstion);

            try
            {
                app = new Word.Application();
                if (app == null)
                    return null;

                app.Visible = false;

                wdDoc = app.Documents.Add(ref missingObj, ref missingObj, ref missingObj, ref missingObj);
                if (wdDoc == null)
                    return null;

                // Passing missing start and end gives a range over the whole, still empty,
                // document, so the inserted file becomes its entire content.
                Word.Range wdRange = wdDoc.Range(ref missingObj, ref missingObj);
                if (wdRange == null)
                    return null;

                // The three false values fill the ConfirmConversions, Link and Attachment
                // parameters of InsertFile.
                wdRange.InsertFile(fileName, ref missingObj, ref falseValue, ref falseValue, ref falseValue);

                SaveDoc(wdDoc, outFileName);

                wdDoc.Close(ref falseValue, ref missingObj, ref missingObj);

                return outFileName;
            }
            finally
            {
                if (wdDoc != null && Marshal.IsComObject(wdDoc))
                    Marshal.ReleaseComObject(wdDoc);
                if (app != null)
                {
                    app.Quit(ref falseValue, ref missingObj, ref falseValue);
                    if (Marshal.IsComObject(app))
                        Marshal.ReleaseComObject(app);
                }
            }

        }

        /// <summary>
        /// Exports a PDF to Word with Acrobat, writing a temporary .temp.doc file that ConvertToDoc
        /// then saves again as .doc. A status text, progress and a wait cursor are shown while it
        /// runs, and the outer finally resets them on every exit. Returns null when Acrobat is not
        /// registered, its script object is missing or an unexpected error occurs.
        /// </summary>
        private static string ConvertPdfFile(string fileName, string outFileName)
        {
            CAcroApp app;
            CAcroPDDoc pdDoc;
            CAcroAVDoc avDoc;
            object objJS;
            FileInfo fi = null;

            try
            {
                Program.UI.AppStatus = Resources.ConvertingFileString;
                Program.UI.SetAppProgress(5);
                Program.UI.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                Type type = null;
                try
                {
                    // Looks up the Acrobat automation class by ProgID; a null type means Acrobat
                    // is not registered on this machine.
                    type = Type.GetTypeFromProgID("AcroExch.App");
                }
                catch (NotImplementedException)
                {
                    // Mono keeps no registry of COM classes, so Acrobat is missing there too.
                }
                if (type == null)
                {
                    Errors.ReportMessage(Program.UI, Resources.AcrobatMissingString, Resources.AcrobatMissingTitleString,
                        Program.UI.GetType().Assembly, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return null;
                }

                app = (CAcroApp)Activator.CreateInstance(type);

                Type typePdDoc = Type.GetTypeFromProgID("AcroExch.PDDoc");
                pdDoc = (CAcroPDDoc)Activator.CreateInstance(typePdDoc);

                avDoc = (CAcroAVDoc)Activator.CreateInstance(Type.GetTypeFromProgID("acroexch.avdoc"));
                Program.UI.IncrementProgress();
                // If Acrobat cannot open the file, nothing is exported and fi stays null, so the
                // method returns outFileName as it was passed in.
                if (avDoc.Open(fileName, "Source File")) // May need to call in another Appdomain 
                {
                    pdDoc = (CAcroPDDoc)avDoc.GetPDDoc();

                    // For outFileName proj/item.pdf, the temporary export goes to
                    // proj/item.temp.doc and the final file to proj/item.doc.
                    fi = new FileInfo(Path.ChangeExtension(outFileName, ".temp" + FileConvert.SourceFileExtenstion));
                    outFileName = Path.ChangeExtension(outFileName, FileConvert.SourceFileExtenstion);

                    string strPdfFileName = fi.FullName;
                    try
                    {
                        Program.UI.IncrementProgress();
                        objJS = pdDoc.GetJSObject();
                        if (objJS == null)
                            return null;

                        // Calls saveAs on the document's script object late-bound through
                        // reflection, with the conversion id selecting Word output. Errors raised
                        // inside the call surface as TargetInvocationException and are reported
                        // from its inner exception.
                        objJS.GetType().InvokeMember("saveAs",
                            BindingFlags.InvokeMethod, null, objJS,
                            new object[] { strPdfFileName, "com.adobe.acrobat.doc" });
                        Program.UI.IncrementProgress();

                    }
                    catch (TargetInvocationException tiex)
                    {
                        Errors.Report("Error converting the PDF file to " + strPdfFileName, tiex.InnerException);
                    }
                    catch (Exception ex)
                    {
                        MethodBase methodBase = MethodInfo.GetCurrentMethod();
                        Errors.Report("Error converting the PDF file", ex);
                    }
                    finally
                    {
                        // Both documents are closed whether or not the export succeeded, before
                        // Acrobat itself exits below.
                        if (pdDoc != null)
                            pdDoc.Close();
                        if (avDoc != null)
                            avDoc.Close(1);

                        pdDoc = null;
                        avDoc = null;
                    }
                }
                if (app != null)
                {
                    app.Exit();
                    app = null;
                }

                try
                {
                    // Only a temporary file that actually exists is handed to ConvertToDoc and
                    // then deleted. Errors in this block are swallowed, so the method still
                    // returns outFileName.
                    if (fi != null && fi.Exists)
                    {

                        outFileName = ConvertToDoc(fi.FullName, outFileName);
                        fi.Delete();
                        Program.UI.IncrementProgress();
                    }
                }
                catch (Exception ex)
                {
                    MethodBase methodBase = MethodInfo.GetCurrentMethod();

                }
            }
            catch (Exception ex)
            {

                MethodBase methodBase = MethodInfo.GetCurrentMethod();
                return null;
            }
            finally
            {

                // Resets status, progress and cursor on every path, including the early returns.
                Program.UI.AppStatus = null;
                Program.UI.SetAppProgress(0);
                Program.UI.Cursor = System.Windows.Forms.Cursors.Default;
            }
            return outFileName;
        }



        /// <summary>
        /// Turns a Windows path into a slash-rooted form. For C:\dir\a.pdf, backslashes become
        /// slashes, the drive colon at index 1 is removed and a leading slash is added, giving
        /// /C/dir/a.pdf. Null or empty input is returned unchanged.
        /// </summary>
        private static string FormatAdobePath(string strDocFile)
        {
            if (strDocFile == null || strDocFile.Length == 0)
                return strDocFile;

            strDocFile = strDocFile.Replace('\\', '/');

            // A colon is stripped only at index 1 or 2, so a colon later in the string is left
            // alone.
            int iVol = strDocFile.IndexOf(':');

            // strip the volume colon off
            if (iVol > 0 && iVol < 3)
                strDocFile = strDocFile.Remove(iVol, 1);

            return string.Format("/{0}", strDocFile);
        }
        #region Common File Support ...
        /// <summary>
        /// Set the ReadOnly flag and clear/set the archive flag on a file
        /// </summary>
        /// <param><b>fileName</b>Filename to set the file attributes on</param>
        /// <param><b>bReadOnly</b>Value to set the readonly to.</param>
        protected static void SetReadOnly(string fileName, bool bReadOnly)
        {
            try
            {
                // Attributes are written only when the flag actually has to change. Any failure,
                // such as a missing file, is caught and ignored.
                FileAttributes fa = File.GetAttributes(fileName);

                if (bReadOnly && (fa & FileAttributes.ReadOnly) == 0)
                {
                    fa |= FileAttributes.ReadOnly;
                    File.SetAttributes(fileName, fa);
                }
                else if (!bReadOnly && (fa & FileAttributes.ReadOnly) != 0)
                {
                    // Subtraction clears the bit here only because this branch has confirmed that
                    // it is set.
                    fa -= FileAttributes.ReadOnly;
                    File.SetAttributes(fileName, fa);
                }
            }
            catch (Exception e)
            {
                MethodBase methodBase = MethodInfo.GetCurrentMethod();
            }
        }
        #endregion Common File Support
    }

    partial class LocationMrkBmk : ILocationMark
    {
        #region Constants ...
        private const string DOC_ID_PROP = "QUAVITEC_Doc_ID";
        #endregion

        #region Member Variables ...
        /// <summary>
        /// Document or Range that marks are looked up in; Find, Merge and Contains cast it to one
        /// of these two Word types.
        /// </summary>
        protected object m_oDoc;
        private Word::Application m_wdApp;
        /// <summary>
        /// Identity of the bookmark this instance points to. It stays null until LocationId, the
        /// non-null path of Name, or Find sets it, and members that read it without a null check
        /// need it set first.
        /// </summary>
        private BookmarkId m_bmkid = null;
        #endregion


        #region Constructors ...
        /// <summary>
        /// A Word Application argument is kept as the application. Any other object makes the cast
        /// throw and is stored as the document instead, which is how FindMark and Merge bind an
        /// instance to a Range.
        /// </summary>
        public LocationMrkBmk(object owdApp)
        {
            try
            {
                m_wdApp = (Word::Application)owdApp;
            }
            catch (Exception e)
            {
                m_oDoc = owdApp;
            }
        }
        #endregion

        #region Public Instance Properties ...

        #region Implmeneting ILocationMark
        public string LocationId
        {
            get { return m_bmkid.ElementId.ToString(); }
            // Parses the text as a GUID, so it must be in a format the Guid constructor accepts;
            // FindMark uses this to point an instance at each existing mark in turn.
            set { m_bmkid = new BookmarkId(new Guid(value)); }
        }
        public object Document
        {
            get { return m_oDoc; }
            set { m_oDoc = value; }
        }

        public string Name
        {
            get { return m_bmkid.ElementId.ToString(); }
            // Unlike LocationId, this setter changes nothing until an id has already been set.
            set { if (m_bmkid != null) m_bmkid = new BookmarkId(new Guid(value)); }
        }

        public int Start
        {
            get
            {
                // Returns -1 when the bookmark cannot be found in the document; End behaves the
                // same way.
                Word.Bookmark bmk = m_bmkid.GetBookmark(m_oDoc);
                return bmk != null ? bmk.Start : -1;
            }
            set
            {
                // Negative positions are ignored, as is a missing bookmark.
                if (value < 0)
                    return;

                Word.Bookmark bmk = m_bmkid.GetBookmark(m_oDoc);
                if (bmk != null) bmk.Start = value;
            }
        }


        public int End
        {
            get
            {
                Word.Bookmark bmk = m_bmkid.GetBookmark(m_oDoc);
                return bmk != null ? bmk.End : -1;
            }
            set
            {
                if (value < 0)
                    return;

                Word.Bookmark bmk = m_bmkid.GetBookmark(m_oDoc);
                if (bmk != null) bmk.End = value;
            }
        }

        public LocationMarkStyle Style
        {
            get { return m_bmkid.Style; }
        }

        #endregion

        #endregion

        #region Public Class Methods ...
        /// <summary>
        /// Stamps the document with the file id through SetDocId and hands the same GUID back.
        /// </summary>
        internal static Guid InitNewFile(object oDocument, Guid guidNewFileId)
        {
            SetDocId((Word._Document)oDocument, guidNewFileId);
            return guidNewFileId;
        }

        /// <summary>
        /// Creates a bookmark over owdRange, named from the GUID in strLocationName, and returns
        /// that GUID as text. Returns null when the range is null or a mark already lies at the
        /// same place as judged by FindMark.
        /// </summary>
        public static string Add(string strLocationName, object owdRange, Guid gFileId)
        {
            Word.Range wdRange = (Word.Range)owdRange;
            if (wdRange == null)
                return null;

            if (FindMark(wdRange) != null)
                return null; // Heading always gets updated
            Guid guidLocation = new Guid(strLocationName);
            BookmarkId bmkid = new BookmarkId(guidLocation);
            // The range object is passed as the bookmark's range, so the new bookmark covers
            // exactly owdRange.
            wdRange.Bookmarks.Add(bmkid.BookmarkName, ref owdRange);
            return bmkid.ElementId.ToString();
        }

        /// <summary>
        /// Toggles the display of bookmarks in the view of the document's active window, so it
        /// needs a document that has an active window.
        /// </summary>
        public static void ShowMarks(object oDocument, bool bShow)
        {
            Word._Document wdDoc = (Word._Document)oDocument;
            Word.View wdView = wdDoc.ActiveWindow.View;
            wdView.ShowBookmarks = bShow;
        }

        private static LocationMarkStyle GetMarkType(string strBookmarkName)
        {
            BookmarkId bmkId = new BookmarkId(strBookmarkName);
            return bmkId.Style;
        }

        /// <summary>
        /// Deletes every bookmark whose name parses as a location mark and leaves all others alone.
        /// Deletion waits until the scan ends, so the Bookmarks collection is not changed while it
        /// is being enumerated.
        /// </summary>
        public static void Clean(Word._Document wdDoc)
        {
            //delete all hidden marks
            Word.Bookmarks wdBookmarks = wdDoc.Bookmarks;
            LocationMarkStyle markType;
            List<Word.Bookmark> marks = new List<Word.Bookmark>();
            foreach (Word.Bookmark bookmark in wdBookmarks)
            {
                try
                {
                    markType = GetMarkType(bookmark.Name);
                    if (markType != LocationMarkStyle.Unknown)
                        marks.Add(bookmark);
                }
                catch (ArgumentException)
                { }
            }
            foreach (Word.Bookmark bookmark in marks)
                bookmark.Delete();
        }

        /// <summary>
        /// Returns a mark bound to wdRange whose bookmark starts and ends within two characters of
        /// the range, or null. For a range 100 to 250, a bookmark at 101 to 249 matches while one
        /// at 97 to 250 does not. Marks are tried in start order, so the first match wins.
        /// </summary>
        internal static LocationMrkBmk FindMark(Word.Range wdRange)
        {
            var locMark = new LocationMrkBmk(wdRange);
            var markNames = locMark.Find();
            foreach (var marName in markNames)
            {
                locMark.LocationId = marName; // not great but we need to set the range!
                if (Math.Abs(locMark.Start - wdRange.Start) <= 2 && Math.Abs(locMark.End - wdRange.End) <= 2)
                    return locMark;
            }
            return null;
        }


        protected static bool Exists(Word.Document wdDoc, string strName)
        {
            if (wdDoc.Bookmarks.Exists(strName))
                return true;
            return false;
        }
        #endregion

        #region Non-Public Class Members ...
        #endregion

        #region Non-Public Class Methods ...
        #endregion

        #region Public Instance Methods ...
        /// <summary>
        /// Does nothing without an id, for an Unknown id, or when the bookmark is already gone.
        /// </summary>
        public void Delete()
        {
            if (m_bmkid == null
                || m_bmkid.Style == LocationMarkStyle.Unknown)
                return;

            Word.Bookmark bmk = m_bmkid.GetBookmark(m_oDoc);

            if (bmk != null)
                bmk.Delete();
        }

        public bool Exists()
        {
            return m_bmkid != null && m_bmkid.GetBookmark(m_oDoc) != null;
        }

        public object GetRange()
        {
            if (m_oDoc == null || m_bmkid == null)
                return null;

            Word.Bookmark bmk = m_bmkid.GetBookmark(m_oDoc);
            return bmk == null ? null : bmk.Range;
        }

        public void Select()
        {
            if (m_bmkid == null)
                return;

            Word.Bookmark bmk = m_bmkid.GetBookmark(m_oDoc);
            if (bmk != null)
                bmk.Select();
        }

        /// <summary>
        /// nMarkIndex is not used; the text always comes from the bookmark that m_bmkid names.
        /// Throws when no document or id is set, and returns empty when the bookmark is missing.
        /// </summary>
        public string GetText(int nMarkIndex)
        {
            object index = nMarkIndex;

            if (m_oDoc == null || m_bmkid == null)
                throw new ArgumentNullException("LocationMark Document");

            Word.Bookmark bmk = m_bmkid.GetBookmark(m_oDoc);

            return bmk == null ? string.Empty : bmk.Range.Text;
        }

        /// <summary>
        /// Takes the name GetName reports for nIndex and points this instance at it, reusing the
        /// current id when it already matches. Returns the id text, or null when there is no name.
        /// </summary>
        public string Find(int nIndex)
        {
            string strName = GetName(nIndex);
            if (strName == null)
                return null;

            if (m_bmkid == null || strName != m_bmkid.ElementId.ToString())
                m_bmkid = new BookmarkId(new Guid(strName));

            return m_bmkid.ElementId.ToString();
        }




        /// <summary>
        /// Lists the GUID texts of the location marks in the bound Document or Range, sorted by
        /// start position. Returns null when nothing is bound; bookmarks that are not location
        /// marks are skipped.
        /// </summary>
        public List<string> Find()
        {
            Word.Bookmarks bookmarks = null;
            Word.Bookmark bmk = null;

            List<string> markNames = new List<string>();
            List<BookmarkId> bmkIds = new List<BookmarkId>();
            if (m_oDoc == null)
                return null;

            if (m_oDoc is Word.Document)
                bookmarks = ((Word.Document)m_oDoc).Bookmarks;
            else
                bookmarks = ((Word.Range)m_oDoc).Bookmarks;

            foreach (Word.Bookmark bookmark in bookmarks)
            {
                bmk = (Word.Bookmark)bookmark;
                try
                {
                    // Start and End are captured so the list can be sorted by position below.
                    BookmarkId bmkId = new BookmarkId(bmk.Name, bmk.Start, bmk.End);
                    if (bmkId.Style != LocationMarkStyle.Unknown)
                        bmkIds.Add(bmkId);
                }
                catch (ArgumentException)
                { }
            }

            // Subtracting the starts puts earlier marks first; for example, starts 120 and 40 give
            // 80, so 40 comes ahead.
            bmkIds.Sort(delegate(BookmarkId bmka, BookmarkId bmkb)
            {
                if (bmka == null || bmkb == null)
                    return 0;
                return bmka.Start - bmkb.Start;
            });

            foreach (BookmarkId bmkid in bmkIds)
                markNames.Add(bmkid.ElementId.ToString());

            return markNames;
        }

        /// <summary>
        /// Merges two location marks into one covering the ranges of both.
        /// </summary>
        /// <param name="locationmark">Location mark to merge with this one.</param>
        public void Merge(LocationMark locationmark)
        {
            // Only marks backed by Word bookmarks can be merged; anything else is ignored.
            LocationMrkBmk mark = locationmark.TheMark as LocationMrkBmk;
            if (mark == null)
                return;

            object start, end, missingObj = Missing.Value;

            Word.Range rngStart = (Word.Range)GetRange();
            Word.Range rngEnd = (Word.Range)mark.GetRange();
            if (rngStart == null || rngEnd == null)
                return;

            // Range.Document gives the owning document when the instance is bound to a range.
            Word._Document wdDoc; ;
            if (m_oDoc is Word.Document)
                wdDoc = (Word.Document)m_oDoc;
            else
                wdDoc = ((Word.Range)m_oDoc).Document;

            // Now do a diagnostic to _ensure_ that this new Range selection contains
            // no LocationMarks
            start = Math.Min(rngStart.End, rngEnd.End) + 1;
            // Example: this mark at 10..20 and the other at 40..60 give a gap of 21..39, which
            // must hold no mark but this one. Overlapping marks such as 10..50 and 30..60 give
            // 51..29, so the check is skipped.
            end = Math.Max(rngStart.Start, rngEnd.Start) - 1;
            if ((int)start < (int)end)
            {
                Word.Range wdRange = wdDoc.Range(ref start, ref end);
                LocationMrkBmk locs = new LocationMrkBmk(wdRange);
                List<string> l = locs.Find();
                // This instance's own id is removed from the result before the emptiness test.
                int i = l == null ? -1 : l.IndexOf(LocationId);
                if (i != -1)
                    l.RemoveAt(i);
                if (l != null && l.Count > 0)
                    throw new ArgumentException(Resources.MergeErrorString);
            }
            // We have to delete the two locationmarks, for the following reasons:
            // 1) We need to delete one of them to achieve the merge, which leaves us an extra
            //    one sitting in a now bogus spot unless we also delete it
            // 2) Even if we don't need to delete one of the two locations, we still need
            //    to delete one of them to make it clear to the caller we've used it up
            start = Math.Min(rngStart.Start, rngEnd.Start);
            // The merged range spans from the lower start to the higher end, 10..60 in the example
            // above.
            end = Math.Max(rngStart.End, rngEnd.End);
            Word.Range range = wdDoc.Range(ref start, ref end);
            try
            {
                // Failures while deleting the other mark are ignored, so this mark can still be
                // rebuilt.
                locationmark.Delete();
            }
            catch (Exception e)
            {
                MethodBase methodBase = MethodInfo.GetCurrentMethod();
            }
            Delete();
            // Delete removes only the Word bookmark and keeps m_bmkid, so the same id is reused
            // for the new bookmark over the combined range.
            Add(m_bmkid.ElementId.ToString(), range, Guid.Empty);

        }

        /// <summary>
        /// Reports whether the mark's range fully encloses wordRange, or the application's current
        /// selection when the argument is not a Range. With a mark at 10..60, a selection of 20..30
        /// is contained and 5..30 is not. Returns false when the bookmark is missing.
        /// </summary>
        public bool Contains(object wordRange)
        {
            Word.Range wdRange = wordRange as Word.Range;
            Word._Document wdDoc = null;

            if (wdRange == null)
            {
                if (m_oDoc is Word.Document)
                    wdDoc = (Word.Document)m_oDoc;
                else
                    wdDoc = ((Word.Range)m_oDoc).Document;
                   wdRange = wdDoc.Application.Selection.Range;
            }

            Word.Range range = (Word.Range)GetRange();
            if (range == null)
                return false;

            return range.Start <= wdRange.Start && (range.End >= wdRange.End);
        }
        #endregion

        /// <summary>
        /// Identifies a location bookmark by the element id encoded in its name.
        /// </summary>
        private partial class BookmarkId
        {
            #region Constants ...
            /// <summary>
            /// Names that do not begin with this prefix are not location marks.
            /// </summary>
            private const string BMK_PRE = "QUAVITEC";
            private const string BMK_FORTMAT = "QUAVITEC{0}";
            #endregion

            #region Member Variables ...
            private string m_strBmkName;
            private Guid m_guidId;
            private int m_nStart;
            private int m_nEnd;
            /// <summary>
            /// Stays Unknown unless a GUID other than Guid.Empty is parsed or supplied.
            /// </summary>
            private LocationMarkStyle m_style = LocationMarkStyle.Unknown;
            #endregion

            #region Constructors ...
            internal BookmarkId(string strBmkName)
            {
                Initalize(strBmkName);
            }

            /// <summary>
            /// Start and End are only stored here for sorting; they are not read back from Word.
            /// </summary>
            internal BookmarkId(string strBmkName, int nStart, int nEnd)
                : this(strBmkName)
            {
                Start = nStart;
                End = nEnd;
            }

            internal BookmarkId(Guid guidElementId)
            {
                Initalize(guidElementId);
            }
            #endregion

            #region Properties ...
            public string BookmarkName
            {
                get { return m_strBmkName; }
                set { m_strBmkName = value; }
            }

            public Guid ElementId
            {
                get { return m_guidId; }
                set { m_guidId = value; }
            }

            public LocationMarkStyle Style
            {
                get { return m_style; }
                set { m_style = value; }
            }

            public int Start
            {
                get { return m_nStart; }
                set { m_nStart = value; }
            }

            public int End
            {
                get { return m_nEnd; }
                set { m_nEnd = value; }
            }
            #endregion

            #region Methods ...
            /// <summary>
            /// Checks the prefix case-sensitively; the rest of the name is not validated here.
            /// </summary>
            internal static bool IsValid(string strBmkName)
            {
                if (string.IsNullOrEmpty(strBmkName))
                    return false;
                return strBmkName.StartsWith(BMK_PRE);
            }

            private void Initalize(string strBmkName)
            {
                m_strBmkName = strBmkName;
                m_guidId = GetId(strBmkName);
                m_style = m_guidId == Guid.Empty ? LocationMarkStyle.Unknown : LocationMarkStyle.SectionMark;
            }

            /// <summary>
            /// An empty GUID leaves the name null and the style Unknown.
            /// </summary>
            private void Initalize(Guid guidElementId)
            {
                if (guidElementId == Guid.Empty)
                    return;

                m_guidId = guidElementId;
                m_strBmkName = string.Format(BMK_FORTMAT, guidElementId.ToString());
                // Hyphens in the GUID text become underscores. GetId undoes this, so a name made
                // here parses back to the same GUID.
                m_strBmkName = m_strBmkName.Replace('-', '_');
                m_style = LocationMarkStyle.SectionMark;
            }

            /// <summary>
            /// Returns Guid.Empty for names without the prefix. For a prefixed name whose remainder
            /// is not a valid GUID, the Guid constructor throws.
            /// </summary>
            private Guid GetId(string strBmkName)
            {
                if (!IsValid(strBmkName))
                    return Guid.Empty;

                strBmkName = strBmkName.Substring(BMK_PRE.Length);
                strBmkName = strBmkName.Replace('_', '-');
                return new Guid(strBmkName);
            }
            #endregion
        }
    }
}
