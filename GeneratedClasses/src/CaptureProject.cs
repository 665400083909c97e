/*
 * Declares field-less structs whose only content is a fixed byte Size, so managed code can reserve
 * or point to native objects of those sizes without reading their members.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 56)]
struct CCriticalSection
{

}



[StructLayout(LayoutKind.Sequential, Size = 16)]
struct CEvent
{
    
}

[StructLayout(LayoutKind.Sequential, Size = 128)]
struct CMultiLock
{
    
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
struct CSemaphore
{
    
}

[StructLayout(LayoutKind.Sequential, Size = 24)]
struct CSingleLock
{
    
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
struct CSyncObject
{
    
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
struct IMMDevice
{
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
struct AudioDevice
{
    
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
struct IMMDeviceEnumerator
{
    
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
struct IPropertyStore
{
    
}

/// <summary>
/// Occupies 288 bytes; the volume listener only passes it by pointer.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 288)]
struct WaveInHelper
{
    
}
