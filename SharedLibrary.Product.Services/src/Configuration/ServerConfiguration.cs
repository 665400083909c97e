namespace SharedLibrary.Product.Services.Configuration
{
    /// <summary>
    /// This is a mutable holder filled in stages: the constructor sets the client values, then the
    /// setters add credentials, base URLs and the redirect URL. Any part that is not set stays
    /// null.
    /// </summary>
    public class ServerConfiguration : IServerConfiguration
    {
        /// <summary>
        /// See <see cref="IServerConfiguration"/>.
        /// </summary>
        public string ClientId { get; private set; }

        /// <summary>
        /// See <see cref="IServerConfiguration"/>.
        /// </summary>
        public string ClientSecret { get; private set; }

        /// <summary>
        /// See <see cref="IServerConfiguration"/>.
        /// </summary>
        public string Scope { get; private set; }

        /// <summary>
        /// See <see cref="IServerConfiguration"/>.
        /// </summary>
        public string Username { get; private set; }

        /// <summary>
        /// See <see cref="IServerConfiguration"/>.
        /// </summary>
        public string Password { get; private set; }

        /// <summary>
        /// See <see cref="IServerConfiguration"/>.
        /// </summary>
        public string ApiBaseUrl { get; private set; }

        /// <summary>
        /// See <see cref="IServerConfiguration"/>.
        /// </summary>
        public string StsBaseUrl { get; private set; }

        /// <summary>
        /// See <see cref="IServerConfiguration"/>.
        /// </summary>
        public string StorageBaseUrl { get; private set; }

        /// <summary>
        /// See <see cref="IServerConfiguration"/>.
        /// </summary>
        public string RedirectUrl { get; private set; }

        /// <summary>
        ///     Initializes a new instance of the <see cref="ServerConfiguration" /> class. This is the base class required
        ///     because it contains the client ID, client secret, and scope for the app.
        /// </summary>
        /// <param name="clientId">The cloud service client ID to use in HTTP request headers.</param>
        /// <param name="clientSecret">The cloud service client secret to use in HTTP request headers.</param>
        /// <param name="scope">The cloud service client scope to use in HTTP request headers.</param>
        public ServerConfiguration(string clientId, string clientSecret, string scope)
        {
            // Only the client identity and scope are required at construction. Everything else
            // comes from the setters.
            ClientId = clientId;
            ClientSecret = clientSecret;
            Scope = scope;
        }

        /// <summary>
        ///     Sets the username and password used to authenticate with the cloud service sign in page.
        /// </summary>
        /// <param name="username">The cloud service username to authenticate as.</param>
        /// <param name="password">The cloud service password to authenticate as.</param>
        public void SetUsernameAndPassword(string username, string password)
        {
            // Both values may be null when the token path is used.
            Username = username;
            Password = password;
        }

        /// <summary>
        ///     Sets the server base URLs for the web services and sign in service.
        /// </summary>
        /// <param name="apiBaseUrl">The cloud service API base URL to use.</param>
        /// <param name="stsBaseUrl">The cloud service STS base URL to use.</param>
        /// <param name="storageBaseUrl">The cloud service file storage base URL to use.</param>
        public void SetBaseUrls(string apiBaseUrl, string stsBaseUrl, string storageBaseUrl)
        {
            // The three URLs are set together, so a single call never leaves a mix of values from
            // two servers.
            ApiBaseUrl = apiBaseUrl;
            StsBaseUrl = stsBaseUrl;
            StorageBaseUrl = storageBaseUrl;
        }

        /// <summary>
        ///     Sets the redirect URL the user will be returned to after cloud service hosted sign in.
        /// </summary>
        /// <param name="redirectUrl">The cloud service redirect URL to use.</param>
        public void SetRedirectUrl(string redirectUrl)
        {
            RedirectUrl = redirectUrl;
        }
    }
}
