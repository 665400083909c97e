/*
 * Read-only view of everything needed to reach and authenticate against the services: client
 * identity, scope, user credentials, the three base URLs and the redirect address.
 */
namespace SharedLibrary.Product.Services.Configuration
{
  public interface IServerConfiguration
  {
    string ClientId { get; }
    string ClientSecret { get; }
    string Scope { get; }
    string Username { get; }
    string Password { get; }
    string ApiBaseUrl { get; }
    string StsBaseUrl { get; }
    string StorageBaseUrl { get; }
    string RedirectUrl { get; }
  }
}
