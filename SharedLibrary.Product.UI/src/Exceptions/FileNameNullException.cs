/*
 * An exception type with no state of its own, so handlers can tell it apart only by its type; the
 * message and cause go to the base.
 */
using System;

namespace SharedLibrary.Product.UI.Exceptions
{
    public class FileNameNullException : Exception
    {
        public FileNameNullException()
        {
        }

        public FileNameNullException(string message)
            : base(message)
        {
        }

        public FileNameNullException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
