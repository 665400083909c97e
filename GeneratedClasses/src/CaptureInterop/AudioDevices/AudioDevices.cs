/*
 * Turns the system's waveform-audio input devices into view models, filters them by availability,
 * and holds helpers for checking native results and for a volume listener that runs on a
 * background thread. CAudioDeviceWrapper.GetAudioDevices gets one MasterAudioDevice per input
 * index reported by waveInGetNumDevs from AudioSystemHelper.GetAudioDevices, then copies each
 * device's name, availability and id into an AudioDeviceViewModel. GetAvailableAudioDevices builds
 * on that list and drops the unavailable entries. DeviceVolumeListener keeps a device index, a
 * device and a BackgroundWorker; the worker exists only when the two-argument constructor was
 * used, and disposing the listener disposes it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using CaptureDotNet.AudioDevices;

namespace CaptureInterop.AudioDevices
{
    /// <summary>
    /// This class is yet another "gross" class.  The reason it exists is
    /// to wrap the C++ class used to get audio information so it doesn't
    /// bleed over into DataSystems.
    /// </summary>
    public class CAudioDeviceWrapper : IAudioDevices, IDisposable
    {
        #region Constructor
        /// <summary>
        /// The constructor for the class.
        /// </summary>
        public CAudioDeviceWrapper()
        {
        }
        #endregion

        #region Prpoerties
        #endregion

        #region Methods
        private void Dispose_Destructor()
        {
        }

        /// <summary>
        /// This method gets all the audio devices (Available and Unavailable) from the system.
        /// </summary>
        /// <returns></returns>
        public virtual List<AudioDeviceViewModel> GetAudioDevices()
        {
            AudioDeviceViewModel temp;
            MasterAudioDevice newDevice;
            var deviceList = new List<AudioDeviceViewModel>();
            var audioSystemHelper = new AudioSystemHelper();
            List<MasterAudioDevice> devices = AudioSystemHelper.GetAudioDevices();

            foreach (MasterAudioDevice device in devices)
            {
                newDevice = device;

                temp = new AudioDeviceViewModel();
                // With SelectedSourceName "Mic" and DeviceName "USB Audio  " the name becomes "Mic
                // (USB Audio)"; only DeviceName is trimmed, and a null SelectedSourceName
                // concatenates as empty text.
                temp.Name = "" + newDevice.SelectedSourceName + " (" + newDevice.DeviceName.Trim() + ")";
                temp.Available = newDevice.DeviceAvailable;
                temp.AudioId = newDevice.DeviceID;

                deviceList.Add(temp);
            }

            return deviceList;
        }

        /// <summary>
        /// This method gathers the audio devices that are available for selection.
        /// </summary>
        /// <returns></returns>
        public virtual List<AudioDeviceViewModel> GetAvailableAudioDevices()
        {
            List<AudioDeviceViewModel> audioDevices = GetAudioDevices();
            AudioDeviceViewModel temp;
            // Unavailable entries are gathered first and removed afterwards, because removing from
            // a List inside its own foreach throws InvalidOperationException.
            var removeList = new List<AudioDeviceViewModel>();

            foreach (AudioDeviceViewModel audioDevice in audioDevices)
            {
                temp = audioDevice;

                if (!temp.Available)
                {
                    removeList.Add(temp);
                }
            }

            foreach (AudioDeviceViewModel device in removeList)
            {
                // removeList holds the very objects taken from audioDevices, so each unavailable
                // entry is found and removed.
                audioDevices.Remove(device);
            }
            
            return audioDevices; 
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool bDisposing)
        {
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }

    public partial class AudioSystemHelper
    {
        #region Fields
        #region None
        #endregion

        #region Protected

        #endregion

        #region Private

        #endregion

        #region DEFINES
        #endregion
        #endregion
		
        #region Properties
        #region Public

        #endregion
		
        #region Protected

        #endregion
		
        #region Private

        #endregion
        #endregion
		
        #region Constructors_Destructors
        public AudioSystemHelper()
        {
            
        }
        #endregion
        
        #region Methods
        #region Public
        // gross
        public static unsafe List<MasterAudioDevice> GetAudioDevices()
        {
            var audioDevices = new List<MasterAudioDevice>();

            // waveInGetNumDevs reports how many waveform-audio input devices exist; indexes 0 to
            // count-1 are visited, so a count of zero returns an empty list.
            uint totalDevices = Module1.waveInGetNumDevs();
            
            for (int i = 0; i < totalDevices; i++)
            {
                try
                {
                    // An exception while building one device is swallowed, so that index is
                    // skipped and later ones are still tried; the list can be shorter than the
                    // count.
                    audioDevices.Add(BuildNewAudioDevice(i));
                }
                catch (Exception)
                {
                }
            }
            return audioDevices;
        }
        #endregion

        #region Protected

        #endregion

        #region Private

        private static void CheckMMResult(uint result, string failedMessage)
        {
            // Zero is the multimedia success code; any other value throws a plain Exception
            // carrying only failedMessage, not the numeric result.
            if (result != 0x0)
            {
                throw new Exception(failedMessage);
            }
        }

        /// <summary>
        /// Lowers the caller's length by one through the pointer, so a count that included the
        /// terminating null character no longer does.
        /// </summary>
        private static unsafe void DecrementLengthToRemoveNullTerminator(int* length)
        {
            (*length)--;
        }

        private static void CheckHResult(int hr, string failedMessage)
        {
            // Only an hr of exactly zero passes; any other value, negative or positive, throws.
            if (hr != 0x0)
            {
                throw new Exception(failedMessage);
            }
        }

        private static unsafe void CheckForAllocationFailure(void* allocatedPointer, string failedMessage)
        {
            //If we got back a null pointer that means we failed to allocate the structure and we should throw an exception
            if (allocatedPointer == null)
            {
                throw new Exception(failedMessage);
            }
        }
        #endregion

        #endregion
    }
    
    public partial class DeviceVolumeListener : IDisposable
    {
        #region Fields
        #region None
        #endregion

        #region Protected

        #endregion

        #region Private
        private int _deviceIndex = 0;
        private MasterAudioDevice _device;
        private BackgroundWorker _volumeWorker;

        #endregion

        #region DEFINES
        #endregion
        #endregion
		
        #region Properties
        #region Public

        #endregion
		
        #region Protected

        #endregion
		
        #region Private

        #endregion
        #endregion
		
        #region Constructors_Destructors
        /// <summary>
        /// Stores the index and device and wires RunVolumeListener to DoWork, so the work starts
        /// only when RunListener is called.
        /// </summary>
        public DeviceVolumeListener(int deviceIndex, MasterAudioDevice device)
        {
            //This class only exists to move this thread to the background so it doesn't block 
            //the UI thread.
            _deviceIndex = deviceIndex;
            _device = device;
            _volumeWorker = new BackgroundWorker();
            _volumeWorker.DoWork += RunVolumeListener;
        }

        /// <summary>
        /// Leaves _volumeWorker null, so RunListener throws NullReferenceException, while Dispose
        /// copes with the null worker.
        /// </summary>
        public DeviceVolumeListener()
        {
        }
        #endregion
        
        #region Methods
        #region Public
        public void RunListener()
        {
            // Starts the DoWork handler on a thread-pool thread; BackgroundWorker throws
            // InvalidOperationException if this is called again while the work is still running.
            _volumeWorker.RunWorkerAsync();
        }

        public static int GetMaxVolumeAsPercentage(uint volumeLevel)
        {
            // Scales against 0x7fff (32767): a level of 16383 gives about 0.49998, which becomes
            // 49 after the multiply and the truncating int cast; 32767 gives 100, and larger
            // levels give more than 100.
            float maxDbVolumeValue = ((float)volumeLevel) / ((float)0x7fff);

            var currentVolume = (int)(maxDbVolumeValue * 100.0);

            return currentVolume;
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool bDisposing)
        {
            if (bDisposing)
            {
                this.Dispose_Destructor();
            }
        }

        private void Dispose_Destructor()
        {
            //Take care of the background worker class.
            var tempWorker = _volumeWorker;
            if (tempWorker != null)
            {
                tempWorker.Dispose();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
		
        #region Protected

        #endregion
		
        #region Private
        [return: MarshalAs(UnmanagedType.U1)]
        private bool SystemCallSucceeded(uint result)
        {
            return result == (uint)0;
        }
        private ushort ToBytes(ushort bits)
        {
            // Shifting right by 3 divides by 8 and drops the remainder: 16 bits give 2 bytes, 12
            // bits give 1.
            return (ushort)(bits >> 3);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        private unsafe bool InitializeBuffersForRecording(WaveInHelper* waveInHelper)
        {
            uint bufferCount = 0;
            bool bIsBufferInitialized = true;
            // Calls Module1.nnr up to 15 times with the same helper; each nonzero result counts
            // once, the first zero stops the loop and makes the method return false, and true
            // comes back only after 15 nonzero results.
            while (bufferCount < 15)
            {
                if (Module1.nnr(waveInHelper) != 0)
                {
                    bufferCount++;
                }
                else
                {
                    bIsBufferInitialized = false;
                    break;
                }
            }
            return bIsBufferInitialized;
        }

        #endregion

        #endregion
    }
}
