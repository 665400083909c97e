using System.Threading;
using SOLVOFENUpdaterSettings;
using Utilities;

namespace ValneRa.StateClasses
{
    internal class DownloadState : State
    {
        protected override void DoWork()
        {
            Logging.Info("DownloadState.DoWork");
            UpdateSettingsFile(StatusValue.Downloading, null);

            var succeeded = false;
            var done = new ManualResetEvent(false);
            // Without a context the download's events arrive on pool threads, not on a message
            // loop that nobody pumps while this waits.
            var context = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(null);
            try
            {
                using (var download = new FileDownload(ProductUpdate.DownloadUrl))
                {
                    download.FileDownloadSucceeded += (s, e) => { succeeded = true; done.Set(); };
                    download.FileDownloadFailed += (s, e) => { Logging.Exception(e.Exception); done.Set(); };
                    download.Start();
                    while (!done.WaitOne(100) && download.IsRunning)
                    {
                    }
                    // The success event comes just after the worker stops being busy.
                    done.WaitOne(1000);
                    ProductUpdate.LocalFilePath = download.LocalFileName;
                }
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(context);
            }

            if (succeeded)
                UpdateSettingsFile(StatusValue.DownloadSucceeded, null);
            else
                UpdateSettingsFile(StatusValue.DownloadFailed, "Download Failed");
        }
    }
}
