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

namespace SharedLibrary.Product.Services.Controllers
{
    /// <summary>
    ///     The ImportController coordinates the functionality contained in the web service client library and the UI library
    ///     to allow the calling product to easily import files from a cloud service.
    /// </summary>
    public class ImportController : DownloadController, IImportController
    {
        /// <summary>
        /// Held for the controller's lifetime so every dialog opened later is built with the same
        /// UI configuration.
        /// </summary>
        private readonly IProductConfiguration _productConfiguration;
        /// <summary>
        /// One client is created per controller and shared by every import dialog, so all of them
        /// use the same sign-in.
        /// </summary>
        private readonly LibraryClient _libraryClient;
        /// <summary>
        /// Set on each ImportFile call and read by the download overrides. It must be assigned
        /// before DownloadAsync starts, or the progress overrides have no callback to forward to.
        /// </summary>
        private IImportProductCallback _importProductCallback;
        /// <summary>
        /// Kept in a field so the finally block can close whichever dialog the latest call opened.
        /// It stays null until the first ImportFile call.
        /// </summary>
        private ImportWindowVm _importWindowVm;

        /// <summary>
        ///     Initializes a new instance of the <see cref="ImportController" /> class that automatically uses
        ///     username/password authentication against the cloud service sign in service.
        /// </summary>
        /// <param name="productConfiguration">The configuration settings to initialize the controller with.</param>
        /// <param name="username">The cloud service username to authenticate as.</param>
        /// <param name="password">The cloud service password to authenticate as.</param>
        public ImportController(IProductConfiguration productConfiguration, string username, string password)
            : base(productConfiguration)
        {
            _productConfiguration = productConfiguration;
            // The culture is set on the constructing thread before any window exists, so dialogs
            // created later on this thread load resources in the chosen language.
            ConfigurationHelper.SetCurrentUiCulture(_productConfiguration.UiConfiguration.LanguageCode);
            var serverConfigurationFactory =
                ConfigurationHelper.MakeServerConfigurationFactory(
                    _productConfiguration.TargetServer, username, password);
            // The password path builds the client from the server configuration alone; the factory
            // carries the username and password into it.
            _libraryClient = new LibraryClient(serverConfigurationFactory.MakeServerConfiguration());
            _importWindowVm = null;
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="ImportController" /> class that automatically uses
        ///     given token to authenticate to the cloud service.
        /// </summary>
        /// <param name="productConfiguration">The configuration settings to initialize the controller with.</param>
        /// <param name="token">The token used for authentication.</param>
        public ImportController(IProductConfiguration productConfiguration, IToken token)
            : base(productConfiguration)
        {
            _productConfiguration = productConfiguration;
            ConfigurationHelper.SetCurrentUiCulture(_productConfiguration.UiConfiguration.LanguageCode);
            var serverConfigurationFactory =
                ConfigurationHelper.MakeServerConfigurationFactory(_productConfiguration.TargetServer);
            // The token path uses a factory built without credentials, so the converted token is
            // the only thing that authenticates the client.
            _libraryClient= new LibraryClient(serverConfigurationFactory.MakeServerConfiguration(), token.ToObsaDexAccessToken());
            _importWindowVm = null;
        }

        /// <summary>
        ///     Displays the import UI and imports a recording from the cloud
        /// </summary>
        /// <param name="parentWindow">The window that instantiated this window. Pass in null if there is no parent instance.</param>
        /// <param name="importProductCallback">The instance of the import product callback class to use handle UI actions.</param>
        /// <returns>true if the user completed the import, false if the user cancelled.</returns>
        public bool ImportFile(Window parentWindow, IImportProductCallback importProductCallback)
        {
            // Only one download may run per instance. The check comes before any window is shown,
            // so a refused call never opens a dialog.
            if (IsDownloading())
            {
                throw new InvalidOperationException("The download instance cannot start a new download with one already in progress.");
            }

            var result = false;
            try
            {
                // The callback is stored before the dialog opens, so the started and progress
                // overrides can reach it once DownloadAsync begins.
                _importProductCallback = importProductCallback;
                // A fresh view model for every call ensures a PublishDetail left over from an
                // earlier import is never reused.
                _importWindowVm = new ImportWindowVm(_libraryClient, _productConfiguration.UiConfiguration);
                var importWindow = new ImportWindow(_importWindowVm)
                {
                    Owner = parentWindow
                };
                // The view model closes the window through this event, so closing can be driven
                // from the view model without it holding a reference to the window.
                _importWindowVm.OnCloseWindow += delegate { importWindow.Close(); };
                importWindow.ShowDialog(); // this blocks until the window is closed

                // PublishDetail is null when the user cancelled the dialog, and then nothing is
                // downloaded and the result stays false.
                if (_importWindowVm.PublishDetail != null)
                {
                    // The download starts asynchronously. A true result only means it was started;
                    // completion and failure arrive through the callback overrides.
                    DownloadAsync(_importWindowVm.PublishDetail);
                    result = true;
                }
            }
            catch (ServicesProviderException ex)
            {
                // Only ServicesProviderException is shown to the user here, and the method then
                // returns false. Any other exception reaches the caller.
                MessageBox.Show(ex.Message, UI.Resources.Resources.DestinationListTitle, MessageBoxButton.OK,
                    MessageBoxImage.Error);
            }
            finally
            {
                if (_importWindowVm != null)
                {
                    // Closing runs on every path, including after an error, so the dialog never
                    // stays open once this method returns.
                    _importWindowVm.CloseWindow();
                }
            }
            return result;
        }

        /// <summary>
        ///     Displays the import UI and imports a recording from the cloud
        /// </summary>
        /// <param name="parentHandle">The handle of the window that instantiated this window. Pass in null if there is no parent instance.</param>
        /// <param name="importProductCallback">The instance of the import product callback class to use handle UI actions.</param>
        /// <returns>true if the user completed the import, false if the user cancelled.</returns>
        public bool ImportFile(IntPtr parentHandle, IImportProductCallback importProductCallback)
        {
            // This is the same single-download rule as the Window overload, checked before any UI
            // is created.
            if (IsDownloading())
            {
                throw new InvalidOperationException("The download instance cannot start a new download with one already in progress.");
            }

            var result = false;
            try
            {
                // The callback is stored first so that the download overrides can forward progress
                // as soon as the download begins.
                _importProductCallback = importProductCallback;
                _importWindowVm = new ImportWindowVm(_libraryClient, _productConfiguration.UiConfiguration);
                var importWindow = new ImportWindow(_importWindowVm);
                // The helper sets the native owner handle on the WPF window, so a host without a
                // WPF parent can still own the modal dialog.
                new WindowInteropHelper(importWindow) { Owner = parentHandle };
                _importWindowVm.OnCloseWindow += delegate { importWindow.Close(); };
                importWindow.ShowDialog(); // this blocks until the window is closed

                // A null PublishDetail means the user cancelled, and the method returns false.
                if (_importWindowVm.PublishDetail != null)
                {
                    DownloadAsync(_importWindowVm.PublishDetail);
                    result = true;
                }
            }
            catch (ServicesProviderException ex)
            {
                MessageBox.Show(ex.Message, UI.Resources.Resources.DestinationListTitle, MessageBoxButton.OK,
                    MessageBoxImage.Error);
            }
            finally
            {
                if (_importWindowVm != null)
                {
                    // This runs on success, cancel and error alike, matching the Window overload.
                    _importWindowVm.CloseWindow();
                }
            }
            return result;
        }

        /// <summary>
        ///     Cancels the current import if one is in progress.
        /// </summary>
        public void CancelImport()
        {
            // CancelCurrentDownload throws InvalidOperationException when it has nothing to
            // cancel, so calling this method while idle does nothing.
            try
            {
                CancelCurrentDownload();
            }
            catch (InvalidOperationException)
            {
            }
        }

        // These methods override the DownloadController virtual methods so that the concrete import code
        // has an opportunity to trigger the UI import callbacks
        protected override void OnDownloadStarted(String originalFileName)
        {
            // These overrides forward the base class download events to the host. They rely on
            // ImportFile having set the callback before the download started.
            _importProductCallback.OnImportStarted(originalFileName);
        }

        protected override void OnDownloadCanceled(String originalFileName)
        {
            _importProductCallback.OnImportCancel(originalFileName);
        }

        protected override void OnDownloadProgressChanged(String originalFileName, Int32 progressPercentage)
        {
            _importProductCallback.OnImportProgressChanged(originalFileName, progressPercentage);
        }

        protected override void OnDownloadCompleted(String originalFileName, String downloadedFilePath)
        {
            _importProductCallback.OnImportComplete(originalFileName, downloadedFilePath);
        }
    }
}
