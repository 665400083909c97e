using Identity.Product.Services.Interfaces;
using Identity.Product.Services.Model;

namespace Identity.Product.Services.Impl.KeyConveyor
{
    internal static class Factory
    {
        /// <summary>
        /// Obtains the conveyor.
        /// </summary>
        /// <param name="product">The product.</param>
        /// <param name="profile">The profile.</param>
        /// <returns>IKeyConveyor instance.</returns>
        public static IKeyConveyor GetKeyConveyor(ProductData product, UserProfile profile)
        {
            // Init is called here so the returned conveyor is ready; constructing one directly
            // requires calling Init first.
            var conveyor = new ActivationKeyConveyor();
            conveyor.Init(product, profile);
            return conveyor;
        }
    }
}
