/*
 * Reports errors and messages to the user and to the Windows event log. Report turns an exception
 * into a short prompt text plus a key/value collection holding the calling method and the
 * exception's source. If the style asks for the event log, it hands both to
 * EventLogExceptionPublisher, which creates the log source when it is missing, formats the text
 * with FormatErrorDetails and writes an Error entry. Any failure while logging only goes to debug
 * output, so the user prompt still follows. The ReportMessage overloads show message boxes
 * captioned from an assembly's name or title attribute.
 */
namespace DalsaBex.Forms.ErrorMgmt
{
    using System;
    using System.Windows.Forms;
    using System.Diagnostics;
    using DalsaBex.Forms;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Text;
    using System.Collections.Specialized;
    using System.Security.Permissions;
    using System.Security;

    public static class Errors
    {
        /// <summary>
        /// Flags, so both providers can be combined. The two-argument Report uses both; Ignored
        /// neither prompts nor logs.
        /// </summary>
        [Flags]
        public enum ErrorProvider
        {
            /// <summary>
            /// Zero, so masking it with either flag gives zero and Report neither logs nor prompts.
            /// </summary>
            Ignored = 0x00,
            PromptUser = 0x01,
            EventLog = 0x02
        };

        /// <summary>
        /// EventLogExceptionPublisher uses this both as the event source and as the log name it
        /// creates.
        /// </summary>
        internal const string LogName = "DalsaBex Applications";
        public static void ReportMessage(string message, System.Reflection.Assembly assembly)
        {
            // A null assembly falls back to the one containing this class, so the caption becomes
            // this library's simple name.
            if (assembly == null)
                assembly = System.Reflection.Assembly.GetExecutingAssembly();

            MessageBox.Show(message, assembly.GetName().Name.ToString(System.Globalization.CultureInfo.CurrentCulture));
        }

        public static DialogResult ReportMessage(string message, string title,  MessageBoxButtons buttons)
        {
            // GetCallingAssembly reports the assembly of the method that called this overload, so
            // the window title comes from the caller's AssemblyTitle rather than this library's.
            System.Reflection.Assembly callingAssebmly = System.Reflection.Assembly.GetCallingAssembly();

            return ReportMessage(message, title, callingAssebmly, buttons);

        }
        public static DialogResult ReportMessage(string message, string title, System.Reflection.Assembly assembly, MessageBoxButtons buttons)
        {
            AssemblyTitleAttribute titleAttribbute =
                (AssemblyTitleAttribute)System.Reflection.AssemblyTitleAttribute.GetCustomAttribute(assembly, typeof(System.Reflection.AssemblyTitleAttribute));

            // For a title attribute of "Viewer" and title "Save", the window title is "Viewer:
            // Save", while the plain title is also passed separately.
            string windowTitle = titleAttribbute.Title + ": " + title;

            return CommandBox.ToDialogResult(
                CommandBox.Show(null, message, title, windowTitle, null,
                CommandBox.GetButtons(buttons), CommandBox.CommandBoxIcon.None));
        }

        public static DialogResult ReportMessage(IWin32Window owner, string message, string title, System.Reflection.Assembly assembly, MessageBoxButtons buttons,
                                                 MessageBoxIcon icon)
        {
            // With an assembly, its AssemblyTitle alone becomes the window title; with null, the
            // given title is reused for it.
            string windowTitle = assembly != null
                                     ? ((AssemblyTitleAttribute)
                                        System.Reflection.AssemblyTitleAttribute.GetCustomAttribute(assembly,
                                                                                                    typeof(
                                                                                                        System.
                                                                                                            Reflection.
                                                                                                            AssemblyTitleAttribute)))
                                           .Title
                                     : title;

            return CommandBox.ToDialogResult(
                CommandBox.Show(owner, message, title, windowTitle, null,
                CommandBox.GetButtons(buttons), (CommandBox.CommandBoxIcon)icon));
        }



        public static void Report(string method, Exception err)
        {
            // The combined value is 0x03, so both the event-log branch and the prompt branch in
            // the overload run.
            Errors.ErrorProvider style = Errors.ErrorProvider.PromptUser | Errors.ErrorProvider.EventLog;

            Errors.Report(method, style, err);
        }

        public static void Report(string method, Errors.ErrorProvider style, Exception err)
        {
            //if we get passed in a null value, don't try and do anything
            if (err == null)
                return;

            string displayMessage;
            string errMessage;
            // For method "Load" and message "File missing" this gives "Load", a CRLF, then "File
            // missing"; it becomes the dialog's detail text.
            errMessage = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}\r\n{1}", method, err.Message);

            // The same collection goes to both the event log and the dialog.
            NameValueCollection info = new NameValueCollection() { 
                { "Source Location", method }, 
                { "applicationName",err.Source }
            };

            try
            {
                // Testing each bit separately lets a single style value enable either output,
                // both, or neither.
                if ((style & Errors.ErrorProvider.EventLog) != 0)
                {
                    EventLogExceptionPublisher.Publish(err, info);
                }
            }
            catch (Exception ex)
            {
                // Logging errors, including the SecurityException the publisher raises when event
                // log access is denied, are swallowed here so the user prompt still appears.
                Debug.WriteLine(ex.Message);
            }

