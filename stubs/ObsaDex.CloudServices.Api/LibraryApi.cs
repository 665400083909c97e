// Stand-in for the cloud SDK's library API and storage client (the SDK is not served). It does the
// cloud library's work in the folder that CLOUD_LIBRARY_FOLDER names (default: a folder in temp):
//   destinations/<id>/destination.json  {"name", "accountName", "description", "actions": [...], "logo": "logo.png"}
//   destinations/<id>/content/...       the destination's publishes: folders and files
//   storage/<file id>/<name>            uploads waiting to be put in a destination
// Failures surface as the SDK's exceptions: a missing library as an unreachable server, unknown ids
// as 404, a destination without the needed action as 403.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using ObsaDex.CloudServices.Api.Apis.Errors;
using ObsaDex.CloudServices.Api.Apis.Exceptions;
using ObsaDex.CloudServices.Api.Apis.Library.Model;
using ObsaDex.CloudServices.Api.Clients.Upload;
using ObsaDex.CloudServices.Api.OAuth;
using RestSharp;

namespace ObsaDex.CloudServices.Api.Apis.Library
{
    public interface ILibraryApi
    {
        List<Destination> GetUserDestinations(params DestinationAction[] requiredSupportedActions);
        Task<List<Destination>> GetUserDestinationsAsync(params DestinationAction[] requiredSupportedActions);
        PutFileResponse PutFileInDestination(PutFileRequest request);
        PublishListing ListPublishes(string destinationId, string publishId = null);
        Task<PublishListing> ListPublishesAsync(string destinationId, string publishId = null);
        PublishDetail GetPublish(string destinationId, string publishId);
        Task<PublishDetail> GetPublishAsync(string destinationId, string publishId);
        Job GetJob(string jobId);
        Task<Job> GetJobAsync(string jobId);
        bool RemoveDestination(string destinationId);
        Task<bool> RemoveDestinationAsync(string destinationId);
    }

    public class LibraryApi : ILibraryApi
    {
        public const string ResponseHttpStatusCodeKey = "ResponseHttpStatusCode";

        private static readonly ConcurrentDictionary<string, Job> Jobs = new ConcurrentDictionary<string, Job>();
        private readonly IOauth2AccessTokenProvider _tokenProvider;

        public LibraryApi(IOauth2AccessTokenProvider tokenProvider, ApiConfig apiConfig)
        {
            _tokenProvider = tokenProvider;
        }

        internal static string Root =>
            Environment.GetEnvironmentVariable("CLOUD_LIBRARY_FOLDER") ?? Path.Combine(Path.GetTempPath(), "cloud-library");

        /// <summary>
        /// Checks the caller's sign-in and that the library can be reached.
        /// </summary>
        internal static void Connect(IOauth2AccessTokenProvider tokenProvider)
        {
            tokenProvider.GetAccessToken();
            if (!Directory.Exists(Root))
            {
                var response = new RestResponse
                {
                    ResponseStatus = ResponseStatus.Error,
                    ErrorException = new WebException("The library cannot be reached.", WebExceptionStatus.ConnectFailure),
                };
                throw new UnexpectedServerResponseException(response, "The library cannot be reached.");
            }
        }

        private static LibraryApiException Refused(HttpStatusCode status, string message)
        {
            var exception = new LibraryApiException(message);
            exception.Data[ResponseHttpStatusCodeKey] = status;
            return exception;
        }

        private string DestinationFolder(string destinationId)
        {
            Connect(_tokenProvider);
            var folder = Path.Combine(Root, "destinations", destinationId ?? string.Empty);
            if (string.IsNullOrEmpty(destinationId) || !File.Exists(Path.Combine(folder, "destination.json")))
                throw Refused(HttpStatusCode.NotFound, "Destination " + destinationId + " not found.");
            return folder;
        }

        /// <summary>
        /// The path of a publish: its id is its path below the destination's content folder.
        /// </summary>
        private string PublishPath(string destinationId, string publishId)
        {
            var content = Path.Combine(DestinationFolder(destinationId), "content");
            Directory.CreateDirectory(content);
            var path = Path.GetFullPath(Path.Combine(content, publishId ?? string.Empty));
            if (!path.StartsWith(Path.GetFullPath(content)) || !(File.Exists(path) || Directory.Exists(path)))
                throw Refused(HttpStatusCode.NotFound, "Publish " + publishId + " not found.");
            return path;
        }

