internal unsafe partial class Module1
{
    #region managed/native marshaling methods
    /// <summary>
    /// Converts a managed list into a newly allocated native object in three steps: reserve a raw
    /// block of a fixed byte size, construct the native object in that block, then hand it to
    /// PopulateNative to copy the managed data across. A null managed reference maps to a null
    /// pointer. Every ToNative below follows the same sequence and differs only in the types and
    /// the byte count.
    /// </summary>
    internal static GeneratedClasses.CHwDeviceInfoList* ToNative(CaptureDotNet.HwDeviceInfoList source)
    {
        // Casting to object forces a plain reference comparison, so any == operator the managed
        // type defines is never called for this check.
        if ((object)source == null)
        {
            return null;
        }

        // The 32 here must equal the 32 passed to Deallocate in the catch block. Changing one
        // without the other releases a block of the wrong size.
        var dest = (GeneratedClasses.CHwDeviceInfoList*)Allocate(32ul);
        // Starts as null so that, if Allocate returns null, PopulateNative receives a null native
        // pointer rather than an uninitialized one.
        GeneratedClasses.CHwDeviceInfoList* native = null;
        try
        {
            // Construct runs only on a block that was actually obtained, so it is never handed a
            // null address.
            if (dest != null)
            {
                native = Construct(dest);
            }
        }
        catch
        {
            // Runs only when Construct throws. Dest is non-null at that point, so the block is
            // returned with its original size before the exception goes on.
            Deallocate((void*)dest, 32ul);
            // A bare throw rethrows the original exception with its stack trace intact, so callers
            // see Construct's failure and not one raised here.
            throw;
        }

        // Once construction has succeeded, nothing in this method releases the block. The pointer
        // that PopulateNative returns is passed straight back to the caller.
        return PopulateNative(source, native);
    }

    /// <summary>
    /// Builds a managed copy from a native pointer. A null pointer gives a null reference;
    /// otherwise a default-constructed instance is handed to Populate and whatever Populate returns
    /// is the result.
    /// </summary>
    internal static CaptureDotNet.HwDeviceInfoList FromNative(GeneratedClasses.CHwDeviceInfoList* source)
    {
        if (source == null)
        {
            return null;
        }

        // The fresh instance is created before Populate runs, so any field that Populate does not
        // set keeps the managed type's default value.
        return Populate(source, new CaptureDotNet.HwDeviceInfoList());
    }

    /// <summary>
    /// Same allocate, construct, populate sequence as the device-list overload, also with a 32-byte
    /// native block for both Allocate and Deallocate.
    /// </summary>
    internal static GeneratedClasses.CDirectionList* ToNative(CaptureDotNet.DirectionList source)
    {
        if ((object)source == null)
        {
            return null;
        }

        var dest = (GeneratedClasses.CDirectionList*)Allocate(32ul);
        GeneratedClasses.CDirectionList* native = null;
        try
        {
            if (dest != null)
            {
                native = Construct(dest);
            }
        }
        catch
        {
            Deallocate((void*)dest, 32ul);
            throw;
        }

        return PopulateNative(source, native);
    }

    /// <summary>
    /// Mirror of the ToNative above: a null native pointer gives null, and any other pointer gives
    /// a new list filled by Populate.
    /// </summary>
    internal static CaptureDotNet.DirectionList FromNative(GeneratedClasses.CDirectionList* source)
    {
        if (source == null)
        {
            return null;
        }

        return Populate(source, new CaptureDotNet.DirectionList());
    }

    /// <summary>
    /// Uses a 32-byte block. The literal appears twice, in Allocate and in the Deallocate on the
    /// failure path, and both must stay equal.
    /// </summary>
    internal static GeneratedClasses.CPresetsProfilesImportFileNames* ToNative(CaptureDotNet.PresetsProfilesImportFileNames source)
    {
        if ((object)source == null)
        {
            return null;
        }

        var dest = (GeneratedClasses.CPresetsProfilesImportFileNames*)Allocate(32ul);
        GeneratedClasses.CPresetsProfilesImportFileNames* native = null;
        try
        {
            if (dest != null)
            {
                native = Construct(dest);
            }
        }
        catch
        {
            Deallocate((void*)dest, 32ul);
            throw;
        }

        return PopulateNative(source, native);
    }

    /// <summary>
    /// Reverse direction for the import file-name type. Populate receives a brand-new instance, so
    /// nothing from an earlier conversion is reused.
    /// </summary>
    internal static CaptureDotNet.PresetsProfilesImportFileNames FromNative(GeneratedClasses.CPresetsProfilesImportFileNames* source)
    {
        if (source == null)
        {
            return null;
        }

        return Populate(source, new CaptureDotNet.PresetsProfilesImportFileNames());
    }

