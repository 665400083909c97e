using ObsaDex.CloudServices.Api.Apis.Library.Model;
using SharedLibrary.Product.UI.Interfaces;

namespace SharedLibrary.Product.UI.ViewModels
{
    /// <summary>
    /// Picks where an exported file goes: any place that takes uploads.
    /// </summary>
    public class ExportWindowVm : ShareLocationWindowVm
    {
        public ExportWindowVm(IServicesProvider servicesProvider, IUiConfiguration uiConfiguration, string fileToExport)
            : base(servicesProvider, null, fileToExport, DestinationAction.Upload)
        {
        }
    }
}
