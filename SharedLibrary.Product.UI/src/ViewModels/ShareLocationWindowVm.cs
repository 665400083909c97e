/*
 * Drives the share and export windows. The constructor loads the places able to do every required
 * action, selects the requested one or else the first, and proposes the source file's name without
 * its extension. Choosing a place lists its top-level folders. Accept checks the name, builds an
 * UploadLocation and asks FileNameChecker about a file of that name; only when that check passes
 * does it keep the location and close the window. When no file is to be sent, the name checks and
 * the overwrite question are skipped.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ObsaDex.CloudServices.Api.Apis.Library.Model;
using SharedLibrary.Product.UI.Implementation;
using SharedLibrary.Product.UI.Interfaces;

namespace SharedLibrary.Product.UI.ViewModels
{
    /// <summary>
    /// Picks a place, a folder in it and, when a file is to be sent, the name it gets there.
    /// UploadLocation stays null unless the user accepts.
    /// </summary>
    public class ShareLocationWindowVm : ViewModelBase
    {
        private readonly IServicesProvider _servicesProvider;
        private readonly string _fileToShare;
        private Destination _selectedDestination;
        private List<PublishSummary> _folders = new List<PublishSummary>();
        private PublishSummary _selectedFolder;
        private string _targetFileName;
        private string _errorMessage;

        /// <summary>
        /// Asks for places that allow both Upload and Publish; ExportWindowVm uses the protected
        /// constructor with Upload alone.
        /// </summary>
        public ShareLocationWindowVm(IServicesProvider servicesProvider, IUiConfiguration uiConfiguration, string destinationId, string fileToShare)
            : this(servicesProvider, destinationId, fileToShare, DestinationAction.Upload, DestinationAction.Publish)
        {
        }

        protected ShareLocationWindowVm(IServicesProvider servicesProvider, string destinationId, string fileToShare, params DestinationAction[] requiredActions)
        {
            _servicesProvider = servicesProvider;
            _fileToShare = fileToShare;
            Destinations = servicesProvider.GetUserDestinations(requiredActions);
            // A null or unknown destinationId falls back to the first place. Setting the property
            // also lists that place's folders.
            SelectedDestination = Destinations.FirstOrDefault(d => d.DestinationId == destinationId) ?? Destinations.FirstOrDefault();
            // For "C:\clips\Demo.mp4" the proposed name is "Demo". The overwrite check compares
            // the listing against this name with the source's extension added back, here
            // "Demo.mp4".
            TargetFileName = fileToShare == null ? null : Path.GetFileNameWithoutExtension(fileToShare);
        }

        public List<Destination> Destinations { get; }

        public Destination SelectedDestination
        {
            get => _selectedDestination;
            set
            {
                Set(ref _selectedDestination, value);
                // Only folders at the place's top level are offered, and a null place gives an
                // empty list with no service call.
                Folders = value == null
                    ? new List<PublishSummary>()
                    : _servicesProvider.ListPublishes(value).Publishes.Where(p => p.PublishType == PublishType.Folder).ToList();
                // A null folder stands for the place's top level, because PublishId then stays
                // null in the location Accept builds.
                SelectedFolder = null;
            }
        }

        public List<PublishSummary> Folders { get => _folders; private set => Set(ref _folders, value); }
        public PublishSummary SelectedFolder { get => _selectedFolder; set => Set(ref _selectedFolder, value); }
        public string TargetFileName { get => _targetFileName; set => Set(ref _targetFileName, value); }
        public string ErrorMessage { get => _errorMessage; private set => Set(ref _errorMessage, value); }
        public IUploadLocation UploadLocation { get; private set; }

        public void Accept()
        {
            if (SelectedDestination == null)
            {
                return;
            }
            if (_fileToShare != null)
            {
                // A blank name returns with no message, and the window stays open.
                if (string.IsNullOrWhiteSpace(TargetFileName))
                {
                    return;
                }
                if (FileNameChecker.IsFilenameIllegal(TargetFileName))
                {
                    ErrorMessage = Resources.Resources.IllegalCharactersFoundErrorMessage + " " + FileNameChecker.GetIllegalCharactersStringToDisplay();
                    return;
                }
            }
            // With no folder selected, PublishId and TargetFolderName are null, and
            // CheckForExistingFileAndConfirmOverwrite then lists the place's top level through
            // ListPublishes.
            var location = new UploadLocation
            {
                DestinationId = SelectedDestination.DestinationId,
                PublishId = SelectedFolder?.PublishId,
                TargetFolderName = SelectedFolder?.Title,
                TargetFileName = TargetFileName,
            };
            // Declining the overwrite leaves the window open and UploadLocation null.
            if (_fileToShare != null && !FileNameChecker.CheckForExistingFileAndConfirmOverwrite(_servicesProvider, _fileToShare, location))
            {
                return;
            }
            // Set before CloseWindow, so the handler of OnCloseWindow can already read the
            // location.
            UploadLocation = location;
            CloseWindow();
        }

        public void Cancel()
        {
            UploadLocation = null;
            CloseWindow();
        }
    }
}
