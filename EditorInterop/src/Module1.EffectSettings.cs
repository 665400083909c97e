/*
 * Converts effect settings view models between managed objects and native blocks whose fields sit
 * at fixed byte offsets. A ToNative overload requests a block of a fixed size from @new and passes
 * it to a per-type initializer call. It then writes each property at its offset, converting nested
 * settings and colors by recursive calls whose returned pointers are stored as 32-bit ints. A
 * FromNative overload builds a new managed object and reads the same offsets back, and a zero
 * pointer comes back as null. The base ToNative dispatches on the runtime type to the typed
 * overloads, so the two directions have to agree on every size and offset.
 */
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using EditorDotNet;
using SnagitCommonDotNet.EffectVms;
using SnagitCommonDotNet;

internal partial class Module1
{
    /// <summary>
    /// Hands any settings object to the overload for its runtime type and casts that overload's
    /// pointer to the base pointer type. A null argument gives a null pointer. A type that matches
    /// no case falls to the default branch, which builds a block holding only the effect type.
    /// </summary>
    internal static unsafe GeneratedClasses.CEffectSettings* ToNative(SnagitCommonDotNet.EffectVms.EffectSettings source)
    {
        if (null == source)
        {
            return null;
        }

        // Only the default branch assigns this, because each typed case returns at once.
        GeneratedClasses.CEffectSettings* pDest = null;
        // A switch on type takes the first case that matches. If one of these types derived from
        // another, the derived case would have to come before it to be reached.
        switch (source)
        {
            case SnagitCommonDotNet.EffectVms.EffectSettingsImageResolution typeValue:
                return (GeneratedClasses.CEffectSettings*)ToNative(typeValue);
            case SnagitCommonDotNet.EffectVms.EffectSettingsPageCurl typeValue:
                return (GeneratedClasses.CEffectSettings*)ToNative(typeValue);
            case SnagitCommonDotNet.EffectVms.EffectSettingsPerspectiveShear typeValue:
                return (GeneratedClasses.CEffectSettings*)ToNative(typeValue);
            case SnagitCommonDotNet.EffectVms.EffectSettingsSpotlightMagnify typeValue:
                return (GeneratedClasses.CEffectSettings*)ToNative(typeValue);
            case SnagitCommonDotNet.EffectVms.EffectSettingsBorder typeValue:
                return (GeneratedClasses.CEffectSettings*)ToNative(typeValue);
            case SnagitCommonDotNet.EffectVms.EffectSettingsCaption typeValue:
                return (GeneratedClasses.CEffectSettings*)ToNative(typeValue);
            case SnagitCommonDotNet.EffectVms.EffectSettingsColorAdjustment typeValue:
                return (GeneratedClasses.CEffectSettings*)ToNative(typeValue);
            case SnagitCommonDotNet.EffectVms.EffectSettingsColorReplacement typeValue:
                return (GeneratedClasses.CEffectSettings*)ToNative(typeValue);
            case SnagitCommonDotNet.EffectVms.EffectSettingsEdge typeValue:
                return (GeneratedClasses.CEffectSettings*)ToNative(typeValue);
            case SnagitCommonDotNet.EffectVms.EffectSettingsFilter typeValue:
                return (GeneratedClasses.CEffectSettings*)ToNative(typeValue);
            case SnagitCommonDotNet.EffectVms.EffectSettingsRotation typeValue:
                return (GeneratedClasses.CEffectSettings*)ToNative(typeValue);
            case SnagitCommonDotNet.EffectVms.EffectSettingsScale typeValue:
                return (GeneratedClasses.CEffectSettings*)ToNative(typeValue);
            case SnagitCommonDotNet.EffectVms.EffectSettingsShadow typeValue:
                return (GeneratedClasses.CEffectSettings*)ToNative(typeValue);
            case SnagitCommonDotNet.EffectVms.EffectSettingsTrim typeValue:
                return (GeneratedClasses.CEffectSettings*)ToNative(typeValue);
            case SnagitCommonDotNet.EffectVms.EffectSettingsWatermark typeValue:
                return (GeneratedClasses.CEffectSettings*)ToNative(typeValue);
            // Any other settings type gets a bare 8-byte block: whatever the initializer call
            // leaves, plus the effect type at offset 4, and no type-specific fields.
            default:
                // The same byte count is passed to delete if construction fails, so the two
                // numbers have to stay equal.
                void* pMemory = @new(8u);
                try
                {
                    // A null block from @new skips the initializer and leaves pDest null.
                    pDest = null == pMemory ? null : bjv((GeneratedClasses.CEffectSettings*)pMemory);
                }
                catch
                {
                    // If the initializer throws, the block goes back to delete with its size and
                    // the exception is rethrown unchanged, so a failed construction keeps no
                    // block.
                    delete(pMemory, 8u);
                    throw;
                }

                *(int*)((nint)pDest + 4) = (int)(source.EffectType);
                return pDest;
        }
    }

