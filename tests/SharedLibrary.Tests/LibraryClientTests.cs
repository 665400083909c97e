using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using ObsaDex.CloudServices.Api;
using ObsaDex.CloudServices.Api.Apis.Library.Model;
using ObsaDex.CloudServices.Api.OAuth;
using SharedLibrary.Product.Services.Clients;
using SharedLibrary.Product.Services.Configuration;
using SharedLibrary.Product.UI.Exceptions;
using Xunit;
using UiResources = SharedLibrary.Product.UI.Resources.Resources;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SharedLibrary.Tests
{
    /// <summary>
    /// A stand-in library with three places: two that take uploads and publishes (one with a
    /// folder holding a clip), and one that only publishes.
    /// </summary>
    public abstract class LibraryTestBase : IDisposable
    {
        protected readonly string Root = Path.Combine(Path.GetTempPath(), "library-" + Guid.NewGuid().ToString("N"));
        protected readonly LibraryClient Client;

        protected LibraryTestBase()
        {
            Place("a-team", "Team Library", "\"Upload\", \"Publish\"");
            Place("b-drive", "Drive", "\"Upload\", \"Publish\"");
            Place("c-archive", "Archive", "\"Publish\"");
            File.WriteAllText(Path.Combine(Root, "destinations", "a-team", "content", "Projects", "clip.mp4"), "clip");
            File.WriteAllText(Path.Combine(Root, "destinations", "a-team", "content", "notes.txt"), "notes");
            Environment.SetEnvironmentVariable("CLOUD_LIBRARY_FOLDER", Root);
            Client = new LibraryClient(Configuration());
        }

        protected static ServerConfiguration Configuration()
        {
            var configuration = new ServerConfiguration("CLIENTID", "CLIENTSECRET", ApiScopes.StsDefaultScope);
            configuration.SetUsernameAndPassword("user@example.com", "password");
            configuration.SetBaseUrls("https://library.cloud.example/", "https://signin.cloud.example/", "https://storage.cloud.example/v4/");
            configuration.SetRedirectUrl("http://localhost/");
            return configuration;
        }

        private void Place(string id, string name, string actions)
        {
            var folder = Path.Combine(Root, "destinations", id);
            Directory.CreateDirectory(Path.Combine(folder, "content", "Projects"));
            File.WriteAllText(Path.Combine(folder, "destination.json"),
                "{\"name\": \"" + name + "\", \"accountName\": \"user@example.com\", \"actions\": [" + actions + "], \"logo\": \"logo.png\"}");
            using (var logo = new System.Drawing.Bitmap(8, 8))
                logo.Save(Path.Combine(folder, "logo.png"), System.Drawing.Imaging.ImageFormat.Png);
        }

        protected Destination Destination(string id) => Client.GetUserDestinations().Single(d => d.DestinationId == id);

        public void Dispose()
        {
            Directory.Delete(Root, true);
        }
    }

    public class LibraryClientTests : LibraryTestBase
    {
        [Fact]
        public void PlacesAreListedByTheirRequiredActions()
        {
            var places = Client.GetCloudPlaces(DestinationAction.Upload, DestinationAction.Publish);
            Assert.Equal(new[] { "Team Library", "Drive" }, places.Select(p => p.Name));
            Assert.Equal(new uint[] { 0, 1 }, places.Select(p => p.PlaceIndex));
            Assert.Equal(new Uri(Path.Combine(Root, "destinations", "b-drive", "logo.png")).AbsoluteUri, places[1].LogoLocation);
            Assert.Equal(3, Client.GetUserDestinations().Count);
            Assert.Equal(new[] { "c-archive" }, Client.GetUserDestinations().Where(d => !d.SupportedActions.Contains(DestinationAction.Upload)).Select(d => d.DestinationId));
        }

        [Fact]
        public void UploadPutInFolderAndShareUrl()
        {
            Assert.True(Client.PingServer());
            var source = Path.Combine(Root, "capture.png");
            var bytes = Enumerable.Range(0, 200000).Select(i => (byte)i).ToArray();
            File.WriteAllBytes(source, bytes);
            var progress = new List<long>();
            Client.OnStorageUploadProgressChanged += (s, e) => progress.Add(e.BytesSent * 100 / e.TotalBytes);

            var stored = Client.UploadFileToStorageAsync(source, "capture.png", true, CancellationToken.None).Result;
            var createJobResponse = Client.PutFileInDestination(stored, "a-team", "Projects");
            var job = Client.GetJobUpdate(createJobResponse);
            for (var i = 0; i < 100 && job.JobStatus != JobStatus.COMPLETED; i++)
            {
                Thread.Sleep(50);
                job = Client.GetJobUpdate(createJobResponse);
            }
            var detail = Client.GetPublishDetail(job.DestinationId, job.PublishId);

            Assert.Equal(JobStatus.COMPLETED, job.JobStatus);
            Assert.Equal("Projects/capture.png", job.PublishId);
            Assert.Equal(100, progress.Last());
            Assert.False(File.Exists(source));
            Assert.Equal(bytes, File.ReadAllBytes(detail.ShareUrl.LocalPath));
            Assert.Equal(bytes, new System.Net.WebClient().DownloadData(detail.Url));
        }

        [Fact]
        public void UploadsAtOnceEachCloseOnlyTheirOwnFile()
        {
            var big = Path.Combine(Root, "big.bin");
            var bigBytes = Enumerable.Range(0, 10000000).Select(i => (byte)(i / 7)).ToArray();
            File.WriteAllBytes(big, bigBytes);
            var small = Path.Combine(Root, "small.png");
            File.WriteAllBytes(small, new byte[] { 1, 2, 3 });
            var unsent = Path.Combine(Root, "unsent.png");
            File.WriteAllBytes(unsent, new byte[] { 4 });

            var bigTask = Client.UploadFileToStorageAsync(big, "big.bin", true, CancellationToken.None);
            Client.UploadFileToStorageAsync(small, "small.png", true, CancellationToken.None).Wait();
            var stored = bigTask.Result;
            var cancelled = Client.UploadFileToStorageAsync(unsent, "unsent.png", true, new CancellationToken(true));

            Assert.True(bigBytes.SequenceEqual(File.ReadAllBytes(Path.Combine(Root, "storage", stored.Id, "big.bin"))));
            Assert.False(File.Exists(big));
            Assert.True(cancelled.IsCanceled);
            Assert.False(File.Exists(unsent));
        }

        [Fact]
        public void NestedPublishesAreListedForFoldersOnly()
        {
            var team = Destination("a-team");
            var top = Client.ListPublishes(team);
            Assert.Equal(new[] { "Projects", "notes.txt" }, top.Publishes.Select(p => p.Title));
            var projects = top.Publishes.Single(p => p.Title == "Projects");
            Assert.Equal(new[] { "Projects/clip.mp4" }, Client.ListNestedPublishes(team, projects).Publishes.Select(p => p.PublishId));
            Assert.Throws<ArgumentException>(() => Client.ListNestedPublishes(team, top.Publishes.Single(p => p.Title == "notes.txt")));
        }

        [Fact]
        public void RemovedPlaceIsGone()
        {
            var drive = Destination("b-drive");
            Assert.True(Client.RemoveDestination(drive));
            Assert.DoesNotContain(Client.GetUserDestinations(), d => d.DestinationId == "b-drive");
            var again = Assert.Throws<ServicesProviderException>(() => Client.RemoveDestination(drive));
            Assert.Equal(UiResources.ConnectionFailedErrorMessage, again.Message);
        }

        [Fact]
        public void FailuresMapToServicesProviderExceptionsWithTheirMessages()
        {
            var source = Path.Combine(Root, "capture.png");
            File.WriteAllText(source, "capture");
            var stored = Client.UploadFileToStorageAsync(source, "capture.png").Result;
            var refused = Assert.Throws<ServicesProviderException>(() => Client.PutFileInDestination(stored, "c-archive"));
            Assert.StartsWith(UiResources.ServerErrorMessage + Environment.NewLine + Environment.NewLine, refused.Message);

            var signedOut = new LibraryClient(Configuration(), new ObsaDexAccessToken());
            Assert.Throws<UpdateAuthCredentialsException>(() => signedOut.GetUserDestinations());
            Assert.Equal(string.Empty, signedOut.GetSignInToken());

            Environment.SetEnvironmentVariable("CLOUD_LIBRARY_FOLDER", Path.Combine(Root, "missing"));
            var unreachable = Assert.Throws<ServicesProviderException>(() => Client.GetCloudPlaces());
            Assert.Equal(UiResources.ConnectionFailedErrorMessage, unreachable.Message);
        }
    }
}
