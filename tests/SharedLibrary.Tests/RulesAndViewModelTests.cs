using System;
using System.IO;
using System.Linq;
using ObsaDex.CloudServices.Api.Apis.Library.Model;
using SharedLibrary.Product.UI.Implementation;
using SharedLibrary.Product.UI.ViewModels;
using Xunit;
using UiResources = SharedLibrary.Product.UI.Resources.Resources;

namespace SharedLibrary.Tests
{
    /// <summary>
    /// Root and Client come from LibraryTestBase, so each test here works on that base's scratch
    /// folder and test client.
    /// </summary>
    public class FileNameAndDiskSpaceRuleTests : LibraryTestBase
    {
        [Fact]
        public void FileNameRules()
        {
            Assert.True(FileNameChecker.IsFilenameIllegal("a:b"));
            Assert.True(FileNameChecker.IsFilenameIllegal("what?"));
            Assert.False(FileNameChecker.IsFilenameIllegal("Report 2019.v2"));
            // A name with no extension takes the source's extension.
            Assert.Equal("Report.mp4", FileNameChecker.EnsureDestinationFileExtensionMatchesSource("Report", "/tmp/clip.mp4"));
            // A matching extension is kept as typed, so the comparison with ".mp4" ignores case.
            Assert.Equal("Report.MP4", FileNameChecker.EnsureDestinationFileExtensionMatchesSource("Report.MP4", "/tmp/clip.mp4"));
            // The ".2" in "v1.2" is not the source's extension, so ".mp4" is still added after it.
            Assert.Equal("v1.2.mp4", FileNameChecker.EnsureDestinationFileExtensionMatchesSource("v1.2", "/tmp/clip.mp4"));
            var location = new UploadLocation { DestinationId = "a-team", PublishId = "Projects", TargetFolderName = "Projects", TargetFileName = "other" };
            // The target name "other" differs from the source name "clip", and the check is
            // expected to allow the upload.
            Assert.True(FileNameChecker.CheckForExistingFileAndConfirmOverwrite(Client, "/tmp/clip.mp4", location));
        }

        [Fact]
        public void DiskSpaceRules()
        {
            var file = Path.Combine(Root, "package.bin");
            // 1024 * 1024 = 1,048,576 bytes, the same size the PublishDetail case below passes as
            // text.
            File.WriteAllBytes(file, new byte[1024 * 1024]);
            Assert.True(DiskSpaceChecker.TempFolderHasSpaceForCopy(file));
            // With int.MaxValue as the second argument, the same 1 MiB file must no longer fit.
            Assert.False(DiskSpaceChecker.TempFolderHasSpaceForCopy(file, int.MaxValue));
            Assert.True(DiskSpaceChecker.TempFolderHasSpaceForCopy(new PublishDetail { FileSizeInBytes = "1048576" }));
            // long.MaxValue bytes can never fit, whatever the second argument.
            Assert.False(DiskSpaceChecker.TempFolderHasSpaceForCopy(new PublishDetail { FileSizeInBytes = long.MaxValue.ToString() }, 1));
            // FileSizeInBytes is parsed as a number, so text that is not numeric throws instead of
            // returning false.
            Assert.Throws<FormatException>(() => DiskSpaceChecker.TempFolderHasSpaceForCopy(new PublishDetail { FileSizeInBytes = "big" }));
        }
    }

    public class ConfigurationTests
    {
        [Fact]
        public void LanguageCodeSetsTheUiCultureAndTargetServerPicksTheServer()
        {
            // The UI culture belongs to the thread and later tests may run on it, so the old
            // culture is put back in finally.
            var culture = System.Threading.Thread.CurrentThread.CurrentUICulture;
            try
            {
                SharedLibrary.Product.Services.Configuration.ConfigurationHelper.SetCurrentUiCulture(LanguageCode.German);
                Assert.Equal("de-DE", System.Threading.Thread.CurrentThread.CurrentUICulture.Name);
                SharedLibrary.Product.Services.Configuration.ConfigurationHelper.SetCurrentUiCulture(LanguageCode.Japanese);
                Assert.Equal("ja-JP", System.Threading.Thread.CurrentThread.CurrentUICulture.Name);
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = culture;
            }
            // The target enum chooses the base URL; note the trailing slash the test expects.
            var development = SharedLibrary.Product.Services.Configuration.ConfigurationHelper
                .MakeServerConfigurationFactory(SharedLibrary.Product.Services.Model.TargetServer.Development, "user", "password").MakeServerConfiguration();
            Assert.Equal("https://library.cloud.dev.example/", development.ApiBaseUrl);
            Assert.Equal("user", development.Username);
        }
    }