            if ((style & Errors.ErrorProvider.PromptUser) != 0)
            {
                // Only one level down is checked: for an outer exception from "App" wrapping one
                // from "Data", the text reads "Data has reported an error.".
                string source = err.InnerException != null ? err.InnerException.Source : err.Source;
                displayMessage =
                    String.Format("{0} has reported an error.", source);

                // Choosing Retry in the dialog breaks into the debugger here, with the reporting
                // method still on the call stack.
                if (ErrorDialog.Show(err, displayMessage, errMessage, info) == DialogResult.Retry)
                {
                    Debugger.Break();
                }

            }

        }
        /// <summary>
        /// Builds a separator line and a one-line summary, then appends the exception's full
        /// ToString output, which includes its stack trace.
        /// </summary>
        static internal string FormatDebugError(Exception err, string methodName)
        {
            string msg;

            // The first format reads TargetSite; if building this message throws, the catch
            // retries without it, naming the exception's type instead.
            try
            {
                msg = string.Format(
                    "\r\n--------------------------\r\nDebug Error in {0}, {1}, in module {2}. {3}", methodName, err.TargetSite, err.Source, err.Message);
            }
            catch
            {
                //reading the exception's properties failed, so fall back to a simpler message.
                msg = string.Format(
                    "\r\n--------------------------\r\nDebug Error in {0}, in module {1} of type {2}.\r{3}", methodName, err.Source, err.GetType(), err.Message);

            }

            msg += "\r\n" + err.ToString();
            return msg;
        }

        /// <summary>
        /// Produces the event-log text: the extra info, the exception's ToString output, the extra
        /// info again under a star separator, then one numbered section per exception in the
        /// InnerException chain.
        /// </summary>
        internal static string FormatErrorDetails(Exception exception, NameValueCollection additionalInfo)
        {
            StringBuilder builder = new StringBuilder();
            //
            // First add calling user, application and additional information to the log
            //
            if ((additionalInfo != null))
            {
                if ((additionalInfo["applicationName"] != null) &&
                    (additionalInfo["applicationName"].Length > 0))
                {
                    string name = additionalInfo["applicationName"];
                }
                if ((additionalInfo["logName"] != null) && (additionalInfo["logName"].Length > 0))
                {
                    string name = additionalInfo["logName"];
                }

                builder.AppendFormat("{0}General Information{0}", Environment.NewLine);
                builder.AppendFormat("{0}Additonal Info:", Environment.NewLine);
                //add user defined values to the additional info
                foreach (string key in additionalInfo)
                {
                    builder.AppendFormat("{0}{1}: {2}", Environment.NewLine, key, additionalInfo.Get(key));
                }
            }
            builder.AppendFormat("{0}{0}Exception Information{0}{1}", Environment.NewLine, exception.ToString());

            if (additionalInfo != null)
            {
                builder.AppendFormat("{0}General Information {0}{1}{0}Additional Info:", Environment.NewLine, "*********************************************");
                foreach (string key in additionalInfo)
                {
                    builder.AppendFormat("{0}{1}: {2}", Environment.NewLine, key, additionalInfo.Get(key));
                }
            }


            if (exception == null)
            {
                builder.AppendFormat("{0}{0}No Exception object has been provided.{0}", Environment.NewLine);
            }
            else
            {
                //
                // encode exception chain into log
                //
                Exception currentEx = exception;
                int i = 1;
                // A do-while fits because the exception is known to be non-null here, so the outer
                // exception always gets section 1; one wrapped inner exception yields sections 1
                // and 2.
                do
                {
                    builder.AppendFormat("{0}{0}{1}) Exception Information{0}{2}",
                        Environment.NewLine, i.ToString(System.Globalization.CultureInfo.CurrentCulture), "*********************************************");

                    builder.AppendFormat("{0}Exception Type: {1}", Environment.NewLine, currentEx.GetType().FullName);

                    PropertyInfo[] propertyInfoCollection = currentEx.GetType().GetProperties();
                    // Public properties are written through reflection, so custom exception types
                    // log their extra fields too; InnerException is skipped because the loop walks
                    // it, and StackTrace because it gets its own block.
                    foreach (PropertyInfo propInfo in
                        propertyInfoCollection
                        .Where(p => p.Name != "InnerException" && p.Name != "StackTrace"))
                    {
                        if (propInfo.GetValue(currentEx, null) == null)
                        {
                            builder.AppendFormat("{0}{1}: NULL", Environment.NewLine, propInfo.Name);
                        }
                        else if (propInfo.Name == "AdditionalInformation")
                        {
                            if (propInfo.GetValue(currentEx, null) != null)
                            {
                                // The property's value is expected to be a NameValueCollection and
                                // is written key by key; an empty collection adds no lines.
                                NameValueCollection additionalInformation =
                                    (NameValueCollection)propInfo.GetValue(currentEx, null);

                                if (additionalInformation.Count > 0)
                                {
                                    builder.AppendFormat("{0}AdditionalInformation:", Environment.NewLine);

                                    for (int j = 0; j < additionalInformation.Count; j++)
                                    {
                                        builder.AppendFormat("{0}{1}: {2}",
                                            Environment.NewLine,
                                            additionalInformation.GetKey(j),
                                            additionalInformation[j]);
                                    }
                                }
                            }
                        }
                        else
                        {
                            builder.AppendFormat("{0}{1}: {2}", Environment.NewLine, propInfo.Name, propInfo.GetValue(currentEx, null));
                        }
                    }

                    //Stack Trace
                    if (currentEx.StackTrace != null)
                    {
                        builder.AppendFormat("{0}{0}StackTrace Information{0}{1}", Environment.NewLine, "*********************************************");
                        builder.AppendFormat("{0}{1}", Environment.NewLine, currentEx.StackTrace);
                    }

                    // Moving to the inner exception ends the loop at the first null, and i numbers
                    // the next section.
                    currentEx = currentEx.InnerException;
                    i++;

                } while (currentEx != null);

            }

            return builder.ToString();
        }
    }
}