    /// <summary>
    /// This native settings object is larger than most here, at 192 bytes. The same figure is
    /// passed to Deallocate if construction throws, so the whole block is released.
    /// </summary>
    internal static GeneratedClasses.CRecorderUISettings* ToNative(CaptureDotNet.RecorderUI.RecorderUISettings source)
    {
        if ((object)source == null)
        {
            return null;
        }

        var dest = (GeneratedClasses.CRecorderUISettings*)Allocate(192ul);
        GeneratedClasses.CRecorderUISettings* native = null;
        try
        {
            if (dest != null)
            {
                native = Construct(dest);
            }
        }
        catch
        {
            Deallocate((void*)dest, 192ul);
            throw;
        }

        return PopulateNative(source, native);
    }

    /// <summary>
    /// Returns null for a null pointer; otherwise a new settings object filled by Populate.
    /// </summary>
    internal static CaptureDotNet.RecorderUI.RecorderUISettings FromNative(GeneratedClasses.CRecorderUISettings* source)
    {
        if (source == null)
        {
            return null;
        }

        return Populate(source, new CaptureDotNet.RecorderUI.RecorderUISettings());
    }

    /// <summary>
    /// Annotation collection converted with a 32-byte native block, using the same failure cleanup
    /// as the other overloads.
    /// </summary>
    internal static GeneratedClasses.CScreenDrawAnnotations* ToNative(CaptureDotNet.RecorderUI.ScreenDraw.ScreenDrawAnnotations source)
    {
        if ((object)source == null)
        {
            return null;
        }

        var dest = (GeneratedClasses.CScreenDrawAnnotations*)Allocate(32ul);
        GeneratedClasses.CScreenDrawAnnotations* native = null;
        try
        {
            if (dest != null)
            {
                native = Construct(dest);
            }
        }
        catch
        {
            Deallocate((void*)dest, 32ul);
            throw;
        }

        return PopulateNative(source, native);
    }

    /// <summary>
    /// A null native pointer maps to null, which keeps the nullness of the two sides in step in
    /// both directions.
    /// </summary>
    internal static CaptureDotNet.RecorderUI.ScreenDraw.ScreenDrawAnnotations FromNative(GeneratedClasses.CScreenDrawAnnotations* source)
    {
        if (source == null)
        {
            return null;
        }

        return Populate(source, new CaptureDotNet.RecorderUI.ScreenDraw.ScreenDrawAnnotations());
    }

    /// <summary>
    /// A single annotation entry needs 80 bytes. If Construct throws, exactly those 80 bytes are
    /// released before the exception propagates.
    /// </summary>
    internal static GeneratedClasses.CScreenDrawAnnotationInfo* ToNative(CaptureDotNet.RecorderUI.ScreenDraw.ScreenDrawAnnotationInfo source)
    {
        if ((object)source == null)
        {
            return null;
        }

        var dest = (GeneratedClasses.CScreenDrawAnnotationInfo*)Allocate(80ul);
        GeneratedClasses.CScreenDrawAnnotationInfo* native = null;
        try
        {
            if (dest != null)
            {
                native = Construct(dest);
            }
        }
        catch
        {
            Deallocate((void*)dest, 80ul);
            throw;
        }

        return PopulateNative(source, native);
    }

    /// <summary>
    /// Creates the managed annotation entry and lets Populate fill it from the native fields.
    /// </summary>
    internal static CaptureDotNet.RecorderUI.ScreenDraw.ScreenDrawAnnotationInfo FromNative(GeneratedClasses.CScreenDrawAnnotationInfo* source)
    {
        if (source == null)
        {
            return null;
        }

        return Populate(source, new CaptureDotNet.RecorderUI.ScreenDraw.ScreenDrawAnnotationInfo());
    }

    /// <summary>
    /// Returns the dest argument exactly as passed, whether or not source is null, so a caller
    /// always gets back the instance it supplied.
    /// </summary>
    internal static CaptureDotNet.DataViewModel.SelectionSettings Populate(GeneratedClasses.CSelectionSettings* source, CaptureDotNet.DataViewModel.SelectionSettings dest)
    {
        if (source == null)
        {
            return dest;
        }

        return dest;
    }

    /// <summary>
    /// 40-byte block for the video-window selection settings. Overload resolution picks this method
    /// whenever the argument's static type is this class.
    /// </summary>
    internal static GeneratedClasses.CSelectionSettingsForVideoWindowDM* ToNative(CaptureDotNet.DataViewModel.SelectionSettingsForVideoWindowDM source)
    {
        if ((object)source == null)
        {
            return null;
        }

        var dest = (GeneratedClasses.CSelectionSettingsForVideoWindowDM*)Allocate(40ul);
        GeneratedClasses.CSelectionSettingsForVideoWindowDM* native = null;
        try
        {
            if (dest != null)
            {
                native = Construct(dest);
            }
        }
        catch
        {
            Deallocate((void*)dest, 40ul);
            throw;
        }

        return PopulateNative(source, native);
    }

