/*
 * A mutable data holder implementing IUploadLocation, with the same five string properties as that
 * interface.
 */
using SharedLibrary.Product.UI.Interfaces;

namespace SharedLibrary.Product.UI.Implementation
{
    public class UploadLocation : IUploadLocation
    {
        /// <summary>
        /// The constructor sets nothing, so all five strings stay null until a caller assigns them.
        /// </summary>
        public UploadLocation()
        {
        }

        public string DestinationId { get; set; }

        public string PublishId { get; set; }

        public string TargetFolderName { get; set; }

        public string TargetFileName { get; set; }

        public string ShareUrl { get; set; }
    }
}
