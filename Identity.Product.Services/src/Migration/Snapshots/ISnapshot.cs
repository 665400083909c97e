using Identity.Product.Services.Model;

namespace Identity.Product.Services.Migration.Snapshots
{
    /// <summary>
    /// Encapsulates all data required to migrate snapshot data from a previous release.
    /// </summary>
    internal interface ISnapshot
    {
        /// <summary>
        /// Executes this instance.
        /// </summary>
        /// <param name="cacheFilename">The cache filename.</param>
        /// <param name="profile">The user profile.</param>
        void Execute(string cacheFilename, UserProfile profile);
    }
}
