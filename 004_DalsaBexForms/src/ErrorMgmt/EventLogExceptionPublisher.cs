using System;
using System.Collections.Specialized;
using System.Diagnostics;
using System.Security.Permissions;
using System.Security;

namespace DalsaBex.Forms.ErrorMgmt
{
    /// <summary>
    /// Writes formatted exception details to the Windows event log, using Errors.LogName as both
    /// the event source and the log name.
    /// </summary>
    public class EventLogExceptionPublisher
    {
        private EventLogExceptionPublisher()
        {
        }

        public static void Publish(Exception exception, NameValueCollection additionalInfo)
        {
            // The source must be registered before WriteEntry is called. Registering it needs
            // elevated rights, so a denial surfaces here as a SecurityException.
            VerifyValidSource();

            //
            //Format the exception details
            //
            string message = Errors.FormatErrorDetails(exception, additionalInfo);

            //
            //Write message to the event log
            //
            WriteToLog(message, EventLogEntryType.Error);
        }

        /// <summary>
        /// Writes the formatted error message to the configured event log.
        /// </summary>
        /// <param name="entry"></param>
        /// <param name="type"></param>
        private static void WriteToLog(string entry, EventLogEntryType type)
        {
            try
            {       
                EventLog.WriteEntry(Errors.LogName, entry, type);
            }
            catch (SecurityException e)
            {
                // Rethrown with a localized message that names the log, and the original exception
                // kept as the inner exception.
                throw new SecurityException(
                        string.Format(System.Globalization.CultureInfo.CurrentCulture, 
                        DalsaBex.Forms.ErrorMgmt.Resources.Errors.RES_DEFAULTPUBLISHER_EVENTLOG_DENIED,
                        Errors.LogName), e);
            }
        }

        /// <summary>
        /// Verifies that the event log source exists and creates it if it does not.
        /// </summary>
        private static void VerifyValidSource()
        {
            try
            {
                // Verify the source exists
                if (!EventLog.SourceExists(Errors.LogName))
                {
                    // Create the source.
                    EventLog.CreateEventSource(Errors.LogName, Errors.LogName);
                }
            }
            catch (SecurityException e)
            {
                // Same wrapping as in WriteToLog, so callers see one kind of exception for any
                // permission denial.
                throw new SecurityException(
                        string.Format(System.Globalization.CultureInfo.CurrentCulture,
                        DalsaBex.Forms.ErrorMgmt.Resources.Errors.RES_DEFAULTPUBLISHER_EVENTLOG_DENIED,
                        Errors.LogName), e);
            }
        }
    
    }
}
