using System;
using System.Drawing;
using System.Windows.Forms;
using SNAGITLib;
using YouTubeOutput.Properties;

namespace YouTubeOutput
{
    /// <summary>
    /// Holds the finished upload's link and embed code, puts the one the settings choose on the
    /// clipboard and shows the completion notice.
    /// </summary>
    public static class ToasterAndClipboardManager
    {
        public static string UploadUrl { get; set; }

        public static string EmbedCode { get; set; }

        private static string Content =>
            YouTubeUserSettings.ClipboardContentsSetting == YouTubeUserSettings.ClipboardContents.Embed ? EmbedCode : UploadUrl;

        public static void PutContentOnClipboard()
        {
            Clipboard.SetText(Content);
        }

        /// <summary>
        /// A notice in the notification area; clicking it copies the content again.
        /// </summary>
        public static void ShowToaster(ISnagitStatusReporterOutput statusReporter)
        {
            var icon = new NotifyIcon { Icon = SystemIcons.Information, Visible = true };
            icon.BalloonTipClicked += (sender, e) => { PutContentOnClipboard(); icon.Dispose(); };
            icon.BalloonTipClosed += (sender, e) => icon.Dispose();
            // Disposed by its balloon; a finalizer run at exit would reach a closed display.
            GC.SuppressFinalize(icon);
            var title = YouTubeUserSettings.ClipboardContentsSetting == YouTubeUserSettings.ClipboardContents.Embed
                ? Resources.TOASTER_TITLE_EMBED : Resources.TOASTER_TITLE_URL;
            icon.ShowBalloonTip(5000, title, Resources.TOASTER_LINK, ToolTipIcon.Info);
        }
    }
}
