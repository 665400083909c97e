using System;
using System.Windows.Forms;
using System.Windows.Threading;
using SNAGITLib;
using YouTubeOutput;

namespace YouTubeHost
{
    /// <summary>
    /// The host's part: reports what the plug-in tells it, and pumps its UI thread until the
    /// output finishes.
    /// </summary>
    internal class Host : ISnagitStatusReporterOutput, ISnagItAsyncOutput
    {
        private readonly DispatcherFrame _frame = new DispatcherFrame();
        private readonly Dispatcher _dispatcher = Dispatcher.CurrentDispatcher;

        public void StartOutputProgress(bool bShowProgress, bool bCanCancel) => Console.WriteLine("progress started");
        public void ReportOutputProgress(int percent) => Console.WriteLine("progress " + percent + "%");
        public void FinishOutputProgress(bool success, ref string outputUrl) => Console.WriteLine("finished: " + (success ? "success" : "failure") + " " + outputUrl);
        public void StartAsyncOutput() => Console.WriteLine("output started");
        public void FinishAsyncOutput(bool success) => _dispatcher.BeginInvoke(DispatcherPriority.Normal, new Action(() => _frame.Continue = false));

        [STAThread]
        private static void Main(string[] args)
        {
            // Saved tokens, as an earlier sign-in leaves them (the browser sign-in cannot run under
            // Mono), beside what earlier runs saved; the plug-in's send form asks for the rest.
            YouTubeUserSettings.SettingsDirectory = YouTubeOutputStart.SettingsFolder;
            YouTubeUserSettings.LoadSettings();
            YouTubeUserSettings.AccessToken = "saved-access-token";
            YouTubeUserSettings.RefreshToken = "saved-refresh-token";
            YouTubeUserSettings.SaveSettings();

            var host = new Host();
            new YouTubeOutputStart().OutputVideo(args[0], host, host, true);
            Dispatcher.PushFrame(host._frame);
            Console.WriteLine("clipboard: " + Clipboard.GetText());
        }
    }
}