    /// <summary>
    /// Null pointer gives null; otherwise Populate fills a new instance and its return value is
    /// passed through.
    /// </summary>
    internal static CaptureDotNet.DataViewModel.SelectionSettingsForVideoWindowDM FromNative(GeneratedClasses.CSelectionSettingsForVideoWindowDM* source)
    {
        if (source == null)
        {
            return null;
        }

        return Populate(source, new CaptureDotNet.DataViewModel.SelectionSettingsForVideoWindowDM());
    }

    /// <summary>
    /// Menu selection settings use a 24-byte block, allocated and, on a failed construction, freed
    /// with the same size.
    /// </summary>
    internal static GeneratedClasses.CSelectionSettingsMenu* ToNative(CaptureDotNet.DataViewModel.SelectionSettingsMenu source)
    {
        if ((object)source == null)
        {
            return null;
        }

        var dest = (GeneratedClasses.CSelectionSettingsMenu*)Allocate(24ul);
        GeneratedClasses.CSelectionSettingsMenu* native = null;
        try
        {
            if (dest != null)
            {
                native = Construct(dest);
            }
        }
        catch
        {
            Deallocate((void*)dest, 24ul);
            throw;
        }

        return PopulateNative(source, native);
    }

    /// <summary>
    /// A rectangle value converted into a 32-byte native object. Only the Construct step is
    /// guarded; the allocation and the populate step sit outside the try.
    /// </summary>
    internal static GeneratedClasses.CBindableRect* ToNative(CaptureDotNet.DataViewModel.BindableRect source)
    {
        if ((object)source == null)
        {
            return null;
        }

        var dest = (GeneratedClasses.CBindableRect*)Allocate(32ul);
        GeneratedClasses.CBindableRect* native = null;
        try
        {
            if (dest != null)
            {
                native = Construct(dest);
            }
        }
        catch
        {
            Deallocate((void*)dest, 32ul);
            throw;
        }

        return PopulateNative(source, native);
    }

    /// <summary>
    /// Region selection settings take 48 bytes. Both the allocation and the cleanup use that size.
    /// </summary>
    internal static GeneratedClasses.CSelectionSettingsRegion* ToNative(CaptureDotNet.DataViewModel.SelectionSettingsRegion source)
    {
        if ((object)source == null)
        {
            return null;
        }

        var dest = (GeneratedClasses.CSelectionSettingsRegion*)Allocate(48ul);
        GeneratedClasses.CSelectionSettingsRegion* native = null;
        try
        {
            if (dest != null)
            {
                native = Construct(dest);
            }
        }
        catch
        {
            Deallocate((void*)dest, 48ul);
            throw;
        }

        return PopulateNative(source, native);
    }

    /// <summary>
    /// Scrolling-window selection settings take a 24-byte block, the same size as the menu and size
    /// types.
    /// </summary>
    internal static GeneratedClasses.CSelectionSettingsScrollingWindow* ToNative(CaptureDotNet.DataViewModel.SelectionSettingsScrollingWindow source)
    {
        if ((object)source == null)
        {
            return null;
        }

        var dest = (GeneratedClasses.CSelectionSettingsScrollingWindow*)Allocate(24ul);
        GeneratedClasses.CSelectionSettingsScrollingWindow* native = null;
        try
        {
            if (dest != null)
            {
                native = Construct(dest);
            }
        }
        catch
        {
            Deallocate((void*)dest, 24ul);
            throw;
        }

        return PopulateNative(source, native);
    }

    /// <summary>
    /// A size value converted into a 24-byte native object by the usual allocate, construct,
    /// populate sequence.
    /// </summary>
    internal static GeneratedClasses.CBindableSize* ToNative(CaptureDotNet.DataViewModel.BindableSize source)
    {
        if ((object)source == null)
        {
            return null;
        }

        var dest = (GeneratedClasses.CBindableSize*)Allocate(24ul);
        GeneratedClasses.CBindableSize* native = null;
        try
        {
            if (dest != null)
            {
                native = Construct(dest);
            }
        }
        catch
        {
            Deallocate((void*)dest, 24ul);
            throw;
        }

        return PopulateNative(source, native);
    }

    /// <summary>
    /// Window selection settings use 40 bytes and have a matching FromNative just below.
    /// </summary>
    internal static GeneratedClasses.CSelectionSettingsWindow* ToNative(CaptureDotNet.DataViewModel.SelectionSettingsWindow source)
    {
        if ((object)source == null)
        {
            return null;
        }

        var dest = (GeneratedClasses.CSelectionSettingsWindow*)Allocate(40ul);
        GeneratedClasses.CSelectionSettingsWindow* native = null;
        try
        {
            if (dest != null)
            {
                native = Construct(dest);
            }
        }
        catch
        {
            Deallocate((void*)dest, 40ul);
            throw;
        }

        return PopulateNative(source, native);
    }

