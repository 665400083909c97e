// Stand-in for Google's OAuth sign-in service, on 127.0.0.1. GET /auth signs the user in at once
// and redirects to redirect_uri with a new code; POST /token exchanges a code it issued (once) or
// any refresh token for a new access token. The YouTube library reaches it through the app
// settings GoogleAuthorizationServerUrl and GoogleTokenServerUrl.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace GoogleSignInStub
{
    public class SignInServer : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();
        private readonly HashSet<string> _codes = new HashSet<string>();

        public SignInServer(int port)
        {
            BaseUrl = "http://127.0.0.1:" + port + "/";
            _listener.Prefixes.Add(BaseUrl);
        }

        public string BaseUrl { get; }

        public void Start()
        {
            _listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Dispose() => _listener.Close();

        private void Serve()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try { context = _listener.GetContext(); } catch (Exception) { return; }
                var request = context.Request;
                if (request.Url.AbsolutePath == "/auth")
                {
                    var code = NewToken("code");
                    lock (_codes) _codes.Add(code);
                    // Unlike Google's endpoint, this one checks no client_id and returns no state
                    // parameter; only code and scope go back to redirect_uri.
                    context.Response.Redirect(request.QueryString["redirect_uri"] + "?code=" + code + "&scope=" + Uri.EscapeDataString(request.QueryString["scope"] ?? ""));
                }
                else if (request.Url.AbsolutePath == "/token" && request.HttpMethod == "POST")
                {
                    var form = ParseForm(new StreamReader(request.InputStream).ReadToEnd());
                    form.TryGetValue("code", out var code);
                    form.TryGetValue("refresh_token", out var refreshToken);
                    Answer(context.Response, form["grant_type"], code, refreshToken);
                }
                else
                {
                    context.Response.StatusCode = 404;
                }
                context.Response.Close();
            }
        }

        /// <summary>
        /// The client_id, client_secret and redirect_uri in the form are never checked here,
        /// whereas Google's token endpoint refuses a request whose values do not match the client
        /// and the code.
        /// </summary>
        private void Answer(HttpListenerResponse response, string grantType, string code, string refreshToken)
        {
            string json;
            bool issued;
            lock (_codes) issued = code != null && _codes.Remove(code);
            if (grantType == "authorization_code" && issued)
                json = "{\"access_token\":\"" + NewToken("access") + "\",\"expires_in\":3599,\"token_type\":\"Bearer\",\"refresh_token\":\"" + NewToken("refresh") + "\"}";
            else if (grantType == "refresh_token" && !string.IsNullOrEmpty(refreshToken))
                json = "{\"access_token\":\"" + NewToken("access") + "\",\"expires_in\":3599,\"token_type\":\"Bearer\"}";
            else
            {
                response.StatusCode = 400;
                json = "{\"error\":\"invalid_grant\",\"error_description\":\"Bad Request\"}";
            }
            var body = Encoding.UTF8.GetBytes(json);
            response.ContentType = "application/json; charset=utf-8";
            response.ContentLength64 = body.Length;
            response.OutputStream.Write(body, 0, body.Length);
        }

        /// <summary>
        /// An application/x-www-form-urlencoded body. (Mono's System.Web would replace the
        /// process's configuration system, so its HttpUtility is not used.)
        /// </summary>
        private static Dictionary<string, string> ParseForm(string body)
        {
            var form = new Dictionary<string, string>();
            foreach (var pair in body.Split('&'))
            {
                var parts = pair.Split(new[] { '=' }, 2);
                form[Uri.UnescapeDataString(parts[0].Replace('+', ' '))] = parts.Length > 1 ? Uri.UnescapeDataString(parts[1].Replace('+', ' ')) : string.Empty;
            }
            return form;
        }

        private static string NewToken(string kind) => "standin-" + kind + "-" + Guid.NewGuid().ToString("N");

        /// <summary>
        /// GoogleSignIn.exe PORT: serves until the process is ended.
        /// </summary>
        public static void Main(string[] args)
        {
            using (var server = new SignInServer(int.Parse(args[0])))
            {
                server.Start();
                Console.WriteLine("sign-in stand-in on " + server.BaseUrl);
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
