/*
 * Writes messages to the Windows Application event log under one fixed source name, at error,
 * information or warning level. Each of the four methods registers the source first if it is
 * absent, then writes the entry. Any exception raised while registering or writing is swallowed,
 * so logging does not fail its caller.
 */
using System.Diagnostics;


namespace FentaVik.Logging
{
    public static class Static
    {      
        public const string EVENT_SOURCE = "FentaVik";
        public static void WriteErrorLogEntry(string message)
        {           
            try
            {
                // Creating a source normally needs administrative rights; if it fails, the empty
                // catch below drops the message silently.
                if (!EventLog.SourceExists(EVENT_SOURCE))
                    EventLog.CreateEventSource(EVENT_SOURCE, "Application");

                EventLog.WriteEntry(EVENT_SOURCE, message, EventLogEntryType.Error);
            }
            catch
            {
            }
        }

        public static void WriteDebugLogEntry(string message)
        {
            try
            {
                if (!EventLog.SourceExists(EVENT_SOURCE))
                    EventLog.CreateEventSource(EVENT_SOURCE, "Application");

                // Debug messages are written at Information level, the same as WriteInfoLogEntry,
                // so the two cannot be told apart in the log.
                EventLog.WriteEntry(EVENT_SOURCE, message, EventLogEntryType.Information);
            }
            catch
            {
            }
        }

        public static void WriteInfoLogEntry(string message)
        {
            try
            {
                if (!EventLog.SourceExists(EVENT_SOURCE))
                    EventLog.CreateEventSource(EVENT_SOURCE, "Application");

                EventLog.WriteEntry(EVENT_SOURCE, message, EventLogEntryType.Information);
            }
            catch
            {
            }
        }

        public static void WriteWarningLogEntry(string message)
        {
            try
            {
                if (!EventLog.SourceExists(EVENT_SOURCE))
                    EventLog.CreateEventSource(EVENT_SOURCE, "Application");

                EventLog.WriteEntry(EVENT_SOURCE, message, EventLogEntryType.Warning);
            }
            catch
            {
            }
        }
    }
}
