/*
 * Declares explicit byte layouts so managed code can read native structs through pointers, with
 * each field at a fixed offset. NativeArray is the shared collection shape: an elements pointer
 * plus a Count, embedded by value in the list and tree structs. Its elements are either pointers
 * to further structs or inline values such as ints and CComBSTRs, depending on how the converters
 * cast elements. GcRoot carries the 32-bit GCHandle value that the Set* converters rebind.
 */
using System;
using System.Runtime.InteropServices;

namespace GeneratedClasses
{
    /// <summary>
    /// Size = 20 reserves 20 bytes even though only offsets 4 to 11 are named, so any struct
    /// embedding it must leave that whole span free. CEditorOptions, for example, puts its next
    /// field at 88, which is 68 + 20.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 20)]
    internal unsafe struct NativeArray
    {
        /// <summary>
        /// Start of element storage; the cast at each use decides whether a slot is a pointer or an
        /// inline value.
        /// </summary>
        [FieldOffset(4)] public void* elements;
        /// <summary>
        /// Number of valid elements; the accessors accept indexes 0 through Count-1.
        /// </summary>
        [FieldOffset(8)] public int Count;
    }

    [StructLayout(LayoutKind.Explicit, Size = 24)]
    internal unsafe struct CInteropQuickEffectList
    {
        [FieldOffset(4)] public NativeArray Items;
    }

    [StructLayout(LayoutKind.Explicit)]
    internal unsafe struct CInteropQuickEffect
    {
        [FieldOffset(4)] public ATL.CComBSTR Id;
        [FieldOffset(8)] public IntPtr HBitmap;
        /// <summary>
        /// The offsets assume 4-byte pointers: HBitmap at 8 and the three property pointers at 12,
        /// 16 and 20 sit four bytes apart.
        /// </summary>
        [FieldOffset(12)] public CInteropEdgeEffectsProps* EdgeEffectsProps;
        [FieldOffset(16)] public CInteropShadowEffectsProps* ShadowEffectsProps;
        [FieldOffset(20)] public CInteropPageCurlEffectProps* PageCurlEffectProps;
        [FieldOffset(24)] public int ShearX;
        [FieldOffset(28)] public int ShearY;
        [FieldOffset(32)] public int PerspectiveX;
        [FieldOffset(36)] public int PerspectiveY;
    }

    /// <summary>
    /// Size = 24 matches the allocation in ToInteropIntListContainer.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 24)]
    internal unsafe struct CIntListContainer
    {
        [FieldOffset(4)] public NativeArray Items;
    }

    [StructLayout(LayoutKind.Explicit)]
    internal unsafe struct CInteropMenuItem
    {
        [FieldOffset(4)] public int Id;
        [FieldOffset(8)] public ATL.CComBSTR Header;
        /// <summary>
        /// Each bool takes one byte, so Enabled and Checked sit at 12 and 13, with padding before
        /// Children at 16.
        /// </summary>
        [FieldOffset(12)] public bool Enabled;
        [FieldOffset(13)] public bool Checked;
        [FieldOffset(16)] public NativeArray Children;
    }

    [StructLayout(LayoutKind.Explicit)]
    internal unsafe struct CTagList
    {
        /// <summary>
        /// Tags elements are CComBSTR values stored inline, as FromInteropTagList reads them.
        /// </summary>
        [FieldOffset(4)] public NativeArray Tags;
    }

    [StructLayout(LayoutKind.Explicit)]
    internal unsafe struct CInteropDetailsItem
    {
        [FieldOffset(4)] public ATL.CComBSTR Header;
        [FieldOffset(8)] public ATL.CComBSTR Detail;
    }

    [StructLayout(LayoutKind.Explicit)]
    internal unsafe struct CInteropDetailsList
    {
        [FieldOffset(4)] public ATL.CComBSTR DocumentTitle;
        [FieldOffset(8)] public NativeArray Details;
    }

