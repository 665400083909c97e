using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Interop;
using SharedLibrary.Product.Services.Clients;
using SharedLibrary.Product.Services.Configuration;
using SharedLibrary.Product.Services.Model;
using SharedLibrary.Product.Services.NativeInterop;
using SharedLibrary.Product.UI.Exceptions;
using SharedLibrary.Product.UI.Implementation;
using SharedLibrary.Product.UI.Interfaces;
using SharedLibrary.Product.UI.ViewModels;
using SharedLibrary.Product.UI.Windows;
using ObsaDex.CloudServices.Api.Apis.Library.Model;

namespace SharedLibrary.Product.Services.Controllers
{
    /// <summary>
    ///     The ShareController coordinates the functionality contained in the web service client library and the UI library
    ///     to allow the calling product to easily share a file to a cloud service.
    /// </summary>
    public class ShareController : UploadController, IShareController
    {
        /// <summary>
        /// Held for the controller's lifetime so every dialog opened later is built with the same
        /// UI configuration.
        /// </summary>
        private readonly IProductConfiguration _productConfiguration;
        /// <summary>
        /// A single client serves the destination dialogs, the destination list and the uploads, so
        /// all of them share one sign-in.
        /// </summary>
        private readonly LibraryClient _libraryClient;
        /// <summary>
        /// Set only when an upload is actually started, and read by the upload overrides.
        /// </summary>
        private IShareProductCallback _shareProductCallback;
        /// <summary>
        /// This field is replaced on each location dialog call; finally blocks close whichever
        /// dialog is current.
        /// </summary>
        private ShareLocationWindowVm _shareLocationWindowVm;

