/*
 * Callbacks for a share operation: the chosen upload location, then start, percentage progress,
 * cancellation, and completion, which also delivers the share URL.
 */
namespace SharedLibrary.Product.UI.Interfaces
{
    public interface IShareProductCallback
    {
        void OnShareLocationSelected(IUploadLocation uploadLocation);

        void OnShareStarted(string targetFileName);

        void OnShareProgressChanged(string targetFileName, int progressPercentage);

        void OnShareComplete(string targetFileName, string shareUrl);

        void OnShareCancel(string targetFileName);
    }
}
