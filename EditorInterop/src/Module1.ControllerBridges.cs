/*
 * Forwards calls from native editor objects to their managed counterparts. Most methods take a
 * pointer to a native interop object and add a fixed byte offset to reach a root: 4 for most types
 * and 8 for the bottom panel's own and panel calls. They pass that root to the matching
 * Get...Interop lookup, convert any native arguments, and forward exactly one call. Strings go
 * through ToManagedString, sizes and lists through FromNative/ToNative, and window handles and
 * message parameters become nint. Native controller interfaces are wrapped in
 * Managed...ParameterWrapper objects before being handed over. The file keeps no state of its own.
 */
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Copies a native string into a new managed string. The length comes from ehw and the
    /// character pointer from eha, and both read the same object cast to ATL.gn. bub, buf, bwu, bxn
    /// and byd rely on it for every string argument.
    /// </summary>
    internal unsafe static string ToManagedString(ATL.ck *_from_obj)
    {
        // The length is held as uint so that a value above int.MaxValue can still be detected here
        // instead of wrapping to a negative int.
        uint length = (uint)ehw((ATL.gn *)_from_obj);
        char *ptr = eha((ATL.gn *)_from_obj);
        // The string constructor takes an int length. For example, a length of 3,000,000,000
        // exceeds 2,147,483,647, so this throws before any characters are copied.
        if (length > int.MaxValue)
        {
            throw new ArgumentOutOfRangeException("Size of string exceeds INT_MAX.");
        }
        // Copies exactly length characters starting at ptr, so no terminator is needed. A length
        // of zero yields an empty string.
        return new string(ptr, 0, (int)length);
    }

    /// <summary>
    /// Checks an HRESULT the COM way: a negative value, with the high bit set, is a failure. So 0
    /// and 1 both pass silently, and only failures reach _com_issue_error.
    /// </summary>
    internal static void bta(int hr)
    {
        // Positive success codes are not failures and fall through too.
        if (hr < 0) {
            _com_issue_error(hr);
        }
    }

    /// <summary>
    /// Copies the VARIANT at varSrc into the storage at a and returns a, so the caller can use the
    /// result directly.
    /// </summary>
    internal static unsafe _variant_t *bte(_variant_t *a, _variant_t *varSrc)
    {
        // VariantCopy clears its destination before writing. Initializing first keeps it from
        // clearing whatever uninitialized bytes happen to be at a.
        VariantInit((tagVARIANT *)a);
        int retVal = VariantCopy((tagVARIANT *)a, (tagVARIANT *)varSrc);
        // Applies the same negative-HRESULT test as bta. When the copy fails, a is left
        // initialized but holds no copy.
        if (retVal < 0) {
            _com_issue_error(retVal);
        }
        return a;
    }

    /// <summary>
    /// Returns the orientation of the managed panel behind a CPanelInterop. The managed root sits 4
    /// bytes into the native object, and every CPanelInterop bridge below uses that same offset.
    /// </summary>
    internal unsafe static GeneratedEnums.PanelOrientation.PanelOrientation bti(GeneratedClasses.CPanelInterop *a)
    {
        return GetPanelInterop((PanelInteropRoot *)((nint)a + 4)).GetPanelOrientation();
    }

    /// <summary>
    /// Converts the native CSize into a WPF Size before handing it to the managed panel.
    /// </summary>
    internal unsafe static void btj(GeneratedClasses.CPanelInterop *a, CSize *size)
    {
        // The value is dereferenced here, so size must point to a valid CSize.
        System.Windows.Size wpfSize = FromNative(*size);
        GetPanelInterop((PanelInteropRoot *)((nint)a + 4)).SetSize(wpfSize);
    }

    /// <summary>
    /// Reads the panel's current WPF size and writes it into the caller-supplied buffer b. It
    /// returns b so the native side can use the call as an expression.
    /// </summary>
    internal unsafe static CSize *btk(GeneratedClasses.CPanelInterop *a, CSize *b)
    {
        System.Windows.Size wpfSize = GetPanelInterop((PanelInteropRoot *)((nint)a + 4)).GetSize();
        ToNative(b, wpfSize);
        return b;
    }

    /// <summary>
    /// Gives the managed panel the native parent window handle it should create its container
    /// under.
    /// </summary>
    internal unsafe static void btl(GeneratedClasses.CPanelInterop *a, void *parent)
    {
        // Converting the pointer to nint keeps the full pointer width on both 32- and 64-bit
        // processes.
        nint hWndParent = (nint)parent;
        GetPanelInterop((PanelInteropRoot *)((nint)a + 4)).CreatePanelContainer(hWndParent);
    }

    /// <summary>
    /// Wraps the raw native controller pointer so the managed panel can call back into native code
    /// through it.
    /// </summary>
    internal unsafe static void btm(GeneratedClasses.CPanelInterop *a, GeneratedClasses.IPanelController *controller)
    {
        GetPanelInterop((PanelInteropRoot *)((nint)a + 4)).SetPanelController(new ManagedPanelControllerParameterWrapper(controller));
    }

    /// <summary>
    /// Asks the panel whether it handles a message as an accelerator. The bool return is marshalled
    /// as a single byte to match a one-byte native bool.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool btn(GeneratedClasses.CPanelInterop *a, void *hwnd, int message, void *lParam, void *wParam, int pt_x, int pt_y, int time)
    {
        // The handle and both message parameters are carried as nint so no bits are lost on
        // 64-bit.
        nint hWnd = (nint)hwnd;
        nint nlParamCopy = (nint)lParam;
        nint nwParamCopy = (nint)wParam;
        // lParam is passed before wParam, matching this method's own parameter order. The point
        // and time values are forwarded unchanged.
        return GetPanelInterop((PanelInteropRoot *)((nint)a + 4)).TranslateAccel(hWnd, message, nlParamCopy, nwParamCopy, pt_x, pt_y, time);
    }

    /// <summary>
    /// Same shape as btn, but asks the panel to handle the message as a character.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool bto(GeneratedClasses.CPanelInterop *a, void *hwnd, int message, void *lParam, void *wParam, int pt_x, int pt_y, int time)
    {
        nint hWnd = (nint)hwnd;
        nint nlParamCopy = (nint)lParam;
        nint nwParamCopy = (nint)wParam;
        // The byte-sized return tells the native caller whether the managed side consumed the
        // message.
        return GetPanelInterop((PanelInteropRoot *)((nint)a + 4)).TranslateChar(hWnd, message, nlParamCopy, nwParamCopy, pt_x, pt_y, time);
    }

    /// <summary>
    /// Same shape as btn, but routes the message to the panel's mnemonic handling.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool btp(GeneratedClasses.CPanelInterop *a, void *hwnd, int message, void *lParam, void *wParam, int pt_x, int pt_y, int time)
    {
        nint hWnd = (nint)hwnd;
        nint nlParamCopy = (nint)lParam;
        nint nwParamCopy = (nint)wParam;
        return GetPanelInterop((PanelInteropRoot *)((nint)a + 4)).OnMnemonic(hWnd, message, nlParamCopy, nwParamCopy, pt_x, pt_y, time);
    }

    /// <summary>
    /// Hands the tools manager a wrapped native controller. Its root sits 4 bytes into the
    /// CToolsManagerInterop object.
    /// </summary>
    internal unsafe static void btt(GeneratedClasses.CToolsManagerInterop *a, GeneratedClasses.IToolsManagerController *pToolsManagerController)
    {
        GetToolsManagerInterop((ToolsManagerInteropRoot *)((nint)a + 4)).SetController(new ManagedToolsManagerControllerParameterWrapper(pToolsManagerController));
    }

    /// <summary>
    /// Tells the managed tools manager to resynchronise the current tool's properties. No arguments
    /// cross the boundary.
    /// </summary>
    internal unsafe static void btu(GeneratedClasses.CToolsManagerInterop *a)
    {
        GetToolsManagerInterop((ToolsManagerInteropRoot *)((nint)a + 4)).SyncCurrentToolProperties();
    }

    /// <summary>
    /// Forwards the tool index unchanged, with no range check here, so validation is left to
    /// SetSelectedTool.
    /// </summary>
    internal unsafe static void btv(GeneratedClasses.CToolsManagerInterop *a, int index)
    {
        GetToolsManagerInterop((ToolsManagerInteropRoot *)((nint)a + 4)).SetSelectedTool(index);
    }

    /// <summary>
    /// Asks the managed tools manager to save its tool configuration.
    /// </summary>
    internal unsafe static void btw(GeneratedClasses.CToolsManagerInterop *a)
    {
        GetToolsManagerInterop((ToolsManagerInteropRoot *)((nint)a + 4)).SaveToolsConfig();
    }

    /// <summary>
    /// Builds the side panel's controls, passing a wrapper around the native effects-panel
    /// controller.
    /// </summary>
    internal unsafe static void bua(GeneratedClasses.CSidePanelInterop *a, GeneratedClasses.IEffectsPanelController *pEffectsPanelController)
    {
        GetSidePanelInterop((SidePanelInteropRoot *)((nint)a + 4)).CreatePanelControls(new ManagedEffectsPanelControllerParameterWrapper(pEffectsPanelController));
    }

    /// <summary>
    /// Converts the native path string first, so an oversized string throws before the side panel
    /// is touched.
    /// </summary>
    internal unsafe static void bub(GeneratedClasses.CSidePanelInterop *a, ATL.ck *path)
    {
        var tempString = ToManagedString(path);
        GetSidePanelInterop((SidePanelInteropRoot *)((nint)a + 4)).SetSettingRegistryPath(tempString);
    }

    /// <summary>
    /// Converts the native quick-effect list into its managed form, then loads it into the side
    /// panel's gallery.
    /// </summary>
    internal unsafe static void buc(GeneratedClasses.CSidePanelInterop *a, GeneratedClasses.CInteropQuickEffectList *quickEffectsGallery)
    {
        var convertedEffectList = FromNative(quickEffectsGallery);
        GetSidePanelInterop((SidePanelInteropRoot *)((nint)a + 4)).LoadQuickEffectsGallery(convertedEffectList);
    }

    /// <summary>
    /// Converts the native colour-replacement settings and passes the managed copy to the side
    /// panel.
    /// </summary>
    internal unsafe static void bud(GeneratedClasses.CSidePanelInterop *a, GeneratedClasses.CEffectSettingsColorReplacement *effectSettingsColorReplacement)
    {
        var convertColors = FromNative(effectSettingsColorReplacement);
        GetSidePanelInterop((SidePanelInteropRoot *)((nint)a + 4)).SetColorReplacementProps(convertColors);
    }

    /// <summary>
    /// Same conversion-then-forward pattern, applied to the spotlight/magnify settings.
    /// </summary>
    internal unsafe static void bue(GeneratedClasses.CSidePanelInterop *a, GeneratedClasses.CEffectSettingsSpotlightMagnify *spotlightMagnifyProps)
    {
        var convertedSpotlightMagnifyProps = FromNative(spotlightMagnifyProps);
        GetSidePanelInterop((SidePanelInteropRoot *)((nint)a + 4)).SetSpotlightMagnifyProps(convertedSpotlightMagnifyProps);
    }

    /// <summary>
    /// Converts the watermark file path through ToManagedString before forwarding it.
    /// </summary>
    internal unsafe static void buf(GeneratedClasses.CSidePanelInterop *a, ATL.ck *filePath)
    {
        var tempString = ToManagedString(filePath);
        GetSidePanelInterop((SidePanelInteropRoot *)((nint)a + 4)).SetWatermarkFilePath(tempString);
    }

    /// <summary>
    /// Converts the native watermark settings object and forwards the managed result.
    /// </summary>
    internal unsafe static void bug(GeneratedClasses.CSidePanelInterop *a, GeneratedClasses.CEffectSettingsWatermark *props)
    {
        var convertedWatermarkParameters = FromNative(props);
        GetSidePanelInterop((SidePanelInteropRoot *)((nint)a + 4)).SetWatermarkProps(convertedWatermarkParameters);
    }

    /// <summary>
    /// Same as bti, but for the side panel. The cast makes the call go through the
    /// Panels.IPanelInterop interface member.
    /// </summary>
    internal unsafe static GeneratedEnums.PanelOrientation.PanelOrientation buh(GeneratedClasses.CSidePanelInterop *a)
    {
        return ((Panels.IPanelInterop)GetSidePanelInterop((SidePanelInteropRoot *)((nint)a + 4))).GetPanelOrientation();
    }

    /// <summary>
    /// Converts the native CSize to a WPF Size and sets it through the side panel's IPanelInterop
    /// interface.
    /// </summary>
    internal unsafe static void bui(GeneratedClasses.CSidePanelInterop *a, CSize *size)
    {
        System.Windows.Size wpfSize = FromNative(*size);
        ((Panels.IPanelInterop)GetSidePanelInterop((SidePanelInteropRoot *)((nint)a + 4))).SetSize(wpfSize);
    }

    /// <summary>
    /// Writes the side panel's size into b and returns b, as btk does for the plain panel.
    /// </summary>
    internal unsafe static CSize *buj(GeneratedClasses.CSidePanelInterop *a, CSize *b)
    {
        System.Windows.Size wpfSize = ((Panels.IPanelInterop)GetSidePanelInterop((SidePanelInteropRoot *)((nint)a + 4))).GetSize();
        ToNative(b, wpfSize);
        return b;
    }

    /// <summary>
    /// Passes the parent window handle, as nint, to the side panel's container creation.
    /// </summary>
    internal unsafe static void buk(GeneratedClasses.CSidePanelInterop *a, void *parent)
    {
        nint hWndParent = (nint)parent;
        ((Panels.IPanelInterop)GetSidePanelInterop((SidePanelInteropRoot *)((nint)a + 4))).CreatePanelContainer(hWndParent);
    }

    /// <summary>
    /// Wraps the native panel controller and sets it on the side panel through IPanelInterop.
    /// </summary>
    internal unsafe static void bul(GeneratedClasses.CSidePanelInterop *a, GeneratedClasses.IPanelController *controller)
    {
        ((Panels.IPanelInterop)GetSidePanelInterop((SidePanelInteropRoot *)((nint)a + 4))).SetPanelController(new ManagedPanelControllerParameterWrapper(controller));
    }

    /// <summary>
    /// Accelerator check for the side panel. The argument order and one-byte bool return match btn.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool bum(GeneratedClasses.CSidePanelInterop *a, void *hwnd, int message, void *lParam, void *wParam, int pt_x, int pt_y, int time)
    {
        nint hWnd = (nint)hwnd;
        nint nlParamCopy = (nint)lParam;
        nint nwParamCopy = (nint)wParam;
        return ((Panels.IPanelInterop)GetSidePanelInterop((SidePanelInteropRoot *)((nint)a + 4))).TranslateAccel(hWnd, message, nlParamCopy, nwParamCopy, pt_x, pt_y, time);
    }

    /// <summary>
    /// Character translation for the side panel, following bto's argument layout.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool bun(GeneratedClasses.CSidePanelInterop *a, void *hwnd, int message, void *lParam, void *wParam, int pt_x, int pt_y, int time)
    {
        nint hWnd = (nint)hwnd;
        nint nlParamCopy = (nint)lParam;
        nint nwParamCopy = (nint)wParam;
        return ((Panels.IPanelInterop)GetSidePanelInterop((SidePanelInteropRoot *)((nint)a + 4))).TranslateChar(hWnd, message, nlParamCopy, nwParamCopy, pt_x, pt_y, time);
    }

    /// <summary>
    /// Mnemonic handling for the side panel, following btp's argument layout.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool buo(GeneratedClasses.CSidePanelInterop *a, void *hwnd, int message, void *lParam, void *wParam, int pt_x, int pt_y, int time)
    {
        nint hWnd = (nint)hwnd;
        nint nlParamCopy = (nint)lParam;
        nint nwParamCopy = (nint)wParam;
        return ((Panels.IPanelInterop)GetSidePanelInterop((SidePanelInteropRoot *)((nint)a + 4))).OnMnemonic(hWnd, message, nlParamCopy, nwParamCopy, pt_x, pt_y, time);
    }

    /// <summary>
    /// Forwards a zoom slider index to the standalone zoom object, whose root sits 4 bytes into
    /// CZoomInterop.
    /// </summary>
    internal unsafe static void bus(GeneratedClasses.CZoomInterop *a, int index)
    {
        GetZoomInterop((ZoomInteropRoot *)((nint)a + 4)).SetZoomSliderIndex(index);
    }

    /// <summary>
    /// Forwards a raw slider value, as opposed to the index used by bus.
    /// </summary>
    internal unsafe static void but(GeneratedClasses.CZoomInterop *a, int value)
    {
        GetZoomInterop((ZoomInteropRoot *)((nint)a + 4)).SetZoomSliderValue(value);
    }

    /// <summary>
    /// Converts the native integer list into a List&lt;uint&gt; of zoom levels before forwarding.
    /// </summary>
    internal unsafe static void buu(GeneratedClasses.CZoomInterop *a, GeneratedClasses.CIntListContainer *zoomLevels)
    {
        System.Collections.Generic.List<uint> convertedZoomLevels = FromNative(zoomLevels);
        GetZoomInterop((ZoomInteropRoot *)((nint)a + 4)).SetZoomLevels(convertedZoomLevels);
    }

    /// <summary>
    /// The one-byte bool marshalling on the parameter matches a native one-byte bool.
    /// </summary>
    internal unsafe static void buv(GeneratedClasses.CZoomInterop *a, [MarshalAs(UnmanagedType.U1)] bool bSnapToTicks)
    {
        GetZoomInterop((ZoomInteropRoot *)((nint)a + 4)).SetZoomModeSnapToTicks(bSnapToTicks);
    }

    /// <summary>
    /// Forwards the shrink-to-fit flag unchanged.
    /// </summary>
    internal unsafe static void buw(GeneratedClasses.CZoomInterop *a, [MarshalAs(UnmanagedType.U1)] bool bShrinkToFit)
    {
        GetZoomInterop((ZoomInteropRoot *)((nint)a + 4)).SetShrinkToFit(bShrinkToFit);
    }

    /// <summary>
    /// For the bottom panel, the root used by these controls and panel calls sits 8 bytes into the
    /// native object, not 4.
    /// </summary>
    internal unsafe static void bva(GeneratedClasses.CBottomPanelInterop *a, GeneratedClasses.IBottomPanelController *pBottomPanelController)
    {
        GetBottomPanelInterop((BottomPanelInteropRoot *)((nint)a + 8)).CreatePanelControls(new ManagedBottomPanelControllerParameterWrapper(pBottomPanelController));
    }

    /// <summary>
    /// Tells the bottom panel to hide its dimension display.
    /// </summary>
    internal unsafe static void bvb(GeneratedClasses.CBottomPanelInterop *a)
    {
        GetBottomPanelInterop((BottomPanelInteropRoot *)((nint)a + 8)).HideDimensions();
    }

    /// <summary>
    /// Forwards the document width and height unchanged, with no unit conversion here.
    /// </summary>
    internal unsafe static void bvc(GeneratedClasses.CBottomPanelInterop *a, int width, int height)
    {
        GetBottomPanelInterop((BottomPanelInteropRoot *)((nint)a + 8)).SetDocDimensions(width, height);
    }

    /// <summary>
    /// Passes the size units, DPI and two flags straight through to the bottom panel in one call.
    /// </summary>
    internal unsafe static void bvd(GeneratedClasses.CBottomPanelInterop *a, GeneratedEnums.SizeUnits.SizeUnits sizeUnits, int dpi, [MarshalAs(UnmanagedType.U1)] bool bKeepAspectRatio, [MarshalAs(UnmanagedType.U1)] bool bResample)
    {
        GetBottomPanelInterop((BottomPanelInteropRoot *)((nint)a + 8)).UpdateSizeParameters(sizeUnits, dpi, bKeepAspectRatio, bResample);
    }

    /// <summary>
    /// Asks the bottom panel to show its tray onboarding popup.
    /// </summary>
    internal unsafe static void bve(GeneratedClasses.CBottomPanelInterop *a)
    {
        GetBottomPanelInterop((BottomPanelInteropRoot *)((nint)a + 8)).ShowTrayOnboardingPopup();
    }

    /// <summary>
    /// Returns the managed result as a one-byte bool, indicating whether the effects onboarding
    /// popup was shown.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool bvf(GeneratedClasses.CBottomPanelInterop *a)
    {
        return GetBottomPanelInterop((BottomPanelInteropRoot *)((nint)a + 8)).ShowEffectsOnboardingPopup();
    }

    /// <summary>
    /// Orientation query for the bottom panel through IPanelInterop, using the offset-8 root.
    /// </summary>
    internal unsafe static GeneratedEnums.PanelOrientation.PanelOrientation bvg(GeneratedClasses.CBottomPanelInterop *a)
    {
        return ((Panels.IPanelInterop)GetBottomPanelInterop((BottomPanelInteropRoot *)((nint)a + 8))).GetPanelOrientation();
    }

    /// <summary>
    /// Converts the native size and sets it on the bottom panel through IPanelInterop.
    /// </summary>
    internal unsafe static void bvh(GeneratedClasses.CBottomPanelInterop *a, CSize *size)
    {
        System.Windows.Size wpfSize = FromNative(*size);
        ((Panels.IPanelInterop)GetBottomPanelInterop((BottomPanelInteropRoot *)((nint)a + 8))).SetSize(wpfSize);
    }

    /// <summary>
    /// Writes the bottom panel's size into b and returns b.
    /// </summary>
    internal unsafe static CSize *bvi(GeneratedClasses.CBottomPanelInterop *a, CSize *b)
    {
        System.Windows.Size wpfSize = ((Panels.IPanelInterop)GetBottomPanelInterop((BottomPanelInteropRoot *)((nint)a + 8))).GetSize();
        ToNative(b, wpfSize);
        return b;
    }

    /// <summary>
    /// Creates the bottom panel's container under the given parent window handle.
    /// </summary>
    internal unsafe static void bvj(GeneratedClasses.CBottomPanelInterop *a, void *parent)
    {
        nint hWndParent = (nint)parent;
        ((Panels.IPanelInterop)GetBottomPanelInterop((BottomPanelInteropRoot *)((nint)a + 8))).CreatePanelContainer(hWndParent);
    }

    /// <summary>
    /// Wraps the native panel controller for the bottom panel.
    /// </summary>
    internal unsafe static void bvk(GeneratedClasses.CBottomPanelInterop *a, GeneratedClasses.IPanelController *controller)
    {
        ((Panels.IPanelInterop)GetBottomPanelInterop((BottomPanelInteropRoot *)((nint)a + 8))).SetPanelController(new ManagedPanelControllerParameterWrapper(controller));
    }

    /// <summary>
    /// Accelerator check on the bottom panel, following btn's layout.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool bvl(GeneratedClasses.CBottomPanelInterop *a, void *hwnd, int message, void *lParam, void *wParam, int pt_x, int pt_y, int time)
    {
        nint hWnd = (nint)hwnd;
        nint nlParamCopy = (nint)lParam;
        nint nwParamCopy = (nint)wParam;
        return ((Panels.IPanelInterop)GetBottomPanelInterop((BottomPanelInteropRoot *)((nint)a + 8))).TranslateAccel(hWnd, message, nlParamCopy, nwParamCopy, pt_x, pt_y, time);
    }

    /// <summary>
    /// Character translation on the bottom panel, following bto's layout.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool bvm(GeneratedClasses.CBottomPanelInterop *a, void *hwnd, int message, void *lParam, void *wParam, int pt_x, int pt_y, int time)
    {
        nint hWnd = (nint)hwnd;
        nint nlParamCopy = (nint)lParam;
        nint nwParamCopy = (nint)wParam;
        return ((Panels.IPanelInterop)GetBottomPanelInterop((BottomPanelInteropRoot *)((nint)a + 8))).TranslateChar(hWnd, message, nlParamCopy, nwParamCopy, pt_x, pt_y, time);
    }

    /// <summary>
    /// Mnemonic handling on the bottom panel, following btp's layout.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool bvn(GeneratedClasses.CBottomPanelInterop *a, void *hwnd, int message, void *lParam, void *wParam, int pt_x, int pt_y, int time)
    {
        nint hWnd = (nint)hwnd;
        nint nlParamCopy = (nint)lParam;
        nint nwParamCopy = (nint)wParam;
        return ((Panels.IPanelInterop)GetBottomPanelInterop((BottomPanelInteropRoot *)((nint)a + 8))).OnMnemonic(hWnd, message, nlParamCopy, nwParamCopy, pt_x, pt_y, time);
    }

    /// <summary>
    /// These zoom calls on a CBottomPanelInterop take the root at offset 4 and call through the
    /// Zoom.IZoomInterop interface.
    /// </summary>
    internal unsafe static void bvo(GeneratedClasses.CBottomPanelInterop *a, int index)
    {
        ((Zoom.IZoomInterop)GetBottomPanelInterop((BottomPanelInteropRoot *)((nint)a + 4))).SetZoomSliderIndex(index);
    }

    /// <summary>
    /// Forwards a raw zoom slider value through the bottom panel's zoom interface.
    /// </summary>
    internal unsafe static void bvp(GeneratedClasses.CBottomPanelInterop *a, int value)
    {
        ((Zoom.IZoomInterop)GetBottomPanelInterop((BottomPanelInteropRoot *)((nint)a + 4))).SetZoomSliderValue(value);
    }

    /// <summary>
    /// Converts the native zoom levels to a List&lt;uint&gt; before forwarding them through
    /// Zoom.IZoomInterop.
    /// </summary>
    internal unsafe static void bvq(GeneratedClasses.CBottomPanelInterop *a, GeneratedClasses.CIntListContainer *zoomLevels)
    {
        System.Collections.Generic.List<uint> convertedZoomLevels = FromNative(zoomLevels);
        ((Zoom.IZoomInterop)GetBottomPanelInterop((BottomPanelInteropRoot *)((nint)a + 4))).SetZoomLevels(convertedZoomLevels);
    }

    /// <summary>
    /// Forwards the snap-to-ticks flag through the bottom panel's zoom interface.
    /// </summary>
    internal unsafe static void bvr(GeneratedClasses.CBottomPanelInterop *a, [MarshalAs(UnmanagedType.U1)] bool bSnapToTicks)
    {
        ((Zoom.IZoomInterop)GetBottomPanelInterop((BottomPanelInteropRoot *)((nint)a + 4))).SetZoomModeSnapToTicks(bSnapToTicks);
    }

    /// <summary>
    /// Forwards the shrink-to-fit flag through the bottom panel's zoom interface.
    /// </summary>
    internal unsafe static void bvs(GeneratedClasses.CBottomPanelInterop *a, [MarshalAs(UnmanagedType.U1)] bool bShrinkToFit)
    {
        ((Zoom.IZoomInterop)GetBottomPanelInterop((BottomPanelInteropRoot *)((nint)a + 4))).SetShrinkToFit(bShrinkToFit);
    }

    /// <summary>
    /// Hands the share manager a wrapped native controller. Its root sits 4 bytes into the native
    /// object.
    /// </summary>
    internal unsafe static void bvw(GeneratedClasses.CEditorShareManagerInterop *a, GeneratedClasses.IEditorShareManagerController *pEditorShareManagerController)
    {
        GetEditorShareManagerInterop((EditorShareManagerInteropRoot *)((nint)a + 4)).SetController(new ManagedEditorShareManagerControllerParameterWrapper(pEditorShareManagerController));
    }

    /// <summary>
    /// Shows the managed output-selection dialog and returns its settings as a native object built
    /// by ToNative.
    /// </summary>
    internal unsafe static GeneratedClasses.CProgramOutputSettings *bvx(GeneratedClasses.CEditorShareManagerInterop *a)
    {
        var settings = GetEditorShareManagerInterop((EditorShareManagerInteropRoot *)((nint)a + 4)).ShowSelectProgramOutputDialog();
        return ToNative(settings);
    }

    /// <summary>
    /// Collects the native menu items into a managed list, then shows the context menu with a
    /// wrapped controller.
    /// </summary>
    internal unsafe static void bwb(GeneratedClasses.CInteropContextMenu *a, cl *menu, GeneratedClasses.IContextMenuController *controller)
    {
        System.Collections.Generic.List<EditorDotNet.InteropMenuItem> itemList = new System.Collections.Generic.List<EditorDotNet.InteropMenuItem>();
        // The item count is read as an int at byte offset 8 of menu. A count of zero or less adds
        // nothing and shows an empty list.
        for (int i = 0; i < *(int *)((nint)menu + 8); i++)
        {
            // The int at offset 4 is treated as the address of an array of item pointers, and
            // element i is taken from it. For example, i = 2 reads the third pointer.
            var interopMenuItem = *((GeneratedClasses.CInteropMenuItem**)*(int *)((nint)menu + 4) + i);
            itemList.Add(FromNative(interopMenuItem));
        }
        // The list is complete before Show is called, so the managed menu sees every item at once.
        GetInteropContextMenu((InteropContextMenuRoot *)((nint)a + 4)).Show(itemList, new ManagedContextMenuControllerParameterWrapper(controller));
    }
    
    /// <summary>
    /// Forwards the show flag and the x and y position to the crop floaty in a single call.
    /// </summary>
    internal unsafe static void bwf(GeneratedClasses.CCropFloaty *a, [MarshalAs(UnmanagedType.U1)] bool show, int x, int y)
    {
        GetCropFloaty((CropFloatyRoot *)((nint)a + 4)).Show(show, x, y);
    }
    /// <summary>
    /// Every CPaintPropertiesInterop bridge from here on reaches its root 4 bytes into the native
    /// object.
    /// </summary>
    internal unsafe static void bwj(GeneratedClasses.CPaintPropertiesInterop *a, GeneratedEnums.ToolMode.ToolMode toolMode)
    {
        GetPaintPropertiesInterop((PaintPropertiesInteropRoot *)((nint)a + 4)).SetToolMode(toolMode);
    }

    /// <summary>
    /// The bitmap handle crosses as nint, at full pointer width.
    /// </summary>
    internal unsafe static void bwk(GeneratedClasses.CPaintPropertiesInterop *a, void *hBitmap)
    {
        nint mappedThis = (nint)hBitmap;
        GetPaintPropertiesInterop((PaintPropertiesInteropRoot *)((nint)a + 4)).SetThumbnail(mappedThis);
    }

    internal unsafe static void bwl(GeneratedClasses.CPaintPropertiesInterop *a, GeneratedEnums.SelectionShape.SelectionShape shape)
    {
        GetPaintPropertiesInterop((PaintPropertiesInteropRoot *)((nint)a + 4)).SetSelectionToolShape(shape);
    }

    /// <summary>
    /// Forwards the opacity as given, with no clamping or scaling here.
    /// </summary>
    internal unsafe static void bwm(GeneratedClasses.CPaintPropertiesInterop *a, int opacity)
    {
        GetPaintPropertiesInterop((PaintPropertiesInteropRoot *)((nint)a + 4)).SetOpacity(opacity);
    }

    internal unsafe static void bwn(GeneratedClasses.CPaintPropertiesInterop *a, int strokeWidth)
    {
        GetPaintPropertiesInterop((PaintPropertiesInteropRoot *)((nint)a + 4)).SetStrokeWidth(strokeWidth);
    }

    /// <summary>
    /// Here h is the native object, and a is passed as the first of the four colour components to
    /// SetForegroundArgb.
    /// </summary>
    internal unsafe static void bwo(GeneratedClasses.CPaintPropertiesInterop *h, int a, int r, int g, int b)
    {
        GetPaintPropertiesInterop((PaintPropertiesInteropRoot *)((nint)h + 4)).SetForegroundArgb(a, r, g, b);
    }

    /// <summary>
    /// The RGB form carries only three components and forwards them unchanged.
    /// </summary>
    internal unsafe static void bwp(GeneratedClasses.CPaintPropertiesInterop *a, int r, int g, int b)
    {
        GetPaintPropertiesInterop((PaintPropertiesInteropRoot *)((nint)a + 4)).SetForegroundRgb(r, g, b);
    }

    /// <summary>
    /// Same layout as bwo: h is the object and a is the first colour argument.
    /// </summary>
    internal unsafe static void bwq(GeneratedClasses.CPaintPropertiesInterop *h, int a, int r, int g, int b)
    {
        GetPaintPropertiesInterop((PaintPropertiesInteropRoot *)((nint)h + 4)).SetBackgroundArgb(a, r, g, b);
    }

    internal unsafe static void bwr(GeneratedClasses.CPaintPropertiesInterop *a, int r, int g, int b)
    {
        GetPaintPropertiesInterop((PaintPropertiesInteropRoot *)((nint)a + 4)).SetBackgroundRgb(r, g, b);
    }

    /// <summary>
    /// Same layout as bwo, applied to the shadow colour.
    /// </summary>
    internal unsafe static void bws(GeneratedClasses.CPaintPropertiesInterop *h, int a, int r, int g, int b)
    {
        GetPaintPropertiesInterop((PaintPropertiesInteropRoot *)((nint)h + 4)).SetShadowArgb(a, r, g, b);
    }

    internal unsafe static void bwt(GeneratedClasses.CPaintPropertiesInterop *a, int r, int g, int b)
    {
        GetPaintPropertiesInterop((PaintPropertiesInteropRoot *)((nint)a + 4)).SetShadowRgb(r, g, b);
    }

    /// <summary>
    /// The font family string is converted before the call, so an oversized string throws without
    /// changing any properties.
    /// </summary>
    internal unsafe static void bwu(GeneratedClasses.CPaintPropertiesInterop *a, ATL.ck *fontFamily)
    {
        var tempString = ToManagedString(fontFamily);
        GetPaintPropertiesInterop((PaintPropertiesInteropRoot *)((nint)a + 4)).SetFontFamily(tempString);
    }

    internal unsafe static void bwv(GeneratedClasses.CPaintPropertiesInterop *a, int fontSize)
    {
        GetPaintPropertiesInterop((PaintPropertiesInteropRoot *)((nint)a + 4)).SetFontSize(fontSize);
    }

    internal unsafe static void bww(GeneratedClasses.CPaintPropertiesInterop *a, int padding)
    {
        GetPaintPropertiesInterop((PaintPropertiesInteropRoot *)((nint)a + 4)).SetToolPadding(padding);
    }

    internal unsafe static void bwx(GeneratedClasses.CPaintPropertiesInterop *a, int maxPadding)
    {
        GetPaintPropertiesInterop((PaintPropertiesInteropRoot *)((nint)a + 4)).SetToolMaxPadding(maxPadding);
    }

    /// <summary>
    /// Line dash and arrow dash (bwz) are set through separate calls, even though both take a
    /// LineDash.
    /// </summary>
    internal unsafe static void bwy(GeneratedClasses.CPaintPropertiesInterop *a, GeneratedEnums.LineDash.LineDash dash)
    {
        GetPaintPropertiesInterop((PaintPropertiesInteropRoot *)((nint)a + 4)).SetLineDash(dash);
    }

    internal unsafe static void bwz(GeneratedClasses.CPaintPropertiesInterop *a, GeneratedEnums.LineDash.LineDash dash)
    {
        GetPaintPropertiesInterop((PaintPropertiesInteropRoot *)((nint)a + 4)).SetArrowDash(dash);
    }

    internal unsafe static void bxa(GeneratedClasses.CPaintPropertiesInterop *a, [MarshalAs(UnmanagedType.U1)] bool shadow)
    {
        GetPaintPropertiesInterop((PaintPropertiesInteropRoot *)((nint)a + 4)).SetToolDropShadow(shadow);
    }

    /// <summary>
    /// Line type and arrow type (bxc) are likewise separate setters sharing one enum.
    /// </summary>
    internal unsafe static void bxb(GeneratedClasses.CPaintPropertiesInterop *a, GeneratedEnums.LineType.LineType lineType)
    {
        GetPaintPropertiesInterop((PaintPropertiesInteropRoot *)((nint)a + 4)).SetLineType(lineType);
    }

    internal unsafe static void bxc(GeneratedClasses.CPaintPropertiesInterop *a, GeneratedEnums.LineType.LineType lineType)
    {
        GetPaintPropertiesInterop((PaintPropertiesInteropRoot *)((nint)a + 4)).SetArrowType(lineType);
    }

    /// <summary>
    /// Line start and end caps (bxd, bxe) and arrow start and end caps (bxh, bxi) are four separate
    /// setters on one LineCap enum.
    /// </summary>
    internal unsafe static void bxd(GeneratedClasses.CPaintPropertiesInterop *a, GeneratedEnums.LineCap.LineCap lineCap)
    {
        GetPaintPropertiesInterop((PaintPropertiesInteropRoot *)((nint)a + 4)).SetLineStartCap(lineCap);
    }

    internal unsafe static void bxe(GeneratedClasses.CPaintPropertiesInterop *a, GeneratedEnums.LineCap.LineCap lineCap)
    {
        GetPaintPropertiesInterop((PaintPropertiesInteropRoot *)((nint)a + 4)).SetLineEndCap(lineCap);
    }

    internal unsafe static void bxf(GeneratedClasses.CPaintPropertiesInterop *a, GeneratedEnums.ArrowStyle.ArrowStyle arrowStyle)
    {
        GetPaintPropertiesInterop((PaintPropertiesInteropRoot *)((nint)a + 4)).SetArrowStyleStart(arrowStyle);
    }

    internal unsafe static void bxg(GeneratedClasses.CPaintPropertiesInterop *a, GeneratedEnums.ArrowStyle.ArrowStyle arrowStyle)
    {
        GetPaintPropertiesInterop((PaintPropertiesInteropRoot *)((nint)a + 4)).SetArrowStyleEnd(arrowStyle);
    }

    internal unsafe static void bxh(GeneratedClasses.CPaintPropertiesInterop *a, GeneratedEnums.LineCap.LineCap arrowCap)
    {
        GetPaintPropertiesInterop((PaintPropertiesInteropRoot *)((nint)a + 4)).SetArrowStartCap(arrowCap);
    }

    internal unsafe static void bxi(GeneratedClasses.CPaintPropertiesInterop *a, GeneratedEnums.LineCap.LineCap arrowCap)
    {
        GetPaintPropertiesInterop((PaintPropertiesInteropRoot *)((nint)a + 4)).SetArrowEndCap(arrowCap);
    }

    internal unsafe static void bxj(GeneratedClasses.CPaintPropertiesInterop *a, GeneratedEnums.ShapeShape.ShapeShape shape)
    {
        GetPaintPropertiesInterop((PaintPropertiesInteropRoot *)((nint)a + 4)).SetShapeShape(shape);
    }

    internal unsafe static void bxk(GeneratedClasses.CPaintPropertiesInterop *a, GeneratedEnums.CalloutShape.CalloutShape shape)
    {
        GetPaintPropertiesInterop((PaintPropertiesInteropRoot *)((nint)a + 4)).SetCalloutShape(shape);
    }

    internal unsafe static void bxl(GeneratedClasses.CPaintPropertiesInterop *a, GeneratedEnums.StepStyle.StepStyle style)
    {
        GetPaintPropertiesInterop((PaintPropertiesInteropRoot *)((nint)a + 4)).SetStepStyle(style);
    }

    internal unsafe static void bxm(GeneratedClasses.CPaintPropertiesInterop *a, GeneratedEnums.StepSequenceType.StepSequenceType sequenceType)
    {
        GetPaintPropertiesInterop((PaintPropertiesInteropRoot *)((nint)a + 4)).SetStepSequenceType(sequenceType);
    }

    /// <summary>
    /// The step value arrives as a native string and is converted before forwarding.
    /// </summary>
    internal unsafe static void bxn(GeneratedClasses.CPaintPropertiesInterop *a, ATL.ck *value)
    {
        var convertedValue = ToManagedString(value);
        GetPaintPropertiesInterop((PaintPropertiesInteropRoot *)((nint)a + 4)).SetStepValue(convertedValue);
    }

    /// <summary>
    /// Forwards the step width and height unchanged.
    /// </summary>
    internal unsafe static void bxo(GeneratedClasses.CPaintPropertiesInterop *a, int w, int h)
    {
        GetPaintPropertiesInterop((PaintPropertiesInteropRoot *)((nint)a + 4)).SetStepSize(w, h);
    }

    internal unsafe static void bxp(GeneratedClasses.CPaintPropertiesInterop *a, [MarshalAs(UnmanagedType.U1)] bool bold)
    {
        GetPaintPropertiesInterop((PaintPropertiesInteropRoot *)((nint)a + 4)).SetSelectionBold(bold);
    }

    internal unsafe static void bxq(GeneratedClasses.CPaintPropertiesInterop *a, [MarshalAs(UnmanagedType.U1)] bool italic)
    {
        GetPaintPropertiesInterop((PaintPropertiesInteropRoot *)((nint)a + 4)).SetSelectionItalic(italic);
    }

    internal unsafe static void bxr(GeneratedClasses.CPaintPropertiesInterop *a, [MarshalAs(UnmanagedType.U1)] bool underline)
    {
        GetPaintPropertiesInterop((PaintPropertiesInteropRoot *)((nint)a + 4)).SetSelectionUnderline(underline);
    }

    internal unsafe static void bxs(GeneratedClasses.CPaintPropertiesInterop *a, int r, int g, int b)
    {
        GetPaintPropertiesInterop((PaintPropertiesInteropRoot *)((nint)a + 4)).SetSelectionRgb(r, g, b);
    }

    internal unsafe static void bxt(GeneratedClasses.CPaintPropertiesInterop *a, int r, int g, int b)
    {
        GetPaintPropertiesInterop((PaintPropertiesInteropRoot *)((nint)a + 4)).SetTextOutlineRgb(r, g, b);
    }

    internal unsafe static void bxu(GeneratedClasses.CPaintPropertiesInterop *a, int width)
    {
        GetPaintPropertiesInterop((PaintPropertiesInteropRoot *)((nint)a + 4)).SetTextOutlineWidth(width);
    }

    internal unsafe static void bxv(GeneratedClasses.CPaintPropertiesInterop *a, GeneratedEnums.PenShape.PenShape shape)
    {
        GetPaintPropertiesInterop((PaintPropertiesInteropRoot *)((nint)a + 4)).SetPenShape(shape);
    }

    internal unsafe static void bxw(GeneratedClasses.CPaintPropertiesInterop *a, GeneratedEnums.BlurType.BlurType type)
    {
        GetPaintPropertiesInterop((PaintPropertiesInteropRoot *)((nint)a + 4)).SetBlurType(type);
    }

    internal unsafe static void bxx(GeneratedClasses.CPaintPropertiesInterop *a, int intensity)
    {
        GetPaintPropertiesInterop((PaintPropertiesInteropRoot *)((nint)a + 4)).SetBlurIntensity(intensity);
    }

    internal unsafe static void bxy(GeneratedClasses.CPaintPropertiesInterop *a, GeneratedEnums.ToolTextHAlign.ToolTextHAlign align)
    {
        GetPaintPropertiesInterop((PaintPropertiesInteropRoot *)((nint)a + 4)).SetToolTextHAlign(align);
    }

    internal unsafe static void bxz(GeneratedClasses.CPaintPropertiesInterop *a, GeneratedEnums.ToolTextVAlign.ToolTextVAlign align)
    {
        GetPaintPropertiesInterop((PaintPropertiesInteropRoot *)((nint)a + 4)).SetToolTextVAlign(align);
    }

    /// <summary>
    /// The shadow direction is passed as two doubles, unlike the integer parameters elsewhere.
    /// </summary>
    internal unsafe static void bya(GeneratedClasses.CPaintPropertiesInterop *a, double x, double y)
    {
        GetPaintPropertiesInterop((PaintPropertiesInteropRoot *)((nint)a + 4)).SetShadowDirection(x, y);
    }

    internal unsafe static void byb(GeneratedClasses.CPaintPropertiesInterop *a, int tolerance)
    {
        GetPaintPropertiesInterop((PaintPropertiesInteropRoot *)((nint)a + 4)).SetTolerance(tolerance);
    }

    internal unsafe static void byc(GeneratedClasses.CPaintPropertiesInterop *a, [MarshalAs(UnmanagedType.U1)] bool antialiasing)
    {
        GetPaintPropertiesInterop((PaintPropertiesInteropRoot *)((nint)a + 4)).SetAntialiasing(antialiasing);
    }

    /// <summary>
    /// The stamp file path goes through ToManagedString, like the other string bridges.
    /// </summary>
    internal unsafe static void byd(GeneratedClasses.CPaintPropertiesInterop *a, ATL.ck *stampFile)
    {
        var tempString = ToManagedString(stampFile);
        GetPaintPropertiesInterop((PaintPropertiesInteropRoot *)((nint)a + 4)).SetStampFile(tempString);
    }

    /// <summary>
    /// The start width here and the end width in byf are independent values.
    /// </summary>
    internal unsafe static void bye(GeneratedClasses.CPaintPropertiesInterop *a, int newW)
    {
        GetPaintPropertiesInterop((PaintPropertiesInteropRoot *)((nint)a + 4)).SetArrowStartWidth(newW);
    }

    internal unsafe static void byf(GeneratedClasses.CPaintPropertiesInterop *a, int newW)
    {
        GetPaintPropertiesInterop((PaintPropertiesInteropRoot *)((nint)a + 4)).SetArrowEndWidth(newW);
    }

    internal unsafe static void byg(GeneratedClasses.CPaintPropertiesInterop *a, [MarshalAs(UnmanagedType.U1)] bool gradient)
    {
        GetPaintPropertiesInterop((PaintPropertiesInteropRoot *)((nint)a + 4)).SetCalloutGradient(gradient);
    }

    internal unsafe static void byh(GeneratedClasses.CPaintPropertiesInterop *a, [MarshalAs(UnmanagedType.U1)] bool vector)
    {
        GetPaintPropertiesInterop((PaintPropertiesInteropRoot *)((nint)a + 4)).SetCreateAsVector(vector);
    }

    internal unsafe static void byi(GeneratedClasses.CPaintPropertiesInterop *a, int opacity)
    {
        GetPaintPropertiesInterop((PaintPropertiesInteropRoot *)((nint)a + 4)).SetShadowOpacity(opacity);
    }

    internal unsafe static void byj(GeneratedClasses.CPaintPropertiesInterop *a, int blur)
    {
        GetPaintPropertiesInterop((PaintPropertiesInteropRoot *)((nint)a + 4)).SetShadowBlur(blur);
    }

    internal unsafe static void byk(GeneratedClasses.CPaintPropertiesInterop *a, GeneratedEnums.CutOutType.CutOutType cutoutStyle)
    {
        GetPaintPropertiesInterop((PaintPropertiesInteropRoot *)((nint)a + 4)).SetCutOutStyle(cutoutStyle);
    }

    internal unsafe static void byl(GeneratedClasses.CPaintPropertiesInterop *a, int scale)
    {
        GetPaintPropertiesInterop((PaintPropertiesInteropRoot *)((nint)a + 4)).SetMagnifyScale(scale);
    }

    /// <summary>
    /// Initializes the global paint properties with a wrapped native controller. Its root sits 4
    /// bytes into CGlobalPaintProperties.
    /// </summary>
    internal unsafe static void byp(GeneratedClasses.CGlobalPaintProperties *a, GeneratedClasses.IPaintPropertiesController *controller)
    {
        GetGlobalPaintProperties((GlobalPaintPropertiesRoot *)((nint)a + 4)).InitializeGlobalProps(new ManagedPaintPropertiesControllerParameterWrapper(controller));
    }
}
