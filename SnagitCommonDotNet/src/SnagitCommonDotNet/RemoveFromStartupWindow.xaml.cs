/*
 * Window whose XAML layout loads at construction, and which the user can drag around by mouse.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace SnagitCommonDotNet
{
	/// <summary>
	/// Interaction logic for RemoveFromStartupWindow.xaml
	/// </summary>
	public partial class RemoveFromStartupWindow : Window
	{
		public RemoveFromStartupWindow()
		{
			this.InitializeComponent();
		}

		private void DragWindow(object sender, MouseButtonEventArgs e)
		{
			// WPF's DragMove throws InvalidOperationException unless the left mouse button is held
			// down.
			this.DragMove();
		}

	}
}
