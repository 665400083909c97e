using System.Runtime.InteropServices;

namespace Utilities
{
//WRAPPER INTERACTING WITH THE NATIVE METHODS
    internal static class UnsafeNativeMethods
    {
        /// <summary>
        /// Native OS thread id, which differs from the managed thread id. Used in log entries.
        /// </summary>
        [DllImport("kernel32.dll")]
        internal static extern uint GetCurrentThreadId();
    }
}
