/*
 * Wraps Google's OAuth code flow and the YouTube Data API to sign a user in, upload a video with
 * progress and cancellation, and build watch or embed links for it. Both AuthenticateUser
 * overloads end in FinishAuthenticateUser, which builds the YouTubeService that the API methods
 * depend on. UploadVideo blocks while the upload events feed progress percentages and the new
 * video id back into this instance. The link methods read that stored id, so they give a real id
 * only after a successful upload.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading;

using Google.Apis.Auth.OAuth2;
using Google.Apis.Auth.OAuth2.Flows;
using Google.Apis.Auth.OAuth2.Responses;
using Google.Apis.Http;
using Google.Apis.Services;
using Google.Apis.Util.Store;
using Google.Apis.Upload;

using Google.Apis.YouTube.v3;
using Google.Apis.YouTube.v3.Data;

using Newtonsoft.Json;

namespace YouTubeLibrary
{
    /// <summary>
    /// UploadVideo maps these to the API's lowercase privacy strings "public", "private" and
    /// "unlisted".
    /// </summary>
    public enum Privacy
    {
        Public,
        Private,
        Unlisted
    };

    public class YouTubeLib
    {
        /// <summary>
        /// The {ID} and {URL} placeholders are replaced only after all query tags are appended, so
        /// a tag that itself holds {ID}, like the playlist tag, gets the same video id.
        /// </summary>
        private const string _videoIdPlaceholder = "{ID}";
        private const string _videoUrlPlaceholder = "{URL}";
        private const string _standardVideoUrl = "http://www.youtube.com/watch?v={ID}";
        private const string _embedVideoUrl = "http://www.youtube.com/embed/{ID}";
        /// <summary>
        /// A fixed 640 by 385 iframe; GetEmbedCode puts the finished embed URL into its {URL} slot.
        /// </summary>
        private const string _embedCode = "<iframe title=\"YouTube video player\" class=\"youtube-player\" type=\"text/html\" width=\"640\" height=\"385\" src=\"{URL}\" frameborder=\"0\" allowFullScreen></iframe>";
        private const string _hdTag = "hd=1";
        private const string _hdEmbedTag = "vq=hd1080";
        private const string _autoplayTag = "autoplay=1";
        private const string _loopTag = "loop=1";
        /// <summary>
        /// Starts with "&amp;" because it is always appended right after the loop tag, never as the
        /// first query parameter.
        /// </summary>
        private const string _playlistTag = "&playlist={ID}";

        private const string _uploadUrl = "http://uploads.gdata.youtube.com/feeds/api/users/default/uploads";
        private const string _videoIdStart = "video:";
        private const int _uploadID = 0;

        private static readonly string[] _allowedLangCodes =
        {
          "zh-TW", "cs-CZ", "nl-NL", "en-GB", "en-US", "fr-FR", "de-DE", "it-IT", "ja-JP", "ko-KR", "pl-PL", "pt-BR", "ru-RU", "es-ES", "es-MX", "sv-SE"
        };


        /// <summary>
        /// Raised from the upload response handler with a null error and the current cancellation
        /// flag.
        /// </summary>
        public delegate void UploadCompleteEvent(YouTubeLib lib, Exception error, bool wasCancelled);
        public delegate void UploadProgressEvent(double progressPercent);

        /// <summary>
        /// Receives percentages from 0 to 100 computed in the progress handler; set it before
        /// calling UploadVideo.
        /// </summary>
        public UploadProgressEvent UploadProgressHandler { get; set; }

        public UploadCompleteEvent UploadCompletedHandler { get; set; }

        private YouTubeService _Service;
        /// <summary>
        /// Holds the token pair; it is set before the refresh in FinishAuthenticateUser, so it
        /// stays set even when that refresh fails.
        /// </summary>
        private TokenResponse _Token;
        /// <summary>
        /// Created anew for each upload so that CancelUpload can reach the upload in progress.
        /// </summary>
        private CancellationTokenSource m_cancel;
        private UserCredential _UserCredential;
        private IAuthorizationCodeFlow _AuthCodeFlow;

        /// <summary>
        /// File size in bytes, taken when the upload opens the file and used as the divisor for
        /// progress.
        /// </summary>
        private long m_lBytesTotal;

        /// <summary>
        /// Target of the userinfo JSON in GetUserName; the field names match the JSON keys, and
        /// only email is read.
        /// </summary>
        private class UserEMailJSonResponse
        {
            public string id;
            public string email;
            public bool verified_email;
        }
        /// <summary>
        /// Needs both tokens to be non-empty; this is the check FinishAuthenticateUser depends on,
        /// but it does not prove the service was built.
        /// </summary>
        public bool IsAuthenticated { get { return !string.IsNullOrEmpty(AccessToken) && !string.IsNullOrEmpty(RefreshToken); } }

        public string AccessToken { get { return _Token != null ? _Token.AccessToken : null; } }

        /// <summary>
        /// Together with AccessToken, this can be saved and later passed to the two-string
        /// AuthenticateUser to sign in without the browser step.
        /// </summary>
        public string RefreshToken { get { return _Token != null ? _Token.RefreshToken : null; } }

        /// <summary>
        /// Set to the new video's id when the upload response arrives; empty until then.
        /// </summary>
        private string _strUploadID = string.Empty;

        /// <summary>
        /// Only prepares the code flow with the client credentials and the YouTube and email
        /// scopes; it makes no network call and signs no one in.
        /// </summary>
        public YouTubeLib(string applicationName, string oAuthClientId, string oAuthClientSecret)
        {
            _AuthCodeFlow = new GoogleAuthorizationCodeFlow(new SignInServerInitializer
            {
                ClientSecrets = new ClientSecrets
                {
                    ClientId = oAuthClientId,
                    ClientSecret = oAuthClientSecret
                },
                Scopes = new[] { YouTubeService.Scope.Youtube, "https://www.googleapis.com/auth/userinfo.email" }
            });
        }

        /// <summary>
        /// The app settings GoogleAuthorizationServerUrl and GoogleTokenServerUrl can point the
        /// sign-in at another server; Google's are the default.
        /// </summary>
        private class SignInServerInitializer : GoogleAuthorizationCodeFlow.Initializer
        {
            /// <summary>
            /// The two sign-in endpoints come from app settings when they are present, but the
            /// revoke endpoint is always Google's.
            /// </summary>
            public SignInServerInitializer()
                : base(ConfigurationManager.AppSettings["GoogleAuthorizationServerUrl"] ?? GoogleAuthConsts.OidcAuthorizationUrl,
                       ConfigurationManager.AppSettings["GoogleTokenServerUrl"] ?? GoogleAuthConsts.OidcTokenUrl,
                       GoogleAuthConsts.RevokeTokenUrl)
            {
            }
        }

        /// <summary>
        /// Needs the service from a successful sign-in because it uses that service's authorized
        /// HttpClient; it blocks on the request and returns the email field of the userinfo JSON.
        /// </summary>
        public string GetUserName()
        {
            HttpResponseMessage response = _Service.HttpClient.GetAsync("https://www.googleapis.com/oauth2/v3/userinfo").Result;

            var responseFromServer = response.Content.ReadAsStringAsync().Result;

            UserEMailJSonResponse jsonToObj = JsonConvert.DeserializeObject<UserEMailJSonResponse>(responseFromServer);

            return jsonToObj.email;
        }

        /// <summary>
        /// Blocks on a request to the user feed and returns true when the response text contains
        /// "yt:incomplete" anywhere.
        /// </summary>
        public bool IsUnlinkedAccount()
        {
            HttpResponseMessage response = _Service.HttpClient.GetAsync("https://gdata.youtube.com/feeds/api/users/default?v=2.1").Result;

            var responseFromServer = response.Content.ReadAsStringAsync().Result;

            return responseFromServer.IndexOf("yt:incomplete") > -1;
        }
        /// <summary>
        /// Builds the consent page URL; the browser returns to callbackUrl with either a code or an
        /// error in its query string.
        /// </summary>
        public string GetOAuthUrl(string callbackUrl)
        {
            var requestUrl = _AuthCodeFlow.CreateAuthorizationCodeRequest(callbackUrl);

            return requestUrl.Build().ToString();
        }

        /// <summary>
        /// Lets the host spot the redirect to localhost, which is the same redirect URI that
        /// AuthenticateUser sends when it exchanges the code.
        /// </summary>
        public static bool StartsWithCallbackURL(string strURL)
        {
            return strURL.StartsWith("http://localhost");
        }

        public bool AuthenticateUser(string authCallbackQueryString)
        {
            //Check to see if error
            if (authCallbackQueryString.Contains("error"))
            {
                return false;
            }

            //Parse out the access token
            string strAccessCode = authCallbackQueryString.Substring(authCallbackQueryString.IndexOf("?") + 6).Split('&')[0];

            YouTubeLogger.Log("strAccessCode; strAccessCode received");
            //Turns the access code into a TokenResponse
            try
            {
                // Blocking on Result wraps exchange failures in AggregateException, which is
                // caught below along with a direct TokenResponseException.
                _Token = _AuthCodeFlow.ExchangeCodeForTokenAsync(string.Empty, strAccessCode,
                                                                "http://localhost", CancellationToken.None).Result;
            }
            catch (TokenResponseException ex)
            {
                YouTubeLogger.Log(ex);
                return false;
            }
            catch (AggregateException ex)
            {
                YouTubeLogger.Log(ex);
                return false;
            }

            // A successful exchange is not enough; the refresh in FinishAuthenticateUser must also
            // succeed.
            return FinishAuthenticateUser();

        }

        /// <summary>
        /// Null or empty tokens return false and leave the stored token alone; otherwise the pair
        /// replaces it and is checked by a refresh.
        /// </summary>
        public bool AuthenticateUser(string accessToken, string refreshToken)
        {
            if (string.IsNullOrEmpty(accessToken) || string.IsNullOrEmpty(refreshToken))
            {
                return false;
            }

            _Token = new TokenResponse();
            _Token.AccessToken = accessToken;
            _Token.RefreshToken = refreshToken;

            return FinishAuthenticateUser();

        }
        /// <summary>
        /// Wraps the token in a credential with the fixed user id "me" and forces a refresh, which
        /// tests the refresh token against the server. The YouTubeService is built on that
        /// credential only after the refresh succeeds, so every later API call is authorized
        /// through it.
        /// </summary>
        private bool FinishAuthenticateUser()
        {

            if (IsAuthenticated)
            {
                _UserCredential = new UserCredential(_AuthCodeFlow, "me", _Token);

                bool result = false;
                try
                {
                    result = _UserCredential.RefreshTokenAsync(CancellationToken.None).Result;
                }
                catch (AggregateException ex)
                {
                    YouTubeLogger.Log(ex);
                }


                // A failed or thrown refresh returns false but leaves _Token and any earlier
                // _Service as they were.
                if (result == false)
                {
                    return false;
                }

                YouTubeLogger.Log("LoadAccessToken: Creating initializer");
                var initializer = new BaseClientService.Initializer();
                initializer.HttpClientInitializer = _UserCredential;
                _Service = new YouTubeService(initializer);

                return true;
            }

            return false;
        }

        /// <summary>
        /// Drops the token, credential and service, so IsAuthenticated becomes false and the API
        /// methods need a new sign-in; nothing is revoked on the server.
        /// </summary>
        public void ClearAuthentication()
        {
            _Token = null;
            _UserCredential = null;
            _Service = null;

        }

        /// <summary>
        /// Blocks until the upload ends. It needs both tokens and a service, and otherwise throws
        /// AuthenticationFailedException before opening the file.
        /// </summary>
        public bool UploadVideo(string filePath, string title, string description, string keywords, string category, Privacy privacyLevel, string contentType)
        {

            if (!IsAuthenticated || _Service == null)
            {
                throw new AuthenticationFailedException();
            }

            var video = new Video();

            video.Snippet = new VideoSnippet();
            video.Snippet.Title = title;
            video.Snippet.Description = description;
            // keywords must not be null; the split does no trimming, so "cats, dogs" gives the
            // tags "cats" and " dogs".
            video.Snippet.Tags = keywords.Split(',');
            video.Snippet.CategoryId = category;
            // A Privacy value outside the three cases leaves PrivacyStatus null.
            video.Status = new VideoStatus();

            //Set the permissions
            switch (privacyLevel)
            {
                case Privacy.Public:
                    {
                        video.Status.PrivacyStatus = "public";
                        break;
                    }

                case Privacy.Private:
                    {
                        video.Status.PrivacyStatus = "private";
                        break;
                    }

                case Privacy.Unlisted:
                    {
                        video.Status.PrivacyStatus = "unlisted";
                        break;
                    }
            }

            // Build the video file & upload the file
            using (var fileStream = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                // Recorded before the upload starts so the progress handler can turn bytes sent
                // into a percentage.
                m_lBytesTotal = fileStream.Length;

                var videosInsertRequest = _Service.Videos.Insert(video, "snippet,status", fileStream, "video/*");
                // Sends the file in chunks of 262144 bytes, which is 256 KiB.
                videosInsertRequest.ChunkSize = 262144;
                // Both handlers belong to this request only; the response handler records the new
                // video id and signals completion.
                videosInsertRequest.ProgressChanged += videosInsertRequest_ProgressChanged;
                videosInsertRequest.ResponseReceived += videosInsertRequest_ResponseReceived;

                // Replaced on every upload, so CancelUpload only reaches the most recent one.
                m_cancel = new CancellationTokenSource();
                var resumableUpload = videosInsertRequest.UploadAsync(m_cancel.Token);

                try
                {
                    // Cancelling makes Wait throw OperationCanceledException, which goes on to the
                    // caller instead of producing a false result.
                    resumableUpload.Wait(m_cancel.Token);

                    // A failed upload does not throw from the task itself, so the exception stored
                    // in its result is thrown here.
                    if (resumableUpload.Result != null && resumableUpload.Result.Exception != null)
                    {
                        throw resumableUpload.Result.Exception;
                    }

                }
                catch (OperationCanceledException)
                {
                    throw;
                }


            }//End using

            // Returns false only when cancellation was requested after the wait had already
            // returned.
            return !m_cancel.IsCancellationRequested;
        }
        /// <summary>
        /// Does nothing when signed out, before any upload, or when cancellation was already
        /// requested.
        /// </summary>
        public void CancelUpload()
        {
            if (!IsAuthenticated || _Service == null)
            {
                return;
            }

            if (m_cancel != null && !m_cancel.IsCancellationRequested)
            {
                m_cancel.Cancel();
            }

        }
        /// <summary>
        /// With fullWindow it builds the embed URL, where all three tags apply; otherwise it builds
        /// the watch URL, where only the HD tag applies.
        /// </summary>
        public string GetUploadUrl(bool hdTag, bool autoplayTag, bool loopTag, bool fullWindow)
        {
            try
            {
                return fullWindow ? GetEmbedUrl(hdTag, autoplayTag, loopTag) : GetStandardUrl(hdTag);
            }
            catch (GetVideoIdFailedException)
            {
                throw new GetUrlFailedException();
            }
        }

        /// <summary>
        /// Puts the URL from GetEmbedUrl into the iframe template; the tags and the failure
        /// translation work as in GetUploadUrl's embed branch.
        /// </summary>
        public string GetEmbedCode(bool hdTag, bool autoplayTag, bool loopTag)
        {
            string embedCode;
            try
            {
                string url = GetEmbedUrl(hdTag, autoplayTag, loopTag);
                embedCode = _embedCode.Replace(_videoUrlPlaceholder, url);
            }
            catch (GetVideoIdFailedException)
            {
                throw new GetEmbedCodeFailedException();
            }
            return embedCode;
        }

        private string GetStandardUrl(bool hdTag)
        {
            string videoId = GetVideoId();
            string standardUrl = _standardVideoUrl;

            if (hdTag)
            {
                standardUrl += "&" + _hdTag;
            }

            return standardUrl.Replace(_videoIdPlaceholder, videoId);
        }

        public string GetEmbedUrl(bool hdTag, bool autoplayTag, bool loopTag)
        {
            string videoId = GetVideoId();
            string embedVideoUrl = _embedVideoUrl;
            // Tracks whether "?" has been written yet, so the first tag gets "?" and each later
            // one gets "&".
            bool firstTag = true;

            if (hdTag)
            {
                firstTag = false;
                embedVideoUrl += "?" + _hdEmbedTag;
            }
            if (autoplayTag)
            {
                embedVideoUrl += firstTag ? "?" : "&";
                firstTag = false;
                embedVideoUrl += _autoplayTag;
            }
            if (loopTag)
            {
                embedVideoUrl += firstTag ? "?" : "&";
                // firstTag is not updated here because loop is the last tag added.
                embedVideoUrl += _loopTag + _playlistTag;
            }
            return embedVideoUrl.Replace(_videoIdPlaceholder, videoId);
        }

        /// <summary>
        /// Returns the id stored by the upload response handler, or an empty string before any
        /// successful upload, so links built then have an empty id.
        /// </summary>
        public string GetVideoId()
        {
            if (string.IsNullOrEmpty(_strUploadID))
            {
                return string.Empty;
            }

            return _strUploadID;
        }

        /// <summary>
        /// Returns an empty list, not an error, when there is no service. Otherwise a blocking
        /// request lists US categories titled in the current UI language and keeps only the
        /// assignable ones as title-to-id pairs.
        /// </summary>
        public List<KeyValuePair<string, string>> GetCategories()
        {
            if (_Service == null)
            {
                return new List<KeyValuePair<string, string>>();
            }

            VideoCategoriesResource.ListRequest req = _Service.VideoCategories.List("snippet");
            req.RegionCode = "US";
            // CreateSpecificCulture turns a neutral UI culture such as "de" into a specific one
            // such as "de-DE" before its name is sent.
            req.Hl = System.Globalization.CultureInfo.CreateSpecificCulture(System.Threading.Thread.CurrentThread.CurrentUICulture.Name).Name;

            var response = req.Execute();

            var categoryList = new List<KeyValuePair<string, string>>();

            foreach (VideoCategory category in response.Items)
            {
                // A category whose Assignable is unset or false is skipped.
                if (category.Snippet.Assignable.GetValueOrDefault() && category.Snippet.Assignable.HasValue)
                {
                    categoryList.Add(new KeyValuePair<string, string>(category.Snippet.Title, category.Id));
                }
            }

            return categoryList;
        }

        /// <summary>
        /// Runs when the upload's final response arrives; the id is stored before the completion
        /// handler fires, so that handler can already build links.
        /// </summary>
        private void videosInsertRequest_ResponseReceived(Video uploadedVideo)
        {
            //Used so we can check the video ID, after the upload is completed, status is null at that point, so can't be used
            _strUploadID = uploadedVideo.Id;


            if (UploadCompletedHandler != null)
            {
                // The error argument is always null here; upload failures reach the caller of
                // UploadVideo as exceptions instead.
                UploadCompletedHandler.Invoke(this, null, m_cancel.IsCancellationRequested);
            }
        }

        /// <summary>
        /// Sending 131072 of 524288 bytes gives 25. The guard keeps an empty file from dividing by
        /// zero, and no percentage is reported in that case.
        /// </summary>
        private void videosInsertRequest_ProgressChanged(Google.Apis.Upload.IUploadProgress progress)
        {
            if (m_lBytesTotal > 0)
            {
                double dPercent = progress.BytesSent * 100 / (double)m_lBytesTotal;

                if (UploadProgressHandler != null)
                {
                    UploadProgressHandler.Invoke(dPercent);
                }
            }
        }
    }
}
