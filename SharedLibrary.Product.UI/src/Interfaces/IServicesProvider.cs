/*
 * A contract for the cloud service calls the UI needs: the API base URL, a sign-in token, a server
 * ping, listing destinations and their publishes, and uploading files and placing them in
 * destinations. Placing a file returns a CreateJobResponse, which GetJobUpdate takes to fetch the
 * matching Job.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ObsaDex.CloudServices.Api;
using ObsaDex.CloudServices.Api.Apis.Library.Model;
using ObsaDex.CloudServices.Api.Clients.Upload;

namespace SharedLibrary.Product.UI.Interfaces
{
    public interface IServicesProvider
    {
        /// <summary>
        /// Storage upload progress and completion are raised as events, separate from the
        /// ObsaDexFile that each upload task returns.
        /// </summary>
        event EventHandler<UploadProgressEventArgs> OnStorageUploadProgressChanged;

        event EventHandler<UploadCompletedEventArgs> OnStorageUploadCompleted;

        string GetApiBaseUrl();

        string GetSignInToken();

        bool PingServer();

        /// <summary>
        /// Because the parameter uses params, callers can pass any number of required actions,
        /// including none.
        /// </summary>
        List<Destination> GetUserDestinations(params DestinationAction[] requiredSupportedActions);

        /// <summary>
        /// A file must first be uploaded to storage; the returned ObsaDexFile is then passed to
        /// PutFileInDestination.
        /// </summary>
        Task<ObsaDexFile> UploadFileToStorageAsync(string fileToExport, string desiredFileName);

        Task<ObsaDexFile> UploadFileToStorageAsync(string fileToExport, string desiredFileName, bool deleteLocalFileOnComplete);

        Task<ObsaDexFile> UploadFileToStorageAsync(string fileToExport, string desiredFileName, bool deleteLocalFileOnComplete, CancellationToken cancellationToken);

        CreateJobResponse PutFileInDestination(ObsaDexFile solvofenFile, Destination destination);

        /// <summary>
        /// Same as the two-argument form, but with a PublishSummary naming the target folder.
        /// </summary>
        CreateJobResponse PutFileInDestination(ObsaDexFile solvofenFile, Destination destination, PublishSummary targetFolder);

        PublishListing ListPublishes(Destination destination);

        /// <summary>
        /// Lists publishes beneath a given publish, whereas ListPublishes takes only the
        /// destination.
        /// </summary>
        PublishListing ListNestedPublishes(Destination destination, PublishSummary publish);

        PublishDetail GetPublishDetail(Destination destination, PublishSummary publish);

        Job GetJobUpdate(CreateJobResponse createJobResponse);

        bool RemoveDestination(Destination destination);
    }
}
