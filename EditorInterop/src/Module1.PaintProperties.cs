/*
 * Forwards calls from native code, which holds pointers to CGlobalPaintProperties and
 * CQuickstylesPaintProperties objects, to managed paint-property roots. Every method here takes
 * the native pointer, moves it forward 4 bytes, and reinterprets that address as a
 * GlobalPaintPropertiesRoot* or QuickstylesPaintPropertiesRoot*. It then passes that to Cast to
 * get an object and calls one method on it with the remaining arguments. Most setters are called
 * through IPaintPropertiesInterop, so the global and quickstyle families share setter names and
 * differ only in the pointer type of the first parameter. Strings arrive as CStringW pointers and
 * go through StringFrom, bitmap handles arrive as void* and become IntPtr, and bools cross as
 * single bytes. No method keeps state or checks its arguments.
 */
using System;
using System.Runtime.InteropServices;
using EditorDotNet;
using GeneratedClasses;

internal partial class Module1
{
    /// <summary>
    /// The pointer is not checked before use, so a must point to a live native object for the whole
    /// call. A null a becomes address 4 after the offset, and Cast receives that address as is.
    /// </summary>
    internal static unsafe void SyncGlobalPropsWithCurrentPaintControlBegin(CGlobalPaintProperties* a)
    {
      // The cast to byte* makes the +4 count bytes. For example, a at 0x1000 becomes 0x1004.
      // Adding 4 to the typed pointer instead would move forward four whole CGlobalPaintProperties
      // sizes.
      Cast((GlobalPaintPropertiesRoot*)((byte*)a + 4)).SyncGlobalPropsWithCurrentPaintControlBegin();
    }

    /// <summary>
    /// This uses the same pointer conversion as the Begin method. Nothing in this method checks
    /// that Begin was called first, so any pairing of the two is up to the caller and the root.
    /// </summary>
    internal static unsafe void SyncGlobalPropsWithCurrentPaintControlEnd(CGlobalPaintProperties* a)
    {
      Cast((GlobalPaintPropertiesRoot*)((byte*)a + 4)).SyncGlobalPropsWithCurrentPaintControlEnd();
    }

    /// <summary>
    /// The mode value is passed through unchanged and nothing is returned, so the native caller
    /// gets no result from this call. CanCreateQuickstyle is the separate query that returns an
    /// answer.
    /// </summary>
    internal static unsafe void CreateQuickstyle(
      CGlobalPaintProperties* a,
      GeneratedEnums.ToolMode.ToolMode mode)
    {
      Cast((GlobalPaintPropertiesRoot*)((byte*)a + 4)).CreateQuickstyle(mode);
    }

