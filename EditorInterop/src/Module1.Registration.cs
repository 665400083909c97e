/*
 * Bridges native editor objects and managed code in four ways. It moves arrays of 4-byte pointers
 * through an MFC archive in bounded chunks, picking the direction from a mode word at byte 24 of
 * the archive, which IsStoring also reads. It builds native interop objects by allocating raw
 * memory, running an initializer on it, and freeing the block if that initializer throws. It wraps
 * native controller pointers in managed wrappers and registers them in a dependency container, and
 * it passes exit routines to _atexit_m. It also handles a family of function slots whose whole
 * visible state is one int at byte 36; InitializeFunction has to run before IsEmpty or GetImpl
 * give meaningful answers.
 */
using System.Runtime.InteropServices;
using GeneratedClasses;
#pragma warning disable 108
#pragma warning disable 114
#pragma warning disable 169
#pragma warning disable 626
#pragma warning disable 649


internal partial class Module1
{
    /// <summary>
    /// Byte offset, inside the archive object, of the int whose low bit the three serialize helpers
    /// and IsStoring test. A set bit sends transfers down the loading path.
    /// </summary>
    private const int ArchiveModeOffset = 24;
    /// <summary>
    /// Mask for that low bit. For example, a mode word of 5 has the bit set and selects the loading
    /// path, while 4 selects the storing path.
    /// </summary>
    private const int ArchiveLoadFlag = 1;
    /// <summary>
    /// Largest number of elements moved in one transfer. 536870911 times PointerSize is 2147483644
    /// bytes, which fits in a uint and stays below int.MaxValue, so byteCount never wraps.
    /// </summary>
    private const uint MaxElementsPerChunk = 536870911u;
    /// <summary>
    /// Bytes per element. The serialize loops multiply by this value, so the element arrays are
    /// handled as packed 4-byte pointers.
    /// </summary>
    private const uint PointerSize = 4u;
    /// <summary>
    /// Cause code passed to AfxThrowArchiveException whenever a transfer returns fewer bytes than
    /// were requested.
    /// </summary>
    private const int ArchiveEndOfFile = 3;
    /// <summary>
    /// Byte offset of the int that the function-slot helpers zero, test and hand back as a pointer.
    /// Every InitializeFunction, IsEmpty and GetImpl below uses this same position, so the slot
    /// types must all keep that int at byte 36.
    /// </summary>
    private const int FunctionImplOffset = 36;

    /// <summary>
    /// Moves count pointer-sized entries between the archive and elements, in chunks of at most
    /// MaxElementsPerChunk. The archive's load bit chooses the direction. A count of 0 skips the
    /// loop and touches neither buffer, even when elements is null.
    /// </summary>
    internal static unsafe void SerializeDetailsItemElements(CArchive* archive, CInteropDetailsItem** elements, int count)
    {
        // A null array is rejected only when there is something to transfer.
        if (count != 0 && elements == null)
        {
            AfxThrowInvalidArgException();
        }

        // The mode is read once, before the loop, so every chunk of one call goes in the same
        // direction.
        bool isLoading = (*(int*)((byte*)archive + ArchiveModeOffset) & ArchiveLoadFlag) != 0;
        uint remaining = (uint)count;
        byte* cursor = (byte*)elements;
        while (remaining > 0u)
        {
            // Worked example: count 3 gives a single pass with chunk 3 and byteCount 12. Count
            // 600000000 gives a first chunk of 536870911 and a second of 63129089.
            uint chunk = remaining >= MaxElementsPerChunk ? MaxElementsPerChunk : remaining;
            uint byteCount = chunk * PointerSize;
            if (isLoading)
            {
                // If eid returns any count other than byteCount, the transfer stops with the
                // end-of-file cause. Entries already filled by earlier chunks stay as they are.
                if (eid(archive, cursor, byteCount) != byteCount)
                {
                    AfxThrowArchiveException(ArchiveEndOfFile, null);
                    return;
                }
            }
            else
            {
                // On the storing path the result of eie is not checked.
                eie(archive, cursor, byteCount);
            }

            // Both counters advance by the same chunk, so cursor always points at the first entry
            // not yet transferred. With chunk 3, cursor moves 12 bytes.
            remaining -= chunk;
            cursor += byteCount;
        }
    }

