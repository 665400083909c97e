/*
 * Stores managed editor objects behind raw struct pointers. Each object gets a GCHandle, and the
 * handle is kept as a 32-bit int in the first four bytes of the pointed-to root. The helpers come
 * in a few kinds, repeated per interface: a writer that allocates and stores a handle, a reader
 * that turns the int back into a GCHandle and casts its Target, a freer that frees the handle and
 * zeroes the slot, a non-null check, and a forwarder to a Replace method that returns the root for
 * chaining. The msclr AutoRoot types and the matching Root types are cast to each other, so both
 * views share one slot. A slot has to be written before it is read or freed, and it can't be read
 * through these readers after it has been freed.
 */
using System;
using System.Runtime.InteropServices;

internal partial class Module1

{


    /// <summary>
    /// Hands root and the top panel to ReplaceTopPanelInterop, then returns the same root so the call can be used as a
    /// value or chained. cmq further down does exactly the same.
    /// </summary>
    internal static unsafe msclr.TopPanelInteropAutoRoot* cix(msclr.TopPanelInteropAutoRoot* root, EditorDotNet.TopPanel.ITopPanelInterop _right) { ReplaceTopPanelInterop(root, _right); return root; }

    /// <summary>
    /// Writes a new handle for _ptr straight into the auto-root's slot, without going through
    /// ReplaceTopPanelInterop as cix does. cmo does the same store through the TopPanelInteropRoot
    /// type, and cmm reads whatever either of them leaves there.
    /// </summary>
    internal static unsafe msclr.TopPanelInteropAutoRoot* ciy(msclr.TopPanelInteropAutoRoot* root, EditorDotNet.TopPanel.ITopPanelInterop _ptr)
    {

        // GCHandle.Alloc returns a Normal handle, which keeps the panel reachable until the handle
        // is freed, here by cmn. The handle's pointer is narrowed to a 32-bit int and stored at
        // offset zero. For example, a handle whose IntPtr is 0x1000 is stored as 4096, and the
        // readers rebuild it with new IntPtr(4096). Any int the slot held before is overwritten
        // without being read.
        IntPtr val = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(_ptr); *(int*)root = (int)val.ToPointer();
        // The cast changes nothing, since root already has this type. Returning it lets a caller
        // use the store as an expression.
        return (msclr.TopPanelInteropAutoRoot*)root;
    }



    /// <summary>
    /// Reads msclr.EditorStateManagerInteropAutoRoot through cmr by treating it as EditorStateManagerInteropRoot. Both sides read a single int at offset
    /// zero, so the handle slot must stay the first four bytes of each type. The same layout rule
    /// holds for every msclr-to-short-name cast below.
    /// </summary>
    internal static unsafe EditorDotNet.Utils.IEditorStateManagerInterop cja(msclr.EditorStateManagerInteropAutoRoot* root) { return cmr((EditorStateManagerInteropRoot*)root); }

    /// <summary>
    /// Forwards to ReplaceEditorStateManagerInterop and returns root unchanged, as cix does.
    /// </summary>
    internal static unsafe msclr.EditorStateManagerInteropAutoRoot* cjb(msclr.EditorStateManagerInteropAutoRoot* root, EditorDotNet.Utils.IEditorStateManagerInterop _right) { ReplaceEditorStateManagerInterop(root, _right); return root; }

    /// <summary>
    /// Writer for the state-manager slot, seen through the auto-root type. cja and cmu read the int
    /// it stores back through cmr, and cms frees it and zeroes the slot.
    /// </summary>
    internal static unsafe msclr.EditorStateManagerInteropAutoRoot* cjc(msclr.EditorStateManagerInteropAutoRoot* root, EditorDotNet.Utils.IEditorStateManagerInterop _ptr)
    {

        // A null _ptr is accepted, because GCHandle.Alloc takes null. The slot then holds a live
        // handle whose Target is null, so cja returns null and cmu returns false instead of
        // throwing.
        IntPtr val = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(_ptr); *(int*)root = (int)val.ToPointer();
        return (msclr.EditorStateManagerInteropAutoRoot*)root;
    }



    /// <summary>
    /// Same layout reliance as cja. msclr.WindowCommandManagerInteropAutoRoot and WindowCommandManagerInteropRoot must both keep the handle at offset zero.
    /// </summary>
    internal static unsafe EditorDotNet.Utils.IWindowCommandManagerInterop cje(msclr.WindowCommandManagerInteropAutoRoot* root) { return cmw((WindowCommandManagerInteropRoot*)root); }

    /// <summary>
    /// Has the same body as cna further down. Both forward to ReplaceWindowCommandManagerInterop
    /// and hand back the root they were given.
    /// </summary>
    internal static unsafe msclr.WindowCommandManagerInteropAutoRoot* cjf(msclr.WindowCommandManagerInteropAutoRoot* root, EditorDotNet.Utils.IWindowCommandManagerInterop _right) { ReplaceWindowCommandManagerInterop(root, _right); return root; }

    /// <summary>
    /// Stores a handle for the window-command manager in the auto-root's first four bytes. cje and
    /// cmz read it through cmw, and cmx frees it.
    /// </summary>
    internal static unsafe msclr.WindowCommandManagerInteropAutoRoot* cjg(msclr.WindowCommandManagerInteropAutoRoot* root, EditorDotNet.Utils.IWindowCommandManagerInterop _ptr)
    {

        // Alloc runs before the store, so if allocation throws, the slot keeps its previous int
        // untouched.
        IntPtr val = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(_ptr); *(int*)root = (int)val.ToPointer();
        return (msclr.WindowCommandManagerInteropAutoRoot*)root;
    }



    /// <summary>
    /// Reads the options object by casting the auto-root to EditorOptionsInteropRoot and calling
    /// cnb. When the slot is zero, as it is after cnc, the GCHandle conversion inside cnb throws
    /// InvalidOperationException instead of yielding null.
    /// </summary>
    internal static unsafe EditorDotNet.Options.IEditorOptionsInterop cji(msclr.EditorOptionsInteropAutoRoot* root) { return cnb((EditorOptionsInteropRoot*)root); }

    /// <summary>
    /// Has the same body as cnf; both reach ReplaceEditorOptionsInterop and return root unchanged.
    /// </summary>
    internal static unsafe msclr.EditorOptionsInteropAutoRoot* cjj(msclr.EditorOptionsInteropAutoRoot* root, EditorDotNet.Options.IEditorOptionsInterop _right) { ReplaceEditorOptionsInterop(root, _right); return root; }

