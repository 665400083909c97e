/*
 * Exports a local file in two phases. First it copies the file to a temp file and uploads that to
 * storage through ILibraryClient with a cancellable task. Then it publishes the stored file to a
 * destination by creating a job and polling it until it completes. _isUploading and _isPublishing,
 * guarded by _lock, mark the phases, and only the storage phase accepts cancellation. Completion
 * logic runs on the dispatcher captured at construction. Subclass hooks receive overall progress
 * with storage scaled to 0–50 and publishing to 50–100.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Threading;
using SharedLibrary.Product.Services.Clients;
using SharedLibrary.Product.Services.Configuration;
using SharedLibrary.Product.UI.Exceptions;
using SharedLibrary.Product.UI.Implementation;
using SharedLibrary.Product.UI.Interfaces;
using SharedLibrary.Product.UI.ViewModels;
using SharedLibrary.Product.UI.Windows;
using ObsaDex.CloudServices.Api;
using ObsaDex.CloudServices.Api.Apis.Library.Model;
using ObsaDex.CloudServices.Api.Clients.Upload;
using MessageBox = System.Windows.MessageBox;
using MessageBoxButton = System.Windows.MessageBoxButton;
using MessageBoxImage = System.Windows.MessageBoxImage;
using Resources = SharedLibrary.Product.UI.Resources;

namespace SharedLibrary.Product.Services.Controllers
{
    /// <summary>
    /// Build instances on the thread whose dispatcher should run StorageUploadWorkCompleted,
    /// because the constructor captures it.
    /// </summary>
    public abstract class UploadController
    {
        #region Fields

        private readonly IProductConfiguration _productConfiguration;
        private readonly Dispatcher _uiDispatcher;

        private ILibraryClient _libraryClient;
        private IUploadLocation _uploadLocation;
        private ProgressWindowVm _progressWindowVm;
        /// <summary>
        /// The storage task. When it succeeds, its Result is the stored file handed to the publish
        /// phase.
        /// </summary>
        private Task<ObsaDexFile> _solvofenFileTask;
        /// <summary>
        /// Created fresh for each upload. Its token reaches only UploadFileToStorageAsync, so
        /// cancelling has no effect once publishing begins.
        /// </summary>
        private CancellationTokenSource _cancellationTokenSource;
        /// <summary>
        /// _isUploading covers the storage phase and _isPublishing the publish phase.
        /// StorageUploadWorkCompleted switches one to the other in a single lock, so the two are
        /// never set together. Both false means idle.
        /// </summary>
        private bool _isUploading;
        private bool _isPublishing;

        private readonly object _lock = new object();
        #endregion Fields

        #region Events
        protected abstract void OnUploadStarted(string targetFileName);
        protected abstract void OnUploadCanceled(string targetFileName);
        protected abstract void OnUploadProgressChanged(string targetFileName, int progressPercentage);
        protected abstract void OnUploadCompleted(string targetFileName, string shareUrl);
        #endregion Events

        #region Init

        protected UploadController(IProductConfiguration productConfiguration)
        {
            _productConfiguration = productConfiguration;
            _uiDispatcher = Dispatcher.CurrentDispatcher;
            _isUploading = false;
            _isPublishing = false;
        }

        #endregion Init

        #region Public

        protected bool IsUploading()
        {
            bool isUploading;
            lock (_lock)
            {
                isUploading = _isUploading;
            }
            return isUploading;
        }

        protected bool IsPublishing()
        {
            bool isPublishing;
            lock (_lock)
            {
                isPublishing = _isPublishing;
            }
            return isPublishing;
        }

        /// <summary>
        /// Every check before the lock, including the network ping, runs without changing state, so
        /// a failed check leaves the instance idle. Null or whitespace file names throw
        /// ArgumentNullException. A missing file throws FileNotFoundException.
        /// </summary>
        protected void UploadAsync(string fileToUpload, ILibraryClient libraryClient, IUploadLocation uploadLocation)
        {
            if (String.IsNullOrWhiteSpace(fileToUpload))
            {
                throw new ArgumentNullException("fileToUpload");
            }

            if (!File.Exists(fileToUpload))
            {
                throw new FileNotFoundException(Resources.Resources.FileNotFoundErrorMessage);
            }

            if (uploadLocation == null)
            {
                throw new ArgumentNullException("uploadLocation");
            }

            if (String.IsNullOrWhiteSpace(uploadLocation.TargetFileName))
            {
                throw new FileNameNullException("Target file name cannot be null.");
            }

            if (libraryClient == null)
            {
                throw new ArgumentNullException("libraryClient");
            }

            if (FileNameChecker.IsFilenameIllegal(uploadLocation.TargetFileName))
            {
                // The message is the localized error text, a newline, and then the list of
                // disallowed characters.
                throw new IllegalCharactersFoundException(Resources.Resources.IllegalCharactersFoundErrorMessage + Environment.NewLine + FileNameChecker.GetIllegalCharactersStringToDisplay());
            }
            if (!libraryClient.PingServer())
            {
                throw new ServicesProviderException(Resources.Resources.ConnectionFailedErrorMessage);
            }

            lock (_lock)
            {
                // Checked again under the lock because another caller may have started after the
                // unlocked checks.
                if (_isUploading || _isPublishing)
                {
                    throw new InvalidOperationException("The upload instance cannot start a new upload with one already in progress.");
                }

                _isUploading = true;
                _libraryClient = libraryClient;
                _uploadLocation = uploadLocation;
                _cancellationTokenSource = new CancellationTokenSource();
                // The caller's IUploadLocation object is modified in place. Every later hook and
                // the storage call use this adjusted name.
                _uploadLocation.TargetFileName = FileNameChecker.EnsureDestinationFileExtensionMatchesSource(_uploadLocation.TargetFileName, fileToUpload);
                _progressWindowVm = new ProgressWindowVm(Resources.Resources.ExportingProgressWindowTitle)
                {
                    Description = Resources.Resources.StorageUploadDescription,
                    MinimumValue = 0,
                    MaximumValue = 100,
                    CurrentValue = 0,
                    CanCancel = true,
                    IsIndeterminate = false
                };

                if (_productConfiguration.UiConfiguration.ShowProgressWindows)
                {
                    var progressWindow = new ProgressWindow(_progressWindowVm)
                    {
                        WindowStartupLocation = WindowStartupLocation.CenterScreen
                    };
                    _progressWindowVm.OnCloseWindow += (s, e) => progressWindow.Close();
                    // A cancel click during publishing or after completion makes
                    // CancelCurrentUpload throw. The throw is swallowed so the click does nothing.
                    _progressWindowVm.OnCancel += (s, e) =>
                    {
                        try
                        {
                            CancelCurrentUpload();
                        }
                        catch (InvalidOperationException)
                        {
                            // Do nothing. The upload can no longer be canceled.
                        }
                    };

                    progressWindow.Show();
                }
            }

            try
            {
                // Runs outside the lock. DoStorageUploadWork raises OnUploadStarted before
                // copying, so a copy failure arrives after the started hook, with no canceled
                // hook.
                DoStorageUploadWork(fileToUpload);
            }
            catch (Exception)
            {
                // A copy or storage call that throws leaves no upload running.
                lock (_lock)
                {
                    _isUploading = false;
                    _libraryClient.OnStorageUploadProgressChanged -= StorageUploadProgressChanged;
                    _progressWindowVm.CloseWindow();
                }
                throw;
            }
        }

        /// <summary>
        /// Throws when idle or while publishing. Repeated calls during storage cancel the token
        /// only once. The storage task's final state is checked in StorageUploadWorkCompleted.
        /// </summary>
        protected void CancelCurrentUpload()
        {
            lock (_lock)
            {
                if (!_isUploading)
                {
                    throw new InvalidOperationException("The upload instance is not currently uploading.");
                }

                if (_isPublishing)
                {
                    throw new InvalidOperationException("The upload cannot be cancel in its current state.");
                }

                if (!_cancellationTokenSource.IsCancellationRequested)
                {
                    _cancellationTokenSource.Cancel();
                }
            }
        }

        #endregion Public

        #region Private
        private void DoStorageUploadWork(string fileToUpload)
        {
            OnUploadStarted(_uploadLocation.TargetFileName);

            var targetFileName = _uploadLocation.TargetFileName;
            // build path to brand new temp file
            var tempFilePath = Path.Combine(Path.GetTempPath(), Path.ChangeExtension(Path.GetRandomFileName(), Path.GetExtension(targetFileName)));
            File.Copy(fileToUpload, tempFilePath, true);

            var fileUploadWorker = new BackgroundWorker();
            // The worker thread only blocks until the task ends. StorageUploadWorkCompleted reads
            // the outcome from the task itself.
            fileUploadWorker.DoWork += (s, e) => WaitOnFileTask();
            // The RunWorkerCompleted callback is posted to the captured dispatcher, so the phase
            // transition always runs on the construction thread.
            fileUploadWorker.RunWorkerCompleted += (s, e) => _uiDispatcher.BeginInvoke(new Action(StorageUploadWorkCompleted));

            // The handler is removed when the storage phase ends, so reusing the same client
            // adds no subscriptions.
            _libraryClient.OnStorageUploadProgressChanged += StorageUploadProgressChanged;
            // Assigned before RunWorkerAsync, so _solvofenFileTask is set by the time
            // WaitOnFileTask reads it.
            _solvofenFileTask = _libraryClient.UploadFileToStorageAsync(tempFilePath, targetFileName, true, _cancellationTokenSource.Token);

            fileUploadWorker.RunWorkerAsync();
        }

        private void WaitOnFileTask()
        {
            try
            {
                // Wait throws when the task faults or is cancelled. Swallowing it is safe because
                // StorageUploadWorkCompleted checks IsCanceled and IsFaulted directly.
                _solvofenFileTask.Wait();
            }
            catch (Exception)
            {
                // do nothing, a failed task is handled when the work completes
            }
        }

        private void StorageUploadProgressChanged(object sender, UploadProgressEventArgs eventArgs)
        {
            // For example, 3 of 4 bytes sent gives 75 on the window's bar, which shows storage
            // alone. The subclass gets 75 / 2 = 37 through integer division.
            var progressPercentage = (int) (((double) eventArgs.BytesSent/eventArgs.TotalBytes)*100);

            _progressWindowVm.CurrentValue = progressPercentage;
            OnUploadProgressChanged(_uploadLocation.TargetFileName, (progressPercentage/2) );
        }

        private void StorageUploadWorkCompleted()
        {
            lock (_lock)
            {
                // The window stops offering cancel first, before any outcome is handled.
                _progressWindowVm.CanCancel = false;
            }
            _libraryClient.OnStorageUploadProgressChanged -= StorageUploadProgressChanged;

            // add pause to make sure both callbacks have had time to run
            Thread.Sleep(500);
            // Outcomes are checked in order: cancelled, then faulted or null result, then success.
            // A cancel gets no message, only OnUploadCanceled.
            if (_solvofenFileTask.IsCanceled)
            {
                var originalTargetFileName = _uploadLocation.TargetFileName;
                lock (_lock)
                {
                    _isUploading = false;
                    _progressWindowVm.CloseWindow();
                }

                OnUploadCanceled(originalTargetFileName);
                return;
            }

            // A null result is treated like a fault and reported as a failed upload.
            if (_solvofenFileTask.IsFaulted || _solvofenFileTask.Result == null)
            {
                var originalTargetFileName = _uploadLocation.TargetFileName;
                lock (_lock)
                {
                    _isUploading = false;
                    _progressWindowVm.CloseWindow();
                }
                // A faulted task passes its AggregateException. A null result with no fault passes
                // a new UploadFailedException carrying the generic message.
                HandleException((Exception)_solvofenFileTask.Exception ?? new UploadFailedException(Resources.Resources.UploadFailedErrorMessage));
                OnUploadCanceled(originalTargetFileName);
                return;
            }

            // Both flags change in one lock step, so no caller sees an idle instance between the
            // phases, and a new UploadAsync is still refused.
            lock (_lock)
            {
                _isUploading = false;
                _isPublishing = true;
            }

            _progressWindowVm.Description = Resources.Resources.DestinationPublishDescription;
            // Cancel is disabled for the whole publish phase, and CancelCurrentUpload rejects
            // calls while _isPublishing is set.
            _progressWindowVm.CanCancel = false;
            _progressWindowVm.IsIndeterminate = true;

            var publishWorker = new BackgroundWorker
            {
                WorkerReportsProgress = true
            };

            publishWorker.DoWork += DoPublishWork;
            publishWorker.ProgressChanged += PublishProgressChanged;
            publishWorker.RunWorkerCompleted += PublishWorkCompleted;

            publishWorker.RunWorkerAsync(_solvofenFileTask.Result);
        }

        /// <summary>
        /// Runs on the worker thread. Anything it throws becomes eventArgs.Error in
        /// PublishWorkCompleted.
        /// </summary>
        private void DoPublishWork(object sender, DoWorkEventArgs eventArgs)
        {
            var currentWorker = sender as BackgroundWorker;
            if (currentWorker == null)
            {
                throw new ArgumentNullException("sender");
            }

            var solvofenFile = (ObsaDexFile)eventArgs.Argument;
            if (solvofenFile == null)
            {
                throw new ArgumentException("Publish work argument is null.");
            }

            CreateJobResponse createJobResponse;
            // With no PublishId the job is created from the file and destination alone. Otherwise
            // the PublishId is passed as well.
            if (_uploadLocation.PublishId == null)
            {
                createJobResponse = _libraryClient.PutFileInDestination(solvofenFile, _uploadLocation.DestinationId);
            }
            else
            {
                createJobResponse = _libraryClient.PutFileInDestination(solvofenFile, _uploadLocation.DestinationId, _uploadLocation.PublishId);
            }
            
            var job = _libraryClient.GetJobUpdate(createJobResponse);
            // Polls every 250 ms until the job reports COMPLETED. FAILED throws, and any other
            // status reports its PercentComplete to the UI thread.
            while (job.JobStatus != JobStatus.COMPLETED)
            {
                if (job.JobStatus == JobStatus.FAILED)
                {
                    throw new UploadFailedException(Resources.Resources.UploadFailedErrorMessage);
                }

                currentWorker.ReportProgress(job.PercentComplete);
                Thread.Sleep(250);

                job = _libraryClient.GetJobUpdate(createJobResponse);
            }

            var publishDetail = _libraryClient.GetPublishDetail(job.DestinationId, job.PublishId);
            // Stored on the upload location so PublishWorkCompleted can read it after the worker
            // finishes.
            _uploadLocation.ShareUrl = publishDetail.ShareUrl.AbsoluteUri;
        }

        private void PublishProgressChanged(object sender, ProgressChangedEventArgs eventArgs)
        {
            // Out-of-range values switch the bar to indeterminate and are not reported. For
            // example, 40 sets the bar to 40 and sends the subclass 50 + 40 / 2 = 70.
            if (eventArgs.ProgressPercentage < 0 || eventArgs.ProgressPercentage > 100)
            {
                _progressWindowVm.IsIndeterminate = true;
                return;
            }
            _progressWindowVm.IsIndeterminate = false;
            _progressWindowVm.CurrentValue = eventArgs.ProgressPercentage;
            OnUploadProgressChanged(_uploadLocation.TargetFileName, 50 + eventArgs.ProgressPercentage / 2);
        }

        private void PublishWorkCompleted(object sender, RunWorkerCompletedEventArgs eventArgs)
        {
            // Both values are read before the flag clears, so a hook that starts a new upload
            // cannot change what this call reports.
            var originalTargetFileName = _uploadLocation.TargetFileName;
            var shareUrl = _uploadLocation.ShareUrl;

            lock (_lock)
            {
                _isPublishing = false;
                _progressWindowVm.CloseWindow();
            }

            // A failure shows a message through HandleException, then raises OnUploadCanceled. If
            // HandleException rethrows, that hook is skipped.
            if (eventArgs.Error != null)
            {
                HandleException(eventArgs.Error);
                OnUploadCanceled(originalTargetFileName);
                return;
            }

            OnUploadCompleted(originalTargetFileName, shareUrl);
        }

        /// <summary>
        /// GetBaseException unwraps a single-inner AggregateException, but one holding several
        /// inner exceptions stays as it is and shows its own message. Cancellation is ignored
        /// silently. WebException connect or name-resolution statuses show the connection message.
        /// Unlike the download handler, other WebException statuses and unknown types are rethrown.
        /// </summary>
        protected virtual void HandleException(Exception exception)
        {
            var unpackedException = exception;
            if (unpackedException is AggregateException)
            {
                var aggregateException = (AggregateException)unpackedException;
                unpackedException = aggregateException.GetBaseException();
            }

            if (unpackedException is TaskCanceledException || (((unpackedException is AggregateException) && (unpackedException.InnerException is TaskCanceledException))))
            {
                return;
            }

            if (unpackedException is UploadFailedException || unpackedException is AggregateException)
            {
                MessageBox.Show(unpackedException.Message, Resources.Resources.ExportFileMessageBoxTitle, MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }

            if (unpackedException is TimeoutException)
            {
                MessageBox.Show(Resources.Resources.ConnectionFailedErrorMessage, Resources.Resources.ExportFileMessageBoxTitle, MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }

            if ((unpackedException is ServicesProviderException) || (unpackedException is FileNotFoundException))
            {
                MessageBox.Show(unpackedException.Message, Resources.Resources.ExportFileMessageBoxTitle, MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }

            if (unpackedException is WebException)
            {
                var webException = (WebException)unpackedException;
                if (webException.Status == WebExceptionStatus.ConnectFailure ||
                    webException.Status == WebExceptionStatus.NameResolutionFailure ||
                    webException.Status == WebExceptionStatus.ProxyNameResolutionFailure)
                {
                    MessageBox.Show(Resources.Resources.ConnectionFailedErrorMessage, Resources.Resources.ExportFileMessageBoxTitle, MessageBoxButton.OK, MessageBoxImage.Error);
                    return;
                }
                throw unpackedException;
            }
            throw unpackedException;
        }

        #endregion Private
    }
}
