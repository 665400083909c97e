/*
 * Builds and shows modal CustomMessageBox dialogs for the app's fixed error, warning and
 * confirmation messages, then reduces the button the user pressed to a Yes, No or Cancel response.
 * The two enum-driven methods and ShowOkMessageBox first move onto the WPF dispatcher thread when
 * called from another thread. They then pick message, title, icon and buttons in a switch, show
 * the dialog, and pass the returned button id through MapResultsNumber. Button ids come from three
 * shared constants, so a response reflects which id a button carries rather than its label. The
 * interop overload takes caller-built buttons and returns the raw id instead.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using SnagitCommonDotNet.DynamicResources;
using SnagitCommonDotNetRes;
using StringResources = SnagitCommonDotNetRes.Resources;

namespace SnagitCommonDotNet.Utilities.MessageBoxes
{
    /// <summary>
    /// Holds no per-dialog state. Every call creates a fresh CustomMessageBox, and the only field
    /// is the resource wrapper that some license dialogs read their text through. Implements both
    /// factory interfaces: the enum-based methods serve IMessageBoxFactory, and the ButtonInfo
    /// overload returns raw ids for IMessageBoxFactoryInterop callers.
    /// </summary>
    internal sealed class MessageBoxFactory : IMessageBoxFactory, IMessageBoxFactoryInterop
    {
        /// <summary>
        /// Also the value dialogResult starts from when no dialog is built, so "nothing shown" and
        /// a pressed CancelId button both map to MessageBoxResponse.Cancel. MapResultsNumber maps
        /// any id other than YesId and NoId to Cancel as well.
        /// </summary>
        private const int CancelId = 0;
        /// <summary>
        /// BuildSingleButtonDialog gives its only button this id, so acknowledging any one-button
        /// dialog reports Yes. This holds even when that button reads Close or Enter a different
        /// key.
        /// </summary>
        private const int YesId = 1;
        /// <summary>
        /// In most two-button confirmations this marks the declining button, but some dialogs put
        /// it on Learn more, OK, Cancel or Exit. A No response therefore means "the NoId button of
        /// that particular dialog", and callers branch on it per message type.
        /// </summary>
        private const int NoId = 2;

        /// <summary>
        /// Read only by eight license cases, which look up their message and title by key. Every
        /// other text, including all button labels, comes straight from StringResources.
        /// </summary>
        private readonly IDynamicResourcesWrapper _resources;

        /// <summary>
        /// Stores the wrapper without a null check. A null wrapper would only surface as a
        /// NullReferenceException when one of the license cases that call GetResource runs.
        /// </summary>
        public MessageBoxFactory(IDynamicResourcesWrapper resources)
        {
            _resources = resources;
        }

        /// <summary>
        /// Returns the mapped button response and, only when the caller asked for the checkbox and
        /// the user ticked it, DontShowAgain = true. Any enum value not listed in the switch builds
        /// no dialog: nothing is shown and the result is Cancel with DontShowAgain false. For
        /// example, FailedToStartTimedCapture with the OK button pressed gives YesId, which becomes
        /// MessageBoxResponse.Yes.
        /// </summary>
        public ShowMessageResult ShowMessageBox(MessageBoxType messageBoxType, bool showDontShowAgainCheckBox = false)
        {
            // Ensure function is called on UI thread
            var dispatcher = Application.Current?.Dispatcher;
            // CheckAccess is false when the caller is off the dispatcher's thread. Invoke then
            // blocks that caller until the recursive call finishes on the UI thread and hands its
            // result back. When Application.Current is null there is no dispatcher, and the dialog
            // is built on whatever thread called.
            if (dispatcher != null && !dispatcher.CheckAccess())
            {
                // Wrap the dispatcher call in a func so we could return the result of that call if necessary
                return (ShowMessageResult)dispatcher.Invoke(() => ShowMessageBox(messageBoxType, showDontShowAgainCheckBox));
            }

            // Starting from null lets an unmatched enum value fall through to the no-dialog path
            // after the switch.
            CustomMessageBox customMessageBox = null;

            // Cases built by hand call AddButton(label, id, flag, flag). The interop overload
            // below passes ButtonInfo.IsCancel third and IsDefault fourth, so the third argument
            // marks the cancel button and the fourth the default one. Where a call omits them,
            // AddButton's own parameter defaults apply.
            switch (messageBoxType)
            {
                #region Miscellaneous

                // Plain notices here share one pattern: message, title, a single OK button
                // carrying YesId, and an icon. Apart from the texts, cases differ only in the icon
                // (Alert, Information, Error or None), so adding a notice usually means copying a
                // case and changing those four arguments.
                case MessageBoxType.FailedToStartTimedCapture:
                    customMessageBox = BuildSingleButtonDialog(
                        StringResources.ErrorFailedToStartTimedCapture,
                        StringResources.IDS_ERROR_TITLE,
                        StringResources.ButtonOk,
                        CustomMessageBoxIconType.Alert);
                    break;
                case MessageBoxType.EmptyCapture:
                    customMessageBox = BuildSingleButtonDialog(
                        StringResources.ErrorEmptyCapture,
                        StringResources.IDS_ERROR_TITLE,
                        StringResources.ButtonOk,
                        CustomMessageBoxIconType.Alert);
                    break;
                case MessageBoxType.CaptureFileDoesNotExist:
                    customMessageBox = BuildSingleButtonDialog(
                        StringResources.ErrorCaptureFileDoesNotExist,
                        StringResources.IDS_ERROR_TITLE,
                        StringResources.ButtonOk,
                        CustomMessageBoxIconType.Alert);
                    break;
                case MessageBoxType.UnableToSaveTempFile:
                    customMessageBox = BuildSingleButtonDialog(
                        StringResources.ErrorUnableToSaveTempFile,
                        StringResources.IDS_ERROR_TITLE,
                        StringResources.ButtonOk,
                        CustomMessageBoxIconType.Alert);
                    break;
                case MessageBoxType.PresetImportError:
                    customMessageBox = BuildSingleButtonDialog(
                        StringResources.ErrorPresetImport, 
                        StringResources.IDS_ERROR_TITLE,
                        StringResources.ButtonOk,
                        CustomMessageBoxIconType.Alert);
                    break;
                case MessageBoxType.FailedToSetOneShotTimer:
                    customMessageBox = BuildSingleButtonDialog(
                        StringResources.ErrorOneShotTimer,
                        StringResources.IDS_ERROR_TITLE,
                        StringResources.ButtonOk,
                        CustomMessageBoxIconType.Alert);
                    break;
                // Uses the Information icon under the error title, as TextCaptureProfileImported
                // does; the neighbouring clipboard and capture errors use Alert.
                case MessageBoxType.ClipboardChainStarted:
                    customMessageBox = BuildSingleButtonDialog(
                        StringResources.ErrorClipboardChainStarted,
                        StringResources.IDS_ERROR_TITLE,
                        StringResources.ButtonOk,
                        CustomMessageBoxIconType.Information);
                    break;
                case MessageBoxType.SendingToClipboardWithClipboardChainEnabled:
                    customMessageBox = BuildSingleButtonDialog(
                        StringResources.ErrorSendingToClipboardWithClipboardChainEnabled,
                        StringResources.IDS_ERROR_TITLE,
                        StringResources.ButtonOk,
                        CustomMessageBoxIconType.Alert);
                    break;
                case MessageBoxType.TextCaptureProfileImported:
                    customMessageBox = BuildSingleButtonDialog(
                        StringResources.ErrorTextCaptureProfileImported,
                        StringResources.IDS_ERROR_TITLE,
                        StringResources.ButtonOk,
                        CustomMessageBoxIconType.Information);
                    break;
                // Turn off is the YesId default button. Cancel carries NoId and the cancel flag,
                // so choosing it reports MessageBoxResponse.No, not Cancel; callers proceed only
                // on Yes.
                case MessageBoxType.ChangeSimplifyModeConfirmation:
                    customMessageBox = new CustomMessageBox(StringResources.SimplifyTurnOffWarningMessage, StringResources.SimplifyTurnOffWarningTitle, null, CustomMessageBoxIconType.None);
                    customMessageBox.AddButton(StringResources.SimplifyTurnOffButton, YesId, false, true);
                    customMessageBox.AddButton(StringResources.CancelButtonText, NoId, true, false);
                    break;
                // Only case in the class that passes a non-null third constructor argument (the
                // question string). Every other dialog passes null there.
                case MessageBoxType.ChangeSimplifyDetailConfirmation:
                    customMessageBox = new CustomMessageBox(StringResources.SimplifyDetailChgWarningMessage, StringResources.SimplifyDetailChgWarningTitle, StringResources.SimplifyDetailChgWarningQuestion, CustomMessageBoxIconType.None);
                    customMessageBox.AddButton(StringResources.SimplifyDetailChgConfirmButton, YesId, false, true);
                    customMessageBox.AddButton(StringResources.CancelButtonText, NoId, true, false);
                    break;
                // The plugin install errors share OutputInstallErrorTitle and show no icon, unlike
                // the error-titled notices above.
                case MessageBoxType.OldPlugin:
                    customMessageBox = BuildSingleButtonDialog(
                        StringResources.OutputInstallErrorOldPlugin,
                        StringResources.OutputInstallErrorTitle,
                        StringResources.ButtonOk,
                        CustomMessageBoxIconType.None);
                    break;
                case MessageBoxType.InvalidPlugin:
                    customMessageBox = BuildSingleButtonDialog(
                        StringResources.OutputInstallErrorInvalid,
                        StringResources.OutputInstallErrorTitle,
                        StringResources.ButtonOk,
                        CustomMessageBoxIconType.None);
                    break;
                case MessageBoxType.IncompatiblePluginSnagitIsNewer:
                    customMessageBox = BuildSingleButtonDialog(
                        StringResources.OutputInstallErrorIncompatibleSnagitNewer,
                        StringResources.OutputInstallErrorTitle,
                        StringResources.ButtonOk,
                        CustomMessageBoxIconType.None);
                    break;
                case MessageBoxType.IncompatiblePluginPluginIsNewer:
                    customMessageBox = BuildSingleButtonDialog(
                        StringResources.OutputInstallErrorIncompatiblePluginNewer,
                        StringResources.OutputInstallErrorTitle,
                        StringResources.ButtonOk,
                        CustomMessageBoxIconType.None);
                    break;
                case MessageBoxType.NoPermissionToInstallPlugin:
                    customMessageBox = BuildSingleButtonDialog(
                        StringResources.OutputInstallErrorFolderPermissions,
                        StringResources.OutputInstallErrorTitle,
                        StringResources.ButtonOk,
                        CustomMessageBoxIconType.None);
                    break;
                // Uses its own update title and message rather than the install title shared by
                // the cases just above.
                case MessageBoxType.PluginUpdateError:
                    customMessageBox = BuildSingleButtonDialog(
                        StringResources.OutputUpdateError,
                        StringResources.OutputUpdateErrorTitle,
                        StringResources.ButtonOk,
                        CustomMessageBoxIconType.None);
                    break;
                // Adds Cancel before Discard, the reverse of the neighbouring confirmations.
                // Discard is still the YesId default and Cancel the NoId cancel button, so the
                // mapping to Yes or No is unaffected by the order.
                case MessageBoxType.DiscardTranslationConfirmation:
                    customMessageBox = new CustomMessageBox(StringResources.DiscardTranslationReviewMessage, StringResources.DiscardTranslationReviewTitle, null, CustomMessageBoxIconType.None);
                    customMessageBox.AddButton(StringResources.DiscardTranslationReviewCancel, NoId, true, false);
                    customMessageBox.AddButton(StringResources.DiscardTranslationReviewDiscard, YesId, false, true);
                    break;
                // These three translation-import notices are titled ImportTranslation and differ
                // only in their message.
                case MessageBoxType.InvalidTranslationData:
                    customMessageBox = BuildSingleButtonDialog(
                        StringResources.ImportedDataInvalid,
                        StringResources.ImportTranslation,
                        StringResources.ButtonOk,
                        CustomMessageBoxIconType.None);
                    break;
                case MessageBoxType.UnsupportedXliffVersion:
                    customMessageBox = BuildSingleButtonDialog(
                        StringResources.XliffMustBeVersion1pt2,
                        StringResources.ImportTranslation,
                        StringResources.ButtonOk,
                        CustomMessageBoxIconType.None);
                    break;
                case MessageBoxType.TargetLanguagesMissing:
                    customMessageBox = BuildSingleButtonDialog(
                        StringResources.SomeXliffTargetLanguagesMissing,
                        StringResources.ImportTranslation,
                        StringResources.ButtonOk,
                        CustomMessageBoxIconType.None);
                    break;
                // From here the video, panoramic and camera notices use the Error icon under the
                // error title.
                case MessageBoxType.VideoDisabled:
                    customMessageBox = BuildSingleButtonDialog(
                        StringResources.IDS_VIDEO_DISABLED,
                        StringResources.IDS_ERROR_TITLE,
                        StringResources.ButtonOk,
                        CustomMessageBoxIconType.Error);
                    break;
                case MessageBoxType.VideoMediaPackNotInstalled:
                    customMessageBox = BuildSingleButtonDialog(
                        StringResources.IDS_NEED_VIDEO_PACK_MESSAGE,
                        StringResources.IDS_ERROR_TITLE,
                        StringResources.ButtonOk,
                        CustomMessageBoxIconType.Error);
                    break;
                case MessageBoxType.PanoramicDisabled:
                    customMessageBox = BuildSingleButtonDialog(
                        StringResources.IDS_PANORAMIC_DISABLED,
                        StringResources.IDS_ERROR_TITLE,
                        StringResources.ButtonOk,
                        CustomMessageBoxIconType.Error);
                    break;
                case MessageBoxType.CameraBusyError:
                    customMessageBox = BuildSingleButtonDialog(
                        StringResources.WebcamBusyError,
                        StringResources.IDS_ERROR_TITLE,
                        StringResources.ButtonOk,
                        CustomMessageBoxIconType.Error);
                    break;
                // The only Yes/No question in this region titled with IDS_ERROR_TITLE. No is
                // cancel-flagged, so callers receive Yes or No rather than Cancel from its
                // buttons.
                case MessageBoxType.CameraRemovedError:
                    customMessageBox = new CustomMessageBox(StringResources.IDS_RECORDER_UI_CONFIRM_CAMERA_ERROR, StringResources.IDS_ERROR_TITLE, null, CustomMessageBoxIconType.Question);
                    customMessageBox.AddButton(StringResources.ButtonYes, YesId, false, true);
                    customMessageBox.AddButton(StringResources.ButtonNo, NoId, true, false);
                    break;
                case MessageBoxType.UnableToStartDownload:
                    customMessageBox = BuildSingleButtonDialog(
                        StringResources.UnableToStartAssetDownload,
                        StringResources.IDS_ERROR_TITLE,
                        StringResources.ButtonOk,
                        CustomMessageBoxIconType.Error);
                    break;
                // Passes null as the title, as UnableToChangeStampFolder does in the contextual
                // method.
                case MessageBoxType.UnableToDeleteStamps:
                    customMessageBox = BuildSingleButtonDialog(
                        StringResources.StampDeleteError,
                        null,
                        StringResources.ButtonOk,
                        CustomMessageBoxIconType.None);
                    break;
                // No is cancel-flagged but gives no default flag, leaving that to AddButton's
                // parameter default; Yes is the explicit default.
                case MessageBoxType.ThemeOverwritePrompt:
                    customMessageBox = new CustomMessageBox(StringResources.ToolThemeOverwritePromptMsg, StringResources.ToolThemeOverwritePromptTitle, null, CustomMessageBoxIconType.None);
                    customMessageBox.AddButton(StringResources.ButtonYes, YesId, false, true);
                    customMessageBox.AddButton(StringResources.ButtonNo, NoId, true);
                    break;
                // The four reset/restore confirmations share this shape: Question icon, the Reset
                // or Restore button as the YesId default, and Cancel as the NoId cancel button.
                // Callers act on Yes and treat No as declining.
                case MessageBoxType.ResetQuickEffectsConfirmation:
                    customMessageBox = new CustomMessageBox(StringResources.ResetToDefaultQuickEffectsBody, StringResources.ResetToDefaultQuickEffectsTitle, null, CustomMessageBoxIconType.Question);
                    customMessageBox.AddButton(StringResources.ResetStylesReset, YesId, false, true);
                    customMessageBox.AddButton(StringResources.ResetStylesCancel, NoId, true);
                    break;
                case MessageBoxType.ResetDefaultQuickStylesConfirmation:
                    customMessageBox = new CustomMessageBox(StringResources.ResetDefaultStylesMessage, StringResources.ResetDefaultStylesTitle, null, CustomMessageBoxIconType.Question);
                    customMessageBox.AddButton(StringResources.ResetStylesReset, YesId, false, true);
                    customMessageBox.AddButton(StringResources.ResetStylesCancel, NoId, true);
                    break;
                case MessageBoxType.ResetImportedQuickStylesConfirmation:
                    customMessageBox = new CustomMessageBox(StringResources.ResetImportedStylesMessage, StringResources.ResetImportedStylesTitle, null, CustomMessageBoxIconType.Question);
                    customMessageBox.AddButton(StringResources.ResetStylesReset, YesId, false, true);
                    customMessageBox.AddButton(StringResources.ResetStylesCancel, NoId, true);
                    break;
                case MessageBoxType.RestoreCustomQuickStylesConfirmation:
                    customMessageBox = new CustomMessageBox(StringResources.RestoreCustomStylesMessage, StringResources.RestoreCustomStylesTitle, null, CustomMessageBoxIconType.Question);
                    customMessageBox.AddButton(StringResources.ResetStylesRestore, YesId, false, true);
                    customMessageBox.AddButton(StringResources.ResetStylesCancel, NoId, true);
                    break;
                case MessageBoxType.ThemeNameAlreadyExists:
                    customMessageBox = BuildSingleButtonDialog(
                        StringResources.EditCreateThemeNameCollisionMessage,
                        StringResources.EditCreateThemeNameCollisionTitle,
                        StringResources.ButtonOk,
                        CustomMessageBoxIconType.None);
                    break;
                case MessageBoxType.InvalidThemeFile:
                    customMessageBox = BuildSingleButtonDialog(
                        StringResources.ToolThemeInvalidFileMessage,
                        StringResources.ToolThemeInvalidImportTitle,
                        StringResources.ButtonOk,
                        CustomMessageBoxIconType.None);
                    break;
                // The OCR errors label their single button Close instead of OK and use the
                // Information icon. The button still carries YesId, so closing reports Yes.
                case MessageBoxType.OcrFailedToPrepareDocument:
                    customMessageBox = BuildSingleButtonDialog(
                        StringResources.SnagitOcrCreateTempFailed,
                        StringResources.SnagitOcrErrorTitle,
                        StringResources.CloseButtonText,
                        CustomMessageBoxIconType.Information);
                    break;
                case MessageBoxType.OcrFailedToGrabText:
                    customMessageBox = BuildSingleButtonDialog(
                        StringResources.OcrUnableMessage,
                        StringResources.OcrUnableTitle,
                        StringResources.CloseButtonText,
                        CustomMessageBoxIconType.Information);
                    break;
                case MessageBoxType.OcrOutOfMemory:
                    customMessageBox = BuildSingleButtonDialog(
                        StringResources.SnagitOcrOutOfMemory,
                        StringResources.SnagitOcrErrorTitle,
                        StringResources.CloseButtonText,
                        CustomMessageBoxIconType.Information);
                    break;
                case MessageBoxType.OcrOutOfDiskSpace:
                    customMessageBox = BuildSingleButtonDialog(
                        StringResources.SnagitOcrOutOfDiskSpace,
                        StringResources.SnagitOcrErrorTitle,
                        StringResources.CloseButtonText,
                        CustomMessageBoxIconType.Information);
                    break;
                case MessageBoxType.OcrUnknownError:
                    customMessageBox = BuildSingleButtonDialog(
                        StringResources.SnagitOcrUnknownError,
                        StringResources.SnagitOcrUnknownErrorTitle,
                        StringResources.CloseButtonText,
                        CustomMessageBoxIconType.Information);
                    break;
                case MessageBoxType.OcrFailedToEditText:
                    customMessageBox = BuildSingleButtonDialog(
                        StringResources.OcrUnableToEditMessage,
                        StringResources.OcrUnableToEditTitle,
                        StringResources.CloseButtonText,
                        CustomMessageBoxIconType.Information);
                    break;
                // Continue is the YesId default and Cancel the NoId cancel button. A caller goes
                // ahead with the large GIF only on Yes.
                case MessageBoxType.LargeGifConfirmation:
                    customMessageBox = new CustomMessageBox(StringResources.GIFTooLargeWarningMessage, StringResources.GIFTooLargeWarning, null, CustomMessageBoxIconType.Question);
                    customMessageBox.AddButton(StringResources.GIFTooLargeContinue, YesId, false, true);
                    customMessageBox.AddButton(StringResources.GIFTooLargeCancel, NoId, true);
                    break;
                // Titled with the editor window title rather than a GIF-specific one; Yes means
                // use the selection.
                case MessageBoxType.CreateGifFromSelectionConfirmation:
                    customMessageBox = new CustomMessageBox(StringResources.GifUseSelectionText, StringResources.SnagitEditorWindowTitle, null, CustomMessageBoxIconType.Question);
                    customMessageBox.AddButton(StringResources.GifUseSelectionYes, YesId, false, true);
                    customMessageBox.AddButton(StringResources.GifUseSelectionNo, NoId, true);
                    break;
                // The two cutting errors and FailedToSaveFrame are titled with EditorProductName;
                // only FailedToSaveFrame adds the Alert icon.
                case MessageBoxType.CuttingEntireVideoError:
                    customMessageBox = BuildSingleButtonDialog(
                        StringResources.CutEntireVideoMessage,
                        StringResources.EditorProductName,
                        StringResources.ButtonOk,
                        CustomMessageBoxIconType.None);
                    break;
                case MessageBoxType.CuttingEntireGifError:
                    customMessageBox = BuildSingleButtonDialog(
                        StringResources.CutEntireAnimatedGIFMessage,
                        StringResources.EditorProductName,
                        StringResources.ButtonOk,
                        CustomMessageBoxIconType.None);
                    break;
                case MessageBoxType.FailedToSaveFrame:
                    customMessageBox = BuildSingleButtonDialog(
                        StringResources.ErrorFailedToSaveFrame,
                        StringResources.EditorProductName,
                        StringResources.ButtonOk,
                        CustomMessageBoxIconType.Alert);
                    break;

                #endregion Miscellaneous

                #region License related errors/messages
                // The license cases up to LicenseHostUnreachable fetch message and title through
                // _resources.GetResource, using a key name and the compiled StringResources
                // string. Their button labels still come from StringResources. None of their
                // buttons passes true for the cancel flag.
                case MessageBoxType.LicenseSoftLimitReached:
                    {
                        var message = _resources.GetResource("LicenseSoftLimitReached", StringResources.LicenseSoftLimitReached);
                        var title = _resources.GetResource("LicenseTitleSoftLimitReached", StringResources.LicenseTitleSoftLimitReached);
                        customMessageBox = new CustomMessageBox(message, title, null, CustomMessageBoxIconType.Information);
                        // Here Open Snagit carries YesId and Learn more NoId. In
                        // LicenseSoftLimitExceeded the same two labels swap ids, so a Yes response
                        // names a different action depending on which of these two dialogs was
                        // shown.
                        customMessageBox.AddButton(StringResources.LicenseOpenSnagit, YesId, false, true);
                        customMessageBox.AddButton(StringResources.LicenseLearnMore, NoId, false, false);
                        break;
                    }
                case MessageBoxType.LicenseSoftLimitExceeded:
                    {
                        var message = _resources.GetResource("LicenseSoftLimitExceeded", StringResources.LicenseSoftLimitExceeded);
                        var title = _resources.GetResource("LicenseTitleSoftLimitExceeded", StringResources.LicenseTitleSoftLimitExceeded);
                        // Learn more is the YesId default and Open Snagit the NoId button, the
                        // opposite of LicenseSoftLimitReached. It also switches to the Alert icon.
                        customMessageBox = new CustomMessageBox(message, title, null, CustomMessageBoxIconType.Alert);
                        customMessageBox.AddButton(StringResources.LicenseLearnMore, YesId, false, true);
                        customMessageBox.AddButton(StringResources.LicenseOpenSnagit, NoId, false, false);
                        break;
                    }
                case MessageBoxType.LicenseHardLimitReached:
                    {
                        var message = _resources.GetResource("LicenseHardLimitReached", StringResources.LicenseHardLimitReached);
                        var title = _resources.GetResource("LicenseTitleHardLimitReached", StringResources.LicenseTitleHardLimitReached);
                        // Learn more is the YesId default; OK carries NoId, so acknowledging with
                        // OK reports No.
                        customMessageBox = new CustomMessageBox(message, title, null, CustomMessageBoxIconType.Error);
                        customMessageBox.AddButton(StringResources.LicenseLearnMore, YesId, false, true);
                        customMessageBox.AddButton(StringResources.ButtonOk, NoId, false, false);
                        break;
                    }
                case MessageBoxType.LicenseHardLimitReachedRetrievedKey:
                {
                    // The retrieved-key variant keeps the hard-limit title key but its own message
                    // key. It replaces OK with Enter a different key on NoId, so No here means the
                    // user wants to type another key.
                    var message = _resources.GetResource("LicenseHardLimitReachedRetrievedKey", StringResources.LicenseHardLimitReachedRetrievedKey);
                    var title = _resources.GetResource("LicenseTitleHardLimitReached", StringResources.LicenseTitleHardLimitReached);
                    customMessageBox = new CustomMessageBox(message, title, null, CustomMessageBoxIconType.Error);
                    customMessageBox.AddButton(StringResources.LicenseLearnMore, YesId, false, true);
                    customMessageBox.AddButton(StringResources.EnterADifferentKey, NoId, false, false);
                    break;
                }
                case MessageBoxType.LicenseVersionTooLow:
                    {
                        // Same button layout as LicenseHardLimitReached: Learn more is Yes and OK
                        // is No. The break sits after the block rather than inside it, which
                        // behaves the same.
                        var message = _resources.GetResource("LicenseVersionTooLow", StringResources.LicenseVersionTooLow);
                        var title = _resources.GetResource("LicenseTitleVersionTooLow", StringResources.LicenseTitleVersionTooLow);
                        customMessageBox = new CustomMessageBox(message, title, null, CustomMessageBoxIconType.Error);
                        customMessageBox.AddButton(StringResources.LicenseLearnMore, YesId, false, true);
                        customMessageBox.AddButton(StringResources.ButtonOk, NoId, false, false);
                    }
                    break;
                case MessageBoxType.LicenseInvalidKey:
                    {
                        // Learn more is the YesId default and OK the NoId button, as in the other
                        // hard-limit style errors.
                        var message = _resources.GetResource("LicenseInvalidKey", StringResources.LicenseInvalidKey);
                        var title = _resources.GetResource("LicenseTitleInvalidKey", StringResources.LicenseTitleInvalidKey);
                        customMessageBox = new CustomMessageBox(message, title, null, CustomMessageBoxIconType.Error);
                        customMessageBox.AddButton(StringResources.LicenseLearnMore, YesId, false, true);
                        customMessageBox.AddButton(StringResources.ButtonOk, NoId, false, false);
                        break;
                    }
                case MessageBoxType.LicenseInvalidKeyRetrievedKey:
                    {
                        // Shares the invalid-key title key with LicenseInvalidKey. Like the other
                        // retrieved-key variants, it offers Enter a different key on NoId in place
                        // of OK.
                        var message = _resources.GetResource("LicenseInvalidKeyRetrievedKey", StringResources.LicenseInvalidKeyRetrievedKey);
                        var title = _resources.GetResource("LicenseTitleInvalidKey", StringResources.LicenseTitleInvalidKey);
                        customMessageBox = new CustomMessageBox(message, title, null, CustomMessageBoxIconType.Error);
                        customMessageBox.AddButton(StringResources.LicenseLearnMore, YesId, false, true);
                        customMessageBox.AddButton(StringResources.EnterADifferentKey, NoId, false, false);
                        break;
                    }
                // The only three-button dialog in the class. OK carries CancelId and is the
                // default, so tracing through MapResultsNumber: OK gives 0 → Cancel, Offline
                // activation gives 1 → Yes, and Learn more gives 2 → No.
                case MessageBoxType.LicenseHostUnreachable:
                    {
                        var message = _resources.GetResource("LicenseHostUnreachable", StringResources.LicenseHostUnreachable);
                        var title = _resources.GetResource("LicenseTitleHostUnreachable", StringResources.LicenseTitleHostUnreachable);
                        customMessageBox = new CustomMessageBox(message, title, null, CustomMessageBoxIconType.Alert);
                        customMessageBox.AddButton(StringResources.ButtonOk, CancelId, false, true);
                        customMessageBox.AddButton(StringResources.LicenseOfflineActivation, YesId, false);
                        customMessageBox.AddButton(StringResources.LicenseLearnMore, NoId, false);
                        break;
                    }
                case MessageBoxType.LicenseSaveAsError:
                    {
                        // From here the license texts come straight from StringResources, not
                        // through _resources. The literal "Snagit" fills placeholder {0}, so the
                        // product name does not change with the resource language.
                        var message = string.Format(StringResources.IDS_License_Save_As_Error, "Snagit");
                        var title = StringResources.IDS_License_Save_As;
                        customMessageBox = new CustomMessageBox(message, title, null, CustomMessageBoxIconType.Error);
                        customMessageBox.AddButton(StringResources.ButtonOk, YesId, false, true);
                        break;
                    }
                case MessageBoxType.LicenseOfflineActivationCancelConfirmation:
                    {
                        // The title is a literal, and Continue carries CancelId, so choosing to
                        // continue reports Cancel. Exit carries YesId, so Yes means the user chose
                        // to leave offline activation.
                        var message = string.Format(StringResources.IDS_License_Offline_Activation_Cancel_Confirmation, "Snagit");
                        var title = "Snagit";
                        customMessageBox = new CustomMessageBox(message, title, null, CustomMessageBoxIconType.Information);
                        customMessageBox.AddButton(StringResources.IDS_License_Continue, CancelId, false, true);
                        customMessageBox.AddButton(StringResources.IDS_License_Exit, YesId, false, false);
                        break;
                    }
                case MessageBoxType.LicenseDeactivationConfirmation:
                    {
                        // Both the message and the header are formatted with the literal "Snagit".
                        // Deactivate is the YesId default; Cancel carries CancelId and reports
                        // Cancel, with no NoId button in this dialog.
                        var message = string.Format(StringResources.IDS_License_Deactivation_Confirmation, "Snagit");
                        var title = string.Format(StringResources.IDS_License_Deactivate_Header, "Snagit");
                        customMessageBox = new CustomMessageBox(message, title, null, CustomMessageBoxIconType.Information);
                        customMessageBox.AddButton(StringResources.IDS_License_Deactivate, YesId, false, true);
                        customMessageBox.AddButton(StringResources.Cancel, CancelId, false);
                        break;
                    }
                case MessageBoxType.LicenseDeactivateShutdown:
                    {
                        // One OK button with YesId, built by hand rather than through
                        // BuildSingleButtonDialog but with the same id and flags.
                        var message = string.Format(StringResources.IDS_License_Deactivate_Shutdown, "Snagit");
                        var title = "Snagit";
                        customMessageBox = new CustomMessageBox(message, title, null, CustomMessageBoxIconType.Information);
                        customMessageBox.AddButton(StringResources.ButtonOk, YesId, false, true);
                        break;
                    }
                case MessageBoxType.PassiveLicenseInvalidTrialExpired:
                    {
                        // The message gets "Snagit" as {0}, and the title is the literal "Snagit
                        // 21" rather than a resource. The contextual
                        // PassiveLicenseInvalidTrialRemaining case uses the same title.
                        var message = string.Format(StringResources.PassiveLicenseInvalidTrialExpired, "Snagit");
                        customMessageBox = BuildSingleButtonDialog(
                            message,
                            "Snagit 21",
                            StringResources.ButtonOk,
                            CustomMessageBoxIconType.Alert);
                        break;
                    }
                case MessageBoxType.LicenseDenylistedWhileRunning:
                    {
                        // The single OK button carries YesId but omits both flags, so whether it
                        // is cancel or default is left to AddButton's parameter defaults.
                        var message = string.Format(StringResources.IDS_License_Denylisted_While_Running, "Snagit");
                        var title = "Snagit";
                        customMessageBox = new CustomMessageBox(message, title, null, CustomMessageBoxIconType.Error);
                        customMessageBox.AddButton(StringResources.ButtonOk, YesId);
                        break;
                    }
                case MessageBoxType.LicenseMetadataUnsupported:
                    {
                        // Goes through BuildSingleButtonDialog, so OK is the YesId default with
                        // the Error icon.
                        customMessageBox = BuildSingleButtonDialog(
                            StringResources.LicenseMetadataUnsupported,
                            StringResources.LicenseTitleMetadataUnsupported,
                            StringResources.ButtonOk,
                            CustomMessageBoxIconType.Error);
                        break;
                    }
                case MessageBoxType.LicenseMetadataUnsupportedRetrievedKey:
                    {
                        // The only button is Enter a different key. Because it comes from
                        // BuildSingleButtonDialog it carries YesId, so choosing it reports Yes,
                        // not No as in the two-button retrieved-key dialogs.
                        customMessageBox = BuildSingleButtonDialog(
                            StringResources.LicenseMetadataUnsupportedRetrievedKey,
                            StringResources.LicenseTitleMetadataUnsupported,
                            StringResources.EnterADifferentKey,
                            CustomMessageBoxIconType.Error);
                        break;
                    }
                #endregion License related errors/messages

                #region Print to Snagit
                case MessageBoxType.PrinterNeedsAdminToInstall:
                {
                    // The print errors all use IDS_ERROR_TITLE and one OK button, with the icon
                    // varying between Alert, Information and Error per case.
                    customMessageBox = BuildSingleButtonDialog(
                        StringResources.ErrorPrinterNeedsAdminToInstall,
                        StringResources.IDS_ERROR_TITLE,
                        StringResources.ButtonOk,
                        CustomMessageBoxIconType.Alert);
                    break;
                }
                case MessageBoxType.UnableToFindPrinterInstaller:
                {
                    customMessageBox = BuildSingleButtonDialog(
                        StringResources.ErrorUnableToFindPrinterInstaller,
                        StringResources.IDS_ERROR_TITLE,
                        StringResources.ButtonOk,
                        CustomMessageBoxIconType.Alert);
                    break;
                }
                case MessageBoxType.UnableToDisplayPrinterProps:
                {
                    customMessageBox = BuildSingleButtonDialog(
                        StringResources.ErrorUnableToDisplayPrinterProps,
                        StringResources.IDS_ERROR_TITLE,
                        StringResources.ButtonOk,
                        CustomMessageBoxIconType.Alert);
                    break;
                }
                case MessageBoxType.SpecifyPrinterName:
                {
                    customMessageBox = BuildSingleButtonDialog(
                        StringResources.ErrorMustPickPrinterName,
                        StringResources.IDS_ERROR_TITLE,
                        StringResources.ButtonOk,
                        CustomMessageBoxIconType.Information);
                    break;
                }
                case MessageBoxType.InvalidPrinterName:
                {
                    customMessageBox = BuildSingleButtonDialog(
                        StringResources.ErrorInvalidPrinterName,
                        StringResources.IDS_ERROR_TITLE,
                        StringResources.ButtonOk,
                        CustomMessageBoxIconType.Information);
                    break;
                }
                case MessageBoxType.PrinterCaptureNotAvailable:
                {
                    // The only print case here with the Error icon; SnagitPrinterTip below uses
                    // Alert despite the error title.
                    customMessageBox = BuildSingleButtonDialog(
                        StringResources.ErrorPrinterCaptureNotAvailable,
                        StringResources.IDS_ERROR_TITLE,
                        StringResources.ButtonOk,
                        CustomMessageBoxIconType.Error);
                    break;
                }
                case MessageBoxType.SnagitPrinterTip:
                {
                    customMessageBox = BuildSingleButtonDialog(
                        StringResources.ErrorSnagitPrinterTip,
                        StringResources.IDS_ERROR_TITLE,
                        StringResources.ButtonOk,
                        CustomMessageBoxIconType.Alert);
                    break;
                }
                case MessageBoxType.EnumPrintersFailed:
                {
                    customMessageBox = BuildSingleButtonDialog(
                        StringResources.ErrorEnumPrintersFailed,
                        StringResources.IDS_ERROR_TITLE,
                        StringResources.ButtonOk,
                        CustomMessageBoxIconType.Information);
                    break;
                }
                case MessageBoxType.LocalAllocFailed:
                {
                    customMessageBox = BuildSingleButtonDialog(
                        StringResources.ErrorLocalAllocFailed,
                        StringResources.IDS_ERROR_TITLE,
                        StringResources.ButtonOk,
                        CustomMessageBoxIconType.Information);
                    break;
                }
                case MessageBoxType.NoPrintersExceptSnagit:
                {
                    customMessageBox = BuildSingleButtonDialog(
                        StringResources.ErrorNoPrintersExceptSnagit,
                        StringResources.IDS_ERROR_TITLE,
                        StringResources.ButtonOk,
                        CustomMessageBoxIconType.Information);
                    break;
                }
                case MessageBoxType.NoPrinters:
                {
                    customMessageBox = BuildSingleButtonDialog(
                        StringResources.ErrorNoPrinters,
                        StringResources.IDS_ERROR_TITLE,
                        StringResources.ButtonOk,
                        CustomMessageBoxIconType.Information);
                    break;
                }
                case MessageBoxType.InvalidScale:
                {
                    customMessageBox = BuildSingleButtonDialog(
                        StringResources.ErrorInvalidScale,
                        StringResources.IDS_ERROR_TITLE,
                        StringResources.ButtonOk,
                        CustomMessageBoxIconType.Information);
                    break;
                }
                #endregion Print to Snagit
                #region VFI Errors
                case MessageBoxType.VfiSnagitExpired:
                {
                    // The recording errors in this region all share one form: the error title, one
                    // OK button reporting Yes, and the Error icon; only the message differs.
                    customMessageBox = BuildSingleButtonDialog(
                        StringResources.ErrorVfiSnagitExpired,
                        StringResources.IDS_ERROR_TITLE,
                        StringResources.ButtonOk,
                        CustomMessageBoxIconType.Error);
                    break;
                }
                case MessageBoxType.VfiEngineBusy:
                {
                    customMessageBox = BuildSingleButtonDialog(
                        StringResources.ErrorVfiBusy,
                        StringResources.IDS_ERROR_TITLE,
                        StringResources.ButtonOk,
                        CustomMessageBoxIconType.Error);
                    break;
                }
                case MessageBoxType.VfiVideoCaptureSetup:
                {
                    customMessageBox = BuildSingleButtonDialog(
                        StringResources.ErrorVfiVideoCaptureSetup,
                        StringResources.IDS_ERROR_TITLE,
                        StringResources.ButtonOk,
                        CustomMessageBoxIconType.Error);
                    break;
                }
                case MessageBoxType.VfiInitRecorderFailed:
                {
                    customMessageBox = BuildSingleButtonDialog(
                        StringResources.ErrorVfiRecorderInitFailure,
                        StringResources.IDS_ERROR_TITLE,
                        StringResources.ButtonOk,
                        CustomMessageBoxIconType.Error);
                    break;
                }
                case MessageBoxType.VfiInitEncoderFailed:
                {
                    customMessageBox = BuildSingleButtonDialog(
                        StringResources.ErrorVfiEncoderInitFailure,
                        StringResources.IDS_ERROR_TITLE,
                        StringResources.ButtonOk,
                        CustomMessageBoxIconType.Error);
                    break;
                }
                case MessageBoxType.VfiFailedStarting:
                {
                    customMessageBox = BuildSingleButtonDialog(
                        StringResources.ErrorVfiStarting,
                        StringResources.IDS_ERROR_TITLE,
                        StringResources.ButtonOk,
                        CustomMessageBoxIconType.Error);
                    break;
                }
                case MessageBoxType.VfiFailedPausing:
                {
                    customMessageBox = BuildSingleButtonDialog(
                        StringResources.ErrorVfiPausing,
                        StringResources.IDS_ERROR_TITLE,
                        StringResources.ButtonOk,
                        CustomMessageBoxIconType.Error);
                    break;
                }
                case MessageBoxType.VfiFailedResuming:
                {
                    customMessageBox = BuildSingleButtonDialog(
                        StringResources.ErrorVfiResuming,
                        StringResources.IDS_ERROR_TITLE,
                        StringResources.ButtonOk,
                        CustomMessageBoxIconType.Error);
                    break;
                }
                case MessageBoxType.VfiFailedStopping:
                {
                    customMessageBox = BuildSingleButtonDialog(
                        StringResources.ErrorVfiStopping,
                        StringResources.IDS_ERROR_TITLE,
                        StringResources.ButtonOk,
                        CustomMessageBoxIconType.Error);
                    break;
                }
                case MessageBoxType.VfiDiskSpaceLow:
                {
                    customMessageBox = BuildSingleButtonDialog(
                        StringResources.ErrorVfiLowDiskSpace,
                        StringResources.IDS_ERROR_TITLE,
                        StringResources.ButtonOk,
                        CustomMessageBoxIconType.Error);
                    break;
                }
                case MessageBoxType.VfiInvalidRecordingRect:
                {
                    customMessageBox = BuildSingleButtonDialog(
                        StringResources.ErrorVfiInvalidRecordingRect,
                        StringResources.IDS_ERROR_TITLE,
                        StringResources.ButtonOk,
                        CustomMessageBoxIconType.Error);
                    break;
                }
                case MessageBoxType.VfiSystemAudioNotAvailable:
                {
                    customMessageBox = BuildSingleButtonDialog(
                        StringResources.ErrorVfiSystemAudioNotAvailable,
                        StringResources.IDS_ERROR_TITLE,
                        StringResources.ButtonOk,
                        CustomMessageBoxIconType.Error);
                    break;
                }
                case MessageBoxType.VfiSystemAudioSetupFailed:
                {
                    customMessageBox = BuildSingleButtonDialog(
                        StringResources.ErrorVfiSystemAudioSetupFailed,
                        StringResources.IDS_ERROR_TITLE,
                        StringResources.ButtonOk,
                        CustomMessageBoxIconType.Error);
                    break;
                }
                case MessageBoxType.VfiNoWebcamSamples:
                {
                    customMessageBox = BuildSingleButtonDialog(
                        StringResources.ErrorVfiNoWebcamSamples,
                        StringResources.IDS_ERROR_TITLE,
                        StringResources.ButtonOk,
                        CustomMessageBoxIconType.Error);
                    break;
                }
                case MessageBoxType.VfiNoScreenSamples:
                {
                    customMessageBox = BuildSingleButtonDialog(
                        StringResources.ErrorVfiMissingScreenSamples,
                        StringResources.IDS_ERROR_TITLE,
                        StringResources.ButtonOk,
                        CustomMessageBoxIconType.Error);
                    break;
                }
                case MessageBoxType.VfiNoAudioSamples:
                {
                    customMessageBox = BuildSingleButtonDialog(
                        StringResources.ErrorVfiMissingAudioSamples,
                        StringResources.IDS_ERROR_TITLE,
                        StringResources.ButtonOk,
                        CustomMessageBoxIconType.Error);
                    break;
                }
                case MessageBoxType.VfiAudioDeviceAccessDenied:
                {
                    customMessageBox = BuildSingleButtonDialog(
                        StringResources.ErrorVfiDeviceAudioAccessDenied,
                        StringResources.IDS_ERROR_TITLE,
                        StringResources.ButtonOk,
                        CustomMessageBoxIconType.Error);
                    break;
                }
                case MessageBoxType.VfiMfAudioWriteFailed:
                {
                    customMessageBox = BuildSingleButtonDialog(
                        StringResources.ErrorVfiMfAudioWriteFailed,
                        StringResources.IDS_ERROR_TITLE,
                        StringResources.ButtonOk,
                        CustomMessageBoxIconType.Error);
                    break;
                }
                case MessageBoxType.VfiSnagitDied:
                {
                    customMessageBox = BuildSingleButtonDialog(
                        StringResources.ErrorVfiSnagitDied,
                        StringResources.IDS_ERROR_TITLE,
                        StringResources.ButtonOk,
                        CustomMessageBoxIconType.Error);
                    break;
                }
                case MessageBoxType.VfiUnknownError:
                {
                    customMessageBox = BuildSingleButtonDialog(
                        StringResources.ErrorVfiUnknown,
                        StringResources.IDS_ERROR_TITLE,
                        StringResources.ButtonOk,
                        CustomMessageBoxIconType.Error);
                    break;
                }
                case MessageBoxType.VfiRecorderThrownCode:
                {
                    // The recorder and encoder "thrown code" messages take no code argument here.
                    // The contextual VfiUnknownErrorWithErrorCode case is the one that formats a
                    // code into the text.
                    customMessageBox = BuildSingleButtonDialog(
                        StringResources.ErrorVfiRecorderThrownCode,
                        StringResources.IDS_ERROR_TITLE,
                        StringResources.ButtonOk,
                        CustomMessageBoxIconType.Error);
                    break;
                }
                case MessageBoxType.VfiEncoderThrownCode:
                {
                    customMessageBox = BuildSingleButtonDialog(
                        StringResources.ErrorVfiEncoderThrownCode,
                        StringResources.IDS_ERROR_TITLE,
                        StringResources.ButtonOk,
                        CustomMessageBoxIconType.Error);
                    break;
                }
                #endregion VFI Errors

                #region Batch Convert Errors
                case MessageBoxType.BatchConvertBufferOverflow:
                {
                    // The three batch-convert errors use the Information icon with the error title
                    // and one OK button.
                    customMessageBox = BuildSingleButtonDialog(
                        StringResources.ErrorBatchConvertBufferOverflow,
                        StringResources.IDS_ERROR_TITLE,
                        StringResources.ButtonOk,
                        CustomMessageBoxIconType.Information);
                    break;
                }
                case MessageBoxType.BatchConvertInvalidFilename:
                {
                    customMessageBox = BuildSingleButtonDialog(
                        StringResources.ErrorBatchConvertInvalidFilename,
                        StringResources.IDS_ERROR_TITLE,
                        StringResources.ButtonOk,
                        CustomMessageBoxIconType.Information);
                    break;
                }
                case MessageBoxType.BatchConvertSubclassFail:
                {
                    customMessageBox = BuildSingleButtonDialog(
                        StringResources.ErrorBatchConvertSubclassFail,
                        StringResources.IDS_ERROR_TITLE,
                        StringResources.ButtonOk,
                        CustomMessageBoxIconType.Information);
                    break;
                }
                #endregion Batch convert errors
                case MessageBoxType.RestartConfirmation:
                {
                    // Restart now carries YesId and gives no flags. Cancel carries NoId with both
                    // the cancel and default flags, so the default choice reports No, not Cancel,
                    // and a restart follows only from Yes.
                    customMessageBox = new CustomMessageBox(StringResources.LanguageRestartMessage, StringResources.LanguageRestartMessageTitle, null, CustomMessageBoxIconType.None);
                    customMessageBox.AddButton(StringResources.RestartNowText, YesId);
                    customMessageBox.AddButton(StringResources.Cancel, NoId, true, true);
                    break;
                }
                case MessageBoxType.FeatureDisabled:
                    {
                        // These general notices follow the single-button pattern; the first two
                        // use Alert and the next two use Information.
                        customMessageBox = BuildSingleButtonDialog(
                            StringResources.ErrorFeatureDisabled,
                            StringResources.IDS_ERROR_TITLE,
                            StringResources.ButtonOk,
                            CustomMessageBoxIconType.Alert);
                        break;
                    }
                case MessageBoxType.FileNameTooLong:
                    {
                        customMessageBox = BuildSingleButtonDialog(
                            StringResources.ErrorFileNameTooLong,
                            StringResources.IDS_ERROR_TITLE,
                            StringResources.ButtonOk,
                            CustomMessageBoxIconType.Alert);
                        break;
                    }
                case MessageBoxType.MustPickDestFolder:
                    {
                        customMessageBox = BuildSingleButtonDialog(
                            StringResources.ErrorMustPickDestFolder,
                            StringResources.IDS_ERROR_TITLE,
                            StringResources.ButtonOk,
                            CustomMessageBoxIconType.Information);
                        break;
                    }
                case MessageBoxType.DuplicateHotkey:
                    {
                        customMessageBox = BuildSingleButtonDialog(
                            StringResources.ErrorDuplicateHotkey,
                            StringResources.IDS_ERROR_TITLE,
                            StringResources.ButtonOk,
                            CustomMessageBoxIconType.Information);
                        break; 
                    }
                case MessageBoxType.AboutDialogCredits:
                    {
                        // The credits are shown through the same single-button path, under their
                        // own title with the Information icon.
                        customMessageBox = BuildSingleButtonDialog(
                            StringResources.AboutCreditsBody,
                            StringResources.AboutCreditsTitle,
                            StringResources.ButtonOk,
                            CustomMessageBoxIconType.Information);
                        break;
                    }
                case MessageBoxType.TrialSetupCancelled:
                    // Complete setup carries YesId with both the cancel and default flags, and
                    // Exit carries NoId. Unlike the other confirmations, the cancel flag sits on
                    // the Yes button here.
                    customMessageBox = new CustomMessageBox(StringResources.TrialSetupCancelledBody, StringResources.TrialSetupCancelledTitle, null, CustomMessageBoxIconType.None);
                    customMessageBox.AddButton(StringResources.TrialSetupCancelledCompleteSetupButtonText, YesId, true, true);
                    customMessageBox.AddButton(StringResources.ExitSnagitButtonText, NoId, false);
                    break;
            }

            // Starts at 0, which equals CancelId. When no case matched it stays 0 and maps to
            // Cancel.
            var dialogResult = 0u;

            if (customMessageBox != null)
            {
                // The checkbox is enabled only when the caller asked for it, and it is set before
                // ShowDialog so the dialog appears with or without it accordingly.
                customMessageBox.EnableDontShowAgainCheck = showDontShowAgainCheckBox;
                // ShowDialog's uint result is the value compared against the button ids by
                // MapResultsNumber.
                dialogResult = customMessageBox.ShowDialog();
            }

            // The raw id is not returned from this method; only its Yes, No or Cancel mapping
            // leaves it.
            var messageBoxResult = MapResultsNumber(dialogResult);

            // Requires both the caller's request and the ticked box. When no dialog was built, ?.
            // yields null and ?? turns it into false. Example: request true with an unknown enum
            // value gives false; request false with the box somehow ticked also gives false.
            return new ShowMessageResult
            {
                MessageBoxResponse = messageBoxResult,
                DontShowAgain = showDontShowAgainCheckBox && (customMessageBox?.DontShowAgainChecked ?? false)
            };
        }

        /// <summary>
        /// Same flow as the enum overload, but most messages are built by formatting data into a
        /// resource string, and a few use it as the whole message or in the title. This method
        /// never offers the don't-show-again checkbox. An unlisted enum value shows nothing and
        /// returns Cancel.
        /// </summary>
        public ShowMessageResult ShowContextualMessageBox(ContextualMessageBoxType messageBoxType, string data)
        {
            // Ensure function is called on UI thread
            var dispatcher = Application.Current?.Dispatcher;
            // As in the other overload, Invoke re-enters this method on the dispatcher thread and
            // blocks the caller until the dialog closes. Without an Application there is no
            // marshalling.
            if (dispatcher != null && !dispatcher.CheckAccess())
            {
                // Wrap the dispatcher call in a func so we could return the result of that call if necessary
                return (ShowMessageResult)dispatcher.Invoke(() => ShowContextualMessageBox(messageBoxType, data));
            }

            // Left null for enum values the switch does not list, so the result then falls back to
            // Cancel.
            CustomMessageBox customMessageBox = null;

            switch (messageBoxType)
            {
                // data fills placeholder {0} of the error text; string.Format treats a null data
                // as an empty string.
                case ContextualMessageBoxType.InvalidProfileFile:
                    customMessageBox = BuildSingleButtonDialog(
                        string.Format(StringResources.ErrorInvalidProfileFile, data),
                        StringResources.IDS_ERROR_TITLE,
                        StringResources.ButtonOk,
                        CustomMessageBoxIconType.Information);
                    break;
                case ContextualMessageBoxType.PluginOutputError:
                    // data is the entire message, used without formatting. The icon argument is
                    // omitted, so BuildSingleButtonDialog's default of None applies.
                    customMessageBox = BuildSingleButtonDialog(data,
                        StringResources.ShareFailedErrorDialogTitle,
                        StringResources.ButtonOk);
                    break;
                case ContextualMessageBoxType.PluginNotSigned:
                    // data is formatted into both the message and the title. Yes is the default;
                    // No is cancel-flagged and reports No.
                    customMessageBox = new CustomMessageBox(string.Format(StringResources.OutputInstallErrorNotSigned, data), string.Format(StringResources.OutputInstallErrorNotSignedTitle, data), null, CustomMessageBoxIconType.None);
                    customMessageBox.AddButton(StringResources.ButtonYes, YesId, false, true);
                    customMessageBox.AddButton(StringResources.ButtonNo, NoId, true);
                    break;
                case ContextualMessageBoxType.UnableToDownloadAsset:
                    // The asset name or detail in data fills {0}, and the Error icon marks this as
                    // a failure.
                    customMessageBox = BuildSingleButtonDialog(
                        string.Format(StringResources.UnableToDownloadAssetMsg, data),
                        StringResources.UnableToDownloadAssetTitle,
                        StringResources.ButtonOk,
                        CustomMessageBoxIconType.Error);
                    break;
                case ContextualMessageBoxType.ProblemInstallingTemplate:
                    customMessageBox = BuildSingleButtonDialog(
                        string.Format(StringResources.TemplateImportErrorMessage, data),
                        StringResources.TemplateImportErrorTitle,
                        StringResources.ButtonOk,
                        CustomMessageBoxIconType.Error);
                    break;
                case ContextualMessageBoxType.UnsupportedTemplateObjectType:
                    // The template notices put data into {0}; the compatibility ones below also
                    // pass a literal product name as {1}.
                    customMessageBox = BuildSingleButtonDialog(
                        string.Format(StringResources.ErrorDisplayingTemplateMessage, data),
                        StringResources.CreateImageFromTemplateDialogTitle,
                        StringResources.ButtonOk,
                        CustomMessageBoxIconType.Alert);
                    break;
                case ContextualMessageBoxType.IncompatibleTemplateMinor:
                    // The six template-compatibility notices pass data as {0} and the literal
                    // "Snagit 2021" as {1}. They share one title and the Alert icon, and differ
                    // only in the message resource.
                    customMessageBox = BuildSingleButtonDialog(
                        string.Format(StringResources.IncompatibleTemplateInstallMinorMessage, data, "Snagit 2021"),
                        StringResources.IncompatibleTemplateInstallTitle,
                        StringResources.ButtonOk,
                        CustomMessageBoxIconType.Alert);
                    break;
                case ContextualMessageBoxType.IncompatibleButUsableTemplateMinor:
                    customMessageBox = BuildSingleButtonDialog(
                        string.Format(StringResources.IncompatibleButUsableTemplateInstallMinorMessage, data, "Snagit 2021"),
                        StringResources.IncompatibleTemplateInstallTitle,
                        StringResources.ButtonOk,
                        CustomMessageBoxIconType.Alert);
                    break;
                case ContextualMessageBoxType.IncompatibleTemplateMajor:
                    customMessageBox = BuildSingleButtonDialog(
                        string.Format(StringResources.IncompatibleTemplateInstallMajorMessage, data, "Snagit 2021"),
                        StringResources.IncompatibleTemplateInstallTitle,
                        StringResources.ButtonOk,
                        CustomMessageBoxIconType.Alert);
                    break;
                case ContextualMessageBoxType.IncompatibleTemplatesMinor:
                    customMessageBox = BuildSingleButtonDialog(
                        string.Format(StringResources.IncompatibleTemplatesInstallMinorMessage, data, "Snagit 2021"),
                        StringResources.IncompatibleTemplateInstallTitle,
                        StringResources.ButtonOk,
                        CustomMessageBoxIconType.Alert);
                    break;
                case ContextualMessageBoxType.IncompatibleButUsableTemplatesMinor:
                    customMessageBox = BuildSingleButtonDialog(
                        string.Format(StringResources.IncompatibleButUsableTemplatesInstallMinorMessage, data, "Snagit 2021"),
                        StringResources.IncompatibleTemplateInstallTitle,
                        StringResources.ButtonOk,
                        CustomMessageBoxIconType.Alert);
                    break;
                case ContextualMessageBoxType.IncompatibleTemplatesMajor:
                    customMessageBox = BuildSingleButtonDialog(
                        string.Format(StringResources.IncompatibleTemplatesInstallMajorMessage, data, "Snagit 2021"),
                        StringResources.IncompatibleTemplateInstallTitle,
                        StringResources.ButtonOk,
                        CustomMessageBoxIconType.Alert);
                    break;
                case ContextualMessageBoxType.UnableToChangeStampFolder:
                    // Passes null as the title, matching UnableToDeleteStamps; data fills {0} of
                    // the folder error.
                    customMessageBox = BuildSingleButtonDialog(
                        string.Format(StringResources.StampFolderError, data),
                        null,
                        StringResources.ButtonOk,
                        CustomMessageBoxIconType.None);
                    break;
                case ContextualMessageBoxType.DeleteThemeConfirmation:
                    // The theme name from data fills {0}, and the title is the generic delete-file
                    // title.
                    customMessageBox = new CustomMessageBox(string.Format(StringResources.ToolThemeDeleteConfirmationMsg, data), StringResources.DeleteFileDialogTitle, null, CustomMessageBoxIconType.None);
                    // No is both the cancel button and the default, so Enter, Esc and closing
                    // the dialog all keep the theme; only Yes deletes it.
                    customMessageBox.AddButton(StringResources.DeleteFileDialogYes, YesId, false);
                    customMessageBox.AddButton(StringResources.DeleteFileDialogNo, NoId, true, true);
                    break;
                case ContextualMessageBoxType.ThemeFontCopyrightCheck:
                    // Export is the YesId default and Cancel the NoId cancel button, so exporting
                    // despite the font warning requires a Yes.
                    customMessageBox = new CustomMessageBox(string.Format(StringResources.ThemeFontsCopyrightWarningMessage, data), StringResources.ThemeFontsCopyrightWarningTitle, null, CustomMessageBoxIconType.Information);
                    customMessageBox.AddButton(StringResources.ExportText, YesId, false, true);
                    customMessageBox.AddButton(StringResources.CancelButtonText, NoId, true, false);
                    break;
                case ContextualMessageBoxType.PassiveLicenseInvalidTrialRemaining:
                    {
                        // "Snagit" fills {0} and data fills {1}, for example the remaining trial
                        // amount. The title is the literal "Snagit 21", as in
                        // PassiveLicenseInvalidTrialExpired.
                        var message = string.Format(StringResources.PassiveLicenseInvalidTrialRemaining, "Snagit", data);
                        customMessageBox = BuildSingleButtonDialog(
                            message,
                            "Snagit 21",
                            StringResources.ButtonOk,
                            CustomMessageBoxIconType.Alert);
                        break;
                    }
                case ContextualMessageBoxType.InvalidPrinterNameLength:
                    {
                        // data fills {0} of the length error; the Information icon matches the
                        // other printer-name errors.
                        customMessageBox = BuildSingleButtonDialog(
                            string.Format(StringResources.ErrorInvalidPrinterNameLength, data),
                            StringResources.IDS_ERROR_TITLE,
                            StringResources.ButtonOk,
                            CustomMessageBoxIconType.Information);
                        break;
                    }
                case ContextualMessageBoxType.VfiUnknownErrorWithErrorCode:
                {
                    // The one recording error that carries detail: the code passed in data fills
                    // {0}.
                    customMessageBox = BuildSingleButtonDialog(
                        string.Format(StringResources.ErrorVfiUnknownWithErrorCode, data),
                        StringResources.IDS_ERROR_TITLE,
                        StringResources.ButtonOk,
                        CustomMessageBoxIconType.Error);
                    break;
                }
                case ContextualMessageBoxType.SaveImagePrompt:
                {
                    // data fills {0} of the prompt, titled with the editor window title. Neither
                    // button passes true for the cancel flag here.
                    customMessageBox = new CustomMessageBox(string.Format(StringResources.SaveImagePrompt, data), StringResources.SnagitEditorWindowTitle, null, CustomMessageBoxIconType.None);
                    customMessageBox.AddButton(StringResources.ButtonYes, YesId, false, true);
                    customMessageBox.AddButton(StringResources.ButtonNo, NoId, false);
                    break;
                }
            }

            // Starts at 0 (CancelId), so an unmatched type maps to Cancel.
            var dialogResult = 0u;

            // EnableDontShowAgainCheck is never set in this method, so the dialog is shown with
            // whatever that property holds on a new CustomMessageBox.
            if (customMessageBox != null)
            {
                dialogResult = customMessageBox.ShowDialog();
            }

            // Maps the pressed id the same way as the enum overload: 1 gives Yes, 2 gives No, and
            // anything else gives Cancel.
            var messageBoxResult = MapResultsNumber(dialogResult);

            // DontShowAgain is always false because no checkbox was requested.
            return new ShowMessageResult
            {
                MessageBoxResponse = messageBoxResult,
                DontShowAgain = false
            };
        }

        /// <summary>
        /// Adds the caller's buttons in list order and returns ShowDialog's raw id without
        /// MapResultsNumber, so ids need not be 0, 1 or 2. It performs no dispatcher check and runs
        /// on the calling thread. A null list throws NullReferenceException at the foreach, and an
        /// empty list adds no buttons.
        /// </summary>
        public uint ShowMessageBox(string message, string title, List<ButtonInfo> buttons, bool showDontShowAgainCheckBox, out bool dontShowAgainChecked)
        {
            var customMessageBox = new CustomMessageBox(message, title, null, CustomMessageBoxIconType.None);

            foreach (var buttonInfo in buttons)
            {
                // Each ButtonInfo maps one to one onto AddButton, which fixes the argument order
                // (label, id, cancel flag, default flag) that the enum-driven cases rely on.
                customMessageBox.AddButton(buttonInfo.Text, buttonInfo.Id, buttonInfo.IsCancel, buttonInfo.IsDefault);
            }
            customMessageBox.EnableDontShowAgainCheck = showDontShowAgainCheckBox;

            var result = customMessageBox.ShowDialog();

            // Copied from the dialog whether or not the checkbox was enabled, unlike the enum
            // overload, which also requires showDontShowAgainCheckBox.
            dontShowAgainChecked = customMessageBox.DontShowAgainChecked;
            return result;
        }

        /// <summary>
        /// Shows one OK dialog with the given icon and discards which button closed it. Callers
        /// learn nothing about the response, only that the call returns after the dialog has been
        /// shown.
        /// </summary>
        public void ShowOkMessageBox(string message, string title, CustomMessageBoxIconType iconType)
        {
            // Ensure function is called on UI thread
            var dispatcher = Application.Current?.Dispatcher;
            // Invoke blocks the caller until the nested call, including its dialog, finishes on
            // the UI thread.
            if (dispatcher != null && !dispatcher.CheckAccess())
            {
                // Wrap the dispatcher call in a func so we could return the result of that call if necessary
                dispatcher.Invoke(() => ShowOkMessageBox(message, title, iconType));
                // Returning here stops a second copy of the dialog from being shown on the calling
                // thread after the dispatched one closes.
                return;
            }

            // A null or empty title falls back to the generic error title, so a caller passing ""
            // still gets a titled dialog.
            if (string.IsNullOrEmpty(title))
            {
                title = StringResources.IDS_ERROR_TITLE;
            }

            var customMessageBox = BuildSingleButtonDialog(
                message,
                title,
                StringResources.ButtonOk,
                iconType);

            customMessageBox.ShowDialog();
        }

        /// <summary>
        /// Turns a dialog's button id into the public response. Worked through: 1 (YesId) gives
        /// Yes, 2 (NoId) gives No, and 0 (CancelId, or no dialog shown) gives Cancel. Any other id,
        /// such as 7, also gives Cancel.
        /// </summary>
        private static MessageBoxResponse MapResultsNumber(uint dialogResult)
        {
            switch (dialogResult)
            {
                case YesId:
                    return MessageBoxResponse.Yes;
                case NoId:
                    return MessageBoxResponse.No;
                default:
                    return MessageBoxResponse.Cancel;
            }
        }

        /// <summary>
        /// Gives the one button YesId with the default flag and no cancel flag, so pressing it
        /// always maps to Yes. The icon defaults to None when a caller omits it, as
        /// PluginOutputError does.
        /// </summary>
        private static CustomMessageBox BuildSingleButtonDialog(string message, string title, string buttonText, CustomMessageBoxIconType iconType = CustomMessageBoxIconType.None)
        {
            var customMessageBox = new CustomMessageBox(message, title, null, iconType);
            customMessageBox.AddButton(buttonText, YesId, false, true);
            return customMessageBox;
        }
    }
}