    /// <summary>
    /// Options writer through the auto-root type. cnd stores to the same offset through
    /// EditorOptionsInteropRoot, so a value written by either one is read alike by cji and cne.
    /// </summary>
    internal static unsafe msclr.EditorOptionsInteropAutoRoot* cjk(msclr.EditorOptionsInteropAutoRoot* root, EditorDotNet.Options.IEditorOptionsInterop _ptr)
    {

        IntPtr val = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(_ptr); *(int*)root = (int)val.ToPointer();
        return (msclr.EditorOptionsInteropAutoRoot*)root;
    }



    /// <summary>
    /// Details-view getter. The cast to DetailsViewRoot depends on the handle sitting at offset
    /// zero in both types, and cng turns the handle into the object.
    /// </summary>
    internal static unsafe EditorDotNet.DetailsView.IDetailsView cjm(msclr.DetailsViewAutoRoot* root) { return cng((DetailsViewRoot*)root); }

    /// <summary>
    /// Forwards to ReplaceDetailsView and returns root. cnk below has an identical body.
    /// </summary>
    internal static unsafe msclr.DetailsViewAutoRoot* cjn(msclr.DetailsViewAutoRoot* root, EditorDotNet.DetailsView.IDetailsView _right) { ReplaceDetailsView(root, _right); return root; }

    /// <summary>
    /// Writes a details-view handle into the auto-root slot. cnh releases it, and cni writes the
    /// same slot through DetailsViewRoot.
    /// </summary>
    internal static unsafe msclr.DetailsViewAutoRoot* cjo(msclr.DetailsViewAutoRoot* root, EditorDotNet.DetailsView.IDetailsView _ptr)
    {

        IntPtr val = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(_ptr); *(int*)root = (int)val.ToPointer();
        return (msclr.DetailsViewAutoRoot*)root;
    }



    /// <summary>
    /// New-image-dialog getter through cnl. The INewImageDialog type comes only from the cast in
    /// cnl, so if the slot holds an object of another type, that cast throws InvalidCastException.
    /// </summary>
    internal static unsafe EditorDotNet.NewImageDialog.INewImageDialog cjq(msclr.NewImageDialogAutoRoot* root) { return cnl((NewImageDialogRoot*)root); }

    /// <summary>
    /// Has the same body as cnp; both forward to ReplaceNewImageDialog.
    /// </summary>
    internal static unsafe msclr.NewImageDialogAutoRoot* cjr(msclr.NewImageDialogAutoRoot* root, EditorDotNet.NewImageDialog.INewImageDialog _right) { ReplaceNewImageDialog(root, _right); return root; }

    /// <summary>
    /// Writer for the new-image-dialog slot. After it runs, cno reports true as long as the dialog
    /// passed here was non-null.
    /// </summary>
    internal static unsafe msclr.NewImageDialogAutoRoot* cjs(msclr.NewImageDialogAutoRoot* root, EditorDotNet.NewImageDialog.INewImageDialog _ptr)
    {

        IntPtr val = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(_ptr); *(int*)root = (int)val.ToPointer();
        return (msclr.NewImageDialogAutoRoot*)root;
    }



    /// <summary>
    /// Tagging getter through cnq. It reads the slot that cjw or cns filled.
    /// </summary>
    internal static unsafe EditorDotNet.Tagging.ITaggingInterop cju(msclr.TaggingInteropAutoRoot* root) { return cnq((TaggingInteropRoot*)root); }

    /// <summary>
    /// Identical to cnu: a forward to ReplaceTaggingInterop that returns root.
    /// </summary>
    internal static unsafe msclr.TaggingInteropAutoRoot* cjv(msclr.TaggingInteropAutoRoot* root, EditorDotNet.Tagging.ITaggingInterop _right) { ReplaceTaggingInterop(root, _right); return root; }

    /// <summary>
    /// Tagging writer. The handle stays live, and so does the tagging object, until cnr frees it
    /// and zeroes the four bytes.
    /// </summary>
    internal static unsafe msclr.TaggingInteropAutoRoot* cjw(msclr.TaggingInteropAutoRoot* root, EditorDotNet.Tagging.ITaggingInterop _ptr)
    {

        IntPtr val = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(_ptr); *(int*)root = (int)val.ToPointer();
        return (msclr.TaggingInteropAutoRoot*)root;
    }



    /// <summary>
    /// Text-floaty getter. It reinterprets the auto-root as TextFloatyRoot so that cnv reads the
    /// same slot.
    /// </summary>
    internal static unsafe EditorDotNet.ITextFloaty cjy(msclr.TextFloatyAutoRoot* root) { return cnv((TextFloatyRoot*)root); }

    internal static unsafe msclr.TextFloatyAutoRoot* cjz(msclr.TextFloatyAutoRoot* root, EditorDotNet.ITextFloaty _right) { ReplaceTextFloaty(root, _right); return root; }

    /// <summary>
    /// Writer for the text-floaty slot. cnw is the matching release, and cny is the non-null check.
    /// </summary>
    internal static unsafe msclr.TextFloatyAutoRoot* cka(msclr.TextFloatyAutoRoot* root, EditorDotNet.ITextFloaty _ptr)
    {

        IntPtr val = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(_ptr); *(int*)root = (int)val.ToPointer();
        return (msclr.TextFloatyAutoRoot*)root;
    }



    /// <summary>
    /// Tool-gallery getter through coa. It throws from the handle conversion if the slot is zero.
    /// </summary>
    internal static unsafe EditorDotNet.IInteropToolGalleryManager ckc(msclr.InteropToolGalleryManagerAutoRoot* root) { return coa((InteropToolGalleryManagerRoot*)root); }

    internal static unsafe msclr.InteropToolGalleryManagerAutoRoot* ckd(msclr.InteropToolGalleryManagerAutoRoot* root, EditorDotNet.IInteropToolGalleryManager _right) { ReplaceInteropToolGalleryManager(root, _right); return root; }

    /// <summary>
    /// Tool-gallery writer. cob frees what it stores, and coc writes the same bytes through
    /// InteropToolGalleryManagerRoot.
    /// </summary>
    internal static unsafe msclr.InteropToolGalleryManagerAutoRoot* cke(msclr.InteropToolGalleryManagerAutoRoot* root, EditorDotNet.IInteropToolGalleryManager _ptr)
    {

        IntPtr val = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(_ptr); *(int*)root = (int)val.ToPointer();
        return (msclr.InteropToolGalleryManagerAutoRoot*)root;
    }



