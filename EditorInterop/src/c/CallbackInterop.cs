/*
 * Keeps a native pointer together with an Action<int> delegate that the constructor binds to
 * MgdCallback.
 */
using System;
using EditorDotNet;

namespace c
{
    partial class CallbackInterop
    {
        public unsafe CallbackInterop(std.tr1.l* callback)
        {
            Action = MgdCallback;
            m_callback = callback;
        }

        /// <summary>
        /// Public and writable, so callers can replace the delegate the constructor set.
        /// </summary>
        public unsafe Action<int> Action;
        unsafe std.tr1.l* m_callback;
    }
}
