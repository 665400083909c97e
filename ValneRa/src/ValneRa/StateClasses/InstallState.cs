/*
 * Runs the install step of the updater: it waits for the running product to exit, decides whether
 * to install now, runs the downloaded package silently and records the outcome. DoWork makes that
 * decision and creates the notification icon, which Install and OpenBrowserOnError then reuse
 * through the shared field, so Install must only run from DoWork after the icon exists. Install
 * maps the package extension to a command line and turns exceptions and unsupported files into its
 * own exit codes. A single switch on the exit code then shows a balloon, writes the status to the
 * settings file and, for failures, may open an error page.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Threading;
using ValneRa.WindowsNotificationArea;
using SOLVOFENUpdaterSettings;
using Utilities;

namespace ValneRa.StateClasses
{
    /// <summary>
    /// The notification icon field is disposed by DoWork on each path that creates it, rather than
    /// through this class being disposable.
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1001:TypesThatOwnDisposableFieldsShouldBeDisposable")]
    internal class InstallState : State
    {
        private UpdaterNotificationIcon _windowsNotificationIcon;
        private ResourceManager _manager;
        /// <summary>
        /// Set by StateManager before each DoWork call; DoWork copies it into a local, so the field
        /// itself is never changed here.
        /// </summary>
        public bool ForceInstall;

        /// <summary>
        /// Polls once a second for at most 60 sleeps, about a minute, and returns true if the
        /// process is gone by then. The process is matched by its full executable path, while the
        /// log shows only the bare file name, e.g. 'Prod.exe' logs 'Prod'.
        /// </summary>
        private static bool WaitForProcessToExit(string pathToExecutable)
        {
            var filename = Path.GetFileNameWithoutExtension(pathToExecutable);
            Logging.Info(String.Format(CultureInfo.InvariantCulture, "WaitForProcessToExit: {0}", filename));

            var i = 0;
            var running = ProcessHelpers.IsRunning(pathToExecutable);
            while (running && i < 60)
            {
                i++;
                Thread.Sleep(1000);
                running = ProcessHelpers.IsRunning(pathToExecutable);
            }
            // i counts the sleeps taken, so a process that exits after the third sleep logs 3s and
            // yes.
            Logging.Info(String.Format(CultureInfo.InvariantCulture, "InstallState: WaitForProcessToExit: Waited: {0}s, process exited? {1}", i, running ? "no" : "yes"));
            return !running;
        }

        protected override void DoWork()
        {
            var force = ForceInstall;
            Logging.Info(String.Format(CultureInfo.InvariantCulture, "InstallState: DoWork: force install? {0} ", ForceInstall ? "yes" : "no"));
            Logging.Info(String.Format(CultureInfo.InvariantCulture, "InstallState: DoWork: product running? {0} ", (ProductSetting.IsProductRunning() ? "yes" : "no")));

            // Without a download URL there is nothing to install; returning here comes before the
            // icon is created, so nothing needs disposing.
            if (ProductUpdate.DownloadUrl == null)
            {
                Logging.Error("DoWork() Product.DownloadUrl = null");
                return;
            }

            // When the product is running, the wait result replaces the caller's flag: exiting
            // within the wait means install without asking, and still running means force is false
            // even if ForceInstall was true.
            if (ProductSetting.IsProductRunning())
            {
                force = WaitForProcessToExit(ProductSetting.RestartProductAfterUpdate);
            }

            _windowsNotificationIcon = new UpdaterNotificationIcon(ProductSetting);

            // Without force, the user is asked only when the product is not running; if it still
            // runs after the wait, the status is saved as ReadyToInstall with its message and no
            // install happens.
            if (force == false)
            {
                if (!ProductSetting.IsProductRunning())
                {
                    Logging.Info("InstallState: DoWork: Display notification icon");
                    // Blocks until the balloon is clicked or closed; a click is the only way to
                    // reach an install on this path.
                    _windowsNotificationIcon.DisplayIconandFlyOut();
                    force = _windowsNotificationIcon.WasClicked;
                    Logging.Info(String.Format(CultureInfo.InvariantCulture, "InstallState: DoWork: {0}", force ? "install selected" : "do not install"));
                }
                else
                {
                    UpdateSettingsFile(StatusValue.ReadyToInstall, "Ready To Install");
                    _windowsNotificationIcon.Dispose();
                    return;
                }
            }

            // Installing is written before the installer starts, so the settings file shows the
            // step in progress while it runs.
            if (force)
            {
                UpdateSettingsFile(StatusValue.Installing, null);
                Install();
            }
            else
            {
                UpdateSettingsFile(StatusValue.ReadyToInstall, "Ready To Install");
            }
            _windowsNotificationIcon.Dispose();
        }

        /// <summary>
        /// Result codes: 0 and 3010 come from the installer, 999 means the extension is not .exe,
        /// .msi or .msp, 99 means the launch was canceled at the elevation prompt, and -1 means any
        /// other exception.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [SuppressMessage("Microsoft.Globalization", "CA1303:DoNotPassLiteralsAsLocalizedParameters")]
        private void Install()
        {
            Logging.Info(String.Format(CultureInfo.InvariantCulture, "InstallState: Install: {0}", ProductUpdate.LocalFilePath));

            _manager = new ResourceManager("ValneRa.Languages.Resource", Assembly.GetExecutingAssembly());
            
            var process = new ProcessHandler();
            int exitCode = 0;
            // Shown with the largest timeout and without waiting, so the balloon stays up while
            // the installer runs; the next DisplayBalloonText call replaces it.
            _windowsNotificationIcon.DisplayBalloonText(_manager.GetString("WNA_Installing"), Int32.MaxValue, false);
            try
            {
                string cmd = null;
                string args = string.Empty;

                // Path.GetExtension keeps the dot and the letter case, so only lower-case '.exe',
                // '.msi' and '.msp' match; 'Setup.MSI' falls to the default case.
                var extension = System.IO.Path.GetExtension(ProductUpdate.LocalFilePath);
                switch (extension)
                {
                    case ".exe":
                        cmd = ProductUpdate.LocalFilePath;
                        // /qn and /norestart are the Windows Installer switches for no user
                        // interface and no automatic restart; for an .exe the same arguments are
                        // handed to the package itself.
                        args = "SOLVOFEN_INSTALLEDVIAUPDATER=1 /qn /norestart";
                        break;
                    // msiexec /i installs a package and /p applies a patch; the path is quoted so
                    // spaces in it survive.
                    case ".msi":
                        cmd = "msiexec";
                        args = String.Format(CultureInfo.InvariantCulture, "/i \"{0}\" SOLVOFEN_INSTALLEDVIAUPDATER=1 /qn /norestart", ProductUpdate.LocalFilePath);
                        break;
                    case ".msp":
                        cmd = "msiexec";
                        args = String.Format(CultureInfo.InvariantCulture, "/p \"{0}\" SOLVOFEN_INSTALLEDVIAUPDATER=1 /qn /norestart", ProductUpdate.LocalFilePath);
                        break;
                    default:
                        exitCode = 999;
                        break;
                }
                // cmd stays null only in the default case, so the 999 is kept and nothing is
                // launched.
                if (!String.IsNullOrEmpty(cmd))
                {
                    Logging.Info(String.Format(CultureInfo.InvariantCulture, "InstallState: Install: Run: {0}, Args: {1}", cmd, args));
                    exitCode = process.OpenProcess(cmd, args);
                }
                Logging.Info(String.Format(CultureInfo.InvariantCulture, "InstallState: Install: exitcode: {0} ", exitCode));
            }
            catch (Exception ex)
            {
                // Cancellation is recognized by the exception's message text; only that case ends
                // as ReadyToInstall, and every other exception becomes -1 and ends as a failure.
                if (!ex.Message.Contains("The operation was canceled by the user"))
                {
                    exitCode = -1;

                    // log the event so people know something went wrong
                    EventLogHelper.WriteTypeEntry(
                        ex,
                        EventLogEntryType.Warning);
                }
                else
                {
                    // They pressed Cancel at the UAC screen
                    exitCode = 99;
                    Logging.Exception(ex);
                }
            }

            // Example: an exit code of 5 reaches the default case, which shows the failure
            // balloon, logs a warning and saves 'Failed with 5'.
            switch (exitCode)
            {
                case 0:
                    _windowsNotificationIcon.DisplayBalloonText(
                        string.Format(CultureInfo.CurrentCulture, _manager.GetString("WNA_Success_BalloonText"), ProductSetting.ProductName), 30000, true);
                    UpdateSettingsFile(StatusValue.Installed, null);
                    break;
                // A canceled launch is not treated as a failure: the status goes back to
                // ReadyToInstall with its message.
                case 99:
                    UpdateSettingsFile(StatusValue.ReadyToInstall, "Ready To Install");
                    break;
                case 999:
                    _windowsNotificationIcon.DisplayBalloonText(
                        string.Format(CultureInfo.CurrentCulture, _manager.GetString("WNA_Failure_BalloonText"), ProductSetting.ProductName), 30000, true);
                    EventLogHelper.WriteTypeEntry(String.Format(CultureInfo.InvariantCulture, "Invalid Installation Media"), EventLogEntryType.Warning);
                    UpdateSettingsFile(StatusValue.Failure, String.Format(CultureInfo.InvariantCulture, "Invalid Installation Media"));
                    OpenBrowserOnError(exitCode);
                    break;
                // 3010 is the Windows Installer code for a successful install that needs a
                // restart, so the status is Installed and the restart helper is launched.
                case 3010:
                    _windowsNotificationIcon.DisplayBalloonText(
                        string.Format(CultureInfo.CurrentCulture, _manager.GetString("WNA_Restart_BalloonText"), ProductSetting.ProductName), 30000, true);
                    UpdateSettingsFile(StatusValue.Installed, null);
                    UpdaterHelpers.LaunchUpdaterRestartUtility();
                    break;
                default:
                    _windowsNotificationIcon.DisplayBalloonText(
                        string.Format(CultureInfo.CurrentCulture, _manager.GetString("WNA_Failure_BalloonText"), ProductSetting.ProductName), 30000, true);
                    EventLogHelper.WriteTypeEntry(String.Format(CultureInfo.InvariantCulture, "Installation failed, returning {0} while trying to update {1} to {2}", exitCode.ToString(CultureInfo.InvariantCulture), ProductSetting.ProductName, ProductUpdate.NextVersion), EventLogEntryType.Warning);
                    UpdateSettingsFile(StatusValue.Failure, String.Format(CultureInfo.InvariantCulture, "Failed with {0}", exitCode.ToString(CultureInfo.InvariantCulture)));
                    OpenBrowserOnError(exitCode);
                    break;
            }
        }

        /// <summary>
        /// Opens the error page only if the user clicked the failure balloon just shown;
        /// DisplayBalloonText clears WasClicked before each balloon, so an earlier click on the
        /// install prompt does not count. Spaces in the product name become underscores in the
        /// query, e.g. 'My App' gives 'My_App', and Process.Start hands the address to the shell's
        /// default handler.
        /// </summary>
        private void OpenBrowserOnError(int errorCode)
        {
            if (_windowsNotificationIcon.WasClicked)
            {
                var redirect = String.Format(CultureInfo.InvariantCulture, "{0}/redirect.asp?target={1}&os={2}&lang={3}&product={4}&ver={5}&errorcode={6}", "http://www.vendor.example", "tscupdatererror", "win", ProductSetting.LanguageKey, ProductSetting.ProductName.Replace(" ", "_"), ProductSetting.CurrentVersion, errorCode.ToString(CultureInfo.InvariantCulture));
                Logging.Info(String.Format(CultureInfo.InvariantCulture, "InstallState: OpenBrowserOnError: Redirect: {0}", redirect));
                Process.Start(redirect);
            }
        }
    }
}
