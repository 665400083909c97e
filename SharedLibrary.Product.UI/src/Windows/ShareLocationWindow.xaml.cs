/*
 * Code-behind of the share window. It binds to the view model and forwards OK to Accept and Cancel
 * to Cancel; the view model closes the window through OnCloseWindow.
 */
using System.Windows;
using SharedLibrary.Product.UI.ViewModels;

namespace SharedLibrary.Product.UI.Windows
{
    public partial class ShareLocationWindow : Window
    {
        private readonly ShareLocationWindowVm _viewModel;

        public ShareLocationWindow(ShareLocationWindowVm viewModel)
        {
            InitializeComponent();
            _viewModel = viewModel;
            DataContext = viewModel;
        }

        private void OnOkClick(object sender, RoutedEventArgs e) => _viewModel.Accept();

        private void OnCancelClick(object sender, RoutedEventArgs e) => _viewModel.Cancel();
    }
}
