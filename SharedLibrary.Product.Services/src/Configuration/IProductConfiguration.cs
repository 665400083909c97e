/*
 * Pairs the chosen server environment with the user interface settings, so a product carries both
 * in one settable object.
 */
using SharedLibrary.Product.Services.Model;
using SharedLibrary.Product.UI.Interfaces;

namespace SharedLibrary.Product.Services.Configuration
{
  public interface IProductConfiguration
  {
    TargetServer TargetServer { get; set; }
    IUiConfiguration UiConfiguration { get; set; }
  }
}
