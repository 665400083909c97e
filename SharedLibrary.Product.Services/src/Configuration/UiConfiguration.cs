/*
 * Holds the interface options a product passes to the shared dialogs. The constructor sets the
 * defaults: English, a black header, progress windows shown, and an empty list of file extension
 * filters.
 */
using System.Collections.Generic;
using System.Windows.Media;
using SharedLibrary.Product.UI.Implementation;
using SharedLibrary.Product.UI.Interfaces;

namespace SharedLibrary.Product.Services.Configuration
{
  public class UiConfiguration : IUiConfiguration
  {
    public UiConfiguration()
    {
      LanguageCode = LanguageCode.English;
      HeaderColor = Colors.Black;
      ShowProgressWindows = true;
      // The filter list starts empty rather than null, so callers can add entries without creating
      // the list first.
      FileExtensionFilters = new List<string>();
    }
    
    #region IUiConfiguration

    public LanguageCode LanguageCode { get; set; }
    public Color HeaderColor { get; set; }
    public bool ShowProgressWindows { get; set; }
    public List<string> FileExtensionFilters { get; set; }

    #endregion
  }
}
