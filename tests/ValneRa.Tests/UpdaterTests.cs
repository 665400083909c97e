/*
 * Runs the updater end to end through Program.UpdateAll against a local UpdateServer that serves
 * whatever versions Offer places in a temporary folder. Each test writes a settings file with one
 * product named Capture, runs the update, and checks the resulting status. Run also requires that
 * status to match what was saved back to the file. Installers are copies of the
 * ProductInstallerStub assembly, and the installed product is a copy of /bin/sleep, so the updater
 * has a running process to wait for.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using SOLVOFENUpdaterSettings;
using UpdateServerStub;
using Xunit;

// Mono's WinForms hangs when two test threads show notification balloons at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ValneRa.Tests
{
    /// <summary>
    /// Runs the updater as Main does (settings file, StateManager, the real states) against the
    /// stand-in update server.
    /// </summary>
    public class UpdaterTests : IDisposable
    {
        private readonly string _work = Path.Combine(Path.GetTempPath(), "updater-" + Guid.NewGuid().ToString("N"));
        private readonly string _offered;
        private readonly UpdateServer _server;
        private readonly string _installer;

        public UpdaterTests()
        {
            _offered = Path.Combine(_work, "offered");
            Directory.CreateDirectory(_offered);
            // A free loopback port is found by binding to port 0 and is released for the update
            // server to use.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            _server = new UpdateServer(_offered, port);
            _server.Start();
            // A unique installer name, since downloads share one folder.
            _installer = "Setup" + Guid.NewGuid().ToString("N").Substring(0, 8) + ".exe";
        }

        public void Dispose()
        {
            _server.Dispose();
            Directory.Delete(_work, true);
            // Downloads land in the shared Installers folder under common application data, not in
            // _work, so this test's installer has to be removed by name.
            File.Delete(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "ObsaDex", "Updater", "Installers", _installer));
        }

        private void Offer(string version)
        {
            var folder = Path.Combine(_offered, "Capture", version);
            Directory.CreateDirectory(folder);
            // The offered folder is laid out as product name then version, each holding the
            // installer; this matches the files/Capture/2.0.0/ URLs used below.
            File.Copy(typeof(ProductInstallerStub.ProductInstaller).Assembly.Location, Path.Combine(folder, _installer));
        }

        private ProductEntry Run(string currentVersion, StatusValue status = StatusValue.UpToDate, string downloadUrl = null, string hash = null, string serviceUrl = null)
        {
            var path = Path.Combine(_work, "UpdaterSettings.xml");
            var file = new UpdaterSettingsFile();
            // RestartProductAfterUpdate points at the program path under _work, which the install
            // test starts so the updater has a process to wait for.
            file.Products.Add(new ProductEntry
            {
                Setting = { ProductName = "Capture", CurrentVersion = currentVersion, LanguageKey = "ENU", RestartProductAfterUpdate = Path.Combine(_work, "Capture"), UpdateServiceUrl = serviceUrl ?? _server.ServiceUrl },
                Update = { CurrentStatus = status, DownloadUrl = downloadUrl, FileHashCode = hash },
            });
            using (var writer = File.CreateText(path))
            {
                new System.Xml.Serialization.XmlSerializer(typeof(UpdaterSettingsFile)).Serialize(writer, file);
            }
            // UpdateAll's in-memory result is compared with a fresh Load of the file, so a status
            // that is set but not saved fails here.
            var product = Program.UpdateAll(path).Products[0];
            Assert.Equal(product.Update.CurrentStatus, UpdaterSettingsFile.Load(path).Products[0].Update.CurrentStatus);
            return product;
        }

        [Fact]
        public void NoNewerVersionEndsUpToDateAfterAnEarlierFailure()
        {
            Offer("1.0.0");
            // Starting from DownloadFailed shows that an earlier failure does not persist when the
            // server offers only the current version.
            var product = Run("1.0.0", StatusValue.DownloadFailed);
            Assert.Equal(StatusValue.UpdateNotAvailable, product.Update.CurrentStatus);
            Assert.Equal("Up To Date", product.Update.Message);
        }

        [Fact]
        public void NewerVersionIsDownloadedVerifiedAndInstalledOnceTheProductExits()
        {
            Offer("2.0.0");
            var log = Path.Combine(_work, "installer.log");
            Environment.SetEnvironmentVariable("STUB_INSTALLER_LOG", log);
            File.Copy("/bin/sleep", Path.Combine(_work, "Capture"));
            // Runs long enough to outlast a slow check and download, well inside the updater's 60 s wait.
            using (Process.Start(Path.Combine(_work, "Capture"), "20"))
            {
                var product = Run("1.0.0");
                Assert.Equal(StatusValue.Installed, product.Update.CurrentStatus);
                Assert.Equal("2.0.0", product.Setting.CurrentVersion);
            }
            // The log holds the arguments the installer copy received, which shows the updater's
            // silent-install command line.
            Assert.Equal("SOLVOFEN_INSTALLEDVIAUPDATER=1 /qn /norestart", File.ReadAllText(log).Trim());
        }

        [Fact]
        public void HashThatDoesNotMatchFailsVerification()
        {
            Offer("2.0.0");
            // The given hash cannot match the downloaded file, so verification fails and the
            // message carries the computed hash of the local file.
            var product = Run("1.0.0", StatusValue.UpdateAvailable, _server.BaseUrl + "files/Capture/2.0.0/" + _installer, "0123456789ABCDEF0123456789ABCDEF01234567");
            Assert.Equal(StatusValue.VerificationFailed, product.Update.CurrentStatus);
            Assert.Equal(Utilities.Hash.ComputeSHA1Hash(product.Update.LocalFilePath), product.Update.Message);
        }

        [Fact]
        public void DownloadLinkAnswering404FailsTheDownload()
        {
            // Nothing is offered, so the download URL gets a 404 and the hash is never checked.
            var product = Run("1.0.0", StatusValue.UpdateAvailable, _server.BaseUrl + "files/Capture/2.0.0/" + _installer, "00");
            Assert.Equal(StatusValue.DownloadFailed, product.Update.CurrentStatus);
        }

        [Fact]
        public void UnreachableServiceEndsInFailure()
        {
            // Nothing listens on loopback port 1, so the service call fails and the status becomes
            // Failure with a non-empty message.
            var product = Run("1.0.0", serviceUrl: "http://127.0.0.1:1/Updates.asmx");
            Assert.Equal(StatusValue.Failure, product.Update.CurrentStatus);
            Assert.False(string.IsNullOrEmpty(product.Update.Message));
        }
    }

    public class NotificationIconTests
    {
        [Fact]
        public void AClickCountsOnlyForTheBalloonShownLast()
        {
            // WasClicked starts true; showing a new balloon must clear it, so a click on an
            // earlier balloon does not count for this one.
            using (var icon = new ValneRa.WindowsNotificationArea.UpdaterNotificationIcon(new ProductSettingViewModel { ProductName = "Capture" }) { WasClicked = true })
            {
                icon.DisplayBalloonText("Installation failed", 1000, false);
                Assert.False(icon.WasClicked);
            }
        }
    }
}
