using System;

namespace Identity.Product.Services.Interfaces
{
    /// <summary>
    /// The server URI interface.
    /// </summary>
    public interface IServerUri
    {
        /// <summary>
        /// Gets the URI of the specified server.
        /// </summary>
        /// <param name="server">The server.</param>
        /// <returns>Uri.</returns>
        Uri GetUri(AccountController.ServerEnum server);

        /// <summary>
        /// Gets the URI for the selected server.
        /// </summary>
        /// <returns>Uri.</returns>
        Uri GetServerUriFromSettings();
    }
}
