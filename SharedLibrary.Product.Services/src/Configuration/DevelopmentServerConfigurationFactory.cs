/*
 * Builds the server configuration for the development environment. It combines fixed client
 * credentials and endpoint URLs with a scope and optional user credentials captured at
 * construction. Each MakeServerConfiguration call creates a new ServerConfiguration, so results
 * from separate calls are distinct objects.
 */
using ObsaDex.CloudServices.Api;

namespace SharedLibrary.Product.Services.Configuration
{
  public class DevelopmentServerConfigurationFactory : IServerConfigurationFactory
  {
    private const string ClientId = "CLIENTID";
    private const string ClientSecret = "CLIENTSECRET";
    private const string ApiBaseUrl = "https://library.cloud.dev.example/";
    private const string StsBaseUrl = "https://signin.cloud.dev.example/";
    private const string StorageBaseUrl = "https://storage.cloud.dev.example/v4/";
    private const string RedirectUrl = "http://localhost/";

    private readonly string _scope;
    private readonly string _username;
    private readonly string _password;    
    
    /// <summary>
    /// The parameterless form passes null for both username and password, so the resulting
    /// configuration carries no user credentials.
    /// </summary>
    public DevelopmentServerConfigurationFactory()
      : this(null, null)
    { }

    public DevelopmentServerConfigurationFactory(string username, string password)
    {
      _scope = ApiScopes.StsDefaultScope;
      _username = username;
      _password = password;
    }

    public IServerConfiguration MakeServerConfiguration()
    {
      var serverConfiguration =
        new ServerConfiguration(ClientId, ClientSecret, _scope);
      serverConfiguration.SetUsernameAndPassword(_username, _password);
      serverConfiguration.SetBaseUrls(ApiBaseUrl, StsBaseUrl, StorageBaseUrl);
      serverConfiguration.SetRedirectUrl(RedirectUrl);
      return serverConfiguration;
    }
  }
}
