/*
 * Connects native code to managed WPF objects for video playback. A native slot holds a GCHandle
 * as a 32-bit integer, and the Create/Get/Set/Reset/Free helpers allocate, read, retarget and
 * release that handle for a dialog, view model, control, HwndSourceEx or delegate proxy. A buffer
 * of doubles is kept as three pointers (first, last, end), and its aligned allocate and deallocate
 * helpers must be used as a pair. CUnmanagedPlayerControls owns a 36-byte CManagedPlayerControls
 * object and forwards its getters and setters to it. Message-box helpers show a WPF dialog and use
 * the shared azs field to record whether a box is showing.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security;

internal unsafe partial class Module1
{
    /// <summary>
    /// Allocates a normal GCHandle, which keeps the dialog reachable, and writes its value into the
    /// first 4 bytes of a. The handle lives until FreeRotationDialogRoot releases it.
    /// </summary>
    internal static msclr.kd* CreateRotationDialogAutoRoot(msclr.kd* a, EditorDotNet.FixVideoRotationInfoDialog _ptr) { GCHandle t_ = GCHandle.Alloc(_ptr); *(int*)a = (int)(IntPtr)t_; return a; }

    /// <summary>
    /// Reinterprets the slot as kk*, whose first word is the same handle, and returns the handle's
    /// target. DerefPlayerVm below does exactly the same.
    /// </summary>
    internal static VideoPlaybackControls.VideoPlayerControlsVm GetPlayerVm(msclr.ke* a) { return GetPlayerVmTarget((kk*)a); }

    internal static VideoPlaybackControls.VideoPlayerControlsVm DerefPlayerVm(msclr.ke* a) { return GetPlayerVmTarget((kk*)a); }

    /// <summary>
    /// Goes through ResetPlayerVm, so a different previous object is disposed when it implements
    /// IDisposable. Assigning the object already held changes nothing.
    /// </summary>
    internal static msclr.ke* AssignPlayerVm(msclr.ke* a, VideoPlaybackControls.VideoPlayerControlsVm _right) { ResetPlayerVm(a, _right); return a; }

    /// <summary>
    /// Same pattern as CreateRotationDialogAutoRoot: a fresh handle is stored in the first word,
    /// and any handle value already there is overwritten without being freed.
    /// </summary>
    internal static msclr.ke* CreatePlayerVmAutoRoot(msclr.ke* a, VideoPlaybackControls.VideoPlayerControlsVm _ptr) { GCHandle t_ = GCHandle.Alloc(_ptr); *(int*)a = (int)(IntPtr)t_; return a; }

    internal static VideoPlaybackControls.VideoPlayerControls GetPlayerControls(msclr.kf* a) { return GetPlayerControlsTarget((kl*)a); }

    internal static VideoPlaybackControls.VideoPlayerControls DerefPlayerControls(msclr.kf* a) { return GetPlayerControlsTarget((kl*)a); }

    /// <summary>
    /// Like AssignPlayerVm: disposes a different previous control if it is IDisposable, then
    /// retargets the existing handle.
    /// </summary>
    internal static msclr.kf* AssignPlayerControls(msclr.kf* a, VideoPlaybackControls.VideoPlayerControls _right) { ResetPlayerControls(a, _right); return a; }

    internal static msclr.kf* CreatePlayerControlsAutoRoot(msclr.kf* a, VideoPlaybackControls.VideoPlayerControls _ptr) { GCHandle t_ = GCHandle.Alloc(_ptr); *(int*)a = (int)(IntPtr)t_; return a; }

    internal static WPFCommonControls.Utilities.HwndSourceEx GetHwndSource(msclr.kg* a) { return GetHwndSourceTarget((km*)a); }

    internal static msclr.kg* AssignHwndSource(msclr.kg* a, WPFCommonControls.Utilities.HwndSourceEx _right) { ResetHwndSource(a, _right); return a; }

    internal static msclr.kg* CreateHwndSourceAutoRoot(msclr.kg* a, WPFCommonControls.Utilities.HwndSourceEx _ptr) { GCHandle t_ = GCHandle.Alloc(_ptr); *(int*)a = (int)(IntPtr)t_; return a; }

    /// <summary>
    /// The handle sits 4 bytes into a and must already be allocated, for example by
    /// CreateEmptyDelegateProxyRoot, because SetDelegateProxyTarget only retargets it. The first
    /// call builds a proxy around pNativeTarget. Later calls return that same proxy and ignore
    /// their pNativeTarget argument.
    /// </summary>
    internal static CManagedPlayerControls.delegate_proxy_type GetDelegateProxy(msclr.delegate_map.@internal.kh* a, CManagedPlayerControls* pNativeTarget) { msclr.delegate_map.@internal.kh* s = (msclr.delegate_map.@internal.kh*)((IntPtr)a + 4); if (GetDelegateProxyTargetConst((kn*)s) == null) { SetDelegateProxyTarget((kn*)s, new CManagedPlayerControls.delegate_proxy_type(pNativeTarget)); } return GetDelegateProxyTargetConst((kn*)s); }

    /// <summary>
    /// The first word is the pointer to the first double, so the result is first + _Pos * 8 bytes.
    /// Nothing checks _Pos, so callers must keep it below VectorSize.
    /// </summary>
    internal static double* VectorElementAt(std.kc* a, uint _Pos) { return (double*)(*(int*)a) + _Pos; }

    /// <summary>
    /// The count is (last - first) in bytes shifted right by 3. For example, first 0x1000 and last
    /// 0x1028 give 40 bytes, which is 5 doubles.
    /// </summary>
    internal static uint VectorSize(std.kc* a) { return (uint)((*(int*)((IntPtr)a + 4) - *(int*)a) >> 3); }

    internal static void VectorDestroy(std.kc* a) { VectorTidy(a); }

    [SecuritySafeCritical]
    internal static EditorDotNet.FixVideoRotationInfoDialog GetRotationDialogTarget(ki* a) { GCHandle g_ = (GCHandle)new IntPtr(*(int*)a); return (EditorDotNet.FixVideoRotationInfoDialog)g_.Target; }

    /// <summary>
    /// Frees the handle and zeroes the slot. A zero slot no longer holds a valid handle, so Get,
    /// Has and Free must not be called on it again until a Create runs.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void FreeRotationDialogRoot(ki* a) { GCHandle g_ = (GCHandle)new IntPtr(*(int*)a); g_.Free(); *(int*)a = 0; }

    internal static ki* CreateRotationDialogRoot(ki* a, EditorDotNet.FixVideoRotationInfoDialog t) { GCHandle g_ = GCHandle.Alloc(t); *(int*)a = (int)(IntPtr)g_; return a; }

    /// <summary>
    /// Reads the same first word through ki*. It returns false only for a live handle whose target
    /// is null, so the slot must not have been freed.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool HasRotationDialog(msclr.kd* a) { return GetRotationDialogTarget((ki*)a) != null; }

    /// <summary>
    /// The buffer layout is three 4-byte pointers: first at offset 0, last (one past the final
    /// element) at 4, and end of capacity at 8.
    /// </summary>
    internal static double** VectorLastPointer(std.kj* a) { return (double**)((IntPtr)a + 4); }

    internal static double** VectorFirstPointer(std.kj* a) { return (double**)a; }

    internal static double** VectorFirstPointerConst(std.kj* a) { return (double**)a; }

    [SecuritySafeCritical]
    internal static VideoPlaybackControls.VideoPlayerControlsVm GetPlayerVmTarget(kk* a) { GCHandle g_ = (GCHandle)new IntPtr(*(int*)a); return (VideoPlaybackControls.VideoPlayerControlsVm)g_.Target; }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void FreePlayerVmRoot(kk* a) { GCHandle g_ = (GCHandle)new IntPtr(*(int*)a); g_.Free(); *(int*)a = 0; }

    internal static kk* CreatePlayerVmRoot(kk* a, VideoPlaybackControls.VideoPlayerControlsVm t) { GCHandle g_ = GCHandle.Alloc(t); *(int*)a = (int)(IntPtr)g_; return a; }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool HasPlayerVm(msclr.ke* a) { return GetPlayerVmTarget((kk*)a) != null; }

    /// <summary>
    /// Behaves exactly like AssignPlayerVm.
    /// </summary>
    internal static msclr.ke* AssignPlayerVmCopy(msclr.ke* a, VideoPlaybackControls.VideoPlayerControlsVm _right) { ResetPlayerVm(a, _right); return a; }

    [SecuritySafeCritical]
    internal static VideoPlaybackControls.VideoPlayerControls GetPlayerControlsTarget(kl* a) { GCHandle g_ = (GCHandle)new IntPtr(*(int*)a); return (VideoPlaybackControls.VideoPlayerControls)g_.Target; }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void FreePlayerControlsRoot(kl* a) { GCHandle g_ = (GCHandle)new IntPtr(*(int*)a); g_.Free(); *(int*)a = 0; }

    internal static kl* CreatePlayerControlsRoot(kl* a, VideoPlaybackControls.VideoPlayerControls t) { GCHandle g_ = GCHandle.Alloc(t); *(int*)a = (int)(IntPtr)g_; return a; }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool HasPlayerControls(msclr.kf* a) { return GetPlayerControlsTarget((kl*)a) != null; }

    internal static msclr.kf* AssignPlayerControlsCopy(msclr.kf* a, VideoPlaybackControls.VideoPlayerControls _right) { ResetPlayerControls(a, _right); return a; }

    [SecuritySafeCritical]
    internal static WPFCommonControls.Utilities.HwndSourceEx GetHwndSourceTarget(km* a) { GCHandle g_ = (GCHandle)new IntPtr(*(int*)a); return (WPFCommonControls.Utilities.HwndSourceEx)g_.Target; }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void FreeHwndSourceRoot(km* a) { GCHandle g_ = (GCHandle)new IntPtr(*(int*)a); g_.Free(); *(int*)a = 0; }

    internal static km* CreateHwndSourceRoot(km* a, WPFCommonControls.Utilities.HwndSourceEx t) { GCHandle g_ = GCHandle.Alloc(t); *(int*)a = (int)(IntPtr)g_; return a; }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool HasHwndSource(msclr.kg* a) { return GetHwndSourceTarget((km*)a) != null; }

    internal static msclr.kg* AssignHwndSourceCopy(msclr.kg* a, WPFCommonControls.Utilities.HwndSourceEx _right) { ResetHwndSource(a, _right); return a; }

    [SecuritySafeCritical]
    internal static CManagedPlayerControls.delegate_proxy_type GetDelegateProxyTarget(kn* a) { GCHandle g_ = (GCHandle)new IntPtr(*(int*)a); return (CManagedPlayerControls.delegate_proxy_type)g_.Target; }

    [SecuritySafeCritical]
    internal static CManagedPlayerControls.delegate_proxy_type GetDelegateProxyTargetConst(kn* a) { GCHandle g_ = (GCHandle)new IntPtr(*(int*)a); return (CManagedPlayerControls.delegate_proxy_type)g_.Target; }

    /// <summary>
    /// Changes the target of the handle already in the slot without allocating a new one, so the
    /// integer stored in the slot keeps the same value.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static kn* SetDelegateProxyTarget(kn* a, CManagedPlayerControls.delegate_proxy_type t) { GCHandle g_ = (GCHandle)new IntPtr(*(int*)a); g_.Target = t; return a; }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void FreeDelegateProxyRoot(kn* a) { GCHandle g_ = (GCHandle)new IntPtr(*(int*)a); g_.Free(); *(int*)a = 0; }

    /// <summary>
    /// Creates a handle whose target is null, so the first GetDelegateProxy call sees null and
    /// builds the proxy.
    /// </summary>
    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static kn* CreateEmptyDelegateProxyRoot(kn* a) { GCHandle t_ = GCHandle.Alloc(null); *(int*)a = (int)(IntPtr)t_; return a; }

    /// <summary>
    /// Capacity is (end - first) &gt;&gt; 3. For example, first 0x2000 and end 0x2040 give 8
    /// doubles, and that count with element size 8 lets DeallocateAligned detect a large aligned
    /// block. The three pointers are then zeroed, so a second call finds first == 0 and does
    /// nothing.
    /// </summary>
    internal static void VectorTidy(std.kc* a) { if (*(int*)a != 0) { DeallocateAligned((void*)(*(int*)a), (uint)((*(int*)((IntPtr)a + 8) - *(int*)a) >> 3), 8); *(int*)a = 0; *(int*)((IntPtr)a + 4) = 0; *(int*)((IntPtr)a + 8) = 0; } }

    /// <summary>
    /// Passes element size 8 so DeallocateAligned can recompute the byte size that AllocateAligned
    /// used.
    /// </summary>
    internal static void AllocatorDeallocate(std.ko* a, double* _Ptr, uint _Count) { DeallocateAligned(_Ptr, _Count, 8); }

    internal static double** VectorEndPointer(std.kj* a) { return (double**)((IntPtr)a + 8); }

    internal static double** VectorLastPointerConst(std.kj* a) { return (double**)((IntPtr)a + 4); }

    internal static std.kq* VectorValues(std.kj* a) { return (std.kq*)a; }

    internal static std.kq* VectorValuesConst(std.kj* a) { return (std.kq*)a; }

    internal static std.ko* VectorAllocator(std.kj* a) { return (std.ko*)a; }

    /// <summary>
    /// Empty because the elements are doubles and need no per-element teardown.
    /// </summary>
    internal static void VectorDestructor(std.kj* a) { }

    /// <summary>
    /// Compares by reference. Only a different, non-null previous object is disposed, and only when
    /// it implements IDisposable. The same handle is then retargeted to _new_ptr, so passing the
    /// current object never disposes it.
    /// </summary>
    internal static void ResetPlayerVm(msclr.ke* a, VideoPlaybackControls.VideoPlayerControlsVm _new_ptr) { if (GetPlayerVmTarget((kk*)a) != _new_ptr) { if (GetPlayerVmTarget((kk*)a) != null) { IDisposable t = GetPlayerVmTarget((kk*)a) as IDisposable; if (t != null) { t.Dispose(); } } SetPlayerVmTarget((kk*)a, _new_ptr); } }

    internal static void ResetPlayerControls(msclr.kf* a, VideoPlaybackControls.VideoPlayerControls _new_ptr) { if (GetPlayerControlsTarget((kl*)a) != _new_ptr) { if (GetPlayerControlsTarget((kl*)a) != null) { IDisposable t = GetPlayerControlsTarget((kl*)a) as IDisposable; if (t != null) { t.Dispose(); } } SetPlayerControlsTarget((kl*)a, _new_ptr); } }

    /// <summary>
    /// Same sequence as ResetPlayerVm, but the old object is assigned to IDisposable directly. That
    /// compiles only because HwndSourceEx implements IDisposable.
    /// </summary>
    internal static void ResetHwndSource(msclr.kg* a, WPFCommonControls.Utilities.HwndSourceEx _new_ptr) { if (GetHwndSourceTarget((km*)a) != _new_ptr) { if (GetHwndSourceTarget((km*)a) != null) { IDisposable t = GetHwndSourceTarget((km*)a); if (t != null) { t.Dispose(); } } SetHwndSourceTarget((km*)a, _new_ptr); } }

    /// <summary>
    /// No work per element: destroying doubles needs nothing.
    /// </summary>
    internal static void VectorDestroyRange(std.kc* a, double* _First, double* _Last) { }

    internal static std.kq* CompressedPairValues(std.kr* a) { return (std.kq*)a; }

    internal static std.kq* CompressedPairValuesConst(std.kr* a) { return (std.kq*)a; }

    internal static std.ko* CompressedPairAllocator(std.kr* a) { return (std.ko*)a; }

    /// <summary>
    /// Retargets the existing handle in place. This is the step ResetPlayerVm uses after disposing
    /// the old object.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static kk* SetPlayerVmTarget(kk* a, VideoPlaybackControls.VideoPlayerControlsVm t) { GCHandle g_ = (GCHandle)new IntPtr(*(int*)a); g_.Target = t; return a; }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static kl* SetPlayerControlsTarget(kl* a, VideoPlaybackControls.VideoPlayerControls t) { GCHandle g_ = (GCHandle)new IntPtr(*(int*)a); g_.Target = t; return a; }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static km* SetHwndSourceTarget(km* a, WPFCommonControls.Utilities.HwndSourceEx t) { GCHandle g_ = (GCHandle)new IntPtr(*(int*)a); g_.Target = t; return a; }

    internal static void DeallocateDoubles(std.ks* a, double* _Ptr, uint _Count) { DeallocateAligned(_Ptr, _Count, 8); }

    /// <summary>
    /// Both DestroyRange overloads do nothing for double ranges. The tag from GetIteratorTag
    /// selects the scalar overload.
    /// </summary>
    internal static void DestroyRange(double* _First, double* _Last, std.ko* _Al) { }

    internal static std._Scalar_ptr_iterator_tag GetIteratorTag(double* first, double* last) { std._Scalar_ptr_iterator_tag dont = new std._Scalar_ptr_iterator_tag(); return dont; }

    internal static void DestroyRange(double* _First, double* _Last, std.ko* _Al, std._Scalar_ptr_iterator_tag _Scalar_tag) { }

    /// <summary>
    /// Counts whose byte size would overflow uint are rejected first. Blocks of 4096 bytes or more
    /// are taken to come from AllocateAligned's padded path, so the pointer must be 32-byte aligned
    /// and the 4 bytes before it must hold a raw address below it, between 4 and 35 bytes back. The
    /// raw address is then deleted. Any failed check calls _invalid_parameter_noinfo_noreturn.
    /// </summary>
    internal static void DeallocateAligned(void* _Ptr, uint _Count, uint _Sz) { if (_Count > uint.MaxValue / _Sz) { _invalid_parameter_noinfo_noreturn(); } if (4096 <= _Count * _Sz) { if (((uint)_Ptr & 31) != 0) { _invalid_parameter_noinfo_noreturn(); } uint t_ = (uint)(*(int*)((IntPtr)_Ptr - 4)); if (!(t_ < (uint)_Ptr)) { _invalid_parameter_noinfo_noreturn(); } uint g_ = (uint)_Ptr - t_; if (4 > g_) { _invalid_parameter_noinfo_noreturn(); } if (g_ > 35) { _invalid_parameter_noinfo_noreturn(); } _Ptr = (void*)t_; } delete(_Ptr); }

    internal static void ContainerBaseInit(std._Container_base0* a) { }

    internal static EditorInterop.VideoMessageBox* VideoMessageBoxInit(EditorInterop.VideoMessageBox* a) { return a; }

    internal static EditorInterop.VideoMessageBox* VideoMessageBoxCopy(EditorInterop.VideoMessageBox* a, EditorInterop.VideoMessageBox* other) { return a; }

    internal static EditorInterop.VideoMessageBox* VideoMessageBoxAssign(EditorInterop.VideoMessageBox* a, EditorInterop.VideoMessageBox* other) { return a; }

    /// <summary>
    /// A null pointer gives null. Otherwise characters are copied up to the terminating NUL.
    /// </summary>
    internal static string StringFromCharPointerRef(char** _from_object) { char* t_ = *_from_object; if (t_ == null) { return null; } return new string(t_); }

    /// <summary>
    /// Maps choice bits to dialog buttons: Ok is assigned, Cancel and Yes are ORed in, so id_ok |
    /// id_cancel shows Ok and Cancel. The response is checked for Ok, then Cancel, then Yes, so Ok
    /// wins when several flags are set. id_none comes back when ShowDialog is not true, when no
    /// checked flag matches, or when anything throws.
    /// </summary>
    internal static EditorInterop.Option.Id ShowVideoMessage(ATL.ck* title, ATL.ck* message, int choices) { try { EditorDotNet.Buttons i_ = 0; if ((choices & (int)EditorInterop.Option.Id.id_ok) != 0) { i_ = EditorDotNet.Buttons.Ok; } if ((choices & (int)EditorInterop.Option.Id.id_cancel) != 0) { i_ |= EditorDotNet.Buttons.Cancel; } if ((choices & (int)EditorInterop.Option.Id.id_yes) != 0) { i_ |= EditorDotNet.Buttons.Yes; } char* z_ = eij((ATL.gn*)message); string messageText = z_ == null ? null : new string(z_); char* t_ = eij((ATL.gn*)title); string titleText = t_ == null ? null : new string(t_); EditorDotNet.VideoOverwriteMessage bb_ = new EditorDotNet.VideoOverwriteMessage(titleText, messageText, i_); if (bb_.ShowDialog() == true) { if (bb_.Response.HasFlag(EditorDotNet.Buttons.Ok)) { return EditorInterop.Option.Id.id_ok; } if (bb_.Response.HasFlag(EditorDotNet.Buttons.Cancel)) { return EditorInterop.Option.Id.id_cancel; } if (bb_.Response.HasFlag(EditorDotNet.Buttons.Yes)) { return EditorInterop.Option.Id.id_yes; } } return EditorInterop.Option.Id.id_none; } catch (Exception) { return EditorInterop.Option.Id.id_none; } }

    internal static string StringFromCharPointer(char* _from_object) { return _from_object != null ? new string(_from_object) : null; }

    internal static CMessageBoxStateManager* MessageBoxStateManagerInit(CMessageBoxStateManager* a) { return a; }

    internal static void MessageBoxStateManagerDestroy(CMessageBoxStateManager* a) { }

    internal static CMessageBoxStateManager* MessageBoxStateManagerCopy(CMessageBoxStateManager* a, CMessageBoxStateManager* other) { return a; }

    /// <summary>
    /// Returns 1 only while azs is zero. SetMessageBoxShowing is the only writer of azs in these
    /// methods.
    /// </summary>
    internal static int CanShowMessageBox() { return azs == 0 ? 1 : 0; }

    internal static void SetMessageBoxShowing(int bShowing) { azs = bShowing; }

    internal static EditorInterop.UnmanagedImageUtil* ImageUtilInit(EditorInterop.UnmanagedImageUtil* a) { return a; }

    [System.Runtime.CompilerServices.SpecialName]
    internal static EditorInterop.UnmanagedImageUtil* ImageUtilInit(EditorInterop.UnmanagedImageUtil* a, EditorInterop.UnmanagedImageUtil* other) { return a; }

    internal static void ImageUtilAssign(EditorInterop.UnmanagedImageUtil* a, EditorInterop.UnmanagedImageUtil* other) { }

    internal static void GetHiconFromUriAsync(std.jt* url, std.ju* size, std.jv* callback) { EditorInterop.ManagedImageUtil.GetHiconFromUriAsync(url, size, callback); }

    /// <summary>
    /// Only writes the controller pointer value at offset 8 of the 36-byte object. Nothing here
    /// releases it.
    /// </summary>
    internal static void SetVideoPlayerController(CManagedPlayerControls* a, IVideoPlayerController* pVidPlayerController) { *(int*)((IntPtr)a + 8) = (int)pVidPlayerController; }

    internal static CUnmanagedPlayerControls* CreatePlayerControls(CUnmanagedPlayerControls* a) { CManagedPlayerControls* t_ = (CManagedPlayerControls*)@new(36); bool constructed = false; CManagedPlayerControls* result = null; try { if (t_ != null) { result = doi(t_); } constructed = true; } finally { if (!constructed) { delete((void*)t_, 36); } } *(int*)a = (int)result; return a; }

    /// <summary>
    /// Runs doj, then frees the 36 bytes and zeroes the slot. A second call sees null and only
    /// zeroes the slot again.
    /// </summary>
    internal static void DestroyPlayerControls(CUnmanagedPlayerControls* a) { CManagedPlayerControls* t_ = (CManagedPlayerControls*)(*(int*)a); if (t_ != null) { doj(t_); delete((void*)t_, 36); } *(int*)a = 0; }

    /// <summary>
    /// doj always runs. Bit 0 of flags decides whether the 36 bytes are also freed: flags 1 frees
    /// them, flags 0 does not.
    /// </summary>
    internal static void* DeletePlayerControls(CManagedPlayerControls* a, uint flags) { doj(a); if ((flags & 1) != 0) { delete((void*)a, 36); } return a; }

    /// <summary>
    /// Like each forwarder below, this reads the object pointer from a's first word with no null
    /// check. It must come after a successful CreatePlayerControls and before
    /// DestroyPlayerControls.
    /// </summary>
    internal static void AttachPlayerControls(CUnmanagedPlayerControls* a, HWND__* parent) { dok((CManagedPlayerControls*)(*(int*)a), parent); }

    internal static int GetControlsHeight(CUnmanagedPlayerControls* a) { return dom((CManagedPlayerControls*)(*(int*)a)); }

    internal static int GetControlsWidth(CUnmanagedPlayerControls* a) { return don((CManagedPlayerControls*)(*(int*)a)); }

    internal static double GetMinimum(CUnmanagedPlayerControls* a) { return dpb((CManagedPlayerControls*)(*(int*)a)); }

    internal static void SetMinimum(CUnmanagedPlayerControls* a, double min) { dpc((CManagedPlayerControls*)(*(int*)a), min); }

    internal static double GetMaximum(CUnmanagedPlayerControls* a) { return dpd((CManagedPlayerControls*)(*(int*)a)); }

    internal static void SetMaximum(CUnmanagedPlayerControls* a, double max) { dpe((CManagedPlayerControls*)(*(int*)a), max); }

    internal static void SetPosition(CUnmanagedPlayerControls* a, double pos) { dpf((CManagedPlayerControls*)(*(int*)a), pos); }

    internal static void SetStartPosition(CUnmanagedPlayerControls* a, double pos) { dpk((CManagedPlayerControls*)(*(int*)a), pos); }

    internal static void SetEndPosition(CUnmanagedPlayerControls* a, double pos) { dpl((CManagedPlayerControls*)(*(int*)a), pos); }

    /// <summary>
    /// Only exactly 1 means playing. Any other value, such as 2 or -1, passes false.
    /// </summary>
    internal static void SetPlaying(CUnmanagedPlayerControls* a, int bStateToSwitchIsPlayingTo) { byte t_ = (byte)(bStateToSwitchIsPlayingTo == 1 ? 1 : 0); dpq((CManagedPlayerControls*)(*(int*)a), t_ != 0); }

    internal static void SetTotalTime(CUnmanagedPlayerControls* a, double totalTimeInSeconds) { dpm((CManagedPlayerControls*)(*(int*)a), totalTimeInSeconds); }

    internal static void SetCurrentTime(CUnmanagedPlayerControls* a, double currentTimeInSeconds, int frameID) { dpn((CManagedPlayerControls*)(*(int*)a), currentTimeInSeconds, frameID); }

    internal static void SetCutMode(CUnmanagedPlayerControls* a, [MarshalAs(UnmanagedType.U1)] bool cutMode) { dph((CManagedPlayerControls*)(*(int*)a), cutMode); }

    internal static void SetFrameEpsilon(CUnmanagedPlayerControls* a, double frameEpsilon) { dpj((CManagedPlayerControls*)(*(int*)a), frameEpsilon); }

    internal static void SetColor(CUnmanagedPlayerControls* a, uint color) { dpr((CManagedPlayerControls*)(*(int*)a), color); }

    internal static void SetFramesPerSecond(CUnmanagedPlayerControls* a, double fps) { dpt((CManagedPlayerControls*)(*(int*)a), fps); }

    /// <summary>
    /// Sets the shared showing flag for the whole dialog, so CanShowMessageBox returns 0 meanwhile.
    /// When dpu returns nonzero, callbackNeverShow is invoked through duc.
    /// </summary>
    internal static void ShowRotationInfoDialog(CUnmanagedPlayerControls* a, HWND__* parentHandle, std.kw* callbackNeverShow) { SetMessageBoxShowing(1); if (dpu((CManagedPlayerControls*)(*(int*)a), parentHandle) != 0) { duc((std.kx*)callbackNeverShow); } SetMessageBoxShowing(0); }

    internal static void SetControlsVisible(CUnmanagedPlayerControls* a, [MarshalAs(UnmanagedType.U1)] bool visible) { dps((CManagedPlayerControls*)(*(int*)a), visible); }

    /// <summary>
    /// Converts the bool to 1 or 0 for dpv.
    /// </summary>
    internal static void SetControlsFlag(CUnmanagedPlayerControls* a, [MarshalAs(UnmanagedType.U1)] bool value) { dpv((CManagedPlayerControls*)(*(int*)a), value ? 1 : 0); }

    /// <summary>
    /// The implementation pointer is read from offset 36. FunctionEmpty reports that same word
    /// being zero.
    /// </summary>
    internal static std.ky* FunctionImplPointer(std.kx* a) { return (std.ky*)(*(int*)((IntPtr)a + 36)); }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool FunctionEmpty(std.kx* a) { return *(int*)((IntPtr)a + 36) == 0; }

    /// <summary>
    /// Always returns the second allocator argument.
    /// </summary>
    internal static std.ko* SelectAllocator(std.ko* a, std.ko* b, std._Nil nil) { return b; }

    internal static std.ko* VectorAllocatorConst(std.kj* a) { return (std.ko*)a; }

    /// <summary>
    /// Zeroes first, last and end, giving an empty buffer: VectorSize returns 0 and VectorTidy
    /// skips deallocation.
    /// </summary>
    internal static std.kj* VectorValInit(std.kj* a, std.ks* _Al) { *(int*)a = 0; *(int*)((IntPtr)a + 4) = 0; *(int*)((IntPtr)a + 8) = 0; return a; }

    /// <summary>
    /// Both iterator helpers copy one pointer into b: VectorEnd copies last (offset 4), and
    /// VectorBegin below copies first.
    /// </summary>
    internal static std.ku* VectorEnd(std.kc* a, std.ku* b) { *(int*)b = *(int*)((IntPtr)a + 4); return b; }

    internal static std.ku* VectorBegin(std.kc* a, std.ku* b) { *(int*)b = *(int*)a; return b; }

    internal static std.ko* CompressedPairAllocatorConst(std.kr* a) { return (std.ko*)a; }

    internal static std.ku* IteratorInit(std.ku* a, double* _Parg, std._Container_base0* _Pvector) { *(int*)a = (int)_Parg; return a; }

    internal static std.ks* AllocatorCopy(std.ks* a, std.ks* _Al) { return a; }

    /// <summary>
    /// Uses element size 8 with aligned allocation enabled. Counts of 512 or more reach 4096 bytes
    /// and take the padded 32-byte-aligned path.
    /// </summary>
    internal static double* AllocateDoubles(std.ko* a, uint _Count) { return (double*)AllocateAligned(_Count, 8, true); }

    internal static std.ko* AllocatorConvert(std.ko* a, std.ks* _Right) { return a; }

    /// <summary>
    /// 536870911 is uint.MaxValue / 8 rounded down, the largest count whose byte size still fits in
    /// uint. This matches AllocateAligned's overflow check.
    /// </summary>
    internal static uint VectorMaxSize(std.kc* a) { return 536870911; }

    internal static uint AllocatorMaxSize(std.ko* a, std._Nil nil) { return 536870911; }

    internal static double* AllocateDoublesFrom(std.ks* a, uint _Count) { return (double*)AllocateAligned(_Count, 8, true); }

    [System.Runtime.CompilerServices.SpecialName]
    internal static std.ks* AllocatorAssign(std.ks* a, std.ks* other) { return a; }

    internal static uint AllocatorTraitsMaxSize(std.ks* _Al) { return 536870911; }

    internal static uint AllocatorMaxSizeConst(std.ks* a) { return 536870911; }

    internal static std.ks* ForwardAllocator(std.ks* _Arg) { return _Arg; }

    /// <summary>
    /// Zeroes the three pointer words. The allocator argument carries no state.
    /// </summary>
    internal static std.kr* CompressedPairInit(std.kr* a, std._One_then_variadic_args_t tag, std.ks* _Val1) { *(int*)a = 0; *(int*)((IntPtr)a + 4) = 0; *(int*)((IntPtr)a + 8) = 0; return a; }

    internal static std.kq* VectorValDefaultInit(std.kq* a) { *(int*)a = 0; *(int*)((IntPtr)a + 4) = 0; *(int*)((IntPtr)a + 8) = 0; return a; }

    internal static std.ks* ForwardAllocatorConst(std.ks* _Arg) { return _Arg; }

    internal static double* UnfancyPointer(double* _Src) { return _Src; }

    /// <summary>
    /// Moves (last - first) * 8 bytes with memmove, so overlapping ranges are allowed. It returns
    /// the address one past the last double written; for example, 3 doubles give _Dest + 24 bytes.
    /// </summary>
    internal static double* UninitializedMove(double* _First, double* _Last, double* _Dest, std.ko* _Al) { uint t_ = (uint)((_Last - _First) * 8); return (double*)((byte*)memmove(_Dest, _First, t_) + t_); }

    internal static double** ConstructPointer(double** _Dest, double* _Src) { *(int*)_Dest = (int)_Src; return _Dest; }

    internal static double* IteratorUnwrapped(std.ku* a) { return (double*)(*(int*)a); }

    internal static std._Scalar_ptr_iterator_tag GetIteratorTagConst(double* first, double* last) { std._Scalar_ptr_iterator_tag dont = new std._Scalar_ptr_iterator_tag(); return dont; }

    /// <summary>
    /// Same byte copy as UninitializedMove, returning _Dest plus the bytes copied.
    /// </summary>
    internal static double* UninitializedCopy(double* _First, double* _Last, double* _Dest, std.ko* _Al, std._Scalar_ptr_iterator_tag _Scalar_tag) { uint t_ = (uint)((_Last - _First) * 8); return (double*)((byte*)memmove(_Dest, _First, t_) + t_); }

    internal static void* AllocateAligned(uint _Count, uint _Sz, [MarshalAs(UnmanagedType.U1)] bool _Try_aligned_allocation) { if (_Count == 0) { return null; } if (uint.MaxValue / _Sz < _Count) { eik(); } void* t_; uint g_ = _Count * _Sz; if (_Try_aligned_allocation && 4096 <= g_) { uint h_ = g_ + 35; if (h_ <= g_) { eik(); } uint u_ = (uint)@new(h_); if (u_ == 0) { _invalid_parameter_noinfo_noreturn(); } t_ = (void*)(u_ + 35 & 4294967264); *(int*)((IntPtr)t_ - 4) = (int)u_; } else { t_ = @new(g_); if (t_ == null) { _invalid_parameter_noinfo_noreturn(); } } return t_; }

    internal static void IteratorBaseAdopt(std._Iterator_base0* a, void* parent) { }

    /// <summary>
    /// Passes the app object to ein as a CWinApp.
    /// </summary>
    internal static void RecorderAppInit(CMFC_CLR_Jing_Recorder_DLLApp* a) { ein((CWinApp*)a); }

    /// <summary>
    /// Calls eim and returns 1 whatever eim does.
    /// </summary>
    internal static int RecorderAppInitInstance(CMFC_CLR_Jing_Recorder_DLLApp* a) { eim((CWinApp*)a); return 1; }

    /// <summary>
    /// These three helpers ignore the app object and return constants: 5000, null and 0.
    /// </summary>
    internal static uint GetDefaultTimeout(CWinApp* a) { return 5000; }

    internal static void* GetNullHandle(CWinApp* a) { return null; }

    internal static uint GetZeroValue(CWinApp* a) { return 0; }

    /// <summary>
    /// Each GetAppFlag helper masks one bit of the int at offset 172 and returns the masked value,
    /// such as 32 or 0 here, not 1 or 0.
    /// </summary>
    internal static int GetAppFlag32(CWinApp* a) { return *(int*)((IntPtr)a + 172) & 32; }

    internal static int GetAppFlag16(CWinApp* a) { return *(int*)((IntPtr)a + 172) & 16; }

    internal static int GetAppFlag8(CWinApp* a) { return *(int*)((IntPtr)a + 172) & 8; }

    internal static int GetAppFlag4(CWinApp* a) { return *(int*)((IntPtr)a + 172) & 4; }

    internal static int GetAppFlag2(CWinApp* a) { return *(int*)((IntPtr)a + 172) & 2; }
}
