using System;
using System.Runtime.InteropServices;

internal partial class Module1

{


    /// <summary>
    /// Hands root and the top panel to cql, then returns the same root so the call can be used as a
    /// value or chained. cmq further down does exactly the same.
    /// </summary>
    internal static unsafe msclr.cx* cix(msclr.cx* root, EditorDotNet.TopPanel.ITopPanelInterop _right) { cql(root, _right); return root; }

    /// <summary>
    /// Stores a new GCHandle for _ptr in the first four bytes of root. The handle is the default
    /// Normal kind. It keeps the object alive until it is freed, but it does not fix the object's
    /// address, so native code only ever holds the handle value. Whatever the slot held before is
    /// overwritten without being freed. A slot that already holds a live handle therefore needs the
    /// matching free (cmn for this type) first.
    /// </summary>
    internal static unsafe msclr.cx* ciy(msclr.cx* root, EditorDotNet.TopPanel.ITopPanelInterop _ptr)
    {

        // The handle value is narrowed to a 32-bit int, which holds the whole value here because
        // IntPtr is four bytes in this x86 build. A null _ptr is accepted: Alloc(null) gives a
        // valid handle whose Target is null. If Alloc throws, nothing is written and the slot
        // keeps its old contents.
        IntPtr val = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(_ptr); *(int*)root = (int)val.ToPointer();
        return (msclr.cx*)root;
    }



    /// <summary>
    /// Reads msclr.cy through cmr by treating it as dz. Both sides read a single int at offset
    /// zero, so the handle slot must stay the first four bytes of each type. The same layout rule
    /// holds for every msclr-to-short-name cast below.
    /// </summary>
    internal static unsafe EditorDotNet.Utils.IEditorStateManagerInterop cja(msclr.cy* root) { return cmr((dz*)root); }

    /// <summary>
    /// Forwards to cqm and returns root unchanged, as cix does.
    /// </summary>
    internal static unsafe msclr.cy* cjb(msclr.cy* root, EditorDotNet.Utils.IEditorStateManagerInterop _right) { cqm(root, _right); return root; }

    /// <summary>
    /// Same storage rule as ciy: any handle already in the slot is overwritten without being freed.
    /// </summary>
    internal static unsafe msclr.cy* cjc(msclr.cy* root, EditorDotNet.Utils.IEditorStateManagerInterop _ptr)
    {

        IntPtr val = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(_ptr); *(int*)root = (int)val.ToPointer();
        return (msclr.cy*)root;
    }



    /// <summary>
    /// Same layout reliance as cja. msclr.cz and ea must both keep the handle at offset zero.
    /// </summary>
    internal static unsafe EditorDotNet.Utils.IWindowCommandManagerInterop cje(msclr.cz* root) { return cmw((ea*)root); }

    internal static unsafe msclr.cz* cjf(msclr.cz* root, EditorDotNet.Utils.IWindowCommandManagerInterop _right) { cqn(root, _right); return root; }

    internal static unsafe msclr.cz* cjg(msclr.cz* root, EditorDotNet.Utils.IWindowCommandManagerInterop _ptr)
    {

        IntPtr val = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(_ptr); *(int*)root = (int)val.ToPointer();
        return (msclr.cz*)root;
    }



    internal static unsafe EditorDotNet.Options.IEditorOptionsInterop cji(msclr.da* root) { return cnb((eb*)root); }

    internal static unsafe msclr.da* cjj(msclr.da* root, EditorDotNet.Options.IEditorOptionsInterop _right) { cqo(root, _right); return root; }

    internal static unsafe msclr.da* cjk(msclr.da* root, EditorDotNet.Options.IEditorOptionsInterop _ptr)
    {

        IntPtr val = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(_ptr); *(int*)root = (int)val.ToPointer();
        return (msclr.da*)root;
    }



    /// <summary>
    /// The reader, forwarder and storer groups that follow repeat the ciy and cja pattern. Each one
    /// differs only in the interface type and its paired helpers.
    /// </summary>
    internal static unsafe EditorDotNet.DetailsView.IDetailsView cjm(msclr.db* root) { return cng((ec*)root); }

