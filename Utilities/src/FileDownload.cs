using System;
using System.ComponentModel;
using System.IO;
using System.Net;

namespace Utilities
{
    /// <summary>
    /// Downloads one URL into the shared installers folder on a BackgroundWorker thread. Progress,
    /// success and failure reach callers only through the events.
    /// </summary>
    public class FileDownload: IDisposable
    {

        /// <summary>
        /// Bytes requested per Read call. Every chunk read causes one ReportProgress call.
        /// </summary>
        private const int TransferPackageSize = 4096;  //Size of the chunks of data we recieve
        // Lots of events so we can inform our downloaders of stuff
        public event EventHandler FileDownloadSucceeded;
        public event EventHandler<DownloadFailedEventArgs> FileDownloadFailed;
        public event EventHandler<ProgressEventArgs> ProgressChanged;
        // Make sure we arent running
        public bool IsRunning => _backgroundDownloader.IsBusy;
        // Where the file is written
        public string LocalFileName => _localFileName;
        // Take care of the threading so we dont block the UI
        private readonly BackgroundWorker _backgroundDownloader = new BackgroundWorker();

        // Some paths and attributes for the file to downloads
        readonly string _localFolderToSaveTo;
        readonly string _fileToDownload; // Including path
        readonly string _localFileName;
        private long _totalSize;
        private int _percentDone;

        //Used to resume downloading
        private long _startingPoint;

        /// <summary>
        /// Nothing is fetched until Start. The local name is the last segment of the URL, e.g.
        /// ".../setup.exe" is saved as "...\Installers\setup.exe".
        /// </summary>
        public FileDownload(string stringToDownloadFrom)
        {
            _startingPoint = 0;
            _percentDone = 0;
            _totalSize = 0;
            _fileToDownload = stringToDownloadFrom;
            _localFolderToSaveTo = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\ObsaDex\Updater\Installers";
            _backgroundDownloader.WorkerReportsProgress = true;
            _backgroundDownloader.WorkerSupportsCancellation = true;
            _backgroundDownloader.DoWork += DownloaderDoWork;
            _backgroundDownloader.RunWorkerCompleted += RunWorkerCompleted;
            _backgroundDownloader.ProgressChanged += DownloaderProgressChanged;
            var filename = Path.GetFileName(_fileToDownload);

            // Set full path to local filename if paths and filename were properly passed in
            if (filename != null)
            {
                _localFileName = Path.Combine(_localFolderToSaveTo, filename);
            }
        }

        /// <summary>
        /// Runs on the worker thread. The size must be known first because DownloadFile loops and
        /// divides by _totalSize. If the size query throws, DownloadFile never runs.
        /// </summary>
        private void DownloaderDoWork(object sender, DoWorkEventArgs e)
        {
            CalculateFileSize();

            if (!Directory.Exists(_localFolderToSaveTo))
            {
                Directory.CreateDirectory(_localFolderToSaveTo);
            }
            DownloadFile();
        }

        //When the progress of the download changes, raise an event
        private void DownloaderProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            //Only send the event if the progress has changed!
            if (_percentDone != e.ProgressPercentage)
            {
                // ReportProgress fires once per chunk, so repeated percentages are dropped here
                // and handlers never see the same value twice in a row.
                _percentDone = e.ProgressPercentage;
                var eventArgs = new ProgressEventArgs(_percentDone);
                ProgressChanged?.Invoke(this, eventArgs);
            }
        }