    /// <summary>
    /// Reads the QuickStyles paint-properties object by casting the auto-root to eh* and calling
    /// cof, which reads the first four bytes the same way the other readers do.
    /// </summary>
    internal static unsafe EditorDotNet.IQuickstylesPaintProperties ckg(msclr.QuickstylesPaintPropertiesAutoRoot* root) { return cof((eh*)root); }

    /// <summary>
    /// Has the same body as coj; both forward to ReplaceQuickstylesPaintProperties.
    /// </summary>
    internal static unsafe msclr.QuickstylesPaintPropertiesAutoRoot* ckh(msclr.QuickstylesPaintPropertiesAutoRoot* root, EditorDotNet.IQuickstylesPaintProperties _right) { ReplaceQuickstylesPaintProperties(root, _right); return root; }

    /// <summary>
    /// QuickStyles writer. ckg and coi read the handle it stores, and cog frees it.
    /// </summary>
    internal static unsafe msclr.QuickstylesPaintPropertiesAutoRoot* cki(msclr.QuickstylesPaintPropertiesAutoRoot* root, EditorDotNet.IQuickstylesPaintProperties _ptr)
    {

        IntPtr val = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(_ptr); *(int*)root = (int)val.ToPointer();
        return (msclr.QuickstylesPaintPropertiesAutoRoot*)root;
    }



    /// <summary>
    /// Hands the GlobalPaintPropertiesRoot view of the same memory to GetGlobalPaintProperties, so
    /// the offset-zero layout rule holds here too.
    /// </summary>
    internal static unsafe EditorDotNet.IGlobalPaintProperties ckk(msclr.GlobalPaintPropertiesAutoRoot* root) { return GetGlobalPaintProperties((GlobalPaintPropertiesRoot*)root); }

    internal static unsafe msclr.GlobalPaintPropertiesAutoRoot* ckl(msclr.GlobalPaintPropertiesAutoRoot* root, EditorDotNet.IGlobalPaintProperties _right) { ReplaceGlobalPaintProperties(root, _right); return root; }

    /// <summary>
    /// Writer for the global paint-properties slot. The int it leaves is what
    /// GetGlobalPaintProperties receives through ckk's cast.
    /// </summary>
    internal static unsafe msclr.GlobalPaintPropertiesAutoRoot* ckm(msclr.GlobalPaintPropertiesAutoRoot* root, EditorDotNet.IGlobalPaintProperties _ptr)
    {

        IntPtr val = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(_ptr); *(int*)root = (int)val.ToPointer();
        return (msclr.GlobalPaintPropertiesAutoRoot*)root;
    }



    /// <summary>
    /// Passes the PaintPropertiesInteropRoot view of the same memory to GetPaintPropertiesInterop.
    /// </summary>
    internal static unsafe EditorDotNet.IPaintPropertiesInterop cko(msclr.PaintPropertiesInteropAutoRoot* root) { return GetPaintPropertiesInterop((PaintPropertiesInteropRoot*)root); }

    internal static unsafe msclr.PaintPropertiesInteropAutoRoot* ckp(msclr.PaintPropertiesInteropAutoRoot* root, EditorDotNet.IPaintPropertiesInterop _right) { ReplacePaintPropertiesInterop(root, _right); return root; }

    /// <summary>
    /// Writer for the paint-properties slot. Storing over a slot that already has a handle replaces
    /// the int without freeing the earlier handle.
    /// </summary>
    internal static unsafe msclr.PaintPropertiesInteropAutoRoot* ckq(msclr.PaintPropertiesInteropAutoRoot* root, EditorDotNet.IPaintPropertiesInterop _ptr)
    {

        IntPtr val = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(_ptr); *(int*)root = (int)val.ToPointer();
        return (msclr.PaintPropertiesInteropAutoRoot*)root;
    }



    /// <summary>
    /// Crop-floaty getter via GetCropFloaty, using the CropFloatyRoot view of the same four bytes.
    /// </summary>
    internal static unsafe EditorDotNet.ICropFloaty cks(msclr.CropFloatyAutoRoot* root) { return GetCropFloaty((CropFloatyRoot*)root); }

    internal static unsafe msclr.CropFloatyAutoRoot* ckt(msclr.CropFloatyAutoRoot* root, EditorDotNet.ICropFloaty _right) { ReplaceCropFloaty(root, _right); return root; }

    /// <summary>
    /// Writes the crop-floaty handle that cks later hands to GetCropFloaty.
    /// </summary>
    internal static unsafe msclr.CropFloatyAutoRoot* cku(msclr.CropFloatyAutoRoot* root, EditorDotNet.ICropFloaty _ptr)
    {

        IntPtr val = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(_ptr); *(int*)root = (int)val.ToPointer();
        return (msclr.CropFloatyAutoRoot*)root;
    }



    /// <summary>
    /// Context-menu getter via GetInteropContextMenu and the InteropContextMenuRoot view.
    /// </summary>
    internal static unsafe EditorDotNet.IInteropContextMenu ckw(msclr.InteropContextMenuAutoRoot* root) { return GetInteropContextMenu((InteropContextMenuRoot*)root); }

    internal static unsafe msclr.InteropContextMenuAutoRoot* ckx(msclr.InteropContextMenuAutoRoot* root, EditorDotNet.IInteropContextMenu _right) { ReplaceInteropContextMenu(root, _right); return root; }

    /// <summary>
    /// Writes the context-menu handle into the slot that ckw reads through its cast.
    /// </summary>
    internal static unsafe msclr.InteropContextMenuAutoRoot* cky(msclr.InteropContextMenuAutoRoot* root, EditorDotNet.IInteropContextMenu _ptr)
    {

        IntPtr val = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(_ptr); *(int*)root = (int)val.ToPointer();
        return (msclr.InteropContextMenuAutoRoot*)root;
    }



    /// <summary>
    /// Share-manager getter via GetEditorShareManagerInterop. The interface comes from the
    /// EditorShareManager namespace rather than EditorDotNet.
    /// </summary>
    internal static unsafe EditorShareManager.IEditorShareManagerInterop cla(msclr.EditorShareManagerInteropAutoRoot* root) { return GetEditorShareManagerInterop((EditorShareManagerInteropRoot*)root); }

