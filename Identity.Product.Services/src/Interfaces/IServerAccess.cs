using System;
using System.Threading.Tasks;
using Identity.Product.Services.Model;
using Identity.Product.UI.Interfaces;

namespace Identity.Product.Services.Interfaces
{
    /// <summary>
    /// The server access interface.
    /// </summary>
    public interface IServerAccess : IConnection
    {
        /// <summary>
        /// Gets an access and refresh token using an auth code.
        /// </summary>
        /// <param name="authcode">The authcode.</param>
        /// <param name="redirectUri">The redirect URI.</param>
        /// <returns>Task with a Token instance.</returns>
        Task<Token> GetTokenAsync(string authcode, Uri redirectUri);

        /// <summary>
        /// Gets an access and refresh token using a refresh token.
        /// </summary>
        /// <param name="profile">The profile.</param>
        /// <returns>Token.</returns>
        Task<Token> GetTokenAsync(UserProfile profile);

        /// <summary>
        /// A helper for getting the user's profile information.
        /// </summary>
        /// <param name="profile">User's profile information.</param>
        Task<User> GetUserAsync(UserProfile profile);

        /// <summary>
        /// A helper for getting the user's survey information.
        /// </summary>
        /// <param name="profile">User's profile information.</param>
        /// <param name="product">The product.</param>
        Task<Survey> GetSurveyAsync(ProductData product, UserProfile profile);

        /// <summary>
        /// Gets the access token.
        /// </summary>
        /// <param name="profile">The profile.</param>
        void GetAccessToken(UserProfile profile);

        /// <summary>
        /// Call back for token after sign in request.
        /// </summary>
        /// <param name="signInToken">Supplied sign in token.</param>
        /// <returns>Newly created token with new access/refresh tokens.</returns>
        Token GetFullAccessTokenFromSignInToken(string signInToken);

        /// <summary>
        /// Gets the temporary sign in token.
        /// </summary>
        /// <param name="profile">The profile.</param>
        /// <returns>Sign in token.</returns>
        string GetSignInToken(UserProfile profile);
    }
}
