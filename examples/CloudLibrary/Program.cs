/*
 * Configures a LibraryClient, lists the places that accept uploads and publishing, uploads a copy
 * of the given file to storage, hands it to the first place, waits for that job to end and prints
 * the resulting share link.
 */
using System;
using System.IO;
using System.Threading;
using ObsaDex.CloudServices.Api;
using ObsaDex.CloudServices.Api.Apis.Library.Model;
using SharedLibrary.Product.Services.Clients;
using SharedLibrary.Product.Services.Configuration;

namespace CloudLibraryExample
{
    /// <summary>
    /// CloudLibrary.exe FILE [FOLDER]: lists the cloud places with their logos, then shares FILE to
    /// the first place (in FOLDER, a folder publish id, when given) as UploadController does.
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            // These credentials and base addresses feed every later call made through the
            // LibraryClient.
            var serverConfiguration = new ServerConfiguration("CLIENTID", "CLIENTSECRET", ApiScopes.StsDefaultScope);
            serverConfiguration.SetUsernameAndPassword("user@example.com", "password");
            serverConfiguration.SetBaseUrls("https://library.cloud.example/", "https://signin.cloud.example/", "https://storage.cloud.example/v4/");
            serverConfiguration.SetRedirectUrl("http://localhost/");
            var libraryClient = new LibraryClient(serverConfiguration);

            var places = libraryClient.GetCloudPlaces(DestinationAction.Upload, DestinationAction.Publish);
            foreach (var place in places)
                Console.WriteLine("place {0}: {1} ({2}), logo {3}", place.PlaceIndex, place.Name, place.AccountName, place.LogoLocation);
            // Exits with 1 before any upload when no place is listed or the server does not answer
            // the ping.
            if (places.Count == 0 || !libraryClient.PingServer())
            {
                Console.WriteLine("no place to share to");
                return 1;
            }

            var file = args[0];
            // A random name with the original extension, so the upload works from a copy and the
            // source file is only read.
            var temporaryCopy = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + Path.GetExtension(file));
            File.Copy(file, temporaryCopy);
            libraryClient.OnStorageUploadProgressChanged += (s, e) => Console.WriteLine("uploaded {0} of {1} bytes", e.BytesSent, e.TotalBytes);
            // Result blocks until the storage upload ends, while the handler above prints progress
            // lines.
            var stored = libraryClient.UploadFileToStorageAsync(temporaryCopy, Path.GetFileName(file), true, CancellationToken.None).Result;

            // A second argument, when given, is passed as the folder; otherwise null.
            var createJobResponse = libraryClient.PutFileInDestination(stored, places[0].DestinationId, args.Length > 1 ? args[1] : null);
            var job = libraryClient.GetJobUpdate(createJobResponse);
            // Polls every 250 ms and stops only at COMPLETED or FAILED.
            while (job.JobStatus != JobStatus.COMPLETED && job.JobStatus != JobStatus.FAILED)
            {
                Thread.Sleep(250);
                job = libraryClient.GetJobUpdate(createJobResponse);
            }
            Console.WriteLine("job {0}", job.JobStatus);
            var publishDetail = libraryClient.GetPublishDetail(job.DestinationId, job.PublishId);
            Console.WriteLine("share URL: " + publishDetail.ShareUrl.AbsoluteUri);
            return 0;
        }
    }
}
