/*
 * Drives the updater through its states. The status stored in the product update selects one of
 * four State classes, which does its work and updates the status, and the loop repeats until a
 * state leaves a non-empty Message. GetStateObject maps groups of statuses to state types, keeps
 * the existing object while the type stays the same, and hands it the current setting and update
 * objects. Statuses left over from a failed or empty earlier run are reset first, so the loop
 * starts with a fresh check.
 */
using System;
using System.Globalization;
using SOLVOFENUpdaterSettings;
using Utilities;

namespace ValneRa.StateClasses
{
    internal static class StateManager
    {
        /// <summary>
        /// Loops until we get to Installing or Up To Date
        /// </summary>
        /// <param name="productSetting">the productsetting we are working with</param>
        /// <param name="productUpdate">the productupdate information we are working with</param>
        /// <param name="forceInstall">Skip the check to see if the product is runnning</param>
        internal static void IterateThroughTheStates(ProductSettingViewModel productSetting, ProductUpdateViewModel productUpdate, bool forceInstall)
        {
            State state = null;

            // Example: a stored VerificationFailed with the file hash as its message becomes
            // UpToDate with an empty message, so the loop below runs, and GetStateObject then
            // turns UpToDate into Starting.
            if (productUpdate.CurrentStatus == StatusValue.UpdateNotAvailable ||
                productUpdate.CurrentStatus == StatusValue.DownloadFailed ||
                productUpdate.CurrentStatus == StatusValue.VerificationFailed ||
                productUpdate.CurrentStatus == StatusValue.Failure)
            {
                productUpdate.CurrentStatus = StatusValue.UpToDate;
                productUpdate.Message = string.Empty;
                productUpdate.SaveToSettingsFile();
            }

            Logging.Info(String.Format(CultureInfo.InvariantCulture, "StateManager: IterateThroughTheStates: Message: {0}, Install? {1}", productUpdate.Message, forceInstall ? "yes" : "no"));
            // Only a non-empty Message stops the loop; the states pass text such as 'Ready To
            // Install' or a failure message to UpdateSettingsFile, while their success steps pass
            // null. If Message is already non-empty on entry, no state runs.
            while (string.IsNullOrEmpty(productUpdate.Message))
            {
                GetStateObject(productSetting, productUpdate, ref state);
                // The caller's flag is applied on every pass, to a reused InstallState as well as
                // to a new one.
                if (state.GetType() == typeof(InstallState))
                {
                    var installState = state as InstallState;
                    installState.ForceInstall = forceInstall;
                }
                state.DoCorrectActionForCurrentState();
                // A 25 ms pause between passes keeps a state that returns at once from running in
                // a tight loop.
                System.Threading.Thread.Sleep(25);
            }
        }

        /// <summary>
        /// Gets the State for the CurrentStatus and reuses the current State objects if appropriate
        /// </summary>
        /// <param name="productUpdate">the productinfo to tell us what state to be in</param>
        /// <param name="stateObject">the object that represents that state</param>
        internal static void GetStateObject(ProductSettingViewModel productSetting, ProductUpdateViewModel productUpdate, ref State stateObject)
        {
            // A null update leaves stateObject as it was passed in and assigns no setting or
            // update.
            if (productUpdate == null)
                return;

            // Comparing the existing type lets one object serve while the status stays in its
            // group, e.g. Downloading then DownloadSucceeded reuse the same DownloadState; a
            // status not listed below leaves stateObject unchanged.
            var currentStateType = stateObject == null ? null : stateObject.GetType();

            Logging.Info("GetStateObject: Status=" + productUpdate.CurrentStatus);
            switch (productUpdate.CurrentStatus)
            {
                case StatusValue.Starting:
                case StatusValue.CheckingForUpdate:
                case StatusValue.UpdateAvailable:
                case StatusValue.UpdateNotAvailable:
                    if (stateObject == null || currentStateType != typeof(CheckingState))
                        stateObject = new CheckingState();
                    break;
                case StatusValue.DownloadCanceled:
                case StatusValue.Downloading:
                case StatusValue.DownloadSucceeded:
                case StatusValue.DownloadFailed:
                    if (stateObject == null || currentStateType != typeof(DownloadState))
                        stateObject = new DownloadState();
                    break;
                case StatusValue.LegacyVerificationSucceeded:
                case StatusValue.Verifying:
                case StatusValue.VerificationSucceeded:
                case StatusValue.VerificationFailed:
                    if (stateObject == null || currentStateType != typeof(VerifyState))
                        stateObject = new VerifyState();
                    break;
                case StatusValue.ReadyToInstall:
                case StatusValue.Installing:
                case StatusValue.Installed:
                case StatusValue.Failure:
                    if (stateObject == null || currentStateType != typeof(InstallState))
                        stateObject = new InstallState();
                    break;
                // UpToDate starts a new cycle: the status is rewritten to Starting and saved
                // before CheckingState runs.
                case StatusValue.UpToDate:
                    productUpdate.CurrentStatus = StatusValue.Starting;
                    productUpdate.SaveToSettingsFile();
                    if (stateObject == null || currentStateType != typeof(CheckingState))
                        stateObject = new CheckingState();
                    break;
            }

            // Setting and update are reassigned on every call, so a reused object always works on
            // the objects passed in this time.
            if (stateObject != null)
            {
                stateObject.ProductUpdate = productUpdate;
                stateObject.ProductSetting = productSetting;
            }
        }
    }
}
