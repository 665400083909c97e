/*
 * Declares a distinct exception type for catch blocks to match on; its constructors mirror
 * Exception's empty, message and message-with-cause forms.
 */
using System;

namespace SharedLibrary.Product.UI.Exceptions
{
    public class FileNotSelectedException : Exception
    {
        public FileNotSelectedException()
        {
        }

        public FileNotSelectedException(string message)
            : base(message)
        {
        }

        public FileNotSelectedException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
