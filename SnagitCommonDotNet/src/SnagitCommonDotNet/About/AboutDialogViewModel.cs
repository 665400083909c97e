/*
 * One shared view model for the about dialog, created on first use. It holds the host's controller
 * and the values the dialog displays, and every display property raises its change notice through
 * SetProperty.
 */
using System.Windows.Media;
using WPFCommonViewModel.ViewModel;

namespace SnagitCommonDotNet.About
{
    /// <summary>
    /// The about dialog's one shared view model.
    /// </summary>
    public class AboutDialogViewModel : ViewModelBase
    {
        private static AboutDialogViewModel _instance;
        private LicenseType _licenseType;
        private string _organizationDisplay;
        private string _programName;
        private string _versionDisplay;
        private string _copyrightDisplay;
        private ImageSource _logoSource;

        public static AboutDialogViewModel Instance()
        {
            // Created on the first call, after which every call returns the same object, so values
            // set by one caller are seen by every dialog bound to it.
            return _instance ?? (_instance = new AboutDialogViewModel());
        }

        /// <summary>
        /// A plain auto-property, so unlike the display properties it raises no change notice.
        /// </summary>
        public IAboutDialogController Controller { get; set; }
        public LicenseType LicenseType { get => _licenseType; set => SetProperty(ref _licenseType, value); }
        public string OrganizationDisplay { get => _organizationDisplay; set => SetProperty(ref _organizationDisplay, value); }
        public string ProgramName { get => _programName; set => SetProperty(ref _programName, value); }
        public string VersionDisplay { get => _versionDisplay; set => SetProperty(ref _versionDisplay, value); }
        public string CopyrightDisplay { get => _copyrightDisplay; set => SetProperty(ref _copyrightDisplay, value); }
        public ImageSource LogoSource { get => _logoSource; set => SetProperty(ref _logoSource, value); }
    }
}
