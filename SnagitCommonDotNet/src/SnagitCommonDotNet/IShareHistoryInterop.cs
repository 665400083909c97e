/*
 * Calls for creating a share history window, recording share events with a bitmap handle, and
 * saving or loading the history.
 */
using System;

namespace SnagitCommonDotNet
{
    public interface IShareHistoryInterop
    {
        void CreateShareHistoryWindow(IShareHistoryController pShareHistoryController, string appDataDir);
        void AddShareEvent(string documentName,
            string destinationName,
            string destinationLink,
            IntPtr documentHBitmap);
        void SaveShareHistory();
        void LoadShareHistory();
    }
}
