/*
 * Declares a 28-byte sequential struct whose nested proxy class keeps an unmanaged pointer to one
 * instance until detach clears it.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 28)]
[Microsoft.VisualC.MiscellaneousBits(64)]
[Microsoft.VisualC.DebugInfoInPDB]
[System.Runtime.CompilerServices.NativeCppClass]
[CLSCompliant(false)]
public struct CManagedShowVideoWindow
{
    public class delegate_proxy_type
    {
        private unsafe CManagedShowVideoWindow* m_p_native_target;

        public unsafe delegate_proxy_type(CManagedShowVideoWindow* pNativeTarget)
        {
            m_p_native_target = pNativeTarget;
        }

        public unsafe void detach()
        {
            // Dropping the pointer ends the proxy's link to its target; nothing is freed here.
            m_p_native_target = null;
        }
    }
}