        private static Destination ReadDestination(string folder)
        {
            var json = JObject.Parse(File.ReadAllText(Path.Combine(folder, "destination.json")));
            var logo = (string)json["logo"];
            return new Destination
            {
                DestinationId = Path.GetFileName(folder),
                Name = (string)json["name"],
                AccountName = (string)json["accountName"],
                Description = (string)json["description"],
                Logo = logo == null ? null : new Uri(Path.Combine(folder, logo)).AbsoluteUri,
                SupportedActions = (json["actions"] ?? new JArray()).Select(a => (DestinationAction)Enum.Parse(typeof(DestinationAction), (string)a)).ToList(),
            };
        }

        public List<Destination> GetUserDestinations(params DestinationAction[] requiredSupportedActions)
        {
            Connect(_tokenProvider);
            var folder = Path.Combine(Root, "destinations");
            if (!Directory.Exists(folder))
                return new List<Destination>();
            return Directory.GetDirectories(folder).OrderBy(d => d, StringComparer.Ordinal)
                .Where(d => File.Exists(Path.Combine(d, "destination.json")))
                .Select(ReadDestination)
                .Where(d => requiredSupportedActions.All(d.SupportedActions.Contains))
                .ToList();
        }

        public Task<List<Destination>> GetUserDestinationsAsync(params DestinationAction[] requiredSupportedActions) =>
            Task.Run(() => GetUserDestinations(requiredSupportedActions));

        /// <summary>
        /// Starts one job for each request; a job copies the stored upload into the destination.
        /// </summary>
        public PutFileResponse PutFileInDestination(PutFileRequest request)
        {
            var response = new PutFileResponse();
            foreach (var publish in request.PublishRequests)
            {
                var destinationFolder = DestinationFolder(publish.DestinationId);
                var destination = ReadDestination(destinationFolder);
                if (!destination.SupportedActions.Contains(DestinationAction.Upload))
                    throw Refused(HttpStatusCode.Forbidden, destination.Name + " does not accept uploads.");
                var folder = PublishPath(publish.DestinationId, publish.PublishId);
                if (!Directory.Exists(folder))
                    throw Refused(HttpStatusCode.BadRequest, publish.PublishId + " is not a folder.");
                var stored = Path.Combine(Root, "storage", publish.FileId ?? string.Empty);
                if (publish.FileId == null || !Directory.Exists(stored) || Directory.GetFiles(stored).Length != 1)
                    throw Refused(HttpStatusCode.NotFound, "File " + publish.FileId + " not found.");

                var job = new Job { JobId = Guid.NewGuid().ToString("N"), JobStatus = JobStatus.QUEUED, DestinationId = publish.DestinationId };
                Jobs[job.JobId] = job;
                var content = Path.Combine(destinationFolder, "content");
                Task.Run(() => Copy(job, Directory.GetFiles(stored).Single(), folder, content));
                response.Jobs.Add(new CreateJobResponse { JobId = job.JobId });
            }
            return response;
        }