    internal static unsafe msclr.EditorShareManagerInteropAutoRoot* clb(msclr.EditorShareManagerInteropAutoRoot* root, EditorShareManager.IEditorShareManagerInterop _right) { ReplaceEditorShareManagerInterop(root, _right); return root; }

    /// <summary>
    /// Writer for the share-manager slot. It follows the same store steps as ciy.
    /// </summary>
    internal static unsafe msclr.EditorShareManagerInteropAutoRoot* clc(msclr.EditorShareManagerInteropAutoRoot* root, EditorShareManager.IEditorShareManagerInterop _ptr)
    {

        IntPtr val = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(_ptr); *(int*)root = (int)val.ToPointer();
        return (msclr.EditorShareManagerInteropAutoRoot*)root;
    }



    /// <summary>
    /// Bottom-panel getter via GetBottomPanelInterop, using the BottomPanelInteropRoot view.
    /// </summary>
    internal static unsafe BottomPanel.IBottomPanelInterop cle(msclr.BottomPanelInteropAutoRoot* root) { return GetBottomPanelInterop((BottomPanelInteropRoot*)root); }

    internal static unsafe msclr.BottomPanelInteropAutoRoot* clf(msclr.BottomPanelInteropAutoRoot* root, BottomPanel.IBottomPanelInterop _right) { ReplaceBottomPanelInterop(root, _right); return root; }

    /// <summary>
    /// Writes the bottom-panel handle that cle reads back.
    /// </summary>
    internal static unsafe msclr.BottomPanelInteropAutoRoot* clg(msclr.BottomPanelInteropAutoRoot* root, BottomPanel.IBottomPanelInterop _ptr)
    {

        IntPtr val = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(_ptr); *(int*)root = (int)val.ToPointer();
        return (msclr.BottomPanelInteropAutoRoot*)root;
    }



    /// <summary>
    /// Zoom getter via GetZoomInterop, using the ZoomInteropRoot view of the auto-root.
    /// </summary>
    internal static unsafe Zoom.IZoomInterop cli(msclr.ZoomInteropAutoRoot* root) { return GetZoomInterop((ZoomInteropRoot*)root); }

    internal static unsafe msclr.ZoomInteropAutoRoot* clj(msclr.ZoomInteropAutoRoot* root, Zoom.IZoomInterop _right) { ReplaceZoomInterop(root, _right); return root; }

    /// <summary>
    /// Zoom writer. A null _ptr still gets a handle, and the getter then returns null.
    /// </summary>
    internal static unsafe msclr.ZoomInteropAutoRoot* clk(msclr.ZoomInteropAutoRoot* root, Zoom.IZoomInterop _ptr)
    {

        IntPtr val = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(_ptr); *(int*)root = (int)val.ToPointer();
        return (msclr.ZoomInteropAutoRoot*)root;
    }



    /// <summary>
    /// Side-panel getter via GetSidePanelInterop. The interface lives in the EffectsPanel
    /// namespace.
    /// </summary>
    internal static unsafe EffectsPanel.ISidePanelInterop clm(msclr.SidePanelInteropAutoRoot* root) { return GetSidePanelInterop((SidePanelInteropRoot*)root); }

    internal static unsafe msclr.SidePanelInteropAutoRoot* cln(msclr.SidePanelInteropAutoRoot* root, EffectsPanel.ISidePanelInterop _right) { ReplaceSidePanelInterop(root, _right); return root; }

    /// <summary>
    /// Writes the side-panel handle into the slot that clm reads.
    /// </summary>
    internal static unsafe msclr.SidePanelInteropAutoRoot* clo(msclr.SidePanelInteropAutoRoot* root, EffectsPanel.ISidePanelInterop _ptr)
    {

        IntPtr val = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(_ptr); *(int*)root = (int)val.ToPointer();
        return (msclr.SidePanelInteropAutoRoot*)root;
    }



    /// <summary>
    /// Tools-manager getter via GetToolsManagerInterop and the ToolsManagerInteropRoot view.
    /// </summary>
    internal static unsafe ToolsManager.IToolsManagerInterop clq(msclr.ToolsManagerInteropAutoRoot* root) { return GetToolsManagerInterop((ToolsManagerInteropRoot*)root); }

    internal static unsafe msclr.ToolsManagerInteropAutoRoot* clr(msclr.ToolsManagerInteropAutoRoot* root, ToolsManager.IToolsManagerInterop _right) { ReplaceToolsManagerInterop(root, _right); return root; }

    /// <summary>
    /// Tools-manager writer; the stored handle keeps the manager reachable until it is freed.
    /// </summary>
    internal static unsafe msclr.ToolsManagerInteropAutoRoot* cls(msclr.ToolsManagerInteropAutoRoot* root, ToolsManager.IToolsManagerInterop _ptr)
    {

        IntPtr val = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(_ptr); *(int*)root = (int)val.ToPointer();
        return (msclr.ToolsManagerInteropAutoRoot*)root;
    }



    /// <summary>
    /// Panel getter via GetPanelInterop and the PanelInteropRoot view.
    /// </summary>
    internal static unsafe Panels.IPanelInterop clu(msclr.PanelInteropAutoRoot* root) { return GetPanelInterop((PanelInteropRoot*)root); }

    internal static unsafe msclr.PanelInteropAutoRoot* clv(msclr.PanelInteropAutoRoot* root, Panels.IPanelInterop _right) { ReplacePanelInterop(root, _right); return root; }

    /// <summary>
    /// Panel writer. It ends the run of auto-root writers; the helpers below work through the Root
    /// types.
    /// </summary>
    internal static unsafe msclr.PanelInteropAutoRoot* clw(msclr.PanelInteropAutoRoot* root, Panels.IPanelInterop _ptr)
    {

        IntPtr val = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(_ptr); *(int*)root = (int)val.ToPointer();
        return (msclr.PanelInteropAutoRoot*)root;
    }



    /// <summary>
    /// Reader for the GIF dialog slot. The four bytes at root are widened to an IntPtr, converted
    /// back to the GCHandle that clz stored, and its Target is cast to ICreateGifDialog. A zero
    /// slot makes the conversion throw InvalidOperationException.
    /// </summary>
    [System.Security.SecuritySafeCritical] internal static unsafe EditorDotNet.CreateGifDialog.ICreateGifDialog clx(CreateGifDialogRoot* root) { IntPtr @in = new IntPtr(*(int*)root); System.Runtime.InteropServices.GCHandle val; val = (System.Runtime.InteropServices.GCHandle)@in; return (EditorDotNet.CreateGifDialog.ICreateGifDialog)val.Target; }

