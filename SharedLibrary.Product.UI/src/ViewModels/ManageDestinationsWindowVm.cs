/*
 * Lists the user's places when it is built. RemoveSelected removes the selected place through the
 * services provider, reloads the whole list from the provider and clears the selection.
 */
using System.Collections.Generic;
using ObsaDex.CloudServices.Api.Apis.Library.Model;
using SharedLibrary.Product.UI.Interfaces;

namespace SharedLibrary.Product.UI.ViewModels
{
    /// <summary>
    /// Lists the user's places and removes the one selected.
    /// </summary>
    public class ManageDestinationsWindowVm : ViewModelBase
    {
        private readonly IServicesProvider _servicesProvider;
        private List<Destination> _destinations;
        private Destination _selectedDestination;

        public ManageDestinationsWindowVm(IServicesProvider servicesProvider, IUiConfiguration uiConfiguration)
        {
            _servicesProvider = servicesProvider;
            Destinations = servicesProvider.GetUserDestinations();
        }

        public List<Destination> Destinations { get => _destinations; private set => Set(ref _destinations, value); }
        public Destination SelectedDestination { get => _selectedDestination; set => Set(ref _selectedDestination, value); }

        public void RemoveSelected()
        {
            if (SelectedDestination == null)
            {
                return;
            }
            _servicesProvider.RemoveDestination(SelectedDestination);
            // The list is reloaded from the provider instead of being edited in place, so it shows
            // the provider's state. The new list object also raises PropertyChanged for the
            // binding.
            Destinations = _servicesProvider.GetUserDestinations();
            // Cleared so that the removed place cannot be picked for removal again.
            SelectedDestination = null;
        }
    }
}
