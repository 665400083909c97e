/*
 * Adapts import notifications to optional delegates. Started, progress, complete and cancel events
 * each go through a null-checked field to the delegate stored by the matching Set method, with the
 * arguments unchanged. Slots left unset make their events no-ops. The completion event is the only
 * one that carries two strings: the original file name and the path of the temporary imported
 * file.
 */
using SharedLibrary.Product.UI.Interfaces;

namespace SharedLibrary.Product.Services.Callbacks
{
    public class ImportProductCallback : IImportProductCallback
    {
        #region Members

        /// <summary>
        /// One replaceable delegate per event. Assigning a new one discards the old one, and the
        /// constructor leaves every slot empty.
        /// </summary>
        private OnImportStartedCallback  _onImportStartedCallback;
        private OnImportProgressChangedCallback _onImportProgressChangedCallback;
        private OnImportCompleteCallback _onImportCompleteCallback;
        private OnImportCancelCallback _onImportCancelCallback;

        #endregion

        #region Constructor

        public ImportProductCallback()
        {
            _onImportStartedCallback = null;
            _onImportProgressChangedCallback = null;
            _onImportCompleteCallback = null;
            _onImportCancelCallback = null;
        }
        #endregion

        public void SetOnImportStartedCallback(OnImportStartedCallback onImportStartedCallback)
        {
            _onImportStartedCallback = onImportStartedCallback;
        }

        public void SetOnImportProgressChangedCallback(OnImportProgressChangedCallback onImportProgressChangedCallback)
        {
            _onImportProgressChangedCallback = onImportProgressChangedCallback;
        }

        public void SetOnImportCompleteCallback(OnImportCompleteCallback onImportCompleteCallback)
        {
            _onImportCompleteCallback = onImportCompleteCallback;
        }

        /// <summary>
        /// Assigning null here stops cancel notifications from reaching any listener.
        /// </summary>
        public void SetOnImportCancelCallback(OnImportCancelCallback onImportCancelCallback)
        {
            _onImportCancelCallback = onImportCancelCallback;
        }

        #region Delegates

        public delegate void OnImportStartedCallback(string originalFileName);
        public delegate void OnImportProgressChangedCallback(string originalFileName, int progressPercentage);
        /// <summary>
        /// tempImportedFilePath is handed over untouched; this class neither creates, checks nor
        /// deletes that file.
        /// </summary>
        public delegate void OnImportCompleteCallback(string originalFileName, string tempImportedFilePath);
        public delegate void OnImportCancelCallback(string originalFileName);

        #endregion

        #region IImportProductCallback Members

        public void OnImportStarted(string originalFileName)
        {
            // The null test makes an unset handler a silent no-op rather than a
            // NullReferenceException.
            if (_onImportStartedCallback != null)
            {
                _onImportStartedCallback.Invoke(originalFileName);
            }
        }

        public void OnImportProgressChanged(string originalFileName, int progressPercentage)
        {
            if (_onImportProgressChangedCallback != null)
            {
                _onImportProgressChangedCallback.Invoke(originalFileName, progressPercentage);
            }
        }

        /// <summary>
        /// Both strings are forwarded in the same order, so the original name and the temporary
        /// path must not be swapped when wiring up a handler.
        /// </summary>
        public void OnImportComplete(string originalFileName, string tempImportedFilePath)
        {
            if (_onImportCompleteCallback != null)
            {
                _onImportCompleteCallback.Invoke(originalFileName, tempImportedFilePath);
            }
        }

        public void OnImportCancel(string originalFileName)
        {
            if (_onImportCancelCallback != null)
            {
                _onImportCancelCallback.Invoke(originalFileName);
            }
        }
        #endregion
    }
}
