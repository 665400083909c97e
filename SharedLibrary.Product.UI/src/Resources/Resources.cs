/*
 * Gives the library's texts through one ResourceManager: each property looks up the resource of
 * its own name for Culture at the moment it is read, so a change to Culture affects every text
 * read afterwards. FileNameChecker and the view models read these properties when they build
 * message box texts, titles and error messages, and ResourceManager.GetString gives null for a
 * name that is not in the resources.
 */
using System.Globalization;
using System.Resources;

namespace SharedLibrary.Product.UI.Resources
{
    /// <summary>
    /// The library's texts, from Resources.resx.
    /// </summary>
    public static class Resources
    {
        /// <summary>
        /// The base name must match the name the resources are embedded under in this assembly;
        /// when no matching resources can be found, GetString throws
        /// MissingManifestResourceException.
        /// </summary>
        public static ResourceManager ResourceManager { get; } =
            new ResourceManager("SharedLibrary.Product.UI.Resources.Resources", typeof(Resources).Assembly);

        /// <summary>
        /// Null makes ResourceManager use the current thread's UI culture.
        /// </summary>
        public static CultureInfo Culture { get; set; }

        public static string ConnectionFailedErrorMessage => ResourceManager.GetString("ConnectionFailedErrorMessage", Culture);

        public static string ConnectionToDestinationFailedErrorMessage => ResourceManager.GetString("ConnectionToDestinationFailedErrorMessage", Culture);

        public static string DestinationListTitle => ResourceManager.GetString("DestinationListTitle", Culture);

        public static string DestinationPublishDescription => ResourceManager.GetString("DestinationPublishDescription", Culture);

        public static string DownloadFailedErrorMessage => ResourceManager.GetString("DownloadFailedErrorMessage", Culture);

        public static string DownloadFileDescription => ResourceManager.GetString("DownloadFileDescription", Culture);

        public static string ExportFileMessageBoxTitle => ResourceManager.GetString("ExportFileMessageBoxTitle", Culture);

        public static string ExportingProgressWindowTitle => ResourceManager.GetString("ExportingProgressWindowTitle", Culture);

        public static string FileNotFoundErrorMessage => ResourceManager.GetString("FileNotFoundErrorMessage", Culture);

        /// <summary>
        /// Shown followed by the list of illegal characters, after a line break in
        /// FileNameChecker's message box and after a space in ShareLocationWindowVm's ErrorMessage.
        /// </summary>
        public static string IllegalCharactersFoundErrorMessage => ResourceManager.GetString("IllegalCharactersFoundErrorMessage", Culture);

        public static string ImportFileMessageBoxTitle => ResourceManager.GetString("ImportFileMessageBoxTitle", Culture);

        public static string ImportingProgressWindowTitle => ResourceManager.GetString("ImportingProgressWindowTitle", Culture);

        public static string InsufficientDiskSpaceOperationErrorMessage => ResourceManager.GetString("InsufficientDiskSpaceOperationErrorMessage", Culture);

        public static string ServerErrorMessage => ResourceManager.GetString("ServerErrorMessage", Culture);

        public static string StorageUploadDescription => ResourceManager.GetString("StorageUploadDescription", Culture);

        public static string UnexpectedErrorMessage => ResourceManager.GetString("UnexpectedErrorMessage", Culture);

        public static string UploadFailedErrorMessage => ResourceManager.GetString("UploadFailedErrorMessage", Culture);

        /// <summary>
        /// A format string: ConfirmOverwrite passes it to string.Format with the target file name
        /// as the one argument.
        /// </summary>
        public static string FileExistsOverwriteQuestion => ResourceManager.GetString("FileExistsOverwriteQuestion", Culture);
    }
}