    internal static unsafe msclr.db* cjn(msclr.db* root, EditorDotNet.DetailsView.IDetailsView _right) { cqp(root, _right); return root; }

    internal static unsafe msclr.db* cjo(msclr.db* root, EditorDotNet.DetailsView.IDetailsView _ptr)
    {

        IntPtr val = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(_ptr); *(int*)root = (int)val.ToPointer();
        return (msclr.db*)root;
    }



    internal static unsafe EditorDotNet.NewImageDialog.INewImageDialog cjq(msclr.dd* root) { return cnl((ed*)root); }

    internal static unsafe msclr.dd* cjr(msclr.dd* root, EditorDotNet.NewImageDialog.INewImageDialog _right) { cqq(root, _right); return root; }

    internal static unsafe msclr.dd* cjs(msclr.dd* root, EditorDotNet.NewImageDialog.INewImageDialog _ptr)
    {

        IntPtr val = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(_ptr); *(int*)root = (int)val.ToPointer();
        return (msclr.dd*)root;
    }



    internal static unsafe EditorDotNet.Tagging.ITaggingInterop cju(msclr.de* root) { return cnq((ee*)root); }

    internal static unsafe msclr.de* cjv(msclr.de* root, EditorDotNet.Tagging.ITaggingInterop _right) { cqr(root, _right); return root; }

    internal static unsafe msclr.de* cjw(msclr.de* root, EditorDotNet.Tagging.ITaggingInterop _ptr)
    {

        IntPtr val = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(_ptr); *(int*)root = (int)val.ToPointer();
        return (msclr.de*)root;
    }



    internal static unsafe EditorDotNet.ITextFloaty cjy(msclr.df* root) { return cnv((ef*)root); }

    internal static unsafe msclr.df* cjz(msclr.df* root, EditorDotNet.ITextFloaty _right) { cqs(root, _right); return root; }

    internal static unsafe msclr.df* cka(msclr.df* root, EditorDotNet.ITextFloaty _ptr)
    {

        IntPtr val = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(_ptr); *(int*)root = (int)val.ToPointer();
        return (msclr.df*)root;
    }



    internal static unsafe EditorDotNet.IInteropToolGalleryManager ckc(msclr.dg* root) { return coa((eg*)root); }

    internal static unsafe msclr.dg* ckd(msclr.dg* root, EditorDotNet.IInteropToolGalleryManager _right) { cqt(root, _right); return root; }

    internal static unsafe msclr.dg* cke(msclr.dg* root, EditorDotNet.IInteropToolGalleryManager _ptr)
    {

        IntPtr val = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(_ptr); *(int*)root = (int)val.ToPointer();
        return (msclr.dg*)root;
    }



    internal static unsafe EditorDotNet.IQuickstylesPaintProperties ckg(msclr.dh* root) { return cof((eh*)root); }

    internal static unsafe msclr.dh* ckh(msclr.dh* root, EditorDotNet.IQuickstylesPaintProperties _right) { cqu(root, _right); return root; }

    internal static unsafe msclr.dh* cki(msclr.dh* root, EditorDotNet.IQuickstylesPaintProperties _ptr)
    {

        IntPtr val = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(_ptr); *(int*)root = (int)val.ToPointer();
        return (msclr.dh*)root;
    }



    internal static unsafe EditorDotNet.IGlobalPaintProperties ckk(msclr.di* root) { return cok((ei*)root); }

    internal static unsafe msclr.di* ckl(msclr.di* root, EditorDotNet.IGlobalPaintProperties _right) { cqv(root, _right); return root; }

    internal static unsafe msclr.di* ckm(msclr.di* root, EditorDotNet.IGlobalPaintProperties _ptr)
    {

        IntPtr val = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(_ptr); *(int*)root = (int)val.ToPointer();
        return (msclr.di*)root;
    }



    internal static unsafe EditorDotNet.IPaintPropertiesInterop cko(msclr.dj* root) { return cop((ej*)root); }

    internal static unsafe msclr.dj* ckp(msclr.dj* root, EditorDotNet.IPaintPropertiesInterop _right) { cqw(root, _right); return root; }