    /// <summary>
    /// Converts back from native; a null pointer yields null instead of an empty settings object.
    /// </summary>
    internal static CaptureDotNet.DataViewModel.SelectionSettingsWindow FromNative(GeneratedClasses.CSelectionSettingsWindow* source)
    {
        if (source == null)
        {
            return null;
        }

        return Populate(source, new CaptureDotNet.DataViewModel.SelectionSettingsWindow());
    }

    /// <summary>
    /// Auto-name settings occupy 48 bytes. If construction fails the block is freed and the
    /// exception is rethrown unchanged.
    /// </summary>
    internal static GeneratedClasses.CShareAutoNameSettings* ToNative(CaptureDotNet.DataViewModel.ShareAutoNameSettings source)
    {
        if ((object)source == null)
        {
            return null;
        }

        var dest = (GeneratedClasses.CShareAutoNameSettings*)Allocate(48ul);
        GeneratedClasses.CShareAutoNameSettings* native = null;
        try
        {
            if (dest != null)
            {
                native = Construct(dest);
            }
        }
        catch
        {
            Deallocate((void*)dest, 48ul);
            throw;
        }

        return PopulateNative(source, native);
    }

    /// <summary>
    /// New managed auto-name settings, filled by Populate from the native object.
    /// </summary>
    internal static CaptureDotNet.DataViewModel.ShareAutoNameSettings FromNative(GeneratedClasses.CShareAutoNameSettings* source)
    {
        if (source == null)
        {
            return null;
        }

        return Populate(source, new CaptureDotNet.DataViewModel.ShareAutoNameSettings());
    }

    /// <summary>
    /// Email share settings need 56 bytes, a size used by no other type in this group; the cleanup
    /// path repeats it.
    /// </summary>
    internal static GeneratedClasses.CShareSettingsEmail* ToNative(CaptureDotNet.DataViewModel.ShareSettingsEmail source)
    {
        if ((object)source == null)
        {
            return null;
        }

        var dest = (GeneratedClasses.CShareSettingsEmail*)Allocate(56ul);
        GeneratedClasses.CShareSettingsEmail* native = null;
        try
        {
            if (dest != null)
            {
                native = Construct(dest);
            }
        }
        catch
        {
            Deallocate((void*)dest, 56ul);
            throw;
        }

        return PopulateNative(source, native);
    }

    /// <summary>
    /// A null pointer gives null; otherwise Populate copies into a freshly created email settings
    /// object.
    /// </summary>
    internal static CaptureDotNet.DataViewModel.ShareSettingsEmail FromNative(GeneratedClasses.CShareSettingsEmail* source)
    {
        if (source == null)
        {
            return null;
        }

        return Populate(source, new CaptureDotNet.DataViewModel.ShareSettingsEmail());
    }

    /// <summary>
    /// File share settings take 48 bytes, allocated before the try so that a failure in Allocate
    /// itself never reaches the catch.
    /// </summary>
    internal static GeneratedClasses.CShareSettingsFile* ToNative(CaptureDotNet.DataViewModel.ShareSettingsFile source)
    {
        if ((object)source == null)
        {
            return null;
        }

        var dest = (GeneratedClasses.CShareSettingsFile*)Allocate(48ul);
        GeneratedClasses.CShareSettingsFile* native = null;
        try
        {
            if (dest != null)
            {
                native = Construct(dest);
            }
        }
        catch
        {
            Deallocate((void*)dest, 48ul);
            throw;
        }

        return PopulateNative(source, native);
    }

    /// <summary>
    /// Reverse conversion for file share settings through Populate on a new instance.
    /// </summary>
    internal static CaptureDotNet.DataViewModel.ShareSettingsFile FromNative(GeneratedClasses.CShareSettingsFile* source)
    {
        if (source == null)
        {
            return null;
        }

        return Populate(source, new CaptureDotNet.DataViewModel.ShareSettingsFile());
    }

    /// <summary>
    /// File-save settings need 120 bytes. Both literals must change together if the native layout
    /// grows.
    /// </summary>
    internal static GeneratedClasses.CShareSettingsFileSave* ToNative(CaptureDotNet.DataViewModel.ShareSettingsFileSave source)
    {
        if ((object)source == null)
        {
            return null;
        }

        var dest = (GeneratedClasses.CShareSettingsFileSave*)Allocate(120ul);
        GeneratedClasses.CShareSettingsFileSave* native = null;
        try
        {
            if (dest != null)
            {
                native = Construct(dest);
            }
        }
        catch
        {
            Deallocate((void*)dest, 120ul);
            throw;
        }

        return PopulateNative(source, native);
    }

    /// <summary>
    /// Returns null for a null pointer; otherwise the Populate result for a new file-save settings
    /// object.
    /// </summary>
    internal static CaptureDotNet.DataViewModel.ShareSettingsFileSave FromNative(GeneratedClasses.CShareSettingsFileSave* source)
    {
        if (source == null)
        {
            return null;
        }

        return Populate(source, new CaptureDotNet.DataViewModel.ShareSettingsFileSave());
    }