    /// <summary>
    /// Frees the GIF dialog handle so the dialog can be collected, then writes zero so the slot no
    /// longer holds the freed handle's value. Calling it again on the same slot passes zero to the
    /// conversion, which throws InvalidOperationException, so each handle is freed only once.
    /// </summary>
    [System.Security.SecurityCritical, System.Diagnostics.DebuggerStepThrough] internal static unsafe void cly(CreateGifDialogRoot* root) { IntPtr @in = new IntPtr(*(int*)root); System.Runtime.InteropServices.GCHandle val; val = (System.Runtime.InteropServices.GCHandle)@in; val.Free(); *(int*)root = 0; }

    /// <summary>
    /// Writer through CreateGifDialogRoot, which matches what clx reads and cly frees. The (object)
    /// cast only matches GCHandle.Alloc's parameter type.
    /// </summary>
    internal static unsafe CreateGifDialogRoot* clz(CreateGifDialogRoot* root, EditorDotNet.CreateGifDialog.ICreateGifDialog value)
    {
        IntPtr val = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((object)value); *(int*)root = (int)val.ToPointer();
        return (CreateGifDialogRoot*)root;
    }

    /// <summary>
    /// Returns true when the GIF dialog slot holds a handle whose target is non-null. On a zeroed
    /// slot it throws from inside clx instead of returning false. MarshalAs U1 makes the result a
    /// one-byte value, 1 or 0, when the method is marshaled.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)] internal static unsafe bool cma(msclr.CreateGifDialogAutoRoot* root) { return clx((CreateGifDialogRoot*)root) != null; }

    /// <summary>
    /// Forwards to ReplaceCreateGifDialog and returns root unchanged.
    /// </summary>
    internal static unsafe msclr.CreateGifDialogAutoRoot* cmb(msclr.CreateGifDialogAutoRoot* root, EditorDotNet.CreateGifDialog.ICreateGifDialog _right) { ReplaceCreateGifDialog(root, _right); return root; }

    /// <summary>
    /// Delete-file-dialog reader. It uses the same int-to-GCHandle-to-Target steps as clx.
    /// </summary>
    [System.Security.SecuritySafeCritical] internal static unsafe EditorDotNet.DeleteFileDialog.IDeleteFileDialog cmc(DeleteFileDialogRoot* root) { IntPtr @in = new IntPtr(*(int*)root); System.Runtime.InteropServices.GCHandle val; val = (System.Runtime.InteropServices.GCHandle)@in; return (EditorDotNet.DeleteFileDialog.IDeleteFileDialog)val.Target; }

    /// <summary>
    /// Frees the delete-file-dialog handle and zeroes the slot, so cmf can't be called on it
    /// afterwards without throwing.
    /// </summary>
    [System.Security.SecurityCritical, System.Diagnostics.DebuggerStepThrough] internal static unsafe void cmd(DeleteFileDialogRoot* root) { IntPtr @in = new IntPtr(*(int*)root); System.Runtime.InteropServices.GCHandle val; val = (System.Runtime.InteropServices.GCHandle)@in; val.Free(); *(int*)root = 0; }

    /// <summary>
    /// Stores a fresh delete-file-dialog handle. It is the only writer for this slot in this group.
    /// </summary>
    internal static unsafe DeleteFileDialogRoot* cme(DeleteFileDialogRoot* root, EditorDotNet.DeleteFileDialog.IDeleteFileDialog value)
    {
        IntPtr val = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((object)value); *(int*)root = (int)val.ToPointer();
        return (DeleteFileDialogRoot*)root;
    }

    /// <summary>
    /// Non-null check for the delete-file dialog through the auto-root type, built on cmc.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)] internal static unsafe bool cmf(msclr.DeleteFileDialogAutoRoot* root) { return cmc((DeleteFileDialogRoot*)root) != null; }

    internal static unsafe msclr.DeleteFileDialogAutoRoot* cmg(msclr.DeleteFileDialogAutoRoot* root, EditorDotNet.DeleteFileDialog.IDeleteFileDialog _right) { ReplaceDeleteFileDialog(root, _right); return root; }

    /// <summary>
    /// Progress-bar reader. The cast to IEditorProgressBar throws InvalidCastException if the
    /// slot's target is some other type.
    /// </summary>
    [System.Security.SecuritySafeCritical] internal static unsafe EditorDotNet.EditorProgressBar.IEditorProgressBar cmh(EditorProgressBarRoot* root) { IntPtr @in = new IntPtr(*(int*)root); System.Runtime.InteropServices.GCHandle val; val = (System.Runtime.InteropServices.GCHandle)@in; return (EditorDotNet.EditorProgressBar.IEditorProgressBar)val.Target; }

    /// <summary>
    /// Releases the progress-bar handle and zeroes the four bytes.
    /// </summary>
    [System.Security.SecurityCritical, System.Diagnostics.DebuggerStepThrough] internal static unsafe void cmi(EditorProgressBarRoot* root) { IntPtr @in = new IntPtr(*(int*)root); System.Runtime.InteropServices.GCHandle val; val = (System.Runtime.InteropServices.GCHandle)@in; val.Free(); *(int*)root = 0; }

    /// <summary>
    /// Progress-bar writer; cmh and cmk read what it stores.
    /// </summary>
    internal static unsafe EditorProgressBarRoot* cmj(EditorProgressBarRoot* root, EditorDotNet.EditorProgressBar.IEditorProgressBar value)
    {
        IntPtr val = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((object)value); *(int*)root = (int)val.ToPointer();
        return (EditorProgressBarRoot*)root;
    }

    /// <summary>
    /// Reports whether the progress-bar slot's target is non-null, through cmh.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)] internal static unsafe bool cmk(msclr.EditorProgressBarAutoRoot* root) { return cmh((EditorProgressBarRoot*)root) != null; }

    internal static unsafe msclr.EditorProgressBarAutoRoot* cml(msclr.EditorProgressBarAutoRoot* root, EditorDotNet.EditorProgressBar.IEditorProgressBar _right) { ReplaceEditorProgressBar(root, _right); return root; }

