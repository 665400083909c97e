/*
 * Converts managed objects to native structs of fixed byte widths and back, and supplies small
 * pointer helpers for native containers. Each ToNative allocates a block of the struct's width and
 * runs ConstructNative on it inside a try, so that a throwing constructor frees the block with
 * Deallocate of the same width. It then fills the block with CopyToNative. Most FromNative
 * overloads map null to null and otherwise fill a new managed object through CopyFromNative. The
 * other helpers read or store the pointer held at the start of a native reference, address
 * elements in contiguous storage by a fixed stride, forward appends to PushBack, and copy-assign a
 * native string builder.
 */
using GeneratedClasses;
using SnagitCommonDotNet.EffectVms;
using SnagitCommonDotNet.FileTypes;
using SnagitCommonDotNet.Licensing;
using SnagitCommonDotNet.OCR;
using SnagitCommonDotNet.OfflineActivation.UI;
using SnagitCommonDotNet.Utilities;


internal partial class Module1
{
    /// <summary>
    /// Turns a managed dialog result into a newly allocated 24-byte native struct, or null when the
    /// input is null. The pointer returned is whatever CopyToNative gives back for the constructed
    /// block.
    /// </summary>
    internal static unsafe COfflineActivationDialogResult* ToNative(OfflineActivationDialogResult source)
    {
        // A null managed object yields a null pointer before any allocation happens, so nothing
        // needs freeing on this path.
        if (source is null) return null;

        // note: COfflineActivationDialogResult width = 24; unmanaged struct OfflineActivationDialogResult type defined in SnagitCommonDotNet.OfflineActivation.UI.OfflineActivationDialogResult
        COfflineActivationDialogResult* hCreatedInstance = (COfflineActivationDialogResult*)Allocate(24ul);
        // Only construction sits inside the try. If ConstructNative throws, no pointer has been
        // handed out yet, so this method alone can release the raw block.
        try
        {
            // Allocate can hand back null, and this check keeps ConstructNative from ever
            // receiving a null block.
            if (hCreatedInstance != null)
            {
                // note: COfflineActivationDialogResult (width = 24)
                hCreatedInstance = ConstructNative(hCreatedInstance);
            }
            else
            {
                // A failed allocation stays null and is passed on unchanged to CopyToNative below.
                hCreatedInstance = null;
            } // e-if
        }
        catch
        {
            // When ConstructNative throws, the assignment above never completes, so
            // hCreatedInstance still holds the block from Allocate. It is released with the same
            // 24 bytes it was allocated with, and those two literals must stay equal.
            Deallocate((void*)hCreatedInstance, 24ul);
            // The bare throw rethrows the original exception with its stack trace intact, and the
            // caller receives no pointer.
            throw;
        }
        // Copying runs only after construction, so managed values are written into an initialised
        // struct rather than raw memory. The value CopyToNative returns, not hCreatedInstance,
        // becomes the result.
        COfflineActivationDialogResult* result = CopyToNative(source, hCreatedInstance);
        return result;
    } // e-function


    /// <summary>
    /// Maps a null native pointer to null; for a non-null pointer it creates a new managed dialog
    /// result and returns it.
    /// </summary>
    internal static unsafe OfflineActivationDialogResult FromNative(COfflineActivationDialogResult* source)
    {
        // The null check comes first, so a null native pointer never reaches the object creation
        // below.
        if (source == null) return null;

        // note: COfflineActivationDialogResult width = 24; unmanaged struct OfflineActivationDialogResult type defined in SnagitCommonDotNet.OfflineActivation.UI.OfflineActivationDialogResult
        OfflineActivationDialogResult oResult = new OfflineActivationDialogResult();
        return oResult;
    } // e-function


    /// <summary>
    /// Takes a native dialog result and an existing managed object, and returns that same dest
    /// reference on both paths.
    /// </summary>
    internal static unsafe OfflineActivationDialogResult CopyFromNative(COfflineActivationDialogResult* source, OfflineActivationDialogResult dest)
    {
        // A null source hands dest back as given, rather than null, so the caller's own object is
        // never replaced.
        if (source == null) return dest;

        // note: COfflineActivationDialogResult width = 24; unmanaged struct OfflineActivationDialogResult type defined in SnagitCommonDotNet.OfflineActivation.UI.OfflineActivationDialogResult

        return dest;
    } // e-function


    /// <summary>
    /// Follows the same allocate, construct and copy sequence as the dialog result, with a 48-byte
    /// block for OCR text metadata.
    /// </summary>
    internal static unsafe COcrTextMetadata* ToNative(OcrTextMetadata source)
    {
        // Null input returns before Allocate is called, leaving no native memory behind.
        if (source is null) return null;

        // note: COcrTextMetadata width = 48; unmanaged struct OcrTextMetadata type defined in SnagitCommonDotNet.OCR.OcrTextMetadata
        COcrTextMetadata* hCreatedInstance = (COcrTextMetadata*)Allocate(48ul);
        // The try spans only the null check and the ConstructNative call.
        try
        {
            // Construction is skipped for a null block, so ConstructNative is only ever run on
            // memory that Allocate actually returned.
            if (hCreatedInstance != null)
            {
                // note: COcrTextMetadata (width = 48)
                hCreatedInstance = ConstructNative(hCreatedInstance);
            }
            else
            {
                // Keeps the pointer null, and the null then flows into CopyToNative unchanged.
                hCreatedInstance = null;
            } // e-if
        }
        catch
        {
            // The 48 passed here must match the 48 given to Allocate, because the block is
            // released with the size it was created with.
            Deallocate((void*)hCreatedInstance, 48ul);
            // Rethrowing after the release means a constructor failure surfaces to the caller with
            // the block already freed.
            throw;
        }
        // CopyToNative receives the constructed block, or null if Allocate failed, and its return
        // value is what the caller gets.
        COcrTextMetadata* result = CopyToNative(source, hCreatedInstance);
        return result;
    } // e-function


    /// <summary>
    /// Null maps to null. Otherwise a new OCR metadata object is created and handed to
    /// CopyFromNative, whose return value is passed straight back.
    /// </summary>
    internal static unsafe OcrTextMetadata FromNative(COcrTextMetadata* source)
    {
        if (source == null) return null;

        // note: COcrTextMetadata width = 48; unmanaged struct OcrTextMetadata type defined in SnagitCommonDotNet.OCR.OcrTextMetadata
        return CopyFromNative(source, new OcrTextMetadata());
    } // e-function


    /// <summary>
    /// Converts license info into a 112-byte native struct using the shared sequence: null check,
    /// Allocate, guarded ConstructNative, then CopyToNative.
    /// </summary>
    internal static unsafe CSnagitLicenseInfo* ToNative(SnagitLicenseInfo source)
    {
        // A null license object means no allocation and a null pointer result.
        if (source is null) return null;

        // note: CSnagitLicenseInfo width = 112; unmanaged struct SnagitLicenseInfo type defined in SnagitCommonDotNet.Licensing.SnagitLicenseInfo
        CSnagitLicenseInfo* hCreatedInstance = (CSnagitLicenseInfo*)Allocate(112ul);
        // The guarded region covers construction alone, which is the only step here whose failure
        // frees the block.
        try
        {
            // With a non-null block, ConstructNative's return value replaces hCreatedInstance, so
            // later steps use the constructed pointer.
            if (hCreatedInstance != null)
            {
                // note: CSnagitLicenseInfo (width = 112)
                hCreatedInstance = ConstructNative(hCreatedInstance);
            }
            else
            {
                // A null block from Allocate is left null rather than constructed.
                hCreatedInstance = null;
            } // e-if
        }
        catch
        {
            // Frees the unconstructed 112-byte block. Changing the width in Allocate without
            // changing it here would release a different size than was allocated.
            Deallocate((void*)hCreatedInstance, 112ul);
            // Propagates the constructor's exception after cleanup.
            throw;
        }
        // Fills the constructed struct from the managed license object, and returns CopyToNative's
        // pointer.
        CSnagitLicenseInfo* result = CopyToNative(source, hCreatedInstance);
        return result;
    } // e-function