    /// <summary>
    /// Builds a 12-byte block with the effect type at offset 4 and Resolution as an int at offset
    /// 8. Every settings ToNative writes the effect type last, after the type-specific fields, and
    /// never writes the first four bytes itself.
    /// </summary>
    internal static unsafe GeneratedClasses.CEffectSettingsImageResolution* ToNative(SnagitCommonDotNet.EffectVms.EffectSettingsImageResolution source)
    {
        if (null == source)
        {
            return null;
        }

        GeneratedClasses.CEffectSettingsImageResolution* pDest;
        void* pMemory = @new(12u);
        try
        {
            pDest = null == pMemory ? null : bjz((GeneratedClasses.CEffectSettingsImageResolution*)pMemory);
        }
        catch
        {
            delete(pMemory, 12u);
            throw;
        }

        *(int*)((nint)pDest + 8) = source.Resolution;
        *(int*)((nint)pDest + 4) = (int)(source.EffectType);
        return pDest;
    }

    /// <summary>
    /// Reads only Resolution from offset 8. The effect type at offset 4 is not read back, so the
    /// new object keeps whatever its constructor assigns.
    /// </summary>
    internal static unsafe SnagitCommonDotNet.EffectVms.EffectSettingsImageResolution FromNative(GeneratedClasses.CEffectSettingsImageResolution* source)
    {
        if (null == source)
        {
            return null;
        }

        SnagitCommonDotNet.EffectVms.EffectSettingsImageResolution pDest = new SnagitCommonDotNet.EffectVms.EffectSettingsImageResolution();

        pDest.Resolution = *(int*)((nint)source + 8);
        return pDest;
    }

    /// <summary>
    /// Builds a 16-byte block with Size at offset 8 and Direction at offset 12. The enum is stored
    /// as its underlying int, so a direction with value 2 is written as the int 2.
    /// </summary>
    internal static unsafe GeneratedClasses.CEffectSettingsPageCurl* ToNative(SnagitCommonDotNet.EffectVms.EffectSettingsPageCurl source)
    {
        if (null == source)
        {
            return null;
        }

        GeneratedClasses.CEffectSettingsPageCurl* pDest;
        void* pMemory = @new(16u);
        try
        {
            pDest = null == pMemory ? null : bkd((GeneratedClasses.CEffectSettingsPageCurl*)pMemory);
        }
        catch
        {
            delete(pMemory, 16u);
            throw;
        }

        *(int*)((nint)pDest + 8) = source.Size;
        *(int*)((nint)pDest + 12) = (int)(source.Direction);
        *(int*)((nint)pDest + 4) = (int)(source.EffectType);
        return pDest;
    }

    /// <summary>
    /// Reads Size and Direction back from offsets 8 and 12. The int is cast straight to Direction,
    /// and a value with no named member still converts without an error.
    /// </summary>
    internal static unsafe SnagitCommonDotNet.EffectVms.EffectSettingsPageCurl FromNative(GeneratedClasses.CEffectSettingsPageCurl* source)
    {
        if (null == source)
        {
            return null;
        }

        SnagitCommonDotNet.EffectVms.EffectSettingsPageCurl pDest = new SnagitCommonDotNet.EffectVms.EffectSettingsPageCurl();

        pDest.Size = *(int*)((nint)source + 8);
        pDest.Direction = (WPFCommonControls.Direction)(*(int*)((nint)source + 12));
        return pDest;
    }

    /// <summary>
    /// Builds a 56-byte block: Type at 8, then four doubles at 16, 24, 32 and 40, leaving offsets
    /// 12 to 15 unwritten. Border and Shadow are converted by their own ToNative overloads and
    /// their addresses stored as ints at 48 and 52. A null Border or Shadow stores 0.
    /// </summary>
    internal static unsafe GeneratedClasses.CEffectSettingsPerspectiveShear* ToNative(SnagitCommonDotNet.EffectVms.EffectSettingsPerspectiveShear source)
    {
        if (null == source)
        {
            return null;
        }

        GeneratedClasses.CEffectSettingsPerspectiveShear* pDest;
        void* pMemory = @new(56u);
        try
        {
            pDest = null == pMemory ? null : bkh((GeneratedClasses.CEffectSettingsPerspectiveShear*)pMemory);
        }
        catch
        {
            delete(pMemory, 56u);
            throw;
        }

        *(int*)((nint)pDest + 8) = (int)(source.Type);
        *(double*)((nint)pDest + 16) = source.Horizontal;
        *(double*)((nint)pDest + 24) = source.Vertical;
        *(double*)((nint)pDest + 32) = source.PerspectiveMinimum;
        *(double*)((nint)pDest + 40) = source.PerspectiveMaximum;
        *(int*)((nint)pDest + 48) = (int)ToNative(source.Border);
        *(int*)((nint)pDest + 52) = (int)ToNative(source.Shadow);
        *(int*)((nint)pDest + 4) = (int)(source.EffectType);
        return pDest;
    }

