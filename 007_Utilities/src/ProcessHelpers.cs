using System;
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

            foreach (Process proc in processes)
            {
                if (proc.MainModule.FileName.ToLower() == exeFileName.ToLower())
                {
                    return true;
                }
            }
            return false;
        }
    }

}