    internal static unsafe msclr.dj* ckq(msclr.dj* root, EditorDotNet.IPaintPropertiesInterop _ptr)
    {

        IntPtr val = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(_ptr); *(int*)root = (int)val.ToPointer();
        return (msclr.dj*)root;
    }



    internal static unsafe EditorDotNet.ICropFloaty cks(msclr.dk* root) { return cou((ek*)root); }

    internal static unsafe msclr.dk* ckt(msclr.dk* root, EditorDotNet.ICropFloaty _right) { cqx(root, _right); return root; }

    internal static unsafe msclr.dk* cku(msclr.dk* root, EditorDotNet.ICropFloaty _ptr)
    {

        IntPtr val = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(_ptr); *(int*)root = (int)val.ToPointer();
        return (msclr.dk*)root;
    }



    internal static unsafe EditorDotNet.IInteropContextMenu ckw(msclr.dl* root) { return coz((el*)root); }

    internal static unsafe msclr.dl* ckx(msclr.dl* root, EditorDotNet.IInteropContextMenu _right) { cqy(root, _right); return root; }

    internal static unsafe msclr.dl* cky(msclr.dl* root, EditorDotNet.IInteropContextMenu _ptr)
    {

        IntPtr val = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(_ptr); *(int*)root = (int)val.ToPointer();
        return (msclr.dl*)root;
    }



    /// <summary>
    /// The share manager and the panel types below come from other namespaces, but the storage and
    /// layout rules are the same.
    /// </summary>
    internal static unsafe EditorShareManager.IEditorShareManagerInterop cla(msclr.dm* root) { return cpe((em*)root); }

    internal static unsafe msclr.dm* clb(msclr.dm* root, EditorShareManager.IEditorShareManagerInterop _right) { cqz(root, _right); return root; }

    internal static unsafe msclr.dm* clc(msclr.dm* root, EditorShareManager.IEditorShareManagerInterop _ptr)
    {

        IntPtr val = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(_ptr); *(int*)root = (int)val.ToPointer();
        return (msclr.dm*)root;
    }



    internal static unsafe BottomPanel.IBottomPanelInterop cle(msclr.dn* root) { return cpj((en*)root); }

    internal static unsafe msclr.dn* clf(msclr.dn* root, BottomPanel.IBottomPanelInterop _right) { cra(root, _right); return root; }

    internal static unsafe msclr.dn* clg(msclr.dn* root, BottomPanel.IBottomPanelInterop _ptr)
    {

        IntPtr val = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(_ptr); *(int*)root = (int)val.ToPointer();
        return (msclr.dn*)root;
    }



    internal static unsafe Zoom.IZoomInterop cli(msclr.dp* root) { return cpo((eo*)root); }

    internal static unsafe msclr.dp* clj(msclr.dp* root, Zoom.IZoomInterop _right) { crb(root, _right); return root; }

    internal static unsafe msclr.dp* clk(msclr.dp* root, Zoom.IZoomInterop _ptr)
    {

        IntPtr val = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(_ptr); *(int*)root = (int)val.ToPointer();
        return (msclr.dp*)root;
    }



    internal static unsafe EffectsPanel.ISidePanelInterop clm(msclr.dq* root) { return cpt((ep*)root); }

    internal static unsafe msclr.dq* cln(msclr.dq* root, EffectsPanel.ISidePanelInterop _right) { crc(root, _right); return root; }

    internal static unsafe msclr.dq* clo(msclr.dq* root, EffectsPanel.ISidePanelInterop _ptr)
    {

        IntPtr val = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(_ptr); *(int*)root = (int)val.ToPointer();
        return (msclr.dq*)root;
    }



    internal static unsafe ToolsManager.IToolsManagerInterop clq(msclr.dr* root) { return cpy((eq*)root); }

    internal static unsafe msclr.dr* clr(msclr.dr* root, ToolsManager.IToolsManagerInterop _right) { crd(root, _right); return root; }

    internal static unsafe msclr.dr* cls(msclr.dr* root, ToolsManager.IToolsManagerInterop _ptr)
    {

        IntPtr val = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(_ptr); *(int*)root = (int)val.ToPointer();
        return (msclr.dr*)root;
    }



