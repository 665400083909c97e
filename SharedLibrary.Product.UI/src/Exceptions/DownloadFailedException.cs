/*
 * A plain Exception subclass that adds no members; its three constructors only pass an optional
 * message and inner exception to the base class.
 */
using System;

namespace SharedLibrary.Product.UI.Exceptions
{
    public class DownloadFailedException : Exception
    {
        public DownloadFailedException()
        {
        }

        public DownloadFailedException(string message)
            : base(message)
        {
        }

        public DownloadFailedException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