    /// <summary>
    /// Rebuilds the shear from offsets 8 to 24, and rebuilds the nested border and shadow from the
    /// pointer slots at 48 and 52.
    /// </summary>
    internal static unsafe SnagitCommonDotNet.EffectVms.EffectSettingsPerspectiveShear FromNative(GeneratedClasses.CEffectSettingsPerspectiveShear* source)
    {
        if (null == source)
        {
            return null;
        }

        SnagitCommonDotNet.EffectVms.EffectSettingsPerspectiveShear pDest = new SnagitCommonDotNet.EffectVms.EffectSettingsPerspectiveShear();

        pDest.Type = (SnagitCommonDotNet.EffectVms.PerspectiveType)(*(int*)((nint)source + 8));
        pDest.Horizontal = *(double*)((nint)source + 16);
        pDest.Vertical = *(double*)((nint)source + 24);
        // The int at offset 48 is used as the address of a border block. A 0 becomes a null Border
        // through the null check in the border FromNative.
        pDest.Border = FromNative((GeneratedClasses.CEffectSettingsBorder*)(*(int*)((nint)source + 48)));
        pDest.Shadow = FromNative((GeneratedClasses.CEffectSettingsShadow*)(*(int*)((nint)source + 52)));
        return pDest;
    }

    /// <summary>
    /// Builds a 56-byte block: Magnification, Dim and Blur as doubles at 8, 16 and 24, then the two
    /// flags as single bytes at 32 and 33 holding 1 or 0. Offsets 34 to 39 are unwritten, and the
    /// two offsets are doubles at 40 and 48.
    /// </summary>
    internal static unsafe GeneratedClasses.CEffectSettingsSpotlightMagnify* ToNative(SnagitCommonDotNet.EffectVms.EffectSettingsSpotlightMagnify source)
    {
        if (null == source)
        {
            return null;
        }

        GeneratedClasses.CEffectSettingsSpotlightMagnify* pDest;
        void* pMemory = @new(56u);
        try
        {
            pDest = null == pMemory ? null : bkl((GeneratedClasses.CEffectSettingsSpotlightMagnify*)pMemory);
        }
        catch
        {
            delete(pMemory, 56u);
            throw;
        }

        *(double*)((nint)pDest + 8) = source.Magnification;
        *(double*)((nint)pDest + 16) = source.Dim;
        *(double*)((nint)pDest + 24) = source.Blur;
        *(byte*)((nint)pDest + 32) = (byte)((source.HasDropShadow ? (byte)1 : (byte)0));
        *(byte*)((nint)pDest + 33) = (byte)((source.ResizeCanvas ? (byte)1 : (byte)0));
        *(double*)((nint)pDest + 40) = source.HorizontalOffset;
        *(double*)((nint)pDest + 48) = source.VerticalOffset;
        *(int*)((nint)pDest + 4) = (int)(source.EffectType);
        return pDest;
    }

    /// <summary>
    /// Mirrors the spotlight ToNative offsets. HasDropShadow and ResizeCanvas read one byte each.
    /// </summary>
    internal static unsafe SnagitCommonDotNet.EffectVms.EffectSettingsSpotlightMagnify FromNative(GeneratedClasses.CEffectSettingsSpotlightMagnify* source)
    {
        if (null == source)
        {
            return null;
        }

        SnagitCommonDotNet.EffectVms.EffectSettingsSpotlightMagnify pDest = new SnagitCommonDotNet.EffectVms.EffectSettingsSpotlightMagnify();

        pDest.Magnification = *(double*)((nint)source + 8);
        pDest.Dim = *(double*)((nint)source + 16);
        pDest.Blur = *(double*)((nint)source + 24);
        // Any nonzero byte reads back as true, not only 1.
        pDest.HasDropShadow = *((byte*)((nint)source + 32)) != 0;
        pDest.ResizeCanvas = *((byte*)((nint)source + 33)) != 0;
        pDest.HorizontalOffset = *(double*)((nint)source + 40);
        pDest.VerticalOffset = *(double*)((nint)source + 48);
        return pDest;
    }

    /// <summary>
    /// Builds a 16-byte color block with no effect type. Red takes offset 4 and Green and Blue
    /// follow at 8 and 12, each a full int. For example, Red 255, Green 128, Blue 0 writes 255, 128
    /// and 0 into three consecutive 4-byte slots.
    /// </summary>
    internal static unsafe GeneratedClasses.CInteropColor* ToNative(SnagitCommonDotNet.EffectVms.InteropColor source)
    {
        if (null == source)
        {
            return null;
        }

        GeneratedClasses.CInteropColor* pDest;
        void* pMemory = @new(16u);
        try
        {
            pDest = null == pMemory ? null : bkp((GeneratedClasses.CInteropColor*)pMemory);
        }
        catch
        {
            delete(pMemory, 16u);
            throw;
        }

        *(int*)((nint)pDest + 4) = source.Red;
        *(int*)((nint)pDest + 8) = source.Green;
        *(int*)((nint)pDest + 12) = source.Blue;
        return pDest;
    }

