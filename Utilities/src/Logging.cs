/*
 * Writes comma-separated trace entries through System.Diagnostics.Trace, filtered by a verbosity
 * level. Error, Exception, Warning and Info each pass a message, a type label and a level to
 * WriteEntry, which writes only if that level is at or below ConfigurationTraceLevel. That level
 * is read from the running application's traceLevel setting, else from another executable's
 * configuration, else defaults to Verbose, and is cached in a static field. Each entry also
 * records the process name and id, the native thread id and the current stack on one line.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.Globalization;
using System.IO;

namespace Utilities
{
    public static class Logging
    {
        /// <summary>
        /// Lower values are more severe; since an entry needs its level at or below the configured
        /// one, Off (0) writes nothing.
        /// </summary>
        enum Verbosity
        {
            Off = 0,
            Fatal = 1,
            Error = 2,
            Warning = 3,
            Information = 4,
            Verbose = 5,
        }
        /// <summary>
        /// Stays null until a read succeeds; a read that fails is not cached, so it is tried again
        /// on the next entry.
        /// </summary>
        private static Verbosity? _configurationTraceLevel = null;


        public static void Error(string msg)
        {
            WriteEntry(msg, "error", Verbosity.Error);
        }


        public static void Exception(Exception ex)
        {
            if (ex == null)
            {
                return;
            }
            
            WriteEntry(ex.Message, "fatal", Verbosity.Fatal);
            // Only one inner level is logged, as a second Fatal entry.
            if (ex.InnerException != null)
            {
                WriteEntry(ex.InnerException.Message, "fatal", Verbosity.Fatal);
            }
        }


        public static void Warning(string msg)
        {
            WriteEntry(msg, "warning", Verbosity.Warning);
        }


        public static void Info(string msg)
        {
            WriteEntry(msg, "info", Verbosity.Information);
        }

        private static Verbosity ConfigurationTraceLevel
        {
            get
            {
                try
                {
                    if (_configurationTraceLevel == null)
                    {
                        // Enum.TryParse takes a name such as Warning or a number such as 3; any
                        // integer parses, so 9 lets every level through.
                        if (Enum.TryParse(ConfigurationManager.AppSettings["traceLevel"], out Verbosity level))
                        {
                            _configurationTraceLevel = level;
                        }
                        else
                        {
                            //Fall back to the updater's configuration
                            string commonFilesPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFiles);
                            string applicationFilePath = Path.Combine(commonFilesPath, @"ObsaDex Shared\Updater\RennoRex.exe");
                            var props = ConfigurationManager.OpenExeConfiguration(applicationFilePath);
                            // A missing traceLevel key gives a null setting, and reading Value
                            // throws NullReferenceException, handled below.
                            if (Enum.TryParse(props.AppSettings.Settings["traceLevel"].Value, out level))
                            {
                                _configurationTraceLevel = level;
                            }
                            else
                            {
                                _configurationTraceLevel = Verbosity.Verbose;//default
                            }
                        }
                    }
                    return _configurationTraceLevel.Value;
                }
                catch (Exception ex)
                {
                    // These failures turn logging off for this one entry only; any other exception
                    // reaches the caller of the logging method.
                    if (ex is NullReferenceException || ex is ConfigurationException || ex is ArgumentException)
                    {
                        return Verbosity.Off;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }

        //Current stack trace on a single line for the log entry
        private static string CurrentStackDefaultLog()
        {
            StackTrace st = new StackTrace(true);
            // Removing line breaks joins the frames into one field; the trace starts with this
            // method and WriteEntry.
            return st.ToString().Replace("\r\n", "");
           
        }

        private static void WriteEntry(string msg, string type, Verbosity level)
        {
            // With Warning (3) configured, Fatal (1), Error (2) and Warning entries are written
            // and Info (4) is skipped.
            if (level <= ConfigurationTraceLevel)
            {
                CultureInfo ci = CultureInfo.InvariantCulture;
                // Fields are timestamp, type, process name (process id/thread id), message and
                // stack; the message is inserted unchanged.
                const string logFormat = "{0},{1},{2} ({3}/{4}),{5},{6}";
                var currentLog = string.Format(ci,
                logFormat,
                DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture), // don't localize
                type,//error (or exception)
                Process.GetCurrentProcess().ProcessName,
                Process.GetCurrentProcess().Id, //Process ID#
                UnsafeNativeMethods.GetCurrentThreadId(), //current thread #
                msg, //issue description
                CurrentStackDefaultLog());
                Trace.WriteLine(currentLog);
                // Flushing after each entry makes listeners write it at once.
                Trace.Flush();
            }
        }
    }
}