    public class ViewModelTests : LibraryTestBase
    {
        [Fact]
        public void ShareLocationSelectionAcceptAndCancel()
        {
            // "b-drive" is preselected, and the target name is the source file name without its
            // extension.
            var vm = new ShareLocationWindowVm(Client, null, "b-drive", "/tmp/capture.png");
            var closed = 0;
            vm.OnCloseWindow += (s, e) => closed++;
            Assert.Equal(new[] { "a-team", "b-drive" }, vm.Destinations.Select(d => d.DestinationId));
            Assert.Equal("b-drive", vm.SelectedDestination.DestinationId);
            Assert.Equal("capture", vm.TargetFileName);

            // Choosing a destination reloads Folders for that destination.
            vm.SelectedDestination = vm.Destinations[0];
            Assert.Equal(new[] { "Projects" }, vm.Folders.Select(f => f.Title));
            vm.SelectedFolder = vm.Folders[0];
            vm.TargetFileName = "bad|name";
            // An illegal character makes Accept leave UploadLocation null, set ErrorMessage and
            // keep the window open.
            vm.Accept();
            Assert.Null(vm.UploadLocation);
            Assert.StartsWith(UiResources.IllegalCharactersFoundErrorMessage, vm.ErrorMessage);
            Assert.Equal(0, closed);

            vm.TargetFileName = "Weekly";
            vm.Accept();
            // PublishId comes from the chosen folder, which here has the same id and title.
            Assert.Equal("a-team", vm.UploadLocation.DestinationId);
            Assert.Equal("Projects", vm.UploadLocation.PublishId);
            Assert.Equal("Weekly", vm.UploadLocation.TargetFileName);
            vm.CloseWindow();
            Assert.Equal(1, closed);

            var cancelled = new ExportWindowVm(Client, null, "/tmp/capture.png");
            Assert.Equal(2, cancelled.Destinations.Count);
            // Cancel must leave UploadLocation null.
            cancelled.Cancel();
            Assert.Null(cancelled.UploadLocation);
        }

        [Fact]
        public void ProgressCancelIsHeardOnlyWhileAllowed()
        {
            var vm = new ProgressWindowVm("Exporting");
            var cancels = 0;
            vm.OnCancel += (s, e) => cancels++;
            // OnCancel is not raised before CanCancel is set, so only the second call counts.
            vm.Cancel();
            vm.CanCancel = true;
            vm.Cancel();
            Assert.Equal(1, cancels);
        }

        [Fact]
        public void ImportBrowsesFoldersAndTakesAFile()
        {
            var vm = new ImportWindowVm(Client, null);
            var closed = false;
            vm.OnCloseWindow += (s, e) => closed = true;
            Assert.Equal(new[] { "Projects", "notes.txt" }, vm.Publishes.Select(p => p.Title));
            // Opening a folder replaces Publishes with that folder's contents and keeps the window
            // open.
            vm.SelectedPublish = vm.Publishes[0];
            vm.Open();
            Assert.Equal(new[] { "clip.mp4" }, vm.Publishes.Select(p => p.Title));
            Assert.False(closed);
            vm.SelectedPublish = vm.Publishes[0];
            // Opening a file closes the window and fills PublishDetail, whose size is text ("4").
            vm.Open();
            Assert.True(closed);
            Assert.Equal("clip.mp4", vm.PublishDetail.FileName);
            Assert.Equal("4", vm.PublishDetail.FileSizeInBytes);
        }

        [Fact]
        public void ManagePlacesRemovesTheSelectedOne()
        {
            var vm = new ManageDestinationsWindowVm(Client, null);
            vm.SelectedDestination = vm.Destinations.Single(d => d.DestinationId == "c-archive");
            // Removing the entry also clears the selection.
            vm.RemoveSelected();
            Assert.Equal(new[] { "a-team", "b-drive" }, vm.Destinations.Select(d => d.DestinationId));
            Assert.Null(vm.SelectedDestination);
        }
    }
}
