/*
 * Asks the update web service whether a newer version of the product exists and records the answer
 * as the product's status: UpdateAvailable with link, version and hash, UpdateNotAvailable, or
 * Failure.
 */
using System;
using System.Diagnostics;
using SOLVOFENUpdaterSettings;
using Utilities;
using ValneRa.obsadex.tscupdater.webservice;

namespace ValneRa.StateClasses
{
    internal class CheckingState : State
    {
        protected override void DoWork()
        {
            Logging.Info("CheckingState.DoWork");
            // Saved before the call, so a run that stops during the call leaves CheckingForUpdate
            // in the file.
            UpdateSettingsFile(StatusValue.CheckingForUpdate, null);

            UpdateInformation info;
            try
            {
                using (var service = new SolvofenUpdaterWebService())
                {
                    if (!string.IsNullOrEmpty(ProductSetting.UpdateServiceUrl))
                    {
                        service.Url = ProductSetting.UpdateServiceUrl;
                    }
                    info = service.CheckForUpdates(ProductSetting.ProductName, ProductSetting.CurrentVersion, ProductSetting.LanguageKey,
                        string.Empty, string.Empty, Environment.OSVersion.VersionString, Environment.Version.ToString(),
                        Environment.GetEnvironmentVariable("PROCESSOR_ARCHITECTURE") ?? string.Empty,
                        Environment.Is64BitOperatingSystem ? "64" : "32", 0);
                }
            }
            catch (Exception ex)
            {
                EventLogHelper.WriteTypeEntry(ex, EventLogEntryType.Warning);
                // The non-null message ends this run's state loop with the product at Failure.
                UpdateSettingsFile(StatusValue.Failure, ex.Message);
                return;
            }

            // No answer and an empty link both count as no update.
            if (info == null || string.IsNullOrEmpty(info.DownloadLink))
            {
                UpdateSettingsFile(StatusValue.UpdateNotAvailable, "Up To Date");
                return;
            }
            ProductUpdate.DownloadUrl = info.DownloadLink;
            ProductUpdate.NextVersion = info.NextVersion;
            ProductUpdate.FileHashCode = info.FileHashCode;
            // A null message lets the loop go on, and the next step turns UpdateAvailable into
            // Downloading.
            UpdateSettingsFile(StatusValue.UpdateAvailable, null);
        }
    }
}
