// Stand-in for the cloud SDK's sign-in (plain: no sign-in service is reached). A provider hands
// out the access token that the library calls carry.
using System;

namespace ObsaDex.CloudServices.Api.OAuth
{
    public class AccessTokenRequestConfig
    {
        public AccessTokenRequestConfig(string clientId, string clientSecret, string stsBaseUrl, Uri redirectUri, string scope)
        {
            ClientId = clientId;
            Scope = scope;
        }

        public string ClientId { get; }
        public string Scope { get; }
    }

    public interface IOauth2AccessTokenProvider
    {
        string GetAccessToken();
    }

    /// <summary>
    /// Signs in with a user name and password.
    /// </summary>
    public class ResourceOwnerPasswordCredentialAccessTokenProvider : IOauth2AccessTokenProvider
    {
        private readonly string _username;

        public ResourceOwnerPasswordCredentialAccessTokenProvider(AccessTokenRequestConfig config, string username, string password)
        {
            _username = username;
        }

        public string GetAccessToken() => "standin-" + _username;
    }

    /// <summary>
    /// Goes on with a saved token pair; without either token it cannot.
    /// </summary>
    public class ExistingTokenPairAccessTokenProvider : IOauth2AccessTokenProvider
    {
        private readonly ObsaDexAccessToken _token;

        public ExistingTokenPairAccessTokenProvider(AccessTokenRequestConfig config, ObsaDexAccessToken token)
        {
            _token = token;
        }

        public string GetAccessToken()
        {
            if (string.IsNullOrEmpty(_token?.AccessToken) && string.IsNullOrEmpty(_token?.RefreshToken))
                throw new UpdateAuthCredentialsException("The saved sign-in has no tokens.");
            return _token.AccessToken;
        }
    }
}

namespace ObsaDex.CloudServices.Api.Apis
{
    public interface ISignInTokenApi
    {
        SignInToken GetSignInToken();
    }

    public class SignInTokenApi : ISignInTokenApi
    {
        private readonly OAuth.IOauth2AccessTokenProvider _provider;

        public SignInTokenApi(OAuth.IOauth2AccessTokenProvider provider, string stsBaseUrl)
        {
            _provider = provider;
        }

        public SignInToken GetSignInToken() => new SignInToken { Token = "signin-" + _provider.GetAccessToken() };
    }
}