    /// <summary>
    /// Reads the three channel ints from offsets 4, 8 and 12. Offsets 0 to 3 are not read.
    /// </summary>
    internal static unsafe SnagitCommonDotNet.EffectVms.InteropColor FromNative(GeneratedClasses.CInteropColor* source)
    {
        if (null == source)
        {
            return null;
        }

        SnagitCommonDotNet.EffectVms.InteropColor pDest = new SnagitCommonDotNet.EffectVms.InteropColor();

        pDest.Red = *(int*)((nint)source + 4);
        pDest.Green = *(int*)((nint)source + 8);
        pDest.Blue = *(int*)((nint)source + 12);
        return pDest;
    }

    /// <summary>
    /// Builds a 40-byte block: flag bytes at 8 and 9, three color pointers at 12, 16 and 20 made by
    /// the InteropColor ToNative, and Width and ShadowWidth as doubles at 24 and 32. The shear and
    /// edge converters call this overload for their nested borders.
    /// </summary>
    internal static unsafe GeneratedClasses.CEffectSettingsBorder* ToNative(SnagitCommonDotNet.EffectVms.EffectSettingsBorder source)
    {
        if (null == source)
        {
            return null;
        }

        GeneratedClasses.CEffectSettingsBorder* pDest;
        void* pMemory = @new(40u);
        try
        {
            pDest = null == pMemory ? null : bkt((GeneratedClasses.CEffectSettingsBorder*)pMemory);
        }
        catch
        {
            delete(pMemory, 40u);
            throw;
        }

        *(byte*)((nint)pDest + 8) = (byte)((source.Is3DBorder ? (byte)1 : (byte)0));
        *(byte*)((nint)pDest + 9) = (byte)((source.IncreaseImageSize ? (byte)1 : (byte)0));
        *(int*)((nint)pDest + 12) = (int)ToNative(source.MainColor);
        *(int*)((nint)pDest + 16) = (int)ToNative(source.HighlightColor);
        *(int*)((nint)pDest + 20) = (int)ToNative(source.ShadowColor);
        *(double*)((nint)pDest + 24) = source.Width;
        *(double*)((nint)pDest + 32) = source.ShadowWidth;
        *(int*)((nint)pDest + 4) = (int)(source.EffectType);
        return pDest;
    }

    /// <summary>
    /// Mirrors the border ToNative layout, rebuilding each color from its pointer slot.
    /// </summary>
    internal static unsafe SnagitCommonDotNet.EffectVms.EffectSettingsBorder FromNative(GeneratedClasses.CEffectSettingsBorder* source)
    {
        if (null == source)
        {
            return null;
        }

        SnagitCommonDotNet.EffectVms.EffectSettingsBorder pDest = new SnagitCommonDotNet.EffectVms.EffectSettingsBorder();

        pDest.Is3DBorder = *((byte*)((nint)source + 8)) != 0;
        pDest.IncreaseImageSize = *((byte*)((nint)source + 9)) != 0;
        // Each color slot is read as a 32-bit address, and a 0 slot gives a null color.
        pDest.MainColor = FromNative((GeneratedClasses.CInteropColor*)(*(int*)((nint)source + 12)));
        pDest.HighlightColor = FromNative((GeneratedClasses.CInteropColor*)(*(int*)((nint)source + 16)));
        pDest.ShadowColor = FromNative((GeneratedClasses.CInteropColor*)(*(int*)((nint)source + 20)));
        pDest.Width = *(double*)((nint)source + 24);
        pDest.ShadowWidth = *(double*)((nint)source + 32);
        return pDest;
    }

    /// <summary>
    /// Reads a caption block. The six flag bytes sit at 8 through 13, the four format strings at 16
    /// through 28, the order enum at 32, and two CaptionOptions pointers at 36 and 40.
    /// </summary>
    internal static unsafe SnagitCommonDotNet.EffectVms.EffectSettingsCaption FromNative(GeneratedClasses.CEffectSettingsCaption* source)
    {
        if (null == source)
        {
            return null;
        }

        SnagitCommonDotNet.EffectVms.EffectSettingsCaption pDest = new SnagitCommonDotNet.EffectVms.EffectSettingsCaption();

        pDest.IncludeUserName = *((byte*)((nint)source + 8)) != 0;
        pDest.IncludeComputerName = *((byte*)((nint)source + 9)) != 0;
        pDest.IncludeUserComment = *((byte*)((nint)source + 10)) != 0;
        pDest.PromptForUserComment = *((byte*)((nint)source + 11)) != 0;
        pDest.IncludeTimeDate = *((byte*)((nint)source + 12)) != 0;
        pDest.PrintAtBottom = *((byte*)((nint)source + 13)) != 0;
        // Unlike the pointer slots, these pass the address of the field itself to ToManagedString
        // rather than an address read from it.
        pDest.TimeFormat = ToManagedString((ATL.ck*)((nint)source + 16));
        pDest.DateFormat = ToManagedString((ATL.ck*)((nint)source + 20));
        pDest.CustomTimeFormat = ToManagedString((ATL.ck*)((nint)source + 24));
        pDest.CustomDateFormat = ToManagedString((ATL.ck*)((nint)source + 28));
        pDest.DateTimeOrder = (SnagitCommonDotNet.EffectVms.TimeStampOrder)(*(int*)((nint)source + 32));
        // The image and time/date captions are separate blocks, each rebuilt through the
        // CaptionOptions FromNative. A 0 slot gives null.
        pDest.ImageCaption = FromNative((GeneratedClasses.CCaptionOptions*)(*(int*)((nint)source + 36)));
        pDest.TimeDateCaption = FromNative((GeneratedClasses.CCaptionOptions*)(*(int*)((nint)source + 40)));
        return pDest;
    }

