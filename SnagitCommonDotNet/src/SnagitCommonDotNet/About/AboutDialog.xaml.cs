using System.Windows;

namespace SnagitCommonDotNet.About
{
    /// <summary>
    /// Shows what AboutDialogViewModel holds; AboutDialogManager sets it as the DataContext.
    /// </summary>
    public partial class AboutDialog : Window
    {
        public AboutDialog()
        {
            InitializeComponent();
        }

        private void OnOkClick(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
