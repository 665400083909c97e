/*
 * Builds server configurations for the live environment. The constructor stores the default scope
 * and optional credentials, and each MakeServerConfiguration call combines them with the fixed
 * client id, secret, base URLs and redirect URL.
 */
using ObsaDex.CloudServices.Api;

namespace SharedLibrary.Product.Services.Configuration
{
    public class LiveServerConfigurationFactory : IServerConfigurationFactory
    {
        private readonly string _scope;
        private readonly string _username;
        private readonly string _password;

        private const string ClientId = "YOUR_CLIENT_ID";
        private const string ClientSecret = "YOUR_CLIENT_SECRET";

        private const string ApiBaseUrl = "https://library.cloud.example/";
        private const string StsBaseUrl = "https://signin.cloud.example/";
        private const string StorageBaseUrl = "https://storage.cloud.example/v4/";
        private const string RedirectUrl = "http://localhost/";

        /// <summary>
        /// Chains with null credentials; ConfigurationHelper uses this form for token
        /// authentication.
        /// </summary>
        public LiveServerConfigurationFactory()
            : this(null, null)
        {
        }

        public LiveServerConfigurationFactory(string username, string password)
        {
            _scope = ApiScopes.StsDefaultScope;
            _username = username;
            _password = password;
        }

        /// <summary>
        /// Returns a new configuration on every call, so changing one does not affect later ones.
        /// </summary>
        public IServerConfiguration MakeServerConfiguration()
        {
            var serverConfiguration = new ServerConfiguration(ClientId, ClientSecret, _scope);
            // The credentials are set even when they are null.
            serverConfiguration.SetUsernameAndPassword(_username, _password);
            serverConfiguration.SetBaseUrls(ApiBaseUrl, StsBaseUrl, StorageBaseUrl);
            serverConfiguration.SetRedirectUrl(RedirectUrl);
            return serverConfiguration;
        }
    }
}