    internal static unsafe Panels.IPanelInterop clu(msclr.ds* root) { return cqd((er*)root); }

    internal static unsafe msclr.ds* clv(msclr.ds* root, Panels.IPanelInterop _right) { cre(root, _right); return root; }

    internal static unsafe msclr.ds* clw(msclr.ds* root, Panels.IPanelInterop _ptr)
    {

        IntPtr val = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(_ptr); *(int*)root = (int)val.ToPointer();
        return (msclr.ds*)root;
    }



    /// <summary>
    /// Turns the stored int back into a GCHandle and returns its Target as the GIF dialog
    /// interface. The slot must hold a handle that is still allocated. A zero slot, as cly leaves
    /// it, makes the IntPtr-to-GCHandle conversion throw InvalidOperationException. A Target of
    /// another type throws InvalidCastException, and a null Target returns null.
    /// </summary>
    [System.Security.SecuritySafeCritical] internal static unsafe EditorDotNet.CreateGifDialog.ICreateGifDialog clx(dv* root) { IntPtr @in = new IntPtr(*(int*)root); System.Runtime.InteropServices.GCHandle val; val = (System.Runtime.InteropServices.GCHandle)@in; return (EditorDotNet.CreateGifDialog.ICreateGifDialog)val.Target; }

    /// <summary>
    /// Frees the handle so the dialog can be collected, then zeroes the slot. The zero matters: a
    /// second cly then throws on the zero conversion instead of freeing a handle value that may
    /// since belong to another object. Every handle stored by clz needs exactly one cly, or its
    /// target stays alive.
    /// </summary>
    [System.Security.SecurityCritical, System.Diagnostics.DebuggerStepThrough] internal static unsafe void cly(dv* root) { IntPtr @in = new IntPtr(*(int*)root); System.Runtime.InteropServices.GCHandle val; val = (System.Runtime.InteropServices.GCHandle)@in; val.Free(); *(int*)root = 0; }

    /// <summary>
    /// Stores a handle for value in the slot, as ciy does, overwriting any earlier handle without
    /// freeing it.
    /// </summary>
    internal static unsafe dv* clz(dv* root, EditorDotNet.CreateGifDialog.ICreateGifDialog value)
    {
        // The object cast only selects the Alloc overload. value is already a reference, so
        // nothing is copied or boxed.
        IntPtr val = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((object)value); *(int*)root = (int)val.ToPointer();
        return (dv*)root;
    }

    /// <summary>
    /// True when the slot's handle has a non-null Target. A handle made from null gives false. A
    /// zeroed slot does not give false, because clx throws before the comparison. MarshalAs U1
    /// hands native callers a one-byte bool, matching C++ bool rather than the four-byte Win32 BOOL
    /// used by default.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)] internal static unsafe bool cma(msclr.cu* root) { return clx((dv*)root) != null; }

    /// <summary>
    /// Forwards to cqi and returns root unchanged.
    /// </summary>
    internal static unsafe msclr.cu* cmb(msclr.cu* root, EditorDotNet.CreateGifDialog.ICreateGifDialog _right) { cqi(root, _right); return root; }

    /// <summary>
    /// Same contract as clx: the slot must hold an allocated handle, and a null Target comes back
    /// as null.
    /// </summary>
    [System.Security.SecuritySafeCritical] internal static unsafe EditorDotNet.DeleteFileDialog.IDeleteFileDialog cmc(dw* root) { IntPtr @in = new IntPtr(*(int*)root); System.Runtime.InteropServices.GCHandle val; val = (System.Runtime.InteropServices.GCHandle)@in; return (EditorDotNet.DeleteFileDialog.IDeleteFileDialog)val.Target; }

    /// <summary>
    /// Same contract as cly: frees the handle, then zeroes the slot, so a repeat call throws
    /// instead of freeing twice.
    /// </summary>
    [System.Security.SecurityCritical, System.Diagnostics.DebuggerStepThrough] internal static unsafe void cmd(dw* root) { IntPtr @in = new IntPtr(*(int*)root); System.Runtime.InteropServices.GCHandle val; val = (System.Runtime.InteropServices.GCHandle)@in; val.Free(); *(int*)root = 0; }

