/*
 * Builds the server configuration for the stage environment, following the same steps as the
 * development factory. Compared with that factory, only the three base URLs differ: client id,
 * secret, redirect URL and scope are the same. Each call returns a new configuration built from
 * the constants and the credentials captured at construction.
 */
using ObsaDex.CloudServices.Api;

namespace SharedLibrary.Product.Services.Configuration
{
  public class StageServerConfigurationFactory : IServerConfigurationFactory
  {
    private const string ClientId = "CLIENTID";
    private const string ClientSecret = "CLIENTSECRET";
    private const string ApiBaseUrl = "https://library.cloud.stage.example/";
    private const string StsBaseUrl = "https://signin.stage.example/";
    private const string StorageBaseUrl = "https://storage.cloud.stage.example/v4/";
    private const string RedirectUrl = "http://localhost/";

    private readonly string _scope;
    private readonly string _username;
    private readonly string _password;   

    /// <summary>
    /// The parameterless form passes null for both username and password.
    /// </summary>
    public StageServerConfigurationFactory()
      : this(null, null)
    { }

    public StageServerConfigurationFactory(string username, string password)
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