    /// <summary>
    /// FTP share settings use a 96-byte block with the same guarded construction.
    /// </summary>
    internal static GeneratedClasses.CShareSettingsFtp* ToNative(CaptureDotNet.DataViewModel.ShareSettingsFtp source)
    {
        if ((object)source == null)
        {
            return null;
        }

        var dest = (GeneratedClasses.CShareSettingsFtp*)Allocate(96ul);
        GeneratedClasses.CShareSettingsFtp* native = null;
        try
        {
            if (dest != null)
            {
                native = Construct(dest);
            }
        }
        catch
        {
            Deallocate((void*)dest, 96ul);
            throw;
        }

        return PopulateNative(source, native);
    }

    /// <summary>
    /// Builds new FTP settings from native data through Populate.
    /// </summary>
    internal static CaptureDotNet.DataViewModel.ShareSettingsFtp FromNative(GeneratedClasses.CShareSettingsFtp* source)
    {
        if (source == null)
        {
            return null;
        }

        return Populate(source, new CaptureDotNet.DataViewModel.ShareSettingsFtp());
    }

    /// <summary>
    /// Printer share settings take 112 bytes, passed both to Allocate and to the Deallocate on the
    /// failure path.
    /// </summary>
    internal static GeneratedClasses.CShareSettingsPrinter* ToNative(CaptureDotNet.DataViewModel.ShareSettingsPrinter source)
    {
        if ((object)source == null)
        {
            return null;
        }

        var dest = (GeneratedClasses.CShareSettingsPrinter*)Allocate(112ul);
        GeneratedClasses.CShareSettingsPrinter* native = null;
        try
        {
            if (dest != null)
            {
                native = Construct(dest);
            }
        }
        catch
        {
            Deallocate((void*)dest, 112ul);
            throw;
        }

        return PopulateNative(source, native);
    }

    /// <summary>
    /// Null pointer gives null; otherwise a new printer settings object filled by Populate.
    /// </summary>
    internal static CaptureDotNet.DataViewModel.ShareSettingsPrinter FromNative(GeneratedClasses.CShareSettingsPrinter* source)
    {
        if (source == null)
        {
            return null;
        }

        return Populate(source, new CaptureDotNet.DataViewModel.ShareSettingsPrinter());
    }

    /// <summary>
    /// Program share settings use a 32-byte block.
    /// </summary>
    internal static GeneratedClasses.CShareSettingsProgram* ToNative(CaptureDotNet.DataViewModel.ShareSettingsProgram source)
    {
        if ((object)source == null)
        {
            return null;
        }

        var dest = (GeneratedClasses.CShareSettingsProgram*)Allocate(32ul);
        GeneratedClasses.CShareSettingsProgram* native = null;
        try
        {
            if (dest != null)
            {
                native = Construct(dest);
            }
        }
        catch
        {
            Deallocate((void*)dest, 32ul);
            throw;
        }

        return PopulateNative(source, native);
    }

    /// <summary>
    /// Preset groups take 40 bytes and follow the standard sequence, ending in PopulateNative.
    /// </summary>
    internal static GeneratedClasses.CPresetGroup* ToNative(CaptureDotNet.CaptureWindow.PresetGroup source)
    {
        if ((object)source == null)
        {
            return null;
        }

        var dest = (GeneratedClasses.CPresetGroup*)Allocate(40ul);
        GeneratedClasses.CPresetGroup* native = null;
        try
        {
            if (dest != null)
            {
                native = Construct(dest);
            }
        }
        catch
        {
            Deallocate((void*)dest, 40ul);
            throw;
        }

        return PopulateNative(source, native);
    }

    /// <summary>
    /// Turns a native preset group into a new managed one; a null pointer gives null.
    /// </summary>
    internal static CaptureDotNet.CaptureWindow.PresetGroup FromNative(GeneratedClasses.CPresetGroup* source)
    {
        if (source == null)
        {
            return null;
        }

        return Populate(source, new CaptureDotNet.CaptureWindow.PresetGroup());
    }

    /// <summary>
    /// The largest block here, 504 bytes for the capture settings. Keep the Deallocate figure equal
    /// to it.
    /// </summary>
    internal static GeneratedClasses.CCaptureSettings* ToNative(CaptureDotNet.CaptureWindow.CaptureSettings source)
    {
        if ((object)source == null)
        {
            return null;
        }

        var dest = (GeneratedClasses.CCaptureSettings*)Allocate(504ul);
        GeneratedClasses.CCaptureSettings* native = null;
        try
        {
            if (dest != null)
            {
                native = Construct(dest);
            }
        }
        catch
        {
            Deallocate((void*)dest, 504ul);
            throw;
        }

        return PopulateNative(source, native);
    }

    /// <summary>
    /// A null pointer gives null; otherwise Populate fills a new capture settings instance.
    /// </summary>
    internal static CaptureDotNet.CaptureWindow.CaptureSettings FromNative(GeneratedClasses.CCaptureSettings* source)
    {
        if (source == null)
        {
            return null;
        }

        return Populate(source, new CaptureDotNet.CaptureWindow.CaptureSettings());
    }

