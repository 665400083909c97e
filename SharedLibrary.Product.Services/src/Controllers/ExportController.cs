/*
 * Asks the user for an export destination in a modal window, then starts the inherited two-phase
 * upload of the chosen file. The upload's hooks are forwarded to the caller's
 * IExportProductCallback. One constructor authenticates the LibraryClient with username and
 * password, the other with a token, and both apply the configured UI culture first. One ExportFile
 * overload sets the dialog's owner as a WPF Window, the other as a native window handle. An export
 * starts only when the dialog leaves an UploadLocation set.
 */
using System;
using System.Windows;
using System.Windows.Interop;
using SharedLibrary.Product.Services.Clients;
using SharedLibrary.Product.Services.Configuration;
using SharedLibrary.Product.Services.Model;
using SharedLibrary.Product.UI.Exceptions;
using SharedLibrary.Product.UI.Interfaces;
using SharedLibrary.Product.UI.ViewModels;
using SharedLibrary.Product.UI.Windows;
using MessageBox = System.Windows.MessageBox;
using MessageBoxButton = System.Windows.MessageBoxButton;
using MessageBoxImage = System.Windows.MessageBoxImage;
using Resources = SharedLibrary.Product.UI.Resources;

namespace SharedLibrary.Product.Services.Controllers
{
    public class ExportController : UploadController, IExportController
    {
        #region Fields

        private readonly IProductConfiguration _productConfiguration;
        private readonly LibraryClient _libraryClient;
        /// <summary>
        /// Replaced on each ExportFile before UploadAsync runs. The hook overrides call it without
        /// a null check, and hooks fire only after that assignment.
        /// </summary>
        private IExportProductCallback _exportProductCallback;
        /// <summary>
        /// Rebuilt for each dialog. After ShowDialog returns, its UploadLocation is read as the
        /// user's choice.
        /// </summary>
        private ExportWindowVm _exportWindowVm;

        #endregion Fields

        #region Init
        public ExportController(IProductConfiguration productConfiguration, String username, String password) :
            base(productConfiguration)
        {
            _productConfiguration = productConfiguration;
            // Runs before the client or any window is built, so everything created afterwards uses
            // the configured language code.
            ConfigurationHelper.SetCurrentUiCulture(_productConfiguration.UiConfiguration.LanguageCode);

            IServerConfigurationFactory serverConfigurationFactory = ConfigurationHelper.MakeServerConfigurationFactory(_productConfiguration.TargetServer, username, password);
            _libraryClient = new LibraryClient(serverConfigurationFactory.MakeServerConfiguration());
            _exportWindowVm = null;
        }

        public ExportController(IProductConfiguration productConfiguration, IToken token) :
            base(productConfiguration)
        {
            _productConfiguration = productConfiguration;
            ConfigurationHelper.SetCurrentUiCulture(_productConfiguration.UiConfiguration.LanguageCode);

            IServerConfigurationFactory serverConfigurationFactory = ConfigurationHelper.MakeServerConfigurationFactory(_productConfiguration.TargetServer);
            // The server configuration gets no credentials here. Authentication comes only from
            // the converted token.
            _libraryClient = new LibraryClient(serverConfigurationFactory.MakeServerConfiguration(), token.ToObsaDexAccessToken());
            _exportWindowVm = null;
        }

        #endregion Init

        #region Public

