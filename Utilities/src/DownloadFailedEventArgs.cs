/*
 * Carries the exception that ended a download to handlers of a failure event.
 */
using System;

namespace Utilities
{
    public class DownloadFailedEventArgs: EventArgs
    {
        private readonly Exception _exception;

        public DownloadFailedEventArgs(Exception exception)
        {
            _exception = exception;
        }

        public Exception Exception => _exception;
    }
}