    /// <summary>
    /// Chooses the native layout from the runtime type of source. Scrolling, freehand and
    /// multi-region arguments each get their own native type and size; any other instance,
    /// including the base type itself, gets the 40-byte base layout. This overload is reached when
    /// the argument's static type is the base class, because arguments typed as a derived class
    /// bind to their more specific overloads below.
    /// </summary>
    internal static GeneratedClasses.CSelectionEventArgs* ToNative(Selection.SelectionEventArgs source)
    {
        if ((object)source == null)
        {
            return null;
        }

        // The type tests run in the order written and the first match wins. A type that passes
        // none of them falls through to the base-layout branch.
        if (source is Selection.SelectionScrollingEventArgs)
        {
            var src = source as Selection.SelectionScrollingEventArgs;
            if (src == null)
            {
                return null;
            }
            // 48 bytes, the same size the dedicated scrolling overload uses. The two copies of
            // this sequence must stay in sync.
            var dest = (GeneratedClasses.CSelectionScrollingEventArgs*)Allocate(48ul);
            GeneratedClasses.CSelectionScrollingEventArgs* native = null;
            try
            {
                if (dest != null)
                {
                    native = Construct(dest);
                }
            }
            catch
            {
                Deallocate((void*)dest, 48ul);
                throw;
            }

            // The derived native pointer is cast to the base pointer type only to fit this
            // method's return type; the block keeps its 48-byte derived layout.
            return (GeneratedClasses.CSelectionEventArgs*)PopulateNative(src, native);
        }
        else if (source is Selection.SelectionFreehandEventArgs)
        {
            // Freehand branch: a 64-byte derived layout, matching the dedicated freehand overload.
            var src = source as Selection.SelectionFreehandEventArgs;
            if (src == null)
            {
                return null;
            }
            var dest = (GeneratedClasses.CSelectionFreehandEventArgs*)Allocate(64ul);
            GeneratedClasses.CSelectionFreehandEventArgs* native = null;
            try
            {
                if (dest != null)
                {
                    native = Construct(dest);
                }
            }
            catch
            {
                Deallocate((void*)dest, 64ul);
                throw;
            }

            // Returned through a pointer cast to the base type, so callers need to know the
            // runtime managed type to know the real native layout.
            return (GeneratedClasses.CSelectionEventArgs*)PopulateNative(src, native);
        }
        else if (source is Selection.SelectionMultiRegionEventArgs)
        {
            // Multi-region branch, also 64 bytes, matching the dedicated multi-region overload.
            var src = source as Selection.SelectionMultiRegionEventArgs;
            if (src == null)
            {
                return null;
            }
            var dest = (GeneratedClasses.CSelectionMultiRegionEventArgs*)Allocate(64ul);
            GeneratedClasses.CSelectionMultiRegionEventArgs* native = null;
            try
            {
                if (dest != null)
                {
                    native = Construct(dest);
                }
            }
            catch
            {
                Deallocate((void*)dest, 64ul);
                throw;
            }

            return (GeneratedClasses.CSelectionEventArgs*)PopulateNative(src, native);
        }
        else
        {
            // Fallback for every other runtime type: allocates the 40-byte base native layout.
            var dest = (GeneratedClasses.CSelectionEventArgs*)Allocate(40ul);
            GeneratedClasses.CSelectionEventArgs* native = null;
            try
            {
                if (dest != null)
                {
                    native = Construct(dest);
                }
            }
            catch
            {
                Deallocate((void*)dest, 40ul);
                throw;
            }

            // PopulateNative here works with the base pointer and the managed object as typed by
            // this method, so only what that overload copies reaches the native object.
            return PopulateNative(source, native);
        }
    }

    /// <summary>
    /// Returns dest exactly as passed for both a null and a non-null source.
    /// </summary>
    internal static Selection.SelectionEventArgs Populate(GeneratedClasses.CSelectionEventArgs* source, Selection.SelectionEventArgs dest)
    {
        if (source == null)
        {
            return dest;
        }

        return dest;
    }

    /// <summary>
    /// Direct path for scrolling arguments: 48 bytes, the same as the scrolling branch of the
    /// dispatcher above.
    /// </summary>
    internal static GeneratedClasses.CSelectionScrollingEventArgs* ToNative(Selection.SelectionScrollingEventArgs source)
    {
        if ((object)source == null)
        {
            return null;
        }

        var dest = (GeneratedClasses.CSelectionScrollingEventArgs*)Allocate(48ul);
        GeneratedClasses.CSelectionScrollingEventArgs* native = null;
        try
        {
            if (dest != null)
            {
                native = Construct(dest);
            }
        }
        catch
        {
            Deallocate((void*)dest, 48ul);
            throw;
        }

        return PopulateNative(source, native);
    }