    /// <summary>
    /// Returns null for a null pointer. Otherwise it builds a new license object and lets
    /// CopyFromNative populate it.
    /// </summary>
    internal static unsafe SnagitLicenseInfo FromNative(CSnagitLicenseInfo* source)
    {
        // Checking null first keeps CopyFromNative from ever seeing a null source on this path.
        if (source == null) return null;

        // note: CSnagitLicenseInfo width = 112; unmanaged struct SnagitLicenseInfo type defined in SnagitCommonDotNet.Licensing.SnagitLicenseInfo
        return CopyFromNative(source, new SnagitLicenseInfo());
    } // e-function


    /// <summary>
    /// Converts trial info into a 32-byte native struct through the same allocate, construct and
    /// copy steps.
    /// </summary>
    internal static unsafe CSnagitTrialInfo* ToNative(SnagitTrialInfo source)
    {
        // A null trial object returns null without touching the allocator.
        if (source is null) return null;

        // note: CSnagitTrialInfo width = 32; unmanaged struct SnagitTrialInfo type defined in SnagitCommonDotNet.Licensing.SnagitTrialInfo
        CSnagitTrialInfo* hCreatedInstance = (CSnagitTrialInfo*)Allocate(32ul);
        // Only ConstructNative is protected, since it runs while this method still solely holds
        // the raw block.
        try
        {
            // Skips construction when Allocate returned null.
            if (hCreatedInstance != null)
            {
                // note: CSnagitTrialInfo (width = 32)
                hCreatedInstance = ConstructNative(hCreatedInstance);
            }
            else
            {
                // The null pointer is carried forward to CopyToNative as is.
                hCreatedInstance = null;
            } // e-if
        }
        catch
        {
            // Releases exactly the 32 bytes requested from Allocate above.
            Deallocate((void*)hCreatedInstance, 32ul);
            // Rethrows so the caller sees the constructor's own exception.
            throw;
        }
        // The copy runs on the constructed 32-byte struct, and CopyToNative's result is returned.
        CSnagitTrialInfo* result = CopyToNative(source, hCreatedInstance);
        return result;
    } // e-function


    /// <summary>
    /// Null maps to null; otherwise a new trial object is filled by CopyFromNative and its return
    /// value is passed back.
    /// </summary>
    internal static unsafe SnagitTrialInfo FromNative(CSnagitTrialInfo* source)
    {
        if (source == null) return null;

        // note: CSnagitTrialInfo width = 32; unmanaged struct SnagitTrialInfo type defined in SnagitCommonDotNet.Licensing.SnagitTrialInfo
        return CopyFromNative(source, new SnagitTrialInfo());
    } // e-function


    /// <summary>
    /// Converts file type info into a 48-byte native struct through the shared sequence.
    /// </summary>
    internal static unsafe CFileTypeInfo* ToNative(FileTypeInfo source)
    {
        // A null input short-circuits before allocation.
        if (source is null) return null;

        // note: CFileTypeInfo width = 48; unmanaged struct FileTypeInfo type defined in SnagitCommonDotNet.FileTypes.FileTypeInfo
        CFileTypeInfo* hCreatedInstance = (CFileTypeInfo*)Allocate(48ul);
        // The try holds just the constructor call and its null guard.
        try
        {
            // A non-null block is constructed in place, and the returned pointer is kept.
            if (hCreatedInstance != null)
            {
                // note: CFileTypeInfo (width = 48)
                hCreatedInstance = ConstructNative(hCreatedInstance);
            }
            else
            {
                // The null from a failed Allocate stays null.
                hCreatedInstance = null;
            } // e-if
        }
        catch
        {
            // Releases the 48-byte block when construction throws, using the same width as
            // Allocate.
            Deallocate((void*)hCreatedInstance, 48ul);
            // Rethrows after releasing the block.
            throw;
        }
        // Writes the managed file type values into the constructed struct.
        CFileTypeInfo* result = CopyToNative(source, hCreatedInstance);
        return result;
    } // e-function


    /// <summary>
    /// Takes native effect settings of width 32 and an existing managed object. Both paths return
    /// the same dest reference that was passed in.
    /// </summary>
    internal static unsafe EffectSettings CopyFromNative(CEffectSettings* source, EffectSettings dest)
    {
        // A null source returns dest as given instead of null.
        if (source == null) return dest;

        // note: CEffectSettings width = 32; unmanaged struct EffectSettings type defined in SnagitCommonDotNet.EffectVms.EffectSettings

        return dest;
    } // e-function


    // note: parameter is nullable
    internal static unsafe CEffectSettingsBorder* ToNative(EffectSettingsBorder source)
    {
        // For border settings, a null object yields a null pointer before any of the 96-byte
        // allocation takes place.
        if (source is null) return null;

        // note: CEffectSettingsBorder width = 96; unmanaged struct EffectSettingsBorder type defined in SnagitCommonDotNet.EffectVms.EffectSettingsBorder
        CEffectSettingsBorder* hCreatedInstance = (CEffectSettingsBorder*)Allocate(96ul);
        // Construction is guarded so a throw frees the 96-byte block before propagating.
        try
        {
            // ConstructNative runs only on a real block.
            if (hCreatedInstance != null)
            {
                // note: CEffectSettingsBorder (width = 96)
                hCreatedInstance = ConstructNative(hCreatedInstance);
            }
            else
            {
                // A null block is carried forward unchanged.
                hCreatedInstance = null;
            } // e-if
        }
        catch
        {
            // The 96 here must equal the 96 passed to Allocate.
            Deallocate((void*)hCreatedInstance, 96ul);
            // Rethrows the constructor's exception to the caller.
            throw;
        }
        // Border values are copied only after construction succeeded.
        CEffectSettingsBorder* result = CopyToNative(source, hCreatedInstance);
        return result;
    } // e-function


    // note: parameter is nullable, return type is nullable
    internal static unsafe EffectSettingsBorder FromNative(CEffectSettingsBorder* source)
    {
        // Null maps to null; otherwise a new border object is populated by CopyFromNative.
        if (source == null) return null;

        // note: CEffectSettingsBorder width = 96; unmanaged struct EffectSettingsBorder type defined in SnagitCommonDotNet.EffectVms.EffectSettingsBorder
        return CopyFromNative(source, new EffectSettingsBorder());
    } // e-function


    /// <summary>
    /// Converts caption settings into a 96-byte native struct using the shared allocate, construct
    /// and copy steps.
    /// </summary>
    internal static unsafe CEffectSettingsCaption* ToNative(EffectSettingsCaption source)
    {
        // A null caption object returns null with nothing allocated.
        if (source is null) return null;

        // note: CEffectSettingsCaption width = 96; unmanaged struct EffectSettingsCaption type defined in SnagitCommonDotNet.EffectVms.EffectSettingsCaption
        CEffectSettingsCaption* hCreatedInstance = (CEffectSettingsCaption*)Allocate(96ul);
        // Only construction is guarded, since it is the step that runs before any pointer is
        // returned.
        try
        {
            // Allocate's result is checked before it is constructed.
            if (hCreatedInstance != null)
            {
                // note: CEffectSettingsCaption (width = 96)
                hCreatedInstance = ConstructNative(hCreatedInstance);
            }
            else
            {
                // A failed allocation keeps hCreatedInstance null.
                hCreatedInstance = null;
            } // e-if
        }
        catch
        {
            // Releases the 96-byte caption block on a constructor failure.
            Deallocate((void*)hCreatedInstance, 96ul);
            // Rethrows after cleanup.
            throw;
        }
        // Copies caption values into the constructed struct and returns CopyToNative's pointer.
        CEffectSettingsCaption* result = CopyToNative(source, hCreatedInstance);
        return result;
    } // e-function