    /// <summary>
    /// Same chunked transfer as SerializeDetailsItemElements, applied to an array of undo-stack
    /// entry pointers. Only the element pointer type differs, so the archived layout is the same:
    /// count times 4 raw bytes.
    /// </summary>
    internal static unsafe void SerializeUndoStackElements(CArchive* archive, CUndoStackEntry** elements, int count)
    {
        if (count != 0 && elements == null)
        {
            AfxThrowInvalidArgException();
        }

        // A clear bit here sends each chunk through eie instead of eid.
        bool isLoading = (*(int*)((byte*)archive + ArchiveModeOffset) & ArchiveLoadFlag) != 0;
        uint remaining = (uint)count;
        byte* cursor = (byte*)elements;
        while (remaining > 0u)
        {
            uint chunk = remaining >= MaxElementsPerChunk ? MaxElementsPerChunk : remaining;
            uint byteCount = chunk * PointerSize;
            if (isLoading)
            {
                // The chunk is accepted only if the byte count comes back exactly; a partial
                // result raises the archive exception with cause 3.
                if (eid(archive, cursor, byteCount) != byteCount)
                {
                    AfxThrowArchiveException(ArchiveEndOfFile, null);
                    return;
                }
            }
            else
            {
                eie(archive, cursor, byteCount);
            }

            // Remaining reaches exactly 0 because a chunk is never larger than what is left.
            remaining -= chunk;
            cursor += byteCount;
        }
    }

    /// <summary>
    /// Third copy of the chunked pointer transfer, for recent-file entries. A change to the chunk
    /// rule or the mode test has to be made in all three helpers to keep them consistent.
    /// </summary>
    internal static unsafe void SerializeRecentFileElements(CArchive* archive, CInteropRecentFile** elements, int count)
    {
        if (count != 0 && elements == null)
        {
            AfxThrowInvalidArgException();
        }

        bool isLoading = (*(int*)((byte*)archive + ArchiveModeOffset) & ArchiveLoadFlag) != 0;
        uint remaining = (uint)count;
        byte* cursor = (byte*)elements;
        while (remaining > 0u)
        {
            uint chunk = remaining >= MaxElementsPerChunk ? MaxElementsPerChunk : remaining;
            uint byteCount = chunk * PointerSize;
            if (isLoading)
            {
                // The result is compared with the bytes requested for this chunk, not with the
                // total for the whole array.
                if (eid(archive, cursor, byteCount) != byteCount)
                {
                    AfxThrowArchiveException(ArchiveEndOfFile, null);
                    return;
                }
            }
            else
            {
                eie(archive, cursor, byteCount);
            }

            remaining -= chunk;
            // Advancing by byteCount rather than by chunk keeps the byte pointer aligned to whole
            // 4-byte entries.
            cursor += byteCount;
        }
    }

    internal static unsafe void DumpObject(CObject* obj, CDumpContext* dumpContext)
    {
    }

    internal static unsafe void AssertValidObject(CObject* obj)
    {
    }

    /// <summary>
    /// Requires eid to return exactly count. For example, asking for 16 bytes and getting 10 raises
    /// the end-of-file archive exception rather than leaving a partly filled buffer unreported.
    /// </summary>
    internal static unsafe void ReadExact(CArchive* archive, void* buffer, uint count)
    {
        if (eid(archive, buffer, count) != count)
        {
            AfxThrowArchiveException(ArchiveEndOfFile, null);
        }
    }

    /// <summary>
    /// Forwards to delete without a size, unlike the Create helpers, which free with the allocation
    /// size when construction throws.
    /// </summary>
    internal static unsafe void DeleteObject(void* pointer)
    {
        delete(pointer);
    }

    /// <summary>
    /// Returns its argument unchanged, with no adjustment or check.
    /// </summary>
    internal static unsafe CObject* AsObject(CObject* obj)
    {
        return obj;
    }

    /// <summary>
    /// Returns 1 when the load bit is clear and 0 when it is set. Worked: a mode word of 0 gives ~0
    /// &amp; 1 = 1; a word of 1 gives ~1 &amp; 1 = 0. Only bit 0 counts, so a word of 6 also gives
    /// 1.
    /// </summary>
    internal static unsafe int IsStoring(CArchive* archive)
    {
        return ~*(int*)((byte*)archive + ArchiveModeOffset) & ArchiveLoadFlag;
    }

    internal static unsafe void SerializeObject(CObject* obj, CArchive* archive)
    {
    }

    internal static unsafe void ValidateObject(CObject* obj)
    {
    }

    /// <summary>
    /// Passes the address of cyq to _atexit_m. The sixteen RegisterExitHandler methods differ only
    /// in which routine's address they pass, and each passes a different one, cyq through czu.
    /// </summary>
    internal static unsafe void RegisterExitHandler1()
    {
        _atexit_m(&cyq);
    }

    internal static unsafe void RegisterExitHandler2()
    {
        _atexit_m(&cys);
    }

    internal static unsafe void RegisterExitHandler3()
    {
        _atexit_m(&cyu);
    }

    internal static unsafe void RegisterExitHandler4()
    {
        _atexit_m(&cyw);
    }

    internal static unsafe void RegisterExitHandler5()
    {
        _atexit_m(&cyy);
    }

    internal static unsafe void RegisterExitHandler6()
    {
        _atexit_m(&cza);
    }

