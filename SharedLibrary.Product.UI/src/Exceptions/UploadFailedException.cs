using System;

namespace SharedLibrary.Product.UI.Exceptions
{
    /// <summary>
    /// Raised when a file uploaded to storage could not be put in its place.
    /// </summary>
    public class UploadFailedException : Exception
    {
        public UploadFailedException()
        {
        }

        public UploadFailedException(string message)
            : base(message)
        {
        }

        public UploadFailedException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
