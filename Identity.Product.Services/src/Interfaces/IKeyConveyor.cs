using System.Collections.Generic;
using System.Threading.Tasks;
using Identity.Product.Services.Model;

namespace Identity.Product.Services.Interfaces
{
    /// <summary>
    /// The activation interface.
    /// </summary>
    public interface IKeyConveyor
    {
        /// <summary>
        /// Initializes the conveyor.
        /// </summary>
        /// <param name="product">The product.</param>
        /// <param name="profile">The users profile.</param>
        void Init(ProductData product, UserProfile profile);

        /// <summary>
        /// Gets the user's keys.
        /// </summary>
        /// <returns>Task.</returns>
        Task<List<License>> RetrieveKeysAsync();

        /// <summary>
        /// Sends the user's key.
        /// </summary>
        /// <returns>Task.</returns>
        Task SendKeyAsync();

        /// <summary>
        /// Deletes the user's key.
        /// </summary>
        void DeleteKey();
    }
}