    /// <summary>
    /// Null maps to null; otherwise a new caption object is filled from the native struct.
    /// </summary>
    internal static unsafe EffectSettingsCaption FromNative(CEffectSettingsCaption* source)
    {
        if (source == null) return null;

        // note: CEffectSettingsCaption width = 96; unmanaged struct EffectSettingsCaption type defined in SnagitCommonDotNet.EffectVms.EffectSettingsCaption
        return CopyFromNative(source, new EffectSettingsCaption());
    } // e-function


    // note: parameter is nullable
    internal static unsafe CCaptionOptions* ToNative(CaptionOptions source)
    {
        // Caption options use the widest block in this file, 144 bytes. That figure appears in
        // both Allocate and Deallocate, so the two must change together.
        if (source is null) return null;

        // note: CCaptionOptions width = 144; unmanaged struct CaptionOptions type defined in SnagitCommonDotNet.EffectVms.CaptionOptions
        CCaptionOptions* hCreatedInstance = (CCaptionOptions*)Allocate(144ul);
        // Guards construction of the 144-byte block.
        try
        {
            // Constructs only a non-null block.
            if (hCreatedInstance != null)
            {
                // note: CCaptionOptions (width = 144)
                hCreatedInstance = ConstructNative(hCreatedInstance);
            }
            else
            {
                // A null block stays null.
                hCreatedInstance = null;
            } // e-if
        }
        catch
        {
            // Frees the 144 bytes that Allocate returned when ConstructNative throws.
            Deallocate((void*)hCreatedInstance, 144ul);
            // Rethrows the original exception.
            throw;
        }
        // Fills the constructed caption options and returns the resulting pointer.
        CCaptionOptions* result = CopyToNative(source, hCreatedInstance);
        return result;
    } // e-function


    // note: parameter is nullable, return type is nullable
    internal static unsafe CaptionOptions FromNative(CCaptionOptions* source)
    {
        // Null maps to null; otherwise a new CaptionOptions instance is populated by
        // CopyFromNative.
        if (source == null) return null;

        // note: CCaptionOptions width = 144; unmanaged struct CaptionOptions type defined in SnagitCommonDotNet.EffectVms.CaptionOptions
        return CopyFromNative(source, new CaptionOptions());
    } // e-function


    // note: parameter is nullable
    internal static unsafe CEffectSettingsColorAdjustment* ToNative(EffectSettingsColorAdjustment source)
    {
        // For color adjustment, a null object returns null before the 64-byte allocation.
        if (source is null) return null;

        // note: CEffectSettingsColorAdjustment width = 64; unmanaged struct EffectSettingsColorAdjustment type defined in SnagitCommonDotNet.EffectVms.EffectSettingsColorAdjustment
        CEffectSettingsColorAdjustment* hCreatedInstance = (CEffectSettingsColorAdjustment*)Allocate(64ul);
        // Construction of the 64-byte block is the guarded step.
        try
        {
            if (hCreatedInstance != null)
            {
                // note: CEffectSettingsColorAdjustment (width = 64)
                hCreatedInstance = ConstructNative(hCreatedInstance);
            }
            else
            {
                // Null from Allocate is passed on unchanged.
                hCreatedInstance = null;
            } // e-if
        }
        catch
        {
            // The 64 freed here matches the 64 allocated above.
            Deallocate((void*)hCreatedInstance, 64ul);
            throw;
        }
        // Color adjustment values are written after construction.
        CEffectSettingsColorAdjustment* result = CopyToNative(source, hCreatedInstance);
        return result;
    } // e-function


    // note: parameter is nullable, return type is nullable
    internal static unsafe EffectSettingsColorAdjustment FromNative(CEffectSettingsColorAdjustment* source)
    {
        // Null maps to null; otherwise a new color adjustment object is filled by CopyFromNative.
        if (source == null) return null;

        // note: CEffectSettingsColorAdjustment width = 64; unmanaged struct EffectSettingsColorAdjustment type defined in SnagitCommonDotNet.EffectVms.EffectSettingsColorAdjustment
        return CopyFromNative(source, new EffectSettingsColorAdjustment());
    } // e-function


    internal static unsafe CEffectSettingsColorReplacement* ToNative(EffectSettingsColorReplacement source)
    {
        // Color replacement settings use a 48-byte block, and null input skips allocation
        // entirely.
        if (source is null) return null;

        // note: CEffectSettingsColorReplacement width = 48; unmanaged struct EffectSettingsColorReplacement type defined in SnagitCommonDotNet.EffectVms.EffectSettingsColorReplacement
        CEffectSettingsColorReplacement* hCreatedInstance = (CEffectSettingsColorReplacement*)Allocate(48ul);
        try
        {
            // ConstructNative runs only on a non-null block.
            if (hCreatedInstance != null)
            {
                // note: CEffectSettingsColorReplacement (width = 48)
                hCreatedInstance = ConstructNative(hCreatedInstance);
            }
            else
            {
                hCreatedInstance = null;
            } // e-if
        }
        catch
        {
            // Releases the 48-byte block if construction throws.
            Deallocate((void*)hCreatedInstance, 48ul);
            throw;
        }
        // Copies the settings into the constructed struct.
        CEffectSettingsColorReplacement* result = CopyToNative(source, hCreatedInstance);
        return result;
    } // e-function


    internal static unsafe EffectSettingsColorReplacement FromNative(CEffectSettingsColorReplacement* source)
    {
        // Null maps to null; otherwise a new settings object is filled from the native struct.
        if (source == null) return null;

        // note: CEffectSettingsColorReplacement width = 48; unmanaged struct EffectSettingsColorReplacement type defined in SnagitCommonDotNet.EffectVms.EffectSettingsColorReplacement
        return CopyFromNative(source, new EffectSettingsColorReplacement());
    } // e-function


    internal static unsafe CEffectColorReplacement* ToNative(EffectColorReplacement source)
    {
        // A single color replacement uses a 72-byte block, and a null input returns null.
        if (source is null) return null;

        // note: CEffectColorReplacement width = 72; unmanaged struct EffectColorReplacement type defined in SnagitCommonDotNet.EffectVms.EffectColorReplacement
        CEffectColorReplacement* hCreatedInstance = (CEffectColorReplacement*)Allocate(72ul);
        try
        {
            // Only a real block is constructed.
            if (hCreatedInstance != null)
            {
                // note: CEffectColorReplacement (width = 72)
                hCreatedInstance = ConstructNative(hCreatedInstance);
            }
            else
            {
                hCreatedInstance = null;
            } // e-if
        }
        catch
        {
            // Frees the 72 bytes on a constructor failure, matching Allocate.
            Deallocate((void*)hCreatedInstance, 72ul);
            throw;
        }
        // Populates the constructed struct and returns CopyToNative's pointer.
        CEffectColorReplacement* result = CopyToNative(source, hCreatedInstance);
        return result;
    } // e-function


    internal static unsafe EffectColorReplacement FromNative(CEffectColorReplacement* source)
    {
        // Null maps to null; otherwise CopyFromNative fills a new color replacement object.
        if (source == null) return null;

        // note: CEffectColorReplacement width = 72; unmanaged struct EffectColorReplacement type defined in SnagitCommonDotNet.EffectVms.EffectColorReplacement
        return CopyFromNative(source, new EffectColorReplacement());
    } // e-function


    // note: parameter is nullable
    internal static unsafe CEffectSettingsEdge* ToNative(EffectSettingsEdge source)
    {
        // Edge settings take 112 bytes, and a null input returns null before Allocate is called.
        if (source is null) return null;

        // note: CEffectSettingsEdge width = 112; unmanaged struct EffectSettingsEdge type defined in SnagitCommonDotNet.EffectVms.EffectSettingsEdge
        CEffectSettingsEdge* hCreatedInstance = (CEffectSettingsEdge*)Allocate(112ul);
        try
        {
            // Construction is skipped for a null block.
            if (hCreatedInstance != null)
            {
                // note: CEffectSettingsEdge (width = 112)
                hCreatedInstance = ConstructNative(hCreatedInstance);
            }
            else
            {
                hCreatedInstance = null;
            } // e-if
        }
        catch
        {
            // The 112 freed here must equal the 112 requested above.
            Deallocate((void*)hCreatedInstance, 112ul);
            throw;
        }
        // Edge values are copied into the constructed struct.
        CEffectSettingsEdge* result = CopyToNative(source, hCreatedInstance);
        return result;
    } // e-function


