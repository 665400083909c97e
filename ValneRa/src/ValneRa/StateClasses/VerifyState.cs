/*
 * Checks the downloaded file against the expected hash. It marks the status Verifying and computes
 * the file's SHA-1 hash, then records success or, on a mismatch, writes an event log warning and
 * stores the computed hash as the message.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using SOLVOFENUpdaterSettings;
using Utilities;

namespace ValneRa.StateClasses
{
    internal class VerifyState : State
    {
        [SuppressMessage("Microsoft.Globalization", "CA1303:DoNotPassLiteralsAsLocalizedParameters")]
        protected override void DoWork()
        {
            Logging.Info("VerifyState.DoWork");

            UpdateSettingsFile(StatusValue.Verifying, null);

            string fileHash = Hash.ComputeSHA1Hash(ProductUpdate.LocalFilePath);
            // Plain string equality, so the expected value must match the helper's output in case
            // and format.
            if (ProductUpdate.FileHashCode == fileHash)
                UpdateSettingsFile(StatusValue.VerificationSucceeded, null);
            else
            {
                // log the event so people know something went wrong
                EventLogHelper.WriteTypeEntry(
                    String.Format(CultureInfo.InvariantCulture, "Verification Failed using {0} to check {1} update to {2}", fileHash, ProductSetting.ProductName, ProductUpdate.NextVersion),
                    EventLogEntryType.Warning);
                UpdateSettingsFile(StatusValue.VerificationFailed, fileHash);
            }
        }
    }
}
