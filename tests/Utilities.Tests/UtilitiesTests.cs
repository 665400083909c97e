/*
 * Exercises the Utilities library against real resources: a file hash, downloads from a loopback
 * HTTP server running on a background thread, child processes started through /bin/sh and
 * /bin/sleep, and trace output from the logger. Each FileDownloadTests instance binds its own free
 * port and serves a fixed 20000-byte payload. Paths ending in .bin get the full body, .short gets
 * a truncated body, and anything else gets 404. Download tests drive FileDownload through Run,
 * which installs a WinForms synchronization context and pumps messages so progress and completion
 * events are delivered on the test thread.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Utilities;
using Xunit;

namespace Utilities.Tests
{
    public class HashTests
    {
        [Fact]
        public void ComputeSHA1HashGivesUppercaseHexOfTheFile()
        {
            var file = Path.GetTempFileName();
            File.WriteAllText(file, "abc");
            // The expected value is the 40-character uppercase hex SHA-1 digest of the three ASCII
            // bytes written above, so a lowercase result would fail.
            Assert.Equal("A9993E364706816ABA3E25717850C26C9CD0D89D", Hash.ComputeSHA1Hash(file));
        }
    }

    public class FileDownloadTests : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();
        /// <summary>
        /// Byte i is i * 7 truncated to 8 bits, so the body is not uniform; for example byte 37 is
        /// 259 mod 256 = 3, which lets content comparisons catch misplaced ranges.
        /// </summary>
        private readonly byte[] _payload = Enumerable.Range(0, 20000).Select(i => (byte)(i * 7)).ToArray();
        private readonly string _prefix;

        public FileDownloadTests()
        {
            // Binding a TcpListener to port 0 makes the OS pick a free port, and it is stopped at
            // once so HttpListener can claim the same number.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            _prefix = "http://127.0.0.1:" + port + "/";
            _listener.Prefixes.Add(_prefix);
            _listener.Start();
            // It runs as a background thread so the blocking GetContext loop does not keep the
            // test process alive.
            new Thread(Serve) { IsBackground = true }.Start();
        }

        private void Serve()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                // GetContext throws once Dispose closes the listener or a test stops it; returning
                // ends the thread instead of letting the exception escape.
                try { context = _listener.GetContext(); } catch (Exception) { return; }
                if (context.Request.Url.AbsolutePath.EndsWith(".bin"))
                {
                    context.Response.ContentLength64 = _payload.Length;
                    context.Response.OutputStream.Write(_payload, 0, _payload.Length);
                }
                else if (context.Request.Url.AbsolutePath.EndsWith(".short"))
                {
                    // Announces the whole payload but closes after 99.75 percent of it.
                    context.Response.ContentLength64 = _payload.Length;
                    context.Response.OutputStream.Write(_payload, 0, _payload.Length - 50);
                    // Abort resets the connection instead of completing the response, so the
                    // client sees a body shorter than the announced length; continue skips the
                    // Close below for this request.
                    context.Response.Abort();
                    continue;
                }
                else
                {
                    // Any other path, such as missing.exe, gets a 404 with an empty body.
                    context.Response.StatusCode = 404;
                }
                context.Response.Close();
            }
        }

        public void Dispose() => _listener.Close();

        /// <summary>
        /// As the updater runs it: reports arrive through this thread's message loop, pumped
        /// until the download stops.
        /// </summary>
        private static void Run(FileDownload download)
        {
            // The previous context is saved and restored in finally, so later code on this thread
            // is not left with the WinForms one.
            var context = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(new System.Windows.Forms.WindowsFormsSynchronizationContext());
            try
            {
                download.Start();
                var deadline = DateTime.UtcNow.AddSeconds(30);
                // IsRunning is polled every 10 ms while DoEvents dispatches posted callbacks; the
                // 30 s deadline keeps a hung download from blocking the test forever, and the
                // asserts then report the failure.
                while (download.IsRunning && DateTime.UtcNow < deadline)
                {
                    System.Windows.Forms.Application.DoEvents();
                    Thread.Sleep(10);
                }
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(context);
            }
        }

        [Fact]
        public void DownloadsTheFileWithProgressAndSuccess()
        {
            // A fresh GUID gives each run its own file name, while the server only looks at the
            // .bin ending.
            var name = "download-" + Guid.NewGuid().ToString("N") + ".bin";
            var percents = new List<int>();
            var succeeded = false;
            using (var download = new FileDownload(_prefix + name))
            {
                download.ProgressChanged += (s, e) => percents.Add(e.Percent);
                download.FileDownloadSucceeded += (s, e) => succeeded = true;
                Run(download);
                Assert.True(succeeded);
                Assert.Equal(_payload, File.ReadAllBytes(download.LocalFileName));
                File.Delete(download.LocalFileName);
            }
            Assert.Equal(100, percents.Last());
            // More than one report shows that progress arrived during the transfer, not only as a
            // final 100.
            Assert.True(percents.Count > 1);
        }

        [Fact]
        public void DownloadsOverALocalFileBeyondTwoGigabytes()
        {
            using (var download = new FileDownload(_prefix + "download-" + Guid.NewGuid().ToString("N") + ".bin"))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(download.LocalFileName));
                using (var stale = File.Create(download.LocalFileName))
                {
                    // 3L << 30 is 3 × 1,073,741,824 = 3,221,225,472 bytes, past int.MaxValue
                    // (2,147,483,647); the assert below then shows the old content is replaced by
                    // exactly the 20000 payload bytes.
                    stale.SetLength(3L << 30);
                }
                Run(download);
                Assert.Equal(_payload, File.ReadAllBytes(download.LocalFileName));
                File.Delete(download.LocalFileName);
            }
        }

        [Fact]
        public void AConnectionClosedEarlyFails()
        {
            DownloadFailedEventArgs failure = null;
            var succeeded = false;
            using (var download = new FileDownload(_prefix + "download-" + Guid.NewGuid().ToString("N") + ".short"))
            {
                download.FileDownloadFailed += (s, e) => failure = e;
                download.FileDownloadSucceeded += (s, e) => succeeded = true;
                Run(download);
                File.Delete(download.LocalFileName);
            }
            // The truncated response must raise the failure event and never the success one.
            Assert.False(succeeded);
            Assert.NotNull(failure);
        }

        [Fact]
        public void ARunAfterASuccessThatFailsIsNoSuccess()
        {
            var succeeded = 0;
            DownloadFailedEventArgs failure = null;
            using (var download = new FileDownload(_prefix + "download-" + Guid.NewGuid().ToString("N") + ".bin"))
            {
                download.FileDownloadFailed += (s, e) => failure = e;
                download.FileDownloadSucceeded += (s, e) => succeeded++;
                Run(download);
                // Stopping the listener makes the second Run of the same FileDownload fail with a
                // WebException; a success count of 1 proves the earlier success is not raised
                // again.
                _listener.Stop();
                Run(download);
                File.Delete(download.LocalFileName);
            }
            Assert.Equal(1, succeeded);
            Assert.IsType<WebException>(failure.Exception);
        }

        [Fact]
        public void MissingUrlRaisesTheFailureEvent()
        {
            DownloadFailedEventArgs failure = null;
            var succeeded = false;
            using (var download = new FileDownload(_prefix + "missing.exe"))
            {
                download.FileDownloadFailed += (s, e) => failure = e;
                download.FileDownloadSucceeded += (s, e) => succeeded = true;
                Run(download);
            }
            Assert.False(succeeded);
            var web = Assert.IsType<WebException>(failure.Exception);
            // The WebException carries the server's response, so the 404 set by Serve can be read
            // back from it.
            Assert.Equal(HttpStatusCode.NotFound, ((HttpWebResponse)web.Response).StatusCode);
        }
    }

    public class ProcessTests
    {
        [Fact]
        public void OpenProcessReturnsTheExitCode()
        {
            var handler = new ProcessHandler();
            // seq writes 20000 lines, a volume large enough to exercise reading output while the
            // process runs, and OpenProcess must return the shell's exit code 7.
            Assert.Equal(7, handler.OpenProcess("/bin/sh", "-c \"seq 1 20000; echo done >&2; exit 7\""));
            Assert.Equal(Enumerable.Range(1, 20000).Select(i => i.ToString()), handler.StandardOut.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries));
            // The stderr text is compared exactly, including the newline that echo adds.
            Assert.Equal("done\n", handler.StandardError);
        }

        [Fact]
        public void IsRunningFollowsTheProcessByItsFullPath()
        {
            using (var sleeper = Process.Start("/bin/sleep", "30"))
            {
                // The pause gives the sleep process time to appear in the process list before it
                // is looked up.
                Thread.Sleep(300);
                // Either path is accepted because the reported executable path may be under
                // /usr/bin or /bin; the /opt query shows that the same file name in another
                // directory does not match.
                Assert.True(ProcessHelpers.IsRunning("/usr/bin/sleep") || ProcessHelpers.IsRunning("/bin/sleep"));
                Assert.False(ProcessHelpers.IsRunning("/opt/elsewhere/sleep"));
                sleeper.Kill();
                sleeper.WaitForExit();
            }
            Thread.Sleep(300);
            // After Kill, WaitForExit and another pause, no sleep process may be reported at
            // either path.
            Assert.False(ProcessHelpers.IsRunning("/usr/bin/sleep") || ProcessHelpers.IsRunning("/bin/sleep"));
        }
    }

    public class LoggingTests
    {
        private class Capture : TraceListener
        {
            public readonly StringBuilder Text = new StringBuilder();
            public override void Write(string message) => Text.Append(message);
            public override void WriteLine(string message) => Text.AppendLine(message);
        }

        [Fact]
        public void WritesEntriesAtOrAboveTheConfiguredLevel()
        {
            var capture = new Capture();
            // The listener is added to the global Trace listeners and removed in finally, so other
            // tests do not collect this output.
            Trace.Listeners.Add(capture);
            try
            {
                Logging.Warning("disk almost full");
                Logging.Info("just saying");
                Logging.Exception(new InvalidOperationException("outer", new Exception("inner")));
            }
            finally
            {
                Trace.Listeners.Remove(capture);
            }
            var text = capture.Text.ToString();
            Assert.Contains(",warning,", text);
            Assert.Contains("disk almost full", text);
            // Info is below the configured level and must not appear, while the warning and the
            // exception's fatal entry do; the inner exception's message is written as well.
            Assert.DoesNotContain("just saying", text);
            Assert.Contains(",fatal,", text);
            Assert.Contains("inner", text);
        }
    }
}