    // note: parameter is nullable, return type is nullable
    internal static unsafe EffectSettingsEdge FromNative(CEffectSettingsEdge* source)
    {
        // Null maps to null; otherwise a new edge object is filled by CopyFromNative.
        if (source == null) return null;

        // note: CEffectSettingsEdge width = 112; unmanaged struct EffectSettingsEdge type defined in SnagitCommonDotNet.EffectVms.EffectSettingsEdge
        return CopyFromNative(source, new EffectSettingsEdge());
    } // e-function


    // note: parameter is nullable
    internal static unsafe CEffectSettingsFilter* ToNative(EffectSettingsFilter source)
    {
        // Filter settings use a 32-byte block, and null input short-circuits.
        if (source is null) return null;

        // note: CEffectSettingsFilter width = 32; unmanaged struct EffectSettingsFilter type defined in SnagitCommonDotNet.EffectVms.EffectSettingsFilter
        CEffectSettingsFilter* hCreatedInstance = (CEffectSettingsFilter*)Allocate(32ul);
        try
        {
            // Constructs only memory that Allocate returned.
            if (hCreatedInstance != null)
            {
                // note: CEffectSettingsFilter (width = 32)
                hCreatedInstance = ConstructNative(hCreatedInstance);
            }
            else
            {
                hCreatedInstance = null;
            } // e-if
        }
        catch
        {
            // Releases the 32-byte block on a constructor failure.
            Deallocate((void*)hCreatedInstance, 32ul);
            throw;
        }
        // Copies filter values into the constructed struct.
        CEffectSettingsFilter* result = CopyToNative(source, hCreatedInstance);
        return result;
    } // e-function


    // note: parameter is nullable
    internal static unsafe CEffectSettingsImageResolution* ToNative(EffectSettingsImageResolution source)
    {
        // Image resolution settings use a 32-byte block, and null input returns null.
        if (source is null) return null;

        // note: CEffectSettingsImageResolution width = 32; unmanaged struct EffectSettingsImageResolution type defined in SnagitCommonDotNet.EffectVms.EffectSettingsImageResolution
        CEffectSettingsImageResolution* hCreatedInstance = (CEffectSettingsImageResolution*)Allocate(32ul);
        try
        {
            // ConstructNative is applied only to a non-null block.
            if (hCreatedInstance != null)
            {
                // note: CEffectSettingsImageResolution (width = 32)
                hCreatedInstance = ConstructNative(hCreatedInstance);
            }
            else
            {
                hCreatedInstance = null;
            } // e-if
        }
        catch
        {
            // Frees the 32 bytes if construction throws.
            Deallocate((void*)hCreatedInstance, 32ul);
            throw;
        }
        // Writes resolution values into the constructed struct.
        CEffectSettingsImageResolution* result = CopyToNative(source, hCreatedInstance);
        return result;
    } // e-function


    // note: parameter is nullable
    internal static unsafe CEffectSettingsPageCurl* ToNative(EffectSettingsPageCurl source)
    {
        // Page curl settings use 32 bytes, and null input allocates nothing.
        if (source is null) return null;

        // note: CEffectSettingsPageCurl width = 32; unmanaged struct EffectSettingsPageCurl type defined in SnagitCommonDotNet.EffectVms.EffectSettingsPageCurl
        CEffectSettingsPageCurl* hCreatedInstance = (CEffectSettingsPageCurl*)Allocate(32ul);
        try
        {
            // Only a real block is constructed.
            if (hCreatedInstance != null)
            {
                // note: CEffectSettingsPageCurl (width = 32)
                hCreatedInstance = ConstructNative(hCreatedInstance);
            }
            else
            {
                hCreatedInstance = null;
            } // e-if
        }
        catch
        {
            // Releases the 32-byte block on failure, matching Allocate.
            Deallocate((void*)hCreatedInstance, 32ul);
            throw;
        }
        // Copies page curl values into the constructed struct.
        CEffectSettingsPageCurl* result = CopyToNative(source, hCreatedInstance);
        return result;
    } // e-function


    // note: parameter is nullable
    internal static unsafe CEffectSettingsPerspectiveShear* ToNative(EffectSettingsPerspectiveShear source)
    {
        // Perspective shear settings use 96 bytes, and null input returns null first.
        if (source is null) return null;

        // note: CEffectSettingsPerspectiveShear width = 96; unmanaged struct EffectSettingsPerspectiveShear type defined in SnagitCommonDotNet.EffectVms.EffectSettingsPerspectiveShear
        CEffectSettingsPerspectiveShear* hCreatedInstance = (CEffectSettingsPerspectiveShear*)Allocate(96ul);
        try
        {
            // Construction runs only on a non-null block.
            if (hCreatedInstance != null)
            {
                // note: CEffectSettingsPerspectiveShear (width = 96)
                hCreatedInstance = ConstructNative(hCreatedInstance);
            }
            else
            {
                hCreatedInstance = null;
            } // e-if
        }
        catch
        {
            // Frees the 96 bytes when ConstructNative throws.
            Deallocate((void*)hCreatedInstance, 96ul);
            throw;
        }
        // Writes the shear values into the constructed struct.
        CEffectSettingsPerspectiveShear* result = CopyToNative(source, hCreatedInstance);
        return result;
    } // e-function


    // note: parameter is nullable, return type is nullable
    internal static unsafe EffectSettingsPerspectiveShear FromNative(CEffectSettingsPerspectiveShear* source)
    {
        // Null maps to null; otherwise a new shear object is filled by CopyFromNative.
        if (source == null) return null;

        // note: CEffectSettingsPerspectiveShear width = 96; unmanaged struct EffectSettingsPerspectiveShear type defined in SnagitCommonDotNet.EffectVms.EffectSettingsPerspectiveShear
        return CopyFromNative(source, new EffectSettingsPerspectiveShear());
    } // e-function


    // note: parameter is nullable
    internal static unsafe CEffectSettingsRotation* ToNative(EffectSettingsRotation source)
    {
        // Rotation settings use 32 bytes, and null input skips allocation.
        if (source is null) return null;

        // note: CEffectSettingsRotation width = 32; unmanaged struct EffectSettingsRotation type defined in SnagitCommonDotNet.EffectVms.EffectSettingsRotation
        CEffectSettingsRotation* hCreatedInstance = (CEffectSettingsRotation*)Allocate(32ul);
        try
        {
            // Constructs only a non-null block.
            if (hCreatedInstance != null)
            {
                // note: CEffectSettingsRotation (width = 32)
                hCreatedInstance = ConstructNative(hCreatedInstance);
            }
            else
            {
                hCreatedInstance = null;
            } // e-if
        }
        catch
        {
            // Releases the 32-byte block on failure.
            Deallocate((void*)hCreatedInstance, 32ul);
            throw;
        }
        // Copies rotation values in after construction.
        CEffectSettingsRotation* result = CopyToNative(source, hCreatedInstance);
        return result;
    } // e-function


    // note: parameter is nullable
    internal static unsafe CEffectSettingsScale* ToNative(EffectSettingsScale source)
    {
        // Scale settings use 48 bytes, and null input returns null.
        if (source is null) return null;

        // note: CEffectSettingsScale width = 48; unmanaged struct EffectSettingsScale type defined in SnagitCommonDotNet.EffectVms.EffectSettingsScale
        CEffectSettingsScale* hCreatedInstance = (CEffectSettingsScale*)Allocate(48ul);
        try
        {
            // Only memory from Allocate is constructed.
            if (hCreatedInstance != null)
            {
                // note: CEffectSettingsScale (width = 48)
                hCreatedInstance = ConstructNative(hCreatedInstance);
            }
            else
            {
                hCreatedInstance = null;
            } // e-if
        }
        catch
        {
            // The 48 freed here matches the 48 allocated.
            Deallocate((void*)hCreatedInstance, 48ul);
            throw;
        }
        // Writes scale values into the constructed struct.
        CEffectSettingsScale* result = CopyToNative(source, hCreatedInstance);
        return result;
    } // e-function


