/*
 * Forwards export notifications to delegates supplied by the caller. Each of the four interface
 * methods reads its own delegate field and, when one is set, invokes it with the same arguments.
 * All fields start as null and are filled through the matching Set methods, so a caller can wire
 * up only the events it needs and the others are dropped silently. Because each notification reads
 * the field when it fires, a setter can be called before the export or between notifications.
 */
using SharedLibrary.Product.UI.Interfaces;

namespace SharedLibrary.Product.Services.Callbacks
{
    public class ExportProductCallback : IExportProductCallback
    {
        #region Members

        /// <summary>
        /// Each slot holds one delegate at a time. Setting it again replaces the previous one
        /// instead of adding to it, although a multicast delegate passed in still runs all of its
        /// targets.
        /// </summary>
        private OnExportStartedCallback  _onExportStartedCallback;
        private OnExportProgressChangedCallback _onExportProgressChangedCallback;
        private OnExportCompleteCallback _onExportCompleteCallback;
        private OnExportCancelCallback _onExportCancelCallback;

        #endregion


        #region Constructor

        public ExportProductCallback()
        {
            _onExportStartedCallback = null;
            _onExportProgressChangedCallback = null;
            _onExportCompleteCallback = null;
            _onExportCancelCallback = null;
        }
        #endregion

        /// <summary>
        /// Passing null clears the slot, which turns OnExportStarted back into a no-op.
        /// </summary>
        public void SetOnExportStartedCallback(OnExportStartedCallback onExportStartedCallback)
        {
            _onExportStartedCallback = onExportStartedCallback;
        }

        public void SetOnExportProgressChangedCallback(OnExportProgressChangedCallback onExportProgressChangedCallback)
        {
            _onExportProgressChangedCallback = onExportProgressChangedCallback;
        }

        public void SetOnExportCompleteCallback(OnExportCompleteCallback onExportCompleteCallback)
        {
            _onExportCompleteCallback = onExportCompleteCallback;
        }

        public void SetOnExportCancelCallback(OnExportCancelCallback onExportCancelCallback)
        {
            _onExportCancelCallback = onExportCancelCallback;
        }

        #region Delegates

        public delegate void OnExportStartedCallback(string targetFileName);
        /// <summary>
        /// progressPercentage is passed on exactly as received; no 0 to 100 range is enforced or
        /// clamped here.
        /// </summary>
        public delegate void OnExportProgressChangedCallback(string targetFileName, int progressPercentage);
        public delegate void OnExportCompleteCallback(string targetFileName);
        public delegate void OnExportCancelCallback(string targetFileName);

        #endregion

        #region IExportProductCallback Members

        public void OnExportStarted(string targetFileName)
        {
            // With no handler set, the call returns without doing anything, so an empty slot never
            // raises an exception; only an exception thrown by the handler itself can reach the
            // caller.
            if (_onExportStartedCallback != null)
            {
                _onExportStartedCallback.Invoke(targetFileName);
            }
        }

        public void OnExportProgressChanged(string targetFileName, int progressPercentage)
        {
            if (_onExportProgressChangedCallback != null)
            {
                _onExportProgressChangedCallback.Invoke(targetFileName, progressPercentage);
            }
        }

        public void OnExportComplete(string targetFileName)
        {
            if (_onExportCompleteCallback != null)
            {
                _onExportCompleteCallback.Invoke(targetFileName);
            }
        }

        public void OnExportCancel(string targetFileName)
        {
            if (_onExportCancelCallback != null)
            {
                _onExportCancelCallback.Invoke(targetFileName);
            }
        }
        #endregion
    }
}