    /// <summary>
    /// A null pointer gives null. Any other pointer gives a newly created default instance; this
    /// method does not call Populate.
    /// </summary>
    internal static Selection.SelectionScrollingEventArgs FromNative(GeneratedClasses.CSelectionScrollingEventArgs* source)
    {
        if (source == null)
        {
            return null;
        }
        return new Selection.SelectionScrollingEventArgs();
    }

    /// <summary>
    /// Returns the supplied dest in every case, so passing a null source is harmless.
    /// </summary>
    internal static Selection.SelectionScrollingEventArgs Populate(GeneratedClasses.CSelectionScrollingEventArgs* source, Selection.SelectionScrollingEventArgs dest)
    {
        if (source == null)
        {
            return dest;
        }

        return dest;
    }

    /// <summary>
    /// Window settings for selection use a 40-byte native block.
    /// </summary>
    internal static GeneratedClasses.CSelectionWindowSettings* ToNative(Selection.SelectionWindowSettings source)
    {
        if ((object)source == null)
        {
            return null;
        }

        var dest = (GeneratedClasses.CSelectionWindowSettings*)Allocate(40ul);
        GeneratedClasses.CSelectionWindowSettings* native = null;
        try
        {
            if (dest != null)
            {
                native = Construct(dest);
            }
        }
        catch
        {
            Deallocate((void*)dest, 40ul);
            throw;
        }

        return PopulateNative(source, native);
    }

    /// <summary>
    /// Null pointer gives null; otherwise Populate fills a new window settings object.
    /// </summary>
    internal static Selection.SelectionWindowSettings FromNative(GeneratedClasses.CSelectionWindowSettings* source)
    {
        if (source == null)
        {
            return null;
        }

        return Populate(source, new Selection.SelectionWindowSettings());
    }

    /// <summary>
    /// Freehand arguments use 64 bytes, the same as the freehand branch of the dispatcher.
    /// </summary>
    internal static GeneratedClasses.CSelectionFreehandEventArgs* ToNative(Selection.SelectionFreehandEventArgs source)
    {
        if ((object)source == null)
        {
            return null;
        }

        var dest = (GeneratedClasses.CSelectionFreehandEventArgs*)Allocate(64ul);
        GeneratedClasses.CSelectionFreehandEventArgs* native = null;
        try
        {
            if (dest != null)
            {
                native = Construct(dest);
            }
        }
        catch
        {
            Deallocate((void*)dest, 64ul);
            throw;
        }

        return PopulateNative(source, native);
    }

    /// <summary>
    /// Returns null for a null pointer and otherwise a default instance built without reading the
    /// native object.
    /// </summary>
    internal static Selection.SelectionFreehandEventArgs FromNative(GeneratedClasses.CSelectionFreehandEventArgs* source)
    {
        if (source == null)
        {
            return null;
        }
        return new Selection.SelectionFreehandEventArgs();
    }

    /// <summary>
    /// Hands back dest unchanged whatever the source pointer is.
    /// </summary>
    internal static Selection.SelectionFreehandEventArgs Populate(GeneratedClasses.CSelectionFreehandEventArgs* source, Selection.SelectionFreehandEventArgs dest)
    {
        if (source == null)
        {
            return dest;
        }

        return dest;
    }

    /// <summary>
    /// Multi-region arguments take 64 bytes, matching the dispatcher branch for the same type.
    /// </summary>
    internal static GeneratedClasses.CSelectionMultiRegionEventArgs* ToNative(Selection.SelectionMultiRegionEventArgs source)
    {
        if ((object)source == null)
        {
            return null;
        }

        var dest = (GeneratedClasses.CSelectionMultiRegionEventArgs*)Allocate(64ul);
        GeneratedClasses.CSelectionMultiRegionEventArgs* native = null;
        try
        {
            if (dest != null)
            {
                native = Construct(dest);
            }
        }
        catch
        {
            Deallocate((void*)dest, 64ul);
            throw;
        }

        return PopulateNative(source, native);
    }

    /// <summary>
    /// Like the other derived FromNative methods, returns null for a null pointer and otherwise a
    /// new default instance without calling Populate.
    /// </summary>
    internal static Selection.SelectionMultiRegionEventArgs FromNative(GeneratedClasses.CSelectionMultiRegionEventArgs* source)
    {
        if (source == null)
        {
            return null;
        }
        return new Selection.SelectionMultiRegionEventArgs();
    }

    /// <summary>
    /// Returns dest unchanged; a null source takes the early return, and any other source reaches
    /// the same result.
    /// </summary>
    internal static Selection.SelectionMultiRegionEventArgs Populate(GeneratedClasses.CSelectionMultiRegionEventArgs* source, Selection.SelectionMultiRegionEventArgs dest)
    {
        if (source == null)
        {
            return dest;
        }

        return dest;
    }