    // note: parameter is nullable, return type is nullable
    internal static unsafe EffectSettingsScale FromNative(CEffectSettingsScale* source)
    {
        // Null maps to null; otherwise CopyFromNative fills a new scale object.
        if (source == null) return null;

        // note: CEffectSettingsScale width = 48; unmanaged struct EffectSettingsScale type defined in SnagitCommonDotNet.EffectVms.EffectSettingsScale
        return CopyFromNative(source, new EffectSettingsScale());
    } // e-function


    // note: parameter is nullable
    internal static unsafe CEffectSettingsShadow* ToNative(EffectSettingsShadow source)
    {
        // Shadow settings use 56 bytes, and null input returns before allocation.
        if (source is null) return null;

        // note: CEffectSettingsShadow width = 56; unmanaged struct EffectSettingsShadow type defined in SnagitCommonDotNet.EffectVms.EffectSettingsShadow
        CEffectSettingsShadow* hCreatedInstance = (CEffectSettingsShadow*)Allocate(56ul);
        try
        {
            // Construction runs on a non-null block only.
            if (hCreatedInstance != null)
            {
                // note: CEffectSettingsShadow (width = 56)
                hCreatedInstance = ConstructNative(hCreatedInstance);
            }
            else
            {
                hCreatedInstance = null;
            } // e-if
        }
        catch
        {
            // Frees the 56-byte block if ConstructNative throws.
            Deallocate((void*)hCreatedInstance, 56ul);
            throw;
        }
        // Copies shadow values into the constructed struct.
        CEffectSettingsShadow* result = CopyToNative(source, hCreatedInstance);
        return result;
    } // e-function


    // note: parameter is nullable
    internal static unsafe CEffectSettingsSpotlightMagnify* ToNative(EffectSettingsSpotlightMagnify source)
    {
        // Spotlight and magnify settings use 72 bytes, and null input yields null.
        if (source is null) return null;

        // note: CEffectSettingsSpotlightMagnify width = 72; unmanaged struct EffectSettingsSpotlightMagnify type defined in SnagitCommonDotNet.EffectVms.EffectSettingsSpotlightMagnify
        CEffectSettingsSpotlightMagnify* hCreatedInstance = (CEffectSettingsSpotlightMagnify*)Allocate(72ul);
        try
        {
            // Only a real block is constructed.
            if (hCreatedInstance != null)
            {
                // note: CEffectSettingsSpotlightMagnify (width = 72)
                hCreatedInstance = ConstructNative(hCreatedInstance);
            }
            else
            {
                hCreatedInstance = null;
            } // e-if
        }
        catch
        {
            // Releases 72 bytes on a constructor failure.
            Deallocate((void*)hCreatedInstance, 72ul);
            throw;
        }
        // Writes the settings into the constructed struct.
        CEffectSettingsSpotlightMagnify* result = CopyToNative(source, hCreatedInstance);
        return result;
    } // e-function


    // note: parameter is nullable, return type is nullable
    internal static unsafe EffectSettingsSpotlightMagnify FromNative(CEffectSettingsSpotlightMagnify* source)
    {
        // Null maps to null; otherwise a new object is filled by CopyFromNative.
        if (source == null) return null;

        // note: CEffectSettingsSpotlightMagnify width = 72; unmanaged struct EffectSettingsSpotlightMagnify type defined in SnagitCommonDotNet.EffectVms.EffectSettingsSpotlightMagnify
        return CopyFromNative(source, new EffectSettingsSpotlightMagnify());
    } // e-function


    // note: parameter is nullable
    internal static unsafe CEffectSettingsTrim* ToNative(EffectSettingsTrim source)
    {
        // Trim settings use 48 bytes, and null input returns null.
        if (source is null) return null;

        // note: CEffectSettingsTrim width = 48; unmanaged struct EffectSettingsTrim type defined in SnagitCommonDotNet.EffectVms.EffectSettingsTrim
        CEffectSettingsTrim* hCreatedInstance = (CEffectSettingsTrim*)Allocate(48ul);
        try
        {
            // Constructs only a non-null block.
            if (hCreatedInstance != null)
            {
                // note: CEffectSettingsTrim (width = 48)
                hCreatedInstance = ConstructNative(hCreatedInstance);
            }
            else
            {
                hCreatedInstance = null;
            } // e-if
        }
        catch
        {
            // Frees the 48-byte block on failure.
            Deallocate((void*)hCreatedInstance, 48ul);
            throw;
        }
        // Copies trim values after construction.
        CEffectSettingsTrim* result = CopyToNative(source, hCreatedInstance);
        return result;
    } // e-function


    // note: parameter is nullable, return type is nullable
    internal static unsafe EffectSettingsTrim FromNative(CEffectSettingsTrim* source)
    {
        // Null maps to null; otherwise CopyFromNative fills a new trim object.
        if (source == null) return null;

        // note: CEffectSettingsTrim width = 48; unmanaged struct EffectSettingsTrim type defined in SnagitCommonDotNet.EffectVms.EffectSettingsTrim
        return CopyFromNative(source, new EffectSettingsTrim());
    } // e-function


    internal static unsafe CEffectSettingsWatermark* ToNative(EffectSettingsWatermark source)
    {
        // Watermark settings use 96 bytes, and null input allocates nothing.
        if (source is null) return null;

        // note: CEffectSettingsWatermark width = 96; unmanaged struct EffectSettingsWatermark type defined in SnagitCommonDotNet.EffectVms.EffectSettingsWatermark
        CEffectSettingsWatermark* hCreatedInstance = (CEffectSettingsWatermark*)Allocate(96ul);
        try
        {
            // Construction is skipped for a null block.
            if (hCreatedInstance != null)
            {
                // note: CEffectSettingsWatermark (width = 96)
                hCreatedInstance = ConstructNative(hCreatedInstance);
            }
            else
            {
                hCreatedInstance = null;
            } // e-if
        }
        catch
        {
            // Releases 96 bytes if construction throws.
            Deallocate((void*)hCreatedInstance, 96ul);
            throw;
        }
        // Writes watermark values into the constructed struct.
        CEffectSettingsWatermark* result = CopyToNative(source, hCreatedInstance);
        return result;
    } // e-function


    internal static unsafe EffectSettingsWatermark FromNative(CEffectSettingsWatermark* source)
    {
        // Null maps to null; otherwise a new watermark object is filled by CopyFromNative.
        if (source == null) return null;

        // note: CEffectSettingsWatermark width = 96; unmanaged struct EffectSettingsWatermark type defined in SnagitCommonDotNet.EffectVms.EffectSettingsWatermark
        return CopyFromNative(source, new EffectSettingsWatermark());
    } // e-function


    // note: parameter is nullable
    internal static unsafe CSendIPCNotifyParameters* ToNative(SendIPCNotifyParameters source)
    {
        // IPC notify parameters use the smallest block here, 16 bytes, and null input returns
        // null.
        if (source is null) return null;

        // note: CSendIPCNotifyParameters width = 16; unmanaged struct SendIPCNotifyParameters type defined in SnagitCommonDotNet.Utilities.SendIPCNotifyParameters
        CSendIPCNotifyParameters* hCreatedInstance = (CSendIPCNotifyParameters*)Allocate(16ul);
        try
        {
            // Only a non-null block is constructed.
            if (hCreatedInstance != null)
            {
                // note: CSendIPCNotifyParameters (width = 16)
                hCreatedInstance = ConstructNative(hCreatedInstance);
            }
            else
            {
                hCreatedInstance = null;
            } // e-if
        }
        catch
        {
            // Frees the 16-byte block when ConstructNative throws.
            Deallocate((void*)hCreatedInstance, 16ul);
            throw;
        }
        // Copies the parameters into the constructed struct.
        CSendIPCNotifyParameters* result = CopyToNative(source, hCreatedInstance);
        return result;
    } // e-function