    [StructLayout(LayoutKind.Explicit)]
    internal unsafe struct CEditorOptions
    {
        /// <summary>
        /// TrayThumbnailSize, Theme and MobileServerStatus are stored as ints and cast to enums by
        /// FromInteropEditorOptions.
        /// </summary>
        [FieldOffset(4)] public int TrayThumbnailSize;
        [FieldOffset(8)] public bool KeepEditorOpen;
        [FieldOffset(9)] public bool EscapeClosesEditor;
        [FieldOffset(12)] public int Theme;
        [FieldOffset(16)] public bool EnableOnboarding;
        [FieldOffset(17)] public bool EnableInProductNotifications;
        [FieldOffset(18)] public bool PasteAsHTML;
        [FieldOffset(19)] public bool EmbedImagesInEmail;
        [FieldOffset(20)] public bool PreventClipboardTransparency;
        [FieldOffset(21)] public bool EnableSpellCheck;
        [FieldOffset(24)] public ATL.CComBSTR SpellCheckLanguage;
        [FieldOffset(28)] public int MaxRecentFiles;
        [FieldOffset(32)] public bool ClearTrayOnEditorClose;
        [FieldOffset(33)] public bool AutosaveImages;
        [FieldOffset(34)] public bool AutosaveVideos;
        [FieldOffset(35)] public bool PromptForDelete;
        [FieldOffset(36)] public ATL.CComBSTR DataStoreLocation;
        [FieldOffset(40)] public bool FlattenPastedImages;
        [FieldOffset(41)] public bool AllowMobileServer;
        [FieldOffset(42)] public bool KeepImageDimensions;
        [FieldOffset(44)] public ATL.CComBSTR MobileServerName;
        [FieldOffset(48)] public bool TrackerbirdOptedIn;
        [FieldOffset(52)] public int EditorBackgroundR;
        [FieldOffset(56)] public int EditorBackgroundG;
        [FieldOffset(60)] public int EditorBackgroundB;
        [FieldOffset(64)] public int MobileServerStatus;
        /// <summary>
        /// SpellCheckLanguages fills NativeArray's full 20 bytes, 68 to 87, which is why
        /// EnableQuickstylePopup starts at 88.
        /// </summary>
        [FieldOffset(68)] public NativeArray SpellCheckLanguages;
        [FieldOffset(88)] public bool EnableQuickstylePopup;
        [FieldOffset(89)] public bool AutoExpandCanvas;
        [FieldOffset(90)] public bool DeleteCroppedContent;
        [FieldOffset(91)] public bool EnableOneClick;
        [FieldOffset(92)] public bool DisplayToolBarLabels;
    }

    [StructLayout(LayoutKind.Explicit)]
    internal unsafe struct CUndoStackEntry
    {
        [FieldOffset(4)] public ATL.CComBSTR Name;
        /// <summary>
        /// Children holds pointers to further CUndoStackEntry structs, forming the undo tree.
        /// </summary>
        [FieldOffset(8)] public NativeArray Children;
    }

    [StructLayout(LayoutKind.Explicit)]
    internal unsafe struct CInteropRecentFile
    {
        [FieldOffset(4)] public ATL.CComBSTR DocumentTitle;
        [FieldOffset(8)] public ATL.CComBSTR FilePath;
    }

    /// <summary>
    /// Size = 24 matches the allocation in ToInteropRecentFilesList.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 24)]
    internal unsafe struct CInteropRecentFilesList
    {
        [FieldOffset(4)] public NativeArray RecentFilesList;
    }

    [StructLayout(LayoutKind.Explicit)]
    internal unsafe struct CInProductNotificationsConfig
    {
        [FieldOffset(4)] public ATL.CComBSTR NotificationCachePath;
        [FieldOffset(8)] public ATL.CComBSTR DefaultAvatarPath;
        [FieldOffset(12)] public ATL.CComBSTR CachedAvatarPath;
        [FieldOffset(16)] public ATL.CComBSTR TempCachedAvatarPath;
        [FieldOffset(20)] public ATL.CComBSTR AssetUrl;
        [FieldOffset(24)] public ATL.CComBSTR AssetCollectionName;
        [FieldOffset(28)] public int PollPeriodMins;
        [FieldOffset(32)] public ATL.CComBSTR DefaultHandle;
        [FieldOffset(36)] public ATL.CComBSTR DefaultDisplayName;
    }
}

namespace EditorInterop
{
    /// <summary>
    /// Sequential layout with one int, so Handle is at offset 0 and is read as a 32-bit handle
    /// value.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct GcRoot
    {
        public int Handle;
    }
}
