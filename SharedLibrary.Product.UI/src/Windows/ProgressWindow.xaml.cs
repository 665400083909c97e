/*
 * Code-behind of the progress window. It binds to the view model and forwards Cancel, which is
 * dropped while CanCancel is false.
 */
using System.Windows;
using SharedLibrary.Product.UI.ViewModels;

namespace SharedLibrary.Product.UI.Windows
{
    public partial class ProgressWindow : Window
    {
        private readonly ProgressWindowVm _viewModel;

        public ProgressWindow(ProgressWindowVm viewModel)
        {
            InitializeComponent();
            _viewModel = viewModel;
            DataContext = viewModel;
        }

        private void OnCancelClick(object sender, RoutedEventArgs e) => _viewModel.Cancel();
    }
}
