using SOLVOFENUpdaterSettings;

namespace ValneRa.StateClasses
{
    /// <summary>
    /// One step of the update cycle. A step either moves the status on or does its work; the
    /// loop in StateManager ends once a step leaves a Message.
    /// </summary>
    internal abstract class State
    {
        internal ProductUpdateViewModel ProductUpdate { get; set; }
        internal ProductSettingViewModel ProductSetting { get; set; }

        protected abstract void DoWork();

        internal void DoCorrectActionForCurrentState()
        {
            switch (ProductUpdate.CurrentStatus)
            {
                case StatusValue.UpdateAvailable:
                    UpdateSettingsFile(StatusValue.Downloading, null);
                    break;
                case StatusValue.DownloadSucceeded:
                    UpdateSettingsFile(StatusValue.Verifying, null);
                    break;
                case StatusValue.LegacyVerificationSucceeded:
                case StatusValue.VerificationSucceeded:
                    UpdateSettingsFile(StatusValue.ReadyToInstall, null);
                    break;
                case StatusValue.Installed:
                    // A version installed by an earlier run starts a new check.
                    if (ProductSetting.CurrentVersion == ProductUpdate.NextVersion)
                    {
                        UpdateSettingsFile(StatusValue.UpToDate, null);
                        break;
                    }
                    ProductSetting.CurrentVersion = ProductUpdate.NextVersion;
                    UpdateSettingsFile(StatusValue.Installed, "Installed");
                    break;
                default:
                    DoWork();
                    break;
            }
        }

        protected void UpdateSettingsFile(StatusValue status, string message)
        {
            ProductUpdate.CurrentStatus = status;
            ProductUpdate.Message = message;
            ProductUpdate.SaveToSettingsFile();
        }
    }
}
