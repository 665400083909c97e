namespace SnagitCommonDotNet.About
{
    public enum LicenseType
    {
        /// <summary>
        /// Values are numbered from 0 in declaration order, so reordering changes any number
        /// already stored or passed.
        /// </summary>
        LicenseStandard,
        LicenseEval,
        LicenseAcedemic,
    }

    /// <summary>
    /// The host's answers for the about dialog.
    /// </summary>
    public interface IAboutDialogController
    {
        LicenseType GetLicenseType();
        string GetOrganizationString();
        bool IsBetaMode();
        bool IsLectoraMode();
        string GetVersionString();
        string GetCopyrightString();
    }

    public interface IAboutDialog
    {
        void CreateAboutDialog(IAboutDialogController controller);
        void ShowAboutDialog();
    }
}