    /// <summary>
    /// Reads a caption options block that carries no effect type, so its fields start at offset 4.
    /// Alignments, TextStyle and the font values stay raw ints, and FontItalic and FontUnderline
    /// are ints here, not bools.
    /// </summary>
    internal static unsafe SnagitCommonDotNet.EffectVms.CaptionOptions FromNative(GeneratedClasses.CCaptionOptions* source)
    {
        if (null == source)
        {
            return null;
        }

        SnagitCommonDotNet.EffectVms.CaptionOptions pDest = new SnagitCommonDotNet.EffectVms.CaptionOptions();

        pDest.InsideHorizontalAlignment = *(int*)((nint)source + 4);
        pDest.InsideVerticalAlignment = *(int*)((nint)source + 8);
        pDest.TextStyle = *(int*)((nint)source + 12);
        // IsOutsideImage is one byte at 16. The next int, OutsidePosition, starts at 20, so
        // offsets 17 to 19 are skipped.
        pDest.IsOutsideImage = *((byte*)((nint)source + 16)) != 0;
        pDest.OutsidePosition = (SnagitCommonDotNet.EffectVms.CaptionOutsidePosition)(*(int*)((nint)source + 20));
        pDest.OutsideHorizontalAlignment = *(int*)((nint)source + 24);
        pDest.OutsideVerticalAlignment = *(int*)((nint)source + 28);
        pDest.OutsideColumnWidth = *(int*)((nint)source + 32);
        // HasBorder is a byte at 36, and the border color pointer follows at 40 after three
        // skipped bytes.
        pDest.HasBorder = *((byte*)((nint)source + 36)) != 0;
        pDest.BorderColor = FromNative((GeneratedClasses.CInteropColor*)(*(int*)((nint)source + 40)));
        // Two flag bytes at 44 and 45 are followed by the color pointers at 48, 52, 56 and 60.
        // Each pointer becomes null when its slot is 0.
        pDest.IsTransparent = *((byte*)((nint)source + 44)) != 0;
        pDest.WordWrap = *((byte*)((nint)source + 45)) != 0;
        pDest.TextColor = FromNative((GeneratedClasses.CInteropColor*)(*(int*)((nint)source + 48)));
        pDest.BackgroundColor = FromNative((GeneratedClasses.CInteropColor*)(*(int*)((nint)source + 52)));
        pDest.ShadowColor = FromNative((GeneratedClasses.CInteropColor*)(*(int*)((nint)source + 56)));
        pDest.OutlineColor = FromNative((GeneratedClasses.CInteropColor*)(*(int*)((nint)source + 60)));
        pDest.FontHeight = *(int*)((nint)source + 64);
        pDest.FontWeight = *(int*)((nint)source + 68);
        pDest.FontItalic = *(int*)((nint)source + 72);
        pDest.FontUnderline = *(int*)((nint)source + 76);
        pDest.FontPitchFamily = *(int*)((nint)source + 80);
        pDest.FontCharSet = *(int*)((nint)source + 84);
        // Face name and caption text are read the same way as the caption format strings: by
        // passing the address of the field at 88 or 92.
        pDest.FontFaceName = ToManagedString((ATL.ck*)((nint)source + 88));
        pDest.Caption = ToManagedString((ATL.ck*)((nint)source + 92));
        return pDest;
    }

