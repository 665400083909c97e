using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using System.Windows.Threading;
using SNAGITLib;

namespace YouTubeOutput
{
    /// <summary>
    /// What the host calls to send a video file to YouTube. Call it on the host's UI thread: it
    /// shows the send form there, and the upload reports back through that thread's dispatcher.
    /// </summary>
    public class YouTubeOutputStart
    {
        public static readonly string SettingsFolder =
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "ObsaDex", "YouTubeOutput");

        public void OutputVideo(string videoFile, ISnagitStatusReporterOutput statusReporter, ISnagItAsyncOutput asyncOutput, bool outputFromEditor)
        {
            YouTubeUserSettings.SettingsDirectory = SettingsFolder;
            YouTubeUserSettings.LoadSettings();

            var manager = YouTubeManager.Instance();
            manager.UiDispatcher = Dispatcher.CurrentDispatcher;
            manager.SetStatusReporter(statusReporter, outputFromEditor);
            manager.SetupAsync(asyncOutput);

            // The send form asks for this upload's title, description, keywords and category;
            // cancelled, nothing is uploaded and the host hears that the output failed.
            using (var sendForm = new YouTubeSendForm(manager))
            {
                if (sendForm.ShowDialog() != DialogResult.OK)
                {
                    manager.CleanUpFailure();
                    return;
                }
            }

            manager.StartOutputProgress();

            var worker = new BackgroundWorker();
            worker.DoWork += manager.BeginUpload;
            worker.RunWorkerAsync(videoFile);
        }
    }
}
