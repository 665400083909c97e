/*
 * Adds nothing to Exception but a separate type, so a catch clause can single it out while other
 * exceptions pass through untouched.
 */
using System;

namespace SharedLibrary.Product.UI.Exceptions
{
    public class IllegalCharactersFoundException : Exception
    {
        public IllegalCharactersFoundException()
        {
        }

        public IllegalCharactersFoundException(string message)
            : base(message)
        {
        }

        public IllegalCharactersFoundException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
