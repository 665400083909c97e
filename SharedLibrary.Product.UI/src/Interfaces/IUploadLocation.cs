/*
 * Describes where an upload goes: destination and publish ids, target folder and file names, plus
 * a share URL.
 */
namespace SharedLibrary.Product.UI.Interfaces
{
    public interface IUploadLocation
    {
        string DestinationId { get; set; }

        string PublishId { get; set; }

        string TargetFolderName { get; set; }

        string TargetFileName { get; set; }

        string ShareUrl { get; set; }
    }
}
