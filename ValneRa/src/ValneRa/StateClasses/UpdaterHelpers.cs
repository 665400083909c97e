using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Reflection;
using Utilities;

namespace ValneRa.StateClasses
{
    internal static class EventLogHelper
    {
        private const string Source = "ValneRa";

        /// <summary>
        /// Writes to the trace log and to the system event log, where the system has one.
        /// </summary>
        internal static void WriteTypeEntry(string message, EventLogEntryType type)
        {
            Logging.Warning(message);
            try
            {
                EventLog.WriteEntry(Source, message, type);
            }
            catch (Exception ex)
            {
                Logging.Exception(ex);
            }
        }

        internal static void WriteTypeEntry(Exception exception, EventLogEntryType type)
        {
            WriteTypeEntry(exception.ToString(), type);
        }
    }

    internal static class UpdaterHelpers
    {
        private const string RestartUtility = "UpdaterRestartUtility.exe";

        /// <summary>
        /// Starts the utility beside the updater that asks the user to restart the machine.
        /// </summary>
        internal static void LaunchUpdaterRestartUtility()
        {
            var path = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), RestartUtility);
            if (File.Exists(path))
                Process.Start(path);
            else
                Logging.Warning(String.Format(CultureInfo.InvariantCulture, "LaunchUpdaterRestartUtility: {0} not found", path));
        }
    }
}