        private static void Copy(Job job, string source, string folder, string content)
        {
            var target = Path.Combine(folder, Path.GetFileName(source));
            try
            {
                job.JobStatus = JobStatus.RUNNING;
                var buffer = new byte[64 * 1024];
                using (var input = File.OpenRead(source))
                using (var output = File.Create(target))
                {
                    int read;
                    while ((read = input.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        output.Write(buffer, 0, read);
                        job.PercentComplete = input.Length == 0 ? 100 : (int)(input.Position * 100 / input.Length);
                    }
                }
                Directory.Delete(Path.GetDirectoryName(source), true);
                job.PublishId = target.Substring(Path.GetFullPath(content).Length).TrimStart(Path.DirectorySeparatorChar).Replace(Path.DirectorySeparatorChar, '/');
                job.PercentComplete = 100;
                job.JobStatus = JobStatus.COMPLETED;
            }
            catch (IOException)
            {
                job.JobStatus = JobStatus.FAILED;
            }
        }

        public PublishListing ListPublishes(string destinationId, string publishId = null)
        {
            var folder = PublishPath(destinationId, publishId);
            if (!Directory.Exists(folder))
                throw Refused(HttpStatusCode.BadRequest, publishId + " is not a folder.");
            var prefix = publishId == null ? string.Empty : publishId.TrimEnd('/') + "/";
            var listing = new PublishListing();
            foreach (var entry in Directory.GetFileSystemEntries(folder).OrderBy(e => e, StringComparer.Ordinal))
            {
                listing.Publishes.Add(new PublishSummary
                {
                    PublishId = prefix + Path.GetFileName(entry),
                    Title = Path.GetFileName(entry),
                    PublishType = Directory.Exists(entry) ? PublishType.Folder : PublishType.File,
                });
            }
            return listing;
        }

        public Task<PublishListing> ListPublishesAsync(string destinationId, string publishId = null) =>
            Task.Run(() => ListPublishes(destinationId, publishId));

        public PublishDetail GetPublish(string destinationId, string publishId)
        {
            var path = PublishPath(destinationId, publishId);
            var uri = new Uri(path);
            return new PublishDetail
            {
                PublishId = publishId,
                FileName = Path.GetFileName(path),
                FileSizeInBytes = File.Exists(path) ? new FileInfo(path).Length.ToString() : "0",
                Url = uri,
                ShareUrl = uri,
                Credentials = "Bearer " + _tokenProvider.GetAccessToken(),
            };
        }

        public Task<PublishDetail> GetPublishAsync(string destinationId, string publishId) =>
            Task.Run(() => GetPublish(destinationId, publishId));

        public Job GetJob(string jobId)
        {
            Connect(_tokenProvider);
            if (jobId == null || !Jobs.TryGetValue(jobId, out var job))
                throw Refused(HttpStatusCode.NotFound, "Job " + jobId + " not found.");
            return new Job { JobId = job.JobId, JobStatus = job.JobStatus, PercentComplete = job.PercentComplete, DestinationId = job.DestinationId, PublishId = job.PublishId };
        }

        public Task<Job> GetJobAsync(string jobId) => Task.Run(() => GetJob(jobId));

        public bool RemoveDestination(string destinationId)
        {
            Directory.Delete(DestinationFolder(destinationId), true);
            return true;
        }

        public Task<bool> RemoveDestinationAsync(string destinationId) => Task.Run(() => RemoveDestination(destinationId));
    }
}

namespace ObsaDex.CloudServices.Api.Clients.Upload
{
    public interface IStorageClient
    {
        event EventHandler<UploadProgressEventArgs> UploadProgressChanged;
        event EventHandler<UploadCompletedEventArgs> UploadCompleted;
        Task<ObsaDexFile> UploadAsync(Stream stream, string fileName, CancellationToken cancellationToken);
    }

    public class StorageClientFactory
    {
        public StorageClientFactory(string storageBaseUrl)
        {
        }

        public IStorageClient Create(IOauth2AccessTokenProvider tokenProvider) => new StorageClient(tokenProvider);

        /// <summary>
        /// Stores uploads in the library's storage folder, reporting the bytes really stored.
        /// </summary>
        private class StorageClient : IStorageClient
        {
            private const int ChunkSize = 64 * 1024;
            private readonly IOauth2AccessTokenProvider _tokenProvider;

            public StorageClient(IOauth2AccessTokenProvider tokenProvider)
            {
                _tokenProvider = tokenProvider;
            }

            public event EventHandler<UploadProgressEventArgs> UploadProgressChanged;
            public event EventHandler<UploadCompletedEventArgs> UploadCompleted;

            public Task<ObsaDexFile> UploadAsync(Stream stream, string fileName, CancellationToken cancellationToken)
            {
                return Task.Run(() =>
                {
                    var file = new ObsaDexFile { Id = Guid.NewGuid().ToString("N"), Name = fileName };
                    var folder = Path.Combine(Apis.Library.LibraryApi.Root, "storage", file.Id);
                    try
                    {
                        Apis.Library.LibraryApi.Connect(_tokenProvider);
                        Directory.CreateDirectory(folder);
                        var buffer = new byte[ChunkSize];
                        long sent = 0;
                        using (var output = File.Create(Path.Combine(folder, Path.GetFileName(fileName))))
                        {
                            int read;
                            while ((read = stream.Read(buffer, 0, buffer.Length)) > 0)
                            {
                                cancellationToken.ThrowIfCancellationRequested();
                                output.Write(buffer, 0, read);
                                sent += read;
                                UploadProgressChanged?.Invoke(this, new UploadProgressEventArgs(sent, stream.Length));
                            }
                        }
                        UploadCompleted?.Invoke(this, new UploadCompletedEventArgs(file, null, false));
                        return file;
                    }
                    catch (Exception ex)
                    {
                        if (Directory.Exists(folder))
                            Directory.Delete(folder, true);
                        UploadCompleted?.Invoke(this, new UploadCompletedEventArgs(null, ex, ex is OperationCanceledException));
                        throw;
                    }
                }, cancellationToken);
            }
        }
    }
}
