/*
 * Shows the updater's tray balloons and reports whether the user clicked them. Each
 * DisplayBalloonText call replaces the previous NotifyIcon with a new one, wires its shown,
 * clicked and closed events, and shows the balloon. When asked to wait, it pumps Windows messages
 * on the calling thread until the balloon is clicked or closed. WasClicked and FormNotClosed are
 * the state those event handlers share with callers, and Dispose releases the current tray icon
 * and the loaded icon image.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using SOLVOFENUpdaterSettings;
using Utilities;

namespace ValneRa.WindowsNotificationArea
{
    public class UpdaterNotificationIcon : IDisposable
    {
        private NotifyIcon _windowsNotificationIcon;
        private readonly System.Resources.ResourceManager _manager;
        private readonly ProductSettingViewModel _viewModel;
        // Loaded once and shared by every balloon; a NotifyIcon does not dispose its icon.
        private Icon _icon;

        /// <summary>
        /// True from the moment a balloon is shown until it is clicked or closed;
        /// WaitForBalloonToClose loops on it.
        /// </summary>
        public bool FormNotClosed { get; set; }
        public bool WasClicked { get; set; }

        public UpdaterNotificationIcon(ProductSettingViewModel viewModel)
        {
            _viewModel = viewModel;
            _manager = new System.Resources.ResourceManager("ValneRa.Languages.Resource", Assembly.GetExecutingAssembly());
        }

        public void DisplayIconandFlyOut()
        {
            WasClicked = false;
            DisplayBalloonText(
                        string.Format(CultureInfo.CurrentCulture, _manager.GetString("WNA_BalloonText"), _viewModel.ProductName), int.MaxValue, true);  
        }

        /// <summary>
        /// A click sets both flags, so the waiting loop ends and the caller can read the click
        /// afterwards.
        /// </summary>
        private void _windowsNotificationIcon_BalloonTipClicked(object sender, EventArgs e)
        {
            WasClicked = true;
            FormNotClosed = false;
        }

        private void _windowsNotificationIcon_BalloonTipClosed(object sender, EventArgs e)
        {
            FormNotClosed = false;
        }

        public void DisplayBalloonText(string message, int millisecondsToDisplay, bool waitForClose)
        {
            // A click counts only for the balloon shown last.
            WasClicked = false;
            // Only one tray icon exists at a time: the old one, with the handlers attached to it,
            // is disposed before its replacement is made.
            if (_windowsNotificationIcon != null)
                _windowsNotificationIcon.Dispose();

            _windowsNotificationIcon = new NotifyIcon();
            // The .ico file is read from the folder of the executing assembly.
            string path = Assembly.GetExecutingAssembly().Location;
            path = Path.GetDirectoryName(path);
            _windowsNotificationIcon.Icon = _icon ?? (_icon = new Icon(Path.Combine(path, "SOLVOFENIcon.ico")));
            _windowsNotificationIcon.Text = _manager.GetString("WNA_Text");
            _windowsNotificationIcon.Visible = true;
            _windowsNotificationIcon.BalloonTipShown += new EventHandler(_windowsNotificationIcon_BalloonTipShown);
            _windowsNotificationIcon.BalloonTipClicked += new EventHandler(_windowsNotificationIcon_BalloonTipClicked);
            _windowsNotificationIcon.BalloonTipClosed += new EventHandler(_windowsNotificationIcon_BalloonTipClosed);
            _windowsNotificationIcon.ShowBalloonTip(
                millisecondsToDisplay,
                _manager.GetString("WNA_Text"),
                message,
                ToolTipIcon.Info
            );

            if (waitForClose)
            {
                WaitForBalloonToClose();
            }
        }

        private void _windowsNotificationIcon_BalloonTipShown(object sender, EventArgs e)
        {
            Logging.Info(String.Format(CultureInfo.InvariantCulture, "_windowsNotificationIcon_BalloonTipShown fired"));
            FormNotClosed = true;
        }

        /// <summary>
        /// Application.DoEvents delivers the balloon events on this thread, so the handlers can
        /// clear FormNotClosed; without this message pumping the loop could not end. Afterwards the
        /// icon is disposed so it leaves the tray.
        /// </summary>
        private void WaitForBalloonToClose()
        {
            Logging.Info(String.Format(CultureInfo.InvariantCulture, "WaitForBalloonToClose start: FormNotClosed: {0}", FormNotClosed));
            do
            {
                System.Windows.Forms.Application.DoEvents();
            } while (FormNotClosed);
            Logging.Info(String.Format(CultureInfo.InvariantCulture, "WaitForBalloonToClose end: FormNotClosed: {0}", FormNotClosed));

            if (_windowsNotificationIcon != null)
                _windowsNotificationIcon.Dispose();
        }

        //Implement IDisposable.
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        private bool _disposed;

        /// <summary>
        /// _disposed stops a second call from releasing anything again; when disposing is false,
        /// nothing is released.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!this._disposed)
            {
                if (disposing)
                {
                    if (_windowsNotificationIcon != null)
                        _windowsNotificationIcon.Dispose();
                    if (_icon != null)
                        _icon.Dispose();
                }
            }
            _disposed = true;         
        }
    }
}
