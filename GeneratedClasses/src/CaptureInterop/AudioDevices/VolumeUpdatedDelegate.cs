/*
 * Callback type that receives a volume as a single integer.
 */
namespace CaptureInterop.AudioDevices
{
    public delegate void VolumeUpdatedDelegate(int newVolume);
}