    // note: parameter is nullable, return type is nullable
    internal static unsafe SendIPCNotifyParameters FromNative(CSendIPCNotifyParameters* source)
    {
        // Null maps to null; otherwise CopyFromNative fills a new parameters object.
        if (source == null) return null;

        // note: CSendIPCNotifyParameters width = 16; unmanaged struct SendIPCNotifyParameters type defined in SnagitCommonDotNet.Utilities.SendIPCNotifyParameters
        return CopyFromNative(source, new SendIPCNotifyParameters());
    } // e-function


    /// <summary>
    /// Converts a library item into a 64-byte native struct using the shared sequence.
    /// </summary>
    internal static unsafe CLibraryItemInterop* ToNative(Library.UI.LibraryItemInterop source)
    {
        // A null library item returns null before allocation.
        if (source is null) return null;

        // note: CLibraryItemInterop width = 64; unmanaged struct LibraryItemInterop type defined in Library.UI.LibraryItemInterop
        CLibraryItemInterop* hCreatedInstance = (CLibraryItemInterop*)Allocate(64ul);
        try
        {
            // Constructs only memory that Allocate returned.
            if (hCreatedInstance != null)
            {
                // note: CLibraryItemInterop (width = 64)
                hCreatedInstance = ConstructNative(hCreatedInstance);
            }
            else
            {
                hCreatedInstance = null;
            } // e-if
        }
        catch
        {
            // Releases 64 bytes on a constructor failure, matching Allocate.
            Deallocate((void*)hCreatedInstance, 64ul);
            throw;
        }
        // Copies the item's values into the constructed struct.
        CLibraryItemInterop* result = CopyToNative(source, hCreatedInstance);
        return result;
    } // e-function


    // note: parameter is nullable, return type is nullable
    internal static unsafe Library.UI.LibraryItemInterop FromNative(CLibraryItemInterop* source)
    {
        // Returns null for a null pointer; for a non-null pointer it creates a new library item
        // and returns it.
        if (source == null) return null;

        // note: CLibraryItemInterop width = 64; unmanaged struct LibraryItemInterop type defined in Library.UI.LibraryItemInterop
        var oResult = new Library.UI.LibraryItemInterop();
        return oResult;
    } // e-function


    // note: parameter is nullable, return type is nullable
    internal static unsafe Library.UI.LibraryItemInterop CopyFromNative(CLibraryItemInterop* source, Library.UI.LibraryItemInterop dest)
    {
        // A null source returns dest as given; the same dest reference is also returned on the
        // other path.
        if (source == null) return dest;

        // note: CLibraryItemInterop width = 64; unmanaged struct LibraryItemInterop type defined in Library.UI.LibraryItemInterop

        return dest;
    } // e-function


    /// <summary>
    /// Treats b as a slot holding a color replacement pointer and returns the pointer stored there.
    /// b is dereferenced without a check, so it must point at valid memory.
    /// </summary>
    internal static unsafe GeneratedClasses.CEffectColorReplacement* ReadPointer(std.ElementRangeDestroyerE* b)
    {
        return *(GeneratedClasses.CEffectColorReplacement**)b;
    } // e-function

    /// <summary>
    /// Reads the step capture item pointer kept in the first pointer-sized field at b.
    /// </summary>
    internal static unsafe GeneratedClasses.CStepCaptureItem* ReadPointer(std.ElementRangeDestroyerF* b)
    {
        return *(GeneratedClasses.CStepCaptureItem**)b;
    } // e-function

    /// <summary>
    /// Returns the effect settings pointer stored at b, with no null check on b.
    /// </summary>
    internal static unsafe GeneratedClasses.CEffectSettings* ReadPointer(std.ElementRangeDestroyerA* b)
    {
        return *(GeneratedClasses.CEffectSettings**)b;
    } // e-function

    /// <summary>
    /// Reads the annotation info pointer held at b.
    /// </summary>
    internal static unsafe GeneratedClasses.CScreenDrawAnnotationInfo* ReadPointer(std.ElementRangeDestroyerB* b)
    {
        return *(GeneratedClasses.CScreenDrawAnnotationInfo**)b;
    } // e-function

    /// <summary>
    /// Reads the hardware device info pointer held at b.
    /// </summary>
    internal static unsafe GeneratedClasses.CHardwareDeviceInfo* ReadPointer(std.ElementRangeDestroyerD* b)
    {
        return *(GeneratedClasses.CHardwareDeviceInfo**)b;
    } // e-function

    /// <summary>
    /// Reads the first pointer-sized field at b as the storage base and steps 16 bytes per element.
    /// For example, _Pos 3 gives base plus 48. Nothing checks _Pos against a length, so callers
    /// must keep it in range.
    /// </summary>
    internal static unsafe std.NativeNodeAlk* ElementAt(std.NativeIteratorAio* b, ulong _Pos)
    {
        return (std.NativeNodeAlk*)(*(byte**)b + _Pos * 16ul);
    } // e-function

    /// <summary>
    /// Appends by handing the element straight to PushBack; this wrapper keeps no state of its own.
    /// </summary>
    internal static unsafe void AppendElement(std.NativeIteratorAio* b, std.NativeNodeAlk* _Val)
    {
        PushBack(b, _Val);
    } // e-function

    /// <summary>
    /// Returns the program output settings pointer stored at b.
    /// </summary>
    internal static unsafe GeneratedClasses.CProgramOutputSettings* ReadPointer(std.NativeRefProgramOutputSettings* b)
    {
        return *(GeneratedClasses.CProgramOutputSettings**)b;
    } // e-function

    /// <summary>
    /// Returns the share-to-program settings pointer stored at b.
    /// </summary>
    internal static unsafe GeneratedClasses.CShareSettingsProgram* ReadPointer(std.NativeRefShareSettingsProgram* b)
    {
        return *(GeneratedClasses.CShareSettingsProgram**)b;
    } // e-function

    /// <summary>
    /// Returns the FTP share settings pointer stored at b.
    /// </summary>
    internal static unsafe GeneratedClasses.CShareSettingsFtp* ReadPointer(std.NativeRefShareSettingsFtp* b)
    {
        return *(GeneratedClasses.CShareSettingsFtp**)b;
    } // e-function

    /// <summary>
    /// Returns the email share settings pointer stored at b.
    /// </summary>
    internal static unsafe GeneratedClasses.CShareSettingsEmail* ReadPointer(std.NativeRefShareSettingsEmail* b)
    {
        return *(GeneratedClasses.CShareSettingsEmail**)b;
    } // e-function

    /// <summary>
    /// Returns the file share settings pointer stored at b.
    /// </summary>
    internal static unsafe GeneratedClasses.CShareSettingsFile* ReadPointer(std.NativeRefShareSettingsFile* b)
    {
        return *(GeneratedClasses.CShareSettingsFile**)b;
    } // e-function

    /// <summary>
    /// Returns the clipboard selection settings pointer stored at b.
    /// </summary>
    internal static unsafe GeneratedClasses.CSelectionSettingsClipboard* ReadPointer(std.NativeRefSelectionSettingsClipboard* b)
    {
        return *(GeneratedClasses.CSelectionSettingsClipboard**)b;
    } // e-function

    /// <summary>
    /// Returns the video window selection settings pointer stored at b; the returned type name
    /// differs from the reference type name.
    /// </summary>
    internal static unsafe GeneratedClasses.CSelectionSettingsForVideoWindowDM* ReadPointer(std.NativeRefSelectionSettingsVideoWindow* b)
    {
        return *(GeneratedClasses.CSelectionSettingsForVideoWindowDM**)b;
    } // e-function

