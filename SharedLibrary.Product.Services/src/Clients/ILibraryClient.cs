/*
 * Declares the contract for working with the cloud library service. It covers reachability checks,
 * listing destinations and cloud places, uploading a local file to storage, placing an uploaded
 * file into a destination or publish folder, browsing publishes, and polling the jobs that
 * placements create. Most operations come in blocking and Task-returning pairs. Many overloads
 * accept either raw ids or the model objects that earlier calls return. A typical flow uploads
 * first, hands the returned file to PutFileInDestination, and then passes that response to
 * GetJobUpdate.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ObsaDex.CloudServices.Api;
using ObsaDex.CloudServices.Api.Apis.Library.Model;
using ObsaDex.CloudServices.Api.Clients.Upload;

using SharedLibrary.Product.Services.NativeInterop;
using System.Threading;

namespace SharedLibrary.Product.Services.Clients
{
  public interface ILibraryClient
  {
    /// <summary>
    /// Upload progress and completion arrive through these events, which reach only handlers
    /// attached at the time they are raised, so subscribe before starting an upload.
    /// </summary>
    event EventHandler<UploadProgressEventArgs> OnStorageUploadProgressChanged;
    event EventHandler<UploadCompletedEventArgs> OnStorageUploadCompleted;

    string GetApiBaseUrl();
    string GetSignInToken();

    bool PingServer();

    List<ICloudPlace> GetCloudPlaces(params DestinationAction[] requiredSupportedActions);

    List<Destination> GetUserDestinations(params DestinationAction[] requiredSupportedActions);

    Task<List<Destination>> GetUserDestinationsAsync(params DestinationAction[] requiredSupportedActions);

    /// <summary>
    /// The shorter overloads leave out the delete-local-file flag and the cancellation token. The
    /// returned file is what PutFileInDestination takes as input.
    /// </summary>
    Task<ObsaDexFile> UploadFileToStorageAsync(
      string fileToExport,
      string desiredFileName);

    Task<ObsaDexFile> UploadFileToStorageAsync(
      string fileToExport,
      string desiredFileName,
      bool deleteLocalFileOnComplete);

    Task<ObsaDexFile> UploadFileToStorageAsync(
      string fileToExport,
      string desiredFileName,
      bool deleteLocalFileOnComplete,
      CancellationToken cancellationToken);

    /// <summary>
    /// The response returned here is the input to GetJobUpdate and GetJobUpdateAsync, which is how
    /// a placement's progress is followed afterwards.
    /// </summary>
    CreateJobResponse PutFileInDestination(ObsaDexFile solvofenFile, string destinationId);

    CreateJobResponse PutFileInDestination(ObsaDexFile solvofenFile, Destination destination);

    CreateJobResponse PutFileInDestination(ObsaDexFile solvofenFile, string destinationId, string publishId);

    CreateJobResponse PutFileInDestination(ObsaDexFile solvofenFile, Destination destination, PublishSummary targetFolder);

    PublishListing ListPublishes(Destination destination);

    PublishListing ListNestedPublishes(Destination destination, PublishSummary publish);

    Task<PublishListing> ListPublishesAsync(Destination destination);

    Task<PublishListing> ListNestedPublishesAsync(Destination destination, PublishSummary publish);

    PublishDetail GetPublishDetail(string destinationId, string publishId);

    PublishDetail GetPublishDetail(Destination destination, PublishSummary publish);

    Task<PublishDetail> GetPublishDetailAsync(string destinationId, string publishId);

    Task<PublishDetail> GetPublishDetailAsync(Destination destination, PublishSummary publish);

    Job GetJobUpdate(CreateJobResponse createJobResponse);

    Task<Job> GetJobUpdateAsync(CreateJobResponse createJobResponse);

    bool RemoveDestination(Destination destination);

    Task<bool> RemoveDestinationAsync(Destination destination);
  }
}
