/*
 * Downloads a published file over HTTP into a new temp file and reports start, progress, cancel
 * and completion to a subclass through four abstract hooks. DownloadAsync sets the busy flag,
 * builds the progress view model and calls StartDownload, all while holding _lock. The WebClient
 * completion event is posted to the dispatcher captured at construction. There
 * DownloadWorkCompleted clears the flag, closes the window and disposes the client, then deletes
 * the temp file or hands its path to the subclass. While a download runs, any further start
 * attempt is refused, so an instance runs one download at a time.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Windows;
using System.Windows.Threading;
using SharedLibrary.Product.Services.Configuration;
using SharedLibrary.Product.UI.Exceptions;
using SharedLibrary.Product.UI.ViewModels;
using SharedLibrary.Product.UI.Windows;
using ObsaDex.CloudServices.Api.Apis.Library.Model;
using MessageBox = System.Windows.MessageBox;
using MessageBoxButton = System.Windows.MessageBoxButton;
using MessageBoxImage = System.Windows.MessageBoxImage;
using Resources = SharedLibrary.Product.UI.Resources;

namespace SharedLibrary.Product.Services.Controllers
{
    /// <summary>
    /// Build instances on the thread whose dispatcher should run the completion logic, because the
    /// constructor captures Dispatcher.CurrentDispatcher.
    /// </summary>
    public abstract class DownloadController
    {
        #region Fields
        private readonly IProductConfiguration _productConfiguration;
        /// <summary>
        /// Every completion callback is posted here, so the window is closed and the completion
        /// hooks run on the construction thread.
        /// </summary>
        private readonly Dispatcher _uiDispatcher;

        /// <summary>
        /// The next three fields hold per-download state. DownloadAsync replaces them, and the
        /// event handlers read them for the current transfer.
        /// </summary>
        private ProgressWindowVm _progressWindowVm;
        private PublishDetail _publishDetail;
        private WebClient _webClient;
        /// <summary>
        /// Set to true by DownloadAsync. Cleared by DownloadWorkCompleted or by a failed start.
        /// Read and written only under _lock.
        /// </summary>
        private bool _isDownloading;

        private readonly object _lock = new object();
        #endregion Fields

        #region Events
        protected abstract void OnDownloadStarted(string originalFileName);
        protected abstract void OnDownloadCanceled(string originalFileName);
        protected abstract void OnDownloadProgressChanged(string originalFileName, int progressPercentage);
        protected abstract void OnDownloadCompleted(string originalFileName, string downloadedFilePath);
        #endregion Events

        #region Init

        protected DownloadController(IProductConfiguration productConfiguration)
        {
            _productConfiguration = productConfiguration;
            _uiDispatcher = Dispatcher.CurrentDispatcher;
            _isDownloading = false;
        }

        #endregion Init

        #region Public

        /// <summary>
        /// Returns a snapshot taken under the lock. A caller that acts on it can still lose a race
        /// with DownloadAsync, which checks the flag again.
        /// </summary>
        protected bool IsDownloading()
        {
            bool isDownloading;
            lock (_lock)
            {
                isDownloading = _isDownloading;
            }
            return isDownloading;
        }

        /// <summary>
        /// Returns once the transfer is queued, and the outcome arrives later through the hooks. A
        /// null argument throws before any state changes. A second call while a download runs
        /// throws InvalidOperationException.
        /// </summary>
        protected void DownloadAsync(PublishDetail publishDetail)
        {
            if (publishDetail == null)
            {
                throw new ArgumentNullException("publishDetail");
            }

            lock (_lock)
            {
                if (_isDownloading)
                {
                    throw new InvalidOperationException("The download instance cannot start a new download with one already in progress.");
                }

                _isDownloading = true;
                _publishDetail = publishDetail;
                // The bar starts indeterminate because the total size is unknown until the first
                // progress event. The view model is built even without a window because the
                // handlers always write to it.
                _progressWindowVm = new ProgressWindowVm(Resources.Resources.ImportingProgressWindowTitle)
                {
                    Description = Resources.Resources.DownloadFileDescription,
                    MinimumValue = 0,
                    MaximumValue = 100,
                    CurrentValue = 0,
                    CanCancel = true,
                    IsIndeterminate = true
                };

				if (_productConfiguration.UiConfiguration.ShowProgressWindows)
                {
                    var progressWindow = new ProgressWindow(_progressWindowVm)
                    {
                        WindowStartupLocation = WindowStartupLocation.CenterScreen
                    };
                    _progressWindowVm.OnCloseWindow += (s, e) => progressWindow.Close();
                    // A cancel click goes through CancelCurrentDownload. Its "not downloading"
                    // exception is swallowed, so a click after completion does nothing.
                    _progressWindowVm.OnCancel += (s, e) =>
                    {
                        try
                        {
                            CancelCurrentDownload();
                        }
                        catch (InvalidOperationException)
                        {
                            // Do nothing. No download is in progress.
                        }
                    };

                    progressWindow.Show();
                }

                // Runs inside the lock, so _webClient is assigned before any cancel request can
                // reach CancelCurrentDownload. A start that fails leaves no download running.
                try
                {
                    StartDownload();
                }
                catch (DownloadFailedException)
                {
                    // Clearing the flag lets this instance try again. The exception still reaches
                    // the caller, and no started hook is raised.
                    _isDownloading = false;
                    _progressWindowVm.CloseWindow();
                    throw;
                }
            }

            // This is reached only when StartDownload succeeded, so a subclass never sees a
            // started event for a download that failed to queue.
            OnDownloadStarted(_publishDetail.FileName);
        }

        /// <summary>
        /// Throws when no download is running. Otherwise it only asks the WebClient to stop, and
        /// the result arrives later as a Cancelled completion handled in DownloadWorkCompleted.
        /// </summary>
        protected void CancelCurrentDownload()
        {
            lock (_lock)
            {
                if (!_isDownloading)
                {
                    throw new InvalidOperationException("The download instance is not currently uploading.");
                }

                _webClient.CancelAsync();
            }
        }

        #endregion Public

        #region Private

        private void StartDownload()
        {
            // Keeps the published file's extension on a random name. For example, FileName
            // "report.pdf" with random name "ab12cd34.x5z" gives "ab12cd34.pdf" in the temp
            // folder.
            var tempFileName = Path.ChangeExtension(Path.GetRandomFileName(), Path.GetExtension(_publishDetail.FileName));
            var importedFilePath = Path.Combine(Path.GetTempPath(), tempFileName);

            try
            {
                _webClient = new WebClient();
                _webClient.DownloadProgressChanged += DownloadProgressChanged;
                // The lambda captures importedFilePath, so the completion handler knows which temp
                // file to delete or return.
                _webClient.DownloadFileCompleted += (s, e) =>
                    {
                        _uiDispatcher.BeginInvoke((Action)(() => DownloadWorkCompleted(s, e, importedFilePath)));
                    };
                // The Credentials string is sent unchanged as the Authorization header value.
                _webClient.Headers[HttpRequestHeader.Authorization] = _publishDetail.Credentials;

                _webClient.DownloadFileAsync(_publishDetail.Url, importedFilePath);
            }
            catch (TimeoutException)
            {
                throw new DownloadFailedException(Resources.Resources.ConnectionToDestinationFailedErrorMessage);
            }
            catch (Exception)
            {
                throw new DownloadFailedException(Resources.Resources.DownloadFailedErrorMessage);
            }
        }

        private void DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs eventArgs)
        {
            // For example, 512 of 2048 bytes gives 0.25 × 100 = 25. When the server sends no
            // length, WebClient reports -1 as the total, so the ratio is negative.
            var progressPercentage = (int)(((double)eventArgs.BytesReceived / eventArgs.TotalBytesToReceive) * 100);
            // Only values from 1 to 100 move the bar and reach the subclass. Anything else
            // switches the bar back to indeterminate without notifying.
            if (progressPercentage > 0 && progressPercentage <= 100)
            {
                _progressWindowVm.IsIndeterminate = false;
                _progressWindowVm.CurrentValue = progressPercentage;
                OnDownloadProgressChanged(_publishDetail.FileName, progressPercentage);
            }
            else
            {
                _progressWindowVm.IsIndeterminate = true;
            }
        }

        private void DownloadWorkCompleted(object sender, AsyncCompletedEventArgs eventArgs, string importedFilePath)
        {
            // Read before the flag is cleared. DownloadAsync cannot replace _publishDetail until
            // then.
            var originalFilename = _publishDetail.FileName;

            // The flag is cleared before any hook runs, so a hook may start another download on
            // this instance.
            lock (_lock)
            {
                _isDownloading = false;
                _progressWindowVm.CloseWindow();
                _webClient.Dispose();
            }

            // Both cancel and error delete the partial temp file and raise OnDownloadCanceled.
            // Only the error path shows a message. If HandleException rethrows, OnDownloadCanceled
            // is skipped.
            if (eventArgs.Cancelled)
            {
                File.Delete(importedFilePath);
                OnDownloadCanceled(originalFilename);
                return;
            }

            if (eventArgs.Error != null)
            {
                File.Delete(importedFilePath);
                HandleException(eventArgs.Error);
                OnDownloadCanceled(originalFilename);
                return;
            }

            // On success the temp file is kept, and its path passes to the subclass.
            OnDownloadCompleted(originalFilename, importedFilePath);
        }

        /// <summary>
        /// GetBaseException is applied first, so a wrapped failure is matched by its inner type.
        /// WebException connect or name-resolution statuses get the connection message, and other
        /// statuses get the destination message. Any other type is rethrown to the dispatcher.
        /// </summary>
        protected virtual void HandleException(Exception exception)
        {
            var unpackedException = exception;
            if (unpackedException is AggregateException)
            {
                var aggregateException = (AggregateException)unpackedException;
                unpackedException = aggregateException.GetBaseException();
            }

            if (unpackedException is DownloadFailedException || unpackedException is FileNotFoundException || unpackedException is ServicesProviderException)
            {
                MessageBox.Show(unpackedException.Message, Resources.Resources.ImportFileMessageBoxTitle, MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }

            if (unpackedException is TimeoutException)
            {
                MessageBox.Show(Resources.Resources.ConnectionToDestinationFailedErrorMessage, Resources.Resources.ImportFileMessageBoxTitle, MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }

            if (unpackedException is WebException)
            {
                var webException = (WebException)unpackedException;
                if (webException.Status == WebExceptionStatus.ConnectFailure ||
                    webException.Status == WebExceptionStatus.NameResolutionFailure ||
                    webException.Status == WebExceptionStatus.ProxyNameResolutionFailure)
                {
                    MessageBox.Show(Resources.Resources.ConnectionFailedErrorMessage, Resources.Resources.ImportFileMessageBoxTitle, MessageBoxButton.OK, MessageBoxImage.Error);
                    return;
                }

                MessageBox.Show(Resources.Resources.ConnectionToDestinationFailedErrorMessage, Resources.Resources.ImportFileMessageBoxTitle, MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }

            throw unpackedException;
        }

        #endregion Private
    }
}
