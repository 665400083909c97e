using System;
using System.IO;
using System.Linq;
using System.Windows;
using ObsaDex.CloudServices.Api.Apis.Library.Model;
using SharedLibrary.Product.UI.Interfaces;

namespace SharedLibrary.Product.UI.Implementation
{
    /// <summary>
    /// Checks a target file name before an upload: characters that places do not allow, the
    /// source's extension, and a file of that name already in the chosen folder.
    /// </summary>
    public static class FileNameChecker
    {
        private static readonly char[] IllegalCharacters = { '\\', '/', ':', '*', '?', '"', '<', '>', '|' };

        public static bool IsFilenameIllegal(string fileName)
        {
            return fileName.IndexOfAny(IllegalCharacters) >= 0;
        }

        public static string GetIllegalCharactersStringToDisplay()
        {
            return string.Join(" ", IllegalCharacters);
        }

        /// <summary>
        /// Shows the illegal-character message when the name has one.
        /// </summary>
        public static bool IsFilenameIllegalDisplayErrorMessage(string fileName)
        {
            if (!IsFilenameIllegal(fileName))
            {
                return false;
            }
            MessageBox.Show(Resources.Resources.IllegalCharactersFoundErrorMessage + Environment.NewLine + GetIllegalCharactersStringToDisplay(),
                Resources.Resources.DestinationListTitle, MessageBoxButton.OK, MessageBoxImage.Error);
            return true;
        }

        /// <summary>
        /// "Report" for source "clip.mp4" gives "Report.mp4"; a name that already ends in the
        /// source's extension, in any case, is kept.
        /// </summary>
        public static string EnsureDestinationFileExtensionMatchesSource(string targetFileName, string sourceFile)
        {
            var extension = Path.GetExtension(sourceFile);
            return string.Equals(Path.GetExtension(targetFileName), extension, StringComparison.OrdinalIgnoreCase)
                ? targetFileName
                : targetFileName + extension;
        }

        /// <summary>
        /// True when the upload may go ahead: no file of the target name stands in the chosen
        /// folder, or the user agrees to replace it.
        /// </summary>
        public static bool CheckForExistingFileAndConfirmOverwrite(IServicesProvider servicesProvider, string fileToShare, IUploadLocation uploadLocation)
        {
            var targetFileName = EnsureDestinationFileExtensionMatchesSource(uploadLocation.TargetFileName, fileToShare);
            var destination = new Destination { DestinationId = uploadLocation.DestinationId };
            var listing = uploadLocation.PublishId == null
                ? servicesProvider.ListPublishes(destination)
                : servicesProvider.ListNestedPublishes(destination, new PublishSummary { PublishId = uploadLocation.PublishId, Title = uploadLocation.TargetFolderName, PublishType = PublishType.Folder });
            var exists = listing.Publishes.Any(p => p.PublishType == PublishType.File && string.Equals(p.Title, targetFileName, StringComparison.OrdinalIgnoreCase));
            return !exists || ConfirmOverwrite(targetFileName);
        }

        private static bool ConfirmOverwrite(string targetFileName)
        {
            return MessageBox.Show(string.Format(Resources.Resources.FileExistsOverwriteQuestion, targetFileName), Resources.Resources.DestinationListTitle,
                MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes;
        }
    }
}
