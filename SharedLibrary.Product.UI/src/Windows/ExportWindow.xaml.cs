/*
 * Code-behind of the export window. It binds to the view model and forwards OK to Accept and
 * Cancel to Cancel; the window never closes itself here and leaves that to the view model's
 * OnCloseWindow.
 */
using System.Windows;
using SharedLibrary.Product.UI.ViewModels;

namespace SharedLibrary.Product.UI.Windows
{
    public partial class ExportWindow : Window
    {
        private readonly ExportWindowVm _viewModel;

        public ExportWindow(ExportWindowVm viewModel)
        {
            InitializeComponent();
            _viewModel = viewModel;
            DataContext = viewModel;
        }

        private void OnOkClick(object sender, RoutedEventArgs e) => _viewModel.Accept();

        private void OnCancelClick(object sender, RoutedEventArgs e) => _viewModel.Cancel();
    }
}
