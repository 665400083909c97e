/*
 * Describes a stored sign-in token with its lifetime fields and account details. It also defines
 * conversion into the service library's access token type. IsActivated is a string here, not a
 * bool.
 */
using ObsaDex.CloudServices.Api.OAuth;

namespace SharedLibrary.Product.Services.Model
{
  public interface IToken
  {
    System.DateTime CreationTime { get; set; }
    string Scope { get; set; }
    string AccessToken { get; set; }
    string TokenType { get; set; }
    int ExpiresIn { get; set; }
    string RefreshToken { get; set; }
    string ObsadexId { get; set; }
    string EmailAddress { get; set; }
    string DisplayName { get; set; }
    string IsActivated { get; set; }
    ObsaDexAccessToken ToObsaDexAccessToken();    
  }
}
