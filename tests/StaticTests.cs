/*
 * Checks that each Static writer logs to the Application event log with its source and expected
 * entry type, and that no writer throws when the log cannot be written.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;


namespace FentaVik.Logging.Tests
{
    public class StaticTests
    {
        private static Action<string> Writer(string level)
        {
            // Binds a static method by its name, so "Info" resolves to WriteInfoLogEntry; a level
            // with no matching method throws here.
            return (Action<string>)Delegate.CreateDelegate(typeof(Action<string>), typeof(Static), "Write" + level + "LogEntry");
        }

        [Theory]
        [InlineData("Error", EventLogEntryType.Error)]
        [InlineData("Warning", EventLogEntryType.Warning)]
        [InlineData("Info", EventLogEntryType.Information)]
        [InlineData("Debug", EventLogEntryType.Information)]
        public void WriterRegistersSourceAndLogsEachMessage(string level, EventLogEntryType type)
        {
            // Each run gets a new empty local log directory, so the log holds exactly the two
            // messages written below.
            Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", "local:" + Path.GetTempPath() + Guid.NewGuid());

            Writer(level)("first");
            Writer(level)("second");

            var entries = new EventLog("Application").Entries.Cast<EventLogEntry>().ToList();
            Assert.Equal(new[] { "first", "second" }, entries.Select(e => e.Message));
            Assert.All(entries, e => Assert.Equal(Static.EVENT_SOURCE, e.Source));
            Assert.All(entries, e => Assert.Equal(type, e.EntryType));
            Assert.Equal("Application", EventLog.LogNameFromSourceName(Static.EVENT_SOURCE, "."));
        }

        [Fact]
        public void WritersSwallowEventLogFailure()
        {
            // A directory under /dev/null cannot exist, so logging fails, and the test passes only
            // if no exception escapes.
            Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", "local:/dev/null/eventlog");

            foreach (var level in new[] { "Error", "Warning", "Info", "Debug" })
                Writer(level)("lost");
        }
    }
}
