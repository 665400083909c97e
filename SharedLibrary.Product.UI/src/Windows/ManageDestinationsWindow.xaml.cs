/*
 * Code-behind of the manage-places window. It binds to the view model, and Close goes through
 * CloseWindow, which raises OnCloseWindow at most once however often it is clicked.
 */
using System.Windows;
using SharedLibrary.Product.UI.ViewModels;

namespace SharedLibrary.Product.UI.Windows
{
    public partial class ManageDestinationsWindow : Window
    {
        private readonly ManageDestinationsWindowVm _viewModel;

        public ManageDestinationsWindow(ManageDestinationsWindowVm viewModel)
        {
            InitializeComponent();
            _viewModel = viewModel;
            DataContext = viewModel;
        }

        private void OnRemoveClick(object sender, RoutedEventArgs e) => _viewModel.RemoveSelected();

        private void OnCloseClick(object sender, RoutedEventArgs e) => _viewModel.CloseWindow();
    }
}
