/*
 * A callback contract reporting an export's start, percentage progress, completion and
 * cancellation, each identified by the target file name.
 */
namespace SharedLibrary.Product.UI.Interfaces
{
    public interface IExportProductCallback
    {
        void OnExportStarted(string targetFileName);

        void OnExportProgressChanged(string targetFileName, int progressPercentage);

        void OnExportComplete(string targetFileName);

        void OnExportCancel(string targetFileName);
    }
}