        /// <summary>
        /// Returns true once the dialog produced a location and UploadAsync queued the upload. The
        /// upload's outcome reaches the callback later. A ServicesProviderException, such as a
        /// failed server ping, is shown and gives false. Other exceptions from UploadAsync reach
        /// the caller after the finally block runs.
        /// </summary>
        public bool ExportFile(Window parentWindow, String fileToExport, IExportProductCallback exportProductCallback)
        {
            // Checked before the dialog opens, so a busy instance never asks for a destination.
            // UploadAsync repeats the check under its lock.
            if (IsUploading() || IsPublishing())
            {
                throw new InvalidOperationException("The upload instance cannot start a new upload with one already in progress.");
            }

            var exportUrl = false;
            try
            {
                _exportProductCallback = exportProductCallback;
                _exportWindowVm = new ExportWindowVm(_libraryClient, _productConfiguration.UiConfiguration, fileToExport);

                var exportWindow = new ExportWindow(_exportWindowVm)
                {
                    Owner = parentWindow
                };
                _exportWindowVm.OnCloseWindow += (s, e) => exportWindow.Close();

                // Blocks until the dialog closes. A null UploadLocation means the user closed it
                // without choosing, and then no upload starts.
                exportWindow.ShowDialog();

                if (_exportWindowVm.UploadLocation != null)
                {
                    UploadAsync(fileToExport, _libraryClient, _exportWindowVm.UploadLocation);
                    exportUrl = true;
                }
            }
            catch (ServicesProviderException e)
            {
                MessageBox.Show(e.Message, Resources.Resources.DestinationListTitle, MessageBoxButton.OK, MessageBoxImage.Error);
            }
            finally
            {
                // Runs on every path, including success and error, and closes the dialog through
                // its view model even if the user already closed it.
                if (_exportWindowVm != null)
                {
                    _exportWindowVm.CloseWindow();
                }
            }

            return exportUrl;
        }

        /// <summary>
        /// Same flow as the Window overload. WindowInteropHelper sets the owner so that a non-WPF
        /// host window can own the modal dialog.
        /// </summary>
        public bool ExportFile(IntPtr parentHandle, String fileToExport, IExportProductCallback exportProductCallback)
        {
            if (IsUploading() || IsPublishing())
            {
                throw new InvalidOperationException("The upload instance cannot start a new upload with one already in progress.");
            }

            var exportSuccessful = false;
            try
            {
                _exportProductCallback = exportProductCallback;
                _exportWindowVm = new ExportWindowVm(_libraryClient, _productConfiguration.UiConfiguration, fileToExport);

                var exportWindow = new ExportWindow(_exportWindowVm);
                var windowInteropHelper = new WindowInteropHelper(exportWindow);
                windowInteropHelper.Owner = parentHandle;
                _exportWindowVm.OnCloseWindow += (s, e) => exportWindow.Close();

                exportWindow.ShowDialog();

                if (_exportWindowVm.UploadLocation != null)
                {
                    UploadAsync(fileToExport, _libraryClient, _exportWindowVm.UploadLocation);
                    exportSuccessful = true;
                }
            }
            catch (ServicesProviderException e)
            {
                MessageBox.Show(e.Message, Resources.Resources.DestinationListTitle, MessageBoxButton.OK, MessageBoxImage.Error);
            }
            finally
            {
                if (_exportWindowVm != null)
                {
                    _exportWindowVm.CloseWindow();
                }
            }

            return exportSuccessful;
        }

        /// <summary>
        /// CancelCurrentUpload throws when nothing is uploading or publishing has begun. That
        /// exception is swallowed, so a late cancel does nothing.
        /// </summary>
        public void CancelExport()
        {
            try
            {
                CancelCurrentUpload();
            }
            catch (InvalidOperationException)
            {
                // Do nothing. The export can no longer be canceled.
            }
        }

        #endregion Public

        #region UploadController Overrides
        protected override void OnUploadStarted(string targetFileName)
        {
            _exportProductCallback.OnExportStarted(targetFileName);
        }

        protected override void OnUploadCanceled(string targetFileName)
        {
            _exportProductCallback.OnExportCancel(targetFileName);
        }

        /// <summary>
        /// The percentage is passed on unchanged: 0 to 50 covers the storage phase and 50 to 100
        /// the publish phase.
        /// </summary>
        protected override void OnUploadProgressChanged(string targetFileName, int progressPercentage)
        {
            _exportProductCallback.OnExportProgressChanged(targetFileName, progressPercentage);
        }

        protected override void OnUploadCompleted(string targetFileName, string shareUrl)
        {
            // The share URL is dropped, and the callback receives only the target file name.
            _exportProductCallback.OnExportComplete(targetFileName);
        }
        #endregion UploadController Overrides
    }
}
