// Stand-in for the maker's cloud SDK ObsaDex.CloudServices.Api (not served): its model classes,
// events and exceptions, with only the members that SharedLibrary.Product.* uses.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using RestSharp;

namespace ObsaDex.CloudServices.Api
{
    public static class ApiScopes
    {
        public const string StsDefaultScope = "library storage";
    }

    /// <summary>
    /// A file uploaded to storage, waiting to be put in a destination.
    /// </summary>
    public class ObsaDexFile
    {
        public string Id { get; set; }
        public string Name { get; set; }
    }
}

namespace ObsaDex.CloudServices.Api.Apis
{
    public class ApiConfig
    {
        public ApiConfig(string apiBaseUrl)
        {
            ApiBaseUrl = apiBaseUrl;
        }

        public string ApiBaseUrl { get; }
    }

    public class SignInToken
    {
        public string Token { get; set; }
    }
}

namespace ObsaDex.CloudServices.Api.Apis.Library.Model
{
    public enum DestinationAction
    {
        Upload,
        Publish,
    }

    public enum PublishType
    {
        File,
        Folder,
    }

    public enum JobStatus
    {
        QUEUED,
        RUNNING,
        COMPLETED,
        FAILED,
    }

    public class Destination
    {
        public string DestinationId { get; set; }
        public string Name { get; set; }
        public string AccountName { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// The logo image's address.
        /// </summary>
        public string Logo { get; set; }
        public List<DestinationAction> SupportedActions { get; set; } = new List<DestinationAction>();
    }

    public class PublishSummary
    {
        public string PublishId { get; set; }
        public string Title { get; set; }
        public PublishType PublishType { get; set; }
    }

    public class PublishListing
    {
        public List<PublishSummary> Publishes { get; set; } = new List<PublishSummary>();
    }

    public class PublishDetail
    {
        public string PublishId { get; set; }
        public string FileName { get; set; }
        public string FileSizeInBytes { get; set; }
        /// <summary>
        /// Where the content is downloaded from, with Credentials as the Authorization header.
        /// </summary>
        public Uri Url { get; set; }
        public Uri ShareUrl { get; set; }
        public string Credentials { get; set; }
    }

    public class PublishRequest
    {
        public PublishRequest(string destinationId, string fileId, string publishId)
        {
            DestinationId = destinationId;
            FileId = fileId;
            PublishId = publishId;
        }

        public string DestinationId { get; }
        public string FileId { get; }
        /// <summary>
        /// The folder publish to put the file in; null for the destination's root.
        /// </summary>
        public string PublishId { get; }
    }

    public class PutFileRequest
    {
        public PutFileRequest(List<PublishRequest> publishRequests)
        {
            PublishRequests = publishRequests;
        }

        public List<PublishRequest> PublishRequests { get; }
    }

    public class CreateJobResponse
    {
        public string JobId { get; set; }
    }

    public class PutFileResponse
    {
        public List<CreateJobResponse> Jobs { get; set; } = new List<CreateJobResponse>();
    }

    public class Job
    {
        public string JobId { get; set; }
        public JobStatus JobStatus { get; set; }
        public int PercentComplete { get; set; }
        public string DestinationId { get; set; }
        public string PublishId { get; set; }
    }
}

namespace ObsaDex.CloudServices.Api.Clients.Upload
{
    public class UploadProgressEventArgs : EventArgs
    {
        public UploadProgressEventArgs(long bytesSent, long totalBytes)
        {
            BytesSent = bytesSent;
            TotalBytes = totalBytes;
        }

        public long BytesSent { get; }
        public long TotalBytes { get; }
    }

    public class UploadCompletedEventArgs : AsyncCompletedEventArgs
    {
        public UploadCompletedEventArgs(ObsaDexFile file, Exception error, bool cancelled) : base(error, cancelled, null)
        {
            File = file;
        }

        public ObsaDexFile File { get; }
    }
}

namespace ObsaDex.CloudServices.Api.Apis.Errors
{
    /// <summary>
    /// A library call the server refused; the HTTP status is in Data[LibraryApi.ResponseHttpStatusCodeKey].
    /// </summary>
    public class LibraryApiException : Exception
    {
        public LibraryApiException(string message) : base(message) { }
    }
}

namespace ObsaDex.CloudServices.Api.Apis.Exceptions
{
    public class UnexpectedServerResponseException : Exception
    {
        public UnexpectedServerResponseException(IRestResponse response, string message) : base(message)
        {
            Response = response;
        }

        public IRestResponse Response { get; }
    }

    public class DeserializationFailureException : Exception
    {
        public DeserializationFailureException(string message) : base(message) { }
    }

    public class UnauthorizedException : Exception
    {
        public UnauthorizedException(string message) : base(message) { }
    }
}

namespace ObsaDex.CloudServices.Api.OAuth
{
    public class ObsaDexAccessToken
    {
        public DateTime CreationTime { get; set; }
        public string Scope { get; set; }
        public string AccessToken { get; set; }
        public string TokenType { get; set; }
        public int ExpiresIn { get; set; }
        public string RefreshToken { get; set; }
        public string ObsadexId { get; set; }
        public string EmailAddress { get; set; }
        public string DisplayName { get; set; }
        public string IsActivated { get; set; }
    }

    /// <summary>
    /// The saved sign-in can no longer be renewed; the user must sign in again.
    /// </summary>
    public class UpdateAuthCredentialsException : Exception
    {
        public UpdateAuthCredentialsException(string message) : base(message) { }
    }

    public class AuthenticationFailedException : Exception
    {
        public AuthenticationFailedException(string message) : base(message) { }
    }
}