    /// <summary>
    /// This is the reader behind cmp. msclr.TopPanelInteropAutoRoot is reinterpreted as TopPanelInteropRoot, so the handle written by ciy
    /// or cmo is the one read here.
    /// </summary>
    [System.Security.SecuritySafeCritical] internal static unsafe EditorDotNet.TopPanel.ITopPanelInterop cmm(TopPanelInteropRoot* root) { IntPtr @in = new IntPtr(*(int*)root); System.Runtime.InteropServices.GCHandle val; val = (System.Runtime.InteropServices.GCHandle)@in; return (EditorDotNet.TopPanel.ITopPanelInterop)val.Target; }

    /// <summary>
    /// Frees the top-panel handle whichever of ciy or cmo stored it, since both write the same four
    /// bytes, and then zeroes them.
    /// </summary>
    [System.Security.SecurityCritical, System.Diagnostics.DebuggerStepThrough] internal static unsafe void cmn(TopPanelInteropRoot* root) { IntPtr @in = new IntPtr(*(int*)root); System.Runtime.InteropServices.GCHandle val; val = (System.Runtime.InteropServices.GCHandle)@in; val.Free(); *(int*)root = 0; }

    /// <summary>
    /// Top-panel writer through TopPanelInteropRoot. It matches ciy byte for byte.
    /// </summary>
    internal static unsafe TopPanelInteropRoot* cmo(TopPanelInteropRoot* root, EditorDotNet.TopPanel.ITopPanelInterop value)
    {
        IntPtr val = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((object)value); *(int*)root = (int)val.ToPointer();
        return (TopPanelInteropRoot*)root;
    }

    /// <summary>
    /// Non-null check for the top panel; it is the only caller of cmm shown here.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)] internal static unsafe bool cmp(msclr.TopPanelInteropAutoRoot* root) { return cmm((TopPanelInteropRoot*)root) != null; }

    internal static unsafe msclr.TopPanelInteropAutoRoot* cmq(msclr.TopPanelInteropAutoRoot* root, EditorDotNet.TopPanel.ITopPanelInterop _right) { ReplaceTopPanelInterop(root, _right); return root; }

    /// <summary>
    /// State-manager reader behind cja and cmu, using the same conversion steps as clx.
    /// </summary>
    [System.Security.SecuritySafeCritical] internal static unsafe EditorDotNet.Utils.IEditorStateManagerInterop cmr(EditorStateManagerInteropRoot* root) { IntPtr @in = new IntPtr(*(int*)root); System.Runtime.InteropServices.GCHandle val; val = (System.Runtime.InteropServices.GCHandle)@in; return (EditorDotNet.Utils.IEditorStateManagerInterop)val.Target; }

    /// <summary>
    /// Frees the state-manager handle and zeroes the slot; after this, cja throws instead of
    /// returning null.
    /// </summary>
    [System.Security.SecurityCritical, System.Diagnostics.DebuggerStepThrough] internal static unsafe void cms(EditorStateManagerInteropRoot* root) { IntPtr @in = new IntPtr(*(int*)root); System.Runtime.InteropServices.GCHandle val; val = (System.Runtime.InteropServices.GCHandle)@in; val.Free(); *(int*)root = 0; }

    /// <summary>
    /// State-manager writer through EditorStateManagerInteropRoot, storing to the offset that cjc
    /// also uses.
    /// </summary>
    internal static unsafe EditorStateManagerInteropRoot* cmt(EditorStateManagerInteropRoot* root, EditorDotNet.Utils.IEditorStateManagerInterop value)
    {
        IntPtr val = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((object)value); *(int*)root = (int)val.ToPointer();
        return (EditorStateManagerInteropRoot*)root;
    }

    /// <summary>
    /// True when the state-manager slot's target is non-null.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)] internal static unsafe bool cmu(msclr.EditorStateManagerInteropAutoRoot* root) { return cmr((EditorStateManagerInteropRoot*)root) != null; }

    /// <summary>
    /// Has the same body as cjb.
    /// </summary>
    internal static unsafe msclr.EditorStateManagerInteropAutoRoot* cmv(msclr.EditorStateManagerInteropAutoRoot* root, EditorDotNet.Utils.IEditorStateManagerInterop _right) { ReplaceEditorStateManagerInterop(root, _right); return root; }

    /// <summary>
    /// Window-command reader used by cje and cmz.
    /// </summary>
    [System.Security.SecuritySafeCritical] internal static unsafe EditorDotNet.Utils.IWindowCommandManagerInterop cmw(WindowCommandManagerInteropRoot* root) { IntPtr @in = new IntPtr(*(int*)root); System.Runtime.InteropServices.GCHandle val; val = (System.Runtime.InteropServices.GCHandle)@in; return (EditorDotNet.Utils.IWindowCommandManagerInterop)val.Target; }

    /// <summary>
    /// Frees the window-command handle and resets the slot to zero.
    /// </summary>
    [System.Security.SecurityCritical, System.Diagnostics.DebuggerStepThrough] internal static unsafe void cmx(WindowCommandManagerInteropRoot* root) { IntPtr @in = new IntPtr(*(int*)root); System.Runtime.InteropServices.GCHandle val; val = (System.Runtime.InteropServices.GCHandle)@in; val.Free(); *(int*)root = 0; }

    /// <summary>
    /// Window-command writer through WindowCommandManagerInteropRoot; it shares its slot with cjg.
    /// </summary>
    internal static unsafe WindowCommandManagerInteropRoot* cmy(WindowCommandManagerInteropRoot* root, EditorDotNet.Utils.IWindowCommandManagerInterop value)
    {
        IntPtr val = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((object)value); *(int*)root = (int)val.ToPointer();
        return (WindowCommandManagerInteropRoot*)root;
    }

    /// <summary>
    /// Non-null check for the window-command manager.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)] internal static unsafe bool cmz(msclr.WindowCommandManagerInteropAutoRoot* root) { return cmw((WindowCommandManagerInteropRoot*)root) != null; }

    internal static unsafe msclr.WindowCommandManagerInteropAutoRoot* cna(msclr.WindowCommandManagerInteropAutoRoot* root, EditorDotNet.Utils.IWindowCommandManagerInterop _right) { ReplaceWindowCommandManagerInterop(root, _right); return root; }