    /// <summary>
    /// U1 marshals the result as a single byte, 1 for true and 0 for false, which matches a
    /// one-byte native bool. Without it, the default bool marshaling uses a four-byte Win32 BOOL,
    /// and the native caller would read the wrong width.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CanCreateQuickstyle(
      CGlobalPaintProperties* a,
      GeneratedEnums.ToolMode.ToolMode mode)
    {
      return Cast((GlobalPaintPropertiesRoot*)((byte*)a + 4)).CanCreateQuickstyle(mode);
    }

    /// <summary>
    /// The managed result is returned straight back as a one-byte value under the same marshaling
    /// rule as CanCreateQuickstyle. It is not inspected or changed on the way.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool SyncPaintControlWithCurrentGlobalProps(CGlobalPaintProperties* a)
    {
      return Cast((GlobalPaintPropertiesRoot*)((byte*)a + 4)).SyncPaintControlWithCurrentGlobalProps();
    }

    /// <summary>
    /// The cast to IPaintPropertiesInterop binds the call to the interface member, so whichever
    /// implementation the root maps to that interface runs. The setters below all go through this
    /// interface, while the Sync and Quickstyle methods above call the root object directly.
    /// </summary>
    internal static unsafe void SetToolMode(
      CGlobalPaintProperties* a,
      GeneratedEnums.ToolMode.ToolMode toolMode)
    {
      ((IPaintPropertiesInterop)Cast((GlobalPaintPropertiesRoot*)((byte*)a + 4))).SetToolMode(toolMode);
    }

    /// <summary>
    /// The raw handle is only rewrapped as an IntPtr carrying the same address. This line neither
    /// frees nor duplicates the bitmap, so the handle's lifetime is settled between the native
    /// caller and SetThumbnail.
    /// </summary>
    internal static unsafe void SetThumbnail(
      CGlobalPaintProperties* a,
      void* hBitmap)
    {
      ((IPaintPropertiesInterop)Cast((GlobalPaintPropertiesRoot*)((byte*)a + 4))).SetThumbnail((IntPtr)hBitmap);
    }

    /// <summary>
    /// The enum value passes through unchanged. C# enums accept any value of their underlying type,
    /// so a number with no named member reaches SetSelectionToolShape just the same.
    /// </summary>
    internal static unsafe void SetSelectionToolShape(
      CGlobalPaintProperties* a,
      GeneratedEnums.SelectionShape.SelectionShape shape)
    {
      ((IPaintPropertiesInterop)Cast((GlobalPaintPropertiesRoot*)((byte*)a + 4))).SetSelectionToolShape(shape);
    }

    /// <summary>
    /// No clamping happens here: an opacity of 300 or -5 reaches SetOpacity as 300 or -5. Any range
    /// rule has to live in the managed setter.
    /// </summary>
    internal static unsafe void SetOpacity(
      CGlobalPaintProperties* a,
      int opacity)
    {
      ((IPaintPropertiesInterop)Cast((GlobalPaintPropertiesRoot*)((byte*)a + 4))).SetOpacity(opacity);
    }

    /// <summary>
    /// The stroke width is forwarded as given, including zero or negative values. Passing it
    /// through unchanged keeps native and managed widths in the same units.
    /// </summary>
    internal static unsafe void SetStrokeWidth(
      CGlobalPaintProperties* a,
      int strokeWidth)
    {
      ((IPaintPropertiesInterop)Cast((GlobalPaintPropertiesRoot*)((byte*)a + 4))).SetStrokeWidth(strokeWidth);
    }

    /** Sets the draw foreground color (line color) with an argb value from 0..255. */
    internal static unsafe void SetDrawForegroundArgb(
      CGlobalPaintProperties* a,
      int alpha,
      int red,
      int green,
      int blue)
    {
      ((IPaintPropertiesInterop)Cast((GlobalPaintPropertiesRoot*)((byte*)a + 4))).SetForegroundArgb(alpha, red, green, blue);
    }

    /** Sets the draw foreground color (line color) with an r,g,b value from 0..255. */
    internal static unsafe void SetDrawForegroundRgb(
      CGlobalPaintProperties* a,
      int red,
      int green,
      int blue)
    {
      ((IPaintPropertiesInterop)Cast((GlobalPaintPropertiesRoot*)((byte*)a + 4))).SetForegroundRgb(red, green, blue);
    }

    /** Sets the draw background color (fill color) with an argb value from 0..255. */
    internal static unsafe void SetDrawBackgroundArgb(
      CGlobalPaintProperties* a,
      int alpha,
      int red,
      int green,
      int blue)
    {
      ((IPaintPropertiesInterop)Cast((GlobalPaintPropertiesRoot*)((byte*)a + 4))).SetBackgroundArgb(alpha, red, green, blue);
    }

    /** Sets the draw background color (fill color) with an r,g,b value from 0..255. */
    internal static unsafe void SetDrawBackgroundRgb(
      CGlobalPaintProperties* a,
      int red,
      int green,
      int blue)
    {
      ((IPaintPropertiesInterop)Cast((GlobalPaintPropertiesRoot*)((byte*)a + 4))).SetBackgroundRgb(red, green, blue);
    }

    /** Sets the draw shadow color with an argb value from 0..255. */
    internal static unsafe void SetDrawShadowArgb(
      CGlobalPaintProperties* a,
      int alpha,
      int red,
      int green,
      int blue)
    {
      ((IPaintPropertiesInterop)Cast((GlobalPaintPropertiesRoot*)((byte*)a + 4))).SetShadowArgb(alpha, red, green, blue);
    }

    /** Sets the draw shadow color with an r,g,b value from 0..255. */
    internal static unsafe void SetDrawShadowRgb(
      CGlobalPaintProperties* a,
      int red,
      int green,
      int blue)
    {
      ((IPaintPropertiesInterop)Cast((GlobalPaintPropertiesRoot*)((byte*)a + 4))).SetShadowRgb(red, green, blue);
    }

    /// <summary>
    /// StringFrom converts the native CStringW before the interface call, so the managed setter
    /// receives a string rather than the native pointer.
    /// </summary>
    internal static unsafe void SetFontFamily(
      CGlobalPaintProperties* a,
      ATL.CStringW* fontFamily)
    {
      ((IPaintPropertiesInterop)Cast((GlobalPaintPropertiesRoot*)((byte*)a + 4))).SetFontFamily(StringFrom(fontFamily));
    }

    /// <summary>
    /// The font size is passed through as a plain int. Any unit conversion or limit belongs to
    /// SetFontSize, not to this forwarder.
    /// </summary>
    internal static unsafe void SetFontSize(
      CGlobalPaintProperties* a,
      int fontSize)
    {
      ((IPaintPropertiesInterop)Cast((GlobalPaintPropertiesRoot*)((byte*)a + 4))).SetFontSize(fontSize);
    }

    /// <summary>
    /// The padding is forwarded as is. Nothing here compares it with the value given to
    /// SetToolMaxPadding.
    /// </summary>
    internal static unsafe void SetToolPadding(
      CGlobalPaintProperties* a,
      int padding)
    {
      ((IPaintPropertiesInterop)Cast((GlobalPaintPropertiesRoot*)((byte*)a + 4))).SetToolPadding(padding);
    }

    /// <summary>
    /// No ordering between padding and max padding is enforced at this layer. For example, a
    /// padding of 20 followed by a max padding of 10 are both forwarded unchanged.
    /// </summary>
    internal static unsafe void SetToolMaxPadding(
      CGlobalPaintProperties* a,
      int maxPadding)
    {
      ((IPaintPropertiesInterop)Cast((GlobalPaintPropertiesRoot*)((byte*)a + 4))).SetToolMaxPadding(maxPadding);
    }

    /// <summary>
    /// The line dash and the arrow dash below use the same LineDash enum type, but they are stored
    /// through separate setters, so changing one does not touch the other here.
    /// </summary>
    internal static unsafe void SetLineDash(
      CGlobalPaintProperties* a,
      GeneratedEnums.LineDash.LineDash dash)
    {
      ((IPaintPropertiesInterop)Cast((GlobalPaintPropertiesRoot*)((byte*)a + 4))).SetLineDash(dash);
    }

    /// <summary>
    /// The arrow dash takes the same enum type as SetLineDash and goes to its own interface member.
    /// </summary>
    internal static unsafe void SetArrowDash(
      CGlobalPaintProperties* a,
      GeneratedEnums.LineDash.LineDash dash)
    {
      ((IPaintPropertiesInterop)Cast((GlobalPaintPropertiesRoot*)((byte*)a + 4))).SetArrowDash(dash);
    }

    /// <summary>
    /// The native caller must pass a one-byte bool because of U1 marshaling: 0 arrives as false and
    /// 1 as true.
    /// </summary>
    internal static unsafe void SetToolDropShadow(
      CGlobalPaintProperties* a,
      [MarshalAs(UnmanagedType.U1)] bool shadow)
    {
      ((IPaintPropertiesInterop)Cast((GlobalPaintPropertiesRoot*)((byte*)a + 4))).SetToolDropShadow(shadow);
    }

    /// <summary>
    /// LineType is shared by the line setter and the arrow setter below, which are kept separate
    /// the same way as the dash setters.
    /// </summary>
    internal static unsafe void SetLineType(
      CGlobalPaintProperties* a,
      GeneratedEnums.LineType.LineType lineType)
    {
      ((IPaintPropertiesInterop)Cast((GlobalPaintPropertiesRoot*)((byte*)a + 4))).SetLineType(lineType);
    }

    /// <summary>
    /// The arrow type reuses the LineType enum and is forwarded to SetArrowType unchanged.
    /// </summary>
    internal static unsafe void SetArrowType(
      CGlobalPaintProperties* a,
      GeneratedEnums.LineType.LineType lineType)
    {
      ((IPaintPropertiesInterop)Cast((GlobalPaintPropertiesRoot*)((byte*)a + 4))).SetArrowType(lineType);
    }

    /// <summary>
    /// Start and end caps are set by separate calls, so a native caller that changes both makes two
    /// crossings.
    /// </summary>
    internal static unsafe void SetLineStartCap(
      CGlobalPaintProperties* a,
      GeneratedEnums.LineCap.LineCap lineCap)
    {
      ((IPaintPropertiesInterop)Cast((GlobalPaintPropertiesRoot*)((byte*)a + 4))).SetLineStartCap(lineCap);
    }

    /// <summary>
    /// The end cap goes through its own member, independent of the start cap.
    /// </summary>
    internal static unsafe void SetLineEndCap(
      CGlobalPaintProperties* a,
      GeneratedEnums.LineCap.LineCap lineCap)
    {
      ((IPaintPropertiesInterop)Cast((GlobalPaintPropertiesRoot*)((byte*)a + 4))).SetLineEndCap(lineCap);
    }

    /// <summary>
    /// The arrow style for the start of the line is forwarded unchanged. The end style is set by
    /// the next method.
    /// </summary>
    internal static unsafe void SetArrowStyleStart(
      CGlobalPaintProperties* a,
      GeneratedEnums.ArrowStyle.ArrowStyle arrowStyle)
    {
      ((IPaintPropertiesInterop)Cast((GlobalPaintPropertiesRoot*)((byte*)a + 4))).SetArrowStyleStart(arrowStyle);
    }

    /// <summary>
    /// The end arrow style is independent of the start style and is sent as given.
    /// </summary>
    internal static unsafe void SetArrowStyleEnd(
      CGlobalPaintProperties* a,
      GeneratedEnums.ArrowStyle.ArrowStyle arrowStyle)
    {
      ((IPaintPropertiesInterop)Cast((GlobalPaintPropertiesRoot*)((byte*)a + 4))).SetArrowStyleEnd(arrowStyle);
    }

    /// <summary>
    /// Arrow caps reuse the LineCap enum type used by the line caps, but they reach distinct
    /// members, SetArrowStartCap and SetArrowEndCap.
    /// </summary>
    internal static unsafe void SetArrowStartCap(
      CGlobalPaintProperties* a,
      GeneratedEnums.LineCap.LineCap arrowCap)
    {
      ((IPaintPropertiesInterop)Cast((GlobalPaintPropertiesRoot*)((byte*)a + 4))).SetArrowStartCap(arrowCap);
    }

    /// <summary>
    /// The end arrow cap is forwarded as given, separately from the start cap.
    /// </summary>
    internal static unsafe void SetArrowEndCap(
      CGlobalPaintProperties* a,
      GeneratedEnums.LineCap.LineCap arrowCap)
    {
      ((IPaintPropertiesInterop)Cast((GlobalPaintPropertiesRoot*)((byte*)a + 4))).SetArrowEndCap(arrowCap);
    }

    /// <summary>
    /// The shape enum is forwarded under the method name SetShapeShape, which is the same on both
    /// sides of the interface.
    /// </summary>
    internal static unsafe void SetShapeShape(
      CGlobalPaintProperties* a,
      GeneratedEnums.ShapeShape.ShapeShape shape)
    {
      ((IPaintPropertiesInterop)Cast((GlobalPaintPropertiesRoot*)((byte*)a + 4))).SetShapeShape(shape);
    }

    /// <summary>
    /// The callout shape value goes to SetCalloutShape with no translation between enum types.
    /// </summary>
    internal static unsafe void SetCalloutShape(
      CGlobalPaintProperties* a,
      GeneratedEnums.CalloutShape.CalloutShape shape)
    {
      ((IPaintPropertiesInterop)Cast((GlobalPaintPropertiesRoot*)((byte*)a + 4))).SetCalloutShape(shape);
    }

    /// <summary>
    /// Step style and step sequence type are separate enums with separate setters.
    /// </summary>
    internal static unsafe void SetStepStyle(
      CGlobalPaintProperties* a,
      GeneratedEnums.StepStyle.StepStyle style)
    {
      ((IPaintPropertiesInterop)Cast((GlobalPaintPropertiesRoot*)((byte*)a + 4))).SetStepStyle(style);
    }

    /// <summary>
    /// The sequence type is forwarded unchanged. Its effect on SetStepValue is decided by the
    /// managed side.
    /// </summary>
    internal static unsafe void SetStepSequenceType(
      CGlobalPaintProperties* a,
      GeneratedEnums.StepSequenceType.StepSequenceType sequenceType)
    {
      ((IPaintPropertiesInterop)Cast((GlobalPaintPropertiesRoot*)((byte*)a + 4))).SetStepSequenceType(sequenceType);
    }

    /// <summary>
    /// The step value arrives as a CStringW and is converted with StringFrom before the call, in
    /// the same way as the font family and stamp file.
    /// </summary>
    internal static unsafe void SetStepValue(
      CGlobalPaintProperties* a,
      ATL.CStringW* value)
    {
      ((IPaintPropertiesInterop)Cast((GlobalPaintPropertiesRoot*)((byte*)a + 4))).SetStepValue(StringFrom(value));
    }

    /// <summary>
    /// Width and height are forwarded in that order as two ints. Swapping the arguments at the
    /// native call site would swap the dimensions with no error.
    /// </summary>
    internal static unsafe void SetStepSize(
      CGlobalPaintProperties* a,
      int w,
      int h)
    {
      ((IPaintPropertiesInterop)Cast((GlobalPaintPropertiesRoot*)((byte*)a + 4))).SetStepSize(w, h);
    }

    /// <summary>
    /// Bold, italic and underline each have their own one-byte bool setter, so turning on two of
    /// them takes two calls.
    /// </summary>
    internal static unsafe void SetSelectionBold(
      CGlobalPaintProperties* a,
      [MarshalAs(UnmanagedType.U1)] bool bold)
    {
      ((IPaintPropertiesInterop)Cast((GlobalPaintPropertiesRoot*)((byte*)a + 4))).SetSelectionBold(bold);
    }

    /// <summary>
    /// The italic flag is marshaled as a single byte, like the other bool parameters in this file.
    /// </summary>
    internal static unsafe void SetSelectionItalic(
      CGlobalPaintProperties* a,
      [MarshalAs(UnmanagedType.U1)] bool italic)
    {
      ((IPaintPropertiesInterop)Cast((GlobalPaintPropertiesRoot*)((byte*)a + 4))).SetSelectionItalic(italic);
    }

    /// <summary>
    /// The underline flag is forwarded unchanged through the interface.
    /// </summary>
    internal static unsafe void SetSelectionUnderline(
      CGlobalPaintProperties* a,
      [MarshalAs(UnmanagedType.U1)] bool underline)
    {
      ((IPaintPropertiesInterop)Cast((GlobalPaintPropertiesRoot*)((byte*)a + 4))).SetSelectionUnderline(underline);
    }

    /// <summary>
    /// Only red, green and blue are passed, with no alpha and no range check. For example, r = 300
    /// reaches SetSelectionRgb as 300.
    /// </summary>
    internal static unsafe void SetSelectionRgb(
      CGlobalPaintProperties* a,
      int r,
      int g,
      int b)
    {
      ((IPaintPropertiesInterop)Cast((GlobalPaintPropertiesRoot*)((byte*)a + 4))).SetSelectionRgb(r, g, b);
    }

    /// <summary>
    /// The outline color takes the same three-int form as SetSelectionRgb and is forwarded without
    /// validation.
    /// </summary>
    internal static unsafe void SetTextOutlineRgb(
      CGlobalPaintProperties* a,
      int r,
      int g,
      int b)
    {
      ((IPaintPropertiesInterop)Cast((GlobalPaintPropertiesRoot*)((byte*)a + 4))).SetTextOutlineRgb(r, g, b);
    }

    /// <summary>
    /// The outline width is forwarded as given, including zero.
    /// </summary>
    internal static unsafe void SetTextOutlineWidth(
      CGlobalPaintProperties* a,
      int width)
    {
      ((IPaintPropertiesInterop)Cast((GlobalPaintPropertiesRoot*)((byte*)a + 4))).SetTextOutlineWidth(width);
    }

    /// <summary>
    /// The pen shape value is sent unchanged to SetPenShape.
    /// </summary>
    internal static unsafe void SetPenShape(
      CGlobalPaintProperties* a,
      GeneratedEnums.PenShape.PenShape shape)
    {
      ((IPaintPropertiesInterop)Cast((GlobalPaintPropertiesRoot*)((byte*)a + 4))).SetPenShape(shape);
    }

    /// <summary>
    /// The blur type and blur intensity are set independently of each other.
    /// </summary>
    internal static unsafe void SetBlurType(
      CGlobalPaintProperties* a,
      GeneratedEnums.BlurType.BlurType type)
    {
      ((IPaintPropertiesInterop)Cast((GlobalPaintPropertiesRoot*)((byte*)a + 4))).SetBlurType(type);
    }

    /// <summary>
    /// The intensity is forwarded as a raw int with no limit applied here.
    /// </summary>
    internal static unsafe void SetBlurIntensity(
      CGlobalPaintProperties* a,
      int intensity)
    {
      ((IPaintPropertiesInterop)Cast((GlobalPaintPropertiesRoot*)((byte*)a + 4))).SetBlurIntensity(intensity);
    }

    /// <summary>
    /// Horizontal and vertical text alignment use different enum types, so one value cannot be
    /// passed to the other setter by mistake.
    /// </summary>
    internal static unsafe void SetToolTextHAlign(
      CGlobalPaintProperties* a,
      GeneratedEnums.ToolTextHAlign.ToolTextHAlign align)
    {
      ((IPaintPropertiesInterop)Cast((GlobalPaintPropertiesRoot*)((byte*)a + 4))).SetToolTextHAlign(align);
    }

    /// <summary>
    /// The vertical alignment uses its own enum and is forwarded as is.
    /// </summary>
    internal static unsafe void SetToolTextVAlign(
      CGlobalPaintProperties* a,
      GeneratedEnums.ToolTextVAlign.ToolTextVAlign align)
    {
      ((IPaintPropertiesInterop)Cast((GlobalPaintPropertiesRoot*)((byte*)a + 4))).SetToolTextVAlign(align);
    }

    /// <summary>
    /// The two doubles are passed through unchanged. For example, (3.0, -2.5) reaches
    /// SetShadowDirection as (3.0, -2.5), with no normalizing here.
    /// </summary>
    internal static unsafe void SetShadowDirection(
      CGlobalPaintProperties* a,
      double x,
      double y)
    {
      ((IPaintPropertiesInterop)Cast((GlobalPaintPropertiesRoot*)((byte*)a + 4))).SetShadowDirection(x, y);
    }

    /// <summary>
    /// The tolerance is forwarded as a raw int, and its meaning is left to SetTolerance.
    /// </summary>
    internal static unsafe void SetTolerance(
      CGlobalPaintProperties* a,
      int tolerance)
    {
      ((IPaintPropertiesInterop)Cast((GlobalPaintPropertiesRoot*)((byte*)a + 4))).SetTolerance(tolerance);
    }

    /// <summary>
    /// The antialiasing flag crosses as a one-byte bool.
    /// </summary>
    internal static unsafe void SetAntialiasing(
      CGlobalPaintProperties* a,
      [MarshalAs(UnmanagedType.U1)] bool antialiasing)
    {
      ((IPaintPropertiesInterop)Cast((GlobalPaintPropertiesRoot*)((byte*)a + 4))).SetAntialiasing(antialiasing);
    }

    /// <summary>
    /// The stamp file path arrives as a CStringW and is converted with StringFrom. It is not
    /// checked against the file system here.
    /// </summary>
    internal static unsafe void SetStampFile(
      CGlobalPaintProperties* a,
      ATL.CStringW* stampFile)
    {
      ((IPaintPropertiesInterop)Cast((GlobalPaintPropertiesRoot*)((byte*)a + 4))).SetStampFile(StringFrom(stampFile));
    }

    /// <summary>
    /// Start and end arrow widths are separate ints, so one can change without the other.
    /// </summary>
    internal static unsafe void SetArrowStartWidth(
      CGlobalPaintProperties* a,
      int newW)
    {
      ((IPaintPropertiesInterop)Cast((GlobalPaintPropertiesRoot*)((byte*)a + 4))).SetArrowStartWidth(newW);
    }

    /// <summary>
    /// The end width is forwarded unchanged and is independent of SetArrowStartWidth.
    /// </summary>
    internal static unsafe void SetArrowEndWidth(
      CGlobalPaintProperties* a,
      int newW)
    {
      ((IPaintPropertiesInterop)Cast((GlobalPaintPropertiesRoot*)((byte*)a + 4))).SetArrowEndWidth(newW);
    }

    /// <summary>
    /// The gradient flag is marshaled as one byte and passed on.
    /// </summary>
    internal static unsafe void SetCalloutGradient(
      CGlobalPaintProperties* a,
      [MarshalAs(UnmanagedType.U1)] bool gradient)
    {
      ((IPaintPropertiesInterop)Cast((GlobalPaintPropertiesRoot*)((byte*)a + 4))).SetCalloutGradient(gradient);
    }

    /// <summary>
    /// The vector flag uses the same one-byte bool marshaling as the other flags.
    /// </summary>
    internal static unsafe void SetCreateAsVector(
      CGlobalPaintProperties* a,
      [MarshalAs(UnmanagedType.U1)] bool vector)
    {
      ((IPaintPropertiesInterop)Cast((GlobalPaintPropertiesRoot*)((byte*)a + 4))).SetCreateAsVector(vector);
    }

    /// <summary>
    /// The shadow opacity goes to its own member, separate from SetOpacity, so setting one does not
    /// change the other at this layer.
    /// </summary>
    internal static unsafe void SetShadowOpacity(
      CGlobalPaintProperties* a,
      int opacity)
    {
      ((IPaintPropertiesInterop)Cast((GlobalPaintPropertiesRoot*)((byte*)a + 4))).SetShadowOpacity(opacity);
    }

    /// <summary>
    /// The shadow blur is separate from SetBlurIntensity and is forwarded as given.
    /// </summary>
    internal static unsafe void SetShadowBlur(
      CGlobalPaintProperties* a,
      int blur)
    {
      ((IPaintPropertiesInterop)Cast((GlobalPaintPropertiesRoot*)((byte*)a + 4))).SetShadowBlur(blur);
    }

    /// <summary>
    /// The parameter has the type CutOutType while the setter is named SetCutOutStyle, and the
    /// value passes between them unchanged.
    /// </summary>
    internal static unsafe void SetCutOutStyle(
      CGlobalPaintProperties* a,
      GeneratedEnums.CutOutType.CutOutType cutoutStyle)
    {
      ((IPaintPropertiesInterop)Cast((GlobalPaintPropertiesRoot*)((byte*)a + 4))).SetCutOutStyle(cutoutStyle);
    }

    /// <summary>
    /// The scale is forwarded as an int, with no check for zero or negative values here.
    /// </summary>
    internal static unsafe void SetMagnifyScale(
      CGlobalPaintProperties* a,
      int scale)
    {
      ((IPaintPropertiesInterop)Cast((GlobalPaintPropertiesRoot*)((byte*)a + 4))).SetMagnifyScale(scale);
    }

    /// <summary>
    /// The same 4-byte offset is applied, but the address is reinterpreted as a
    /// QuickstylesPaintPropertiesRoot* before Cast. The returned object therefore exposes
    /// AddToQuickstyles, and the call goes to it directly rather than through the interface.
    /// </summary>
    internal static unsafe void AddToQuickstyles(
      CQuickstylesPaintProperties* a,
      GeneratedEnums.ToolMode.ToolMode toolMode)
    {
      Cast((QuickstylesPaintPropertiesRoot*)((byte*)a + 4)).AddToQuickstyles(toolMode);
    }

    /// <summary>
    /// The group name goes through StringFrom before AddToStampGroup, in the same way as the global
    /// string setters.
    /// </summary>
    internal static unsafe void AddToStampGroup(
      CQuickstylesPaintProperties* a,
      ATL.CStringW* group)
    {
      Cast((QuickstylesPaintPropertiesRoot*)((byte*)a + 4)).AddToStampGroup(StringFrom(group));
    }

    /// <summary>
    /// This overload shares its name with the global SetToolMode. C# picks between the two by the
    /// pointer type of a, so passing the wrong kind of pointer fails to compile instead of reaching
    /// the wrong root.
    /// </summary>
    internal static unsafe void SetToolMode(
      CQuickstylesPaintProperties* a,
      GeneratedEnums.ToolMode.ToolMode toolMode)
    {
      ((IPaintPropertiesInterop)Cast((QuickstylesPaintPropertiesRoot*)((byte*)a + 4))).SetToolMode(toolMode);
    }

    /// <summary>
    /// The handle is rewrapped as an IntPtr, as in the global overload. Nothing here takes
    /// ownership of the bitmap.
    /// </summary>
    internal static unsafe void SetThumbnail(
      CQuickstylesPaintProperties* a,
      void* hBitmap)
    {
      ((IPaintPropertiesInterop)Cast((QuickstylesPaintPropertiesRoot*)((byte*)a + 4))).SetThumbnail((IntPtr)hBitmap);
    }

    /// <summary>
    /// The enum value is forwarded unchanged to the quickstyle root through the interface.
    /// </summary>
    internal static unsafe void SetSelectionToolShape(
      CQuickstylesPaintProperties* a,
      GeneratedEnums.SelectionShape.SelectionShape shape)
    {
      ((IPaintPropertiesInterop)Cast((QuickstylesPaintPropertiesRoot*)((byte*)a + 4))).SetSelectionToolShape(shape);
    }

    /// <summary>
    /// As with the global overload, an out-of-range opacity is forwarded unchanged.
    /// </summary>
    internal static unsafe void SetOpacity(
      CQuickstylesPaintProperties* a,
      int opacity)
    {
      ((IPaintPropertiesInterop)Cast((QuickstylesPaintPropertiesRoot*)((byte*)a + 4))).SetOpacity(opacity);
    }

    /// <summary>
    /// The stroke width reaches the quickstyle root with no validation.
    /// </summary>
    internal static unsafe void SetStrokeWidth(
      CQuickstylesPaintProperties* a,
     int strokeWidth)
    {
      ((IPaintPropertiesInterop)Cast((QuickstylesPaintPropertiesRoot*)((byte*)a + 4))).SetStrokeWidth(strokeWidth);
    }

    /** Sets the draw foreground color (line color) with an argb value from 0..255. */
    internal static unsafe void SetDrawForegroundArgb(
      CQuickstylesPaintProperties* a,
     int alpha,
     int red,
     int green,
     int blue)
    {
      ((IPaintPropertiesInterop)Cast((QuickstylesPaintPropertiesRoot*)((byte*)a + 4))).SetForegroundArgb(alpha, red, green, blue);
    }

    /** Sets the draw foreground color (line color) with an r,g,b value from 0..255. */
    internal static unsafe void SetDrawForegroundRgb(
      CQuickstylesPaintProperties* a,
     int red,
     int green,
     int blue)
    {
      ((IPaintPropertiesInterop)Cast((QuickstylesPaintPropertiesRoot*)((byte*)a + 4))).SetForegroundRgb(red, green, blue);
    }

    /** Sets the draw background color (fill color) with an argb value from 0..255. */
    internal static unsafe void SetDrawBackgroundArgb(
      CQuickstylesPaintProperties* a,
     int alpha,
     int red,
     int green,
     int blue)
    {
      ((IPaintPropertiesInterop)Cast((QuickstylesPaintPropertiesRoot*)((byte*)a + 4))).SetBackgroundArgb(alpha, red, green, blue);
    }

    /** Sets the draw background color (fill color) with an r,g,b value from 0..255. */
    internal static unsafe void SetDrawBackgroundRgb(
      CQuickstylesPaintProperties* a,
     int red,
     int green,
     int blue)
    {
      ((IPaintPropertiesInterop)Cast((QuickstylesPaintPropertiesRoot*)((byte*)a + 4))).SetBackgroundRgb(red, green, blue);
    }

    /** Sets the draw shadow color with an argb value from 0..255. */
    internal static unsafe void SetDrawShadowArgb(
      CQuickstylesPaintProperties* a,
     int alpha,
     int red,
     int green,
     int blue)
    {
      ((IPaintPropertiesInterop)Cast((QuickstylesPaintPropertiesRoot*)((byte*)a + 4))).SetShadowArgb(alpha, red, green, blue);
    }

    /** Sets the draw shadow color with an r,g,b value from 0..255. */
    internal static unsafe void SetDrawShadowRgb(
      CQuickstylesPaintProperties* a,
     int red,
     int green,
     int blue)
    {
      ((IPaintPropertiesInterop)Cast((QuickstylesPaintPropertiesRoot*)((byte*)a + 4))).SetShadowRgb(red, green, blue);
    }

    /// <summary>
    /// StringFrom converts the CStringW before the call, as in the global family.
    /// </summary>
    internal static unsafe void SetFontFamily (
      CQuickstylesPaintProperties* a,
      ATL.CStringW* fontFamily)
    {
      ((IPaintPropertiesInterop)Cast((QuickstylesPaintPropertiesRoot*)((byte*)a + 4))).SetFontFamily(StringFrom(fontFamily));
    }

    internal static unsafe void SetFontSize (
      CQuickstylesPaintProperties* a,
      int fontSize)
    {
      ((IPaintPropertiesInterop)Cast((QuickstylesPaintPropertiesRoot*)((byte*)a + 4))).SetFontSize(fontSize);
    }

    /// <summary>
    /// Padding and max padding are unrelated here, just as in the global overloads.
    /// </summary>
    internal static unsafe void SetToolPadding (
      CQuickstylesPaintProperties* a,
      int padding)
    {
      ((IPaintPropertiesInterop)Cast((QuickstylesPaintPropertiesRoot*)((byte*)a + 4))).SetToolPadding(padding);
    }

    internal static unsafe void SetToolMaxPadding (
      CQuickstylesPaintProperties* a,
      int maxPadding)
    {
      ((IPaintPropertiesInterop)Cast((QuickstylesPaintPropertiesRoot*)((byte*)a + 4))).SetToolMaxPadding(maxPadding);
    }

    internal static unsafe void SetLineDash (
      CQuickstylesPaintProperties* a,
      GeneratedEnums.LineDash.LineDash dash)
    {
      ((IPaintPropertiesInterop)Cast((QuickstylesPaintPropertiesRoot*)((byte*)a + 4))).SetLineDash(dash);
    }

    internal static unsafe void SetArrowDash (
      CQuickstylesPaintProperties* a,
      GeneratedEnums.LineDash.LineDash dash)
    {
      ((IPaintPropertiesInterop)Cast((QuickstylesPaintPropertiesRoot*)((byte*)a + 4))).SetArrowDash(dash);
    }

    /// <summary>
    /// The shadow flag crosses as a one-byte bool under U1 marshaling.
    /// </summary>
    internal static unsafe void SetToolDropShadow (
      CQuickstylesPaintProperties* a,
      [MarshalAs(UnmanagedType.U1)] bool shadow)
    {
      ((IPaintPropertiesInterop)Cast((QuickstylesPaintPropertiesRoot*)((byte*)a + 4))).SetToolDropShadow(shadow);
    }

    internal static unsafe void SetLineType (
      CQuickstylesPaintProperties* a,
      GeneratedEnums.LineType.LineType lineType)
    {
      ((IPaintPropertiesInterop)Cast((QuickstylesPaintPropertiesRoot*)((byte*)a + 4))).SetLineType(lineType);
    }

    internal static unsafe void SetArrowType (
      CQuickstylesPaintProperties* a,
      GeneratedEnums.LineType.LineType lineType)
    {
      ((IPaintPropertiesInterop)Cast((QuickstylesPaintPropertiesRoot*)((byte*)a + 4))).SetArrowType(lineType);
    }

    internal static unsafe void SetLineStartCap (
      CQuickstylesPaintProperties* a,
      GeneratedEnums.LineCap.LineCap lineCap)
    {
      ((IPaintPropertiesInterop)Cast((QuickstylesPaintPropertiesRoot*)((byte*)a + 4))).SetLineStartCap(lineCap);
    }

    internal static unsafe void SetLineEndCap (
      CQuickstylesPaintProperties* a,
      GeneratedEnums.LineCap.LineCap lineCap)
    {
      ((IPaintPropertiesInterop)Cast((QuickstylesPaintPropertiesRoot*)((byte*)a + 4))).SetLineEndCap(lineCap);
    }

    internal static unsafe void SetArrowStyleStart (
      CQuickstylesPaintProperties* a,
      GeneratedEnums.ArrowStyle.ArrowStyle arrowStyle)
    {
      ((IPaintPropertiesInterop)Cast((QuickstylesPaintPropertiesRoot*)((byte*)a + 4))).SetArrowStyleStart(arrowStyle);
    }

    internal static unsafe void SetArrowStyleEnd (
      CQuickstylesPaintProperties* a,
      GeneratedEnums.ArrowStyle.ArrowStyle arrowStyle)
    {
      ((IPaintPropertiesInterop)Cast((QuickstylesPaintPropertiesRoot*)((byte*)a + 4))).SetArrowStyleEnd(arrowStyle);
    }

    internal static unsafe void SetArrowStartCap (
      CQuickstylesPaintProperties* a,
      GeneratedEnums.LineCap.LineCap arrowCap)
    {
      ((IPaintPropertiesInterop)Cast((QuickstylesPaintPropertiesRoot*)((byte*)a + 4))).SetArrowStartCap(arrowCap);
    }

    internal static unsafe void SetArrowEndCap (
      CQuickstylesPaintProperties* a,
      GeneratedEnums.LineCap.LineCap arrowCap)
    {
      ((IPaintPropertiesInterop)Cast((QuickstylesPaintPropertiesRoot*)((byte*)a + 4))).SetArrowEndCap(arrowCap);
    }

    internal static unsafe void SetShapeShape (
      CQuickstylesPaintProperties* a,
      GeneratedEnums.ShapeShape.ShapeShape shape)
    {
      ((IPaintPropertiesInterop)Cast((QuickstylesPaintPropertiesRoot*)((byte*)a + 4))).SetShapeShape(shape);
    }

    internal static unsafe void SetCalloutShape (
      CQuickstylesPaintProperties* a,
      GeneratedEnums.CalloutShape.CalloutShape shape)
    {
      ((IPaintPropertiesInterop)Cast((QuickstylesPaintPropertiesRoot*)((byte*)a + 4))).SetCalloutShape(shape);
    }

    internal static unsafe void SetStepStyle (
      CQuickstylesPaintProperties* a,
      GeneratedEnums.StepStyle.StepStyle style)
    {
      ((IPaintPropertiesInterop)Cast((QuickstylesPaintPropertiesRoot*)((byte*)a + 4))).SetStepStyle(style);
    }

    internal static unsafe void SetStepSequenceType (
      CQuickstylesPaintProperties* a,
      GeneratedEnums.StepSequenceType.StepSequenceType sequenceType)
    {
      ((IPaintPropertiesInterop)Cast((QuickstylesPaintPropertiesRoot*)((byte*)a + 4))).SetStepSequenceType(sequenceType);
    }

    /// <summary>
    /// The step value string is converted with StringFrom before the call.
    /// </summary>
    internal static unsafe void SetStepValue (
      CQuickstylesPaintProperties* a,
      ATL.CStringW* value)
    {
      ((IPaintPropertiesInterop)Cast((QuickstylesPaintPropertiesRoot*)((byte*)a + 4))).SetStepValue(StringFrom(value));
    }

    /// <summary>
    /// Width then height is the argument order, and it is forwarded as given.
    /// </summary>
    internal static unsafe void SetStepSize (
      CQuickstylesPaintProperties* a,
      int w,
      int h)
    {
      ((IPaintPropertiesInterop)Cast((QuickstylesPaintPropertiesRoot*)((byte*)a + 4))).SetStepSize(w, h);
    }

    internal static unsafe void SetSelectionBold (
      CQuickstylesPaintProperties* a,
      [MarshalAs(UnmanagedType.U1)] bool bold)
    {
      ((IPaintPropertiesInterop)Cast((QuickstylesPaintPropertiesRoot*)((byte*)a + 4))).SetSelectionBold(bold);
    }

    internal static unsafe void SetSelectionItalic (
      CQuickstylesPaintProperties* a,
      [MarshalAs(UnmanagedType.U1)] bool italic)
    {
      ((IPaintPropertiesInterop)Cast((QuickstylesPaintPropertiesRoot*)((byte*)a + 4))).SetSelectionItalic(italic);
    }

    internal static unsafe void SetSelectionUnderline (
      CQuickstylesPaintProperties* a,
      [MarshalAs(UnmanagedType.U1)] bool underline)
    {
      ((IPaintPropertiesInterop)Cast((QuickstylesPaintPropertiesRoot*)((byte*)a + 4))).SetSelectionUnderline(underline);
    }

    /// <summary>
    /// No alpha is passed and no range check is made before the values are forwarded.
    /// </summary>
    internal static unsafe void SetSelectionRgb (
      CQuickstylesPaintProperties* a,
      int r,
      int g,
      int b)
    {
      ((IPaintPropertiesInterop)Cast((QuickstylesPaintPropertiesRoot*)((byte*)a + 4))).SetSelectionRgb(r, g, b);
    }

    internal static unsafe void SetTextOutlineRgb (
      CQuickstylesPaintProperties* a,
      int r,
      int g,
      int b)
    {
      ((IPaintPropertiesInterop)Cast((QuickstylesPaintPropertiesRoot*)((byte*)a + 4))).SetTextOutlineRgb(r, g, b);
    }

    internal static unsafe void SetTextOutlineWidth (
      CQuickstylesPaintProperties* a,
      int width)
    {
      ((IPaintPropertiesInterop)Cast((QuickstylesPaintPropertiesRoot*)((byte*)a + 4))).SetTextOutlineWidth(width);
    }

    internal static unsafe void SetPenShape (
      CQuickstylesPaintProperties* a,
      GeneratedEnums.PenShape.PenShape shape)
    {
      ((IPaintPropertiesInterop)Cast((QuickstylesPaintPropertiesRoot*)((byte*)a + 4))).SetPenShape(shape);
    }

    internal static unsafe void SetBlurType (
      CQuickstylesPaintProperties* a,
      GeneratedEnums.BlurType.BlurType type)
    {
      ((IPaintPropertiesInterop)Cast((QuickstylesPaintPropertiesRoot*)((byte*)a + 4))).SetBlurType(type);
    }

    internal static unsafe void SetBlurIntensity (
      CQuickstylesPaintProperties* a,
      int intensity)
    {
      ((IPaintPropertiesInterop)Cast((QuickstylesPaintPropertiesRoot*)((byte*)a + 4))).SetBlurIntensity(intensity);
    }

    internal static unsafe void SetToolTextHAlign (
      CQuickstylesPaintProperties* a,
      GeneratedEnums.ToolTextHAlign.ToolTextHAlign align)
    {
      ((IPaintPropertiesInterop)Cast((QuickstylesPaintPropertiesRoot*)((byte*)a + 4))).SetToolTextHAlign(align);
    }

    internal static unsafe void SetToolTextVAlign (
      CQuickstylesPaintProperties* a,
      GeneratedEnums.ToolTextVAlign.ToolTextVAlign align)
    {
      ((IPaintPropertiesInterop)Cast((QuickstylesPaintPropertiesRoot*)((byte*)a + 4))).SetToolTextVAlign(align);
    }

    /// <summary>
    /// The doubles reach the quickstyle root unchanged.
    /// </summary>
    internal static unsafe void SetShadowDirection (
      CQuickstylesPaintProperties* a,
      double x,
      double y)
    {
      ((IPaintPropertiesInterop)Cast((QuickstylesPaintPropertiesRoot*)((byte*)a + 4))).SetShadowDirection(x, y);
    }

    internal static unsafe void SetTolerance (
      CQuickstylesPaintProperties* a,
      int tolerance)
    {
      ((IPaintPropertiesInterop)Cast((QuickstylesPaintPropertiesRoot*)((byte*)a + 4))).SetTolerance(tolerance);
    }

    internal static unsafe void SetAntialiasing (
      CQuickstylesPaintProperties* a,
      [MarshalAs(UnmanagedType.U1)] bool antialiasing)
    {
      ((IPaintPropertiesInterop)Cast((QuickstylesPaintPropertiesRoot*)((byte*)a + 4))).SetAntialiasing(antialiasing);
    }

    /// <summary>
    /// The stamp path is converted with StringFrom and not checked here.
    /// </summary>
    internal static unsafe void SetStampFile (
      CQuickstylesPaintProperties* a,
      ATL.CStringW* stampFile)
    {
      ((IPaintPropertiesInterop)Cast((QuickstylesPaintPropertiesRoot*)((byte*)a + 4))).SetStampFile(StringFrom(stampFile));
    }

    internal static unsafe void SetArrowStartWidth (
      CQuickstylesPaintProperties* a,
      int newW)
    {
      ((IPaintPropertiesInterop)Cast((QuickstylesPaintPropertiesRoot*)((byte*)a + 4))).SetArrowStartWidth(newW);
    }

    internal static unsafe void SetArrowEndWidth (
      CQuickstylesPaintProperties* a,
      int newW)
    {
      ((IPaintPropertiesInterop)Cast((QuickstylesPaintPropertiesRoot*)((byte*)a + 4))).SetArrowEndWidth(newW);
    }

    internal static unsafe void SetCalloutGradient (
      CQuickstylesPaintProperties* a,
      [MarshalAs(UnmanagedType.U1)] bool gradient)
    {
      ((IPaintPropertiesInterop)Cast((QuickstylesPaintPropertiesRoot*)((byte*)a + 4))).SetCalloutGradient(gradient);
    }

    /// <summary>
    /// The vector flag is marshaled as one byte and forwarded, like every other bool setter in this
    /// file.
    /// </summary>
    internal static unsafe void SetCreateAsVector (
      CQuickstylesPaintProperties* a,
      [MarshalAs(UnmanagedType.U1)] bool vector)
    {
      ((IPaintPropertiesInterop)Cast((QuickstylesPaintPropertiesRoot*)((byte*)a + 4))).SetCreateAsVector(vector);
    }
}
