/*
 * Internal layouts whose declared Size exceeds their single 8-byte long field, so the remaining
 * bytes are reserved but unnamed.
 */
using System.Runtime;
using System.Runtime.InteropServices;
using CaptureInterop;

namespace GeneratedClasses
{
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct CWebcamInfo
    {
        private long _DeviceIndex;
    }

    [StructLayout(LayoutKind.Sequential, Size = 32)]
    internal struct CWebcamInfoList
    {
        private long _Reserved;
    }

    [StructLayout(LayoutKind.Sequential, Size = 32)]
    internal struct CMicrophoneInfoList
    {
        private long _Reserved;
    }
}
