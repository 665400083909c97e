using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;

namespace Utilities
{
    public static class ProcessHelpers
    {
        /// <summary>
        /// True when a process with exactly this full path is running. The name is matched without
        /// extension and the path compared case-insensitively. Null gives false.
        /// </summary>
        public static bool IsRunning(string exeFileName)
        {
            if (exeFileName == null)
            {
                return false;
            }
            var filename = Path.GetFileNameWithoutExtension(exeFileName);

            var processes = Process.GetProcessesByName(filename);

            try
            {
                foreach (Process proc in processes)
                {
                    try
                    {
                        if (proc.MainModule.FileName.ToLower() == exeFileName.ToLower())
                        {
                            return true;
                        }
                    }
                    catch (Win32Exception)
                    {
                        // Another user's, a service's or another bitness's process: its module
                        // can't be read, so it is not the one asked for.
                    }
                    catch (InvalidOperationException)
                    {
                        // It exited after it was listed, as the product does while the updater
                        // waits for it.
                    }
                }
                return false;
            }
            finally
            {
                foreach (Process proc in processes)
                {
                    proc.Dispose();
                }
            }
        }
    }

}
