/*
 * Holds the target server and UI settings that a controller reads once when it is constructed; the
 * defaults are the live server and a new UiConfiguration.
 */
using SharedLibrary.Product.Services.Model;
using SharedLibrary.Product.UI.Interfaces;

namespace SharedLibrary.Product.Services.Configuration
{
    public class ProductConfiguration : IProductConfiguration
    {
        public ProductConfiguration()
        {
            TargetServer = TargetServer.Live;
            UiConfiguration = new UiConfiguration();
        }

        public TargetServer TargetServer { get; set; }
        public IUiConfiguration UiConfiguration { get; set; }
    }
}
