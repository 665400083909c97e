/*
 * Command-line updater: with the argument "all" it loads the settings file beside the executable,
 * runs each product through the update states in file order, and prints each product's final
 * status with this run's message.
 */
using System;
using System.Configuration;
using System.IO;
using System.Reflection;
using SOLVOFENUpdaterSettings;
using ValneRa.StateClasses;

namespace ValneRa
{
    internal static class Program
    {
        /// <summary>
        /// "all": takes every product in the settings file through the update cycle.
        /// </summary>
        [STAThread]
        private static int Main(string[] args)
        {
            if (args.Length == 0 || !string.Equals(args[0], "all", StringComparison.OrdinalIgnoreCase))
            {
                Console.Error.WriteLine("usage: ValneRa.exe all");
                return 1;
            }
            var folder = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            // The "settingsFile" app setting names the file, resolved against the executable's
            // folder; UpdaterSettings.xml is used when the key is absent.
            var settings = UpdateAll(Path.Combine(folder, ConfigurationManager.AppSettings["settingsFile"] ?? "UpdaterSettings.xml"));
            foreach (var product in settings.Products)
                Console.WriteLine("{0}: {1} {2}", product.Setting.ProductName, product.Update.CurrentStatus, product.Update.Message);
            return 0;
        }

        internal static UpdaterSettingsFile UpdateAll(string settingsFile)
        {
            // Loading links every product's update back to this file object, so each status change
            // a state records saves the whole file.
            var settings = UpdaterSettingsFile.Load(settingsFile);
            foreach (var product in settings.Products)
                StateManager.IterateThroughTheStates(product.Setting, product.Update, false);
            return settings;
        }
    }
}