    internal static unsafe void RegisterExitHandler7()
    {
        _atexit_m(&czc);
    }

    internal static unsafe void RegisterExitHandler8()
    {
        _atexit_m(&cze);
    }

    internal static unsafe void RegisterExitHandler9()
    {
        _atexit_m(&czg);
    }

    internal static unsafe void RegisterExitHandler10()
    {
        _atexit_m(&czi);
    }

    internal static unsafe void RegisterExitHandler11()
    {
        _atexit_m(&czk);
    }

    internal static unsafe void RegisterExitHandler12()
    {
        _atexit_m(&czm);
    }

    internal static unsafe void RegisterExitHandler13()
    {
        _atexit_m(&czo);
    }

    internal static unsafe void RegisterExitHandler14()
    {
        _atexit_m(&czq);
    }

    internal static unsafe void RegisterExitHandler15()
    {
        _atexit_m(&czs);
    }

    internal static unsafe void RegisterExitHandler16()
    {
        // Last of the sixteen exit registrations; czu is the only routine this method hands over.
        _atexit_m(&czu);
    }

    /// <summary>
    /// Builds a managed wrapper around the native pointer and registers it as the instance for
    /// Panels.IPanelController. Anything that later resolves that interface from
    /// DependencyContainer reaches this native controller through the wrapper. The pointer goes to
    /// the wrapper constructor without a null test.
    /// </summary>
    internal static unsafe void RegisterPanelController(IPanelController* controller)
    {
        ObsaDex.DependencyInjection.Dependency.DependencyContainer.RegisterInstance<Panels.IPanelController>(new ManagedPanelControllerParameterWrapper(controller));
    }

    /// <summary>
    /// The same wrap-and-register pattern, keyed on ToolsManager.IToolsManagerController. Each
    /// Register method pairs one native controller type with exactly one managed interface and its
    /// own wrapper class.
    /// </summary>
    internal static unsafe void RegisterToolsManagerController(IToolsManagerController* controller)
    {
        ObsaDex.DependencyInjection.Dependency.DependencyContainer.RegisterInstance<ToolsManager.IToolsManagerController>(new ManagedToolsManagerControllerParameterWrapper(controller));
    }

    internal static unsafe void RegisterEffectsPanelController(IEffectsPanelController* controller)
    {
        ObsaDex.DependencyInjection.Dependency.DependencyContainer.RegisterInstance<EffectsPanel.IEffectsPanelController>(new ManagedEffectsPanelControllerParameterWrapper(controller));
    }

    /// <summary>
    /// Registers a Zoom.IZoomController. The wrapper, not the raw pointer, is what the container
    /// holds.
    /// </summary>
    internal static unsafe void RegisterZoomController(IZoomController* controller)
    {
        ObsaDex.DependencyInjection.Dependency.DependencyContainer.RegisterInstance<Zoom.IZoomController>(new ManagedZoomControllerParameterWrapper(controller));
    }

    internal static unsafe void RegisterBottomPanelController(IBottomPanelController* controller)
    {
        ObsaDex.DependencyInjection.Dependency.DependencyContainer.RegisterInstance<BottomPanel.IBottomPanelController>(new ManagedBottomPanelControllerParameterWrapper(controller));
    }

    internal static unsafe void RegisterEditorShareManagerController(IEditorShareManagerController* controller)
    {
        ObsaDex.DependencyInjection.Dependency.DependencyContainer.RegisterInstance<EditorShareManager.IEditorShareManagerController>(new ManagedEditorShareManagerControllerParameterWrapper(controller));
    }

    /// <summary>
    /// From here on, the managed interfaces come from EditorDotNet namespaces; the registration
    /// shape is unchanged.
    /// </summary>
    internal static unsafe void RegisterContextMenuController(IContextMenuController* controller)
    {
        ObsaDex.DependencyInjection.Dependency.DependencyContainer.RegisterInstance<EditorDotNet.IContextMenuController>(new ManagedContextMenuControllerParameterWrapper(controller));
    }

    internal static unsafe void RegisterPaintPropertiesController(IPaintPropertiesController* controller)
    {
        ObsaDex.DependencyInjection.Dependency.DependencyContainer.RegisterInstance<EditorDotNet.IPaintPropertiesController>(new ManagedPaintPropertiesControllerParameterWrapper(controller));
    }

    internal static unsafe void RegisterToolGalleryController(IToolGalleryController* controller)
    {
        ObsaDex.DependencyInjection.Dependency.DependencyContainer.RegisterInstance<EditorDotNet.IToolGalleryController>(new ManagedToolGalleryControllerParameterWrapper(controller));
    }

