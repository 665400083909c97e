using System;
using System.Windows.Forms;

namespace YouTubeOutput
{
    /// <summary>
    /// A browser window whose Navigating event also fires for the pages a server redirects to, so
    /// the sign-in's redirect to the callback URL can be caught and cancelled.
    /// </summary>
    public class WebBrowserThatFiresNavigatingForRedirects : Form
    {
        public event WebBrowserNavigatingEventHandler Navigating;

        private readonly WebBrowser _browser = new WebBrowser { Dock = DockStyle.Fill };
        private Uri _lastNavigating;

        public WebBrowserThatFiresNavigatingForRedirects()
        {
            Width = 800;
            Height = 640;
            _browser.Navigating += (sender, e) =>
            {
                _lastNavigating = e.Url;
                Navigating?.Invoke(this, e);
            };
            // A redirect lands on another address than the one announced.
            _browser.Navigated += (sender, e) =>
            {
                if (e.Url != _lastNavigating)
                {
                    var redirect = new WebBrowserNavigatingEventArgs(e.Url, string.Empty);
                    _lastNavigating = e.Url;
                    Navigating?.Invoke(this, redirect);
                    if (redirect.Cancel)
                        _browser.Stop();
                }
            };
            Controls.Add(_browser);
        }

        public void Navigate(Uri uri)
        {
            _browser.Navigate(uri);
        }

        public void HideBrowser()
        {
            _browser.Visible = false;
        }
    }
}