        /// <summary>
        ///     Initializes a new instance of the <see cref="ShareController" /> class that automatically uses
        ///     username/password authentication against the cloud service sign in service.
        /// </summary>
        /// <param name="productConfiguration">The configuration settings to initialize the controller with.</param>
        /// <param name="username">The cloud service username to authenticate as.</param>
        /// <param name="password">The cloud service password to authenticate as.</param>
        public ShareController(IProductConfiguration productConfiguration, String username,
            String password)
            : base(productConfiguration)
        {
            _productConfiguration = productConfiguration;
            // The UI culture is set before any window is created, so every dialog uses the
            // configured language.
            ConfigurationHelper.SetCurrentUiCulture(_productConfiguration.UiConfiguration.LanguageCode);
            var serverConfigurationFactory =
                ConfigurationHelper.MakeServerConfigurationFactory(
                    _productConfiguration.TargetServer, username, password);
            // Credentials reach the client through the server configuration built by the factory.
            _libraryClient = new LibraryClient(serverConfigurationFactory.MakeServerConfiguration());
            _shareLocationWindowVm = null;
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="ShareController" /> class that automatically uses
        ///     given token to authenticate to the cloud service.
        /// </summary>
        /// <param name="productConfiguration">The configuration settings to initialize the controller with.</param>
        /// <param name="token">The token used for authentication.</param>
        public ShareController(IProductConfiguration productConfiguration, IToken token)
            : base(productConfiguration)
        {
            _productConfiguration = productConfiguration;
            ConfigurationHelper.SetCurrentUiCulture(_productConfiguration.UiConfiguration.LanguageCode);
            var serverConfigurationFactory =
                ConfigurationHelper.MakeServerConfigurationFactory(_productConfiguration.TargetServer);
            // The token is the only means of authentication here, because the factory was made
            // without a username or password.
            _libraryClient = new LibraryClient(serverConfigurationFactory.MakeServerConfiguration(), token.ToObsaDexAccessToken());
            _shareLocationWindowVm = null;
        }

        /// <summary>
        ///     Displays the manage destinations window
        /// </summary>
        /// <param name="parentWindow">The window that instantiated this window. Pass in null if there is no parent instance.</param>
        public void ManageCloudPlaces(Window parentWindow)
        {
            // The view model is declared outside the try block so the finally block can close it
            // even when construction failed partway.
            ManageDestinationsWindowVm manageDestinationsWindowVm = null;
            try
            {
                manageDestinationsWindowVm = new ManageDestinationsWindowVm(_libraryClient, _productConfiguration.UiConfiguration);
                var manageDestinationsWindow = new ManageDestinationsWindow(manageDestinationsWindowVm)
                {
                    Owner = parentWindow
                };
                // The view model closes the window through this event, so the view model never
                // touches the window directly.
                manageDestinationsWindowVm.OnCloseWindow += delegate { manageDestinationsWindow.Close(); };
                manageDestinationsWindow.ShowDialog(); // this blocks until the window is closed
            }
            catch (ServicesProviderException ex)
            {
                // A ServicesProviderException becomes an error box instead of reaching the host.
                // Other exceptions still propagate.
                MessageBox.Show(ex.Message, UI.Resources.Resources.DestinationListTitle, MessageBoxButton.OK,
                    MessageBoxImage.Error);
            }
            finally
            {
                if (manageDestinationsWindowVm != null)
                {
                    manageDestinationsWindowVm.CloseWindow();
                }
            }
        }

        /// <summary>
        ///     Displays the manage destinations window
        /// </summary>
        /// <param name="parentHandle">The handle of the window that instantiated this window. Pass in null if there is no parent instance.</param>
        public void ManageCloudPlaces(IntPtr parentHandle)
        {
            // The view model is declared outside the try block so the finally block can see it
            // even if its constructor throws.
            ManageDestinationsWindowVm manageDestinationsWindowVm = null;
            try
            {
                manageDestinationsWindowVm = new ManageDestinationsWindowVm(_libraryClient, _productConfiguration.UiConfiguration);
                var manageDestinationsWindow = new ManageDestinationsWindow(manageDestinationsWindowVm);
                // The helper sets the native owner handle on the WPF window, so a non WPF host can
                // own the modal dialog.
                new WindowInteropHelper(manageDestinationsWindow) { Owner = parentHandle };
                manageDestinationsWindowVm.OnCloseWindow += delegate { manageDestinationsWindow.Close(); };
                manageDestinationsWindow.ShowDialog(); // this blocks until the window is closed
            }
            catch (ServicesProviderException ex)
            {
                MessageBox.Show(ex.Message, UI.Resources.Resources.DestinationListTitle, MessageBoxButton.OK,
                    MessageBoxImage.Error);
            }
            finally
            {
                if (manageDestinationsWindowVm != null)
                {
                    manageDestinationsWindowVm.CloseWindow();
                }
            }
        }

        /// <summary>
        /// Returns the destinations that allow upload or publish. A service failure yields an empty
        /// list rather than an exception, so callers cannot tell "no places" from "request failed".
        /// </summary>
        public List<ICloudPlace> GetCloudPlaces()
        {
            try
            {
                return _libraryClient.GetCloudPlaces(new[] { DestinationAction.Upload, DestinationAction.Publish });
            }
            catch (ServicesProviderException)
            {
                return new List<ICloudPlace>();
            }
        }

        /// <summary>
        ///     Displays the share location selection UI.
        /// </summary>
        /// <param name="parentWindow">The window that instantiated this window. Pass in null if there is no parent instance.</param>
        /// <param name="shareProductCallback">The instance of the upload product callback class to use handle UI actions.</param>
        /// <returns>true if the user completed the share, false if the user cancelled.</returns>
        public bool SelectShareLocation(Window parentWindow, IShareProductCallback shareProductCallback)
        {
            // A null destination ID lets the dialog highlight the default destination.
            return SelectShareLocation(parentWindow, shareProductCallback, null);
        }

        /// <summary>
        ///     Displays the share location selection UI.
        /// </summary>
        /// <param name="parentHandle">The handle of the window that instantiated this window. Pass in null if there is no parent instance.</param>
        /// <param name="shareProductCallback">The instance of the upload product callback class to use handle UI actions.</param>
        /// <returns>true if the user completed the share, false if the user cancelled.</returns>
        public bool SelectShareLocation(IntPtr parentHandle, IShareProductCallback shareProductCallback)
        {
            // A null destination ID lets the dialog highlight the default destination.
            return SelectShareLocation(parentHandle, shareProductCallback, null);
        }

        /// <summary>
        ///     Displays the share location selection UI
        /// </summary>
        /// <param name="parentWindow">The window that instantiated this window. Pass in null if there is no parent instance.</param>
        /// <param name="shareProductCallback">The instance of the upload product callback class to use handle UI actions.</param>
        /// <param name="destinationId">Specify an optional destination ID to highlight. Passing null will highlight default destination.</param>
        /// <returns>true if the user completed the share, false if the user cancelled.</returns>
        public bool SelectShareLocation(Window parentWindow, IShareProductCallback shareProductCallback, String destinationId)
        {
            // This overload only reports the chosen location to the host and never uploads
            // anything, so it has no upload-in-progress check.
            var result = false;
            try
            {
                // A null file name means the list of destinations is not filtered by a file to
                // share.
                _shareLocationWindowVm = new ShareLocationWindowVm(_libraryClient, _productConfiguration.UiConfiguration, destinationId, null);
                var shareLocationWindow = new ShareLocationWindow(_shareLocationWindowVm)
                {
                    Owner = parentWindow
                };
                _shareLocationWindowVm.OnCloseWindow += delegate { shareLocationWindow.Close(); };
                shareLocationWindow.ShowDialog(); // this blocks until the window is closed

                // UploadLocation is null when the user cancelled, and then the host callback is
                // not invoked.
                if (_shareLocationWindowVm.UploadLocation != null)
                {
                    shareProductCallback.OnShareLocationSelected(_shareLocationWindowVm.UploadLocation);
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
                // The dialog is closed on every path, so it never stays open once this method
                // returns.
                if (_shareLocationWindowVm != null)
                {
                    _shareLocationWindowVm.CloseWindow();
                }
            }
            return result;
        }

        /// <summary>
        ///     Displays the share location selection UI
        /// </summary>
        /// <param name="parentHandle">The handle of the window that instantiated this window. Pass in null if there is no parent instance.</param>
        /// <param name="shareProductCallback">The instance of the upload product callback class to use handle UI actions.</param>
        /// <param name="destinationId">Specify an optional destination ID to highlight. Passing null will highlight default destination.</param>
        /// <returns>true if the user completed the share, false if the user cancelled.</returns>
        public bool SelectShareLocation(IntPtr parentHandle, IShareProductCallback shareProductCallback, String destinationId)
        {
            // This is selection only: no upload starts here, so there is no concurrency check.
            var result = false;
            try
            {
                _shareLocationWindowVm = new ShareLocationWindowVm(_libraryClient, _productConfiguration.UiConfiguration, destinationId, null);
                var shareLocationWindow = new ShareLocationWindow(_shareLocationWindowVm);
                // The native owner handle is applied through the helper because the host has no
                // WPF window to pass in.
                new WindowInteropHelper(shareLocationWindow) { Owner = parentHandle };
                _shareLocationWindowVm.OnCloseWindow += delegate { shareLocationWindow.Close(); };
                shareLocationWindow.ShowDialog(); // this blocks until the window is closed

                // A null UploadLocation means the user cancelled, and the method returns false.
                if (_shareLocationWindowVm.UploadLocation != null)
                {
                    shareProductCallback.OnShareLocationSelected(_shareLocationWindowVm.UploadLocation);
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
                if (_shareLocationWindowVm != null)
                {
                    _shareLocationWindowVm.CloseWindow();
                }
            }
            return result;
        }

        /// <summary>
        ///     Displays the share location selection UI.
        /// </summary>
        /// <param name="parentWindow">The window that instantiated this window. Pass in null if there is no parent instance.</param>
        /// <param name="productCallback">The instance of the upload product callback class to use handle UI actions.</param>
        /// <param name="destinationId">Specify an optional destination ID to highlight. Passing null will highlight default destination.</param>
        /// <param name="fileToShare">The filename to be shared. The name is used to determine the list of legal upload locations and to seed the initial target filename.</param>
        /// <returns>true if the user completed the share, false if the user cancelled.</returns>
        public bool ShareFileToLocation(Window parentWindow, IShareProductCallback productCallback,
            String destinationId, String fileToShare)
        {
            // The check happens before the dialog opens, so the user is not asked to choose a
            // location for an upload that would then be refused.
            if (IsUploading() || IsPublishing())
            {
                throw new InvalidOperationException("The upload instance cannot start a new upload with one already in progress.");
            }

            var result = false;
            try
            {
                // Passing the file name lets the dialog limit the destinations and seed the target
                // name from that file.
                _shareLocationWindowVm = new ShareLocationWindowVm(_libraryClient, _productConfiguration.UiConfiguration, destinationId, fileToShare);
                var shareLocationWindow = new ShareLocationWindow(_shareLocationWindowVm)
                {
                    Owner = parentWindow
                };
                _shareLocationWindowVm.OnCloseWindow += delegate { shareLocationWindow.Close(); };
                shareLocationWindow.ShowDialog(); // this blocks until the window is closed

                // A true result means the upload was started or declined, not that it finished.
                // ShareFileToLocation may return early for lack of disk space and still yield true
                // here.
                if (_shareLocationWindowVm.UploadLocation != null)
                {
                    // This calls the three argument overload, which checks for an upload in
                    // progress again and then stores the callback before uploading.
                    ShareFileToLocation(fileToShare, _shareLocationWindowVm.UploadLocation, productCallback);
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
                if (_shareLocationWindowVm != null)
                {
                    _shareLocationWindowVm.CloseWindow();
                }
            }
            return result;
        }

        /// <summary>
        ///     Displays the share location selection UI
        /// </summary>
        /// <param name="parentHandle">The handle of the window that instantiated this window. Pass in null if there is no parent instance.</param>
        /// <param name="productCallback">The instance of the upload product callback class to use handle UI actions.</param>
        /// <param name="destinationId">Specify an optional destination ID to highlight. Passing null will highlight default destination.</param>
        /// <param name="fileToShare">The filename to be shared. The name is used to determine the list of legal upload locations and to seed the initial target filename.</param>
        /// <returns>true if the user completed the share, false if the user cancelled.</returns>
        public bool ShareFileToLocation(IntPtr parentHandle, IShareProductCallback productCallback,
            String destinationId, String fileToShare)
        {
            // The upload check happens before any UI appears, so a refused call shows no dialog.
            if (IsUploading() || IsPublishing())
            {
                throw new InvalidOperationException("The upload instance cannot start a new upload with one already in progress.");
            }

            var result = false;
            try
            {
                // The file name filters the destinations and seeds the target file name in the
                // dialog.
                _shareLocationWindowVm = new ShareLocationWindowVm(_libraryClient, _productConfiguration.UiConfiguration, destinationId, fileToShare);
                var shareLocationWindow = new ShareLocationWindow(_shareLocationWindowVm);
                // The helper applies the native owner handle so the dialog stays modal to the host
                // window.
                new WindowInteropHelper(shareLocationWindow) { Owner = parentHandle };
                _shareLocationWindowVm.OnCloseWindow += delegate { shareLocationWindow.Close(); };
                shareLocationWindow.ShowDialog(); // this blocks until the window is closed

                // A null UploadLocation means the user cancelled, and nothing is uploaded.
                if (_shareLocationWindowVm.UploadLocation != null)
                {
                    ShareFileToLocation(fileToShare, _shareLocationWindowVm.UploadLocation, productCallback);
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
                if (_shareLocationWindowVm != null)
                {
                    _shareLocationWindowVm.CloseWindow();
                }
            }
            return result;
        }

        /// <summary>
        ///     Shares the file to the specified location.
        /// </summary>
        /// <param name="fileToShare">The filename to be shared. The name is used to determine the list of legal upload locations and to seed the initial target filename.</param>
        /// <param name="uploadLocation">The specified location for the share to be uploaded.</param>
        /// <param name="shareProductCallback">The instance of the upload product callback class to use handle UI actions during the share.</param>
        public void ShareFileToLocation(String fileToShare, IUploadLocation uploadLocation, IShareProductCallback shareProductCallback)
        {
            // Only one upload or publish may run per instance. This overload can also be called
            // directly by the host, without the dialog.
            if (IsUploading() || IsPublishing())
            {
                throw new InvalidOperationException("The upload instance cannot start a new upload with one already in progress.");
            }

            //Make sure there is enough space in the temp folder.
            if(!DiskSpaceChecker.TempFolderHasSpaceForCopy(fileToShare,2))
            {
                // When there is not enough room, the user sees an information box and the method
                // returns without starting an upload or invoking any callback.
                MessageBox.Show(UI.Resources.Resources.InsufficientDiskSpaceOperationErrorMessage,
                        UI.Resources.Resources.DestinationListTitle, MessageBoxButton.OK, MessageBoxImage.Information);

                return;
            }

            try
            {
                // The callback is assigned before UploadAsync so that the started and progress
                // overrides never run before a callback is in place.
                _shareProductCallback = shareProductCallback;
                // The upload is asynchronous, and its outcome is reported only through the
                // overridden upload events.
                UploadAsync(fileToShare, _libraryClient, uploadLocation);
            }
            catch (ServicesProviderException ex)
            {
                MessageBox.Show(ex.Message, UI.Resources.Resources.DestinationListTitle, MessageBoxButton.OK,
                    MessageBoxImage.Error);
            }
        }

        /// <summary>
        ///     This method checks existing Items in a Destination 
        ///     then prompts for overwrite and Checks the targetName for valid and whichever is not a valid param returns false
        /// </summary>
        /// <param name="fileToShare">complete path of the current file to be shared</param>
        /// <param name="uploadLocation">has the target filename and destination Information contains the destination ID</param>
        /// <returns></returns>
        public bool CheckTargetPath(string fileToShare, IUploadLocation uploadLocation)
        {
            // Null arguments throw, while an empty or whitespace target name only returns false.
            if (uploadLocation == null)
            {
                throw new ArgumentNullException("uploadLocation");
            }
            if (fileToShare == null)
            {
                throw new ArgumentNullException("fileToShare");
            }
            // An empty or whitespace target name is rejected without asking the service.
            if (String.IsNullOrWhiteSpace(uploadLocation.TargetFileName))
            {
                return false;
            }
            // The checker shows its own message when the name is illegal, so this method adds no
            // message of its own.
            if( FileNameChecker.IsFilenameIllegalDisplayErrorMessage(uploadLocation.TargetFileName ) )
            {
                return false;
            }
            bool returnValueToParam = false;
            try
            {
                // This may query the service for an existing item and ask the user about
                // overwriting it. It returns false if the user declines.
                returnValueToParam = FileNameChecker.CheckForExistingFileAndConfirmOverwrite(_libraryClient, fileToShare, uploadLocation);
            }
            catch (ServicesProviderException ex)
            {
                // A service failure is reported to the user and treated as "do not proceed".
                MessageBox.Show(ex.Message, UI.Resources.Resources.DestinationListTitle, MessageBoxButton.OK,
                   MessageBoxImage.Error);
                returnValueToParam = false;
            }

            return returnValueToParam;
        }

        /// <summary>
        ///     Cancels the current share if one is in progress. 
        /// </summary>
        public void CancelShare()
        {
            // CancelCurrentUpload throws InvalidOperationException when nothing is running, so
            // calling cancel while idle does nothing.
            try
            {
                CancelCurrentUpload();
            }
            catch (InvalidOperationException)
            {
            }
        }

        // These methods override the UploadController virtual methods so that the concrete share code
        // has an opportunity to trigger the UI share callbacks
        protected override void OnUploadStarted(String targetFileName)
        { 
            // These overrides forward the base class upload events to the host. They rely on
            // ShareFileToLocation having set the callback before the upload began.
            _shareProductCallback.OnShareStarted(targetFileName);
        }

        protected override void OnUploadCanceled(String targetFileName)
        {
            _shareProductCallback.OnShareCancel(targetFileName);
        }

        protected override void OnUploadProgressChanged(String targetFileName, Int32 progressPercentage)
        {
            _shareProductCallback.OnShareProgressChanged(targetFileName, progressPercentage);
        }

        protected override void OnUploadCompleted(String targetFileName, String shareUrl)
        {
            _shareProductCallback.OnShareComplete(targetFileName, shareUrl);
        }
    }
}
