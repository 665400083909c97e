/*
 * Holds the state of one audio capture device as settable properties: name, key, ID, selected
 * source name and availability, plus a public cancel flag. The index is fixed at construction and
 * kept only internally, and availability starts false until a caller sets it.
 */
using System.Runtime.InteropServices;

namespace CaptureInterop.AudioDevices
{
    public class MasterAudioDevice
    {
        /// <summary>
        /// The index is stored as given, with no range check.
        /// </summary>
        public MasterAudioDevice(int deviceIndex)
        {
            _deviceAvailable = false;
            _deviceIndex = deviceIndex;
        }

        public bool Canceled = false;

        public string DeviceName
        {
            get { return _deviceName; }
            set { _deviceName = value; }
        }

        public string SelectedSourceName
        {
            get { return _selectedSourceName; }
            set { _selectedSourceName = value; }
        }

        public string DeviceKey
        {
            get { return _deviceKey; }
            set { _deviceKey = value; }
        }

        public bool DeviceAvailable
        {
            // U1 marshals the accessor's bool as a single byte instead of the default four-byte
            // Win32 BOOL.
            [return: MarshalAs(UnmanagedType.U1)]
            get { return _deviceAvailable; }
            [param: MarshalAs(UnmanagedType.U1)]
            set { _deviceAvailable = value; }
        }
        public int DeviceID
        {
            get { return _deviceId; }
            set { _deviceId = value; }
        }

        private bool _deviceAvailable;
        private string _deviceName;
        private string _selectedSourceName;
        private string _deviceKey;
        private int _volumeLevel;
        private int _deviceIndex;
        private int _deviceId;
    }
}
