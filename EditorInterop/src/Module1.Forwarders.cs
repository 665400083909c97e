/*
 * Forwards calls from native editor objects to managed UI and state objects. Most methods take a
 * pointer to a native object and add four bytes to reach a root slot. They pass that address to a
 * per-type resolver such as coa, cnv, cmr or cmm, then call one method on the managed object that
 * comes back. On the way in, arguments are converted with FromNative, ToManagedString or a new
 * controller wrapper, and results come back unchanged. The last group works on the roots
 * themselves: three auto roots get a GCHandle written into their first slot, and small helpers
 * read, detach or fill the pointer held by a msclr.interop.details.cs value.
 */
using EditorDotNet;
using EditorDotNet.AddinToController;
using EditorDotNet.CreateGifDialog;
using EditorDotNet.DeleteFileDialog;
using EditorDotNet.EditorProgressBar;
using EditorDotNet.NewImageDialog;
using EditorDotNet.Options;
using EditorDotNet.Tagging;
using EditorDotNet.TopPanel;
using EditorDotNet.Utils;
using GeneratedClasses;
using GeneratedEnums;
using InProductNotifications;
using Panels;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
    /// <summary>
    /// Reaches the paint properties through the object cof returns for the address four bytes past
    /// a, cast to IPaintPropertiesInterop. The opacity goes to SetShadowOpacity with no range
    /// check, so any value the native side sends arrives unchanged. The next three methods follow
    /// the same path for blur, cut-out style and magnify scale.
    /// </summary>
    internal static unsafe void cdc(CQuickstylesPaintProperties* a, int opacity)
    {
        ((IPaintPropertiesInterop)cof((eh*)(((int)(a)) + 4))).SetShadowOpacity(opacity);
    }

    internal static unsafe void cdd(CQuickstylesPaintProperties* a, int blur)
    {
        ((IPaintPropertiesInterop)cof((eh*)(((int)(a)) + 4))).SetShadowBlur(blur);
    }

    internal static unsafe void cde(CQuickstylesPaintProperties* a, CutOutType.CutOutType cutoutStyle)
    {
        ((IPaintPropertiesInterop)cof((eh*)(((int)(a)) + 4))).SetCutOutStyle(cutoutStyle);
    }

    internal static unsafe void cdf(CQuickstylesPaintProperties* a, int scale)
    {
        ((IPaintPropertiesInterop)cof((eh*)(((int)(a)) + 4))).SetMagnifyScale(scale);
    }

    /// <summary>
    /// The U1 return attribute marshals the bool as a single byte, not the default four-byte BOOL,
    /// so native callers read exactly one byte for true or false; every bool-returning forwarder
    /// here does the same.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool cdj(CInteropToolGalleryManager* a)
    {
        // The result of LoadQuickstyles is returned as is, with the gallery manager root taken
        // four bytes past a.
        return coa((InteropToolGalleryManagerRoot*)(((int)(a)) + 4)).LoadQuickstyles();
    }

    internal static unsafe void cdk(CInteropToolGalleryManager* a)
    {
        // Unlike LoadQuickstyles, this call returns nothing, so the native caller gets no result
        // for the save from it.
        coa((InteropToolGalleryManagerRoot*)(((int)(a)) + 4)).SaveQuickstyles();
    }

    /// <summary>
    /// The native string is converted by ToManagedString before AddStampCategory sees it.
    /// </summary>
    internal static unsafe void cdl(CInteropToolGalleryManager* a, ATL.ck* directory)
    {
        coa((InteropToolGalleryManagerRoot*)(((int)(a)) + 4)).AddStampCategory(ToManagedString(directory));
    }

    internal static unsafe void cdm(CInteropToolGalleryManager* a)
    {
        coa((InteropToolGalleryManagerRoot*)(((int)(a)) + 4)).ClearLoadedStamps();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool cdq(CTextFloaty* a, [MarshalAs(UnmanagedType.U1)] bool show)
    {
        // The show flag arrives as one byte through its U1 attribute, and the bool from Show is
        // handed straight back.
        return cnv((TextFloatyRoot*)(((int)(a)) + 4)).Show(show);
    }

    internal static unsafe void cdr(CTextFloaty* a, CRect* rect)
    {
        System.Windows.Rect b;
        // FromNative converts the native rectangle into a WPF Rect before placement; the floaty only ever
        // sees the converted value.
        b = FromNative(rect);
        cnv((TextFloatyRoot*)(((int)(a)) + 4)).SetFloatyPlacementRect(b);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool cds(CTextFloaty* a)
    {
        return cnv((TextFloatyRoot*)(((int)(a)) + 4)).IsFloatyOpen();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool cdt(CTextFloaty* a)
    {
        return cnv((TextFloatyRoot*)(((int)(a)) + 4)).FloatyOpenOrRecentlyClosed();
    }

    /// <summary>
    /// A new ManagedTaggingControllerParameterWrapper is built around the native controller pointer
    /// on every call, so calling cdx twice hands the tagging root two distinct wrappers.
    /// </summary>
    internal static unsafe void cdx(CTaggingInterop* a, GeneratedClasses.ITaggingController* controller)
    {
        cnq((TaggingInteropRoot*)(((int)(a)) + 4)).SetController(new ManagedTaggingControllerParameterWrapper(controller));
    }

    /// <summary>
    /// cdy and cdz convert the native tag list the same way through FromNative. They differ only in
    /// whether UpdateTags or UpdateAllTags receives the result.
    /// </summary>
    internal static unsafe void cdy(CTaggingInterop* a, CTagList* tags)
    {
        cnq((TaggingInteropRoot*)(((int)(a)) + 4)).UpdateTags(FromNative(tags));
    }

    internal static unsafe void cdz(CTaggingInterop* a, CTagList* tags)
    {
        cnq((TaggingInteropRoot*)(((int)(a)) + 4)).UpdateAllTags(FromNative(tags));
    }

    /// <summary>
    /// The dialog pointer is named l because a, r, g and b carry colour channels. Width, height and
    /// the four channels go to Show unchanged, next to a fresh controller wrapper.
    /// </summary>
    internal static unsafe void ced(CNewImageDialog* l, GeneratedClasses.INewImageController* controller, int w, int h, int a, int r, int g, int b)
    {
        cnl((NewImageDialogRoot*)(((int)(l)) + 4)).Show(new ManagedNewImageControllerParameterWrapper(controller), w, h, a, r, g, b);
    }

    internal static unsafe void ceh(CDetailsView* a, CInteropDetailsList* list)
    {
        // FromNative builds the managed details from list before UpdateDetails runs, so the native
        // list is only read during this call.
        cng((DetailsViewRoot*)(((int)(a)) + 4)).UpdateDetails(FromNative(list));
    }

    internal static unsafe void cei(CDetailsView* a)
    {
        cng((DetailsViewRoot*)(((int)(a)) + 4)).ShowCurrentDocumentDetails();
    }

    /// <summary>
    /// The options root gets its controller here and its settings in cen. Each is resolved through
    /// cnb four bytes past a, and no order between the two calls is enforced by this code.
    /// </summary>
    internal static unsafe void cem(CEditorOptionsInterop* a, GeneratedClasses.IEditorOptionsController* controller)
    {
        cnb((EditorOptionsInteropRoot*)(((int)(a)) + 4)).SetController(new ManagedEditorOptionsControllerParameterWrapper(controller));
    }

    internal static unsafe void cen(CEditorOptionsInterop* a, CEditorOptions* options)
    {
        // CEditorOptions is converted by FromNative first, so SetEditorOptions only ever sees the
        // managed form.
        cnb((EditorOptionsInteropRoot*)(((int)(a)) + 4)).SetEditorOptions(FromNative(options));
    }

    /// <summary>
    /// The window command forwarders cer to cev ask whether cut, copy, paste, undo and redo are
    /// enabled. cew to cfa perform those actions. All of them resolve one root through cmw and pass
    /// its bool back as a byte.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool cer(CWindowCommandManagerInterop* a)
    {
        return cmw((WindowCommandManagerInteropRoot*)(((int)(a)) + 4)).EditCutEnabled();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ces(CWindowCommandManagerInterop* a)
    {
        return cmw((WindowCommandManagerInteropRoot*)(((int)(a)) + 4)).EditCopyEnabled();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool cet(CWindowCommandManagerInterop* a)
    {
        return cmw((WindowCommandManagerInteropRoot*)(((int)(a)) + 4)).EditPasteEnabled();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ceu(CWindowCommandManagerInterop* a)
    {
        return cmw((WindowCommandManagerInteropRoot*)(((int)(a)) + 4)).EditUndoEnabled();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool cev(CWindowCommandManagerInterop* a)
    {
        return cmw((WindowCommandManagerInteropRoot*)(((int)(a)) + 4)).EditRedoEnabled();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool cew(CWindowCommandManagerInterop* a)
    {
        return cmw((WindowCommandManagerInteropRoot*)(((int)(a)) + 4)).OnEditCut();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool cex(CWindowCommandManagerInterop* a)
    {
        return cmw((WindowCommandManagerInteropRoot*)(((int)(a)) + 4)).OnEditCopy();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool cey(CWindowCommandManagerInterop* a)
    {
        return cmw((WindowCommandManagerInteropRoot*)(((int)(a)) + 4)).OnEditPaste();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool cez(CWindowCommandManagerInterop* a)
    {
        return cmw((WindowCommandManagerInteropRoot*)(((int)(a)) + 4)).OnEditUndo();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool cfa(CWindowCommandManagerInterop* a)
    {
        return cmw((WindowCommandManagerInteropRoot*)(((int)(a)) + 4)).OnEditRedo();
    }

    /// <summary>
    /// The methods from cfe to cgr all resolve the editor state root through cmr four bytes past a.
    /// Each forwards its arguments unchanged, with bool parameters arriving as single bytes per
    /// their U1 attributes.
    /// </summary>
    internal static unsafe void cfe(CEditorStateManagerInterop* a)
    {
        cmr((EditorStateManagerInteropRoot*)(((int)(a)) + 4)).SaveState();
    }

    /// <summary>
    /// Each call wraps the native controller pointer in a new
    /// ManagedEditorStateManagerControllerParameterWrapper before SetController stores or uses it.
    /// </summary>
    internal static unsafe void cff(CEditorStateManagerInterop* a, GeneratedClasses.IEditorStateManagerController* controller)
    {
        cmr((EditorStateManagerInteropRoot*)(((int)(a)) + 4)).SetController(new ManagedEditorStateManagerControllerParameterWrapper(controller));
    }

    internal static unsafe void cfg(CEditorStateManagerInterop* a)
    {
        cmr((EditorStateManagerInteropRoot*)(((int)(a)) + 4)).ShowUploadInProgressDialog();
    }

    internal static unsafe void cfh(CEditorStateManagerInterop* a, [MarshalAs(UnmanagedType.U1)] bool isComCapture)
    {
        cmr((EditorStateManagerInteropRoot*)(((int)(a)) + 4)).SetIsComCaptureActive(isComCapture);
    }

    internal static unsafe void cfi(CEditorStateManagerInterop* a, [MarshalAs(UnmanagedType.U1)] bool isWebAssemblyCapture, [MarshalAs(UnmanagedType.U1)] bool showHelpTip)
    {
        // Both flags travel in one call, so the capture state and the help tip choice reach
        // SetIsWebAssemblyCaptureActive together.
        cmr((EditorStateManagerInteropRoot*)(((int)(a)) + 4)).SetIsWebAssemblyCaptureActive(isWebAssemblyCapture, showHelpTip);
    }

    internal static unsafe void cfj(CEditorStateManagerInterop* a, [MarshalAs(UnmanagedType.U1)] bool activated)
    {
        cmr((EditorStateManagerInteropRoot*)(((int)(a)) + 4)).OnWindowActivated(activated);
    }

    internal static unsafe void cfk(CEditorStateManagerInterop* a, [MarshalAs(UnmanagedType.U1)] bool isMaximized)
    {
        cmr((EditorStateManagerInteropRoot*)(((int)(a)) + 4)).OnPositionChanged(isMaximized);
    }

    internal static unsafe void cfl(CEditorStateManagerInterop* a)
    {
        cmr((EditorStateManagerInteropRoot*)(((int)(a)) + 4)).OnAppHidden();
    }

    internal static unsafe void cfm(CEditorStateManagerInterop* a)
    {
        cmr((EditorStateManagerInteropRoot*)(((int)(a)) + 4)).OnWindowMouseLButtonDown();
    }

    internal static unsafe void cfn(CEditorStateManagerInterop* a, ViewType.ViewType viewType)
    {
        cmr((EditorStateManagerInteropRoot*)(((int)(a)) + 4)).SetCurrentView(viewType);
    }

    internal static unsafe void cfo(CEditorStateManagerInterop* a, SidePanelState.SidePanelState state)
    {
        cmr((EditorStateManagerInteropRoot*)(((int)(a)) + 4)).SetSidePanelState(state);
    }

    /// <summary>
    /// The enum from GetSidePanelState is returned without conversion; cfo writes the same state.
    /// </summary>
    internal static unsafe SidePanelState.SidePanelState cfp(CEditorStateManagerInterop* a)
    {
        return cmr((EditorStateManagerInteropRoot*)(((int)(a)) + 4)).GetSidePanelState();
    }

    internal static unsafe void cfq(CEditorStateManagerInterop* a, [MarshalAs(UnmanagedType.U1)] bool isMultiPage)
    {
        cmr((EditorStateManagerInteropRoot*)(((int)(a)) + 4)).SetIsMultiPage(isMultiPage);
    }

    internal static unsafe void cfr(CEditorStateManagerInterop* a, [MarshalAs(UnmanagedType.U1)] bool isPrintPreview)
    {
        cmr((EditorStateManagerInteropRoot*)(((int)(a)) + 4)).SetIsPrintPreview(isPrintPreview);
    }

    internal static unsafe void cfs(CEditorStateManagerInterop* a, [MarshalAs(UnmanagedType.U1)] bool isPrintPreviewTwoPages)
    {
        cmr((EditorStateManagerInteropRoot*)(((int)(a)) + 4)).SetIsPrintPreviewTwoPages(isPrintPreviewTwoPages);
    }

    internal static unsafe void cft(CEditorStateManagerInterop* a, int themeIndex)
    {
        // themeIndex is not checked against any range here.
        cmr((EditorStateManagerInteropRoot*)(((int)(a)) + 4)).SetTheme(themeIndex);
    }

    internal static unsafe void cfu(CEditorStateManagerInterop* a, [MarshalAs(UnmanagedType.U1)] bool bTransferInProgress)
    {
        cmr((EditorStateManagerInteropRoot*)(((int)(a)) + 4)).SetMobileTransfer(bTransferInProgress);
    }

    internal static unsafe void cfv(CEditorStateManagerInterop* a, int percent)
    {
        // percent is not clamped here, so a value outside 0 to 100 reaches
        // SetMobileTransferPercent unchanged.
        cmr((EditorStateManagerInteropRoot*)(((int)(a)) + 4)).SetMobileTransferPercent(percent);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool cfw(CEditorStateManagerInterop* a)
    {
        return cmr((EditorStateManagerInteropRoot*)(((int)(a)) + 4)).TextBoxHasFocus();
    }

    internal static unsafe void cfx(CEditorStateManagerInterop* a, [MarshalAs(UnmanagedType.U1)] bool bMouseOverCanvas, [MarshalAs(UnmanagedType.U1)] bool bIsDrawing)
    {
        cmr((EditorStateManagerInteropRoot*)(((int)(a)) + 4)).UpdateMouseState(bMouseOverCanvas, bIsDrawing);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool cfy(CEditorStateManagerInterop* a)
    {
        // The bool from CloseActivePopup is returned to the native caller as one byte.
        return cmr((EditorStateManagerInteropRoot*)(((int)(a)) + 4)).CloseActivePopup();
    }

    internal static unsafe void cfz(CEditorStateManagerInterop* a, [MarshalAs(UnmanagedType.U1)] bool bCanUndo, [MarshalAs(UnmanagedType.U1)] bool bCanRedo)
    {
        cmr((EditorStateManagerInteropRoot*)(((int)(a)) + 4)).SetCanUndoRedo(bCanUndo, bCanRedo);
    }

    internal static unsafe void cga(CEditorStateManagerInterop* a, [MarshalAs(UnmanagedType.U1)] bool visible)
    {
        cmr((EditorStateManagerInteropRoot*)(((int)(a)) + 4)).SetTrayVisible(visible);
    }

    internal static unsafe void cgb(CEditorStateManagerInterop* a, [MarshalAs(UnmanagedType.U1)] bool pinned)
    {
        cmr((EditorStateManagerInteropRoot*)(((int)(a)) + 4)).SetTrayPinned(pinned);
    }

    internal static unsafe void cgc(CEditorStateManagerInterop* a, ATL.ck* filePath, [MarshalAs(UnmanagedType.U1)] bool isAutoSaved, [MarshalAs(UnmanagedType.U1)] bool isModified)
    {
        // filePath is converted by ToManagedString and then passed with the two flags to
        // SetSelectedFileInfo in one call.
        cmr((EditorStateManagerInteropRoot*)(((int)(a)) + 4)).SetSelectedFileInfo(ToManagedString(filePath), isAutoSaved, isModified);
    }

    internal static unsafe void cgd(CEditorStateManagerInterop* a, int w, int h, [MarshalAs(UnmanagedType.U1)] bool bInProgress)
    {
        // Width, height and the in-progress flag are forwarded as received; nothing here rejects
        // zero or negative sizes.
        cmr((EditorStateManagerInteropRoot*)(((int)(a)) + 4)).UpdateSelectionSize(w, h, bInProgress);
    }

    internal static unsafe void cge(CEditorStateManagerInterop* a, int count)
    {
        cmr((EditorStateManagerInteropRoot*)(((int)(a)) + 4)).UpdateNumFilesSelected(count);
    }

    internal static unsafe void cgf(CEditorStateManagerInterop* a, [MarshalAs(UnmanagedType.U1)] bool bShow)
    {
        cmr((EditorStateManagerInteropRoot*)(((int)(a)) + 4)).ShowHideChildrenOnCapture(bShow);
    }

    internal static unsafe void cgg(CEditorStateManagerInterop* a, [MarshalAs(UnmanagedType.U1)] bool bEnabled)
    {
        cmr((EditorStateManagerInteropRoot*)(((int)(a)) + 4)).SetSharedLibraryEnabled(bEnabled);
    }

    internal static unsafe void cgh(CEditorStateManagerInterop* a, [MarshalAs(UnmanagedType.U1)] bool bInProgress)
    {
        cmr((EditorStateManagerInteropRoot*)(((int)(a)) + 4)).SetCloudUploadInProgress(bInProgress);
    }

    internal static unsafe void cgi(CEditorStateManagerInterop* a, [MarshalAs(UnmanagedType.U1)] bool bRegistered)
    {
        cmr((EditorStateManagerInteropRoot*)(((int)(a)) + 4)).SetIsRegistered(bRegistered);
    }

    internal static unsafe void cgj(CEditorStateManagerInterop* a)
    {
        cmr((EditorStateManagerInteropRoot*)(((int)(a)) + 4)).OnEditorClosing();
    }

    /// <summary>
    /// The current page and the page maximum (cgl) are set by separate calls, and nothing here
    /// checks that nPage stays within nPageMax.
    /// </summary>
    internal static unsafe void cgk(CEditorStateManagerInterop* a, int nPage)
    {
        cmr((EditorStateManagerInteropRoot*)(((int)(a)) + 4)).SetCurrentPage(nPage);
    }

    internal static unsafe void cgl(CEditorStateManagerInterop* a, int nPageMax)
    {
        cmr((EditorStateManagerInteropRoot*)(((int)(a)) + 4)).SetMaxPages(nPageMax);
    }

    internal static unsafe void cgm(CEditorStateManagerInterop* a, [MarshalAs(UnmanagedType.U1)] bool bShowPixelGrid)
    {
        cmr((EditorStateManagerInteropRoot*)(((int)(a)) + 4)).SetShowPixelGrid(bShowPixelGrid);
    }

    internal static unsafe void cgn(CEditorStateManagerInterop* a, [MarshalAs(UnmanagedType.U1)] bool bEnable)
    {
        cmr((EditorStateManagerInteropRoot*)(((int)(a)) + 4)).SetEnableQuickstylePopup(bEnable);
    }

    internal static unsafe void cgo(CEditorStateManagerInterop* a, [MarshalAs(UnmanagedType.U1)] bool bEnabled)
    {
        cmr((EditorStateManagerInteropRoot*)(((int)(a)) + 4)).SetUpdaterEnabled(bEnabled);
    }

    internal static unsafe void cgp(CEditorStateManagerInterop* a, [MarshalAs(UnmanagedType.U1)] bool bVirtual)
    {
        cmr((EditorStateManagerInteropRoot*)(((int)(a)) + 4)).SetIsVirtualEnvironment(bVirtual);
    }

    internal static unsafe void cgq(CEditorStateManagerInterop* a, ToolMode.ToolMode mode)
    {
        cmr((EditorStateManagerInteropRoot*)(((int)(a)) + 4)).SetSelectionToolMode(mode);
    }

    internal static unsafe void cgr(CEditorStateManagerInterop* a)
    {
        cmr((EditorStateManagerInteropRoot*)(((int)(a)) + 4)).CommandManagerInvalidateRequerySuggested();
    }

    /// <summary>
    /// The methods from cgv to chi call methods directly on the object cmm returns for the address
    /// four bytes past a. From chj onward, the same object is cast to IPanelInterop instead.
    /// </summary>
    internal static unsafe void cgv(CTopPanelInterop* a)
    {
        cmm((TopPanelInteropRoot*)(((int)(a)) + 4)).ShowCustomBackgroundColorDialog();
    }

    internal static unsafe void cgw(CTopPanelInterop* a, CInteropRecentFilesList* recent)
    {
        // The recent files list is converted through FromNative before SetRecentFiles sees it.
        cmm((TopPanelInteropRoot*)(((int)(a)) + 4)).SetRecentFiles(FromNative(recent));
    }

    internal static unsafe void cgx(CTopPanelInterop* a, [MarshalAs(UnmanagedType.U1)] bool bLock)
    {
        cmm((TopPanelInteropRoot*)(((int)(a)) + 4)).SetLockToolsSize(bLock);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool cgy(CTopPanelInterop* a)
    {
        // Reads back the lock state that cgx sets.
        return cmm((TopPanelInteropRoot*)(((int)(a)) + 4)).GetLockToolsSize();
    }

    /// <summary>
    /// The panel pointer is named panel because a, r, g and b are colour channels; the four ints
    /// are passed on without clamping. cha does the same for the editor background.
    /// </summary>
    internal static unsafe void cgz(CTopPanelInterop* panel, int a, int r, int g, int b)
    {
        cmm((TopPanelInteropRoot*)(((int)(panel)) + 4)).UpdateCanvasColor(a, r, g, b);
    }

    internal static unsafe void cha(CTopPanelInterop* panel, int a, int r, int g, int b)
    {
        cmm((TopPanelInteropRoot*)(((int)(panel)) + 4)).UpdateEditorBackgroundColor(a, r, g, b);
    }

    internal static unsafe void chb(CTopPanelInterop* a, CInProductNotificationsConfig* config)
    {
        // The notifications config is converted with FromNative; chc turns notifications off
        // without any config.
        cmm((TopPanelInteropRoot*)(((int)(a)) + 4)).EnableInProductNotifications(FromNative(config));
    }

    internal static unsafe void chc(CTopPanelInterop* a)
    {
        cmm((TopPanelInteropRoot*)(((int)(a)) + 4)).DisableInProductNotifications();
    }

    internal static unsafe void chd(CTopPanelInterop* a)
    {
        cmm((TopPanelInteropRoot*)(((int)(a)) + 4)).ShowBlockedByMobileTransferPopup();
    }

    internal static unsafe void che(CTopPanelInterop* a)
    {
        cmm((TopPanelInteropRoot*)(((int)(a)) + 4)).RegistrationChanged();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool chf(CTopPanelInterop* a)
    {
        return cmm((TopPanelInteropRoot*)(((int)(a)) + 4)).ShouldUpdateUndoStack();
    }

    /// <summary>
    /// Reads the native undo stack as a count at offset 8 and an array of CUndoStackEntry pointers
    /// at offset 4. Each entry is converted with FromNative into a List&lt;UndoStackEntry&gt;, and
    /// the list goes to UpdateUndoStack together with currentOperationIndex.
    /// </summary>
    internal static unsafe void chg(CTopPanelInterop* a, cm* stack, int currentOperationIndex)
    {
        var _list = new List<UndoStackEntry>();
        // The count is reread from offset 8 on every pass. A count of 0 or less skips the loop, so
        // UpdateUndoStack receives an empty list. A count of 3 reads slots 0, 1 and 2.
        for (int index = 0; index < *(int*)(((int)(stack)) + 8); index++)
        {
            // Pointer arithmetic on CUndoStackEntry** steps by one pointer per index. For example,
            // index 2 reads the third slot of the array, and that slot's entry is converted by
            // FromNative.
            CUndoStackEntry** entry = (CUndoStackEntry**)(*(int*)(((int)(stack)) + 4)) + index;
            _list.Add(FromNative(*entry));
        }

        // currentOperationIndex is passed as received, with no check against the number of entries
        // collected.
        cmm((TopPanelInteropRoot*)(((int)(a)) + 4)).UpdateUndoStack(_list, currentOperationIndex);
    }

    internal static unsafe void chh(CTopPanelInterop* a)
    {
        cmm((TopPanelInteropRoot*)(((int)(a)) + 4)).UpdateOnboardingCheckedStates();
    }

    internal static unsafe void chi(CTopPanelInterop* a)
    {
        cmm((TopPanelInteropRoot*)(((int)(a)) + 4)).DrawObjectCreated();
    }

    internal static unsafe PanelOrientation.PanelOrientation chj(CTopPanelInterop* a)
    {
        // Panel-level calls go through IPanelInterop, not the top panel's own members. The
        // orientation enum is returned without conversion.
        return ((IPanelInterop)cmm((TopPanelInteropRoot*)(((int)(a)) + 4))).GetPanelOrientation();
    }

    internal static unsafe void chk(CTopPanelInterop* a, CSize* size)
    {
        System.Windows.Size b;
        // size is dereferenced before FromNative runs, so it must point at a valid CSize; the
        // result is a WPF Size.
        b = FromNative(*size);
        ((IPanelInterop)cmm((TopPanelInteropRoot*)(((int)(a)) + 4))).SetSize(b);
    }

    /// <summary>
    /// The caller supplies the storage in returnValue. ToNative fills it from GetSize, and the same
    /// pointer is returned, so no native memory is allocated here.
    /// </summary>
    internal static unsafe CSize* chl(CTopPanelInterop* a, CSize* returnValue)
    {
        System.Windows.Size b;
        b = ((IPanelInterop)cmm((TopPanelInteropRoot*)(((int)(a)) + 4))).GetSize();
        ToNative(returnValue, b);
        return returnValue;
    }

    internal static unsafe void chm(CTopPanelInterop* a, void* parent)
    {
        System.IntPtr b;
        // The parent pointer keeps its value as an IntPtr for CreatePanelContainer.
        b = (System.IntPtr)parent;
        ((IPanelInterop)cmm((TopPanelInteropRoot*)(((int)(a)) + 4))).CreatePanelContainer(b);
    }

    internal static unsafe void chn(CTopPanelInterop* a, GeneratedClasses.IPanelController* controller)
    {
        ((IPanelInterop)cmm((TopPanelInteropRoot*)(((int)(a)) + 4))).SetPanelController(new ManagedPanelControllerParameterWrapper(controller));
    }

    /// <summary>
    /// cho, chp and chq share one shape. The window handle and both message parameters become
    /// IntPtr values and go, with the message number, point and time, to TranslateAccel,
    /// TranslateChar or OnMnemonic; the bool result returns as one byte.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool cho(CTopPanelInterop* a, void* hwnd, int message, void* lParam, void* wParam, int pt_x, int pt_y, int time)
    {
        System.IntPtr b;
        System.IntPtr c;
        System.IntPtr d;
        d = (System.IntPtr)wParam;
        c = (System.IntPtr)lParam;
        b = (System.IntPtr)hwnd;
        // The argument order is kept from the native signature: lParam is the third argument and
        // wParam the fourth.
        return ((IPanelInterop)cmm((TopPanelInteropRoot*)(((int)(a)) + 4))).TranslateAccel(b, message, c, d, pt_x, pt_y, time);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool chp(CTopPanelInterop* a, void* hwnd, int message, void* lParam, void* wParam, int pt_x, int pt_y, int time)
    {
        System.IntPtr b;
        System.IntPtr c;
        System.IntPtr d;
        d = (System.IntPtr)wParam;
        c = (System.IntPtr)lParam;
        b = (System.IntPtr)hwnd;
        return ((IPanelInterop)cmm((TopPanelInteropRoot*)(((int)(a)) + 4))).TranslateChar(b, message, c, d, pt_x, pt_y, time);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool chq(CTopPanelInterop* a, void* hwnd, int message, void* lParam, void* wParam, int pt_x, int pt_y, int time)
    {
        System.IntPtr b;
        System.IntPtr c;
        System.IntPtr d;
        d = (System.IntPtr)wParam;
        c = (System.IntPtr)lParam;
        b = (System.IntPtr)hwnd;
        return ((IPanelInterop)cmm((TopPanelInteropRoot*)(((int)(a)) + 4))).OnMnemonic(b, message, c, d, pt_x, pt_y, time);
    }

    internal static unsafe void chu(CEditorProgressBar* a, GeneratedClasses.IEditorProgressBarController* controller)
    {
        // Show receives a new progress bar controller wrapper around the native pointer on each
        // call.
        cmh((EditorProgressBarRoot*)(((int)(a)) + 4)).Show(new ManagedEditorProgressBarControllerParameterWrapper(controller));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool chv(CEditorProgressBar* a, int newValue)
    {
        // newValue is forwarded unclamped, and the bool from UpdateProgressPercent is returned.
        return cmh((EditorProgressBarRoot*)(((int)(a)) + 4)).UpdateProgressPercent(newValue);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool chz(CDeleteFileDialog* a, int numFiles, [MarshalAs(UnmanagedType.U1)] bool recyclingBin, [MarshalAs(UnmanagedType.U1)] bool removeFromLibrary)
    {
        // The count and both flags go to ShowDeleteDialog as received, and its bool result is
        // returned as one byte.
        return cmc((DeleteFileDialogRoot*)(((int)(a)) + 4)).ShowDeleteDialog(numFiles, recyclingBin, removeFromLibrary);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool cia(CDeleteFileDialog* a)
    {
        // DoNotPromptAgain is a separate query made on the same dialog root.
        return cmc((DeleteFileDialogRoot*)(((int)(a)) + 4)).DoNotPromptAgain();
    }

    internal static unsafe void cie(CCreateGifDialog* a, GeneratedClasses.ICreateGifDialogController* controller, GifOptimizeType.GifOptimizeType gifType, int frameRate, [MarshalAs(UnmanagedType.U1)] bool enableDithering, [MarshalAs(UnmanagedType.U1)] bool fadeToBlack, [MarshalAs(UnmanagedType.U1)] bool loopingEnabled, double sourceWidth, double sourceHeight)
    {
        // A new controller wrapper and all seven options, including the source width and height as
        // doubles, go to Show in one call.
        clx((CreateGifDialogRoot*)(((int)(a)) + 4)).Show(new ManagedCreateGifDialogControllerParameterWrapper(controller), gifType, frameRate, enableDithering, fadeToBlack, loopingEnabled, sourceWidth, sourceHeight);
    }

    /// <summary>
    /// Hands over the pointer in the first slot of __rhs. The slot is cleared to null after the
    /// value is read and before it is returned, so __rhs no longer holds it. A second call on the
    /// same value returns null.
    /// </summary>
    internal static unsafe sbyte* cif(msclr.interop.details.cs* __rhs)
    {
        sbyte* _Ptr;
        _Ptr = *(sbyte**)__rhs;
        *(sbyte**)__rhs = null;
        return _Ptr;
    }

    /// <summary>
    /// Reads the same slot as cif but leaves it in place, so this_ still holds the pointer.
    /// </summary>
    internal static unsafe sbyte* cig(msclr.interop.details.cs* this_)
    {
        return *(sbyte**)this_;
    }

    /// <summary>
    /// Passes the stored pointer to ehb and leaves the slot itself unchanged.
    /// </summary>
    internal static unsafe void cih(msclr.interop.details.cs* this_)
    {
        ehb(*(sbyte**)this_);
    }

    /// <summary>
    /// The pointer egy returns for _size is written into the first slot of the caller-supplied
    /// return_value, which is then returned.
    /// </summary>
    internal static unsafe msclr.interop.details.cs* cii(msclr.interop.details.cs* return_value, uint _size)
    {
        *(void**)return_value = egy(_size);
        return return_value;
    }

    /// <summary>
    /// this_ is used directly as the root address with no four-byte offset. clx receives the same
    /// address whose first slot cim fills with a handle.
    /// </summary>
    internal static unsafe ICreateGifDialog cik(msclr.CreateGifDialogAutoRoot* this_)
    {
        return clx((CreateGifDialogRoot*)this_);
    }

    /// <summary>
    /// The assignment is done by ReplaceCreateGifDialog, and this_ is returned so assignments can chain.
    /// </summary>
    internal static unsafe msclr.CreateGifDialogAutoRoot* cil(msclr.CreateGifDialogAutoRoot* this_, ICreateGifDialog _right)
    {
        ReplaceCreateGifDialog(this_, _right);
        return this_;
    }

    /// <summary>
    /// GCHandle.Alloc creates a handle that keeps _ptr reachable until the handle is freed. Its
    /// value is written into the first pointer-sized slot of return_value.
    /// </summary>
    internal static unsafe msclr.CreateGifDialogAutoRoot* cim(msclr.CreateGifDialogAutoRoot* return_value, ICreateGifDialog _ptr)
    {
        System.IntPtr _value;
        _value = (System.IntPtr)GCHandle.Alloc(_ptr);
        *(void**)return_value = _value.ToPointer();
        return return_value;
    }

    /// <summary>
    /// Same as cik for the delete file dialog: this_ goes to cmc with no offset.
    /// </summary>
    internal static unsafe IDeleteFileDialog cio(msclr.DeleteFileDialogAutoRoot* this_)
    {
        return cmc((DeleteFileDialogRoot*)this_);
    }

    internal static unsafe msclr.DeleteFileDialogAutoRoot* cip(msclr.DeleteFileDialogAutoRoot* this_, IDeleteFileDialog _right)
    {
        // The assignment is done by ReplaceDeleteFileDialog, and this_ is returned for chaining.
        ReplaceDeleteFileDialog(this_, _right);
        return this_;
    }

    /// <summary>
    /// Stores a GCHandle for the delete file dialog in the first slot, the same way cim does.
    /// </summary>
    internal static unsafe msclr.DeleteFileDialogAutoRoot* ciq(msclr.DeleteFileDialogAutoRoot* return_value, IDeleteFileDialog _ptr)
    {
        System.IntPtr _value;
        _value = (System.IntPtr)GCHandle.Alloc(_ptr);
        *(void**)return_value = _value.ToPointer();
        return return_value;
    }

    /// <summary>
    /// Same as cik for the progress bar: this_ goes to cmh with no offset.
    /// </summary>
    internal static unsafe IEditorProgressBar cis(msclr.EditorProgressBarAutoRoot* this_)
    {
        return cmh((EditorProgressBarRoot*)this_);
    }

    internal static unsafe msclr.EditorProgressBarAutoRoot* cit(msclr.EditorProgressBarAutoRoot* this_, IEditorProgressBar _right)
    {
        // The assignment is done by ReplaceEditorProgressBar, and this_ is returned for chaining.
        ReplaceEditorProgressBar(this_, _right);
        return this_;
    }

    /// <summary>
    /// Stores a GCHandle for the progress bar in the first slot, the same way cim does.
    /// </summary>
    internal static unsafe msclr.EditorProgressBarAutoRoot* ciu(msclr.EditorProgressBarAutoRoot* return_value, IEditorProgressBar _ptr)
    {
        System.IntPtr _value;
        _value = (System.IntPtr)GCHandle.Alloc(_ptr);
        *(void**)return_value = _value.ToPointer();
        return return_value;
    }

    /// <summary>
    /// The top panel auto root is passed to cmm as is, the same resolver the top panel forwarders
    /// reach with a four-byte offset.
    /// </summary>
    internal static unsafe ITopPanelInterop ciw(msclr.TopPanelInteropAutoRoot* this_)
    {
        return cmm((TopPanelInteropRoot*)this_);
    }
}
