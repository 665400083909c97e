/*
 * Shows the shared library's about dialog with fixed answers, then writes three typed settings
 * through the registry bridge and prints what reading them back returns.
 */
using System;
using SnagitCommonDotNet.About;
using SnagitCommonDotNet.Registry;

namespace CommonHost
{
    /// <summary>
    /// Answers the dialog's questions with constants: a standard license, no organization, and both
    /// mode flags off.
    /// </summary>
    internal class AboutController : IAboutDialogController
    {
        public LicenseType GetLicenseType() => LicenseType.LicenseStandard;
        public string GetOrganizationString() => string.Empty;
        public bool IsBetaMode() => false;
        public bool IsLectoraMode() => false;
        public string GetVersionString() => "Version 1.0.0";
        public string GetCopyrightString() => "Copyright (c) ObsaDex";
    }

    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            try
            {
                // When the dialog's types or assemblies cannot be loaded, those two exception
                // types are caught and reported; any other exception still ends the program.
                ShowAbout();
            }
            catch (Exception ex) when (ex is TypeLoadException || ex is System.IO.FileNotFoundException)
            {
                Console.WriteLine("about dialog: needs WPF, which does not run here ({0})", ex.GetType().Name);
            }

            IRegistryConfig settings = new RegistryConfigBridge();
            // Each item pairs a name with a default; SetValue stores the second argument under
            // that name, and GetValue below reads it through a new item with the same name and
            // default.
            settings.SetValue(new BoolItem("ShowToaster", true), false);
            settings.SetValue(new IntItem("CaptureDelay", 0), 5);
            settings.SetValue(new StringItem("OutputFolder", string.Empty), "Captures");
            Console.WriteLine("ShowToaster = {0}", settings.GetValue(new BoolItem("ShowToaster", true)));
            Console.WriteLine("CaptureDelay = {0}", settings.GetValue(new IntItem("CaptureDelay", 0)));
            Console.WriteLine("OutputFolder = {0}", settings.GetValue(new StringItem("OutputFolder", string.Empty)));
        }

        private static void ShowAbout()
        {
            var about = new DotNetAboutDialog();
            about.CreateAboutDialog(new AboutController());
            about.ShowAboutDialog();
        }
    }
}
