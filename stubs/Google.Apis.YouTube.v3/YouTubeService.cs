// Stand-in for the NuGet package Google.Apis.YouTube.v3 (not served), with only the members that
// YouTubeLibrary calls. It does YouTube's work on this machine: uploads store the video's bytes in
// the folder that the environment variable YOUTUBE_STANDIN_FOLDER names (default: a folder in the
// temp folder), file name = the new video id, with the upload's title, description, tags, category
// and privacy beside it in <id>.json; categories and the signed-in user come from
// youtube-standin.json beside this assembly; the requests sent through HttpClient are answered
// here and never leave the machine.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Google.Apis.Http;
using Google.Apis.Services;
using Google.Apis.Upload;
using Google.Apis.YouTube.v3.Data;
using Newtonsoft.Json.Linq;

namespace Google.Apis.YouTube.v3
{
    public class YouTubeService : BaseClientService
    {
        public YouTubeService(Initializer initializer) : base(Local(initializer))
        {
            Videos = new VideosResource();
            VideoCategories = new VideoCategoriesResource();
        }

        public static class Scope
        {
            public const string Youtube = "https://www.googleapis.com/auth/youtube";
        }

        public VideosResource Videos { get; }

        public VideoCategoriesResource VideoCategories { get; }

        public override string Name => "youtube";

        public override string BaseUri => "https://youtube.googleapis.com/";

        public override string BasePath => "";

        public override IList<string> Features => new string[0];

        internal static string StorageFolder =>
            Environment.GetEnvironmentVariable("YOUTUBE_STANDIN_FOLDER") ?? Path.Combine(Path.GetTempPath(), "youtube-standin");

        internal static JObject Data =>
            JObject.Parse(File.ReadAllText(Path.Combine(Path.GetDirectoryName(typeof(YouTubeService).Assembly.Location), "youtube-standin.json")));

        /// <summary>
        /// The caller's HttpClientFactory is replaced with one whose handler answers every request
        /// on this machine, so nothing sent through this service's HttpClient reaches the network;
        /// the library's YouTubeService keeps the factory it is given.
        /// </summary>
        private static Initializer Local(Initializer initializer)
        {
            initializer.HttpClientFactory = new LocalHttpClientFactory();
            return initializer;
        }

        private class LocalHttpClientFactory : HttpClientFactory
        {
            protected override HttpMessageHandler CreateHandler(CreateHttpClientArgs args) => new LocalAnswers();
        }

        /// <summary>
        /// Answers the user-info and account-feed requests from the data file.
        /// </summary>
        private class LocalAnswers : HttpMessageHandler
        {
            protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
            {
                var user = (JObject)Data["user"];
                var response = new HttpResponseMessage(HttpStatusCode.NotFound) { RequestMessage = request };
                if (request.Headers.Authorization == null)
                {
                    response.StatusCode = HttpStatusCode.Unauthorized;
                }
                else if (request.RequestUri.AbsolutePath.EndsWith("/userinfo"))
                {
                    response.StatusCode = HttpStatusCode.OK;
                    response.Content = new StringContent(new JObject { ["id"] = user["id"], ["email"] = user["email"], ["verified_email"] = true }.ToString(), Encoding.UTF8, "application/json");
                }
                else if (request.RequestUri.AbsolutePath.EndsWith("/users/default"))
                {
                    response.StatusCode = HttpStatusCode.OK;
                    var incomplete = (bool)user["linked"] ? "" : "<yt:incomplete/>";
                    response.Content = new StringContent("<entry xmlns='http://www.w3.org/2005/Atom' xmlns:yt='http://gdata.youtube.com/schemas/2007'><id>" + user["id"] + "</id>" + incomplete + "</entry>", Encoding.UTF8, "application/atom+xml");
                }
                return Task.FromResult(response);
            }
        }
    }

    public class VideosResource
    {
        /// <summary>
        /// The part and contentType arguments are ignored in this stub, while the library sends
        /// both with the upload, and part chooses which parts of the video are written and
        /// returned.
        /// </summary>
        public InsertMediaUpload Insert(Video body, string part, Stream stream, string contentType)
        {
            return new InsertMediaUpload(body, stream);
        }

        /// <summary>
        /// Stores the stream in ChunkSize pieces and reports the bytes really stored.
        /// </summary>
        public class InsertMediaUpload
        {
            private readonly Video _body;
            private readonly Stream _stream;

            internal InsertMediaUpload(Video body, Stream stream)
            {
                _body = body;
                _stream = stream;
            }

            public int ChunkSize { get; set; } = 10 * 1024 * 1024;

            public event Action<IUploadProgress> ProgressChanged;

            public event Action<Video> ResponseReceived;

            public Task<IUploadProgress> UploadAsync(CancellationToken cancellationToken)
            {
                return Task.Run(() => Upload(cancellationToken), cancellationToken);
            }