    /// <summary>
    /// Options reader behind cji and cne.
    /// </summary>
    [System.Security.SecuritySafeCritical] internal static unsafe EditorDotNet.Options.IEditorOptionsInterop cnb(EditorOptionsInteropRoot* root) { IntPtr @in = new IntPtr(*(int*)root); System.Runtime.InteropServices.GCHandle val; val = (System.Runtime.InteropServices.GCHandle)@in; return (EditorDotNet.Options.IEditorOptionsInterop)val.Target; }

    /// <summary>
    /// Frees the options handle and zeroes the slot; a second call throws, as described for cly.
    /// </summary>
    [System.Security.SecurityCritical, System.Diagnostics.DebuggerStepThrough] internal static unsafe void cnc(EditorOptionsInteropRoot* root) { IntPtr @in = new IntPtr(*(int*)root); System.Runtime.InteropServices.GCHandle val; val = (System.Runtime.InteropServices.GCHandle)@in; val.Free(); *(int*)root = 0; }

    /// <summary>
    /// Options writer through EditorOptionsInteropRoot.
    /// </summary>
    internal static unsafe EditorOptionsInteropRoot* cnd(EditorOptionsInteropRoot* root, EditorDotNet.Options.IEditorOptionsInterop value)
    {
        IntPtr val = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((object)value); *(int*)root = (int)val.ToPointer();
        return (EditorOptionsInteropRoot*)root;
    }

    /// <summary>
    /// Non-null check for options through the auto-root type.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)] internal static unsafe bool cne(msclr.EditorOptionsInteropAutoRoot* root) { return cnb((EditorOptionsInteropRoot*)root) != null; }

    internal static unsafe msclr.EditorOptionsInteropAutoRoot* cnf(msclr.EditorOptionsInteropAutoRoot* root, EditorDotNet.Options.IEditorOptionsInterop _right) { ReplaceEditorOptionsInterop(root, _right); return root; }

    /// <summary>
    /// Details-view reader behind cjm and cnj.
    /// </summary>
    [System.Security.SecuritySafeCritical] internal static unsafe EditorDotNet.DetailsView.IDetailsView cng(DetailsViewRoot* root) { IntPtr @in = new IntPtr(*(int*)root); System.Runtime.InteropServices.GCHandle val; val = (System.Runtime.InteropServices.GCHandle)@in; return (EditorDotNet.DetailsView.IDetailsView)val.Target; }

    /// <summary>
    /// Releases the details-view handle and zeroes its slot.
    /// </summary>
    [System.Security.SecurityCritical, System.Diagnostics.DebuggerStepThrough] internal static unsafe void cnh(DetailsViewRoot* root) { IntPtr @in = new IntPtr(*(int*)root); System.Runtime.InteropServices.GCHandle val; val = (System.Runtime.InteropServices.GCHandle)@in; val.Free(); *(int*)root = 0; }

    /// <summary>
    /// Details-view writer through DetailsViewRoot.
    /// </summary>
    internal static unsafe DetailsViewRoot* cni(DetailsViewRoot* root, EditorDotNet.DetailsView.IDetailsView value)
    {
        IntPtr val = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((object)value); *(int*)root = (int)val.ToPointer();
        return (DetailsViewRoot*)root;
    }

    /// <summary>
    /// Non-null check for the details view.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)] internal static unsafe bool cnj(msclr.DetailsViewAutoRoot* root) { return cng((DetailsViewRoot*)root) != null; }

    internal static unsafe msclr.DetailsViewAutoRoot* cnk(msclr.DetailsViewAutoRoot* root, EditorDotNet.DetailsView.IDetailsView _right) { ReplaceDetailsView(root, _right); return root; }

    /// <summary>
    /// New-image-dialog reader behind cjq and cno.
    /// </summary>
    [System.Security.SecuritySafeCritical] internal static unsafe EditorDotNet.NewImageDialog.INewImageDialog cnl(NewImageDialogRoot* root) { IntPtr @in = new IntPtr(*(int*)root); System.Runtime.InteropServices.GCHandle val; val = (System.Runtime.InteropServices.GCHandle)@in; return (EditorDotNet.NewImageDialog.INewImageDialog)val.Target; }

    /// <summary>
    /// Frees the new-image-dialog handle and writes zero back.
    /// </summary>
    [System.Security.SecurityCritical, System.Diagnostics.DebuggerStepThrough] internal static unsafe void cnm(NewImageDialogRoot* root) { IntPtr @in = new IntPtr(*(int*)root); System.Runtime.InteropServices.GCHandle val; val = (System.Runtime.InteropServices.GCHandle)@in; val.Free(); *(int*)root = 0; }

    /// <summary>
    /// New-image-dialog writer through NewImageDialogRoot.
    /// </summary>
    internal static unsafe NewImageDialogRoot* cnn(NewImageDialogRoot* root, EditorDotNet.NewImageDialog.INewImageDialog value)
    {
        IntPtr val = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((object)value); *(int*)root = (int)val.ToPointer();
        return (NewImageDialogRoot*)root;
    }

    /// <summary>
    /// Non-null check for the new-image dialog.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)] internal static unsafe bool cno(msclr.NewImageDialogAutoRoot* root) { return cnl((NewImageDialogRoot*)root) != null; }

    internal static unsafe msclr.NewImageDialogAutoRoot* cnp(msclr.NewImageDialogAutoRoot* root, EditorDotNet.NewImageDialog.INewImageDialog _right) { ReplaceNewImageDialog(root, _right); return root; }

    /// <summary>
    /// Tagging reader behind cju and cnt.
    /// </summary>
    [System.Security.SecuritySafeCritical] internal static unsafe EditorDotNet.Tagging.ITaggingInterop cnq(TaggingInteropRoot* root) { IntPtr @in = new IntPtr(*(int*)root); System.Runtime.InteropServices.GCHandle val; val = (System.Runtime.InteropServices.GCHandle)@in; return (EditorDotNet.Tagging.ITaggingInterop)val.Target; }

    /// <summary>
    /// Frees the tagging handle and zeroes the slot.
    /// </summary>
    [System.Security.SecurityCritical, System.Diagnostics.DebuggerStepThrough] internal static unsafe void cnr(TaggingInteropRoot* root) { IntPtr @in = new IntPtr(*(int*)root); System.Runtime.InteropServices.GCHandle val; val = (System.Runtime.InteropServices.GCHandle)@in; val.Free(); *(int*)root = 0; }