    /// <summary>
    /// Builds a 48-byte block with five doubles 8 bytes apart, starting at offset 8. The last one,
    /// Gamma, sits at 8 + 4 × 8 = 40 and ends exactly at 48.
    /// </summary>
    internal static unsafe GeneratedClasses.CEffectSettingsColorAdjustment* ToNative(SnagitCommonDotNet.EffectVms.EffectSettingsColorAdjustment source)
    {
        if (null == source)
        {
            return null;
        }

        GeneratedClasses.CEffectSettingsColorAdjustment* pDest;
        void* pMemory = @new(48u);
        try
        {
            pDest = null == pMemory ? null : blf((GeneratedClasses.CEffectSettingsColorAdjustment*)pMemory);
        }
        catch
        {
            delete(pMemory, 48u);
            throw;
        }

        *(double*)((nint)pDest + 8) = source.Brightness;
        *(double*)((nint)pDest + 16) = source.Contrast;
        *(double*)((nint)pDest + 24) = source.Hue;
        *(double*)((nint)pDest + 32) = source.Saturation;
        *(double*)((nint)pDest + 40) = source.Gamma;
        *(int*)((nint)pDest + 4) = (int)(source.EffectType);
        return pDest;
    }

    /// <summary>
    /// Reads the same five doubles back from offsets 8 to 40.
    /// </summary>
    internal static unsafe SnagitCommonDotNet.EffectVms.EffectSettingsColorAdjustment FromNative(GeneratedClasses.CEffectSettingsColorAdjustment* source)
    {
        if (null == source)
        {
            return null;
        }

        SnagitCommonDotNet.EffectVms.EffectSettingsColorAdjustment pDest = new SnagitCommonDotNet.EffectVms.EffectSettingsColorAdjustment();

        pDest.Brightness = *(double*)((nint)source + 8);
        pDest.Contrast = *(double*)((nint)source + 16);
        pDest.Hue = *(double*)((nint)source + 24);
        pDest.Saturation = *(double*)((nint)source + 32);
        pDest.Gamma = *(double*)((nint)source + 40);
        return pDest;
    }

    /// <summary>
    /// Builds a 28-byte block and appends each converted replacement, in list order, through cst on
    /// the region that starts at offset 8.
    /// </summary>
    internal static unsafe GeneratedClasses.CEffectSettingsColorReplacement* ToNative(SnagitCommonDotNet.EffectVms.EffectSettingsColorReplacement source)
    {
        if (null == source)
        {
            return null;
        }

        GeneratedClasses.CEffectSettingsColorReplacement* pDest;
        void* pMemory = @new(28u);
        try
        {
            pDest = null == pMemory ? null : eia((GeneratedClasses.CEffectSettingsColorReplacement*)pMemory);
        }
        catch
        {
            delete(pMemory, 28u);
            throw;
        }

        // A null ColorReplacements list is handled like an empty one, and no cst calls are made.
        if (null != source.ColorReplacements)
        {
            for (int i = 0; i < source.ColorReplacements.Count; ++i)
            {
                // Each entry is converted to its own native block first, and that block's pointer
                // is what gets passed along.
                cst((ew*)((nint)(pDest) + 8), ToNative(source.ColorReplacements[i]));
            }
        }

        *(int*)((nint)pDest + 4) = (int)(source.EffectType);
        return pDest;
    }

    internal static unsafe SnagitCommonDotNet.EffectVms.EffectSettingsColorReplacement FromNative(GeneratedClasses.CEffectSettingsColorReplacement* source)
    {
        if (null == source)
        {
            return null;
        }

        SnagitCommonDotNet.EffectVms.EffectSettingsColorReplacement pDest = new SnagitCommonDotNet.EffectVms.EffectSettingsColorReplacement();

        // A collection is created when the constructor leaves ColorReplacements null, so the loop
        // below has something to add to.
        if (null == pDest.ColorReplacements)
        {
            pDest.ColorReplacements = new ObservableCollection<SnagitCommonDotNet.EffectVms.EffectColorReplacement>();
        }

        if (null != pDest.ColorReplacements)
        {
            // The count comes from offset 16 and the item array address from offset 12. Both lie
            // in the region at offset 8 that ToNative passes to cst. Item i is the 32-bit pointer
            // at array + i × 4, so a count of 3 reads array + 0, + 4 and + 8. The count is re-read
            // on every pass.
            for (int i = 0; i < (*(int*)((nint)source + 16)); ++i)
            {
                pDest.ColorReplacements.Add(FromNative((GeneratedClasses.CEffectColorReplacement*)(*(int*)(*(int*)((nint)source + 12) + i * 4))));
            }
        }

        return pDest;
    }

    /// <summary>
    /// Builds a 32-byte block with no effect type, leaving offsets 4 to 7 unwritten. The old and
    /// new color pointers go at 8 and 12, the mode int at 16, and ColorAccuracy as a double at 24
    /// after four unwritten bytes.
    /// </summary>
    internal static unsafe GeneratedClasses.CEffectColorReplacement* ToNative(SnagitCommonDotNet.EffectVms.EffectColorReplacement source)
    {
        if (null == source)
        {
            return null;
        }

        GeneratedClasses.CEffectColorReplacement* pDest;
        void* pMemory = @new(32u);
        try
        {
            pDest = null == pMemory ? null : blj((GeneratedClasses.CEffectColorReplacement*)pMemory);
        }
        catch
        {
            delete(pMemory, 32u);
            throw;
        }

        *(int*)((nint)pDest + 8) = (int)ToNative(source.OldColor);
        *(int*)((nint)pDest + 12) = (int)ToNative(source.NewColor);
        *(int*)((nint)pDest + 16) = (int)(source.ColorReplacementMode);
        *(double*)((nint)pDest + 24) = source.ColorAccuracy;
        return pDest;
    }