    /// <summary>
    /// Returns the window selection settings pointer stored at b.
    /// </summary>
    internal static unsafe GeneratedClasses.CSelectionSettingsWindow* ReadPointer(std.NativeRefSelectionSettingsWindow* b)
    {
        return *(GeneratedClasses.CSelectionSettingsWindow**)b;
    } // e-function

    /// <summary>
    /// Returns the region selection settings pointer stored at b.
    /// </summary>
    internal static unsafe GeneratedClasses.CSelectionSettingsRegion* ReadPointer(std.NativeRefSelectionSettingsRegion* b)
    {
        return *(GeneratedClasses.CSelectionSettingsRegion**)b;
    } // e-function

    /// <summary>
    /// Returns the scrolling window selection settings pointer stored at b.
    /// </summary>
    internal static unsafe GeneratedClasses.CSelectionSettingsScrollingWindow* ReadPointer(std.NativeRefSelectionSettingsScrollingWindow* b)
    {
        return *(GeneratedClasses.CSelectionSettingsScrollingWindow**)b;
    } // e-function

    /// <summary>
    /// Returns the menu selection settings pointer stored at b.
    /// </summary>
    internal static unsafe GeneratedClasses.CSelectionSettingsMenu* ReadPointer(std.NativeRefSelectionSettingsMenu* b)
    {
        return *(GeneratedClasses.CSelectionSettingsMenu**)b;
    } // e-function

    /// <summary>
    /// Uses the same 16-byte stride addressing: _Pos 2 lands 32 bytes past the base pointer read
    /// from b.
    /// </summary>
    internal static unsafe std.NativeNodeAfw* ElementAt(std.NativeIteratorAjd* b, ulong _Pos)
    {
        return (std.NativeNodeAfw*)(*(byte**)b + _Pos * 16ul);
    } // e-function

    /// <summary>
    /// Delegates the append to PushBack unchanged.
    /// </summary>
    internal static unsafe void AppendElement(std.NativeIteratorAjd* b, std.NativeNodeAfw* _Val)
    {
        PushBack(b, _Val);
    } // e-function

    /// <summary>
    /// Returns the bindable rect pointer stored at b.
    /// </summary>
    internal static unsafe GeneratedClasses.CBindableRect* ReadPointer(std.NativeRefBindableRect* b)
    {
        return *(GeneratedClasses.CBindableRect**)b;
    } // e-function

    /// <summary>
    /// Returns the bindable size pointer stored at b.
    /// </summary>
    internal static unsafe GeneratedClasses.CBindableSize* ReadPointer(std.NativeRefBindableSize* b)
    {
        return *(GeneratedClasses.CBindableSize**)b;
    } // e-function

    /// <summary>
    /// Uses a 16-byte stride, so _Pos 0 is the base itself and _Pos 1 is base plus 16.
    /// </summary>
    internal static unsafe std.NativeNodeAlp* ElementAt(std.NativeIteratorAjg* b, ulong _Pos)
    {
        return (std.NativeNodeAlp*)(*(byte**)b + _Pos * 16ul);
    } // e-function

    /// <summary>
    /// Forwards the element to PushBack.
    /// </summary>
    internal static unsafe void AppendElement(std.NativeIteratorAjg* b, std.NativeNodeAlp* _Val)
    {
        PushBack(b, _Val);
    } // e-function

    /// <summary>
    /// This storage uses an 8-byte stride, so _Pos 4 gives base plus 32.
    /// </summary>
    internal static unsafe ATL.NativeRkNode* ElementAt(std.NativeIteratorAjj* b, ulong _Pos)
    {
        return (ATL.NativeRkNode*)(*(byte**)b + _Pos * 8ul);
    } // e-function

    /// <summary>
    /// Forwards the node to PushBack.
    /// </summary>
    internal static unsafe void AppendElement(std.NativeIteratorAjj* b, ATL.NativeRkNode* _Val)
    {
        PushBack(b, _Val);
    } // e-function

    /// <summary>
    /// Uses a 16-byte stride; _Pos 5 gives base plus 80.
    /// </summary>
    internal static unsafe std.NativeNodeAji* ElementAt(std.NativeIteratorAjh* b, ulong _Pos)
    {
        return (std.NativeNodeAji*)(*(byte**)b + _Pos * 16ul);
    } // e-function

    /// <summary>
    /// Delegates to PushBack.
    /// </summary>
    internal static unsafe void AppendElement(std.NativeIteratorAjh* b, std.NativeNodeAji* _Val)
    {
        PushBack(b, _Val);
    } // e-function

    /// <summary>
    /// Direction values are 4 bytes apart, so _Pos 3 addresses base plus 12. No append helper
    /// accompanies this one.
    /// </summary>
    internal static unsafe GeneratedEnums.Direction* ElementAt(std.NativeIteratorAjm* b, ulong _Pos)
    {
        return (GeneratedEnums.Direction*)(*(byte**)b + _Pos * 4ul);
    } // e-function

    /// <summary>
    /// Uses a 16-byte stride; _Pos 1 gives base plus 16.
    /// </summary>
    internal static unsafe std.NativeNodeAly* ElementAt(std.NativeIteratorAjn* b, ulong _Pos)
    {
        return (std.NativeNodeAly*)(*(byte**)b + _Pos * 16ul);
    } // e-function

    /// <summary>
    /// Hands the node to PushBack.
    /// </summary>
    internal static unsafe void AppendElement(std.NativeIteratorAjn* b, std.NativeNodeAly* _Val)
    {
        PushBack(b, _Val);
    } // e-function

    /// <summary>
    /// Returns the caption options pointer stored at b.
    /// </summary>
    internal static unsafe GeneratedClasses.CCaptionOptions* ReadPointer(std.NativeRefCaptionOptions* b)
    {
        return *(GeneratedClasses.CCaptionOptions**)b;
    } // e-function

    /// <summary>
    /// Returns the color pointer stored at b.
    /// </summary>
    internal static unsafe GeneratedClasses.CInteropColor* ReadPointer(std.NativeRefInteropColor* b)
    {
        return *(GeneratedClasses.CInteropColor**)b;
    } // e-function

    /// <summary>
    /// Returns the document info pointer stored at b.
    /// </summary>
    internal static unsafe GeneratedClasses.CDocumentInfo* ReadPointer(std.NativeRefDocumentInfo* b)
    {
        return *(GeneratedClasses.CDocumentInfo**)b;
    } // e-function

    /// <summary>
    /// Uses a 16-byte stride; _Pos 2 gives base plus 32.
    /// </summary>
    internal static unsafe std.NativeNodeAmb* ElementAt(std.NativeIteratorAjr* b, ulong _Pos)
    {
        return (std.NativeNodeAmb*)(*(byte**)b + _Pos * 16ul);
    } // e-function

    /// <summary>
    /// Forwards the node to PushBack.
    /// </summary>
    internal static unsafe void AppendElement(std.NativeIteratorAjr* b, std.NativeNodeAmb* _Val)
    {
        PushBack(b, _Val);
    } // e-function

    /// <summary>
    /// Replaces the contents of b with a copy of _Right and returns b.
    /// </summary>
    internal static unsafe std.NativeStringBuilder* CopyAssign(std.NativeStringBuilder* b, std.NativeStringBuilder* _Right)
    {
        // Assigning a builder to itself returns at once. Releasing b first would otherwise discard
        // the very contents about to be copied.
        if(b == _Right) return b;
        // The old storage is released before copying, so b does not carry its previous buffer into
        // the new contents.
        ReleaseStorage(b);
        // The copy comes second, filling b from _Right after its own storage was released.
        CopyContents(b, _Right);
        // Returning b lets the result be used as the assigned-to builder.
        return b;
    } // e-function

    /// <summary>
    /// Returns the pointer it receives; no copy or move of the string builder happens here.
    /// </summary>
    internal static unsafe std.NativeStringBuilder* Forward(std.NativeStringBuilder* _Val)
    {
        return _Val;
    } // e-function