    /// <summary>
    /// Name/value pairs take 24 bytes, with the same construct-or-free guard as the rest.
    /// </summary>
    internal static GeneratedClasses.CTrackerNameValue* ToNative(SnagitCommonDotNet.Trackerbird.TrackerNameValue source)
    {
        if ((object)source == null)
        {
            return null;
        }

        var dest = (GeneratedClasses.CTrackerNameValue*)Allocate(24ul);
        GeneratedClasses.CTrackerNameValue* native = null;
        try
        {
            if (dest != null)
            {
                native = Construct(dest);
            }
        }
        catch
        {
            Deallocate((void*)dest, 24ul);
            throw;
        }

        return PopulateNative(source, native);
    }

    /// <summary>
    /// App settings take 24 bytes, allocated and freed on failure with the same size.
    /// </summary>
    internal static GeneratedClasses.CAppSettings* ToNative(SnagitCommonDotNet.Settings.AppSettings source)
    {
        if ((object)source == null)
        {
            return null;
        }

        var dest = (GeneratedClasses.CAppSettings*)Allocate(24ul);
        GeneratedClasses.CAppSettings* native = null;
        try
        {
            if (dest != null)
            {
                native = Construct(dest);
            }
        }
        catch
        {
            Deallocate((void*)dest, 24ul);
            throw;
        }

        return PopulateNative(source, native);
    }

    /// <summary>
    /// Returns the view-model instance it is given, unchanged, for any source pointer.
    /// </summary>
    internal static WPFCommonViewModel.ViewModel.ViewModelBase Populate(GeneratedClasses.CViewModelBase* source, WPFCommonViewModel.ViewModel.ViewModelBase dest)
    {
        if (source == null)
        {
            return dest;
        }

        return dest;
    }

    /// <summary>
    /// Program output settings use a 48-byte block.
    /// </summary>
    internal static GeneratedClasses.CProgramOutputSettings* ToNative(SnagitCommonDotNet.ProgramOutput.ProgramOutputSettings source)
    {
        if ((object)source == null)
        {
            return null;
        }

        var dest = (GeneratedClasses.CProgramOutputSettings*)Allocate(48ul);
        GeneratedClasses.CProgramOutputSettings* native = null;
        try
        {
            if (dest != null)
            {
                native = Construct(dest);
            }
        }
        catch
        {
            Deallocate((void*)dest, 48ul);
            throw;
        }

        return PopulateNative(source, native);
    }

    /// <summary>
    /// A null pointer gives null; otherwise Populate fills a new program output settings object.
    /// </summary>
    internal static SnagitCommonDotNet.ProgramOutput.ProgramOutputSettings FromNative(GeneratedClasses.CProgramOutputSettings* source)
    {
        if (source == null)
        {
            return null;
        }

        return Populate(source, new SnagitCommonDotNet.ProgramOutput.ProgramOutputSettings());
    }

    /// <summary>
    /// Step capture items need 80 bytes; the Deallocate on the failure path repeats that size.
    /// </summary>
    internal static GeneratedClasses.CStepCaptureItem* ToNative(SnagitCommonDotNet.Outputs.StepCaptureItem source)
    {
        if ((object)source == null)
        {
            return null;
        }

        var dest = (GeneratedClasses.CStepCaptureItem*)Allocate(80ul);
        GeneratedClasses.CStepCaptureItem* native = null;
        try
        {
            if (dest != null)
            {
                native = Construct(dest);
            }
        }
        catch
        {
            Deallocate((void*)dest, 80ul);
            throw;
        }

        return PopulateNative(source, native);
    }

    /// <summary>
    /// Builds a new step capture item from the native one through Populate.
    /// </summary>
    internal static SnagitCommonDotNet.Outputs.StepCaptureItem FromNative(GeneratedClasses.CStepCaptureItem* source)
    {
        if (source == null)
        {
            return null;
        }

        return Populate(source, new SnagitCommonDotNet.Outputs.StepCaptureItem());
    }

    /// <summary>
    /// Document info uses 232 bytes, the second-largest block here after the capture settings.
    /// </summary>
    internal static GeneratedClasses.CDocumentInfo* ToNative(SnagitCommonDotNet.Outputs.DocumentInfo source)
    {
        if ((object)source == null)
        {
            return null;
        }

        var dest = (GeneratedClasses.CDocumentInfo*)Allocate(232ul);
        GeneratedClasses.CDocumentInfo* native = null;
        try
        {
            if (dest != null)
            {
                native = Construct(dest);
            }
        }
        catch
        {
            Deallocate((void*)dest, 232ul);
            throw;
        }

        return PopulateNative(source, native);
    }

    /// <summary>
    /// A null pointer gives null; otherwise a new document info object filled by Populate.
    /// </summary>
    internal static SnagitCommonDotNet.Outputs.DocumentInfo FromNative(GeneratedClasses.CDocumentInfo* source)
    {
        if (source == null)
        {
            return null;
        }

        return Populate(source, new SnagitCommonDotNet.Outputs.DocumentInfo());
    }

    #endregion
}
