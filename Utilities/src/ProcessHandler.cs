using System;
using System.Diagnostics;
using System.Security.Permissions;
using System.Security.Principal;
using System.Text;
using System.Threading;

namespace Utilities
{
    /// <summary>
    /// Runs an installer, waits up to ten minutes, returns its exit code and stores any captured
    /// output.
    /// </summary>
    public class ProcessHandler
    {
        public string StandardOut
        {
            get;
            set;
        }

        public string StandardError
        {
            get;
            set;
        }

        /// <summary>
        /// Start a process and wait for it to exit, setting the exit code.
        /// </summary>
        [SecurityPermissionAttribute(SecurityAction.Demand, Flags = SecurityPermissionFlag.AllFlags)]
        public int OpenProcess(string procPath, string arguments)
        {
            var exitCode = 999;

            ProcessOutputHandler procOut = null;
            Thread stdOutThread = null;
            Thread stdErrThread = null;

            // we need to do this before we start the process!
            var redirect = IsCurrentUserAnAdmin();

            // For admins, output is redirected and UseShellExecute is off, so Verb is ignored and
            // the child inherits the admin token. Others go through the shell, where "runas" asks
            // for elevation and output cannot be captured, so both strings end empty.
            using (Process process = new Process())
            {
                // Prepare the process to run
                ProcessStartInfo start = new ProcessStartInfo()
                {
                    // Enter in the command line arguments, everything you would enter after the executable name itself
                    Arguments = arguments,
                    // Enter the executable to run, including the complete path
                    FileName = procPath,
                    // Do not create the black window since we are sure it wont prompt for input
                    CreateNoWindow = true,
                    RedirectStandardError = redirect,// redirect stdErr to log
                    RedirectStandardOutput = redirect,
                    UseShellExecute = redirect==false, // we are redirecting our output so we shouldnt be running from a shell
                    Verb = "runas"
                };
                process.StartInfo = start;

                // Threads are created before Start but started after it, because the redirected
                // streams only exist once the process runs. Separate readers keep either pipe from
                // filling and stalling the child while the other is read.
                if (redirect)
                {
                    // Start handling those async calls
                    procOut = new ProcessOutputHandler(process);
                    stdOutThread = new Thread(procOut.ReadStdOut);
                    stdErrThread = new Thread(procOut.ReadStdErr);
                }

                // Fire off the process
                process.Start();

                //start reader threads...
                if (redirect)
                {
                    stdOutThread.Start();
                    stdErrThread.Start();
                }

                // Saw a 30 minute duration on a slow machine. Give it 10 minutes
                process.WaitForExit(600000);
                // After 600000 ms (10 minutes) the process is killed and awaited so ExitCode can
                // be read.
                if (!process.HasExited)
                {
                    process.Kill();
                    process.WaitForExit();
                }

                //caller should evaluate this return code!
                exitCode = process.ExitCode;

                //Clean up our time
                if (redirect)
                {
                    // The readers end at the end of their streams, so all the output is in.
                    stdOutThread.Join();
                    stdErrThread.Join();
                    StandardError = procOut.StdErr;
                    StandardOut = procOut.StdOut;
                }
                else
                {
                    StandardError = string.Empty;
                    StandardOut = string.Empty;
                }
            }
            return exitCode;
        }


        // Used to determine if we need redirect to abort
        private static bool IsCurrentUserAnAdmin()
        {
            var isAdmin = false;
            var currentUser = WindowsIdentity.GetCurrent();
            if (currentUser != null)
            {
                WindowsPrincipal principal = new WindowsPrincipal(currentUser);
                isAdmin = principal.IsInRole(WindowsBuiltInRole.Administrator);
            }
            return isAdmin;
        }
    }

    /// <summary>
    /// Collects one process's stdout and stderr on separate threads. Each thread touches only its
    /// own builder and string.
    /// </summary>
    internal class ProcessOutputHandler
    {
        internal Process Proc;
        public volatile string StdOut = string.Empty;
        public volatile string StdErr = string.Empty;

        public StringBuilder StdOutBuilder = new StringBuilder();
        public StringBuilder StdErrBuilder = new StringBuilder();

        internal ProcessOutputHandler(Process process)
        {
            Proc = process;
        }

        internal void ReadStdErr()
        {
            try
            {
                // Reads to the end of the stream (ReadLine returns null), so lines still in the
                // pipe when the process exits are kept, then moves the buffered text to StdErr.
                while (true)
                {
                    var output = Proc.StandardError.ReadLine();
                    if (output == null)
                    {
                        break;
                    }
                    // The builder grows until MaxCapacity, then its text moves into StdErr and it
                    // starts over.
                    if (StdErrBuilder.Capacity < StdErrBuilder.MaxCapacity)
                    {
                        StdErrBuilder.AppendLine(output);
                    }
                    else
                    {
                        StdErr += StdErrBuilder.ToString();
                        StdErrBuilder.Length = 0;
                        StdErrBuilder.AppendLine(output);
                    }
                }
                StdErr += StdErrBuilder.ToString();
                StdErrBuilder.Length = 0;
                StdErrBuilder = new StringBuilder();
            }
            catch (InvalidOperationException)//expected exception no real need to catch
            {

            }

        }

        internal void ReadStdOut()
        {
            try
            {
                while (true)
                {
                    var output = Proc.StandardOutput.ReadLine();
                    if (output == null)
                    {
                        break;
                    }
                    // Same scheme as stderr: text moves into StdOut once the builder reaches
                    // MaxCapacity.
                    if (StdOutBuilder.Capacity < StdOutBuilder.MaxCapacity)
                    {
                        StdOutBuilder.AppendLine(output);
                    }
                    else
                    {
                        StdOut += StdOutBuilder.ToString();
                        StdOutBuilder.Length = 0;
                        StdOutBuilder.AppendLine(output);
                    }
                }
                StdOut += StdOutBuilder.ToString();
                StdOutBuilder.Length = 0;
                StdOutBuilder = new StringBuilder();
            }
            catch (InvalidOperationException)//expected exception no real need to catch
            {

            }
        }
    }
}
