/*
 * Settings a UI is configured with: language, a header colour as a WPF media Color, whether
 * progress windows show, and file extension filters.
 */
using System.Collections.Generic;
using System.Windows.Media;
using SharedLibrary.Product.UI.Implementation;

namespace SharedLibrary.Product.UI.Interfaces
{
    public interface IUiConfiguration
    {
        LanguageCode LanguageCode { get; set; }

        Color HeaderColor { get; set; }

        bool ShowProgressWindows { get; set; }

        List<string> FileExtensionFilters { get; set; }
    }
}
