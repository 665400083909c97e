/*
 * Provides the small unsafe helpers that managed code uses to work with native memory and native
 * objects. One group rebinds GCHandles whose raw values live in native slots, so native code can
 * reach a newly supplied managed interface object through a handle it already holds. Another group
 * serves native containers: identity and assign helpers for pointer slots, exchange and swap of
 * stored pointers, construction and destruction of elements in place, and sized allocation and
 * release. Allocation flows from an Allocate…FromCount wrapper to an Allocate…Block method, which
 * converts the count to bytes through an overflow-checked GetByteSizeFor helper and then chooses
 * between @new and AllocateAlignedBytes; the GetMaxCount helpers report the same limits. The last
 * two methods convert hardware device info between its managed and native forms.
 */
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
  /// <summary>
  /// Rebinds the managed object behind a GCHandle whose raw value is kept in the first eight bytes
  /// of handleSlot. Native code keeps the same handle value, but it now resolves to target. No
  /// handle is allocated or freed here, so the slot must already hold a handle that was created
  /// elsewhere.
  /// </summary>
  [System.Diagnostics.DebuggerStepThrough]
  [System.Security.SecurityCritical]
  internal static unsafe SelectionProviderHandle* SetSelectionProviderTarget(SelectionProviderHandle* handleSlot, Selection.ISelectionProviderWrapper target)
  {
    // The slot is read as a 64-bit integer and turned back into a handle. A zero value makes
    // GCHandle.FromIntPtr throw InvalidOperationException, so the handle must be allocated before
    // any target is set.
    GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)handleSlot));
    // Assigning Target replaces the referenced object in place. The previous object loses this
    // reference and can be collected if nothing else holds it.
    handle.Target = target;
    // Returns the slot pointer unchanged, so the call can be used inside an expression that
    // expects the slot.
    return handleSlot;
  }

  /// <summary>
  /// Same rebinding as SetSelectionProviderTarget, for the scroll detector slot: it reads the
  /// handle from the slot, points it at target and returns the slot.
  /// </summary>
  [System.Security.SecurityCritical]
  [System.Diagnostics.DebuggerStepThrough]
  internal static unsafe ScrollDetectorHandleSlot* SetScrollDetectorTarget(ScrollDetectorHandleSlot* handleSlot, Selection.IScrollDetectorWrapper target)
  {
    GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)handleSlot));
    handle.Target = target;
    return handleSlot;
  }

  /// <summary>
  /// Same handle rebinding for the screen bitmap slot. The slot value itself is never written.
  /// </summary>
  [System.Diagnostics.DebuggerStepThrough]
  [System.Security.SecurityCritical]
  internal static unsafe ScreenBitmapHandleSlot* SetScreenBitmapTarget(ScreenBitmapHandleSlot* handleSlot, Selection.IScreenBitmapWrapper target)
  {
    GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)handleSlot));
    handle.Target = target;
    return handleSlot;
  }

  /// <summary>
  /// Same handle rebinding for the capture timing slot. Passing null as target leaves the handle
  /// allocated but referring to nothing.
  /// </summary>
  [System.Diagnostics.DebuggerStepThrough]
  [System.Security.SecurityCritical]
  internal static unsafe CaptureTimingHandleSlot* SetCaptureTimingTarget(CaptureTimingHandleSlot* handleSlot, Selection.ICaptureTiming target)
  {
    GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)handleSlot));
    handle.Target = target;
    return handleSlot;
  }

  /// <summary>
  /// Same handle rebinding for the hardware devices slot.
  /// </summary>
  [System.Diagnostics.DebuggerStepThrough]
  [System.Security.SecurityCritical]
  internal static unsafe HardwareDevicesHandleSlot* SetHardwareDevicesTarget(HardwareDevicesHandleSlot* handleSlot, CaptureDotNet.Capture_UI.IHardwareDevicesInterop target)
  {
    GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)handleSlot));
    handle.Target = target;
    return handleSlot;
  }

  /// <summary>
  /// Same handle rebinding for the progress window slot.
  /// </summary>
  [System.Security.SecurityCritical]
  [System.Diagnostics.DebuggerStepThrough]
  internal static unsafe ProgressWindowHandleSlot* SetProgressWindowTarget(ProgressWindowHandleSlot* handleSlot, CaptureDotNet.ProgressWindow.IInteropProgressWindow target)
  {
    GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)handleSlot));
    handle.Target = target;
    return handleSlot;
  }

  /// <summary>
  /// Same handle rebinding for the panoramic HUD slot.
  /// </summary>
  [System.Security.SecurityCritical]
  [System.Diagnostics.DebuggerStepThrough]
  internal static unsafe PanoramicHudHandleSlot* SetPanoramicHudTarget(PanoramicHudHandleSlot* handleSlot, CaptureDotNet.RecorderUI.HUD.Panoramic.IPanoramicHUD target)
  {
    GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)handleSlot));
    handle.Target = target;
    return handleSlot;
  }

  /// <summary>
  /// Same handle rebinding for the annotation history slot. The parameter type is
  /// ScreenDrawHistoryHandle, not a …HandleSlot type, but the first eight bytes are read the same
  /// way.
  /// </summary>
  [System.Diagnostics.DebuggerStepThrough]
  [System.Security.SecurityCritical]
  internal static unsafe ScreenDrawHistoryHandle* SetAnnotationHistoryTarget(ScreenDrawHistoryHandle* handleSlot, CaptureDotNet.RecorderUI.ScreenDraw.IScreenDrawAnnotationHistory target)
  {
    GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)handleSlot));
    handle.Target = target;
    return handleSlot;
  }

  /// <summary>
  /// Same handle rebinding for the step capture HUD slot.
  /// </summary>
  [System.Security.SecurityCritical]
  [System.Diagnostics.DebuggerStepThrough]
  internal static unsafe StepCaptureHudHandle* SetStepCaptureHudTarget(StepCaptureHudHandle* handleSlot, CaptureDotNet.RecorderUI.StepCaptureHUD.IStepCaptureHud target)
  {
    GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)handleSlot));
    handle.Target = target;
    return handleSlot;
  }

  /// <summary>
  /// Same handle rebinding for the recorder UI slot.
  /// </summary>
  [System.Diagnostics.DebuggerStepThrough]
  [System.Security.SecurityCritical]
  internal static unsafe RecorderUiInteropHandle* SetRecorderUiTarget(RecorderUiInteropHandle* handleSlot, CaptureDotNet.RecorderUI.IRecorderUIInterop target)
  {
    GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)handleSlot));
    handle.Target = target;
    return handleSlot;
  }

  /// <summary>
  /// Same handle rebinding for the video space warning slot.
  /// </summary>
  [System.Security.SecurityCritical]
  [System.Diagnostics.DebuggerStepThrough]
  internal static unsafe VideoSpaceWarningHandle* SetVideoSpaceWarningTarget(VideoSpaceWarningHandle* handleSlot, CaptureDotNet.RecorderUI.IVideoSpaceWarningDialog target)
  {
    GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)handleSlot));
    handle.Target = target;
    return handleSlot;
  }

  /// <summary>
  /// Same handle rebinding for the recorder state listener slot.
  /// </summary>
  [System.Security.SecurityCritical]
  [System.Diagnostics.DebuggerStepThrough]
  internal static unsafe RecorderStateListenerHandle* SetRecorderStateListenerTarget(RecorderStateListenerHandle* handleSlot, CaptureDotNet.RecorderUI.IRecorderStateListenerInterop target)
  {
    GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)handleSlot));
    handle.Target = target;
    return handleSlot;
  }

  /// <summary>
  /// Same handle rebinding for the capturing notice slot.
  /// </summary>
  [System.Security.SecurityCritical]
  [System.Diagnostics.DebuggerStepThrough]
  internal static unsafe CapturingNoticeHandle* SetCapturingNoticeTarget(CapturingNoticeHandle* handleSlot, CaptureDotNet.Tutorial.ICapturingNotice target)
  {
    GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)handleSlot));
    handle.Target = target;
    return handleSlot;
  }

  /// <summary>
  /// Same handle rebinding for the remote masking warning slot. The interface name is used as it is
  /// declared.
  /// </summary>
  [System.Security.SecurityCritical]
  [System.Diagnostics.DebuggerStepThrough]
  internal static unsafe RemoteMaskingWarningHandle* SetRemoteMaskingWarningTarget(RemoteMaskingWarningHandle* handleSlot, CaptureDotNet.Utils.IRemoteMaksingWarning target)
  {
    GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)handleSlot));
    handle.Target = target;
    return handleSlot;
  }

  /// <summary>
  /// Same handle rebinding for the hotkey updater slot.
  /// </summary>
  [System.Diagnostics.DebuggerStepThrough]
  [System.Security.SecurityCritical]
  internal static unsafe InteropHotkeyHandle* SetHotkeyUpdaterTarget(InteropHotkeyHandle* handleSlot, CaptureDotNet.IInteropHotkeyUpdater target)
  {
    GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)handleSlot));
    handle.Target = target;
    return handleSlot;
  }

  /// <summary>
  /// Same handle rebinding for the capture interface slot.
  /// </summary>
  [System.Diagnostics.DebuggerStepThrough]
  [System.Security.SecurityCritical]
  internal static unsafe CaptureInterfaceHandle* SetCaptureInterfaceTarget(CaptureInterfaceHandle* handleSlot, CaptureDotNet.ICaptureInterface target)
  {
    GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)handleSlot));
    handle.Target = target;
    return handleSlot;
  }

  /// <summary>
  /// Compares the first eight bytes of the two iterators, which is the address each one stores. Two
  /// iterators are equal only when they hold the same pointer value; the data they point to is
  /// never compared. The result is marshalled as a single byte.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsSameAddressAfs(std.NativeIteratorAfs* left, std.NativeIteratorAfs* right)
  {
    return *(long*)left == *(long*)right;
  }

  /// <summary>
  /// Follows the address stored in the iterator and adds 16 bytes, which gives the location of the
  /// listener pointer at that offset inside the node. The iterator is not advanced, and a null
  /// stored address would give 16 rather than a usable pointer.
  /// </summary>
  internal static unsafe GeneratedClasses.ICameraPreviewInteropEventListener** GetCameraListenerSlots(std.NativeIteratorAfs* iterator)
  {
    return (GeneratedClasses.ICameraPreviewInteropEventListener**)(*(long*)iterator + 16L);
  }

  /// <summary>
  /// Frees a block of count elements at 24 bytes each; for example, count 4 frees 96 bytes. The
  /// allocator argument is not read, and count must be the one used when the block was allocated.
  /// </summary>
  internal static unsafe void DeallocateCameraListenerBlock(std.NativeAllocatorAld* allocator, std.NativeNodeApf* block, ulong count)
  {
    DeallocateBytes(block, count * 24ul);
  }

  /// <summary>
  /// Address equality for the step listener iterators, with the same eight-byte comparison as
  /// IsSameAddressAfs.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsSameAddressAft(std.NativeIteratorAft* left, std.NativeIteratorAft* right)
  {
    return *(long*)left == *(long*)right;
  }

  /// <summary>
  /// Same 16-byte offset into the node, here giving the slot that holds a step capture listener
  /// pointer.
  /// </summary>
  internal static unsafe GeneratedClasses.IStepCaptureInteropEventListener** GetStepListenerSlots(std.NativeIteratorAft* iterator)
  {
    return (GeneratedClasses.IStepCaptureInteropEventListener**)(*(long*)iterator + 16L);
  }

  /// <summary>
  /// Same 24-bytes-per-element release for step listener blocks.
  /// </summary>
  internal static unsafe void DeallocateStepListenerBlock(std.NativeAllocatorAlf* allocator, std.NativeNodeApg* block, ulong count)
  {
    DeallocateBytes(block, count * 24ul);
  }

  /// <summary>
  /// Address equality for the engine status iterators.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsSameAddressAfu(std.NativeIteratorAfu* left, std.NativeIteratorAfu* right)
  {
    return *(long*)left == *(long*)right;
  }

  /// <summary>
  /// Same 16-byte offset, here giving the slot that holds a status listener pointer.
  /// </summary>
  internal static unsafe GeneratedClasses.ICaptureEngineStatusEventListener** GetStatusListenerSlots(std.NativeIteratorAfu* iterator)
  {
    return (GeneratedClasses.ICaptureEngineStatusEventListener**)(*(long*)iterator + 16L);
  }

  /// <summary>
  /// Same 24-bytes-per-element release for status listener blocks; count 0 frees 0 bytes.
  /// </summary>
  internal static unsafe void DeallocateStatusListenerBlock(std.NativeAllocatorAlh* allocator, std.NativeNodeAph* block, ulong count)
  {
    DeallocateBytes(block, count * 24ul);
  }

  /// <summary>
  /// Fixed upper bound equal to the largest count whose product with 16 still fits in 64 bits
  /// (1152921504606846975 × 16 = 18446744073709551600). GetByteSizeFor16 rejects any larger count,
  /// and the iterator argument is not read.
  /// </summary>
  internal static unsafe ulong GetMaxCountForAio(std.NativeIteratorAio* iterator)
  {
    return 1152921504606846975ul;
  }

  /// <summary>
  /// Same 16-byte element bound, for the allocator type whose blocks AllocateAlkBlock sizes through
  /// GetByteSizeFor16.
  /// </summary>
  internal static unsafe ulong GetMaxCountForAlj(std.NativeAllocatorAlj* allocator)
  {
    return 1152921504606846975ul;
  }

  /// <summary>
  /// Destroys the node's contents by passing it to DestroyElementRangeA under a reinterpreted
  /// pointer type. The node's memory is not freed; DestroyAlkElement is the variant that can also
  /// free it.
  /// </summary>
  internal static unsafe void DestroyAlkBlock(std.NativeNodeAlk* node)
  {
    DestroyElementRangeA((std.ElementRangeDestroyerA*)node);
  }

  /// <summary>
  /// 16-byte element bound, the same value GetByteSizeFor16 checks.
  /// </summary>
  internal static unsafe ulong GetMaxCountForAjd(std.NativeIteratorAjd* iterator)
  {
    return 1152921504606846975ul;
  }

  /// <summary>
  /// Matches the GetByteSizeFor16 limit that AllocateAfwBlock applies for this allocator type.
  /// </summary>
  internal static unsafe ulong GetMaxCountForAlm(std.NativeAllocatorAlm* allocator)
  {
    return 1152921504606846975ul;
  }

  /// <summary>
  /// 16-byte element bound.
  /// </summary>
  internal static unsafe ulong GetMaxCountForAjg(std.NativeIteratorAjg* iterator)
  {
    return 1152921504606846975ul;
  }

  /// <summary>
  /// Matches the GetByteSizeFor16 limit that AllocateAlpBlock applies for this allocator type.
  /// </summary>
  internal static unsafe ulong GetMaxCountForAlo(std.NativeAllocatorAlo* allocator)
  {
    return 1152921504606846975ul;
  }

  /// <summary>
  /// Destroys the contents through DestroyElementRangeB without freeing the node.
  /// </summary>
  internal static unsafe void DestroyAlpBlock(std.NativeNodeAlp* node)
  {
    DestroyElementRangeB((std.ElementRangeDestroyerB*)node);
  }

  /// <summary>
  /// 16-byte element bound.
  /// </summary>
  internal static unsafe ulong GetMaxCountForAjh(std.NativeIteratorAjh* iterator)
  {
    return 1152921504606846975ul;
  }

  /// <summary>
  /// Matches the GetByteSizeFor16 limit that AllocateAjiBlock applies for this allocator type.
  /// </summary>
  internal static unsafe ulong GetMaxCountForAlr(std.NativeAllocatorAlr* allocator)
  {
    return 1152921504606846975ul;
  }

  /// <summary>
  /// Bound for 8-byte elements: 2305843009213693951 × 8 = 18446744073709551608 still fits in 64
  /// bits, and one more element would overflow.
  /// </summary>
  internal static unsafe ulong GetMaxCountForAjj(std.NativeIteratorAjj* iterator)
  {
    return 2305843009213693951ul;
  }

  /// <summary>
  /// Same value that GetByteSizeFor8 checks before AllocateAtlBlock allocates from this allocator
  /// type.
  /// </summary>
  internal static unsafe ulong GetMaxCountForAlt(std.NativeAllocatorAlt* allocator)
  {
    return 2305843009213693951ul;
  }

  /// <summary>
  /// Bound for 4-byte elements: 4611686018427387903 × 4 = 18446744073709551612, the largest product
  /// that fits.
  /// </summary>
  internal static unsafe ulong GetMaxBytesForAjm(std.NativeIteratorAjm* iterator)
  {
    return 4611686018427387903ul;
  }

  /// <summary>
  /// Same value that GetByteSizeFor4 checks before AllocateDirectionBlock allocates from this
  /// allocator type.
  /// </summary>
  internal static unsafe ulong GetMaxBytesForAlv(std.NativeAllocatorAlv* allocator)
  {
    return 4611686018427387903ul;
  }

  /// <summary>
  /// 16-byte element bound.
  /// </summary>
  internal static unsafe ulong GetMaxCountForAjn(std.NativeIteratorAjn* iterator)
  {
    return 1152921504606846975ul;
  }

  /// <summary>
  /// Matches the GetByteSizeFor16 limit that AllocateAlyBlock applies for this allocator type.
  /// </summary>
  internal static unsafe ulong GetMaxCountForAlx(std.NativeAllocatorAlx* allocator)
  {
    return 1152921504606846975ul;
  }

  /// <summary>
  /// Destroys the contents through DestroyElementRangeE without freeing the node.
  /// </summary>
  internal static unsafe void DestroyAlyBlock(std.NativeNodeAly* node)
  {
    DestroyElementRangeE((std.ElementRangeDestroyerE*)node);
  }

  /// <summary>
  /// 16-byte element bound.
  /// </summary>
  internal static unsafe ulong GetMaxCountForAjr(std.NativeIteratorAjr* iterator)
  {
    return 1152921504606846975ul;
  }

  /// <summary>
  /// Matches the GetByteSizeFor16 limit that AllocateAmbBlock applies for this allocator type.
  /// </summary>
  internal static unsafe ulong GetMaxCountForAma(std.NativeAllocatorAma* allocator)
  {
    return 1152921504606846975ul;
  }

  /// <summary>
  /// Destroys the contents through DestroyElementRangeF without freeing the node.
  /// </summary>
  internal static unsafe void DestroyAmbBlock(std.NativeNodeAmb* node)
  {
    DestroyElementRangeF((std.ElementRangeDestroyerF*)node);
  }

  /// <summary>
  /// Identity helper that returns the slot address it was given, unchanged.
  /// </summary>
  internal static unsafe GeneratedClasses.ICameraPreviewInteropEventListener** PassCameraListenerSlot(GeneratedClasses.ICameraPreviewInteropEventListener** value)
  {
    return value;
  }

  /// <summary>
  /// Copies the listener pointer stored at value into location, so both slots then refer to the
  /// same listener. Nothing is reference-counted or released, and location is returned for
  /// chaining.
  /// </summary>
  internal static unsafe GeneratedClasses.ICameraPreviewInteropEventListener** AssignCameraListenerSlot(GeneratedClasses.ICameraPreviewInteropEventListener** location, GeneratedClasses.ICameraPreviewInteropEventListener** value)
  {
    *location = *value;
    return location;
  }

  /// <summary>
  /// Identity helper for a camera block slot.
  /// </summary>
  internal static unsafe std.NativeNodeApf** PassCameraBlockSlot(std.NativeNodeApf** value)
  {
    return value;
  }

  /// <summary>
  /// Copies the block pointer from value into location and returns location. The block the location
  /// held before is not freed.
  /// </summary>
  internal static unsafe std.NativeNodeApf** AssignCameraBlockSlot(std.NativeNodeApf** location, std.NativeNodeApf** value)
  {
    *location = *value;
    return location;
  }

  /// <summary>
  /// Identity helper for a step listener slot.
  /// </summary>
  internal static unsafe GeneratedClasses.IStepCaptureInteropEventListener** PassStepListenerSlot(GeneratedClasses.IStepCaptureInteropEventListener** value)
  {
    return value;
  }

  /// <summary>
  /// Pointer copy between step listener slots that returns location.
  /// </summary>
  internal static unsafe GeneratedClasses.IStepCaptureInteropEventListener** AssignStepListenerSlot(GeneratedClasses.IStepCaptureInteropEventListener** location, GeneratedClasses.IStepCaptureInteropEventListener** value)
  {
    *location = *value;
    return location;
  }

  /// <summary>
  /// Identity helper for a step block slot.
  /// </summary>
  internal static unsafe std.NativeNodeApg** PassStepBlockSlot(std.NativeNodeApg** value)
  {
    return value;
  }

  /// <summary>
  /// Pointer copy between step block slots. The old block is not released.
  /// </summary>
  internal static unsafe std.NativeNodeApg** AssignStepBlockSlot(std.NativeNodeApg** location, std.NativeNodeApg** value)
  {
    *location = *value;
    return location;
  }

  /// <summary>
  /// Identity helper for a status listener slot.
  /// </summary>
  internal static unsafe GeneratedClasses.ICaptureEngineStatusEventListener** PassStatusListenerSlot(GeneratedClasses.ICaptureEngineStatusEventListener** value)
  {
    return value;
  }

  /// <summary>
  /// Pointer copy between status listener slots that returns location.
  /// </summary>
  internal static unsafe GeneratedClasses.ICaptureEngineStatusEventListener** AssignStatusListenerSlot(GeneratedClasses.ICaptureEngineStatusEventListener** location, GeneratedClasses.ICaptureEngineStatusEventListener** value)
  {
    *location = *value;
    return location;
  }

  /// <summary>
  /// Identity helper for a status block slot.
  /// </summary>
  internal static unsafe std.NativeNodeAph** PassStatusBlockSlot(std.NativeNodeAph** value)
  {
    return value;
  }

  /// <summary>
  /// Pointer copy between status block slots. The old block is not released.
  /// </summary>
  internal static unsafe std.NativeNodeAph** AssignStatusBlockSlot(std.NativeNodeAph** location, std.NativeNodeAph** value)
  {
    *location = *value;
    return location;
  }

  /// <summary>
  /// Identity helper for a node pointer.
  /// </summary>
  internal static unsafe std.NativeNodeAlk* PassAlkPointer(std.NativeNodeAlk* value)
  {
    return value;
  }

  /// <summary>
  /// Destroys the contents at location through DestroyElementRangeA, the same call DestroyAlkBlock
  /// makes. The memory stays allocated.
  /// </summary>
  internal static unsafe void DestroyAlkAt(std.NativeNodeAlk* location)
  {
    DestroyElementRangeA((std.ElementRangeDestroyerA*)location);
  }

  /// <summary>
  /// Identity helper for a node pointer.
  /// </summary>
  internal static unsafe std.NativeNodeAfw* PassAfwPointer(std.NativeNodeAfw* value)
  {
    return value;
  }

  /// <summary>
  /// Destroys the contents at location through DestroyElementRangeC without freeing the memory.
  /// </summary>
  internal static unsafe void DestroyAfwAt(std.NativeNodeAfw* location)
  {
    DestroyElementRangeC((std.ElementRangeDestroyerC*)location);
  }

  /// <summary>
  /// Identity helper for a node pointer.
  /// </summary>
  internal static unsafe std.NativeNodeAlp* PassAlpPointer(std.NativeNodeAlp* value)
  {
    return value;
  }

  /// <summary>
  /// Destroys the contents through DestroyElementRangeB without freeing the memory.
  /// </summary>
  internal static unsafe void DestroyAlpAt(std.NativeNodeAlp* location)
  {
    DestroyElementRangeB((std.ElementRangeDestroyerB*)location);
  }

  /// <summary>
  /// Identity helper for a node pointer.
  /// </summary>
  internal static unsafe std.NativeNodeAji* PassAjiPointer(std.NativeNodeAji* value)
  {
    return value;
  }

  /// <summary>
  /// Destroys the contents through DestroyElementRangeD without freeing the memory.
  /// </summary>
  internal static unsafe void DestroyAjiAt(std.NativeNodeAji* location)
  {
    DestroyElementRangeD((std.ElementRangeDestroyerD*)location);
  }

  /// <summary>
  /// Identity helper for a node pointer.
  /// </summary>
  internal static unsafe ATL.NativeRkNode* PassAtlPointer(ATL.NativeRkNode* value)
  {
    return value;
  }

  /// <summary>
  /// Copy-constructs the element at location from value through CopyConstructRkNode. The allocator
  /// parameter is not read.
  /// </summary>
  internal static unsafe void ConstructAtlElement(std.NativeAllocatorAlt* allocator, ATL.NativeRkNode* location, ATL.NativeRkNode* value)
  {
    CopyConstructRkNode(location, value);
  }

  /// <summary>
  /// Destroys the element through DestroyRkNode without freeing the memory.
  /// </summary>
  internal static unsafe void DestroyAtlAt(ATL.NativeRkNode* location)
  {
    DestroyRkNode(location);
  }

  /// <summary>
  /// Identity helper for a Direction pointer.
  /// </summary>
  internal static unsafe GeneratedEnums.Direction* PassDirectionPointer(GeneratedEnums.Direction* value)
  {
    return value;
  }

  /// <summary>
  /// Copies Direction values as raw 4-byte ints, so any stored value is copied as it is, including
  /// one outside the named members.
  /// </summary>
  internal static unsafe void ConstructDirectionElement(std.NativeAllocatorAlv* allocator, GeneratedEnums.Direction* location, GeneratedEnums.Direction* value)
  {
    *(int*)location = *(int*)value;
  }

  /// <summary>
  /// Empty body: neither the slot nor the offset is read or written.
  /// </summary>
  internal static unsafe void NoOpDirectionSlot(GeneratedEnums.Direction** value, long* offset)
  {
  }

  /// <summary>
  /// Identity helper for a node pointer.
  /// </summary>
  internal static unsafe std.NativeNodeAly* PassAlyPointer(std.NativeNodeAly* value)
  {
    return value;
  }

  /// <summary>
  /// Destroys the contents through DestroyElementRangeE without freeing the memory.
  /// </summary>
  internal static unsafe void DestroyAlyAt(std.NativeNodeAly* location)
  {
    DestroyElementRangeE((std.ElementRangeDestroyerE*)location);
  }

  /// <summary>
  /// Identity helper for a node pointer.
  /// </summary>
  internal static unsafe std.NativeNodeAmb* PassAmbPointer(std.NativeNodeAmb* value)
  {
    return value;
  }

  /// <summary>
  /// Destroys the contents through DestroyElementRangeF without freeing the memory.
  /// </summary>
  internal static unsafe void DestroyAmbAt(std.NativeNodeAmb* location)
  {
    DestroyElementRangeF((std.ElementRangeDestroyerF*)location);
  }

  /// <summary>
  /// Empty body: the camera listener slot and the allocator are left untouched.
  /// </summary>
  internal static unsafe void NoOpCameraListenerSlot(std.NativeAllocatorAld* allocator, GeneratedClasses.ICameraPreviewInteropEventListener** slot)
  {
  }

  /// <summary>
  /// Empty body for step listener slots.
  /// </summary>
  internal static unsafe void NoOpStepListenerSlot(std.NativeAllocatorAlf* allocator, GeneratedClasses.IStepCaptureInteropEventListener** slot)
  {
  }

  /// <summary>
  /// Empty body for status listener slots.
  /// </summary>
  internal static unsafe void NoOpStatusListenerSlot(std.NativeAllocatorAlh* allocator, GeneratedClasses.ICaptureEngineStatusEventListener** slot)
  {
  }

  /// <summary>
  /// Identity helper for a status block slot.
  /// </summary>
  internal static unsafe std.NativeNodeAph** PassStatusSlot(std.NativeNodeAph** value)
  {
    return value;
  }

  /// <summary>
  /// Pointer copy that behaves the same as AssignStatusBlockSlot.
  /// </summary>
  internal static unsafe std.NativeNodeAph** AssignStatusSlot(std.NativeNodeAph** location, std.NativeNodeAph** value)
  {
    *location = *value;
    return location;
  }

  /// <summary>
  /// Identity helper for a step block slot.
  /// </summary>
  internal static unsafe std.NativeNodeApg** PassStepSlot(std.NativeNodeApg** value)
  {
    return value;
  }

  /// <summary>
  /// Pointer copy that behaves the same as AssignStepBlockSlot.
  /// </summary>
  internal static unsafe std.NativeNodeApg** AssignStepSlot(std.NativeNodeApg** location, std.NativeNodeApg** value)
  {
    *location = *value;
    return location;
  }

  /// <summary>
  /// Identity helper for a camera block slot.
  /// </summary>
  internal static unsafe std.NativeNodeApf** PassCameraSlot(std.NativeNodeApf** value)
  {
    return value;
  }

  /// <summary>
  /// Pointer copy that behaves the same as AssignCameraBlockSlot.
  /// </summary>
  internal static unsafe std.NativeNodeApf** AssignCameraSlot(std.NativeNodeApf** location, std.NativeNodeApf** value)
  {
    *location = *value;
    return location;
  }

  /// <summary>
  /// Identity helpers for pointer slots of the native settings and info types that follow; each one
  /// returns its argument unchanged.
  /// </summary>
  internal static unsafe GeneratedClasses.CHardwareDeviceInfo** PassHardwareDeviceInfoSlot(GeneratedClasses.CHardwareDeviceInfo** value)
  {
    return value;
  }

  internal static unsafe std._Ref_count_base** PassRefCountBaseSlot(std._Ref_count_base** value)
  {
    return value;
  }

  internal static unsafe GeneratedClasses.CProgramOutputSettings** PassProgramOutputSettingsSlot(GeneratedClasses.CProgramOutputSettings** value)
  {
    return value;
  }

  internal static unsafe GeneratedClasses.CShareSettingsPrinter** PassSharePrinterSettingsSlot(GeneratedClasses.CShareSettingsPrinter** value)
  {
    return value;
  }

  internal static unsafe GeneratedClasses.CShareSettingsFileSave** PassShareFileSaveSettingsSlot(GeneratedClasses.CShareSettingsFileSave** value)
  {
    return value;
  }

  internal static unsafe GeneratedClasses.CShareSettingsProgram** PassShareProgramSettingsSlot(GeneratedClasses.CShareSettingsProgram** value)
  {
    return value;
  }

  internal static unsafe GeneratedClasses.CShareSettingsFtp** PassShareFtpSettingsSlot(GeneratedClasses.CShareSettingsFtp** value)
  {
    return value;
  }

  internal static unsafe GeneratedClasses.CShareSettingsEmail** PassShareEmailSettingsSlot(GeneratedClasses.CShareSettingsEmail** value)
  {
    return value;
  }

  internal static unsafe GeneratedClasses.CShareSettingsFile** PassShareFileSettingsSlot(GeneratedClasses.CShareSettingsFile** value)
  {
    return value;
  }

  internal static unsafe GeneratedClasses.CShareAutoNameSettings** PassShareAutoNameSettingsSlot(GeneratedClasses.CShareAutoNameSettings** value)
  {
    return value;
  }

  internal static unsafe GeneratedClasses.CSelectionSettingsClipboard** PassSelectionClipboardSettingsSlot(GeneratedClasses.CSelectionSettingsClipboard** value)
  {
    return value;
  }

  internal static unsafe GeneratedClasses.CSelectionSettingsForVideoWindowDM** PassSelectionVideoWindowSettingsSlot(GeneratedClasses.CSelectionSettingsForVideoWindowDM** value)
  {
    return value;
  }

  internal static unsafe GeneratedClasses.CSelectionSettingsWindow** PassSelectionWindowSettingsSlot(GeneratedClasses.CSelectionSettingsWindow** value)
  {
    return value;
  }

  internal static unsafe GeneratedClasses.CSelectionSettingsRegion** PassSelectionRegionSettingsSlot(GeneratedClasses.CSelectionSettingsRegion** value)
  {
    return value;
  }

  internal static unsafe GeneratedClasses.CSelectionSettingsScrollingWindow** PassSelectionScrollingSettingsSlot(GeneratedClasses.CSelectionSettingsScrollingWindow** value)
  {
    return value;
  }

  internal static unsafe GeneratedClasses.CSelectionSettingsMenu** PassSelectionMenuSettingsSlot(GeneratedClasses.CSelectionSettingsMenu** value)
  {
    return value;
  }

  internal static unsafe GeneratedClasses.CBindableRect** PassBindableRectSlot(GeneratedClasses.CBindableRect** value)
  {
    return value;
  }

  internal static unsafe GeneratedClasses.CBindableSize** PassBindableSizeSlot(GeneratedClasses.CBindableSize** value)
  {
    return value;
  }

  internal static unsafe GeneratedClasses.CEffectSettingsShadow** PassEffectShadowSettingsSlot(GeneratedClasses.CEffectSettingsShadow** value)
  {
    return value;
  }

  internal static unsafe GeneratedClasses.CEffectSettingsBorder** PassEffectBorderSettingsSlot(GeneratedClasses.CEffectSettingsBorder** value)
  {
    return value;
  }

  internal static unsafe GeneratedClasses.CCaptionOptions** PassCaptionOptionsSlot(GeneratedClasses.CCaptionOptions** value)
  {
    return value;
  }

  internal static unsafe GeneratedClasses.CInteropColor** PassInteropColorSlot(GeneratedClasses.CInteropColor** value)
  {
    return value;
  }

  internal static unsafe GeneratedClasses.CDocumentInfo** PassDocumentInfoSlot(GeneratedClasses.CDocumentInfo** value)
  {
    return value;
  }

  /// <summary>
  /// Stores the pointer held at newValue into slot and returns the pointer it replaced. For
  /// example, a slot holding A with newValue holding B ends up holding B, and A is returned. These
  /// are plain reads and writes, not an atomic exchange.
  /// </summary>
  internal static unsafe std.NativeNodeAph* ExchangeStatusBlock(std.NativeNodeAph** slot, void** newValue)
  {
    // The old value must be read before the write below overwrites it, otherwise it would be lost.
    long previous = *(long*)slot;
    *(long*)slot = *(long*)newValue;
    return (std.NativeNodeAph*)previous;
  }

  /// <summary>
  /// Same exchange for a step block slot.
  /// </summary>
  internal static unsafe std.NativeNodeApg* ExchangeStepBlock(std.NativeNodeApg** slot, void** newValue)
  {
    long previous = *(long*)slot;
    *(long*)slot = *(long*)newValue;
    return (std.NativeNodeApg*)previous;
  }

  /// <summary>
  /// Same exchange for a camera block slot.
  /// </summary>
  internal static unsafe std.NativeNodeApf* ExchangeCameraBlock(std.NativeNodeApf** slot, void** newValue)
  {
    long previous = *(long*)slot;
    *(long*)slot = *(long*)newValue;
    return (std.NativeNodeApf*)previous;
  }

  /// <summary>
  /// Reads the element count through the pointer and forwards it to AllocateAlkBlock, which checks
  /// it and chooses the allocation path.
  /// </summary>
  internal static unsafe std.NativeNodeAlk* AllocateAlkFromCount(std.NativeAllocatorAlj* allocator, ulong* count)
  {
    return AllocateAlkBlock(allocator, *count);
  }

  /// <summary>
  /// Same dereference-and-forward, to AllocateAfwBlock.
  /// </summary>
  internal static unsafe std.NativeNodeAfw* AllocateAfwFromCount(std.NativeAllocatorAlm* allocator, ulong* count)
  {
    return AllocateAfwBlock(allocator, *count);
  }

  /// <summary>
  /// Same dereference-and-forward, to AllocateAlpBlock.
  /// </summary>
  internal static unsafe std.NativeNodeAlp* AllocateAlpFromCount(std.NativeAllocatorAlo* allocator, ulong* count)
  {
    return AllocateAlpBlock(allocator, *count);
  }

  /// <summary>
  /// Same dereference-and-forward, to AllocateAjiBlock.
  /// </summary>
  internal static unsafe std.NativeNodeAji* AllocateAjiFromCount(std.NativeAllocatorAlr* allocator, ulong* count)
  {
    return AllocateAjiBlock(allocator, *count);
  }

  /// <summary>
  /// Same dereference-and-forward, to AllocateAtlBlock, which sizes 8-byte elements.
  /// </summary>
  internal static unsafe ATL.NativeRkNode* AllocateAtlFromCount(std.NativeAllocatorAlt* allocator, ulong* count)
  {
    return AllocateAtlBlock(allocator, *count);
  }

  /// <summary>
  /// Same dereference-and-forward, to AllocateDirectionBlock, which sizes 4-byte elements.
  /// </summary>
  internal static unsafe GeneratedEnums.Direction* AllocateDirectionFromCount(std.NativeAllocatorAlv* allocator, ulong* count)
  {
    return AllocateDirectionBlock(allocator, *count);
  }

  /// <summary>
  /// Same dereference-and-forward, to AllocateAlyBlock.
  /// </summary>
  internal static unsafe std.NativeNodeAly* AllocateAlyFromCount(std.NativeAllocatorAlx* allocator, ulong* count)
  {
    return AllocateAlyBlock(allocator, *count);
  }

  /// <summary>
  /// Same dereference-and-forward, to AllocateAmbBlock.
  /// </summary>
  internal static unsafe std.NativeNodeAmb* AllocateAmbFromCount(std.NativeAllocatorAma* allocator, ulong* count)
  {
    return AllocateAmbBlock(allocator, *count);
  }

  /// <summary>
  /// Same 24-bytes-per-element release as DeallocateCameraListenerBlock; count 1 frees 24 bytes.
  /// </summary>
  internal static unsafe void DeallocateCameraSlots(std.NativeAllocatorAld* allocator, std.NativeNodeApf* block, ulong count)
  {
    DeallocateBytes(block, count * 24ul);
  }

  /// <summary>
  /// Same 24-bytes-per-element release for step slots.
  /// </summary>
  internal static unsafe void DeallocateStepSlots(std.NativeAllocatorAlf* allocator, std.NativeNodeApg* block, ulong count)
  {
    DeallocateBytes(block, count * 24ul);
  }

  /// <summary>
  /// Same 24-bytes-per-element release for status slots.
  /// </summary>
  internal static unsafe void DeallocateStatusSlots(std.NativeAllocatorAlh* allocator, std.NativeNodeAph* block, ulong count)
  {
    DeallocateBytes(block, count * 24ul);
  }

  /// <summary>
  /// Moves count characters. The byte length is count × 2 because a C# char is two bytes, so count
  /// 10 moves 20 bytes. memmove accepts overlapping ranges, and the method returns destination.
  /// </summary>
  internal static unsafe char* MoveCharacters(char* destination, char* source, ulong count)
  {
    memmove(destination, source, count * 2ul);
    return destination;
  }

  /// <summary>
  /// Destroys the node's contents, then frees its 16 bytes only when bit 0 of flags is set. With
  /// flags 1 the node is destroyed and freed; with flags 0 it is only destroyed and the caller
  /// keeps the memory. The node pointer is returned in both cases, even after it has been freed.
  /// </summary>
  internal static unsafe void* DestroyAlkElement(std.NativeNodeAlk* node, uint flags)
  {
    DestroyElementRangeA((std.ElementRangeDestroyerA*)node);
    // Only the lowest bit is tested, so flags 2 leaves the memory allocated.
    if ((flags & 1u) != 0u)
      delete(node, 16ul);
    return node;
  }

  /// <summary>
  /// Same destroy-then-maybe-free pattern using DestroyElementRangeC.
  /// </summary>
  internal static unsafe void* DestroyAfwElement(std.NativeNodeAfw* node, uint flags)
  {
    DestroyElementRangeC((std.ElementRangeDestroyerC*)node);
    if ((flags & 1u) != 0u)
      delete(node, 16ul);
    return node;
  }

  /// <summary>
  /// Same pattern using DestroyElementRangeB.
  /// </summary>
  internal static unsafe void* DestroyAlpElement(std.NativeNodeAlp* node, uint flags)
  {
    DestroyElementRangeB((std.ElementRangeDestroyerB*)node);
    if ((flags & 1u) != 0u)
      delete(node, 16ul);
    return node;
  }

  /// <summary>
  /// Same pattern using DestroyElementRangeD.
  /// </summary>
  internal static unsafe void* DestroyAjiElement(std.NativeNodeAji* node, uint flags)
  {
    DestroyElementRangeD((std.ElementRangeDestroyerD*)node);
    if ((flags & 1u) != 0u)
      delete(node, 16ul);
    return node;
  }

  /// <summary>
  /// Same pattern, but the freed size is 8 bytes, which matches the 8-byte element size
  /// AllocateAtlBlock uses.
  /// </summary>
  internal static unsafe void* DestroyAtlElement(ATL.NativeRkNode* node, uint flags)
  {
    DestroyRkNode(node);
    if ((flags & 1u) != 0u)
      delete(node, 8ul);
    return node;
  }

  /// <summary>
  /// Same pattern using DestroyElementRangeE.
  /// </summary>
  internal static unsafe void* DestroyAlyElement(std.NativeNodeAly* node, uint flags)
  {
    DestroyElementRangeE((std.ElementRangeDestroyerE*)node);
    if ((flags & 1u) != 0u)
      delete(node, 16ul);
    return node;
  }

  /// <summary>
  /// Same pattern using DestroyElementRangeF.
  /// </summary>
  internal static unsafe void* DestroyAmbElement(std.NativeNodeAmb* node, uint flags)
  {
    DestroyElementRangeF((std.ElementRangeDestroyerF*)node);
    if ((flags & 1u) != 0u)
      delete(node, 16ul);
    return node;
  }

  /// <summary>
  /// Copy-constructs at location and returns whatever CopyConstructRkNode returns.
  /// </summary>
  internal static unsafe ATL.NativeRkNode* CopyAtlElement(ATL.NativeRkNode* location, ATL.NativeRkNode* value)
  {
    return CopyConstructRkNode(location, value);
  }

  /// <summary>
  /// Raw 4-byte copy of a Direction value that returns location.
  /// </summary>
  internal static unsafe GeneratedEnums.Direction* CopyDirectionElement(GeneratedEnums.Direction* location, GeneratedEnums.Direction* value)
  {
    *(int*)location = *(int*)value;
    return location;
  }

  /// <summary>
  /// Empty body: the listener slot is left as it is.
  /// </summary>
  internal static unsafe void ClearCameraListenerSlot(GeneratedClasses.ICameraPreviewInteropEventListener** location)
  {
  }

  /// <summary>
  /// Empty body for step listener slots.
  /// </summary>
  internal static unsafe void ClearStepListenerSlot(GeneratedClasses.IStepCaptureInteropEventListener** location)
  {
  }

  /// <summary>
  /// Empty body for status listener slots.
  /// </summary>
  internal static unsafe void ClearStatusListenerSlot(GeneratedClasses.ICaptureEngineStatusEventListener** location)
  {
  }

  /// <summary>
  /// Exchanges the two stored pointers through a temporary; the items they point to are not moved
  /// or copied. Swapping a slot with itself leaves it unchanged.
  /// </summary>
  internal static unsafe void SwapStepCaptureItems(GeneratedClasses.CStepCaptureItem** left, GeneratedClasses.CStepCaptureItem** right)
  {
    GeneratedClasses.CStepCaptureItem* previous = *left;
    *left = *right;
    *right = previous;
  }

  /// <summary>
  /// Same three-step pointer swap for color replacement pointers.
  /// </summary>
  internal static unsafe void SwapEffectColorReplacements(GeneratedClasses.CEffectColorReplacement** left, GeneratedClasses.CEffectColorReplacement** right)
  {
    GeneratedClasses.CEffectColorReplacement* previous = *left;
    *left = *right;
    *right = previous;
  }

  /// <summary>
  /// Same pointer swap for annotation info pointers.
  /// </summary>
  internal static unsafe void SwapScreenDrawAnnotationInfos(GeneratedClasses.CScreenDrawAnnotationInfo** left, GeneratedClasses.CScreenDrawAnnotationInfo** right)
  {
    GeneratedClasses.CScreenDrawAnnotationInfo* previous = *left;
    *left = *right;
    *right = previous;
  }

  /// <summary>
  /// Same pointer swap for effect settings pointers.
  /// </summary>
  internal static unsafe void SwapEffectSettings(GeneratedClasses.CEffectSettings** left, GeneratedClasses.CEffectSettings** right)
  {
    GeneratedClasses.CEffectSettings* previous = *left;
    *left = *right;
    *right = previous;
  }

  /// <summary>
  /// Same pointer swap for capture settings pointers.
  /// </summary>
  internal static unsafe void SwapCaptureSettings(GeneratedClasses.CCaptureSettings** left, GeneratedClasses.CCaptureSettings** right)
  {
    GeneratedClasses.CCaptureSettings* previous = *left;
    *left = *right;
    *right = previous;
  }

  internal static unsafe std.NativeNodeAlk* AllocateAlkBlock(std.NativeAllocatorAlj* allocator, ulong count)
  {
    ulong byteCount = GetByteSizeFor16(count);
    // The 4096 threshold is compared against bytes, not elements, so for 16-byte elements the
    // switch happens at 256 elements.
    void* block = byteCount == 0ul ? null : byteCount >= 4096ul ? AllocateAlignedBytes(byteCount) : @new(byteCount);
    return (std.NativeNodeAlk*)block;
  }

  /// <summary>
  /// Same sizing and path choice with 16-byte elements.
  /// </summary>
  internal static unsafe std.NativeNodeAfw* AllocateAfwBlock(std.NativeAllocatorAlm* allocator, ulong count)
  {
    ulong byteCount = GetByteSizeFor16(count);
    void* block = byteCount == 0ul ? null : byteCount >= 4096ul ? AllocateAlignedBytes(byteCount) : @new(byteCount);
    return (std.NativeNodeAfw*)block;
  }

  /// <summary>
  /// Same sizing and path choice with 16-byte elements.
  /// </summary>
  internal static unsafe std.NativeNodeAlp* AllocateAlpBlock(std.NativeAllocatorAlo* allocator, ulong count)
  {
    ulong byteCount = GetByteSizeFor16(count);
    void* block = byteCount == 0ul ? null : byteCount >= 4096ul ? AllocateAlignedBytes(byteCount) : @new(byteCount);
    return (std.NativeNodeAlp*)block;
  }

  /// <summary>
  /// Same sizing and path choice with 16-byte elements.
  /// </summary>
  internal static unsafe std.NativeNodeAji* AllocateAjiBlock(std.NativeAllocatorAlr* allocator, ulong count)
  {
    ulong byteCount = GetByteSizeFor16(count);
    void* block = byteCount == 0ul ? null : byteCount >= 4096ul ? AllocateAlignedBytes(byteCount) : @new(byteCount);
    return (std.NativeNodeAji*)block;
  }

  /// <summary>
  /// Uses the 8-byte size check, so count 512 (4096 bytes) is the smallest count that takes the
  /// aligned path.
  /// </summary>
  internal static unsafe ATL.NativeRkNode* AllocateAtlBlock(std.NativeAllocatorAlt* allocator, ulong count)
  {
    ulong byteCount = GetByteSizeFor8(count);
    void* block = byteCount == 0ul ? null : byteCount >= 4096ul ? AllocateAlignedBytes(byteCount) : @new(byteCount);
    return (ATL.NativeRkNode*)block;
  }

  /// <summary>
  /// With 4-byte elements, count 1024 is the first to reach 4096 bytes and the aligned path, and
  /// count 0 returns null.
  /// </summary>
  internal static unsafe GeneratedEnums.Direction* AllocateDirectionBlock(std.NativeAllocatorAlv* allocator, ulong count)
  {
    ulong byteCount = GetByteSizeFor4(count);
    void* block = byteCount == 0ul ? null : byteCount >= 4096ul ? AllocateAlignedBytes(byteCount) : @new(byteCount);
    return (GeneratedEnums.Direction*)block;
  }

  /// <summary>
  /// Same sizing and path choice with 16-byte elements.
  /// </summary>
  internal static unsafe std.NativeNodeAly* AllocateAlyBlock(std.NativeAllocatorAlx* allocator, ulong count)
  {
    ulong byteCount = GetByteSizeFor16(count);
    void* block = byteCount == 0ul ? null : byteCount >= 4096ul ? AllocateAlignedBytes(byteCount) : @new(byteCount);
    return (std.NativeNodeAly*)block;
  }

  /// <summary>
  /// Same sizing and path choice with 16-byte elements.
  /// </summary>
  internal static unsafe std.NativeNodeAmb* AllocateAmbBlock(std.NativeAllocatorAma* allocator, ulong count)
  {
    ulong byteCount = GetByteSizeFor16(count);
    void* block = byteCount == 0ul ? null : byteCount >= 4096ul ? AllocateAlignedBytes(byteCount) : @new(byteCount);
    return (std.NativeNodeAmb*)block;
  }

  /// <summary>
  /// Identity helpers for the item pointer slots that the swap helpers above exchange.
  /// </summary>
  internal static unsafe GeneratedClasses.CStepCaptureItem** PassStepCaptureItemSlot(GeneratedClasses.CStepCaptureItem** value)
  {
    return value;
  }

  internal static unsafe GeneratedClasses.CEffectColorReplacement** PassEffectColorReplacementSlot(GeneratedClasses.CEffectColorReplacement** value)
  {
    return value;
  }

  internal static unsafe GeneratedClasses.CScreenDrawAnnotationInfo** PassScreenDrawAnnotationInfoSlot(GeneratedClasses.CScreenDrawAnnotationInfo** value)
  {
    return value;
  }

  internal static unsafe GeneratedClasses.CEffectSettings** PassEffectSettingsSlot(GeneratedClasses.CEffectSettings** value)
  {
    return value;
  }

  internal static unsafe GeneratedClasses.CCaptureSettings** PassCaptureSettingsSlot(GeneratedClasses.CCaptureSettings** value)
  {
    return value;
  }

  /// <summary>
  /// Guards the multiplication: any count above 1152921504606846975 would overflow 64 bits when
  /// multiplied by 16, so ThrowBadArrayLength is called for it. Count 0 returns 0, which the
  /// allocate helpers turn into a null block.
  /// </summary>
  internal static ulong GetByteSizeFor16(ulong count)
  {
    if (count > 1152921504606846975ul)
      ThrowBadArrayLength();
    return count * 16ul;
  }

  /// <summary>
  /// Same guard for 8-byte elements; count 3 returns 24.
  /// </summary>
  internal static ulong GetByteSizeFor8(ulong count)
  {
    if (count > 2305843009213693951ul)
      ThrowBadArrayLength();
    return count * 8ul;
  }

  /// <summary>
  /// Same guard for 4-byte elements; count 3 returns 12.
  /// </summary>
  internal static ulong GetByteSizeFor4(ulong count)
  {
    if (count > 4611686018427387903ul)
      ThrowBadArrayLength();
    return count * 4ul;
  }

  /// <summary>
  /// Empty body: the iterator and the proxy are not touched.
  /// </summary>
  internal static unsafe void NoOpIteratorBase(std._Iterator_base0* iterator, void* proxy)
  {
  }

  /// <summary>
  /// Identity helper for a source pointer.
  /// </summary>
  internal static unsafe std.SourcePointer* PassHzPointer(std.SourcePointer* value)
  {
    return value;
  }

  /// <summary>
  /// Returns the caller-supplied address unchanged, so the object is constructed in memory the
  /// caller already provides. The size and tag arguments are not read.
  /// </summary>
  internal static unsafe void* PlacementAllocate(ulong size, void* where, o.__clr_placement_new_t tag)
  {
    return where;
  }

  internal static unsafe GeneratedClasses.CHardwareDeviceInfo* CreateHardwareDeviceInfoNative(CaptureDotNet.HardwareDeviceInfo source)
  {
    if (source == null)
      return null;

    var memory = (GeneratedClasses.CHardwareDeviceInfo*)@new(40ul);
    GeneratedClasses.CHardwareDeviceInfo* destination;
    // The flag is set only after construction finishes, which lets the finally block tell a failed
    // construction from a successful one.
    bool constructed = false;
    try
    {
      // If @new returns null, construction is skipped and destination is null.
      destination = memory != null ? ConstructHardwareDeviceInfo(memory) : null;
      constructed = true;
    }
    finally
    {
      // Frees the 40 bytes only when ConstructHardwareDeviceInfo threw; on success the memory is
      // kept in destination. The exception still propagates after the free.
      if (!constructed)
        delete(memory, 40ul);
    }

    // Filling happens outside the try, so a failure inside FillHardwareDeviceInfoNative does not
    // trigger the free above.
    return FillHardwareDeviceInfoNative(source, destination);
  }

  /// <summary>
  /// Converts in the other direction. A null native pointer gives null; otherwise a new managed
  /// HardwareDeviceInfo is created, Populate copies fields from source into it, and Populate's
  /// result is returned.
  /// </summary>
  internal static unsafe CaptureDotNet.HardwareDeviceInfo ReadHardwareDeviceInfo(GeneratedClasses.CHardwareDeviceInfo* source)
  {
    if (source == null)
      return null;

    return Populate(source, new CaptureDotNet.HardwareDeviceInfo());
  }
}
