/*
 * Drives the YouTube output plug-in through TestHost. Saved settings and tokens are written, the
 * plug-in starts on its own UI thread, and buttons on the send form are pressed. Uploads land in
 * the folder named by YOUTUBE_STANDIN_FOLDER, where each video is stored under its id next to a
 * .json file of the metadata sent. One sign-in server on fixed port 47881 is started by the static
 * constructor and shared by all tests. Test parallelization is off because the tests share static
 * YouTubeUserSettings and YouTubeManager state.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Windows.Forms;
using GoogleSignInStub;
using Newtonsoft.Json.Linq;
using Xunit;
using YouTubeLibrary;
using YouTubeOutput;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace YouTubeOutput.Tests
{
    public class YouTubeOutputTests : IDisposable
    {
        /// <summary>
        /// It is static so one server on the fixed port serves every test, even though xUnit
        /// creates a new class instance per test.
        /// </summary>
        private static readonly SignInServer SignIn = new SignInServer(47881);
        private readonly string _work = Path.Combine(Path.GetTempPath(), "youtube-" + Guid.NewGuid().ToString("N"));
        private readonly string _stored;
        private readonly string _video;
        /// <summary>
        /// The video is 700000 bytes of (i * 31 + 7) mod 256, large enough that progress is
        /// reported in several steps; for example byte 9 is 286 mod 256 = 30.
        /// </summary>
        private readonly byte[] _bytes = Enumerable.Range(0, 700000).Select(i => (byte)(i * 31 + 7)).ToArray();

        public YouTubeOutputTests()
        {
            _stored = Path.Combine(_work, "youtube");
            Directory.CreateDirectory(_work);
            // Each test gets its own upload folder through this variable; it is not created here,
            // so tests that upload nothing can assert it does not exist.
            Environment.SetEnvironmentVariable("YOUTUBE_STANDIN_FOLDER", _stored);
            _video = Path.Combine(_work, "capture.mp4");
            File.WriteAllBytes(_video, _bytes);
        }

        public void Dispose()
        {
            Directory.Delete(_work, true);
        }

        static YouTubeOutputTests()
        {
            SignIn.Start();
        }

        private static void SaveSettings(string accessToken, string refreshToken, YouTubeUserSettings.ClipboardContents clipboard = YouTubeUserSettings.ClipboardContents.Url, string category = "27")
        {
            // Settings are saved in the folder the plug-in reads from, so the started plug-in sees
            // these tokens and choices.
            YouTubeUserSettings.SettingsDirectory = YouTubeOutputStart.SettingsFolder;
            YouTubeUserSettings.AccessToken = accessToken;
            YouTubeUserSettings.RefreshToken = refreshToken;
            YouTubeUserSettings.ClipboardContentsSetting = clipboard;
            YouTubeUserSettings.Category = category;
            YouTubeUserSettings.SaveSettings();
        }

        [Theory]
        [InlineData(YouTubeUserSettings.ClipboardContents.Url)]
        [InlineData(YouTubeUserSettings.ClipboardContents.Embed)]
        public void UploadStoresTheVideoAndReportsItsWatchUrl(YouTubeUserSettings.ClipboardContents clipboard)
        {
            SaveSettings("saved-access", "saved-refresh", clipboard);
            var host = new TestHost();
            host.Start(_video);
            host.Press("SendButton", "Capture", "A captured video", "capture, video");
            host.WaitFor(() => host.AsyncFinished.Count == 1);
            host.Stop();

            // The video file is the only entry without a .json suffix, and its name is the video
            // id used in the URL and embed code below.
            var stored = Directory.GetFiles(_stored).Single(f => !f.EndsWith(".json"));
            Assert.Equal(_bytes, File.ReadAllBytes(stored));
            var sent = JObject.Parse(File.ReadAllText(stored + ".json"));
            Assert.Equal("Capture", (string)sent["title"]);
            Assert.Equal("A captured video", (string)sent["description"]);
            // Keywords are split on commas without trimming, so the second tag keeps its leading
            // space.
            Assert.Equal(new[] { "capture", " video" }, sent["tags"].Select(t => (string)t));
            Assert.Equal("27", (string)sent["categoryId"]);
            var id = Path.GetFileName(stored);
            Assert.Equal(new[] { true }, host.Finished);
            Assert.Equal(new[] { true }, host.AsyncFinished);
            Assert.Equal("http://www.youtube.com/watch?v=" + id, host.FinishedUrl);
            Assert.Equal(100, host.Progress.Last());
            // At least three progress reports ending in 100 show the upload reported its progress
            // along the way, not only at the end.
            Assert.True(host.Progress.Count > 2);
            var expected = clipboard == YouTubeUserSettings.ClipboardContents.Url
                ? host.FinishedUrl
                : "<iframe title=\"YouTube video player\" class=\"youtube-player\" type=\"text/html\" width=\"640\" height=\"385\" src=\"http://www.youtube.com/embed/" + id + "\" frameborder=\"0\" allowFullScreen></iframe>";
            Assert.Equal(expected, host.Clipboard);
        }

        [Fact]
        public void AnEmptySavedCategoryUploadsTheFirstListedOne()
        {
            SaveSettings("saved-access", "saved-refresh", category: string.Empty);
            var host = new TestHost();
            host.Start(_video);
            host.Press("SendButton", "Capture", "A captured video", "capture");
            host.WaitFor(() => host.AsyncFinished.Count == 1);
            host.Stop();
            var stored = Directory.GetFiles(_stored, "*.json").Single();
            // With an empty saved category, the upload uses the first category in the list, whose
            // id is 1.
            Assert.Equal("1", (string)JObject.Parse(File.ReadAllText(stored))["categoryId"]);
        }

        [Fact]
        public void CancelMidUploadEndsNotSuccessful()
        {
            SaveSettings("saved-access", "saved-refresh");
            // Cancelling on the first report below 100 stops the upload partway, so nothing is
            // stored and both finish calls report false.
            var host = new TestHost { OnProgress = percent => { if (percent < 100) YouTubeManager.Instance().CancelUpload(); } };
            host.Start(_video);
            host.Press("SendButton", "Capture", "A captured video", "capture");
            host.WaitFor(() => host.AsyncFinished.Count == 1);
            host.Stop();
            Assert.Equal(new[] { false }, host.Finished);
            Assert.Equal(new[] { false }, host.AsyncFinished);
            Assert.Empty(Directory.GetFiles(_stored));
        }

        [Fact]
        public void CancelAtTheLastChunkIsNotReportedAsSuccess()
        {
            SaveSettings("saved-access", "saved-refresh");
            // Cancelling when the last chunk reports 100 must still show the upload-failed message
            // box; the test then waits for two FinishAsyncOutput calls and asserts that none
            // reported true.
            var host = new TestHost { OnProgress = percent => { if (percent == 100) YouTubeManager.Instance().CancelUpload(); } };
            host.Start(_video);
            host.Press("SendButton", "Capture", "A captured video", "capture");
            Assert.Equal(Properties.Resources.ERROR_UPLOAD_FAILED, TestHost.CloseMessageBox());
            host.WaitFor(() => host.AsyncFinished.Count == 2);
            host.Stop();
            Assert.DoesNotContain(true, host.Finished);
            Assert.DoesNotContain(true, host.AsyncFinished);
        }

        [Fact]
        public void NoSavedTokensEndsInTheAuthenticationError()
        {
            // Empty tokens make the send fail with the authentication error box before any file is
            // stored.
            SaveSettings(string.Empty, string.Empty);
            var host = new TestHost();
            host.Start(_video);
            host.Press("SendButton", "Capture", "A captured video", "capture");
            Assert.Equal(Properties.Resources.ERROR_AUTHENTICATION_FAILED, TestHost.CloseMessageBox());
            host.WaitFor(() => host.AsyncFinished.Count == 1);
            host.Stop();
            Assert.Equal(new[] { false }, host.Finished);
            // The folder may not exist at all, so its existence is checked before it is listed.
            Assert.False(Directory.Exists(_stored) && Directory.GetFiles(_stored).Any());
        }

        [Fact]
        public void SendAsksForTitleDescriptionAndKeywordsInTurnAndCancelUploadsNothing()
        {
            SaveSettings("saved-access", "saved-refresh");
            var host = new TestHost();
            host.Start(_video);
            // Each Press leaves one box empty or whitespace, in the order title, description,
            // keywords, and each shows its own required-field message; the form stays open, so
            // Cancel can end it afterwards.
            host.Press("SendButton", "", "A captured video", "capture");
            Assert.Equal(Properties.Resources.TITLE_REQUIRED, TestHost.CloseMessageBox());
            host.Press("SendButton", "Capture", " ", "capture");
            Assert.Equal(Properties.Resources.DESCRIPTION_REQUIRED, TestHost.CloseMessageBox());
            host.Press("SendButton", "Capture", "A captured video", "");
            Assert.Equal(Properties.Resources.KEYWORDS_REQUIRED, TestHost.CloseMessageBox());
            host.Press("CancelButton");
            host.WaitFor(() => host.AsyncFinished.Count == 1);
            host.Stop();
            Assert.Equal(new[] { false }, host.Finished);
            Assert.Equal(new[] { false }, host.AsyncFinished);
            Assert.False(Directory.Exists(_stored));
        }

        [Fact]
        public void FormShowsTheSignedInAccountWithItsCategoriesInTheUiLanguageAndSignsOut()
        {
            SaveSettings("saved-access", "saved-refresh");
            var host = new TestHost();
            // de-DE sets the UI thread's culture, so the category names come back in German, while
            // the selected id 27 comes from the saved settings.
            host.Start(_video, "de-DE");
            var form = host.SendForm();
            Func<string[]> shown = () => TestHost.OnForm(form, f =>
            {
                var categories = (ComboBox)f.Controls.Find("CategoryList", true)[0];
                return new[]
                {
                    f.Controls.Find("SignInLabel", true)[0].Text,
                    f.Controls.Find("SignInButton", true)[0].Text,
                    string.Join("|", categories.Items.Cast<KeyValuePair<string, string>>().Select(c => c.Key)),
                    (string)categories.SelectedValue,
                };
            });
            Assert.Equal(new[] { "Signed in as capture.user@example.com", Properties.Resources.SIGN_OUT_BTN_TEXT, "Film & Animation|Musik|Bildung|Wissenschaft & Technik", "27" }, shown());

            host.Press("SignInButton");
            // Signing out uses the same button, whose text flips to the sign-in text; waiting on
            // that change avoids reading the form mid-update.
            host.WaitFor(() => shown()[1] == Properties.Resources.SIGN_IN_BTN_TEXT);
            // Once signed out, the list is empty and nothing is selected, and the reload below
            // shows the saved tokens were cleared on disk too.
            Assert.Equal(new[] { Properties.Resources.NOT_SIGNED_IN, Properties.Resources.SIGN_IN_BTN_TEXT, string.Empty, null }, shown());
            YouTubeUserSettings.LoadSettings();
            Assert.Equal(string.Empty, YouTubeUserSettings.AccessToken);
            Assert.Equal(string.Empty, YouTubeUserSettings.RefreshToken);
            host.Press("CancelButton");
            host.WaitFor(() => host.AsyncFinished.Count == 1);
            host.Stop();
        }

        [Fact]
        public void SignInExchangesTheCodeFromTheCallback()
        {
            var library = new YouTubeLib("test", "client-id", "client-secret");
            string callback;
            using (var client = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false }))
            {
                // With redirects off, the sign-in server's redirect Location is read directly, and
                // its query carries the code that AuthenticateUser exchanges.
                callback = client.GetAsync(library.GetOAuthUrl("http://localhost")).Result.Headers.Location.ToString();
            }
            Assert.True(library.AuthenticateUser(new Uri(callback).Query));
            Assert.True(library.IsAuthenticated);
            // A callback that carries an error instead of a code returns false.
            Assert.False(library.AuthenticateUser("?error=access_denied"));
        }

        [Fact]
        public void SignOutClearsTheSavedTokensAlsoWithoutALibrary()
        {
            var manager = YouTubeManager.Instance();
            YouTubeUserSettings.SettingsDirectory = _work;
            // The first call clears state left by other tests; the second shows that clearing also
            // rewrites the saved file, since the later load replaces the in-memory value with
            // empty tokens.
            manager.ClearCredentials();
            YouTubeUserSettings.AccessToken = "saved-access";
            YouTubeUserSettings.RefreshToken = "saved-refresh";
            YouTubeUserSettings.SaveSettings();
            manager.ClearCredentials();
            YouTubeUserSettings.AccessToken = "in memory";
            YouTubeUserSettings.LoadSettings();
            Assert.Equal(string.Empty, YouTubeUserSettings.AccessToken);
            Assert.Equal(string.Empty, YouTubeUserSettings.RefreshToken);
        }

        [Fact]
        public void SettingsRoundTripAndABadValueResetsThemAll()
        {
            YouTubeUserSettings.SettingsDirectory = _work;
            YouTubeUserSettings.ClipboardContentsSetting = YouTubeUserSettings.ClipboardContents.Embed;
            YouTubeUserSettings.PrivacySetting = Privacy.Unlisted;
            YouTubeUserSettings.Category = "28";
            YouTubeUserSettings.AccessToken = "access";
            YouTubeUserSettings.ClipboardLoopTag = true;
            YouTubeUserSettings.MaxVideoLengthInSeconds = 60;
            YouTubeUserSettings.SaveSettings();
            YouTubeUserSettings.PrivacySetting = Privacy.Public;
            YouTubeUserSettings.ClipboardLoopTag = false;
            YouTubeUserSettings.Category = null;
            YouTubeUserSettings.LoadSettings();
            Assert.Equal(YouTubeUserSettings.ClipboardContents.Embed, YouTubeUserSettings.ClipboardContentsSetting);
            Assert.Equal(Privacy.Unlisted, YouTubeUserSettings.PrivacySetting);
            Assert.Equal("28", YouTubeUserSettings.Category);
            Assert.Equal("access", YouTubeUserSettings.AccessToken);
            Assert.True(YouTubeUserSettings.ClipboardLoopTag);
            Assert.Equal(60, YouTubeUserSettings.MaxVideoLengthInSeconds);

            var file = Directory.GetFiles(_work, "*.xml").Single();
            // Replacing the quoted 60 with text makes one value unparsable, and loading then
            // resets every setting to its default: the length becomes 15 * 60 = 900 seconds, and
            // the token and loop tag are cleared.
            File.WriteAllText(file, File.ReadAllText(file).Replace("\"60\"", "\"sixty\""));
            YouTubeUserSettings.LoadSettings();
            Assert.Equal(15 * 60, YouTubeUserSettings.MaxVideoLengthInSeconds);
            Assert.Equal(string.Empty, YouTubeUserSettings.AccessToken);
            Assert.False(YouTubeUserSettings.ClipboardLoopTag);
        }
    }
}