    internal static unsafe dw* cme(dw* root, EditorDotNet.DeleteFileDialog.IDeleteFileDialog value)
    {
        IntPtr val = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((object)value); *(int*)root = (int)val.ToPointer();
        return (dw*)root;
    }

    /// <summary>
    /// Same contract as cma: false only for a live handle with a null Target.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)] internal static unsafe bool cmf(msclr.cv* root) { return cmc((dw*)root) != null; }

    internal static unsafe msclr.cv* cmg(msclr.cv* root, EditorDotNet.DeleteFileDialog.IDeleteFileDialog _right) { cqj(root, _right); return root; }

    /// <summary>
    /// Progress bar reader with the clx contract. cmi frees, cmj stores and cmk tests, matching
    /// cly, clz and cma.
    /// </summary>
    [System.Security.SecuritySafeCritical] internal static unsafe EditorDotNet.EditorProgressBar.IEditorProgressBar cmh(dx* root) { IntPtr @in = new IntPtr(*(int*)root); System.Runtime.InteropServices.GCHandle val; val = (System.Runtime.InteropServices.GCHandle)@in; return (EditorDotNet.EditorProgressBar.IEditorProgressBar)val.Target; }

    [System.Security.SecurityCritical, System.Diagnostics.DebuggerStepThrough] internal static unsafe void cmi(dx* root) { IntPtr @in = new IntPtr(*(int*)root); System.Runtime.InteropServices.GCHandle val; val = (System.Runtime.InteropServices.GCHandle)@in; val.Free(); *(int*)root = 0; }

    internal static unsafe dx* cmj(dx* root, EditorDotNet.EditorProgressBar.IEditorProgressBar value)
    {
        IntPtr val = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((object)value); *(int*)root = (int)val.ToPointer();
        return (dx*)root;
    }