    internal static unsafe void RegisterTaggingController(ITaggingController* controller)
    {
        // The key is the Tagging sub-namespace interface, so resolving a similarly named interface
        // from another namespace will not find this instance.
        ObsaDex.DependencyInjection.Dependency.DependencyContainer.RegisterInstance<EditorDotNet.Tagging.ITaggingController>(new ManagedTaggingControllerParameterWrapper(controller));
    }

    internal static unsafe void RegisterNewImageController(INewImageController* controller)
    {
        ObsaDex.DependencyInjection.Dependency.DependencyContainer.RegisterInstance<EditorDotNet.NewImageDialog.INewImageController>(new ManagedNewImageControllerParameterWrapper(controller));
    }

    internal static unsafe void RegisterEditorOptionsController(IEditorOptionsController* controller)
    {
        ObsaDex.DependencyInjection.Dependency.DependencyContainer.RegisterInstance<EditorDotNet.Options.IEditorOptionsController>(new ManagedEditorOptionsControllerParameterWrapper(controller));
    }

    internal static unsafe void RegisterEditorStateManagerController(IEditorStateManagerController* controller)
    {
        ObsaDex.DependencyInjection.Dependency.DependencyContainer.RegisterInstance<EditorDotNet.Utils.IEditorStateManagerController>(new ManagedEditorStateManagerControllerParameterWrapper(controller));
    }

    internal static unsafe void RegisterTopPanelController(ITopPanelController* controller)
    {
        ObsaDex.DependencyInjection.Dependency.DependencyContainer.RegisterInstance<EditorDotNet.TopPanel.ITopPanelController>(new ManagedTopPanelControllerParameterWrapper(controller));
    }

    internal static unsafe void RegisterEditorProgressBarController(IEditorProgressBarController* controller)
    {
        ObsaDex.DependencyInjection.Dependency.DependencyContainer.RegisterInstance<EditorDotNet.EditorProgressBar.IEditorProgressBarController>(new ManagedEditorProgressBarControllerParameterWrapper(controller));
    }

    internal static unsafe void RegisterCreateGifDialogController(ICreateGifDialogController* controller)
    {
        // Last of the sixteen controller registrations, for the GIF-creation dialog interface.
        ObsaDex.DependencyInjection.Dependency.DependencyContainer.RegisterInstance<EditorDotNet.CreateGifDialog.ICreateGifDialogController>(new ManagedCreateGifDialogControllerParameterWrapper(controller));
    }

    internal static unsafe IPanelInterop* CreatePanelInterop()
    {
        CPanelInterop* memory = (CPanelInterop*)@new(8u);
        // Set only after the initializer returns, so the finally block can tell a normal exit from
        // an exception.
        bool constructed = false;
        CPanelInterop* instance;
        try
        {
            instance = memory != null ? btf(memory) : null;
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                // The size passed here must equal the size given to @new above.
                delete(memory, 8u);
            }
        }

