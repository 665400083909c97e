/*
 * Shows the About dialog modally, owned either by a native window handle or by a WPF window.
 * Before showing, it fills the shared AboutDialogViewModel instance with the program name,
 * organization and logo, chosen from what that view model's Controller reports about the license.
 * The Controller must already be set on the view model, as DotNetAboutDialog.CreateAboutDialog
 * does, or reading it fails here.
 */
using System;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Media.Imaging;

namespace SnagitCommonDotNet.About
{
    public static class AboutDialogManager
    {
        static public void ShowAboutDialog(IntPtr parentHandle)
        {
            var wnd = new AboutDialog();
            // Sets the owner as a raw window handle, so a native parent window can own the WPF
            // dialog.
            new WindowInteropHelper(wnd).Owner = parentHandle;
            ShowAboutWindowImpl(wnd);
        }

        static public void ShowAboutDialog(Window parent)
        {
            var wnd = new AboutDialog() { Owner = parent };
            ShowAboutWindowImpl(wnd);
        }

        static private void ShowAboutWindowImpl(Window window)
        {
            // The view model is filled before it becomes the DataContext, so the bindings read the
            // final values when the dialog opens.
            UpdateLicenseInformation(AboutDialogViewModel.Instance());
            window.DataContext = AboutDialogViewModel.Instance();
            window.ShowDialog();
        }

        static private void UpdateLicenseInformation(AboutDialogViewModel vm)
        {
            var controller = vm.Controller;
            vm.LicenseType = controller.GetLicenseType();
            var logoUri = new Uri("pack://application:,,,/SnagitCommonDotNetRes;component/Images/SnagItAboutLogo.png");
            // Academic licenses get the organization text and the academic logo, but ProgramName
            // is left unchanged. Otherwise beta mode wins over the eval check.
            if (vm.LicenseType == LicenseType.LicenseAcedemic)
            {
                vm.OrganizationDisplay = controller.GetOrganizationString();
                logoUri = new Uri("pack://application:,,,/SnagitCommonDotNetRes;component/Images/SnagItAboutLogo_academic.png");
            }
            else
            {
                if (controller.IsBetaMode())
                {
                    vm.ProgramName = SnagitCommonDotNetRes.Resources.AboutBetaVersion;
                }
                else if(vm.LicenseType == LicenseType.LicenseEval)
                {
                    vm.ProgramName = SnagitCommonDotNetRes.Resources.AboutUnregisterdVersion;
                }
                else
                {
                    vm.ProgramName = SnagitCommonDotNetRes.Resources.AboutSnagit;
                }
            }
            // Lectora mode replaces whichever logo was picked above, including the academic one.
            if(controller.IsLectoraMode())
            {
                logoUri = new Uri("pack://application:,,,/SnagitCommonDotNetRes;component/Images/SnagItAboutLogo_Lectora.png");
            }

            var bitmapImage = new BitmapImage();
            bitmapImage.BeginInit();
            bitmapImage.UriSource = logoUri;
            bitmapImage.EndInit();
            vm.LogoSource = bitmapImage;
        }
    }
}
