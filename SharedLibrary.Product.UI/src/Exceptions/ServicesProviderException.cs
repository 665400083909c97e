/*
 * An exception with no added fields; the parameterless, message and message-plus-inner-exception
 * constructors each hand straight through to System.Exception.
 */
using System;

namespace SharedLibrary.Product.UI.Exceptions
{
    public class ServicesProviderException : Exception
    {
        public ServicesProviderException()
        {
        }

        public ServicesProviderException(string message)
            : base(message)
        {
        }

        public ServicesProviderException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
