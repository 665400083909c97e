/*
 * Moves data between managed objects and native memory in a 32-bit layout, where every pointer and
 * count is a 4-byte int at a fixed offset. The ToNative/ToManaged pairs copy effect settings field
 * by field into and out of native blocks. The *At and *ElementAt accessors index native pointer
 * arrays whose data pointer sits at offset 4 and count at offset 8. Destroy* wrappers run a
 * cleanup routine and optionally free the block. The Serialize* methods first pass or restore the
 * count through the archive, then stream the raw 4-byte elements in bounded chunks.
 */
using System;
using GeneratedClasses;
using SnagitCommonDotNet.EffectVms;

    static partial class Module1
    {
        /// <summary>
        /// 536870911 is 2^29 - 1, so a full chunk is 536870911 * 4 = 2147483644 bytes. That still
        /// fits in a uint byte count and in the int cast used to advance the pointer.
        /// </summary>
        const uint MaxElementsPerChunk = 536870911u;

        /// <summary>
        /// Returns null for a null source; otherwise a 32-byte block whose offset 0 is left to blv
        /// and whose fields at offsets 4 through 28 are filled from source.
        /// </summary>
        static internal unsafe CEffectSettingsScale* ToNative(EffectSettingsScale source)
        {
            if (source == null)
            return null;
            var memory = (CEffectSettingsScale*)@new(32u);
            CEffectSettingsScale* settings;
            bool constructed = false;
            // The constructed flag lets the finally block tell a completed blv call from an
            // exception. Only in the failure case is the raw 32-byte block returned with delete,
            // so a half-built object is not leaked.
            try
            {
                settings = memory != null ? blv(memory) : null;
                constructed = true;
            }
            finally
            {
                if (!constructed)
                delete((void *)memory, 32u);
            }
            *(int *)((IntPtr)settings + 8) = (int)source.EffectScaleType;
            *(bool *)((IntPtr)settings + 12) = source.KeepAspectRatio;
            *(int *)((IntPtr)settings + 16) = source.TargetWidth;
            *(int *)((IntPtr)settings + 20) = source.TargetHeight;
            *(int *)((IntPtr)settings + 24) = source.ScalePercentageWidth;
            *(int *)((IntPtr)settings + 28) = source.ScalePercentageHeight;
            *(int *)((IntPtr)settings + 4) = (int)source.EffectType;
            // EffectType is stored at offset 4 after the scale fields; ToManaged below does not
            // read offset 4, so a round trip leaves EffectType at the managed default.
            return settings;
        }

        static internal unsafe EffectSettingsScale ToManaged(CEffectSettingsScale* source)
        {
            if (source == null)
            return null;
            // Booleans come back from one byte each, with any non-zero value treated as true. The
            // scale type is cast straight from the int at offset 8 without a range check.
            EffectSettingsScale settings=new EffectSettingsScale(){EffectScaleType = (ScaleType)(*(int *)((IntPtr)source + 8)), KeepAspectRatio = *(byte *)((IntPtr)source + 12) != 0, TargetWidth = *(int *)((IntPtr)source + 16), TargetHeight = *(int *)((IntPtr)source + 20), ScalePercentageWidth = *(int *)((IntPtr)source + 24), ScalePercentageHeight = *(int *)((IntPtr)source + 28)};
            return settings;
        }

        /// <summary>
        /// Same construct-or-free pattern as the scale version, on a 20-byte block built by blz.
        /// The colour is converted by ToNative into the int at offset 12.
        /// </summary>
        static internal unsafe CEffectSettingsShadow* ToNative(EffectSettingsShadow source)
        {
            if (source == null)
            return null;
            var memory = (CEffectSettingsShadow*)@new(20u);
            CEffectSettingsShadow* settings;
            bool constructed = false;
            try
            {
                settings = memory != null ? blz(memory) : null;
                constructed = true;
            }
            finally
            {
                if (!constructed)
                delete((void *)memory, 20u);
            }
            *(int *)((IntPtr)settings + 8) = source.Size;
            *(int *)((IntPtr)settings + 12) = ToNative(source.Color);
            *(int *)((IntPtr)settings + 16) = (int)source.Direction;
            *(int *)((IntPtr)settings + 4) = (int)source.EffectType;
            return settings;
        }

        static internal unsafe EffectSettingsShadow ToManaged(CEffectSettingsShadow* source)
        {
            if (source == null)
            return null;
            // The colour travels as the int at offset 12. It is written through ToNative and read
            // through FromNative, so the two must stay paired.
            EffectSettingsShadow settings=new EffectSettingsShadow(){Size = *(int *)((IntPtr)source + 8), Color = FromNative(*(int *)((IntPtr)source + 12)), Direction = (WPFCommonControls.Direction)(*(int *)((IntPtr)source + 16))};
            return settings;
        }

        /// <summary>
        /// Same pattern on a 28-byte block built by bmd. AutoTrim takes the byte at offset 8, the
        /// four edge values take offsets 12 to 24, and EffectType takes offset 4.
        /// </summary>
        static internal unsafe CEffectSettingsTrim* ToNative(EffectSettingsTrim source)
        {
            if (source == null)
            return null;
            var memory = (CEffectSettingsTrim*)@new(28u);
            CEffectSettingsTrim* settings;
            bool constructed = false;
            try
            {
                settings = memory != null ? bmd(memory) : null;
                constructed = true;
            }
            finally
            {
                if (!constructed)
                delete((void *)memory, 28u);
            }
            *(bool *)((IntPtr)settings + 8) = source.AutoTrim;
            *(int *)((IntPtr)settings + 12) = source.Left;
            *(int *)((IntPtr)settings + 16) = source.Top;
            *(int *)((IntPtr)settings + 20) = source.Right;
            *(int *)((IntPtr)settings + 24) = source.Bottom;
            *(int *)((IntPtr)settings + 4) = (int)source.EffectType;
            return settings;
        }

        static internal unsafe EffectSettingsTrim ToManaged(CEffectSettingsTrim* source)
        {
            if (source == null)
            return null;
            // As with the scale settings, offset 4 (EffectType) is not read back here.
            EffectSettingsTrim settings=new EffectSettingsTrim(){AutoTrim = *(byte *)((IntPtr)source + 8) != 0, Left = *(int *)((IntPtr)source + 12), Top = *(int *)((IntPtr)source + 16), Right = *(int *)((IntPtr)source + 20), Bottom = *(int *)((IntPtr)source + 24)};
            return settings;
        }

        /// <summary>
        /// Only a native-to-managed direction is given for watermark settings. The path is read
        /// from the string object at offset 8, and the doubles sit on 8-byte offsets 16, 24, 32 and
        /// 48. The flags at 40, 56, 57 and 58 are single bytes, and the colour is the int at 60
        /// decoded by FromNative.
        /// </summary>
        static internal unsafe EffectSettingsWatermark ToManaged(CEffectSettingsWatermark* source)
        {
            if (source == null)
            return null;
            EffectSettingsWatermark settings=new EffectSettingsWatermark(){FilePath = ToManagedString((ATL.CStringW*)((IntPtr)source + 8)), HorizontalOffset = *(double *)((IntPtr)source + 16), VerticalOffset = *(double *)((IntPtr)source + 24), ImageScale = *(double *)((IntPtr)source + 32), Emboss = *(byte *)((IntPtr)source + 40) != 0, EmbossDirection = (WPFCommonControls.Direction)(*(int *)((IntPtr)source + 44)), EmbossDepth = *(double *)((IntPtr)source + 48), Overlay = *(byte *)((IntPtr)source + 56) != 0, SmoothScale = *(byte *)((IntPtr)source + 57) != 0, UseTransparentColor = *(byte *)((IntPtr)source + 58) != 0, TransparentColor = FromNative(*(int *)((IntPtr)source + 60))};
            return settings;
        }

        /// <summary>
        /// Reads the element count at offset 8 with no null check, so array must point to a valid
        /// array header.
        /// </summary>
        static internal unsafe int GetAccessoryMenuItemCount(AccessoryMenuItemArray* array)
        {
            return *(int *)((IntPtr)array + 8);
        }

        /// <summary>
        /// Treats offset 4 as the base address of 4-byte slots and returns the address of slot
        /// nIndex, not its contents. For example, a base of 4096 and nIndex 2 give 4104.
        /// </summary>
        static internal unsafe CAccessoryMenuItem** GetAccessoryMenuItemAt(AccessoryMenuItemArray* array, int nIndex)
        {
            // The check rejects both negative indexes and indexes equal to or above the count, so
            // an empty array accepts no index at all.
            if (nIndex >= 0 && nIndex < *(int *)((IntPtr)array + 8))
            return (CAccessoryMenuItem**)(*(int *)((IntPtr)array + 4) + nIndex * 4);
            // The null return is reached only if AfxThrowInvalidArgException returns to the
            // caller.
            AfxThrowInvalidArgException();
            return null;
        }

        static internal unsafe int GetAccessoryVmCount(AccessoryVmArray* array)
        {
            return *(int *)((IntPtr)array + 8);
        }

        /// <summary>
        /// Same bounds check and 4-byte slot arithmetic as GetAccessoryMenuItemAt, typed for
        /// CAccessoryVm pointers.
        /// </summary>
        static internal unsafe CAccessoryVm** GetAccessoryVmAt(AccessoryVmArray* array, int nIndex)
        {
            if (nIndex >= 0 && nIndex < *(int *)((IntPtr)array + 8))
            return (CAccessoryVm**)(*(int *)((IntPtr)array + 4) + nIndex * 4);
            AfxThrowInvalidArgException();
            return null;
        }

        static internal unsafe int GetColorReplacementCount(ColorReplacementArray* array)
        {
            return *(int *)((IntPtr)array + 8);
        }

        static internal unsafe CEffectColorReplacement** GetColorReplacementAt(ColorReplacementArray* array, int nIndex)
        {
            if (nIndex >= 0 && nIndex < *(int *)((IntPtr)array + 8))
            return (CEffectColorReplacement**)(*(int *)((IntPtr)array + 4) + nIndex * 4);
            AfxThrowInvalidArgException();
            return null;
        }

        static internal unsafe int GetEdgeTypeCount(EdgeTypeArray* array)
        {
            return *(int *)((IntPtr)array + 8);
        }

        /// <summary>
        /// The enum array stores each value in a 4-byte slot, so the same index * 4 step gives the
        /// address of the enum value itself.
        /// </summary>
        static internal unsafe GeneratedEnums.EdgeType.EdgeType* GetEdgeTypeAt(EdgeTypeArray* array, int nIndex)
        {
            if (nIndex >= 0 && nIndex < *(int *)((IntPtr)array + 8))
            return (GeneratedEnums.EdgeType.EdgeType*)(*(int *)((IntPtr)array + 4) + nIndex * 4);
            AfxThrowInvalidArgException();
            return null;
        }

        static internal unsafe int GetDirectionCount(DirectionArray* array)
        {
            return *(int *)((IntPtr)array + 8);
        }

        static internal unsafe GeneratedEnums.Direction.Direction* GetDirectionAt(DirectionArray* array, int nIndex)
        {
            if (nIndex >= 0 && nIndex < *(int *)((IntPtr)array + 8))
            return (GeneratedEnums.Direction.Direction*)(*(int *)((IntPtr)array + 4) + nIndex * 4);
            AfxThrowInvalidArgException();
            return null;
        }

        static internal unsafe int GetQuickEffectCount(QuickEffectArray* array)
        {
            return *(int *)((IntPtr)array + 8);
        }

        static internal unsafe CInteropQuickEffect** GetQuickEffectAt(QuickEffectArray* array, int nIndex)
        {
            if (nIndex >= 0 && nIndex < *(int *)((IntPtr)array + 8))
            return (CInteropQuickEffect**)(*(int *)((IntPtr)array + 4) + nIndex * 4);
            AfxThrowInvalidArgException();
            return null;
        }

        static internal unsafe int GetQuickEffectSelectionCount(QuickEffectSelectionArray* array)
        {
            return *(int *)((IntPtr)array + 8);
        }

        /// <summary>
        /// Returns the address of an int slot. Callers can read or write the selection value
        /// through it in place.
        /// </summary>
        static internal unsafe int* GetQuickEffectSelectionAt(QuickEffectSelectionArray* array, int nIndex)
        {
            if (nIndex >= 0 && nIndex < *(int *)((IntPtr)array + 8))
            return (int*)(*(int *)((IntPtr)array + 4) + nIndex * 4);
            AfxThrowInvalidArgException();
            return null;
        }

        static internal unsafe CInteropMenuItem** GetMenuItemAt(MenuItemArray* array, int nIndex)
        {
            if (nIndex >= 0 && nIndex < *(int *)((IntPtr)array + 8))
            return (CInteropMenuItem**)(*(int *)((IntPtr)array + 4) + nIndex * 4);
            AfxThrowInvalidArgException();
            return null;
        }

        static internal unsafe int GetNotificationMessageCount(NotificationMessageArray* array)
        {
            return *(int *)((IntPtr)array + 8);
        }

        /// <summary>
        /// The stride is 4 bytes here as well, the same width DestroyString frees for one string
        /// object.
        /// </summary>
        static internal unsafe ATL.CStringW* GetNotificationMessageAt(NotificationMessageArray* array, int nIndex)
        {
            if (nIndex >= 0 && nIndex < *(int *)((IntPtr)array + 8))
            return (ATL.CStringW*)(*(int *)((IntPtr)array + 4) + nIndex * 4);
            AfxThrowInvalidArgException();
            return null;
        }

        static internal unsafe int GetDetailsItemCount(DetailsItemArray* array)
        {
            return *(int *)((IntPtr)array + 8);
        }

        static internal unsafe CInteropDetailsItem** GetDetailsItemAt(DetailsItemArray* array, int nIndex)
        {
            if (nIndex >= 0 && nIndex < *(int *)((IntPtr)array + 8))
            return (CInteropDetailsItem**)(*(int *)((IntPtr)array + 4) + nIndex * 4);
            AfxThrowInvalidArgException();
            return null;
        }

        static internal unsafe CUndoStackEntry** GetUndoStackEntryAt(UndoStackEntryArray* array, int nIndex)
        {
            if (nIndex >= 0 && nIndex < *(int *)((IntPtr)array + 8))
            return (CUndoStackEntry**)(*(int *)((IntPtr)array + 4) + nIndex * 4);
            AfxThrowInvalidArgException();
            return null;
        }

        static internal unsafe int GetRecentFileCount(RecentFileArray* array)
        {
            return *(int *)((IntPtr)array + 8);
        }

        static internal unsafe CInteropRecentFile** GetRecentFileAt(RecentFileArray* array, int nIndex)
        {
            if (nIndex >= 0 && nIndex < *(int *)((IntPtr)array + 8))
            return (CInteropRecentFile**)(*(int *)((IntPtr)array + 4) + nIndex * 4);
            AfxThrowInvalidArgException();
            return null;
        }

        /// <summary>
        /// Runs ehy on the string and then frees its 4 bytes only when bit 0 of flags is set. The
        /// pointer is returned either way, so after a freeing call it must not be dereferenced.
        /// </summary>
        static internal unsafe void* DestroyString(ATL.CStringW* str, uint flags)
        {
            ehy(str);
            if ((flags & 1U) != 0)
            delete((void *)str, 4u);
            return (void*)str;
        }

        /// <summary>
        /// Duplicates GetAccessoryMenuItemAt line for line. The ElementAt accessors from here down
        /// mirror the Get*At accessors above with identical checks.
        /// </summary>
        static internal unsafe CAccessoryMenuItem** AccessoryMenuItemElementAt(AccessoryMenuItemArray* array, int nIndex)
        {
            if (nIndex >= 0 && nIndex < *(int *)((IntPtr)array + 8))
            return (CAccessoryMenuItem**)(*(int *)((IntPtr)array + 4) + nIndex * 4);
            AfxThrowInvalidArgException();
            return null;
        }

        static internal unsafe CAccessoryVm** AccessoryVmElementAt(AccessoryVmArray* array, int nIndex)
        {
            if (nIndex >= 0 && nIndex < *(int *)((IntPtr)array + 8))
            return (CAccessoryVm**)(*(int *)((IntPtr)array + 4) + nIndex * 4);
            AfxThrowInvalidArgException();
            return null;
        }

        static internal unsafe CEffectColorReplacement** ColorReplacementElementAt(ColorReplacementArray* array, int nIndex)
        {
            if (nIndex >= 0 && nIndex < *(int *)((IntPtr)array + 8))
            return (CEffectColorReplacement**)(*(int *)((IntPtr)array + 4) + nIndex * 4);
            AfxThrowInvalidArgException();
            return null;
        }

        static internal unsafe GeneratedEnums.EdgeType.EdgeType* EdgeTypeElementAt(EdgeTypeArray* array, int nIndex)
        {
            if (nIndex >= 0 && nIndex < *(int *)((IntPtr)array + 8))
            return (GeneratedEnums.EdgeType.EdgeType*)(*(int *)((IntPtr)array + 4) + nIndex * 4);
            AfxThrowInvalidArgException();
            return null;
        }

        static internal unsafe GeneratedEnums.Direction.Direction* DirectionElementAt(DirectionArray* array, int nIndex)
        {
            if (nIndex >= 0 && nIndex < *(int *)((IntPtr)array + 8))
            return (GeneratedEnums.Direction.Direction*)(*(int *)((IntPtr)array + 4) + nIndex * 4);
            AfxThrowInvalidArgException();
            return null;
        }

        static internal unsafe CInteropQuickEffect** QuickEffectElementAt(QuickEffectArray* array, int nIndex)
        {
            if (nIndex >= 0 && nIndex < *(int *)((IntPtr)array + 8))
            return (CInteropQuickEffect**)(*(int *)((IntPtr)array + 4) + nIndex * 4);
            AfxThrowInvalidArgException();
            return null;
        }

        static internal unsafe int* QuickEffectSelectionElementAt(QuickEffectSelectionArray* array, int nIndex)
        {
            if (nIndex >= 0 && nIndex < *(int *)((IntPtr)array + 8))
            return (int*)(*(int *)((IntPtr)array + 4) + nIndex * 4);
            AfxThrowInvalidArgException();
            return null;
        }

        static internal unsafe CInteropMenuItem** MenuItemElementAt(MenuItemArray* array, int nIndex)
        {
            if (nIndex >= 0 && nIndex < *(int *)((IntPtr)array + 8))
            return (CInteropMenuItem**)(*(int *)((IntPtr)array + 4) + nIndex * 4);
            AfxThrowInvalidArgException();
            return null;
        }

        static internal unsafe ATL.CStringW* NotificationMessageElementAt(NotificationMessageArray* array, int nIndex)
        {
            if (nIndex >= 0 && nIndex < *(int *)((IntPtr)array + 8))
            return (ATL.CStringW*)(*(int *)((IntPtr)array + 4) + nIndex * 4);
            AfxThrowInvalidArgException();
            return null;
        }

        static internal unsafe CInteropDetailsItem** DetailsItemElementAt(DetailsItemArray* array, int nIndex)
        {
            if (nIndex >= 0 && nIndex < *(int *)((IntPtr)array + 8))
            return (CInteropDetailsItem**)(*(int *)((IntPtr)array + 4) + nIndex * 4);
            AfxThrowInvalidArgException();
            return null;
        }

        static internal unsafe CUndoStackEntry** UndoStackEntryElementAt(UndoStackEntryArray* array, int nIndex)
        {
            if (nIndex >= 0 && nIndex < *(int *)((IntPtr)array + 8))
            return (CUndoStackEntry**)(*(int *)((IntPtr)array + 4) + nIndex * 4);
            AfxThrowInvalidArgException();
            return null;
        }

        static internal unsafe CInteropRecentFile** RecentFileElementAt(RecentFileArray* array, int nIndex)
        {
            if (nIndex >= 0 && nIndex < *(int *)((IntPtr)array + 8))
            return (CInteropRecentFile**)(*(int *)((IntPtr)array + 4) + nIndex * 4);
            AfxThrowInvalidArgException();
            return null;
        }

        /// <summary>
        /// Sorts an error code into three outcomes. Codes 0 and 80 are returned unchanged; 12, 22,
        /// 34 and any other code go to an exception call. If that call returns, 12, 22 and 34 are
        /// returned as given, while the default branch returns 0.
        /// </summary>
        static internal int AfxCrtErrorCheck(int error)
        {
            switch (error)
            {
                case 0:
                case 80:
                return error;
                // AfxThrowMemoryException comes first; the invalid-argument call after it runs
                // only if the memory call returns.
                case 12:
                AfxThrowMemoryException();
                AfxThrowInvalidArgException();
                return error;
                case 22:
                case 34:
                AfxThrowInvalidArgException();
                return error;
                default:
                AfxThrowInvalidArgException();
                return 0;
            }
        }

        /// <summary>
        /// Applies the same code table as AfxCrtErrorCheck to the result of cvi, but returns
        /// nothing. A caller sees failure only as an exception.
        /// </summary>
        static internal unsafe void CheckedMemcpy(void *_S1, uint _S1max, void *_S2, uint _N)
        {
            switch (cvi(_S1, _S1max, _S2, _N))
            {
                case 0:
                case 80:
                return;
                case 12:
                AfxThrowMemoryException();
                AfxThrowInvalidArgException();
                AfxThrowInvalidArgException();
                return;
                case 22:
                case 34:
                AfxThrowInvalidArgException();
                AfxThrowInvalidArgException();
                return;
                default:
                AfxThrowInvalidArgException();
                return;
            }
        }

        /// <summary>
        /// Returns _Where unchanged and ignores _Size, so constructing through it places the object
        /// at a caller-supplied address without obtaining memory.
        /// </summary>
        static internal unsafe void* @new(uint _Size, void *_Where)
        {
            return _Where;
        }

        /// <summary>
        /// Writes cx at offset 0 and cy at offset 4, then returns the same pointer so the call can
        /// be chained.
        /// </summary>
        static internal unsafe CSize* InitSize(CSize* size, int initCX, int initCY)
        {
            *(int *)size = initCX;
            *(int *)((IntPtr)size + 4) = initCY;
            return size;
        }

        /// <summary>
        /// Width is right (offset 8) minus left (offset 0). Left 10 and right 50 give 40; a
        /// rectangle with right below left gives a negative width.
        /// </summary>
        static internal unsafe int RectWidth(CRect* rect)
        {
            return *(int *)((IntPtr)rect + 8) - *(int *)rect;
        }

        /// <summary>
        /// Height is bottom (offset 12) minus top (offset 4), with the same sign behaviour as
        /// RectWidth.
        /// </summary>
        static internal unsafe int RectHeight(CRect* rect)
        {
            return *(int *)((IntPtr)rect + 12) - *(int *)((IntPtr)rect + 4);
        }

        /// <summary>
        /// Stores left, top, right and bottom in that order at offsets 0, 4, 8 and 12, which is the
        /// layout RectWidth and RectHeight read.
        /// </summary>
        static internal unsafe CRect* SetRect(CRect* rect, int l, int t, int r, int b)
        {
            *(int *)rect = l;
            *(int *)((IntPtr)rect + 4) = t;
            *(int *)((IntPtr)rect + 8) = r;
            *(int *)((IntPtr)rect + 12) = b;
            return rect;
        }

        /// <summary>
        /// Same destroy-then-optionally-free shape as DestroyString, using cwa and a 24-byte block.
        /// The freed size must match the size the object was created with.
        /// </summary>
        static internal unsafe void* DestroyQuickEffectList(CInteropQuickEffectList* list, uint flags)
        {
            cwa(list);
            if ((flags & 1U) != 0)
            delete((void *)list, 24u);
            return (void*)list;
        }

        static internal unsafe void* DestroyMenuItem(CInteropMenuItem* item, uint flags)
        {
            cwf(item);
            if ((flags & 1U) != 0)
            delete((void *)item, 36u);
            return (void*)item;
        }

        static internal unsafe void* DestroyDetailsList(CInteropDetailsList* list, uint flags)
        {
            cwk(list);
            if ((flags & 1U) != 0)
            delete((void *)list, 28u);
            return (void*)list;
        }

        /// <summary>
        /// Uses cwm for cleanup and frees a 96-byte block when bit 0 of flags is set.
        /// </summary>
        static internal unsafe void* DestroyEditorOptions(CEditorOptions* options, uint flags)
        {
            cwm(options);
            if ((flags & 1U) != 0)
            delete((void *)options, 96u);
            return (void*)options;
        }

        static internal unsafe void* DestroyUndoStackEntry(CUndoStackEntry* entry, uint flags)
        {
            cwo(entry);
            if ((flags & 1U) != 0)
            delete((void *)entry, 28u);
            return (void*)entry;
        }

        static internal unsafe void* DestroyRecentFilesList(CInteropRecentFilesList* list, uint flags)
        {
            cwr(list);
            if ((flags & 1U) != 0)
            delete((void *)list, 24u);
            return (void*)list;
        }

        /// <summary>
        /// Same as GetQuickEffectCount; both read the count at offset 8.
        /// </summary>
        static internal unsafe int QuickEffectCount(QuickEffectArray* array)
        {
            return *(int *)((IntPtr)array + 8);
        }

        /// <summary>
        /// Bit 0 of the int at offset 24 of the archive picks the direction. When it is clear the
        /// current count goes to eih; when it is set the count comes from eig and is handed to cui
        /// together with -1.
        /// </summary>
        static internal unsafe void SerializeQuickEffects(QuickEffectArray* array, CArchive* archive)
        {
            if ((*(int *)((IntPtr)archive + 24) & 1) == 0)
            eih(archive, (uint)(*(int *)((IntPtr)array + 8)));
            else
            cui(array, (int)eig(archive), -1);
            // The data pointer and count are read only after the branch above, so on the eig path
            // the element pass uses whatever cui left at offsets 4 and 8.
            SerializeQuickEffectElements(archive, (CInteropQuickEffect**)(*(int *)((IntPtr)array + 4)), *(int *)((IntPtr)array + 8));
        }

        /// <summary>
        /// Same count-then-elements order as SerializeQuickEffects, using cul for the set-bit path
        /// and SerializeIntElements for the values.
        /// </summary>
        static internal unsafe void SerializeQuickEffectSelection(QuickEffectSelectionArray* array, CArchive* archive)
        {
            if ((*(int *)((IntPtr)archive + 24) & 1) == 0)
            eih(archive, (uint)(*(int *)((IntPtr)array + 8)));
            else
            cul(array, (int)eig(archive), -1);
            SerializeIntElements(archive, (int*)(*(int *)((IntPtr)array + 4)), *(int *)((IntPtr)array + 8));
        }

        static internal unsafe int MenuItemCount(MenuItemArray* array)
        {
            return *(int *)((IntPtr)array + 8);
        }

        /// <summary>
        /// Same order again, with cuo on the set-bit path and SerializeMenuItemElements for the
        /// slots.
        /// </summary>
        static internal unsafe void SerializeMenuItems(MenuItemArray* array, CArchive* archive)
        {
            if ((*(int *)((IntPtr)archive + 24) & 1) == 0)
            eih(archive, (uint)(*(int *)((IntPtr)array + 8)));
            else
            cuo(array, (int)eig(archive), -1);
            SerializeMenuItemElements(archive, (CInteropMenuItem**)(*(int *)((IntPtr)array + 4)), *(int *)((IntPtr)array + 8));
        }

        static internal unsafe void SerializeNotificationMessages(NotificationMessageArray* array, CArchive* archive)
        {
            if ((*(int *)((IntPtr)archive + 24) & 1) == 0)
            eih(archive, (uint)(*(int *)((IntPtr)array + 8)));
            else
            cur(array, (int)eig(archive), -1);
            // Notification messages hand the whole string buffer and count to eif rather than to a
            // chunked element loop.
            eif(archive, (ATL.CStringW*)(*(int *)((IntPtr)array + 4)), *(int *)((IntPtr)array + 8));
        }

        static internal unsafe int DetailsItemCount(DetailsItemArray* array)
        {
            return *(int *)((IntPtr)array + 8);
        }

        /// <summary>
        /// Follows the same shape with cuu for the count and cyd for the elements.
        /// </summary>
        static internal unsafe void SerializeDetailsItems(DetailsItemArray* array, CArchive* archive)
        {
            if ((*(int *)((IntPtr)archive + 24) & 1) == 0)
            eih(archive, (uint)(*(int *)((IntPtr)array + 8)));
            else
            cuu(array, (int)eig(archive), -1);
            cyd(archive, (CInteropDetailsItem**)(*(int *)((IntPtr)array + 4)), *(int *)((IntPtr)array + 8));
        }

        static internal unsafe int UndoStackEntryCount(UndoStackEntryArray* array)
        {
            return *(int *)((IntPtr)array + 8);
        }

        /// <summary>
        /// cux handles the count on the set-bit path and cye handles the elements.
        /// </summary>
        static internal unsafe void SerializeUndoStackEntries(UndoStackEntryArray* array, CArchive* archive)
        {
            if ((*(int *)((IntPtr)archive + 24) & 1) == 0)
            eih(archive, (uint)(*(int *)((IntPtr)array + 8)));
            else
            cux(array, (int)eig(archive), -1);
            cye(archive, (CUndoStackEntry**)(*(int *)((IntPtr)array + 4)), *(int *)((IntPtr)array + 8));
        }

        static internal unsafe int RecentFileCount(RecentFileArray* array)
        {
            return *(int *)((IntPtr)array + 8);
        }

        /// <summary>
        /// cva handles the count on the set-bit path and cyf handles the elements.
        /// </summary>
        static internal unsafe void SerializeRecentFiles(RecentFileArray* array, CArchive* archive)
        {
            if ((*(int *)((IntPtr)archive + 24) & 1) == 0)
            eih(archive, (uint)(*(int *)((IntPtr)array + 8)));
            else
            cva(array, (int)eig(archive), -1);
            cyf(archive, (CInteropRecentFile**)(*(int *)((IntPtr)array + 4)), *(int *)((IntPtr)array + 8));
        }

        /// <summary>
        /// Moves the raw 4-byte slot values of the buffer through the archive, not the objects
        /// those slots point at.
        /// </summary>
        static internal unsafe void SerializeQuickEffectElements(CArchive* ar, CInteropQuickEffect** pElements, int nCount)
        {
            // A null buffer is allowed only when nCount is 0. In that case remaining starts at 0,
            // neither loop runs, and nothing is read or written.
            if (nCount != 0 && pElements == null)
            AfxThrowInvalidArgException();
            uint remaining = (uint)nCount;
            CInteropQuickEffect** current = pElements;
            if ((*(int *)((IntPtr)ar + 24) & 1) == 0)
            {
                while (remaining > 0u)
                {
                    // Each pass takes at most MaxElementsPerChunk elements. For nCount 3 one pass
                    // moves 12 bytes; for 600000000 a first pass moves 536870911 elements and a
                    // second moves 63129089.
                    uint chunk = remaining >= MaxElementsPerChunk ? MaxElementsPerChunk : remaining;
                    eie(ar, (void *)current, chunk * 4u);
                    remaining -= chunk;
                    // The pointer advances by the byte size of the chunk just handled, so the next
                    // pass starts at the first unhandled slot.
                    current = (CInteropQuickEffect**)((IntPtr)current + (int)(chunk * 4u));
                }
            }
            else
            {
                while (remaining > 0u)
                {
                    uint chunk = remaining >= MaxElementsPerChunk ? MaxElementsPerChunk : remaining;
                    uint byteCount = chunk * 4u;
                    // eid's return is compared with the requested byte count. A short result stops
                    // the loop before remaining or current change.
                    if (eid(ar, (void *)current, byteCount) != byteCount)
                    {
                        // The return after the throw call is reached only if that call comes back,
                        // and it leaves the rest of the buffer untouched.
                        AfxThrowArchiveException(3, 0);
                        return;
                    }
                    remaining -= chunk;
                    current = (CInteropQuickEffect**)((IntPtr)current + (int)(chunk * 4u));
                }
            }
        }

        /// <summary>
        /// Identical chunked loop to SerializeQuickEffectElements, applied to plain ints; the
        /// quick-effect selection array uses it.
        /// </summary>
        static internal unsafe void SerializeIntElements(CArchive* ar, int* pElements, int nCount)
        {
            if (nCount != 0 && pElements == null)
            AfxThrowInvalidArgException();
            uint remaining = (uint)nCount;
            int* current = pElements;
            if ((*(int *)((IntPtr)ar + 24) & 1) == 0)
            {
                while (remaining > 0u)
                {
                    uint chunk = remaining >= MaxElementsPerChunk ? MaxElementsPerChunk : remaining;
                    eie(ar, (void *)current, chunk * 4u);
                    remaining -= chunk;
                    current = (int*)((IntPtr)current + (int)(chunk * 4u));
                }
            }
            else
            {
                while (remaining > 0u)
                {
                    uint chunk = remaining >= MaxElementsPerChunk ? MaxElementsPerChunk : remaining;
                    uint byteCount = chunk * 4u;
                    if (eid(ar, (void *)current, byteCount) != byteCount)
                    {
                        AfxThrowArchiveException(3, 0);
                        return;
                    }
                    remaining -= chunk;
                    current = (int*)((IntPtr)current + (int)(chunk * 4u));
                }
            }
        }

        /// <summary>
        /// Identical chunked loop again, applied to menu-item slots. The same archive bit at offset
        /// 24 chooses between the eie and eid paths.
        /// </summary>
        static internal unsafe void SerializeMenuItemElements(CArchive* ar, CInteropMenuItem** pElements, int nCount)
        {
            if (nCount != 0 && pElements == null)
            AfxThrowInvalidArgException();
            uint remaining = (uint)nCount;
            CInteropMenuItem** current = pElements;
            if ((*(int *)((IntPtr)ar + 24) & 1) == 0)
            {
                while (remaining > 0u)
                {
                    uint chunk = remaining >= MaxElementsPerChunk ? MaxElementsPerChunk : remaining;
                    eie(ar, (void *)current, chunk * 4u);
                    remaining -= chunk;
                    current = (CInteropMenuItem**)((IntPtr)current + (int)(chunk * 4u));
                }
            }
            else
            {
                while (remaining > 0u)
                {
                    uint chunk = remaining >= MaxElementsPerChunk ? MaxElementsPerChunk : remaining;
                    uint byteCount = chunk * 4u;
                    if (eid(ar, (void *)current, byteCount) != byteCount)
                    {
                        AfxThrowArchiveException(3, 0);
                        return;
                    }
                    remaining -= chunk;
                    current = (CInteropMenuItem**)((IntPtr)current + (int)(chunk * 4u));
                }
            }
        }
    }