    /// <summary>
    /// Mirrors the replacement layout. A 0 color slot gives a null OldColor or NewColor.
    /// </summary>
    internal static unsafe SnagitCommonDotNet.EffectVms.EffectColorReplacement FromNative(GeneratedClasses.CEffectColorReplacement* source)
    {
        if (null == source)
        {
            return null;
        }

        SnagitCommonDotNet.EffectVms.EffectColorReplacement pDest = new SnagitCommonDotNet.EffectVms.EffectColorReplacement();

        pDest.OldColor = FromNative((GeneratedClasses.CInteropColor*)(*(int*)((nint)source + 8)));
        pDest.NewColor = FromNative((GeneratedClasses.CInteropColor*)(*(int*)((nint)source + 12)));
        pDest.ColorReplacementMode = (SnagitCommonDotNet.EffectVms.ColorReplacementMode)(*(int*)((nint)source + 16));
        pDest.ColorAccuracy = *(double*)((nint)source + 24);
        return pDest;
    }

    /// <summary>
    /// Builds an 88-byte block holding two list regions, at 8 and 52, that are filled one element
    /// at a time. Scalars sit between and after them, the Border and Shadow pointers go at 76 and
    /// 80, and the effect type goes at 4.
    /// </summary>
    internal static unsafe GeneratedClasses.CEffectSettingsEdge* ToNative(SnagitCommonDotNet.EffectVms.EffectSettingsEdge source)
    {
        if (null == source)
        {
            return null;
        }

        GeneratedClasses.CEffectSettingsEdge* pDest;
        void* pMemory = @new(88u);
        try
        {
            pDest = null == pMemory ? null : ehz((GeneratedClasses.CEffectSettingsEdge*)pMemory);
        }
        catch
        {
            delete(pMemory, 88u);
            throw;
        }

        // Edge types are passed to csw as is, one call per entry in list order. A null list makes
        // no calls.
        if (null != source.BindableEdgeTypeList)
        {
            for (int i = 0; i < source.BindableEdgeTypeList.Count; ++i)
            {
                csw((ex*)((nint)(pDest) + 8), source.BindableEdgeTypeList[i]);
            }
        }

        *(double*)((nint)pDest + 32) = source.Size;
        *(double*)((nint)pDest + 40) = source.SizeMaximum;
        *(int*)((nint)pDest + 48) = (int)(source.Type);
        // Directions are added to the region at offset 52 in the same way, and a null list leaves
        // that region as the initializer set it.
        if (null != source.Directions)
        {
            for (int i = 0; i < source.Directions.Count; ++i)
            {
                csz((ey*)((nint)(pDest) + 52), source.Directions[i]);
            }
        }

        *(int*)((nint)pDest + 72) = (int)(source.BevelDirection);
        *(int*)((nint)pDest + 76) = (int)ToNative(source.Border);
        *(int*)((nint)pDest + 80) = (int)ToNative(source.Shadow);
        *(int*)((nint)pDest + 4) = (int)(source.EffectType);
        return pDest;
    }

    /// <summary>
    /// Rebuilds an edge settings object from the 88-byte layout its ToNative writes, including both
    /// list regions and the nested border and shadow.
    /// </summary>
    internal static unsafe SnagitCommonDotNet.EffectVms.EffectSettingsEdge FromNative(GeneratedClasses.CEffectSettingsEdge* source)
    {
        if (null == source)
        {
            return null;
        }

        SnagitCommonDotNet.EffectVms.EffectSettingsEdge pDest = new SnagitCommonDotNet.EffectVms.EffectSettingsEdge();

        // Edge types are added only if the constructor already supplied BindableEdgeTypeList. When
        // it is null, none are read.
        if (null != pDest.BindableEdgeTypeList)
        {
            // For the region at 8, the array address is at 8 + 4 = 12 and the count at 8 + 8 = 16.
            // Element i is the int at array + i × 4, cast to EdgeType.
            for (int i = 0; i < (*(int*)((nint)source + 16)); ++i)
            {
                pDest.BindableEdgeTypeList.Add((SnagitCommonDotNet.EffectVms.EdgeType)(*(int*)(*(int*)((nint)source + 12) + i * 4)));
            }
        }

        pDest.Size = *(double*)((nint)source + 32);
        pDest.Type = (SnagitCommonDotNet.EffectVms.EdgeType)(*(int*)((nint)source + 48));
        // Directions, unlike the edge-type list, gets a new empty collection when the constructor
        // leaves it null.
        if (null == pDest.Directions)
        {
            pDest.Directions = new ObservableCollection<WPFCommonControls.Direction>();
        }

        if (null != pDest.Directions)
        {
            // For the region at 52, the array address is at 52 + 4 = 56 and the count at 52 + 8 =
            // 60, the same shape as the edge-type list.
            for (int i = 0; i < (*(int*)((nint)source + 60)); ++i)
            {
                pDest.Directions.Add((WPFCommonControls.Direction)(*(int*)(*(int*)((nint)source + 56) + i * 4)));
            }
        }

        pDest.BevelDirection = (WPFCommonControls.Direction)(*(int*)((nint)source + 72));
        // Border and Shadow are rebuilt from the pointer slots at 76 and 80 by the same converters
        // the shear settings use.
        pDest.Border = FromNative((GeneratedClasses.CEffectSettingsBorder*)(*(int*)((nint)source + 76)));
        pDest.Shadow = FromNative((GeneratedClasses.CEffectSettingsShadow*)(*(int*)((nint)source + 80)));
        return pDest;
    }