            private IUploadProgress Upload(CancellationToken cancellationToken)
            {
                var id = NewVideoId();
                var path = Path.Combine(YouTubeService.StorageFolder, id);
                long sent = 0;
                try
                {
                    Directory.CreateDirectory(YouTubeService.StorageFolder);
                    var buffer = new byte[ChunkSize];
                    // As YouTube does, the upload ends with the last byte of the stream's length, so
                    // the stream is not read again once the caller may have closed it.
                    var length = _stream.Length;
                    using (var output = File.Create(path))
                    {
                        int read;
                        while (sent < length && (read = ReadChunk(buffer)) > 0)
                        {
                            cancellationToken.ThrowIfCancellationRequested();
                            output.Write(buffer, 0, read);
                            output.Flush();
                            sent += read;
                            ProgressChanged?.Invoke(new Progress(UploadStatus.Uploading, sent, null));
                        }
                    }
                }
                catch (OperationCanceledException)
                {
                    File.Delete(path);
                    throw;
                }
                catch (Exception ex)
                {
                    File.Delete(path);
                    var failed = new Progress(UploadStatus.Failed, sent, ex);
                    ProgressChanged?.Invoke(failed);
                    return failed;
                }
                // The Video handed to ResponseReceived is the caller's own body with only Id set,
                // not a resource read back from a server as in the library, so any field YouTube
                // would fill in stays as the caller left it.
                _body.Id = id;
                File.WriteAllText(path + ".json", new JObject
                {
                    ["title"] = _body.Snippet.Title,
                    ["description"] = _body.Snippet.Description,
                    ["tags"] = new JArray(_body.Snippet.Tags),
                    ["categoryId"] = _body.Snippet.CategoryId,
                    ["privacyStatus"] = _body.Status.PrivacyStatus,
                }.ToString());
                ResponseReceived?.Invoke(_body);
                var completed = new Progress(UploadStatus.Completed, sent, null);
                ProgressChanged?.Invoke(completed);
                return completed;
            }

            private int ReadChunk(byte[] buffer)
            {
                int total = 0, read;
                while (total < buffer.Length && (read = _stream.Read(buffer, total, buffer.Length - total)) > 0)
                    total += read;
                return total;
            }

            /// <summary>
            /// The id is made here, unlike YouTube, which assigns it on the server: 9 random bytes
            /// give 12 base64 characters, which are made URL-safe and cut to the first 11.
            /// </summary>
            private static string NewVideoId()
            {
                var bytes = new byte[9];
                using (var random = RandomNumberGenerator.Create())
                    random.GetBytes(bytes);
                return Convert.ToBase64String(bytes).Replace('+', '-').Replace('/', '_').Substring(0, 11);
            }
        }

        private class Progress : IUploadProgress
        {
            public Progress(UploadStatus status, long bytesSent, Exception exception)
            {
                Status = status;
                BytesSent = bytesSent;
                Exception = exception;
            }

            public UploadStatus Status { get; }
            public long BytesSent { get; }
            public Exception Exception { get; }
        }
    }

    public class VideoCategoriesResource
    {
        /// <summary>
        /// The part argument is ignored in this stub, and each Execute reads the categories afresh
        /// from youtube-standin.json instead of asking the API.
        /// </summary>
        public ListRequest List(string part) => new ListRequest();

        public class ListRequest
        {
            public string RegionCode { get; set; }

            public string Hl { get; set; }

            /// <summary>
            /// The categories of the region, titled in the language Hl names (en-US where the data
            /// file has none in it).
            /// </summary>
            public VideoCategoryListResponse Execute()
            {
                var inRegion = YouTubeService.Data["categories"].Where(c => (string)c["regionCode"] == RegionCode).ToList();
                var language = inRegion.Any(c => (string)c["hl"] == Hl) ? Hl : "en-US";
                return new VideoCategoryListResponse
                {
                    Items = inRegion.Where(c => (string)c["hl"] == language).Select(c => new VideoCategory
                    {
                        Id = (string)c["id"],
                        Snippet = new VideoCategorySnippet { Title = (string)c["title"], Assignable = (bool?)c["assignable"] },
                    }).ToList(),
                };
            }
        }
    }
}

namespace Google.Apis.YouTube.v3.Data
{
    public class Video
    {
        public string Id { get; set; }
        public VideoSnippet Snippet { get; set; }
        public VideoStatus Status { get; set; }
    }

    public class VideoSnippet
    {
        public string Title { get; set; }
        public string Description { get; set; }
        public IList<string> Tags { get; set; }
        public string CategoryId { get; set; }
    }

    public class VideoStatus
    {
        public string PrivacyStatus { get; set; }
    }

    public class VideoCategory
    {
        public string Id { get; set; }
        public VideoCategorySnippet Snippet { get; set; }
    }

    public class VideoCategorySnippet
    {
        public string Title { get; set; }
        public bool? Assignable { get; set; }
    }

    public class VideoCategoryListResponse
    {
        public IList<VideoCategory> Items { get; set; }
    }
}