    [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)] internal static unsafe bool cmk(msclr.cw* root) { return cmh((dx*)root) != null; }

    internal static unsafe msclr.cw* cml(msclr.cw* root, EditorDotNet.EditorProgressBar.IEditorProgressBar _right) { cqk(root, _right); return root; }

    /// <summary>
    /// This is the reader behind cmp. msclr.cx is reinterpreted as dy, so the handle written by ciy
    /// or cmo is the one read here.
    /// </summary>
    [System.Security.SecuritySafeCritical] internal static unsafe EditorDotNet.TopPanel.ITopPanelInterop cmm(dy* root) { IntPtr @in = new IntPtr(*(int*)root); System.Runtime.InteropServices.GCHandle val; val = (System.Runtime.InteropServices.GCHandle)@in; return (EditorDotNet.TopPanel.ITopPanelInterop)val.Target; }

    /// <summary>
    /// Releasing the top panel handle here is what lets ciy store a fresh one without leaving the
    /// old handle allocated.
    /// </summary>
    [System.Security.SecurityCritical, System.Diagnostics.DebuggerStepThrough] internal static unsafe void cmn(dy* root) { IntPtr @in = new IntPtr(*(int*)root); System.Runtime.InteropServices.GCHandle val; val = (System.Runtime.InteropServices.GCHandle)@in; val.Free(); *(int*)root = 0; }

    internal static unsafe dy* cmo(dy* root, EditorDotNet.TopPanel.ITopPanelInterop value)
    {
        IntPtr val = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((object)value); *(int*)root = (int)val.ToPointer();
        return (dy*)root;
    }

    /// <summary>
    /// Throws rather than returning false once cmn has zeroed the slot.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)] internal static unsafe bool cmp(msclr.cx* root) { return cmm((dy*)root) != null; }

    /// <summary>
    /// Same body as cix. Either one can be called.
    /// </summary>
    internal static unsafe msclr.cx* cmq(msclr.cx* root, EditorDotNet.TopPanel.ITopPanelInterop _right) { cql(root, _right); return root; }

    /// <summary>
    /// This is the reader cja goes through. Both paths see the same handle in the first four bytes.
    /// </summary>
    [System.Security.SecuritySafeCritical] internal static unsafe EditorDotNet.Utils.IEditorStateManagerInterop cmr(dz* root) { IntPtr @in = new IntPtr(*(int*)root); System.Runtime.InteropServices.GCHandle val; val = (System.Runtime.InteropServices.GCHandle)@in; return (EditorDotNet.Utils.IEditorStateManagerInterop)val.Target; }

    /// <summary>
    /// Must run before cjc or cmt store into the same slot again, or the earlier handle stays
    /// allocated.
    /// </summary>
    [System.Security.SecurityCritical, System.Diagnostics.DebuggerStepThrough] internal static unsafe void cms(dz* root) { IntPtr @in = new IntPtr(*(int*)root); System.Runtime.InteropServices.GCHandle val; val = (System.Runtime.InteropServices.GCHandle)@in; val.Free(); *(int*)root = 0; }

    internal static unsafe dz* cmt(dz* root, EditorDotNet.Utils.IEditorStateManagerInterop value)
    {
        IntPtr val = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((object)value); *(int*)root = (int)val.ToPointer();
        return (dz*)root;
    }

    [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)] internal static unsafe bool cmu(msclr.cy* root) { return cmr((dz*)root) != null; }

    internal static unsafe msclr.cy* cmv(msclr.cy* root, EditorDotNet.Utils.IEditorStateManagerInterop _right) { cqm(root, _right); return root; }

    /// <summary>
    /// This is the reader cje goes through, with the same offset-zero layout as cmr.
    /// </summary>
    [System.Security.SecuritySafeCritical] internal static unsafe EditorDotNet.Utils.IWindowCommandManagerInterop cmw(ea* root) { IntPtr @in = new IntPtr(*(int*)root); System.Runtime.InteropServices.GCHandle val; val = (System.Runtime.InteropServices.GCHandle)@in; return (EditorDotNet.Utils.IWindowCommandManagerInterop)val.Target; }

    [System.Security.SecurityCritical, System.Diagnostics.DebuggerStepThrough] internal static unsafe void cmx(ea* root) { IntPtr @in = new IntPtr(*(int*)root); System.Runtime.InteropServices.GCHandle val; val = (System.Runtime.InteropServices.GCHandle)@in; val.Free(); *(int*)root = 0; }

    internal static unsafe ea* cmy(ea* root, EditorDotNet.Utils.IWindowCommandManagerInterop value)
    {
        IntPtr val = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((object)value); *(int*)root = (int)val.ToPointer();
        return (ea*)root;
    }

    [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)] internal static unsafe bool cmz(msclr.cz* root) { return cmw((ea*)root) != null; }

    internal static unsafe msclr.cz* cna(msclr.cz* root, EditorDotNet.Utils.IWindowCommandManagerInterop _right) { cqn(root, _right); return root; }

    /// <summary>
    /// This is the reader cji goes through. The stored int must come from cjk or cnd.
    /// </summary>
    [System.Security.SecuritySafeCritical] internal static unsafe EditorDotNet.Options.IEditorOptionsInterop cnb(eb* root) { IntPtr @in = new IntPtr(*(int*)root); System.Runtime.InteropServices.GCHandle val; val = (System.Runtime.InteropServices.GCHandle)@in; return (EditorDotNet.Options.IEditorOptionsInterop)val.Target; }

    [System.Security.SecurityCritical, System.Diagnostics.DebuggerStepThrough] internal static unsafe void cnc(eb* root) { IntPtr @in = new IntPtr(*(int*)root); System.Runtime.InteropServices.GCHandle val; val = (System.Runtime.InteropServices.GCHandle)@in; val.Free(); *(int*)root = 0; }

    internal static unsafe eb* cnd(eb* root, EditorDotNet.Options.IEditorOptionsInterop value)
    {
        IntPtr val = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((object)value); *(int*)root = (int)val.ToPointer();
        return (eb*)root;
    }

    [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)] internal static unsafe bool cne(msclr.da* root) { return cnb((eb*)root) != null; }

    internal static unsafe msclr.da* cnf(msclr.da* root, EditorDotNet.Options.IEditorOptionsInterop _right) { cqo(root, _right); return root; }

    /// <summary>
    /// This is the reader cjm goes through.
    /// </summary>
    [System.Security.SecuritySafeCritical] internal static unsafe EditorDotNet.DetailsView.IDetailsView cng(ec* root) { IntPtr @in = new IntPtr(*(int*)root); System.Runtime.InteropServices.GCHandle val; val = (System.Runtime.InteropServices.GCHandle)@in; return (EditorDotNet.DetailsView.IDetailsView)val.Target; }

    [System.Security.SecurityCritical, System.Diagnostics.DebuggerStepThrough] internal static unsafe void cnh(ec* root) { IntPtr @in = new IntPtr(*(int*)root); System.Runtime.InteropServices.GCHandle val; val = (System.Runtime.InteropServices.GCHandle)@in; val.Free(); *(int*)root = 0; }

    internal static unsafe ec* cni(ec* root, EditorDotNet.DetailsView.IDetailsView value)
    {
        IntPtr val = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((object)value); *(int*)root = (int)val.ToPointer();
        return (ec*)root;
    }

    [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)] internal static unsafe bool cnj(msclr.db* root) { return cng((ec*)root) != null; }

    internal static unsafe msclr.db* cnk(msclr.db* root, EditorDotNet.DetailsView.IDetailsView _right) { cqp(root, _right); return root; }

    /// <summary>
    /// This is the reader cjq goes through.
    /// </summary>
    [System.Security.SecuritySafeCritical] internal static unsafe EditorDotNet.NewImageDialog.INewImageDialog cnl(ed* root) { IntPtr @in = new IntPtr(*(int*)root); System.Runtime.InteropServices.GCHandle val; val = (System.Runtime.InteropServices.GCHandle)@in; return (EditorDotNet.NewImageDialog.INewImageDialog)val.Target; }

    [System.Security.SecurityCritical, System.Diagnostics.DebuggerStepThrough] internal static unsafe void cnm(ed* root) { IntPtr @in = new IntPtr(*(int*)root); System.Runtime.InteropServices.GCHandle val; val = (System.Runtime.InteropServices.GCHandle)@in; val.Free(); *(int*)root = 0; }

    internal static unsafe ed* cnn(ed* root, EditorDotNet.NewImageDialog.INewImageDialog value)
    {
        IntPtr val = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((object)value); *(int*)root = (int)val.ToPointer();
        return (ed*)root;
    }

    [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)] internal static unsafe bool cno(msclr.dd* root) { return cnl((ed*)root) != null; }

    internal static unsafe msclr.dd* cnp(msclr.dd* root, EditorDotNet.NewImageDialog.INewImageDialog _right) { cqq(root, _right); return root; }

    /// <summary>
    /// This is the reader cju goes through.
    /// </summary>
    [System.Security.SecuritySafeCritical] internal static unsafe EditorDotNet.Tagging.ITaggingInterop cnq(ee* root) { IntPtr @in = new IntPtr(*(int*)root); System.Runtime.InteropServices.GCHandle val; val = (System.Runtime.InteropServices.GCHandle)@in; return (EditorDotNet.Tagging.ITaggingInterop)val.Target; }

    [System.Security.SecurityCritical, System.Diagnostics.DebuggerStepThrough] internal static unsafe void cnr(ee* root) { IntPtr @in = new IntPtr(*(int*)root); System.Runtime.InteropServices.GCHandle val; val = (System.Runtime.InteropServices.GCHandle)@in; val.Free(); *(int*)root = 0; }

    internal static unsafe ee* cns(ee* root, EditorDotNet.Tagging.ITaggingInterop value)
    {
        IntPtr val = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((object)value); *(int*)root = (int)val.ToPointer();
        return (ee*)root;
    }

    [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)] internal static unsafe bool cnt(msclr.de* root) { return cnq((ee*)root) != null; }

    internal static unsafe msclr.de* cnu(msclr.de* root, EditorDotNet.Tagging.ITaggingInterop _right) { cqr(root, _right); return root; }

    /// <summary>
    /// This is the reader cjy goes through.
    /// </summary>
    [System.Security.SecuritySafeCritical] internal static unsafe EditorDotNet.ITextFloaty cnv(ef* root) { IntPtr @in = new IntPtr(*(int*)root); System.Runtime.InteropServices.GCHandle val; val = (System.Runtime.InteropServices.GCHandle)@in; return (EditorDotNet.ITextFloaty)val.Target; }

    [System.Security.SecurityCritical, System.Diagnostics.DebuggerStepThrough] internal static unsafe void cnw(ef* root) { IntPtr @in = new IntPtr(*(int*)root); System.Runtime.InteropServices.GCHandle val; val = (System.Runtime.InteropServices.GCHandle)@in; val.Free(); *(int*)root = 0; }

    internal static unsafe ef* cnx(ef* root, EditorDotNet.ITextFloaty value)
    {
        IntPtr val = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((object)value); *(int*)root = (int)val.ToPointer();
        return (ef*)root;
    }

    [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)] internal static unsafe bool cny(msclr.df* root) { return cnv((ef*)root) != null; }

    internal static unsafe msclr.df* cnz(msclr.df* root, EditorDotNet.ITextFloaty _right) { cqs(root, _right); return root; }

    /// <summary>
    /// This is the reader ckc goes through.
    /// </summary>
    [System.Security.SecuritySafeCritical] internal static unsafe EditorDotNet.IInteropToolGalleryManager coa(eg* root) { IntPtr @in = new IntPtr(*(int*)root); System.Runtime.InteropServices.GCHandle val; val = (System.Runtime.InteropServices.GCHandle)@in; return (EditorDotNet.IInteropToolGalleryManager)val.Target; }

    [System.Security.SecurityCritical, System.Diagnostics.DebuggerStepThrough] internal static unsafe void cob(eg* root) { IntPtr @in = new IntPtr(*(int*)root); System.Runtime.InteropServices.GCHandle val; val = (System.Runtime.InteropServices.GCHandle)@in; val.Free(); *(int*)root = 0; }

    internal static unsafe eg* coc(eg* root, EditorDotNet.IInteropToolGalleryManager value)
    {
        IntPtr val = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((object)value); *(int*)root = (int)val.ToPointer();
        return (eg*)root;
    }

    [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)] internal static unsafe bool cod(msclr.dg* root) { return coa((eg*)root) != null; }

    internal static unsafe msclr.dg* coe(msclr.dg* root, EditorDotNet.IInteropToolGalleryManager _right) { cqt(root, _right); return root; }

    /// <summary>
    /// This is the reader ckg goes through.
    /// </summary>
    [System.Security.SecuritySafeCritical] internal static unsafe EditorDotNet.IQuickstylesPaintProperties cof(eh* root) { IntPtr @in = new IntPtr(*(int*)root); System.Runtime.InteropServices.GCHandle val; val = (System.Runtime.InteropServices.GCHandle)@in; return (EditorDotNet.IQuickstylesPaintProperties)val.Target; }

    /// <summary>
    /// After this call, ckg and coi both throw on the zeroed slot until coh or cki stores a new
    /// handle.
    /// </summary>
    [System.Security.SecurityCritical, System.Diagnostics.DebuggerStepThrough] internal static unsafe void cog(eh* root) { IntPtr @in = new IntPtr(*(int*)root); System.Runtime.InteropServices.GCHandle val; val = (System.Runtime.InteropServices.GCHandle)@in; val.Free(); *(int*)root = 0; }

    internal static unsafe eh* coh(eh* root, EditorDotNet.IQuickstylesPaintProperties value)
    {
        IntPtr val = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((object)value); *(int*)root = (int)val.ToPointer();
        return (eh*)root;
    }

    /// <summary>
    /// Same contract as cma: false only for a live handle whose Target is null.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)] internal static unsafe bool coi(msclr.dh* root) { return cof((eh*)root) != null; }

    internal static unsafe msclr.dh* coj(msclr.dh* root, EditorDotNet.IQuickstylesPaintProperties _right) { cqu(root, _right); return root; }


}