        // The cast keeps the address; no offset is applied between the concrete type and the
        // interface type.
        return (IPanelInterop*)instance;
    }

    /// <summary>
    /// Same allocate, construct and free-on-throw sequence, with btq as the initializer.
    /// </summary>
    internal static unsafe IToolsManagerInterop* CreateToolsManagerInterop()
    {
        CToolsManagerInterop* memory = (CToolsManagerInterop*)@new(8u);
        bool constructed = false;
        CToolsManagerInterop* instance;
        try
        {
            // The method returns whatever the initializer returns, not memory itself, so the
            // caller receives the address btq yields.
            instance = memory != null ? btq(memory) : null;
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(memory, 8u);
            }
        }

        return (IToolsManagerInterop*)instance;
    }

    /// <summary>
    /// Side panel factory: 8 bytes, initialized by btx. Like its neighbours, it has no matching
    /// Register method in this class.
    /// </summary>
    internal static unsafe ISidePanelInterop* CreateSidePanelInterop()
    {
        CSidePanelInterop* memory = (CSidePanelInterop*)@new(8u);
        bool constructed = false;
        CSidePanelInterop* instance;
        try
        {
            instance = memory != null ? btx(memory) : null;
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(memory, 8u);
            }
        }

        return (ISidePanelInterop*)instance;
    }

    internal static unsafe IZoomInterop* CreateZoomInterop()
    {
        CZoomInterop* memory = (CZoomInterop*)@new(8u);
        bool constructed = false;
        CZoomInterop* instance;
        try
        {
            instance = memory != null ? bup(memory) : null;
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(memory, 8u);
            }
        }

        return (IZoomInterop*)instance;
    }

    internal static unsafe IBottomPanelInterop* CreateBottomPanelInterop()
    {
        CBottomPanelInterop* memory = (CBottomPanelInterop*)@new(12u);
        bool constructed = false;
        CBottomPanelInterop* instance;
        try
        {
            instance = memory != null ? bux(memory) : null;
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                // Frees with the same 12 used for the allocation.
                delete(memory, 12u);
            }
        }

        return (IBottomPanelInterop*)instance;
    }

    internal static unsafe IEditorShareManagerInterop* CreateEditorShareManagerInterop()
    {
        CEditorShareManagerInterop* memory = (CEditorShareManagerInterop*)@new(8u);
        bool constructed = false;
        CEditorShareManagerInterop* instance;
        try
        {
            instance = memory != null ? bvt(memory) : null;
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(memory, 8u);
            }
        }

        return (IEditorShareManagerInterop*)instance;
    }

    internal static unsafe IInteropContextMenu* CreateInteropContextMenu()
    {
        CInteropContextMenu* memory = (CInteropContextMenu*)@new(8u);
        bool constructed = false;
        CInteropContextMenu* instance;
        try
        {
            instance = memory != null ? bvy(memory) : null;
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(memory, 8u);
            }
        }

        return (IInteropContextMenu*)instance;
    }

    /// <summary>
    /// Allocates and initializes a crop floaty through bwc, with the same null and exception
    /// handling as the panel factory.
    /// </summary>
    internal static unsafe ICropFloaty* CreateCropFloaty()
    {
        CCropFloaty* memory = (CCropFloaty*)@new(8u);
        bool constructed = false;
        CCropFloaty* instance;
        try
        {
            instance = memory != null ? bwc(memory) : null;
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(memory, 8u);
            }
        }

        return (ICropFloaty*)instance;
    }

    internal static unsafe IPaintPropertiesInterop* CreatePaintPropertiesInterop()
    {
        CPaintPropertiesInterop* memory = (CPaintPropertiesInterop*)@new(8u);
        bool constructed = false;
        CPaintPropertiesInterop* instance;
        try
        {
            instance = memory != null ? bwg(memory) : null;
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(memory, 8u);
            }
        }

        return (IPaintPropertiesInterop*)instance;
    }

    /// <summary>
    /// Global paint properties, initialized by bym. It returns a separate object from the one
    /// CreatePaintPropertiesInterop builds; each call allocates a fresh block.
    /// </summary>
    internal static unsafe IGlobalPaintProperties* CreateGlobalPaintProperties()
    {
        CGlobalPaintProperties* memory = (CGlobalPaintProperties*)@new(8u);
        bool constructed = false;
        CGlobalPaintProperties* instance;
        try
        {
            instance = memory != null ? bym(memory) : null;
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(memory, 8u);
            }
        }

        return (IGlobalPaintProperties*)instance;
    }

    internal static unsafe IQuickstylesPaintProperties* CreateQuickstylesPaintProperties()
    {
        CQuickstylesPaintProperties* memory = (CQuickstylesPaintProperties*)@new(8u);
        bool constructed = false;
        CQuickstylesPaintProperties* instance;
        try
        {
            instance = memory != null ? cay(memory) : null;
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(memory, 8u);
            }
        }

        return (IQuickstylesPaintProperties*)instance;
    }

    /// <summary>
    /// Tool gallery manager via cdg. A null allocation yields a null interface pointer, so callers
    /// must test the result.
    /// </summary>
    internal static unsafe IInteropToolGalleryManager* CreateInteropToolGalleryManager()
    {
        CInteropToolGalleryManager* memory = (CInteropToolGalleryManager*)@new(8u);
        bool constructed = false;
        CInteropToolGalleryManager* instance;
        try
        {
            instance = memory != null ? cdg(memory) : null;
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(memory, 8u);
            }
        }

        return (IInteropToolGalleryManager*)instance;
    }

    internal static unsafe ITextFloaty* CreateTextFloaty()
    {
        CTextFloaty* memory = (CTextFloaty*)@new(8u);
        bool constructed = false;
        CTextFloaty* instance;
        try
        {
            instance = memory != null ? cdn(memory) : null;
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(memory, 8u);
            }
        }

        return (ITextFloaty*)instance;
    }

    internal static unsafe ITaggingInterop* CreateTaggingInterop()
    {
        CTaggingInterop* memory = (CTaggingInterop*)@new(8u);
        bool constructed = false;
        CTaggingInterop* instance;
        try
        {
            instance = memory != null ? cdu(memory) : null;
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(memory, 8u);
            }
        }

        return (ITaggingInterop*)instance;
    }

    internal static unsafe INewImageDialog* CreateNewImageDialog()
    {
        CNewImageDialog* memory = (CNewImageDialog*)@new(8u);
        bool constructed = false;
        CNewImageDialog* instance;
        try
        {
            instance = memory != null ? cea(memory) : null;
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(memory, 8u);
            }
        }

        return (INewImageDialog*)instance;
    }

    /// <summary>
    /// Details view via cee, 8 bytes.
    /// </summary>
    internal static unsafe IDetailsView* CreateDetailsView()
    {
        CDetailsView* memory = (CDetailsView*)@new(8u);
        bool constructed = false;
        CDetailsView* instance;
        try
        {
            instance = memory != null ? cee(memory) : null;
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(memory, 8u);
            }
        }

        return (IDetailsView*)instance;
    }

    internal static unsafe IEditorOptionsInterop* CreateEditorOptionsInterop()
    {
        CEditorOptionsInterop* memory = (CEditorOptionsInterop*)@new(8u);
        bool constructed = false;
        CEditorOptionsInterop* instance;
        try
        {
            instance = memory != null ? cej(memory) : null;
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(memory, 8u);
            }
        }

        return (IEditorOptionsInterop*)instance;
    }

    /// <summary>
    /// Window command manager via ceo. No exception is caught here; the finally block only releases
    /// memory and then lets the exception continue.
    /// </summary>
    internal static unsafe IWindowCommandManagerInterop* CreateWindowCommandManagerInterop()
    {
        CWindowCommandManagerInterop* memory = (CWindowCommandManagerInterop*)@new(8u);
        bool constructed = false;
        CWindowCommandManagerInterop* instance;
        try
        {
            instance = memory != null ? ceo(memory) : null;
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(memory, 8u);
            }
        }

        return (IWindowCommandManagerInterop*)instance;
    }

    internal static unsafe IEditorStateManagerInterop* CreateEditorStateManagerInterop()
    {
        CEditorStateManagerInterop* memory = (CEditorStateManagerInterop*)@new(8u);
        bool constructed = false;
        CEditorStateManagerInterop* instance;
        try
        {
            instance = memory != null ? cfb(memory) : null;
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(memory, 8u);
            }
        }

        return (IEditorStateManagerInterop*)instance;
    }

    internal static unsafe ITopPanelInterop* CreateTopPanelInterop()
    {
        CTopPanelInterop* memory = (CTopPanelInterop*)@new(8u);
        bool constructed = false;
        CTopPanelInterop* instance;
        try
        {
            instance = memory != null ? cgs(memory) : null;
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(memory, 8u);
            }
        }

        return (ITopPanelInterop*)instance;
    }

    internal static unsafe IEditorProgressBar* CreateEditorProgressBar()
    {
        CEditorProgressBar* memory = (CEditorProgressBar*)@new(8u);
        bool constructed = false;
        CEditorProgressBar* instance;
        try
        {
            instance = memory != null ? chr(memory) : null;
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(memory, 8u);
            }
        }

        return (IEditorProgressBar*)instance;
    }

    internal static unsafe IDeleteFileDialog* CreateDeleteFileDialog()
    {
        CDeleteFileDialog* memory = (CDeleteFileDialog*)@new(8u);
        bool constructed = false;
        CDeleteFileDialog* instance;
        try
        {
            instance = memory != null ? chw(memory) : null;
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(memory, 8u);
            }
        }

        return (IDeleteFileDialog*)instance;
    }

    /// <summary>
    /// Last factory; cib initializes the GIF dialog object in the 8-byte block.
    /// </summary>
    internal static unsafe ICreateGifDialog* CreateCreateGifDialog()
    {
        CCreateGifDialog* memory = (CCreateGifDialog*)@new(8u);
        bool constructed = false;
        CCreateGifDialog* instance;
        try
        {
            instance = memory != null ? cib(memory) : null;
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(memory, 8u);
            }
        }

        return (ICreateGifDialog*)instance;
    }

    /// <summary>
    /// Reinterprets the pointer as std.il and calls dgx. The std.il overload further down calls the
    /// same routine, so both types share one teardown.
    /// </summary>
    internal static unsafe void DestroyFunction(std.ik* function)
    {
        dgx((std.il*)function);
    }

    /// <summary>
    /// Writes 0 to the int at FunctionImplOffset and returns the same pointer, leaving all other
    /// bytes as they were. Afterwards, IsEmpty on the matching slot type reports true and GetImpl
    /// returns null.
    /// </summary>
    internal static unsafe std.ik* InitializeFunction(std.ik* function)
    {
        *(int*)((byte*)function + FunctionImplOffset) = 0;
        return function;
    }

    /// <summary>
    /// std.ij is torn down as std.im through dgz, the routine the std.im overload also uses.
    /// </summary>
    internal static unsafe void DestroyFunction(std.ij* function)
    {
        dgz((std.im*)function);
    }

    internal static unsafe std.ij* InitializeFunction(std.ij* function)
    {
        *(int*)((byte*)function + FunctionImplOffset) = 0;
        return function;
    }

    /// <summary>
    /// std.ii is handed on as std.io to dhb.
    /// </summary>
    internal static unsafe void DestroyFunction(std.ii* function)
    {
        dhb((std.io*)function);
    }

    internal static unsafe std.ii* InitializeFunction(std.ii* function)
    {
        *(int*)((byte*)function + FunctionImplOffset) = 0;
        return function;
    }

    /// <summary>
    /// std.ih goes to dhd as std.ip.
    /// </summary>
    internal static unsafe void DestroyFunction(std.ih* function)
    {
        dhd((std.ip*)function);
    }

    internal static unsafe std.ih* InitializeFunction(std.ih* function)
    {
        *(int*)((byte*)function + FunctionImplOffset) = 0;
        return function;
    }

    /// <summary>
    /// std.ig goes to dhf as std.iq.
    /// </summary>
    internal static unsafe void DestroyFunction(std.ig* function)
    {
        dhf((std.iq*)function);
    }

    internal static unsafe std.ig* InitializeFunction(std.ig* function)
    {
        *(int*)((byte*)function + FunctionImplOffset) = 0;
        return function;
    }

    /// <summary>
    /// std.ie is handed on as std.ir to dhh.
    /// </summary>
    internal static unsafe void DestroyFunction(std.ie* function)
    {
        dhh((std.ir*)function);
    }

    internal static unsafe std.ie* InitializeFunction(std.ie* function)
    {
        *(int*)((byte*)function + FunctionImplOffset) = 0;
        return function;
    }

    /// <summary>
    /// std.ic goes to dhj as std.it.
    /// </summary>
    internal static unsafe void DestroyFunction(std.ic* function)
    {
        dhj((std.it*)function);
    }

    internal static unsafe std.ic* InitializeFunction(std.ic* function)
    {
        *(int*)((byte*)function + FunctionImplOffset) = 0;
        return function;
    }

    /// <summary>
    /// std.ib goes to dhl as std.iu.
    /// </summary>
    internal static unsafe void DestroyFunction(std.ib* function)
    {
        dhl((std.iu*)function);
    }

    internal static unsafe std.ib* InitializeFunction(std.ib* function)
    {
        *(int*)((byte*)function + FunctionImplOffset) = 0;
        return function;
    }

    /// <summary>
    /// std.ia goes to dhn as std.iv.
    /// </summary>
    internal static unsafe void DestroyFunction(std.ia* function)
    {
        dhn((std.iv*)function);
    }

    internal static unsafe std.ia* InitializeFunction(std.ia* function)
    {
        *(int*)((byte*)function + FunctionImplOffset) = 0;
        return function;
    }

    /// <summary>
    /// std.hz goes to dhp as std.iw.
    /// </summary>
    internal static unsafe void DestroyFunction(std.hz* function)
    {
        dhp((std.iw*)function);
    }

    internal static unsafe std.hz* InitializeFunction(std.hz* function)
    {
        *(int*)((byte*)function + FunctionImplOffset) = 0;
        return function;
    }

    /// <summary>
    /// std.hy goes to dhr as std.ix.
    /// </summary>
    internal static unsafe void DestroyFunction(std.hy* function)
    {
        dhr((std.ix*)function);
    }

    internal static unsafe std.hy* InitializeFunction(std.hy* function)
    {
        *(int*)((byte*)function + FunctionImplOffset) = 0;
        return function;
    }

    /// <summary>
    /// std.hx goes to dht as std.iy.
    /// </summary>
    internal static unsafe void DestroyFunction(std.hx* function)
    {
        dht((std.iy*)function);
    }

    internal static unsafe std.hx* InitializeFunction(std.hx* function)
    {
        *(int*)((byte*)function + FunctionImplOffset) = 0;
        return function;
    }

    /// <summary>
    /// std.hw goes to dhv as std.iz.
    /// </summary>
    internal static unsafe void DestroyFunction(std.hw* function)
    {
        dhv((std.iz*)function);
    }

    internal static unsafe std.hw* InitializeFunction(std.hw* function)
    {
        *(int*)((byte*)function + FunctionImplOffset) = 0;
        return function;
    }

    /// <summary>
    /// std.hv goes to dhx as std.ja.
    /// </summary>
    internal static unsafe void DestroyFunction(std.hv* function)
    {
        dhx((std.ja*)function);
    }

    internal static unsafe std.hv* InitializeFunction(std.hv* function)
    {
        *(int*)((byte*)function + FunctionImplOffset) = 0;
        return function;
    }

    /// <summary>
    /// std.hu goes to dhz as std.jb.
    /// </summary>
    internal static unsafe void DestroyFunction(std.hu* function)
    {
        dhz((std.jb*)function);
    }

    internal static unsafe std.hu* InitializeFunction(std.hu* function)
    {
        *(int*)((byte*)function + FunctionImplOffset) = 0;
        return function;
    }

    /// <summary>
    /// Last of the sixteen cast-and-forward teardown overloads: std.ht goes to dib as std.jc.
    /// </summary>
    internal static unsafe void DestroyFunction(std.ht* function)
    {
        dib((std.jc*)function);
    }

    /// <summary>
    /// Same zeroing as the other overloads; only the offset-36 int is touched.
    /// </summary>
    internal static unsafe std.ht* InitializeFunction(std.ht* function)
    {
        *(int*)((byte*)function + FunctionImplOffset) = 0;
        return function;
    }

    /// <summary>
    /// Reads the 4-byte int at FunctionImplOffset and returns it as a std.jd pointer, so a zeroed
    /// slot yields null. It does not consult IsEmpty first.
    /// </summary>
    internal static unsafe std.jd* GetImpl(std.il* function)
    {
        return (std.jd*)*(int*)((byte*)function + FunctionImplOffset);
    }

    /// <summary>
    /// U1 marshalling returns the bool to native callers as a single byte.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEmpty(std.il* function)
    {
        // True exactly when the slot int is 0, which is the state InitializeFunction leaves
        // behind.
        return *(int*)((byte*)function + FunctionImplOffset) == 0;
    }

    /// <summary>
    /// Also reached through the std.ik overload above, which converts to std.il before calling
    /// here.
    /// </summary>
    internal static unsafe void DestroyFunction(std.il* function)
    {
        dgx(function);
    }

    internal static unsafe std.il* InitializeFunction(std.il* function)
    {
        *(int*)((byte*)function + FunctionImplOffset) = 0;
        return function;
    }

    /// <summary>
    /// Same read as the std.il version, typed as std.je.
    /// </summary>
    internal static unsafe std.je* GetImpl(std.im* function)
    {
        return (std.je*)*(int*)((byte*)function + FunctionImplOffset);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEmpty(std.im* function)
    {
        // Empty and null GetImpl always agree, because both read the same int.
        return *(int*)((byte*)function + FunctionImplOffset) == 0;
    }

    /// <summary>
    /// Also reached through the std.ij overload, which converts to std.im.
    /// </summary>
    internal static unsafe void DestroyFunction(std.im* function)
    {
        dgz(function);
    }

    internal static unsafe std.im* InitializeFunction(std.im* function)
    {
        *(int*)((byte*)function + FunctionImplOffset) = 0;
        return function;
    }

    /// <summary>
    /// Reads the slot int as a std.jf pointer.
    /// </summary>
    internal static unsafe std.jf* GetImpl(std.io* function)
    {
        return (std.jf*)*(int*)((byte*)function + FunctionImplOffset);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEmpty(std.io* function)
    {
        return *(int*)((byte*)function + FunctionImplOffset) == 0;
    }

    /// <summary>
    /// Shared with the std.ii overload, which converts to std.io before reaching dhb.
    /// </summary>
    internal static unsafe void DestroyFunction(std.io* function)
    {
        dhb(function);
    }

    internal static unsafe std.io* InitializeFunction(std.io* function)
    {
        *(int*)((byte*)function + FunctionImplOffset) = 0;
        return function;
    }

    /// <summary>
    /// Reads the slot int as a std.jg pointer.
    /// </summary>
    internal static unsafe std.jg* GetImpl(std.ip* function)
    {
        return (std.jg*)*(int*)((byte*)function + FunctionImplOffset);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEmpty(std.ip* function)
    {
        return *(int*)((byte*)function + FunctionImplOffset) == 0;
    }

    /// <summary>
    /// Shared with the std.ih overload through dhd.
    /// </summary>
    internal static unsafe void DestroyFunction(std.ip* function)
    {
        dhd(function);
    }

    internal static unsafe std.ip* InitializeFunction(std.ip* function)
    {
        *(int*)((byte*)function + FunctionImplOffset) = 0;
        return function;
    }

    /// <summary>
    /// Reads the slot int as a std.jh pointer.
    /// </summary>
    internal static unsafe std.jh* GetImpl(std.iq* function)
    {
        return (std.jh*)*(int*)((byte*)function + FunctionImplOffset);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEmpty(std.iq* function)
    {
        return *(int*)((byte*)function + FunctionImplOffset) == 0;
    }

    /// <summary>
    /// Shared with the std.ig overload through dhf.
    /// </summary>
    internal static unsafe void DestroyFunction(std.iq* function)
    {
        dhf(function);
    }

    internal static unsafe std.iq* InitializeFunction(std.iq* function)
    {
        *(int*)((byte*)function + FunctionImplOffset) = 0;
        return function;
    }

    /// <summary>
    /// Reads the slot int as a std.ji pointer. std.ir is also the type the std.ie teardown overload
    /// converts to before calling dhh.
    /// </summary>
    internal static unsafe std.ji* GetImpl(std.ir* function)
    {
        return (std.ji*)*(int*)((byte*)function + FunctionImplOffset);
    }
}
