/*
 * Wraps a native capture-controller pointer in a managed class that implements the managed
 * controller interface. It also declares fixed-size value types marked as native C++ classes.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using CaptureDotNet.ProtocolCapture;

public unsafe class ManagedProtocolCaptureController : CaptureDotNet.ProtocolCapture.IProtocolCaptureController
{
    /// <summary>
    /// Stores the pointer exactly as passed, without checking it for null.
    /// </summary>
    unsafe public ManagedProtocolCaptureController(CaptureInterop.IProtocolCaptureController* pCaptureController)
    {
        m_pCaptureController = pCaptureController;
    }

    unsafe private CaptureInterop.IProtocolCaptureController* m_pCaptureController;
}

/// <summary>
/// The Size attribute makes the struct 24 bytes, although its only declared field takes eight.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct CProtocolCaptureWnd
{
    private long oht;
}

namespace ATL.g.__l2
{
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct typemap
    {
        private long pdd;
    }
}

namespace CaptureInterop
{
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct IProtocolCapture
    {
        private long ohs;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    public struct IProtocolCaptureController
    {
        private long ohx;
    }
}
