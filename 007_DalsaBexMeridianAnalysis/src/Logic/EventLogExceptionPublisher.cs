/*
 * Formats an exception and optional key/value data into a text report and writes it as an Error
 * entry to the Windows event log, using LogName as both log and source name. Publish first ensures
 * the source exists, creating it if needed, then formats and writes. Both steps replace a
 * SecurityException with a new one carrying a fixed message and the original as inner exception.
 * The report gives the additional info, the exception's ToString, the info again, and then each
 * exception in the inner chain, numbered from 1, with its public properties read by reflection and
 * its stack trace.
 */
using System;
using System.Collections.Specialized;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Security;
using System.Text;

namespace DalsaBex.Meridian.Analysis.Logic
{
    /// <summary>
    /// Writes exception details to the "DalsaBex Applications" event log; the log name is also the
    /// event source name.
    /// </summary>
    public class EventLogExceptionPublisher
    {
        internal const string LogName = "DalsaBex Applications";
        /// <summary>
        /// One placeholder, filled with LogName when a SecurityException is rethrown.
        /// </summary>
        internal const string DefaultpublisherEventlogDenied = "The event source {0} does not exist and cannot be created with the current permissions.";
        /// <summary>
        /// Private constructor to Enforce use of static methods
        /// </summary>
        private EventLogExceptionPublisher()
        {
        }

        /// <summary>
        /// Writes an event log entry for the exception that has occurred.
        /// </summary>
        /// <param name="exception">The actual exception that occurred.</param>
        /// <param name="additionalInfo">NameValueCollection containing additional information to include in the event log entry.</param>
        public static void Publish(Exception exception, NameValueCollection additionalInfo)
        {
            // Must run before WriteToLog. If the source is missing and cannot be created, Publish
            // throws and nothing is written.
            VerifyValidSource();
            WriteToLog(FormatErrorDetails(exception, additionalInfo), EventLogEntryType.Error);
        }

        /// <summary>
        /// Transforms a collection of additional information and an
        /// exception into a string literal.
        /// </summary>
        /// <returns>Returns a string literal containing the formatted information.</returns>
        /// <param name="exception">Exception that occurred</param>
        /// <param name="additionalInfo">Additional information</param>
        internal static string FormatErrorDetails(Exception exception, NameValueCollection additionalInfo)
        {
            var sbResults = new StringBuilder();

            // The additional info is printed twice, before and after the exception's ToString; a
            // null collection omits both blocks.
            if (additionalInfo != null)
            {
                sbResults.AppendFormat("{0}General Information{0}", Environment.NewLine);
                sbResults.AppendFormat("{0}Additonal Info:", Environment.NewLine);

                // Enumerating a NameValueCollection yields its keys, and Get joins several values
                // under one key with commas.
                foreach (string sKey in additionalInfo)
                {
                    sbResults.AppendFormat("{0}{1}: {2}", Environment.NewLine, sKey,
                                  additionalInfo.Get(sKey));
                }
            }

            // For a null exception, the null-conditional call leaves this section with a header
            // and no text.
            sbResults.AppendFormat("{0}{0}Exception Information{0}{1}", Environment.NewLine, exception?.ToString());

            if (additionalInfo != null)
            {
                sbResults.AppendFormat("{0}General Information {0}{1}{0}Additional Info:", Environment.NewLine, "*********************************************");

                foreach (string sKey in additionalInfo)
                {
                    sbResults.AppendFormat("{0}{1}: {2}", Environment.NewLine, sKey,
                                  additionalInfo.Get(sKey));
                }
            }

            if (exception == null)
            {
                sbResults.AppendFormat("{0}{0}No Exception object has been provided.{0}", Environment.NewLine);
            }
            else
            {

                Exception currentEx = exception;
                int exLevel = 1;

                // Walks the InnerException chain; e.g. an exception wrapping one inner exception
                // yields sections "1)" and "2)".
                do
                {
                    sbResults.AppendFormat("{0}{0}{1}) Exception Information{0}{2}", Environment.NewLine, exLevel.ToString(CultureInfo.CurrentCulture), "*********************************************");

                    sbResults.AppendFormat("{0}Exception Type: {1}", Environment.NewLine, currentEx.GetType().FullName);

                    // InnerException and StackTrace are left out because the loop and the block
                    // below cover them. Every other public property, such as Message and Data, is
                    // read by invoking its getter.
                    foreach (PropertyInfo info in currentEx.GetType().GetProperties().Where(p => (p.Name != "InnerException") && (p.Name != "StackTrace")))
                    {
                        // A getter can run up to three times per property; one that throws is not
                        // caught and propagates out of Publish.
                        if (info.GetValue(currentEx, null) == null)
                        {
                            sbResults.AppendFormat("{0}{1}: NULL", Environment.NewLine, info.Name);
                        }
                        else if (info.Name == "AdditionalInformation")
                        {
                            if (info.GetValue(currentEx, null) != null)
                            {
                                NameValueCollection collection = (NameValueCollection) info.GetValue(currentEx, null);
                                if (collection.Count > 0)
                                {
                                    sbResults.AppendFormat("{0}AdditionalInformation:", Environment.NewLine);
                                    for (int i = 0; i < collection.Count; i++)
                                    {
                                        sbResults.AppendFormat("{0}{1}: {2}", Environment.NewLine, collection.GetKey(i), collection[i]);
                                    }
                                }
                            }
                        }
                        else
                        {

                            // Values are rendered through their ToString via AppendFormat.
                            sbResults.AppendFormat("{0}{1}: {2}", Environment.NewLine, info.Name, info.GetValue(currentEx, null));
                        }
                    }

                    if (currentEx.StackTrace != null)
                    {
                        sbResults.AppendFormat("{0}{0}StackTrace Information{0}{1}", Environment.NewLine, "*********************************************");
                        sbResults.AppendFormat("{0}{1}", Environment.NewLine, currentEx.StackTrace);
                    }

                    currentEx = currentEx.InnerException;
                    exLevel = exLevel + 1;

                } while (currentEx != null);
            }
            return sbResults.ToString();
        }

        /// <summary>
        /// Writes an entry to the error log
        /// </summary>
        /// <param name="entry">Entry to write to the log</param>
        /// <param name="type">Severity type of the entry</param>
        private static void WriteToLog(string entry, EventLogEntryType type)
        {
            try
            {                
                // The static WriteEntry treats LogName as the source, which VerifyValidSource
                // registered.
                EventLog.WriteEntry(LogName, entry, type);
            }
            catch (SecurityException securityEx)
            {
                throw new SecurityException(string.Format(DefaultpublisherEventlogDenied, LogName), securityEx);
            }
        }

        /// <summary>
        /// Verify the specified log and source exist or can be created
        /// </summary>        
        private static void VerifyValidSource()
        {
            try
            {
                // Looking up or creating a source may need administrative rights, which is why a
                // SecurityException is expected here.
                if (!EventLog.SourceExists(LogName))
                {
                    // Registers the source in a log of the same name, so entries land under
                    // "DalsaBex Applications".
                    EventLog.CreateEventSource(LogName, LogName);
                }
            }
            catch (SecurityException securityEx)
            {
                throw new SecurityException(string.Format(DefaultpublisherEventlogDenied, LogName), securityEx);
            }
        }
    }
}
