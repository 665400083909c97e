/*
 * Converts data between the editor's managed objects and native structs with fixed byte layouts,
 * in both directions. From* methods take a native pointer and build a new managed object. They
 * turn CComBSTR fields into strings with BstrToString and walk each NativeArray from index 0 up to
 * its Count. Nested records go through the matching From* method, which recurses for menu items
 * and undo entries. To* methods allocate 24 bytes with @new, construct the native container in
 * place, and append each converted managed item through an Add helper. Set* methods repoint the
 * GCHandle held in a GcRoot, and the element accessors give range-checked access to NativeArray
 * slots.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security;

namespace EditorInterop
{
    static partial class InteropConverter
    {
        /// <summary>
        /// Reuses the GCHandle already stored in root-&gt;Handle instead of allocating a new one,
        /// so native code holding root reaches the new object while the root pointer stays the same
        /// and is returned. The 32-bit Handle is widened with new IntPtr(int) and rebuilt with
        /// GCHandle.FromIntPtr, which throws InvalidOperationException for a zero value. Setting
        /// Target on this local GCHandle copy still changes the shared runtime handle entry.
        /// DebuggerStepThrough makes the debugger step over these one-line rebinds.
        /// </summary>
        [SecurityCritical]
        [DebuggerStepThrough]
        internal static unsafe GcRoot* SetQuickstylesPaintProperties(GcRoot* root, EditorDotNet.IQuickstylesPaintProperties value)
        {
            GCHandle handle = GCHandle.FromIntPtr(new IntPtr(root->Handle));
            handle.Target = value;
            return root;
        }

        /// <summary>
        /// Same rebinding as SetQuickstylesPaintProperties, for the global paint properties; a null
        /// value leaves the handle allocated but targeting nothing.
        /// </summary>
        [DebuggerStepThrough]
        [SecurityCritical]
        internal static unsafe GcRoot* SetGlobalPaintProperties(GcRoot* root, EditorDotNet.IGlobalPaintProperties value)
        {
            GCHandle handle = GCHandle.FromIntPtr(new IntPtr(root->Handle));
            handle.Target = value;
            return root;
        }

        /// <summary>
        /// Same handle rebinding, for the paint-properties interop object.
        /// </summary>
        [SecurityCritical]
        [DebuggerStepThrough]
        internal static unsafe GcRoot* SetPaintPropertiesInterop(GcRoot* root, EditorDotNet.IPaintPropertiesInterop value)
        {
            GCHandle handle = GCHandle.FromIntPtr(new IntPtr(root->Handle));
            handle.Target = value;
            return root;
        }

        /// <summary>
        /// Same handle rebinding, for the crop floaty object; root must already hold a live handle.
        /// </summary>
        [SecurityCritical]
        [DebuggerStepThrough]
        internal static unsafe GcRoot* SetCropFloaty(GcRoot* root, EditorDotNet.ICropFloaty value)
        {
            GCHandle handle = GCHandle.FromIntPtr(new IntPtr(root->Handle));
            handle.Target = value;
            return root;
        }

        /// <summary>
        /// Same handle rebinding, for the context menu interop object.
        /// </summary>
        [DebuggerStepThrough]
        [SecurityCritical]
        internal static unsafe GcRoot* SetContextMenu(GcRoot* root, EditorDotNet.IInteropContextMenu value)
        {
            GCHandle handle = GCHandle.FromIntPtr(new IntPtr(root->Handle));
            handle.Target = value;
            return root;
        }

        /// <summary>
        /// Same handle rebinding, for the share manager interop object.
        /// </summary>
        [DebuggerStepThrough]
        [SecurityCritical]
        internal static unsafe GcRoot* SetShareManager(GcRoot* root, EditorShareManager.IEditorShareManagerInterop value)
        {
            GCHandle handle = GCHandle.FromIntPtr(new IntPtr(root->Handle));
            handle.Target = value;
            return root;
        }

        /// <summary>
        /// Same handle rebinding, for the bottom panel interop object.
        /// </summary>
        [SecurityCritical]
        [DebuggerStepThrough]
        internal static unsafe GcRoot* SetBottomPanel(GcRoot* root, BottomPanel.IBottomPanelInterop value)
        {
            GCHandle handle = GCHandle.FromIntPtr(new IntPtr(root->Handle));
            handle.Target = value;
            return root;
        }

        /// <summary>
        /// Same handle rebinding, for the zoom interop object.
        /// </summary>
        [SecurityCritical]
        [DebuggerStepThrough]
        internal static unsafe GcRoot* SetZoom(GcRoot* root, Zoom.IZoomInterop value)
        {
            GCHandle handle = GCHandle.FromIntPtr(new IntPtr(root->Handle));
            handle.Target = value;
            return root;
        }

        /// <summary>
        /// Same handle rebinding, for the side panel interop object.
        /// </summary>
        [DebuggerStepThrough]
        [SecurityCritical]
        internal static unsafe GcRoot* SetSidePanel(GcRoot* root, EffectsPanel.ISidePanelInterop value)
        {
            GCHandle handle = GCHandle.FromIntPtr(new IntPtr(root->Handle));
            handle.Target = value;
            return root;
        }

        /// <summary>
        /// Same handle rebinding, for the tools manager interop object.
        /// </summary>
        [SecurityCritical]
        [DebuggerStepThrough]
        internal static unsafe GcRoot* SetToolsManager(GcRoot* root, ToolsManager.IToolsManagerInterop value)
        {
            GCHandle handle = GCHandle.FromIntPtr(new IntPtr(root->Handle));
            handle.Target = value;
            return root;
        }

        /// <summary>
        /// Same handle rebinding, for the panel interop object.
        /// </summary>
        [DebuggerStepThrough]
        [SecurityCritical]
        internal static unsafe GcRoot* SetPanel(GcRoot* root, Panels.IPanelInterop value)
        {
            GCHandle handle = GCHandle.FromIntPtr(new IntPtr(root->Handle));
            handle.Target = value;
            return root;
        }

        /// <summary>
        /// Reads Count straight from the native struct; array must point to a valid NativeArray
        /// whose elements are menu item pointers.
        /// </summary>
        internal static unsafe int GetMenuItemCount(GeneratedClasses.NativeArray* array)
        {
            return array->Count;
        }

        /// <summary>
        /// Returns the address of slot index in the pointer array, not the item, so callers
        /// dereference once to get the CInteropMenuItem* and can also overwrite the slot. Valid
        /// indexes run from 0 to Count-1. With Count 3, index 2 gives elements plus two pointer
        /// widths, while 3 or -1 goes to AfxThrowInvalidArgException, and the null return is
        /// reached only if that call comes back.
        /// </summary>
        internal static unsafe GeneratedClasses.CInteropMenuItem** GetMenuItemAt(GeneratedClasses.NativeArray* array, int index)
        {
            if (index >= 0 && index < array->Count)
            {
                // Arithmetic on a CInteropMenuItem** steps by pointer size, so + index lands on
                // the index-th slot.
                return (GeneratedClasses.CInteropMenuItem**)array->elements + index;
            }

            AfxThrowInvalidArgException();
            return null;
        }

        /// <summary>
        /// Same count read as GetMenuItemCount; the array's elements are undo entry pointers here.
        /// </summary>
        internal static unsafe int GetUndoStackEntryCount(GeneratedClasses.NativeArray* array)
        {
            return array->Count;
        }

        /// <summary>
        /// Same bounds check and slot-address result as GetMenuItemAt, typed for undo entries.
        /// </summary>
        internal static unsafe GeneratedClasses.CUndoStackEntry** GetUndoStackEntryAt(GeneratedClasses.NativeArray* array, int index)
        {
            if (index >= 0 && index < array->Count)
            {
                return (GeneratedClasses.CUndoStackEntry**)array->elements + index;
            }

            AfxThrowInvalidArgException();
            return null;
        }

        /// <summary>
        /// Same check and result as GetMenuItemAt, under a second name.
        /// </summary>
        internal static unsafe GeneratedClasses.CInteropMenuItem** MenuItemElementAt(GeneratedClasses.NativeArray* array, int index)
        {
            if (index >= 0 && index < array->Count)
            {
                return (GeneratedClasses.CInteropMenuItem**)array->elements + index;
            }

            AfxThrowInvalidArgException();
            return null;
        }

        /// <summary>
        /// Same check and result as GetUndoStackEntryAt, under a second name.
        /// </summary>
        internal static unsafe GeneratedClasses.CUndoStackEntry** UndoStackEntryElementAt(GeneratedClasses.NativeArray* array, int index)
        {
            if (index >= 0 && index < array->Count)
            {
                return (GeneratedClasses.CUndoStackEntry**)array->elements + index;
            }

            AfxThrowInvalidArgException();
            return null;
        }

        internal static unsafe GeneratedClasses.CInteropQuickEffectList* ToInteropQuickEffectList(EffectsPanel.InteropQuickEffectList source)
        {
            if (source == null)
            {
                return null;
            }

            var memory = (GeneratedClasses.CInteropQuickEffectList*)@new(24u);
            GeneratedClasses.CInteropQuickEffectList* result;
            // constructed is set only after ConstructQuickEffectList returns. If that call throws,
            // the finally block frees the raw block with delete and the same 24-byte size, and the
            // exception still propagates.
            bool constructed = false;
            try
            {
                result = memory != null ? ConstructQuickEffectList(memory) : null;
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    delete(memory, 24u);
                }
            }

            // A null Items collection gives an empty but constructed native list rather than null.
            // Items go in source order, each through ToInteropQuickEffect, then AddQuickEffect on
            // the NativeArray embedded at result->Items.
            if (source.Items != null)
            {
                for (int i = 0; i < source.Items.Count; i++)
                {
                    AddQuickEffect(&result->Items, ToInteropQuickEffect(source.Items[i]));
                }
            }

            return result;
        }

        /// <summary>
        /// Reverses ToInteropQuickEffectList: it reads Items.Count pointers from the native array
        /// and converts each with FromInteropQuickEffect. A null slot becomes a null entry in the
        /// managed list.
        /// </summary>
        internal static unsafe EffectsPanel.InteropQuickEffectList FromInteropQuickEffectList(GeneratedClasses.CInteropQuickEffectList* source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new EffectsPanel.InteropQuickEffectList();
            // Creates Items when the managed constructor leaves it null, so the copy loop has a
            // list to add to.
            if (result.Items == null)
            {
                result.Items = new List<EffectsPanel.InteropQuickEffect>();
            }

            if (result.Items != null)
            {
                for (int i = 0; i < source->Items.Count; i++)
                {
                    result.Items.Add(FromInteropQuickEffect(((GeneratedClasses.CInteropQuickEffect**)source->Items.elements)[i]));
                }
            }

            return result;
        }

        /// <summary>
        /// Copies scalar fields unchanged and sends the three effect-property pointers to their own
        /// From* converters. HBitmap is copied as the raw handle value, so no new bitmap is made
        /// here.
        /// </summary>
        internal static unsafe EffectsPanel.InteropQuickEffect FromInteropQuickEffect(GeneratedClasses.CInteropQuickEffect* source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new EffectsPanel.InteropQuickEffect();

            result.Id = BstrToString(&source->Id);
            result.HBitmap = source->HBitmap;
            result.EdgeEffectsProps = FromInteropEdgeEffectsProps(source->EdgeEffectsProps);
            result.ShadowEffectsProps = FromInteropShadowEffectsProps(source->ShadowEffectsProps);
            result.PageCurlEffectProps = FromInteropPageCurlEffectProps(source->PageCurlEffectProps);
            result.ShearX = source->ShearX;
            result.ShearY = source->ShearY;
            result.PerspectiveX = source->PerspectiveX;
            result.PerspectiveY = source->PerspectiveY;

            return result;
        }

        /// <summary>
        /// Uses the same allocate, construct and fill steps as ToInteropQuickEffectList. The values
        /// are plain ints handed to AddInt, so no per-item converter is called.
        /// </summary>
        internal static unsafe GeneratedClasses.CIntListContainer* ToInteropIntListContainer(Zoom.IntListContainer source)
        {
            if (source == null)
            {
                return null;
            }

            var memory = (GeneratedClasses.CIntListContainer*)@new(24u);
            GeneratedClasses.CIntListContainer* result;
            bool constructed = false;
            try
            {
                result = memory != null ? ConstructIntListContainer(memory) : null;
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    delete(memory, 24u);
                }
            }

            if (source.Items != null)
            {
                for (int i = 0; i < source.Items.Count; i++)
                {
                    AddInt(&result->Items, source.Items[i]);
                }
            }

            return result;
        }

        /// <summary>
        /// The int array is read inline: elements is cast to int*, so element i sits 4*i bytes in.
        /// With Count 3 the list receives elements[0], [1] and [2] in that order.
        /// </summary>
        internal static unsafe Zoom.IntListContainer FromInteropIntListContainer(GeneratedClasses.CIntListContainer* source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new Zoom.IntListContainer();
            if (result.Items == null)
            {
                result.Items = new List<int>();
            }

            if (result.Items != null)
            {
                for (int i = 0; i < source->Items.Count; i++)
                {
                    result.Items.Add(((int*)source->Items.elements)[i]);
                }
            }

            return result;
        }

        /// <summary>
        /// Recursive: each child pointer in Children is converted by calling this method again, so
        /// the whole menu tree below source is copied depth-first. A null child pointer yields a
        /// null entry. Id, Enabled and Checked are copied unchanged.
        /// </summary>
        internal static unsafe EditorDotNet.InteropMenuItem FromInteropMenuItem(GeneratedClasses.CInteropMenuItem* source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new EditorDotNet.InteropMenuItem();

            result.Id = source->Id;
            result.Header = BstrToString(&source->Header);
            result.Enabled = source->Enabled;
            result.Checked = source->Checked;

            if (result.Children == null)
            {
                result.Children = new List<EditorDotNet.InteropMenuItem>();
            }

            if (result.Children != null)
            {
                for (int i = 0; i < source->Children.Count; i++)
                {
                    result.Children.Add(FromInteropMenuItem(((GeneratedClasses.CInteropMenuItem**)source->Children.elements)[i]));
                }
            }

            return result;
        }

        /// <summary>
        /// Tags stores CComBSTR values inline, not pointers as menu children do. Element i is
        /// addressed as (CComBSTR*)elements + i and passed to BstrToString with no second
        /// dereference.
        /// </summary>
        internal static unsafe EditorDotNet.Tagging.TagList FromInteropTagList(GeneratedClasses.CTagList* source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new EditorDotNet.Tagging.TagList();
            if (result.Tags == null)
            {
                result.Tags = new List<string>();
            }

            if (result.Tags != null)
            {
                for (int i = 0; i < source->Tags.Count; i++)
                {
                    result.Tags.Add(BstrToString((ATL.CComBSTR*)source->Tags.elements + i));
                }
            }

            return result;
        }

        /// <summary>
        /// Copies the two strings; the result has no nested data.
        /// </summary>
        internal static unsafe EditorDotNet.DetailsView.InteropDetailsItem FromInteropDetailsItem(GeneratedClasses.CInteropDetailsItem* source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new EditorDotNet.DetailsView.InteropDetailsItem();

            result.Header = BstrToString(&source->Header);
            result.Detail = BstrToString(&source->Detail);

            return result;
        }

        /// <summary>
        /// Copies the title, then converts each pointer in Details with FromInteropDetailsItem, in
        /// native order.
        /// </summary>
        internal static unsafe EditorDotNet.DetailsView.InteropDetailsList FromInteropDetailsList(GeneratedClasses.CInteropDetailsList* source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new EditorDotNet.DetailsView.InteropDetailsList();
            result.DocumentTitle = BstrToString(&source->DocumentTitle);

            if (result.Details == null)
            {
                result.Details = new List<EditorDotNet.DetailsView.InteropDetailsItem>();
            }

            if (result.Details != null)
            {
                for (int i = 0; i < source->Details.Count; i++)
                {
                    result.Details.Add(FromInteropDetailsItem(((GeneratedClasses.CInteropDetailsItem**)source->Details.elements)[i]));
                }
            }

            return result;
        }

        /// <summary>
        /// Copies each option field by name. TrayThumbnailSize, Theme and MobileServerStatus are
        /// cast from int to their enums without a range check, so a native value outside an enum's
        /// defined members passes through as that number.
        /// </summary>
        internal static unsafe EditorDotNet.Options.EditorOptions FromInteropEditorOptions(GeneratedClasses.CEditorOptions* source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new EditorDotNet.Options.EditorOptions();

            result.TrayThumbnailSize = (EditorDotNet.Options.ThumbnailSize)source->TrayThumbnailSize;
            result.KeepEditorOpen = source->KeepEditorOpen;
            result.EscapeClosesEditor = source->EscapeClosesEditor;
            result.Theme = (EditorDotNet.Options.EditorTheme)source->Theme;
            result.EnableOnboarding = source->EnableOnboarding;
            result.EnableInProductNotifications = source->EnableInProductNotifications;
            result.PasteAsHTML = source->PasteAsHTML;
            result.EmbedImagesInEmail = source->EmbedImagesInEmail;
            result.PreventClipboardTransparency = source->PreventClipboardTransparency;
            result.EnableSpellCheck = source->EnableSpellCheck;
            result.SpellCheckLanguage = BstrToString(&source->SpellCheckLanguage);
            result.MaxRecentFiles = source->MaxRecentFiles;
            result.ClearTrayOnEditorClose = source->ClearTrayOnEditorClose;
            result.AutosaveImages = source->AutosaveImages;
            result.AutosaveVideos = source->AutosaveVideos;
            result.PromptForDelete = source->PromptForDelete;
            result.DataStoreLocation = BstrToString(&source->DataStoreLocation);
            result.FlattenPastedImages = source->FlattenPastedImages;
            result.AllowMobileServer = source->AllowMobileServer;
            result.KeepImageDimensions = source->KeepImageDimensions;
            result.MobileServerName = BstrToString(&source->MobileServerName);
            result.TrackerbirdOptedIn = source->TrackerbirdOptedIn;
            result.EditorBackgroundR = source->EditorBackgroundR;
            result.EditorBackgroundG = source->EditorBackgroundG;
            result.EditorBackgroundB = source->EditorBackgroundB;
            result.MobileServerStatus = (EditorDotNet.Options.MobileServerStatus)source->MobileServerStatus;

            // SpellCheckLanguages, like Tags, holds CComBSTR values inline rather than pointers,
            // so each element's address goes straight to BstrToString.
            if (result.SpellCheckLanguages == null)
            {
                result.SpellCheckLanguages = new List<string>();
            }

            if (result.SpellCheckLanguages != null)
            {
                for (int i = 0; i < source->SpellCheckLanguages.Count; i++)
                {
                    result.SpellCheckLanguages.Add(BstrToString((ATL.CComBSTR*)source->SpellCheckLanguages.elements + i));
                }
            }

            result.EnableQuickstylePopup = source->EnableQuickstylePopup;
            result.AutoExpandCanvas = source->AutoExpandCanvas;
            result.DeleteCroppedContent = source->DeleteCroppedContent;
            result.EnableOneClick = source->EnableOneClick;
            result.DisplayToolBarLabels = source->DisplayToolBarLabels;

            return result;
        }

        /// <summary>
        /// Recursive like FromInteropMenuItem, but the children go into an ObservableCollection, so
        /// the managed undo tree can raise CollectionChanged when entries are later added or
        /// removed.
        /// </summary>
        internal static unsafe EditorDotNet.Utils.UndoStackEntry FromInteropUndoStackEntry(GeneratedClasses.CUndoStackEntry* source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new EditorDotNet.Utils.UndoStackEntry();
            result.Name = BstrToString(&source->Name);

            if (result.Children == null)
            {
                result.Children = new ObservableCollection<EditorDotNet.Utils.UndoStackEntry>();
            }

            if (result.Children != null)
            {
                for (int i = 0; i < source->Children.Count; i++)
                {
                    result.Children.Add(FromInteropUndoStackEntry(((GeneratedClasses.CUndoStackEntry**)source->Children.elements)[i]));
                }
            }

            return result;
        }

        /// <summary>
        /// Copies the title and path strings only.
        /// </summary>
        internal static unsafe EditorDotNet.TopPanel.InteropRecentFile FromInteropRecentFile(GeneratedClasses.CInteropRecentFile* source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new EditorDotNet.TopPanel.InteropRecentFile();

            result.DocumentTitle = BstrToString(&source->DocumentTitle);
            result.FilePath = BstrToString(&source->FilePath);

            return result;
        }

        /// <summary>
        /// Allocates and constructs a CInteropRecentFilesList with the same guarded steps as
        /// ToInteropQuickEffectList, then appends each converted recent file in order. A null
        /// RecentFilesList gives an empty native list.
        /// </summary>
        internal static unsafe GeneratedClasses.CInteropRecentFilesList* ToInteropRecentFilesList(EditorDotNet.TopPanel.InteropRecentFilesList source)
        {
            if (source == null)
            {
                return null;
            }

            var memory = (GeneratedClasses.CInteropRecentFilesList*)@new(24u);
            GeneratedClasses.CInteropRecentFilesList* result;
            bool constructed = false;
            try
            {
                result = memory != null ? ConstructRecentFilesList(memory) : null;
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    delete(memory, 24u);
                }
            }

            if (source.RecentFilesList != null)
            {
                for (int i = 0; i < source.RecentFilesList.Count; i++)
                {
                    AddRecentFile(&result->RecentFilesList, ToInteropRecentFile(source.RecentFilesList[i]));
                }
            }

            return result;
        }

        /// <summary>
        /// Converts each recent-file pointer with FromInteropRecentFile, in native order.
        /// </summary>
        internal static unsafe EditorDotNet.TopPanel.InteropRecentFilesList FromInteropRecentFilesList(GeneratedClasses.CInteropRecentFilesList* source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new EditorDotNet.TopPanel.InteropRecentFilesList();
            if (result.RecentFilesList == null)
            {
                result.RecentFilesList = new List<EditorDotNet.TopPanel.InteropRecentFile>();
            }

            if (result.RecentFilesList != null)
            {
                for (int i = 0; i < source->RecentFilesList.Count; i++)
                {
                    result.RecentFilesList.Add(FromInteropRecentFile(((GeneratedClasses.CInteropRecentFile**)source->RecentFilesList.elements)[i]));
                }
            }

            return result;
        }

        /// <summary>
        /// Copies the string settings through BstrToString and PollPeriodMins as an int; there is
        /// no collection to walk.
        /// </summary>
        internal static unsafe InProductNotifications.InProductNotificationsConfig FromInteropInProductNotificationsConfig(GeneratedClasses.CInProductNotificationsConfig* source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new InProductNotifications.InProductNotificationsConfig();

            result.NotificationCachePath = BstrToString(&source->NotificationCachePath);
            result.DefaultAvatarPath = BstrToString(&source->DefaultAvatarPath);
            result.CachedAvatarPath = BstrToString(&source->CachedAvatarPath);
            result.TempCachedAvatarPath = BstrToString(&source->TempCachedAvatarPath);
            result.AssetUrl = BstrToString(&source->AssetUrl);
            result.AssetCollectionName = BstrToString(&source->AssetCollectionName);
            result.PollPeriodMins = source->PollPeriodMins;
            result.DefaultHandle = BstrToString(&source->DefaultHandle);
            result.DefaultDisplayName = BstrToString(&source->DefaultDisplayName);

            return result;
        }

        /// <summary>
        /// Writes into storage the caller supplies instead of allocating. Width goes to the first
        /// int and height to the second, each cast from double, which truncates toward zero, so a
        /// Size of 10.7 by 5.2 becomes 10 by 5. The same result pointer is returned so the call can
        /// be used inline.
        /// </summary>
        internal static unsafe CSize* ToInteropSize(CSize* result, System.Windows.Size source)
        {
            int height = (int)source.Height;
            int* values = (int*)result;
            values[0] = (int)source.Width;
            values[1] = height;
            return result;
        }

        /// <summary>
        /// Copies the id, label, separator flag and accessory id; a separator item is converted the
        /// same way as any other.
        /// </summary>
        internal static unsafe AccessoryManager.AccessoryMenuItem FromInteropAccessoryMenuItem(GeneratedClasses.CAccessoryMenuItem* source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new AccessoryManager.AccessoryMenuItem();

            result.Id = source->Id;
            result.Label = BstrToString(&source->Label);
            result.IsSeparator = source->IsSeparator;
            result.AccessoryId = BstrToString(&source->AccessoryId);

            return result;
        }

        /// <summary>
        /// Uses the same guarded allocate-and-construct steps, with eic as the in-place
        /// construction call. Converted items go into the sMenuItems array.
        /// </summary>
        internal static unsafe GeneratedClasses.CAccessoryMenu* ToInteropAccessoryMenu(AccessoryManager.AccessoryMenu source)
        {
            if (source == null)
            {
                return null;
            }

            var memory = (GeneratedClasses.CAccessoryMenu*)@new(24u);
            GeneratedClasses.CAccessoryMenu* result;
            bool constructed = false;
            try
            {
                result = memory != null ? eic(memory) : null;
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    delete(memory, 24u);
                }
            }

            if (source.MenuItems != null)
            {
                for (int i = 0; i < source.MenuItems.Count; i++)
                {
                    AddAccessoryMenuItem(&result->sMenuItems, ToInteropAccessoryMenuItem(source.MenuItems[i]));
                }
            }

            return result;
        }

        /// <summary>
        /// Fills an ObservableCollection of menu items from the sMenuItems pointer array, in native
        /// order.
        /// </summary>
        internal static unsafe AccessoryManager.AccessoryMenu FromInteropAccessoryMenu(GeneratedClasses.CAccessoryMenu* source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new AccessoryManager.AccessoryMenu();
            if (result.MenuItems == null)
            {
                result.MenuItems = new ObservableCollection<AccessoryManager.AccessoryMenuItem>();
            }

            if (result.MenuItems != null)
            {
                for (int i = 0; i < source->sMenuItems.Count; i++)
                {
                    result.MenuItems.Add(FromInteropAccessoryMenuItem(((GeneratedClasses.CAccessoryMenuItem**)source->sMenuItems.elements)[i]));
                }
            }

            return result;
        }

        /// <summary>
        /// The nested menu goes through FromInteropAccessoryMenu, so a null Menu pointer gives a
        /// null Menu whatever HasMenu says. The native int ShareType is cast to DocumentShareType
        /// and stored in ShareTypes.
        /// </summary>
        internal static unsafe AccessoryManager.AccessoryVm FromInteropAccessoryVm(GeneratedClasses.CAccessoryVm* source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new AccessoryManager.AccessoryVm();
            result.Menu = FromInteropAccessoryMenu(source->Menu);
            result.HasMenu = source->HasMenu;
            result.HasOptions = source->HasOptions;
            result.IconHandle = (IntPtr)source->IconHandle;
            result.Title = BstrToString(&source->Title);
            result.Description = BstrToString(&source->Description);
            result.Id = BstrToString(&source->Id);
            result.ShareTypes = (AccessoryManager.DocumentShareType)source->ShareType;

            return result;
        }

        /// <summary>
        /// Uses eib for the in-place construction. Each managed accessory is converted with
        /// ToInteropAccessoryVm before AddAccessory appends it to sAccessories.
        /// </summary>
        internal static unsafe GeneratedClasses.CAccessoryList* ToInteropAccessoryList(AccessoryManager.AccessoryList source)
        {
            if (source == null)
            {
                return null;
            }

            var memory = (GeneratedClasses.CAccessoryList*)@new(24u);
            GeneratedClasses.CAccessoryList* result;
            bool constructed = false;
            try
            {
                result = memory != null ? eib(memory) : null;
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    delete(memory, 24u);
                }
            }

            if (source.Accessories != null)
            {
                for (int i = 0; i < source.Accessories.Count; i++)
                {
                    AddAccessory(&result->sAccessories, ToInteropAccessoryVm(source.Accessories[i]));
                }
            }

            return result;
        }

        /// <summary>
        /// Converts each accessory pointer in sAccessories with FromInteropAccessoryVm, in native
        /// order.
        /// </summary>
        internal static unsafe AccessoryManager.AccessoryList FromInteropAccessoryList(GeneratedClasses.CAccessoryList* source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new AccessoryManager.AccessoryList();
            if (result.Accessories == null)
            {
                result.Accessories = new List<AccessoryManager.AccessoryVm>();
            }

            if (result.Accessories != null)
            {
                for (int i = 0; i < source->sAccessories.Count; i++)
                {
                    result.Accessories.Add(FromInteropAccessoryVm(((GeneratedClasses.CAccessoryVm**)source->sAccessories.elements)[i]));
                }
            }

            return result;
        }

        /// <summary>
        /// Copies the executable, display name and parameter strings plus the three output-kind
        /// flags.
        /// </summary>
        internal static unsafe SnagitCommonDotNet.ProgramOutput.ProgramOutputSettings FromInteropProgramOutputSettings(GeneratedClasses.CProgramOutputSettings* source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new SnagitCommonDotNet.ProgramOutput.ProgramOutputSettings();

            result.Executable = BstrToString(&source->Executable);
            result.DisplayName = BstrToString(&source->DisplayName);
            result.Parameters = BstrToString(&source->Parameters);
            result.IsImageOutput = source->IsImageOutput;
            result.IsVideoOutput = source->IsVideoOutput;
            result.IsAnimatedGIFOutput = source->IsAnimatedGIFOutput;

            return result;
        }
    }
}
