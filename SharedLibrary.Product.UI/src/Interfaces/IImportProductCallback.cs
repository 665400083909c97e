/*
 * Callbacks for import start, percentage progress, completion and cancellation, keyed by the
 * original file name; completion also supplies the temporary imported file's path.
 */
namespace SharedLibrary.Product.UI.Interfaces
{
    public interface IImportProductCallback
    {
        void OnImportStarted(string originalFileName);

        void OnImportProgressChanged(string originalFileName, int progressPercentage);

        void OnImportComplete(string originalFileName, string tempImportedFilePath);

        void OnImportCancel(string originalFileName);
    }
}