        //On success, we send this event!
        private void RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Success needs a run that ended without an error, the file on disk and a last
            // recorded 100 percent. A run stopped by Stop ends its loop below 100.
            if (e.Error == null && File.Exists(_localFileName) && _percentDone == 100)
            {
                FileDownloadSucceeded?.Invoke(sender, e);
            }
        }


        private void CalculateFileSize()
        {
            _totalSize = 0;
            HttpWebResponse r = null;
            try
            {
                var req = (HttpWebRequest)WebRequest.Create(_fileToDownload);
                r = (HttpWebResponse)req.GetResponse();
                // Size comes from the response headers only. The body is not read before Close.
                _totalSize += r.ContentLength;//get the file size to display on the progress form

            }
            catch (Exception e)
            {
                //Report the error back via an event
                var errorArgs = new DownloadFailedEventArgs(e);
                // The failure event is raised on the worker thread. The rethrow ends the worker
                // with an error, so no download is attempted.
                FileDownloadFailed?.Invoke(this, errorArgs);
                throw;
            }
            finally
            {
                r?.Close();
            }
        }

        private void DownloadFile()
        {
            //our buffer
            var buffer = new Byte[TransferPackageSize];
            // Kept as double so the percentage below is not integer division.
            double bytesReceived = _startingPoint;
            var iNewCurrentPosition = _startingPoint;

            var filename = Path.GetFileName(_fileToDownload);
            // _startingPoint is the local file length recorded by Start. If it equals the server
            // size, no request is made and percent is set to 100 directly, so no ProgressChanged
            // event is raised.
            if (iNewCurrentPosition == _totalSize)
            {
                _percentDone = 100;
            }
            else
            {
                HttpWebResponse r = null;

                try
                {
                    if (filename == null)
                    {
                        return;
                    }
                    var destinationFile = Path.Combine(_localFolderToSaveTo, filename);

                    if (!Directory.Exists(_localFolderToSaveTo))
                    {
                        Directory.CreateDirectory(_localFolderToSaveTo);
                    }


                    // Any other existing file is deleted and the download restarts at byte 0. The
                    // Range request then starts at 0 and the file is created fresh.
                    if (File.Exists(destinationFile))
                    {
                        File.Delete(destinationFile);
                        _startingPoint = 0;
                        bytesReceived = 0;
                        iNewCurrentPosition = 0;
                    }

                    var req = (HttpWebRequest)WebRequest.Create(_fileToDownload);
                    //using range to continue downloading a partially downloaded file
                    req.AddRange(iNewCurrentPosition);
                    //begin download
                    r = (HttpWebResponse)req.GetResponse();
                    //create local destination file 
                    FileMode eFileMode = (_startingPoint == 0) ? FileMode.Create : FileMode.Append;
                    using (Stream writeStream = new FileStream(destinationFile, eFileMode))
                    {
                        // Ends when the size is reached or on cancellation. Read returning 0 first
                        // means the server closed early, which fails the download. A cancelled run
                        // leaves the partial file on disk. For example, 3 chunks (12288 bytes) of a
                        // 40960-byte file reports 30.
                        while (bytesReceived < _totalSize && !_backgroundDownloader.CancellationPending)
                        {
                            //This is the big nasty part!
                            Stream readStream = r.GetResponseStream();

                            if (readStream == null)
                            {
                                continue;
                            }
                            var iRead = readStream.Read(buffer, 0, TransferPackageSize);
                            if (iRead == 0)
                            {
                                throw new WebException("The server closed the connection before the whole file arrived.", WebExceptionStatus.ConnectionClosed);
                            }

                            bytesReceived += iRead;

                            //Update the progress bar
                            _backgroundDownloader.ReportProgress(Convert.ToInt32(Math.Floor((bytesReceived / _totalSize) * 100)));

                            //Write out from the stream into the local file
                            writeStream.Write(buffer, 0, iRead);

                        }
                    }
                }
                catch (WebException e)
                {
                    //Report downloading errors
                    var reportFailed = new DownloadFailedEventArgs(e);
                    // Only WebException is caught here. Other errors end the worker without a
                    // failure event.
                    FileDownloadFailed?.Invoke(this, reportFailed);
                }
                finally
                {
                    r?.Close();
                }
            }
        }
        /// <summary>
        /// Ignored while a run is active or a cancel is still pending. Records the length of any
        /// existing local file before starting.
        /// </summary>
        public void Start()
        {
            if (IsRunning || _backgroundDownloader.CancellationPending)
            {
                return;
            }
            _percentDone = 0;
            if (File.Exists(_localFileName))
            {
                _startingPoint = new FileInfo(_localFileName).Length;
            }
            _backgroundDownloader.RunWorkerAsync();
        }
        /// <summary>
        /// Only requests cancellation. The loop checks it between chunks, so the current chunk
        /// still completes.
        /// </summary>
        public void Stop()
        {
            if (!IsRunning)
            {
                return;
            }
            if (_backgroundDownloader.CancellationPending)
            {
                return;
            }
            _backgroundDownloader.CancelAsync();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Only the worker is owned. With no finalizer, disposing=false does nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                _backgroundDownloader.Dispose();
            }
        }
    }
}
