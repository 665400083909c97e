/*
 * Drives the import window. The constructor loads the user's places and selects the first, which
 * lists its top folder. Open either lists the selected folder's contents or fetches the selected
 * file's detail and closes the window, and Cancel closes the window with no detail. Each listing
 * is cut down to folders plus files whose extension matches a filter, and the selection is
 * cleared. The caller reads PublishDetail once the window has closed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ObsaDex.CloudServices.Api.Apis.Library.Model;
using SharedLibrary.Product.UI.Implementation;
using SharedLibrary.Product.UI.Interfaces;

namespace SharedLibrary.Product.UI.ViewModels
{
    /// <summary>
    /// Browses a place's folders for a file to import; files are shown when their extension is
    /// one of the configured filters (all files without filters). PublishDetail stays null unless
    /// the user picks a file.
    /// </summary>
    public class ImportWindowVm : ViewModelBase
    {
        private readonly IServicesProvider _servicesProvider;
        private readonly List<string> _extensionFilters;
        private Destination _selectedDestination;
        private List<PublishSummary> _publishes = new List<PublishSummary>();
        private PublishSummary _selectedPublish;
        private string _errorMessage;

        public ImportWindowVm(IServicesProvider servicesProvider, IUiConfiguration uiConfiguration)
        {
            _servicesProvider = servicesProvider;
            // With no configuration or no filters, the empty list makes Matches accept every file.
            _extensionFilters = uiConfiguration?.FileExtensionFilters ?? new List<string>();
            Destinations = servicesProvider.GetUserDestinations();
            // Setting the property rather than the field runs Top, so the first place's top folder
            // is listed at once. It must come after _servicesProvider and Destinations are set,
            // and an empty Destinations gives null and an empty listing.
            SelectedDestination = Destinations.FirstOrDefault();
        }

        public List<Destination> Destinations { get; }

        public Destination SelectedDestination
        {
            get => _selectedDestination;
            set
            {
                Set(ref _selectedDestination, value);
                // Any change of place goes back to its top folder, so the list shown belongs to
                // the new place.
                Top();
            }
        }

        public List<PublishSummary> Publishes { get => _publishes; private set => Set(ref _publishes, value); }
        public PublishSummary SelectedPublish { get => _selectedPublish; set => Set(ref _selectedPublish, value); }
        public string ErrorMessage { get => _errorMessage; private set => Set(ref _errorMessage, value); }
        public PublishDetail PublishDetail { get; private set; }

        /// <summary>
        /// Back to the place's top folder.
        /// </summary>
        public void Top()
        {
            // With no place selected, an empty listing is shown and no service call is made.
            Show(SelectedDestination == null ? new PublishListing() : _servicesProvider.ListPublishes(SelectedDestination));
        }

        /// <summary>
        /// Opens the selected folder, or takes the selected file.
        /// </summary>
        public void Open()
        {
            if (SelectedPublish == null)
            {
                return;
            }
            if (SelectedPublish.PublishType == PublishType.Folder)
            {
                Show(_servicesProvider.ListNestedPublishes(SelectedDestination, SelectedPublish));
                return;
            }
            // DiskSpaceChecker judges from the fetched detail whether the temp folder can hold a
            // copy. When it cannot, the window stays open with ErrorMessage set and PublishDetail
            // left as it was.
            var publishDetail = _servicesProvider.GetPublishDetail(SelectedDestination, SelectedPublish);
            if (!DiskSpaceChecker.TempFolderHasSpaceForCopy(publishDetail))
            {
                ErrorMessage = Resources.Resources.InsufficientDiskSpaceOperationErrorMessage;
                return;
            }
            PublishDetail = publishDetail;
            // PublishDetail is set before CloseWindow, so whatever handles OnCloseWindow can
            // already read it.
            CloseWindow();
        }

        public void Cancel()
        {
            PublishDetail = null;
            CloseWindow();
        }

        private void Show(PublishListing listing)
        {
            Publishes = listing.Publishes.Where(p => p.PublishType == PublishType.Folder || Matches(p.Title)).ToList();
            // Cleared so that an item from the previous listing cannot be opened against the new
            // one.
            SelectedPublish = null;
        }

        private bool Matches(string fileName)
        {
            // "clip.MP4" gives "MP4", and a filter of "*.mp4" trims to "mp4", which matches
            // because case is ignored. A name with no extension gives "", which matches only a
            // filter that trims to empty, such as "*".
            var extension = Path.GetExtension(fileName).TrimStart('.');
            return _extensionFilters.Count == 0
                || _extensionFilters.Any(f => string.Equals(f.TrimStart('*', '.'), extension, StringComparison.OrdinalIgnoreCase));
        }
    }
}
