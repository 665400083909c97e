/*
 * Defines the exception types the library raises, each with the usual parameterless, message and
 * message-plus-inner constructors plus a serialization constructor. UploadVideo raises the
 * authentication type before it does any upload work. GetUploadUrl and GetEmbedCode catch the
 * video-id type and raise their own URL or embed-code type instead, without attaching the
 * original.
 */
using System;

namespace YouTubeLibrary
{
    /// <summary>
    /// Thrown by UploadVideo when there is no token pair or no service, so callers must sign in
    /// first.
    /// </summary>
    public class AuthenticationFailedException : Exception
    {
        public AuthenticationFailedException() { }
        public AuthenticationFailedException(string message) : base(message) { }
        public AuthenticationFailedException(string message, Exception inner) : base(message, inner) { }
        protected AuthenticationFailedException(
          System.Runtime.Serialization.SerializationInfo info,
          System.Runtime.Serialization.StreamingContext context) { }
    }

    public class UploadFailedException : Exception
    {
        public UploadFailedException() { }
        public UploadFailedException(string message) : base(message) { }
        public UploadFailedException(string message, Exception inner) : base(message, inner) { }
        protected UploadFailedException(
          System.Runtime.Serialization.SerializationInfo info,
          System.Runtime.Serialization.StreamingContext context) { }
    }

    public class GetCategoriesFailedException : Exception
    {
        public GetCategoriesFailedException() { }
        public GetCategoriesFailedException(string message) : base(message) { }
        public GetCategoriesFailedException(string message, Exception inner) : base(message, inner) { }
        protected GetCategoriesFailedException(
          System.Runtime.Serialization.SerializationInfo info,
          System.Runtime.Serialization.StreamingContext context) { }
    }

    /// <summary>
    /// Raised by GetUploadUrl in place of a video-id failure; the caught exception is not kept as
    /// the inner exception.
    /// </summary>
    public class GetUrlFailedException : Exception
    {
        public GetUrlFailedException() { }
        public GetUrlFailedException(string message) : base(message) { }
        public GetUrlFailedException(string message, Exception inner) : base(message, inner) { }
        protected GetUrlFailedException(
          System.Runtime.Serialization.SerializationInfo info,
          System.Runtime.Serialization.StreamingContext context) { }
    }

    /// <summary>
    /// Raised by GetEmbedCode in place of a video-id failure, again without the inner exception.
    /// </summary>
    public class GetEmbedCodeFailedException : Exception
    {
        public GetEmbedCodeFailedException() { }
        public GetEmbedCodeFailedException(string message) : base(message) { }
        public GetEmbedCodeFailedException(string message, Exception inner) : base(message, inner) { }
        protected GetEmbedCodeFailedException(
          System.Runtime.Serialization.SerializationInfo info,
          System.Runtime.Serialization.StreamingContext context) { }
    }
    /// <summary>
    /// Caught by both link-building entry points and turned into their own types, so their callers
    /// never see this type directly.
    /// </summary>
    public class GetVideoIdFailedException : Exception
    {
        public GetVideoIdFailedException() { }
        public GetVideoIdFailedException(string message) : base(message) { }
        public GetVideoIdFailedException(string message, Exception inner) : base(message, inner) { }
        protected GetVideoIdFailedException(
          System.Runtime.Serialization.SerializationInfo info,
          System.Runtime.Serialization.StreamingContext context) { }
    }
}