    /// <summary>
    /// Builds a 28-byte block: filter type, Intensity, IntensityMaximum and IntensityMinimum as
    /// ints at 8 through 20, and ShowAdvancedFilters as one byte at 24. Offsets 25 to 27 are left
    /// unwritten.
    /// </summary>
    internal static unsafe GeneratedClasses.CEffectSettingsFilter* ToNative(SnagitCommonDotNet.EffectVms.EffectSettingsFilter source)
    {
        if (null == source)
        {
            return null;
        }

        GeneratedClasses.CEffectSettingsFilter* pDest;
        void* pMemory = @new(28u);
        try
        {
            pDest = null == pMemory ? null : bln((GeneratedClasses.CEffectSettingsFilter*)pMemory);
        }
        catch
        {
            delete(pMemory, 28u);
            throw;
        }

        *(int*)((nint)pDest + 8) = (int)(source.CurrentFilterType);
        *(int*)((nint)pDest + 12) = source.Intensity;
        *(int*)((nint)pDest + 16) = source.IntensityMaximum;
        *(int*)((nint)pDest + 20) = source.IntensityMinimum;
        *(byte*)((nint)pDest + 24) = (byte)((source.ShowAdvancedFilters ? (byte)1 : (byte)0));
        *(int*)((nint)pDest + 4) = (int)(source.EffectType);
        return pDest;
    }

    /// <summary>
    /// Reads the filter type and Intensity from offsets 8 and 12, and the advanced-filters flag
    /// from the byte at 24.
    /// </summary>
    internal static unsafe SnagitCommonDotNet.EffectVms.EffectSettingsFilter FromNative(GeneratedClasses.CEffectSettingsFilter* source)
    {
        if (null == source)
        {
            return null;
        }

        SnagitCommonDotNet.EffectVms.EffectSettingsFilter pDest = new SnagitCommonDotNet.EffectVms.EffectSettingsFilter();

        pDest.CurrentFilterType = (SnagitCommonDotNet.EffectVms.FilterType)(*(int*)((nint)source + 8));
        pDest.Intensity = *(int*)((nint)source + 12);
        pDest.ShowAdvancedFilters = *((byte*)((nint)source + 24)) != 0;
        return pDest;
    }

    /// <summary>
    /// Builds a 16-byte block with Angle as an int at 8 and ResizeImage as one byte at 12 holding 1
    /// or 0.
    /// </summary>
    internal static unsafe GeneratedClasses.CEffectSettingsRotation* ToNative(SnagitCommonDotNet.EffectVms.EffectSettingsRotation source)
    {
        if (null == source)
        {
            return null;
        }

        GeneratedClasses.CEffectSettingsRotation* pDest;
        void* pMemory = @new(16u);
        try
        {
            pDest = null == pMemory ? null : blr((GeneratedClasses.CEffectSettingsRotation*)pMemory);
        }
        catch
        {
            delete(pMemory, 16u);
            throw;
        }

        *(int*)((nint)pDest + 8) = source.Angle;
        *(byte*)((nint)pDest + 12) = (byte)((source.ResizeImage ? (byte)1 : (byte)0));
        *(int*)((nint)pDest + 4) = (int)(source.EffectType);
        return pDest;
    }

    /// <summary>
    /// Reads Angle and the resize flag back from offsets 8 and 12. Any nonzero flag byte counts as
    /// true.
    /// </summary>
    internal static unsafe SnagitCommonDotNet.EffectVms.EffectSettingsRotation FromNative(GeneratedClasses.CEffectSettingsRotation* source)
    {
        if (null == source)
        {
            return null;
        }

        SnagitCommonDotNet.EffectVms.EffectSettingsRotation pDest = new SnagitCommonDotNet.EffectVms.EffectSettingsRotation();

        pDest.Angle = *(int*)((nint)source + 8);
        pDest.ResizeImage = *((byte*)((nint)source + 12)) != 0;
        return pDest;
    }
}
