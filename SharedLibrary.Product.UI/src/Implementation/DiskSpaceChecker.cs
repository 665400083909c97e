using System.IO;
using ObsaDex.CloudServices.Api.Apis.Library.Model;

namespace SharedLibrary.Product.UI.Implementation
{
    /// <summary>
    /// Util class containing static methods for disk space checking.
    /// </summary>
    public class DiskSpaceChecker
    {
        /// <summary>
        /// Checks whether or not there is enough disk space available for a copy of this Package
        /// to exist in the system's temporary directory.  This is done to prevent a corrupt Package
        /// state should the host application not have sufficient disk space when the Package exists
        /// in memory in one form or another, and on disk.
        /// </summary>
        /// <param name="path">The path to the Package being attempted to load.</param>
        /// <param name="multiplier">The amount of package(s) that should exist in the temporary 
        /// directory when evaluating the available free space.</param>
        public static bool TempFolderHasSpaceForCopy(string path, int multiplier = 2)
        {
            // Only the drive letter of the temp path is used, so a temp folder on a UNC path gives
            // a one-character name that is not a valid drive.
            var driveInfo = new DriveInfo(Path.GetTempPath().Substring(0, 1));
            // Throws if the file at path does not exist; a zero-length file always passes while
            // the drive has any free space.
            var fileSizeInBytes = new FileInfo(path).Length;
            // With the default multiplier of 2, a 300 MB package needs more than 600 MB free;
            // equal space counts as not enough.
            return (multiplier * fileSizeInBytes) < driveInfo.AvailableFreeSpace;
        }

        /// <summary>
        /// Checks whether or not there is enough disk space available for a copy of the publish to exist in
        /// the system's temporary directory.  This is done to prevent a corrupt Package state should the host
        /// application not have sufficient disk space when the Package exists in memory in one form or another,
        /// and on disk.
        /// </summary>
        /// <param name="publishDetail">PublishDetail object to inspect</param>
        /// <param name="multiplier">The amount of package(s) that should exist in the temporary directory when
        /// evaluating the available free space.</param>
        public static bool TempFolderHasSpaceForCopy(PublishDetail publishDetail, int multiplier = 2)
        {
            var driveInfo = new DriveInfo(Path.GetTempPath().Substring(0, 1));
            // FileSizeInBytes is a string, so a null or non-numeric value throws here before any
            // drive check.
            var fileSizeInBytes = long.Parse(publishDetail.FileSizeInBytes);
            return (multiplier * fileSizeInBytes) < driveInfo.AvailableFreeSpace;
        }
    }
}