    /// <summary>
    /// Returns its argument unchanged. Each Identity overload below does the same for its own node
    /// or element pointer type.
    /// </summary>
    internal static unsafe std.NativeNodeAlk* Identity(std.NativeNodeAlk* _Arg)
    {
        return _Arg;
    } // e-function

    internal static unsafe std.NativeElementAip* Identity(std.NativeElementAip* _Arg)
    {
        return _Arg;
    } // e-function

    internal static unsafe std.NativeElementAis* Identity(std.NativeElementAis* _Arg)
    {
        return _Arg;
    } // e-function

    internal static unsafe std.NativeElementAit* Identity(std.NativeElementAit* _Arg)
    {
        return _Arg;
    } // e-function

    internal static unsafe std.NativeElementAiu* Identity(std.NativeElementAiu* _Arg)
    {
        return _Arg;
    } // e-function

    internal static unsafe std.NativeElementAiv* Identity(std.NativeElementAiv* _Arg)
    {
        return _Arg;
    } // e-function

    internal static unsafe std.NativeElementAix* Identity(std.NativeElementAix* _Arg)
    {
        return _Arg;
    } // e-function

    internal static unsafe std.NativeElementAiy* Identity(std.NativeElementAiy* _Arg)
    {
        return _Arg;
    } // e-function

    internal static unsafe std.NativeElementAiz* Identity(std.NativeElementAiz* _Arg)
    {
        return _Arg;
    } // e-function

    internal static unsafe std.NativeElementAja* Identity(std.NativeElementAja* _Arg)
    {
        return _Arg;
    } // e-function

    internal static unsafe std.NativeElementAjb* Identity(std.NativeElementAjb* _Arg)
    {
        return _Arg;
    } // e-function

    internal static unsafe std.NativeElementAjc* Identity(std.NativeElementAjc* _Arg)
    {
        return _Arg;
    } // e-function

    internal static unsafe std.NativeElementAje* Identity(std.NativeElementAje* _Arg)
    {
        return _Arg;
    } // e-function

    internal static unsafe std.NativeElementAjf* Identity(std.NativeElementAjf* _Arg)
    {
        return _Arg;
    } // e-function

    internal static unsafe std.NativeNodeAlp* Identity(std.NativeNodeAlp* _Arg)
    {
        return _Arg;
    } // e-function

    internal static unsafe ATL.NativeRkNode* Identity(ATL.NativeRkNode* _Arg)
    {
        return _Arg;
    } // e-function

    internal static unsafe std.NativeNodeAji* Identity(std.NativeNodeAji* _Arg)
    {
        return _Arg;
    } // e-function

    /// <summary>
    /// Returns the Direction pointer exactly as passed.
    /// </summary>
    internal static unsafe GeneratedEnums.Direction* Identity(GeneratedEnums.Direction* _Arg)
    {
        return _Arg;
    } // e-function

    internal static unsafe std.NativeNodeAly* Identity(std.NativeNodeAly* _Arg)
    {
        return _Arg;
    } // e-function

    internal static unsafe std.NativeElementAjo* Identity(std.NativeElementAjo* _Arg)
    {
        return _Arg;
    } // e-function

    internal static unsafe std.NativeElementAjp* Identity(std.NativeElementAjp* _Arg)
    {
        return _Arg;
    } // e-function

    internal static unsafe std.NativeElementAjq* Identity(std.NativeElementAjq* _Arg)
    {
        return _Arg;
    } // e-function

    internal static unsafe std.NativeNodeAmb* Identity(std.NativeNodeAmb* _Arg)
    {
        return _Arg;
    } // e-function

    internal static unsafe void Discard(std.NativeNullPair* _Left, std.NativeNullPair* _Right)
    {
    } // e-function

    /// <summary>
    /// Writes _Ptr_ into the pointer slot at b and returns b, so a later read of the same slot
    /// yields _Ptr_.
    /// </summary>
    internal static unsafe std.NativeRefEffectColorReplacementOut* StorePointer(std.NativeRefEffectColorReplacementOut* b, GeneratedClasses.CEffectColorReplacement* _Ptr_)
    {
        *(GeneratedClasses.CEffectColorReplacement**)b = _Ptr_;
        // Returns the same address that was passed in, now holding _Ptr_.
        return b;
    }

    /// <summary>
    /// Stores the caption options pointer into the slot at b.
    /// </summary>
    internal static unsafe std.NativeRefCaptionOptionsOut* StorePointer(std.NativeRefCaptionOptionsOut* b, GeneratedClasses.CCaptionOptions* _Ptr_)
    {
        *(GeneratedClasses.CCaptionOptions**)b = _Ptr_;
        return b;
    }

    /// <summary>
    /// Stores the document info pointer into the slot at b.
    /// </summary>
    internal static unsafe std.NativeRefDocumentInfoOut* StorePointer(std.NativeRefDocumentInfoOut* b, GeneratedClasses.CDocumentInfo* _Ptr_)
    {
        *(GeneratedClasses.CDocumentInfo**)b = _Ptr_;
        return b;
    }

    /// <summary>
    /// Stores the step capture item pointer into the slot at b.
    /// </summary>
    internal static unsafe std.NativeRefStepCaptureItemOut* StorePointer(std.NativeRefStepCaptureItemOut* b, GeneratedClasses.CStepCaptureItem* _Ptr_)
    {
        *(GeneratedClasses.CStepCaptureItem**)b = _Ptr_;
        return b;
    }

    /// <summary>
    /// Stores the effect settings pointer into the slot at b.
    /// </summary>
    internal static unsafe std.NativeRefEffectSettingsOut* StorePointer(std.NativeRefEffectSettingsOut* b, GeneratedClasses.CEffectSettings* _Ptr_)
    {
        *(GeneratedClasses.CEffectSettings**)b = _Ptr_;
        return b;
    }

    /// <summary>
    /// Stores the program output settings pointer into the slot at b.
    /// </summary>
    internal static unsafe std.NativeRefProgramOutputSettingsOut* StorePointer(std.NativeRefProgramOutputSettingsOut* b, GeneratedClasses.CProgramOutputSettings* _Ptr_)
    {
        *(GeneratedClasses.CProgramOutputSettings**)b = _Ptr_;
        return b;
    }

    /// <summary>
    /// Stores the share-to-program settings pointer into the slot at b.
    /// </summary>
    internal static unsafe std.NativeRefShareSettingsProgramOut* StorePointer(std.NativeRefShareSettingsProgramOut* b, GeneratedClasses.CShareSettingsProgram* _Ptr_)
    {
        *(GeneratedClasses.CShareSettingsProgram**)b = _Ptr_;
        return b;
    }

    /// <summary>
    /// Stores the FTP share settings pointer into the slot at b.
    /// </summary>
    internal static unsafe std.NativeRefShareSettingsFtpOut* StorePointer(std.NativeRefShareSettingsFtpOut* b, GeneratedClasses.CShareSettingsFtp* _Ptr_)
    {
        *(GeneratedClasses.CShareSettingsFtp**)b = _Ptr_;
        return b;
    }

    /// <summary>
    /// Stores the email share settings pointer into the slot at b.
    /// </summary>
    internal static unsafe std.NativeRefShareSettingsEmailOut* StorePointer(std.NativeRefShareSettingsEmailOut* b, GeneratedClasses.CShareSettingsEmail* _Ptr_)
    {
        *(GeneratedClasses.CShareSettingsEmail**)b = _Ptr_;
        return b;
    }

    /// <summary>
    /// Stores the file share settings pointer into the slot at b and returns b.
    /// </summary>
    internal static unsafe std.NativeRefShareSettingsFileOut* StorePointer(std.NativeRefShareSettingsFileOut* b, GeneratedClasses.CShareSettingsFile* _Ptr_)
    {
        *(GeneratedClasses.CShareSettingsFile**)b = _Ptr_;
        return b;
    }
} // e-class
