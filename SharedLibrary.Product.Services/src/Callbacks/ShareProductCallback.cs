/*
 * Turns the share callback interface into settable delegates. A caller registers a handler per
 * share event through the setters, and ShareController, driving a share, calls the matching On
 * method, which passes its arguments straight to that handler. Every handler starts null, and an
 * event whose handler is still null is silently dropped, so a caller need only register the events
 * it cares about. Calling a setter again replaces the handler, and passing null turns that event
 * back off.
 */
using SharedLibrary.Product.UI.Interfaces;

namespace SharedLibrary.Product.Services.Callbacks
{
    public class ShareProductCallback : IShareProductCallback
    {
        // OnShareLocationSelected callback method signature
        public delegate void OnShareLocationSelectedCallback(IUploadLocation uploadLocation);

        // OnShareStarted callback method signature
        public delegate void OnShareStartedCallback(string targetFileName);

        // OnShareProgressChangedDelegate method signature
        public delegate void OnShareProgressChangedCallback(string targetFileName, int progressPercentage);

        // OnShareComplete callback method signature
        public delegate void OnShareCompleteCallback(string targetFileName, string shareUrl);

        // OnShareCancel callback method signature
        public delegate void OnShareCancelCallback(string targetFileName);

        /// <summary>
        /// Each field holds one delegate per event; a setter overwrites it rather than combining it
        /// with the previous one.
        /// </summary>
        private OnShareLocationSelectedCallback _onShareLocationSelectedCallback;
        private OnShareStartedCallback _onShareStartedCallback;
        private OnShareProgressChangedCallback _onShareProgressChangedCallback;
        private OnShareCompleteCallback _onShareCompleteCallback;
        private OnShareCancelCallback _onShareCancelCallback;

        /// <summary>
        /// These assignments match the fields' default values, so every event does nothing until
        /// its setter is called.
        /// </summary>
        public ShareProductCallback()
        {
            _onShareLocationSelectedCallback = null;
            _onShareStartedCallback = null;
            _onShareProgressChangedCallback = null;
            _onShareCompleteCallback = null;
            _onShareCancelCallback = null;
        }

        public void SetOnShareLocationSelectedCallback(OnShareLocationSelectedCallback onShareLocationSelectedCallback)
        {
            _onShareLocationSelectedCallback = onShareLocationSelectedCallback;
        }

        public void SetOnShareStartedCallback(OnShareStartedCallback onShareStartedCallback)
        {
            _onShareStartedCallback = onShareStartedCallback;
        }

        public void SetOnShareProgressChangedCallback(OnShareProgressChangedCallback onShareProgressChangedCallback)
        {
            _onShareProgressChangedCallback = onShareProgressChangedCallback;
        }

        public void SetOnShareCompleteCallback(OnShareCompleteCallback onShareCompleteCallback)
        {
            _onShareCompleteCallback = onShareCompleteCallback;
        }

        public void SetOnShareCancelCallback(OnShareCancelCallback onShareCancelCallback)
        {
            _onShareCancelCallback = onShareCancelCallback;
        }

        public void OnShareLocationSelected(IUploadLocation uploadLocation)
        {
            // Without this check, invoking an unregistered handler would throw
            // NullReferenceException in the middle of a share.
            if (_onShareLocationSelectedCallback != null)
            {
                _onShareLocationSelectedCallback(uploadLocation);
            }
        }

        public void OnShareStarted(string targetFileName)
        {
            if (_onShareStartedCallback != null)
            {
                _onShareStartedCallback(targetFileName);
            }
        }

        /// <summary>
        /// The percentage is passed on unchanged; no range check is made here.
        /// </summary>
        public void OnShareProgressChanged(string targetFileName, int progressPercentage)
        {
            if (_onShareProgressChangedCallback != null)
            {
                _onShareProgressChangedCallback(targetFileName, progressPercentage);
            }
        }

        /// <summary>
        /// The share URL is the value the upload reports on completion, passed through as given.
        /// </summary>
        public void OnShareComplete(string targetFileName, string shareUrl)
        {
            if (_onShareCompleteCallback != null)
            {
                _onShareCompleteCallback(targetFileName, shareUrl);
            }
        }

        public void OnShareCancel(string targetFileName)
        {
            if (_onShareCancelCallback != null)
            {
                _onShareCancelCallback(targetFileName);
            }
        }
    }
}
