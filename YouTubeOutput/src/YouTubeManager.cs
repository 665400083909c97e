/*
 * Runs one YouTube upload or sign-in at a time from the host, through a shared instance that keeps
 * the current YouTubeLib, the host's status reporter and async output, and an optional standalone
 * progress window. Each upload or authentication call builds a fresh library and subscribes to its
 * progress and completion events. BeginUpload runs on a background worker and handles failures
 * itself through CleanUpFailure. On success, the library's completion event leads to
 * UploadCompleted, which fills the clipboard, shows the toaster and finishes progress and async
 * output. UiDispatcher must be set before an upload starts, and SetStatusReporter and SetupAsync
 * are meant to come before BeginUpload.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Windows;
using System.Windows.Threading;
using System.Windows.Forms;
using SNAGITLib;
using YouTubeLibrary;
using ObsaDex.Forms;
using YouTubeOutput.Properties;
using MethodInvoker = System.Windows.Forms.MethodInvoker;

namespace YouTubeOutput
{
    public class YouTubeManager
    {
        private const string ApplicationName = "Snagit YouTube Output";
        private const string OAuthClientId = "YOUR_OAUTH_CLIENT_ID";
        private const string OAuthClientSecret = "YOUR_OAUTH_CLIENT_SECRET";

        /// <summary>
        /// The Navigating handler matches redirects against this value by prefix, so any URL that
        /// begins with it is intercepted.
        /// </summary>
        private const string OAuthCallbackUrl = "http://localhost";
        private const string MP4ContentType = "video/mp4";
        
        #region Protected Variables
        /// <summary>
        /// InvokeOnUiThread calls CheckAccess on this without a null check, so it must be assigned
        /// before the library raises progress or completion events.
        /// </summary>
        public Dispatcher UiDispatcher;

        /// <summary>
        /// Chooses where start and progress go: true sends them to the host's reporter, false to
        /// the standalone ProgressBar window.
        /// </summary>
        private bool _isFromEditor;

        private ISnagitStatusReporterOutput _statusReporter;

        private ISnagItAsyncOutput _asyncOutput;

        /// <summary>
        /// Created lazily by StartOutputProgress, then closed and set back to null inside
        /// FinishOutputProgress on the window's own thread.
        /// </summary>
        private ProgressBar _uploadProgressBar;

        /// <summary>
        /// Replaced by every CreateYTLibrary call and set to null after completion, failure or
        /// sign-out, so the methods that read it check for null first.
        /// </summary>
        private YouTubeLib _youTubeLibrary;

        private static YouTubeManager _theInstance;

        #endregion

        #region Status Updating Methods

        /// <summary>
        /// The editor flag is read by StartOutputProgress and ReportOutputProgress but not by
        /// FinishOutputProgress.
        /// </summary>
        public void SetStatusReporter(ISnagitStatusReporterOutput statusReporter,
                                      Boolean bOutputFromEditor)
        {
            _statusReporter = statusReporter;

            _isFromEditor = bOutputFromEditor;
        }

        /// <summary>
        /// If a window already exists, a second call does nothing. The window's cancel event is
        /// wired to CancelUpload.
        /// </summary>
        public void StartOutputProgress()
        {
            if (_statusReporter != null && _isFromEditor)
            {
                _statusReporter.StartOutputProgress(true, true);
            }
            else
            {
                // If the progress bar is not created, create a new one
                if (_uploadProgressBar == null)
                {
                    _uploadProgressBar = new ProgressBar();
                    _uploadProgressBar.OnCancelProgress += CancelUpload;
                    _uploadProgressBar.Show();
                }
            }
        }

        /// <summary>
        /// Progress is a fraction. For example, 0.425 reaches the host reporter as (int)42.5 = 42,
        /// while the window gets the raw fraction through Control.Invoke on its own thread.
        /// </summary>
        public void ReportOutputProgress(double progress)
        {
            if (_statusReporter != null && _isFromEditor)
            {
                _statusReporter.ReportOutputProgress((int)(progress * 100));
                return;
            }

            if (_uploadProgressBar != null)
            {
                _uploadProgressBar.Invoke(new ProgressBar.ReportProgressEvent(_uploadProgressBar.ReportProgress), new Object[] { progress });
            }
        }

        /// <summary>
        /// Any set reporter is told of the finish, whatever the editor flag. The window is closed
        /// and the field cleared inside the invoked delegate, on the window's thread.
        /// </summary>
        public void FinishOutputProgress(bool success, string outputUrl = "")
        {
            if (_statusReporter != null)
            {
                _statusReporter.FinishOutputProgress(success, ref outputUrl);
            }

            if (_uploadProgressBar != null)
            {
                _uploadProgressBar.Invoke((MethodInvoker)delegate()
                {
                    _uploadProgressBar.Close();
                    _uploadProgressBar = null;
                });
            }

        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Creates the shared instance on the first call and returns the same object on every later
        /// call.
        /// </summary>
        public static YouTubeManager Instance()
        {
            if (_theInstance == null)
            {
                _theInstance = new YouTubeManager();
            }
            return _theInstance;
        }

        /// <summary>
        /// Private so that only YouTubeManager can create one... sounds like the setup for a singleton
        /// </summary>
        private YouTubeManager()
        {
            _asyncOutput = null;
            _uploadProgressBar = null;
        }

       
        /// <summary>
        /// The subscriptions make this library's progress feed UploadProgress and its completion
        /// run UploadCompleted.
        /// </summary>
        private void CreateYTLibrary()
        {
            _youTubeLibrary = new YouTubeLib(ApplicationName, OAuthClientId, OAuthClientSecret);
            _youTubeLibrary.UploadProgressHandler += UploadProgress;
            _youTubeLibrary.UploadCompletedHandler += UploadCompleted;
        }

        /// <summary>
        /// Entry point for uploading from a .NET background worker.
        /// </summary>
        public void BeginUpload(object sender, DoWorkEventArgs e)
        {
            CreateYTLibrary();
            // If the worker gets no argument, the empty path goes to UploadVideo unchanged.
            string path = String.Empty;
            if (e.Argument != null)
            {
                path = (string)e.Argument;
            }

            // Authentication must succeed with the saved tokens before the upload starts. A normal
            // return from UploadVideo finishes nothing here, because success is handled in
            // UploadCompleted when the library raises its event.
            try
            {
                _youTubeLibrary.AuthenticateUser(YouTubeUserSettings.AccessToken, YouTubeUserSettings.RefreshToken);
                    _youTubeLibrary.UploadVideo(path,
                        YouTubeUserSettings.Title,
                        YouTubeUserSettings.Description,
                        YouTubeUserSettings.Keywords,
                        YouTubeUserSettings.Category,
                        YouTubeUserSettings.PrivacySetting,
                        MP4ContentType);
            }
            catch (OperationCanceledException)
            {
                // A cancelled upload cleans up without showing a message.
                CleanUpFailure();
                return;
            }
            catch (AuthenticationFailedException)
            {
                TopMostMessageBox.Show(Resources.ERROR_AUTHENTICATION_FAILED, Resources.ERROR_TITLE);
                CleanUpFailure();
                return;
            }
            catch (ArgumentNullException)
            {
                // A null argument from the library is shown to the user as an uninitialized
                // account.
                TopMostMessageBox.Show(Resources.ERROR_UNINITIALIZED_ACCOUNT, Resources.ERROR_TITLE);
                CleanUpFailure();
                return;
            }
            catch (UploadFailedException)
            {
                TopMostMessageBox.Show(Resources.ERROR_UPLOAD_FAILED, Resources.ERROR_TITLE);
                CleanUpFailure();
                return;
            }
            catch (Exception ex)
            {
                // Any other exception shows only its raw message, then takes the same cleanup
                // path.
                TopMostMessageBox.Show(ex.Message);
                CleanUpFailure();
                return;
            }
        }

        /// <summary>
        /// Called from the progress window's cancel event. If no library is present, this does
        /// nothing.
        /// </summary>
        public void CancelUpload()
        {
            // Read once: the upload's completion may drop the library at any moment.
            _youTubeLibrary?.CancelUpload();
        }

        /// <summary>
        /// Authenticates the user with the stored access and refresh tokens.
        /// </summary>
        public bool SetCredentials()
        {
            CreateYTLibrary();
            // The library is replaced before authenticating, so the result reflects only the saved
            // tokens.
            return _youTubeLibrary.AuthenticateUser(YouTubeUserSettings.AccessToken, YouTubeUserSettings.RefreshToken);
        }


        /// <summary>
        /// Uses the installed applications OAuth flow.
        /// </summary>
        public bool AuthenticateAndSetCredentials()
        {
            // The browser dialog loads the library's OAuth URL. Its Navigating handler catches the
            // redirect to the callback URL before localhost is ever loaded, and the modal result
            // decides whether tokens are saved.
            CreateYTLibrary();
            var oAuthUri = new Uri(_youTubeLibrary.GetOAuthUrl(OAuthCallbackUrl));
            var browserDialog = new WebBrowserThatFiresNavigatingForRedirects();
            browserDialog.Text = Resources.OAUTH_FORM_TITLE;

            browserDialog.Load += (sender, e) =>
            {
                browserDialog.Navigate(oAuthUri);
            };

            // Grab the redirect and parse
            browserDialog.Navigating += (sender, e) =>
            {
                string redirect = e.Url.ToString();
                if (redirect.StartsWith(OAuthCallbackUrl))
                {
                    // We want to cancel the redirect.
                    e.Cancel = true;
                    browserDialog.HideBrowser();
                    if (redirect.Contains("error"))
                    {
                        browserDialog.DialogResult = DialogResult.Cancel;
                    }
                    else
                    {
                        // The whole query string, including its leading "?", is passed to the
                        // library to finish authentication.
                        _youTubeLibrary.AuthenticateUser(e.Url.Query);
                        browserDialog.DialogResult = DialogResult.OK;
                    }
                }
            };
            // Open the Form
            var result = browserDialog.ShowDialog();
            browserDialog.Dispose();
            // Closing the dialog from its window frame also gives Cancel in WinForms.
            if (result == DialogResult.Cancel)
            {
                return false;
            }
            else
            {
                // Tokens are saved for any result other than Cancel, and the return value comes
                // from the library's IsAuthenticated rather than from the dialog result.
                YouTubeUserSettings.AccessToken = _youTubeLibrary.AccessToken;
                YouTubeUserSettings.RefreshToken = _youTubeLibrary.RefreshToken;
                YouTubeUserSettings.SaveSettings();
        }
            return _youTubeLibrary.IsAuthenticated;
    }

        /// <summary>
        /// Returns true only after showing the unlinked-account dialog. Without a library, nothing
        /// is checked.
        /// </summary>
        public bool CheckUnlinkedAccount()
        {
            if (_youTubeLibrary == null)
            {
                return false;
            }
            if (_youTubeLibrary.IsUnlinkedAccount())
            {
                UnlinkedAccountForm form = new UnlinkedAccountForm();
                form.ShowDialog();
                form.Dispose();
                return true;
            }
            else
            {
                return false;
            }
        }

        public void ClearCredentials()
        {
            
            // The library isn't initialized if you click sign out without authentication, or
            // after an upload; the saved tokens are cleared all the same.
            if (_youTubeLibrary != null)
            {
                _youTubeLibrary.ClearAuthentication();
            }
            YouTubeUserSettings.AccessToken = String.Empty;
            YouTubeUserSettings.RefreshToken = String.Empty;
            YouTubeUserSettings.SaveSettings();
            // With the library dropped, GetUserName, GetCategories and CheckUnlinkedAccount return
            // empty or false results until a new library is created.
            _youTubeLibrary = null;
        }

        /// <summary>
        /// Returns an empty string when there is no library.
        /// </summary>
        public String GetUserName()
        {
            if (_youTubeLibrary == null)
            {
                return String.Empty;
            }
            return _youTubeLibrary.GetUserName();
        }

        /// <summary>
        /// Returns an empty list without a library. Otherwise it passes on the library's pairs
        /// unchanged.
        /// </summary>
        public List<KeyValuePair<String, String>> GetCategories()
        {
            if (_youTubeLibrary == null)
            {
                return new List<KeyValuePair<String, string>>();
            }
            return _youTubeLibrary.GetCategories();
        }

        /// <summary>
        /// Used by BeginUpload's catch blocks on the worker thread. It reports failure to the
        /// progress UI and to the async host, then drops the library.
        /// </summary>
        internal void CleanUpFailure()
        {
            FinishOutputProgress(false);
            FinishAsync(false);
            _youTubeLibrary = null;
        }

        /// <summary>
        /// Starts async output as soon as the host object is stored. A null argument makes both
        /// StartAsync and FinishAsync do nothing.
        /// </summary>
        public void SetupAsync(ISnagItAsyncOutput asyncSnagitOutput)
        {
            _asyncOutput = asyncSnagitOutput;
            StartAsync();
        }

        public void StartAsync()
        {
            if (_asyncOutput != null)
            {
                _asyncOutput.StartAsyncOutput();
            }
        }

        public void FinishAsync(bool success)
        {
            if (_asyncOutput != null)
            {
                _asyncOutput.FinishAsyncOutput(success);
            }
        }

        /// <summary>
        /// Raised by the library when the upload ends. Success needs no error and no cancellation.
        /// The URL and embed code are then built from the saved clipboard preferences, and the
        /// full-window preference applies only to the URL.
        /// </summary>
        private void UploadCompleted(YouTubeLib lib, Exception error, bool wasCancelled)
        {
            bool success = error == null && !wasCancelled;
            if (success && !wasCancelled)
            {
                try
                {
                    bool isHDPreferred = YouTubeUserSettings.ClipboardHDTag;
                    bool isAutoplayPreferred = YouTubeUserSettings.ClipboardAutoplayTag;
                    bool isLoopPreferred = YouTubeUserSettings.ClipboardLoopTag;
                    bool isFullWindowPreferred = YouTubeUserSettings.ClipboardFullWindow;
                    ToasterAndClipboardManager.UploadUrl = lib.GetUploadUrl(isHDPreferred, isAutoplayPreferred, isLoopPreferred, isFullWindowPreferred);  
                    ToasterAndClipboardManager.EmbedCode = lib.GetEmbedCode(isHDPreferred, isAutoplayPreferred, isLoopPreferred);  

                    // 100 is clamped and scaled to 1.0, so the host reporter receives 100.
                    UploadProgress(100);// final update
                    // Removing the subscriber after the final update keeps later progress from
                    // this library away from the UI.
                    _youTubeLibrary.UploadProgressHandler = null;
                    InvokeOnUiThread(ToasterAndClipboardManager.PutContentOnClipboard);
                    InvokeOnUiThread(() => ToasterAndClipboardManager.ShowToaster(_statusReporter));
                    
                }
                catch (GetUrlFailedException)
                {
                    // If the URL or embed code can't be fetched, the upload counts as failed even
                    // though the video was sent.
                    success = false;
                }
                catch (GetEmbedCodeFailedException)
                {
                    success = false;
                }
                
            }
            // A cancelled upload also takes this branch and shows the upload-failed message.
            if (!success)
            {
                TopMostMessageBox.Show(Resources.ERROR_UPLOAD_FAILED, Resources.ERROR_TITLE);
                InvokeOnUiThread(() => FinishOutputProgress(false));
            }
            else
            {
                // The URL handed to the reporter is the one just stored in
                // ToasterAndClipboardManager.
                InvokeOnUiThread(() => FinishOutputProgress(true, ToasterAndClipboardManager.UploadUrl));
            }
            FinishAsync(success);        
            _youTubeLibrary = null;
        }

        /// <summary>
        /// Runs the action on the UI thread and waits for it, as Dispatcher.Invoke does; Mono's
        /// Dispatcher implements only BeginInvoke(DispatcherPriority, Delegate) across threads.
        /// </summary>
        private void InvokeOnUiThread(Action action)
        {
            // Running inline on the UI thread keeps the caller from waiting on a callback that its
            // own thread would have to run.
            if (UiDispatcher.CheckAccess())
            {
                action();
                return;
            }
            // An exception thrown by the action on the UI thread is captured there and thrown
            // again on the calling thread after the wait.
            Exception error = null;
            using (var done = new ManualResetEventSlim())
            {
                UiDispatcher.BeginInvoke(DispatcherPriority.Normal, new Action(() =>
                {
                    try { action(); }
                    catch (Exception ex) { error = ex; }
                    finally { done.Set(); }
                }));
                // Blocks the caller until the queued action has run, to match the synchronous
                // Invoke.
                done.Wait();
            }
            if (error != null)
            {
                throw error;
            }
        }

        private void UploadProgress(double percentProgress)
        {
            // Library percentages are clamped to 0..100 before scaling. For example, 105 becomes
            // 100 and then 1.0, -3 becomes 0, and 42.5 becomes 0.425.
            percentProgress = Math.Max(Math.Min(percentProgress, 100), 0);
            var dProgress = percentProgress / 100.0;

            InvokeOnUiThread(() => ReportOutputProgress(dProgress));
}

        #endregion
    }
}
