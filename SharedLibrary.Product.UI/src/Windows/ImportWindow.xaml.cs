/*
 * Code-behind of the import window. It binds to the view model and forwards the top, open and
 * cancel clicks to Top, Open and Cancel, and closing is left to the view model's OnCloseWindow.
 */
using System.Windows;
using SharedLibrary.Product.UI.ViewModels;

namespace SharedLibrary.Product.UI.Windows
{
    public partial class ImportWindow : Window
    {
        private readonly ImportWindowVm _viewModel;

        public ImportWindow(ImportWindowVm viewModel)
        {
            InitializeComponent();
            _viewModel = viewModel;
            DataContext = viewModel;
        }

        private void OnTopClick(object sender, RoutedEventArgs e) => _viewModel.Top();

        private void OnOpenClick(object sender, RoutedEventArgs e) => _viewModel.Open();

        private void OnCancelClick(object sender, RoutedEventArgs e) => _viewModel.Cancel();
    }
}
