/*
 * Downloads the update from the saved link on the calling thread, pumping Windows messages until
 * the download stops, then records the local file path and either DownloadSucceeded or
 * DownloadFailed.
 */
using System.Threading;
using System.Windows.Forms;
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

            // Only the success event sets this, so a download that ends without raising it counts
            // as failed.
            var succeeded = false;
            // The download reports through this thread's message loop, pumped below, so its
            // progress and its completion arrive in the order they were sent.
            var context = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            try
            {
                using (var download = new FileDownload(ProductUpdate.DownloadUrl))
                {
                    download.FileDownloadSucceeded += (s, e) => succeeded = true;
                    download.FileDownloadFailed += (s, e) => Logging.Exception(e.Exception);
                    download.Start();
                    // Polls every 10 ms, and DoEvents delivers the download's posted events
                    // between checks.
                    while (download.IsRunning)
                    {
                        Application.DoEvents();
                        Thread.Sleep(10);
                    }
                    // Recorded whatever the outcome.
                    ProductUpdate.LocalFilePath = download.LocalFileName;
                }
            }
            finally
            {
                // Runs even if the download throws, so the caller's context is always put back.
                SynchronizationContext.SetSynchronizationContext(context);
            }

            if (succeeded)
                UpdateSettingsFile(StatusValue.DownloadSucceeded, null);
            else
                UpdateSettingsFile(StatusValue.DownloadFailed, "Download Failed");
        }
    }
}