    /// <summary>
    /// Tagging writer through TaggingInteropRoot; it shares the offset with cjw.
    /// </summary>
    internal static unsafe TaggingInteropRoot* cns(TaggingInteropRoot* root, EditorDotNet.Tagging.ITaggingInterop value)
    {
        IntPtr val = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((object)value); *(int*)root = (int)val.ToPointer();
        return (TaggingInteropRoot*)root;
    }

    /// <summary>
    /// Non-null check for tagging.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)] internal static unsafe bool cnt(msclr.TaggingInteropAutoRoot* root) { return cnq((TaggingInteropRoot*)root) != null; }

    internal static unsafe msclr.TaggingInteropAutoRoot* cnu(msclr.TaggingInteropAutoRoot* root, EditorDotNet.Tagging.ITaggingInterop _right) { ReplaceTaggingInterop(root, _right); return root; }

    /// <summary>
    /// Text-floaty reader behind cjy and cny.
    /// </summary>
    [System.Security.SecuritySafeCritical] internal static unsafe EditorDotNet.ITextFloaty cnv(TextFloatyRoot* root) { IntPtr @in = new IntPtr(*(int*)root); System.Runtime.InteropServices.GCHandle val; val = (System.Runtime.InteropServices.GCHandle)@in; return (EditorDotNet.ITextFloaty)val.Target; }

    /// <summary>
    /// Releases the text-floaty handle and resets the slot.
    /// </summary>
    [System.Security.SecurityCritical, System.Diagnostics.DebuggerStepThrough] internal static unsafe void cnw(TextFloatyRoot* root) { IntPtr @in = new IntPtr(*(int*)root); System.Runtime.InteropServices.GCHandle val; val = (System.Runtime.InteropServices.GCHandle)@in; val.Free(); *(int*)root = 0; }

    /// <summary>
    /// Text-floaty writer through TextFloatyRoot.
    /// </summary>
    internal static unsafe TextFloatyRoot* cnx(TextFloatyRoot* root, EditorDotNet.ITextFloaty value)
    {
        IntPtr val = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((object)value); *(int*)root = (int)val.ToPointer();
        return (TextFloatyRoot*)root;
    }

    /// <summary>
    /// Non-null check for the text floaty.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)] internal static unsafe bool cny(msclr.TextFloatyAutoRoot* root) { return cnv((TextFloatyRoot*)root) != null; }

    internal static unsafe msclr.TextFloatyAutoRoot* cnz(msclr.TextFloatyAutoRoot* root, EditorDotNet.ITextFloaty _right) { ReplaceTextFloaty(root, _right); return root; }

    /// <summary>
    /// Tool-gallery reader behind ckc and cod.
    /// </summary>
    [System.Security.SecuritySafeCritical] internal static unsafe EditorDotNet.IInteropToolGalleryManager coa(InteropToolGalleryManagerRoot* root) { IntPtr @in = new IntPtr(*(int*)root); System.Runtime.InteropServices.GCHandle val; val = (System.Runtime.InteropServices.GCHandle)@in; return (EditorDotNet.IInteropToolGalleryManager)val.Target; }

    /// <summary>
    /// Frees the tool-gallery handle and zeroes the slot.
    /// </summary>
    [System.Security.SecurityCritical, System.Diagnostics.DebuggerStepThrough] internal static unsafe void cob(InteropToolGalleryManagerRoot* root) { IntPtr @in = new IntPtr(*(int*)root); System.Runtime.InteropServices.GCHandle val; val = (System.Runtime.InteropServices.GCHandle)@in; val.Free(); *(int*)root = 0; }

    /// <summary>
    /// Tool-gallery writer through InteropToolGalleryManagerRoot.
    /// </summary>
    internal static unsafe InteropToolGalleryManagerRoot* coc(InteropToolGalleryManagerRoot* root, EditorDotNet.IInteropToolGalleryManager value)
    {
        IntPtr val = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((object)value); *(int*)root = (int)val.ToPointer();
        return (InteropToolGalleryManagerRoot*)root;
    }

    /// <summary>
    /// Non-null check for the tool-gallery manager.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)] internal static unsafe bool cod(msclr.InteropToolGalleryManagerAutoRoot* root) { return coa((InteropToolGalleryManagerRoot*)root) != null; }

    internal static unsafe msclr.InteropToolGalleryManagerAutoRoot* coe(msclr.InteropToolGalleryManagerAutoRoot* root, EditorDotNet.IInteropToolGalleryManager _right) { ReplaceInteropToolGalleryManager(root, _right); return root; }

    /// <summary>
    /// QuickStyles reader taking an eh pointer. It reads the first four bytes as a handle, as the
    /// other readers do.
    /// </summary>
    [System.Security.SecuritySafeCritical] internal static unsafe EditorDotNet.IQuickstylesPaintProperties cof(eh* root) { IntPtr @in = new IntPtr(*(int*)root); System.Runtime.InteropServices.GCHandle val; val = (System.Runtime.InteropServices.GCHandle)@in; return (EditorDotNet.IQuickstylesPaintProperties)val.Target; }

    /// <summary>
    /// Frees the QuickStyles handle at the eh pointer and zeroes those four bytes.
    /// </summary>
    [System.Security.SecurityCritical, System.Diagnostics.DebuggerStepThrough] internal static unsafe void cog(eh* root) { IntPtr @in = new IntPtr(*(int*)root); System.Runtime.InteropServices.GCHandle val; val = (System.Runtime.InteropServices.GCHandle)@in; val.Free(); *(int*)root = 0; }

    /// <summary>
    /// QuickStyles writer through the eh pointer; ckg and coi read what it stores.
    /// </summary>
    internal static unsafe eh* coh(eh* root, EditorDotNet.IQuickstylesPaintProperties value)
    {
        IntPtr val = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((object)value); *(int*)root = (int)val.ToPointer();
        return (eh*)root;
    }

    /// <summary>
    /// Non-null check for the QuickStyles paint properties, built on cof.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)] internal static unsafe bool coi(msclr.QuickstylesPaintPropertiesAutoRoot* root) { return cof((eh*)root) != null; }

    /// <summary>
    /// Has the same body as ckh; it forwards to ReplaceQuickstylesPaintProperties and returns root.
    /// </summary>
    internal static unsafe msclr.QuickstylesPaintPropertiesAutoRoot* coj(msclr.QuickstylesPaintPropertiesAutoRoot* root, EditorDotNet.IQuickstylesPaintProperties _right) { ReplaceQuickstylesPaintProperties(root, _right); return root; }


}
