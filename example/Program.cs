/*
 * Writes one message through the Static logging methods at a level chosen on the command line,
 * then prints every Application event log entry.
 */
using System;
using System.Diagnostics;


namespace FentaVik.Logging.Example
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            // Any argument count other than two becomes an empty string, so it reaches the usage
            // branch and exits with 1.
            switch (args.Length == 2 ? args[0] : "")
            {
                case "error": Static.WriteErrorLogEntry(args[1]); break;
                case "warning": Static.WriteWarningLogEntry(args[1]); break;
                case "info": Static.WriteInfoLogEntry(args[1]); break;
                case "debug": Static.WriteDebugLogEntry(args[1]); break;
                default:
                    Console.Error.WriteLine("usage: error|warning|info|debug <message>");
                    return 1;
            }

            foreach (EventLogEntry entry in new EventLog("Application").Entries)
                Console.WriteLine(entry.EntryType + " " + entry.Source + ": " + entry.Message);
            return 0;
        }
    }
}
