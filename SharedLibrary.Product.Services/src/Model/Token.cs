/*
 * A plain mutable token holder with no logic except copying every field, one to one, into a new
 * ObsaDexAccessToken. This keeps the stored form and the service library's form interchangeable.
 */
using System;
using ObsaDex.CloudServices.Api.OAuth;

namespace SharedLibrary.Product.Services.Model
{  
  public class Token : IToken
  {
    public Token()
    { }
    
    #region IToken implementation

    public System.DateTime CreationTime { get; set; }
    public string Scope { get; set; }
    public string AccessToken { get; set; }
    public string TokenType { get; set; }
    public int ExpiresIn { get; set; }
    public string RefreshToken { get; set; }
    public string ObsadexId { get; set; }
    public string EmailAddress { get; set; }
    public string DisplayName { get; set; }
    public string IsActivated { get; set; }

    /// <summary>
    /// Each call builds a new object, so later edits to this token do not reach an access token
    /// returned earlier. The copied fields are strings, an int and a DateTime.
    /// </summary>
    public ObsaDexAccessToken ToObsaDexAccessToken()
    {
      return
        new ObsaDexAccessToken
        {
          CreationTime = CreationTime,
          Scope = Scope,
          AccessToken = AccessToken,
          TokenType = TokenType,
          ExpiresIn = ExpiresIn,
          RefreshToken = RefreshToken,
          ObsadexId = ObsadexId,
          EmailAddress = EmailAddress,
          DisplayName = DisplayName,
          IsActivated = IsActivated
        };
    }

    #endregion
  }
}
