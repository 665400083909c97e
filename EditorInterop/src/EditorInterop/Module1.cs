using System;
using System.Diagnostics;
namespace EditorInterop
{
	internal partial class Module1
	{
		/// <summary>
		/// Reads the object the native slot refers to. The first four bytes of the slot hold a
		/// GCHandle value written by SetGlobalPaintPropertiesTarget, and nothing else in the slot is read here.
		/// </summary>
		[System.Security.SecuritySafeCritical]
		internal static unsafe global::EditorDotNet.IGlobalPaintProperties GetGlobalPaintProperties(GlobalPaintPropertiesRoot* a)
		{
			IntPtr intptr = new IntPtr((*(int*) a));
			// Converting a zero value to GCHandle throws InvalidOperationException. This must not
			// run on a slot that FreeGlobalPaintPropertiesHandle has cleared or that SetGlobalPaintPropertiesTarget has not yet filled.
			System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle) intptr;
			// A handle allocated for null has a null Target, which HasGlobalPaintProperties reports as false. The cast
			// does not fail on null.
			return (global::EditorDotNet.IGlobalPaintProperties) gcHandle.Target;
		}

		/// <summary>
		/// Releases the handle held in the slot. The object loses the reference the slot was
		/// keeping for it, but it is not disposed here.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough]
		[System.Security.SecurityCritical]
		internal static unsafe void FreeGlobalPaintPropertiesHandle(GlobalPaintPropertiesRoot* a)
		{
			IntPtr intptr = new IntPtr((*(int*) a));
			System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle) intptr;
			// Free has to come before the slot is zeroed, because the handle value is read from
			// the slot. Zeroing keeps a stale value from being converted again, so a second call
			// on the cleared slot throws instead of freeing another handle.
			gcHandle.Free();
			*(int*)a = 0;
		}

		/// <summary>
		/// Allocates a new handle for t and stores it in the slot, which keeps t reachable while
		/// the native side holds the slot. Any handle already in the slot is overwritten without
		/// being freed. A filled slot has to go through FreeGlobalPaintPropertiesHandle first, or its object can be changed
		/// through AssignGlobalPaintProperties instead.
		/// </summary>
		internal static unsafe GlobalPaintPropertiesRoot* SetGlobalPaintPropertiesTarget(GlobalPaintPropertiesRoot* a, global::EditorDotNet.IGlobalPaintProperties t)
		{
			// t may be null. The handle then exists, but its Target is null.
			IntPtr intptr = (IntPtr) System.Runtime.InteropServices.GCHandle.Alloc(t);
			*(int*)a = (int) intptr.ToPointer();
			return a;
		}

		/// <summary>
		/// Returns whether the slot currently refers to an object, marshalled to native callers as
		/// a one-byte bool.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static unsafe bool HasGlobalPaintProperties(msclr.GlobalPaintPropertiesAutoRoot* a)
		{
			int num;
			// The wrapper pointer is reinterpreted as the slot pointer, so the handle must sit at
			// offset zero of the wrapper. Like GetGlobalPaintProperties, this throws on a zeroed slot instead of
			// returning false.
			if (global::EditorInterop.Module1.GetGlobalPaintProperties((GlobalPaintPropertiesRoot*) a) == null)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			// num is only ever 0 or 1, so this is true exactly when the target is non-null.
			return (byte) num != 0;
		}

		/// <summary>
		/// Assignment passes _right to ReplaceGlobalPaintProperties, which disposes the previous object when it changes. It
		/// returns a so that calls can chain.
		/// </summary>
		internal static unsafe msclr.GlobalPaintPropertiesAutoRoot* AssignGlobalPaintProperties(msclr.GlobalPaintPropertiesAutoRoot* a, global::EditorDotNet.IGlobalPaintProperties _right)
		{
			// Requires the slot to hold an allocated handle, because ReplaceGlobalPaintProperties reads it before
			// comparing.
			global::EditorInterop.Module1.ReplaceGlobalPaintProperties(a, _right);
			return a;
		}

		/// <summary>
		/// Follows the same read as GetGlobalPaintProperties for the paint properties slot, and the zero-slot rule
		/// applies the same way.
		/// </summary>
		[System.Security.SecuritySafeCritical]
		internal static unsafe global::EditorDotNet.IPaintPropertiesInterop GetPaintPropertiesInterop(PaintPropertiesInteropRoot* a)
		{
			IntPtr intptr = new IntPtr((*(int*) a));
			System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle) intptr;
			return (global::EditorDotNet.IPaintPropertiesInterop) gcHandle.Target;
		}

		/// <summary>
		/// Follows the same release as FreeGlobalPaintPropertiesHandle. Freeing first and then zeroing keeps the freed value
		/// from being read again.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough]
		[System.Security.SecurityCritical]
		internal static unsafe void FreePaintPropertiesInteropHandle(PaintPropertiesInteropRoot* a)
		{
			IntPtr intptr = new IntPtr((*(int*) a));
			System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle) intptr;
			gcHandle.Free();
			*(int*)a = 0;
		}

		/// <summary>
		/// Follows the same allocation as SetGlobalPaintPropertiesTarget. An existing handle in the slot is not freed.
		/// </summary>
		internal static unsafe PaintPropertiesInteropRoot* SetPaintPropertiesInteropTarget(PaintPropertiesInteropRoot* a, global::EditorDotNet.IPaintPropertiesInterop t)
		{
			IntPtr intptr = (IntPtr) System.Runtime.InteropServices.GCHandle.Alloc(t);
			*(int*)a = (int) intptr.ToPointer();
			return a;
		}

		/// <summary>
		/// Follows the same check as HasGlobalPaintProperties. It throws on a zeroed slot.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static unsafe bool HasPaintPropertiesInterop(msclr.PaintPropertiesInteropAutoRoot* a)
		{
			int num;
			if (global::EditorInterop.Module1.GetPaintPropertiesInterop((PaintPropertiesInteropRoot*) a) == null)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			return (byte) num != 0;
		}

		/// <summary>
		/// Follows the same assignment as AssignGlobalPaintProperties, through ReplacePaintPropertiesInterop.
		/// </summary>
		internal static unsafe msclr.PaintPropertiesInteropAutoRoot* AssignPaintPropertiesInterop(msclr.PaintPropertiesInteropAutoRoot* a, global::EditorDotNet.IPaintPropertiesInterop _right)
		{
			global::EditorInterop.Module1.ReplacePaintPropertiesInterop(a, _right);
			return a;
		}

		/// <summary>
		/// The getter, release, allocation, check and assignment below follow the GetGlobalPaintProperties to AssignGlobalPaintProperties
		/// pattern for the crop floaty slot.
		/// </summary>
		[System.Security.SecuritySafeCritical]
		internal static unsafe global::EditorDotNet.ICropFloaty GetCropFloaty(CropFloatyRoot* a)
		{
			IntPtr intptr = new IntPtr((*(int*) a));
			System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle) intptr;
			return (global::EditorDotNet.ICropFloaty) gcHandle.Target;
		}

		[System.Diagnostics.DebuggerStepThrough]
		[System.Security.SecurityCritical]
		internal static unsafe void FreeCropFloatyHandle(CropFloatyRoot* a)
		{
			IntPtr intptr = new IntPtr((*(int*) a));
			System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle) intptr;
			gcHandle.Free();
			*(int*)a = 0;
		}

		internal static unsafe CropFloatyRoot* SetCropFloatyTarget(CropFloatyRoot* a, global::EditorDotNet.ICropFloaty t)
		{
			IntPtr intptr = (IntPtr) System.Runtime.InteropServices.GCHandle.Alloc(t);
			*(int*)a = (int) intptr.ToPointer();
			return a;
		}

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static unsafe bool HasCropFloaty(msclr.CropFloatyAutoRoot* a)
		{
			int num;
			if (global::EditorInterop.Module1.GetCropFloaty((CropFloatyRoot*) a) == null)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			return (byte) num != 0;
		}

		internal static unsafe msclr.CropFloatyAutoRoot* AssignCropFloaty(msclr.CropFloatyAutoRoot* a, global::EditorDotNet.ICropFloaty _right)
		{
			global::EditorInterop.Module1.ReplaceCropFloaty(a, _right);
			return a;
		}

		/// <summary>
		/// The five methods below follow the GetGlobalPaintProperties to AssignGlobalPaintProperties pattern for the context menu slot.
		/// </summary>
		[System.Security.SecuritySafeCritical]
		internal static unsafe global::EditorDotNet.IInteropContextMenu GetInteropContextMenu(InteropContextMenuRoot* a)
		{
			IntPtr intptr = new IntPtr((*(int*) a));
			System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle) intptr;
			return (global::EditorDotNet.IInteropContextMenu) gcHandle.Target;
		}

		[System.Diagnostics.DebuggerStepThrough]
		[System.Security.SecurityCritical]
		internal static unsafe void FreeInteropContextMenuHandle(InteropContextMenuRoot* a)
		{
			IntPtr intptr = new IntPtr((*(int*) a));
			System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle) intptr;
			gcHandle.Free();
			*(int*)a = 0;
		}

		internal static unsafe InteropContextMenuRoot* SetInteropContextMenuTarget(InteropContextMenuRoot* a, global::EditorDotNet.IInteropContextMenu t)
		{
			IntPtr intptr = (IntPtr) System.Runtime.InteropServices.GCHandle.Alloc(t);
			*(int*)a = (int) intptr.ToPointer();
			return a;
		}

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static unsafe bool HasInteropContextMenu(msclr.InteropContextMenuAutoRoot* a)
		{
			int num;
			if (global::EditorInterop.Module1.GetInteropContextMenu((InteropContextMenuRoot*) a) == null)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			return (byte) num != 0;
		}

		internal static unsafe msclr.InteropContextMenuAutoRoot* AssignInteropContextMenu(msclr.InteropContextMenuAutoRoot* a, global::EditorDotNet.IInteropContextMenu _right)
		{
			global::EditorInterop.Module1.ReplaceInteropContextMenu(a, _right);
			return a;
		}

		/// <summary>
		/// The five methods below follow the GetGlobalPaintProperties to AssignGlobalPaintProperties pattern for the share manager slot.
		/// </summary>
		[System.Security.SecuritySafeCritical]
		internal static unsafe global::EditorShareManager.IEditorShareManagerInterop GetEditorShareManagerInterop(EditorShareManagerInteropRoot* a)
		{
			IntPtr intptr = new IntPtr((*(int*) a));
			System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle) intptr;
			return (global::EditorShareManager.IEditorShareManagerInterop) gcHandle.Target;
		}

		[System.Diagnostics.DebuggerStepThrough]
		[System.Security.SecurityCritical]
		internal static unsafe void FreeEditorShareManagerInteropHandle(EditorShareManagerInteropRoot* a)
		{
			IntPtr intptr = new IntPtr((*(int*) a));
			System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle) intptr;
			gcHandle.Free();
			*(int*)a = 0;
		}

		internal static unsafe EditorShareManagerInteropRoot* SetEditorShareManagerInteropTarget(EditorShareManagerInteropRoot* a, global::EditorShareManager.IEditorShareManagerInterop t)
		{
			IntPtr intptr = (IntPtr) System.Runtime.InteropServices.GCHandle.Alloc(t);
			*(int*)a = (int) intptr.ToPointer();
			return a;
		}

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static unsafe bool HasEditorShareManagerInterop(msclr.EditorShareManagerInteropAutoRoot* a)
		{
			int num;
			if (global::EditorInterop.Module1.GetEditorShareManagerInterop((EditorShareManagerInteropRoot*) a) == null)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			return (byte) num != 0;
		}

		internal static unsafe msclr.EditorShareManagerInteropAutoRoot* AssignEditorShareManagerInterop(msclr.EditorShareManagerInteropAutoRoot* a, global::EditorShareManager.IEditorShareManagerInterop _right)
		{
			global::EditorInterop.Module1.ReplaceEditorShareManagerInterop(a, _right);
			return a;
		}

		/// <summary>
		/// The five methods below follow the GetGlobalPaintProperties to AssignGlobalPaintProperties pattern for the bottom panel slot.
		/// </summary>
		[System.Security.SecuritySafeCritical]
		internal static unsafe global::BottomPanel.IBottomPanelInterop GetBottomPanelInterop(BottomPanelInteropRoot* a)
		{
			IntPtr intptr = new IntPtr((*(int*) a));
			System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle) intptr;
			return (global::BottomPanel.IBottomPanelInterop) gcHandle.Target;
		}

		[System.Security.SecurityCritical]
		[System.Diagnostics.DebuggerStepThrough]
		internal static unsafe void FreeBottomPanelInteropHandle(BottomPanelInteropRoot* a)
		{
			IntPtr intptr = new IntPtr((*(int*) a));
			System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle) intptr;
			gcHandle.Free();
			*(int*)a = 0;
		}

		internal static unsafe BottomPanelInteropRoot* SetBottomPanelInteropTarget(BottomPanelInteropRoot* a, global::BottomPanel.IBottomPanelInterop t)
		{
			IntPtr intptr = (IntPtr) System.Runtime.InteropServices.GCHandle.Alloc(t);
			*(int*)a = (int) intptr.ToPointer();
			return a;
		}

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static unsafe bool HasBottomPanelInterop(msclr.BottomPanelInteropAutoRoot* a)
		{
			int num;
			if (global::EditorInterop.Module1.GetBottomPanelInterop((BottomPanelInteropRoot*) a) == null)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			return (byte) num != 0;
		}

		internal static unsafe msclr.BottomPanelInteropAutoRoot* AssignBottomPanelInterop(msclr.BottomPanelInteropAutoRoot* a, global::BottomPanel.IBottomPanelInterop _right)
		{
			global::EditorInterop.Module1.ReplaceBottomPanelInterop(a, _right);
			return a;
		}

		/// <summary>
		/// The five methods below follow the GetGlobalPaintProperties to AssignGlobalPaintProperties pattern for the zoom slot.
		/// </summary>
		[System.Security.SecuritySafeCritical]
		internal static unsafe global::Zoom.IZoomInterop GetZoomInterop(ZoomInteropRoot* a)
		{
			IntPtr intptr = new IntPtr((*(int*) a));
			System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle) intptr;
			return (global::Zoom.IZoomInterop) gcHandle.Target;
		}

		[System.Diagnostics.DebuggerStepThrough]
		[System.Security.SecurityCritical]
		internal static unsafe void FreeZoomInteropHandle(ZoomInteropRoot* a)
		{
			IntPtr intptr = new IntPtr((*(int*) a));
			System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle) intptr;
			gcHandle.Free();
			*(int*)a = 0;
		}

		internal static unsafe ZoomInteropRoot* SetZoomInteropTarget(ZoomInteropRoot* a, global::Zoom.IZoomInterop t)
		{
			IntPtr intptr = (IntPtr) System.Runtime.InteropServices.GCHandle.Alloc(t);
			*(int*)a = (int) intptr.ToPointer();
			return a;
		}

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static unsafe bool HasZoomInterop(msclr.ZoomInteropAutoRoot* a)
		{
			int num;
			if (global::EditorInterop.Module1.GetZoomInterop((ZoomInteropRoot*) a) == null)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			return (byte) num != 0;
		}

		internal static unsafe msclr.ZoomInteropAutoRoot* AssignZoomInterop(msclr.ZoomInteropAutoRoot* a, global::Zoom.IZoomInterop _right)
		{
			global::EditorInterop.Module1.ReplaceZoomInterop(a, _right);
			return a;
		}

		/// <summary>
		/// The five methods below follow the GetGlobalPaintProperties to AssignGlobalPaintProperties pattern for the side panel slot.
		/// </summary>
		[System.Security.SecuritySafeCritical]
		internal static unsafe global::EffectsPanel.ISidePanelInterop GetSidePanelInterop(SidePanelInteropRoot* a)
		{
			IntPtr intptr = new IntPtr((*(int*) a));
			System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle) intptr;
			return (global::EffectsPanel.ISidePanelInterop) gcHandle.Target;
		}

		[System.Security.SecurityCritical]
		[System.Diagnostics.DebuggerStepThrough]
		internal static unsafe void FreeSidePanelInteropHandle(SidePanelInteropRoot* a)
		{
			IntPtr intptr = new IntPtr((*(int*) a));
			System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle) intptr;
			gcHandle.Free();
			*(int*)a = 0;
		}

		internal static unsafe SidePanelInteropRoot* SetSidePanelInteropTarget(SidePanelInteropRoot* a, global::EffectsPanel.ISidePanelInterop t)
		{
			IntPtr intptr = (IntPtr) System.Runtime.InteropServices.GCHandle.Alloc(t);
			*(int*)a = (int) intptr.ToPointer();
			return a;
		}

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static unsafe bool HasSidePanelInterop(msclr.SidePanelInteropAutoRoot* a)
		{
			int num;
			if (global::EditorInterop.Module1.GetSidePanelInterop((SidePanelInteropRoot*) a) == null)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			return (byte) num != 0;
		}

		internal static unsafe msclr.SidePanelInteropAutoRoot* AssignSidePanelInterop(msclr.SidePanelInteropAutoRoot* a, global::EffectsPanel.ISidePanelInterop _right)
		{
			global::EditorInterop.Module1.ReplaceSidePanelInterop(a, _right);
			return a;
		}

		/// <summary>
		/// The five methods below follow the GetGlobalPaintProperties to AssignGlobalPaintProperties pattern for the tools manager slot.
		/// </summary>
		[System.Security.SecuritySafeCritical]
		internal static unsafe global::ToolsManager.IToolsManagerInterop GetToolsManagerInterop(ToolsManagerInteropRoot* a)
		{
			IntPtr intptr = new IntPtr((*(int*) a));
			System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle) intptr;
			return (global::ToolsManager.IToolsManagerInterop) gcHandle.Target;
		}

		[System.Security.SecurityCritical]
		[System.Diagnostics.DebuggerStepThrough]
		internal static unsafe void FreeToolsManagerInteropHandle(ToolsManagerInteropRoot* a)
		{
			IntPtr intptr = new IntPtr((*(int*) a));
			System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle) intptr;
			gcHandle.Free();
			*(int*)a = 0;
		}

		internal static unsafe ToolsManagerInteropRoot* SetToolsManagerInteropTarget(ToolsManagerInteropRoot* a, global::ToolsManager.IToolsManagerInterop t)
		{
			IntPtr intptr = (IntPtr) System.Runtime.InteropServices.GCHandle.Alloc(t);
			*(int*)a = (int) intptr.ToPointer();
			return a;
		}

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static unsafe bool HasToolsManagerInterop(msclr.ToolsManagerInteropAutoRoot* a)
		{
			int num;
			if (global::EditorInterop.Module1.GetToolsManagerInterop((ToolsManagerInteropRoot*) a) == null)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			return (byte) num != 0;
		}

		internal static unsafe msclr.ToolsManagerInteropAutoRoot* AssignToolsManagerInterop(msclr.ToolsManagerInteropAutoRoot* a, global::ToolsManager.IToolsManagerInterop _right)
		{
			global::EditorInterop.Module1.ReplaceToolsManagerInterop(a, _right);
			return a;
		}

		/// <summary>
		/// The five methods below follow the GetGlobalPaintProperties to AssignGlobalPaintProperties pattern for the panel slot.
		/// </summary>
		[System.Security.SecuritySafeCritical]
		internal static unsafe global::Panels.IPanelInterop GetPanelInterop(PanelInteropRoot* a)
		{
			IntPtr intptr = new IntPtr((*(int*) a));
			System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle) intptr;
			return (global::Panels.IPanelInterop) gcHandle.Target;
		}

		[System.Security.SecurityCritical]
		[System.Diagnostics.DebuggerStepThrough]
		internal static unsafe void FreePanelInteropHandle(PanelInteropRoot* a)
		{
			IntPtr intptr = new IntPtr((*(int*) a));
			System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle) intptr;
			gcHandle.Free();
			*(int*)a = 0;
		}

		internal static unsafe PanelInteropRoot* SetPanelInteropTarget(PanelInteropRoot* a, global::Panels.IPanelInterop t)
		{
			IntPtr intptr = (IntPtr) System.Runtime.InteropServices.GCHandle.Alloc(t);
			*(int*)a = (int) intptr.ToPointer();
			return a;
		}

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static unsafe bool HasPanelInterop(msclr.PanelInteropAutoRoot* a)
		{
			int num;
			if (global::EditorInterop.Module1.GetPanelInterop((PanelInteropRoot*) a) == null)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			return (byte) num != 0;
		}

		internal static unsafe msclr.PanelInteropAutoRoot* AssignPanelInterop(msclr.PanelInteropAutoRoot* a, global::Panels.IPanelInterop _right)
		{
			global::EditorInterop.Module1.ReplacePanelInterop(a, _right);
			return a;
		}

		/// <summary>
		/// Replaces the object held for the create-GIF dialog slot. If the held object differs from
		/// _new_ptr and implements IDisposable, it is disposed first, and then the same handle is
		/// pointed at _new_ptr. The handle is never freed or reallocated here.
		/// </summary>
		internal static unsafe void ReplaceCreateGifDialog(msclr.CreateGifDialogAutoRoot* a, global::EditorDotNet.CreateGifDialog.ICreateGifDialog _new_ptr)
		{
			// Casting both sides to object makes this a reference comparison. Passing in the
			// object already held neither disposes it nor rewrites the handle. Without this check,
			// reassigning the same object would dispose it and leave the disposed object in the
			// slot.
			if ((object) global::EditorInterop.Module1.clx((CreateGifDialogRoot*) a) != (object) _new_ptr)
			{
				int num;
				if (global::EditorInterop.Module1.clx((CreateGifDialogRoot*) a) == null)
				{
					num = 0;
				}
				else
				{
					num = 1;
				}
				// An empty slot has nothing to dispose, so a first assignment goes straight to the
				// retarget below.
				if ((byte) num != 0)
				{
					// A held object that does not implement IDisposable is only dropped from the
					// handle.
					IDisposable disposable = global::EditorInterop.Module1.clx((CreateGifDialogRoot*) a) as IDisposable;
					if (disposable != null)
					{
						disposable.Dispose();
					}
				}
				// This runs after Dispose. If Dispose throws, the slot still refers to the
				// disposed object. A null _new_ptr leaves the slot empty, but its handle stays
				// allocated.
				global::EditorInterop.Module1.SetCreateGifDialogTarget((CreateGifDialogRoot*) a, _new_ptr);
			}
		}

		/// <summary>
		/// Follows the same replace-and-dispose steps as ReplaceCreateGifDialog for the delete-file dialog slot,
		/// retargeting through SetDeleteFileDialogTarget.
		/// </summary>
		internal static unsafe void ReplaceDeleteFileDialog(msclr.DeleteFileDialogAutoRoot* a, global::EditorDotNet.DeleteFileDialog.IDeleteFileDialog _new_ptr)
		{
			if ((object) global::EditorInterop.Module1.cmc((DeleteFileDialogRoot*) a) != (object) _new_ptr)
			{
				int num;
				if (global::EditorInterop.Module1.cmc((DeleteFileDialogRoot*) a) == null)
				{
					num = 0;
				}
				else
				{
					num = 1;
				}
				if ((byte) num != 0)
				{
					IDisposable disposable = global::EditorInterop.Module1.cmc((DeleteFileDialogRoot*) a) as IDisposable;
					if (disposable != null)
					{
						disposable.Dispose();
					}
				}
				global::EditorInterop.Module1.SetDeleteFileDialogTarget((DeleteFileDialogRoot*) a, _new_ptr);
			}
		}

		/// <summary>
		/// Follows the same replace-and-dispose steps as ReplaceCreateGifDialog for the progress bar slot, retargeting
		/// through SetEditorProgressBarTarget.
		/// </summary>
		internal static unsafe void ReplaceEditorProgressBar(msclr.EditorProgressBarAutoRoot* a, global::EditorDotNet.EditorProgressBar.IEditorProgressBar _new_ptr)
		{
			if ((object) global::EditorInterop.Module1.cmh((EditorProgressBarRoot*) a) != (object) _new_ptr)
			{
				int num;
				if (global::EditorInterop.Module1.cmh((EditorProgressBarRoot*) a) == null)
				{
					num = 0;
				}
				else
				{
					num = 1;
				}
				if ((byte) num != 0)
				{
					IDisposable disposable = global::EditorInterop.Module1.cmh((EditorProgressBarRoot*) a) as IDisposable;
					if (disposable != null)
					{
						disposable.Dispose();
					}
				}
				global::EditorInterop.Module1.SetEditorProgressBarTarget((EditorProgressBarRoot*) a, _new_ptr);
			}
		}

		/// <summary>
		/// Follows the same replace-and-dispose steps as ReplaceCreateGifDialog for the top panel slot, retargeting
		/// through SetTopPanelInteropTarget.
		/// </summary>
		internal static unsafe void ReplaceTopPanelInterop(msclr.TopPanelInteropAutoRoot* a, global::EditorDotNet.TopPanel.ITopPanelInterop _new_ptr)
		{
			if ((object) global::EditorInterop.Module1.cmm((TopPanelInteropRoot*) a) != (object) _new_ptr)
			{
				int num;
				if (global::EditorInterop.Module1.cmm((TopPanelInteropRoot*) a) == null)
				{
					num = 0;
				}
				else
				{
					num = 1;
				}
				if ((byte) num != 0)
				{
					IDisposable disposable = global::EditorInterop.Module1.cmm((TopPanelInteropRoot*) a) as IDisposable;
					if (disposable != null)
					{
						disposable.Dispose();
					}
				}
				global::EditorInterop.Module1.SetTopPanelInteropTarget((TopPanelInteropRoot*) a, _new_ptr);
			}
		}

		/// <summary>
		/// Follows the same replace-and-dispose steps as ReplaceCreateGifDialog for the state manager slot,
		/// retargeting through SetEditorStateManagerInteropTarget.
		/// </summary>
		internal static unsafe void ReplaceEditorStateManagerInterop(msclr.EditorStateManagerInteropAutoRoot* a, global::EditorDotNet.Utils.IEditorStateManagerInterop _new_ptr)
		{
			if ((object) global::EditorInterop.Module1.cmr((EditorStateManagerInteropRoot*) a) != (object) _new_ptr)
			{
				int num;
				if (global::EditorInterop.Module1.cmr((EditorStateManagerInteropRoot*) a) == null)
				{
					num = 0;
				}
				else
				{
					num = 1;
				}
				if ((byte) num != 0)
				{
					IDisposable disposable = global::EditorInterop.Module1.cmr((EditorStateManagerInteropRoot*) a) as IDisposable;
					if (disposable != null)
					{
						disposable.Dispose();
					}
				}
				global::EditorInterop.Module1.SetEditorStateManagerInteropTarget((EditorStateManagerInteropRoot*) a, _new_ptr);
			}
		}

		/// <summary>
		/// Follows the same replace-and-dispose steps as ReplaceCreateGifDialog for the window command manager slot,
		/// retargeting through SetWindowCommandManagerInteropTarget.
		/// </summary>
		internal static unsafe void ReplaceWindowCommandManagerInterop(msclr.WindowCommandManagerInteropAutoRoot* a, global::EditorDotNet.Utils.IWindowCommandManagerInterop _new_ptr)
		{
			if ((object) global::EditorInterop.Module1.cmw((WindowCommandManagerInteropRoot*) a) != (object) _new_ptr)
			{
				int num;
				if (global::EditorInterop.Module1.cmw((WindowCommandManagerInteropRoot*) a) == null)
				{
					num = 0;
				}
				else
				{
					num = 1;
				}
				if ((byte) num != 0)
				{
					IDisposable disposable = global::EditorInterop.Module1.cmw((WindowCommandManagerInteropRoot*) a) as IDisposable;
					if (disposable != null)
					{
						disposable.Dispose();
					}
				}
				global::EditorInterop.Module1.SetWindowCommandManagerInteropTarget((WindowCommandManagerInteropRoot*) a, _new_ptr);
			}
		}

		/// <summary>
		/// Follows the same replace-and-dispose steps as ReplaceCreateGifDialog for the options slot, retargeting
		/// through SetEditorOptionsInteropTarget.
		/// </summary>
		internal static unsafe void ReplaceEditorOptionsInterop(msclr.EditorOptionsInteropAutoRoot* a, global::EditorDotNet.Options.IEditorOptionsInterop _new_ptr)
		{
			if ((object) global::EditorInterop.Module1.cnb((EditorOptionsInteropRoot*) a) != (object) _new_ptr)
			{
				int num;
				if (global::EditorInterop.Module1.cnb((EditorOptionsInteropRoot*) a) == null)
				{
					num = 0;
				}
				else
				{
					num = 1;
				}
				if ((byte) num != 0)
				{
					IDisposable disposable = global::EditorInterop.Module1.cnb((EditorOptionsInteropRoot*) a) as IDisposable;
					if (disposable != null)
					{
						disposable.Dispose();
					}
				}
				global::EditorInterop.Module1.SetEditorOptionsInteropTarget((EditorOptionsInteropRoot*) a, _new_ptr);
			}
		}

		/// <summary>
		/// Follows the same replace-and-dispose steps as ReplaceCreateGifDialog for the details view slot, retargeting
		/// through SetDetailsViewTarget.
		/// </summary>
		internal static unsafe void ReplaceDetailsView(msclr.DetailsViewAutoRoot* a, global::EditorDotNet.DetailsView.IDetailsView _new_ptr)
		{
			if ((object) global::EditorInterop.Module1.cng((DetailsViewRoot*) a) != (object) _new_ptr)
			{
				int num;
				if (global::EditorInterop.Module1.cng((DetailsViewRoot*) a) == null)
				{
					num = 0;
				}
				else
				{
					num = 1;
				}
				if ((byte) num != 0)
				{
					IDisposable disposable = global::EditorInterop.Module1.cng((DetailsViewRoot*) a) as IDisposable;
					if (disposable != null)
					{
						disposable.Dispose();
					}
				}
				global::EditorInterop.Module1.SetDetailsViewTarget((DetailsViewRoot*) a, _new_ptr);
			}
		}

		/// <summary>
		/// Follows the same replace-and-dispose steps as ReplaceCreateGifDialog for the new-image dialog slot,
		/// retargeting through SetNewImageDialogTarget.
		/// </summary>
		internal static unsafe void ReplaceNewImageDialog(msclr.NewImageDialogAutoRoot* a, global::EditorDotNet.NewImageDialog.INewImageDialog _new_ptr)
		{
			if ((object) global::EditorInterop.Module1.cnl((NewImageDialogRoot*) a) != (object) _new_ptr)
			{
				int num;
				if (global::EditorInterop.Module1.cnl((NewImageDialogRoot*) a) == null)
				{
					num = 0;
				}
				else
				{
					num = 1;
				}
				if ((byte) num != 0)
				{
					IDisposable disposable = global::EditorInterop.Module1.cnl((NewImageDialogRoot*) a) as IDisposable;
					if (disposable != null)
					{
						disposable.Dispose();
					}
				}
				global::EditorInterop.Module1.SetNewImageDialogTarget((NewImageDialogRoot*) a, _new_ptr);
			}
		}

		/// <summary>
		/// Follows the same replace-and-dispose steps as ReplaceCreateGifDialog for the tagging slot, retargeting
		/// through SetTaggingInteropTarget.
		/// </summary>
		internal static unsafe void ReplaceTaggingInterop(msclr.TaggingInteropAutoRoot* a, global::EditorDotNet.Tagging.ITaggingInterop _new_ptr)
		{
			if ((object) global::EditorInterop.Module1.cnq((TaggingInteropRoot*) a) != (object) _new_ptr)
			{
				int num;
				if (global::EditorInterop.Module1.cnq((TaggingInteropRoot*) a) == null)
				{
					num = 0;
				}
				else
				{
					num = 1;
				}
				if ((byte) num != 0)
				{
					IDisposable disposable = global::EditorInterop.Module1.cnq((TaggingInteropRoot*) a) as IDisposable;
					if (disposable != null)
					{
						disposable.Dispose();
					}
				}
				global::EditorInterop.Module1.SetTaggingInteropTarget((TaggingInteropRoot*) a, _new_ptr);
			}
		}

		/// <summary>
		/// Follows the same replace-and-dispose steps as ReplaceCreateGifDialog for the text floaty slot, retargeting
		/// through SetTextFloatyTarget.
		/// </summary>
		internal static unsafe void ReplaceTextFloaty(msclr.TextFloatyAutoRoot* a, global::EditorDotNet.ITextFloaty _new_ptr)
		{
			if ((object) global::EditorInterop.Module1.cnv((TextFloatyRoot*) a) != (object) _new_ptr)
			{
				int num;
				if (global::EditorInterop.Module1.cnv((TextFloatyRoot*) a) == null)
				{
					num = 0;
				}
				else
				{
					num = 1;
				}
				if ((byte) num != 0)
				{
					IDisposable disposable = global::EditorInterop.Module1.cnv((TextFloatyRoot*) a) as IDisposable;
					if (disposable != null)
					{
						disposable.Dispose();
					}
				}
				global::EditorInterop.Module1.SetTextFloatyTarget((TextFloatyRoot*) a, _new_ptr);
			}
		}

		/// <summary>
		/// Follows the same replace-and-dispose steps as ReplaceCreateGifDialog for the tool gallery slot, retargeting
		/// through SetInteropToolGalleryManagerTarget.
		/// </summary>
		internal static unsafe void ReplaceInteropToolGalleryManager(msclr.InteropToolGalleryManagerAutoRoot* a, global::EditorDotNet.IInteropToolGalleryManager _new_ptr)
		{
			if ((object) global::EditorInterop.Module1.coa((InteropToolGalleryManagerRoot*) a) != (object) _new_ptr)
			{
				int num;
				if (global::EditorInterop.Module1.coa((InteropToolGalleryManagerRoot*) a) == null)
				{
					num = 0;
				}
				else
				{
					num = 1;
				}
				if ((byte) num != 0)
				{
					IDisposable disposable = global::EditorInterop.Module1.coa((InteropToolGalleryManagerRoot*) a) as IDisposable;
					if (disposable != null)
					{
						disposable.Dispose();
					}
				}
				global::EditorInterop.Module1.SetInteropToolGalleryManagerTarget((InteropToolGalleryManagerRoot*) a, _new_ptr);
			}
		}

		/// <summary>
		/// Follows the same replace-and-dispose steps as ReplaceCreateGifDialog for the quick styles slot.
		/// </summary>
		internal static unsafe void ReplaceQuickstylesPaintProperties(msclr.QuickstylesPaintPropertiesAutoRoot* a, global::EditorDotNet.IQuickstylesPaintProperties _new_ptr)
		{
			if ((object) global::EditorInterop.Module1.cof((eh*) a) != (object) _new_ptr)
			{
				int num;
				if (global::EditorInterop.Module1.cof((eh*) a) == null)
				{
					num = 0;
				}
				else
				{
					num = 1;
				}
				if ((byte) num != 0)
				{
					IDisposable disposable = global::EditorInterop.Module1.cof((eh*) a) as IDisposable;
					if (disposable != null)
					{
						disposable.Dispose();
					}
				}
				global::EditorInterop.Module1.crr((eh*) a, _new_ptr);
			}
		}

		/// <summary>
		/// Replace-and-dispose for the global paint properties slot, reached through AssignGlobalPaintProperties. The
		/// slot's handle must already be allocated, because GetGlobalPaintProperties reads it first. On a zeroed slot
		/// this throws before anything is disposed.
		/// </summary>
		internal static unsafe void ReplaceGlobalPaintProperties(msclr.GlobalPaintPropertiesAutoRoot* a, global::EditorDotNet.IGlobalPaintProperties _new_ptr)
		{
			// A reference comparison means that reassigning the held object is a no-op rather than
			// disposing something still in use.
			if ((object) global::EditorInterop.Module1.GetGlobalPaintProperties((GlobalPaintPropertiesRoot*) a) != (object) _new_ptr)
			{
				int num;
				if (global::EditorInterop.Module1.GetGlobalPaintProperties((GlobalPaintPropertiesRoot*) a) == null)
				{
					num = 0;
				}
				else
				{
					num = 1;
				}
				if ((byte) num != 0)
				{
					// GetGlobalPaintProperties is read again here instead of being cached, so the slot is read three
					// times before the retarget.
					IDisposable disposable = global::EditorInterop.Module1.GetGlobalPaintProperties((GlobalPaintPropertiesRoot*) a) as IDisposable;
					if (disposable != null)
					{
						disposable.Dispose();
					}
				}
				// This runs only after the old object is disposed. If Dispose throws, the slot
				// keeps the disposed object.
				global::EditorInterop.Module1.crs((GlobalPaintPropertiesRoot*) a, _new_ptr);
			}
		}

		/// <summary>
		/// Follows the same steps as ReplaceGlobalPaintProperties for the paint properties slot, which is reached through
		/// AssignPaintPropertiesInterop.
		/// </summary>
		internal static unsafe void ReplacePaintPropertiesInterop(msclr.PaintPropertiesInteropAutoRoot* a, global::EditorDotNet.IPaintPropertiesInterop _new_ptr)
		{
			if ((object) global::EditorInterop.Module1.GetPaintPropertiesInterop((PaintPropertiesInteropRoot*) a) != (object) _new_ptr)
			{
				int num;
				if (global::EditorInterop.Module1.GetPaintPropertiesInterop((PaintPropertiesInteropRoot*) a) == null)
				{
					num = 0;
				}
				else
				{
					num = 1;
				}
				if ((byte) num != 0)
				{
					IDisposable disposable = global::EditorInterop.Module1.GetPaintPropertiesInterop((PaintPropertiesInteropRoot*) a) as IDisposable;
					if (disposable != null)
					{
						disposable.Dispose();
					}
				}
				global::EditorInterop.Module1.crt((PaintPropertiesInteropRoot*) a, _new_ptr);
			}
		}

		/// <summary>
		/// Follows the same steps as ReplaceGlobalPaintProperties for the crop floaty slot, which is reached through AssignCropFloaty.
		/// </summary>
		internal static unsafe void ReplaceCropFloaty(msclr.CropFloatyAutoRoot* a, global::EditorDotNet.ICropFloaty _new_ptr)
		{
			if ((object) global::EditorInterop.Module1.GetCropFloaty((CropFloatyRoot*) a) != (object) _new_ptr)
			{
				int num;
				if (global::EditorInterop.Module1.GetCropFloaty((CropFloatyRoot*) a) == null)
				{
					num = 0;
				}
				else
				{
					num = 1;
				}
				if ((byte) num != 0)
				{
					IDisposable disposable = global::EditorInterop.Module1.GetCropFloaty((CropFloatyRoot*) a) as IDisposable;
					if (disposable != null)
					{
						disposable.Dispose();
					}
				}
				global::EditorInterop.Module1.cru((CropFloatyRoot*) a, _new_ptr);
			}
		}

		/// <summary>
		/// Follows the same steps as ReplaceGlobalPaintProperties for the context menu slot, which is reached through AssignInteropContextMenu.
		/// </summary>
		internal static unsafe void ReplaceInteropContextMenu(msclr.InteropContextMenuAutoRoot* a, global::EditorDotNet.IInteropContextMenu _new_ptr)
		{
			if ((object) global::EditorInterop.Module1.GetInteropContextMenu((InteropContextMenuRoot*) a) != (object) _new_ptr)
			{
				int num;
				if (global::EditorInterop.Module1.GetInteropContextMenu((InteropContextMenuRoot*) a) == null)
				{
					num = 0;
				}
				else
				{
					num = 1;
				}
				if ((byte) num != 0)
				{
					IDisposable disposable = global::EditorInterop.Module1.GetInteropContextMenu((InteropContextMenuRoot*) a) as IDisposable;
					if (disposable != null)
					{
						disposable.Dispose();
					}
				}
				global::EditorInterop.Module1.crv((InteropContextMenuRoot*) a, _new_ptr);
			}
		}

		/// <summary>
		/// Follows the same steps as ReplaceGlobalPaintProperties for the share manager slot, which is reached through AssignEditorShareManagerInterop.
		/// </summary>
		internal static unsafe void ReplaceEditorShareManagerInterop(msclr.EditorShareManagerInteropAutoRoot* a, global::EditorShareManager.IEditorShareManagerInterop _new_ptr)
		{
			if ((object) global::EditorInterop.Module1.GetEditorShareManagerInterop((EditorShareManagerInteropRoot*) a) != (object) _new_ptr)
			{
				int num;
				if (global::EditorInterop.Module1.GetEditorShareManagerInterop((EditorShareManagerInteropRoot*) a) == null)
				{
					num = 0;
				}
				else
				{
					num = 1;
				}
				if ((byte) num != 0)
				{
					IDisposable disposable = global::EditorInterop.Module1.GetEditorShareManagerInterop((EditorShareManagerInteropRoot*) a) as IDisposable;
					if (disposable != null)
					{
						disposable.Dispose();
					}
				}
				global::EditorInterop.Module1.crw((EditorShareManagerInteropRoot*) a, _new_ptr);
			}
		}

		/// <summary>
		/// Follows the same steps as ReplaceGlobalPaintProperties for the bottom panel slot, which is reached through AssignBottomPanelInterop.
		/// </summary>
		internal static unsafe void ReplaceBottomPanelInterop(msclr.BottomPanelInteropAutoRoot* a, global::BottomPanel.IBottomPanelInterop _new_ptr)
		{
			if ((object) global::EditorInterop.Module1.GetBottomPanelInterop((BottomPanelInteropRoot*) a) != (object) _new_ptr)
			{
				int num;
				if (global::EditorInterop.Module1.GetBottomPanelInterop((BottomPanelInteropRoot*) a) == null)
				{
					num = 0;
				}
				else
				{
					num = 1;
				}
				if ((byte) num != 0)
				{
					IDisposable disposable = global::EditorInterop.Module1.GetBottomPanelInterop((BottomPanelInteropRoot*) a) as IDisposable;
					if (disposable != null)
					{
						disposable.Dispose();
					}
				}
				global::EditorInterop.Module1.crx((BottomPanelInteropRoot*) a, _new_ptr);
			}
		}

		/// <summary>
		/// Follows the same steps as ReplaceGlobalPaintProperties for the zoom slot, which is reached through AssignZoomInterop.
		/// </summary>
		internal static unsafe void ReplaceZoomInterop(msclr.ZoomInteropAutoRoot* a, global::Zoom.IZoomInterop _new_ptr)
		{
			if ((object) global::EditorInterop.Module1.GetZoomInterop((ZoomInteropRoot*) a) != (object) _new_ptr)
			{
				int num;
				if (global::EditorInterop.Module1.GetZoomInterop((ZoomInteropRoot*) a) == null)
				{
					num = 0;
				}
				else
				{
					num = 1;
				}
				if ((byte) num != 0)
				{
					IDisposable disposable = global::EditorInterop.Module1.GetZoomInterop((ZoomInteropRoot*) a) as IDisposable;
					if (disposable != null)
					{
						disposable.Dispose();
					}
				}
				global::EditorInterop.Module1.cry((ZoomInteropRoot*) a, _new_ptr);
			}
		}

		/// <summary>
		/// Follows the same steps as ReplaceGlobalPaintProperties for the side panel slot, which is reached through AssignSidePanelInterop.
		/// </summary>
		internal static unsafe void ReplaceSidePanelInterop(msclr.SidePanelInteropAutoRoot* a, global::EffectsPanel.ISidePanelInterop _new_ptr)
		{
			if ((object) global::EditorInterop.Module1.GetSidePanelInterop((SidePanelInteropRoot*) a) != (object) _new_ptr)
			{
				int num;
				if (global::EditorInterop.Module1.GetSidePanelInterop((SidePanelInteropRoot*) a) == null)
				{
					num = 0;
				}
				else
				{
					num = 1;
				}
				if ((byte) num != 0)
				{
					IDisposable disposable = global::EditorInterop.Module1.GetSidePanelInterop((SidePanelInteropRoot*) a) as IDisposable;
					if (disposable != null)
					{
						disposable.Dispose();
					}
				}
				global::EditorInterop.Module1.crz((SidePanelInteropRoot*) a, _new_ptr);
			}
		}

		/// <summary>
		/// Follows the same steps as ReplaceGlobalPaintProperties for the tools manager slot, which is reached through AssignToolsManagerInterop.
		/// </summary>
		internal static unsafe void ReplaceToolsManagerInterop(msclr.ToolsManagerInteropAutoRoot* a, global::ToolsManager.IToolsManagerInterop _new_ptr)
		{
			if ((object) global::EditorInterop.Module1.GetToolsManagerInterop((ToolsManagerInteropRoot*) a) != (object) _new_ptr)
			{
				int num;
				if (global::EditorInterop.Module1.GetToolsManagerInterop((ToolsManagerInteropRoot*) a) == null)
				{
					num = 0;
				}
				else
				{
					num = 1;
				}
				if ((byte) num != 0)
				{
					IDisposable disposable = global::EditorInterop.Module1.GetToolsManagerInterop((ToolsManagerInteropRoot*) a) as IDisposable;
					if (disposable != null)
					{
						disposable.Dispose();
					}
				}
				global::EditorInterop.Module1.csa((ToolsManagerInteropRoot*) a, _new_ptr);
			}
		}

		/// <summary>
		/// Follows the same steps as ReplaceGlobalPaintProperties for the panel slot, which is reached through AssignPanelInterop.
		/// </summary>
		internal static unsafe void ReplacePanelInterop(msclr.PanelInteropAutoRoot* a, global::Panels.IPanelInterop _new_ptr)
		{
			if ((object) global::EditorInterop.Module1.GetPanelInterop((PanelInteropRoot*) a) != (object) _new_ptr)
			{
				int num;
				if (global::EditorInterop.Module1.GetPanelInterop((PanelInteropRoot*) a) == null)
				{
					num = 0;
				}
				else
				{
					num = 1;
				}
				if ((byte) num != 0)
				{
					IDisposable disposable = global::EditorInterop.Module1.GetPanelInterop((PanelInteropRoot*) a) as IDisposable;
					if (disposable != null)
					{
						disposable.Dispose();
					}
				}
				global::EditorInterop.Module1.csb((PanelInteropRoot*) a, _new_ptr);
			}
		}

		/// <summary>
		/// Points the existing handle at t. The handle value stored in the slot does not change, so
		/// native code holding that value sees the new object. No handle is allocated or freed
		/// here.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough]
		[System.Security.SecurityCritical]
		internal static unsafe CreateGifDialogRoot* SetCreateGifDialogTarget(CreateGifDialogRoot* a, global::EditorDotNet.CreateGifDialog.ICreateGifDialog t)
		{
			// The slot has to hold a live handle. A zero value makes the conversion below throw.
			IntPtr intptr = new IntPtr((*(int*) a));
			System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle) intptr;
			// t may be null, which leaves the handle allocated but empty.
			gcHandle.Target = t;
			return a;
		}

		/// <summary>
		/// Retargets the delete-file dialog slot the same way as SetCreateGifDialogTarget.
		/// </summary>
		[System.Security.SecurityCritical]
		[System.Diagnostics.DebuggerStepThrough]
		internal static unsafe DeleteFileDialogRoot* SetDeleteFileDialogTarget(DeleteFileDialogRoot* a, global::EditorDotNet.DeleteFileDialog.IDeleteFileDialog t)
		{
			IntPtr intptr = new IntPtr((*(int*) a));
			System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle) intptr;
			gcHandle.Target = t;
			return a;
		}

		/// <summary>
		/// Retargets the progress bar slot the same way as SetCreateGifDialogTarget.
		/// </summary>
		[System.Security.SecurityCritical]
		[System.Diagnostics.DebuggerStepThrough]
		internal static unsafe EditorProgressBarRoot* SetEditorProgressBarTarget(EditorProgressBarRoot* a, global::EditorDotNet.EditorProgressBar.IEditorProgressBar t)
		{
			IntPtr intptr = new IntPtr((*(int*) a));
			System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle) intptr;
			gcHandle.Target = t;
			return a;
		}

		/// <summary>
		/// Retargets the top panel slot the same way as SetCreateGifDialogTarget.
		/// </summary>
		[System.Security.SecurityCritical]
		[System.Diagnostics.DebuggerStepThrough]
		internal static unsafe TopPanelInteropRoot* SetTopPanelInteropTarget(TopPanelInteropRoot* a, global::EditorDotNet.TopPanel.ITopPanelInterop t)
		{
			IntPtr intptr = new IntPtr((*(int*) a));
			System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle) intptr;
			gcHandle.Target = t;
			return a;
		}

		/// <summary>
		/// Retargets the state manager slot the same way as SetCreateGifDialogTarget.
		/// </summary>
		[System.Security.SecurityCritical]
		[System.Diagnostics.DebuggerStepThrough]
		internal static unsafe EditorStateManagerInteropRoot* SetEditorStateManagerInteropTarget(EditorStateManagerInteropRoot* a, global::EditorDotNet.Utils.IEditorStateManagerInterop t)
		{
			IntPtr intptr = new IntPtr((*(int*) a));
			System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle) intptr;
			gcHandle.Target = t;
			return a;
		}

		/// <summary>
		/// Retargets the window command manager slot the same way as SetCreateGifDialogTarget.
		/// </summary>
		[System.Security.SecurityCritical]
		[System.Diagnostics.DebuggerStepThrough]
		internal static unsafe WindowCommandManagerInteropRoot* SetWindowCommandManagerInteropTarget(WindowCommandManagerInteropRoot* a, global::EditorDotNet.Utils.IWindowCommandManagerInterop t)
		{
			IntPtr intptr = new IntPtr((*(int*) a));
			System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle) intptr;
			gcHandle.Target = t;
			return a;
		}

		/// <summary>
		/// Retargets the options slot the same way as SetCreateGifDialogTarget.
		/// </summary>
		[System.Security.SecurityCritical]
		[System.Diagnostics.DebuggerStepThrough]
		internal static unsafe EditorOptionsInteropRoot* SetEditorOptionsInteropTarget(EditorOptionsInteropRoot* a, global::EditorDotNet.Options.IEditorOptionsInterop t)
		{
			IntPtr intptr = new IntPtr((*(int*) a));
			System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle) intptr;
			gcHandle.Target = t;
			return a;
		}

		/// <summary>
		/// Retargets the details view slot the same way as SetCreateGifDialogTarget.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough]
		[System.Security.SecurityCritical]
		internal static unsafe DetailsViewRoot* SetDetailsViewTarget(DetailsViewRoot* a, global::EditorDotNet.DetailsView.IDetailsView t)
		{
			IntPtr intptr = new IntPtr((*(int*) a));
			System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle) intptr;
			gcHandle.Target = t;
			return a;
		}

		/// <summary>
		/// Retargets the new-image dialog slot the same way as SetCreateGifDialogTarget.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough]
		[System.Security.SecurityCritical]
		internal static unsafe NewImageDialogRoot* SetNewImageDialogTarget(NewImageDialogRoot* a, global::EditorDotNet.NewImageDialog.INewImageDialog t)
		{
			IntPtr intptr = new IntPtr((*(int*) a));
			System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle) intptr;
			gcHandle.Target = t;
			return a;
		}

		/// <summary>
		/// Retargets the tagging slot the same way as SetCreateGifDialogTarget.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough]
		[System.Security.SecurityCritical]
		internal static unsafe TaggingInteropRoot* SetTaggingInteropTarget(TaggingInteropRoot* a, global::EditorDotNet.Tagging.ITaggingInterop t)
		{
			IntPtr intptr = new IntPtr((*(int*) a));
			System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle) intptr;
			gcHandle.Target = t;
			return a;
		}

		/// <summary>
		/// Retargets the text floaty slot the same way as SetCreateGifDialogTarget.
		/// </summary>
		[System.Security.SecurityCritical]
		[System.Diagnostics.DebuggerStepThrough]
		internal static unsafe TextFloatyRoot* SetTextFloatyTarget(TextFloatyRoot* a, EditorDotNet.ITextFloaty t)
		{
			IntPtr intptr = new IntPtr((*(int*) a));
			System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle) intptr;
			gcHandle.Target = t;
			return a;
		}

		/// <summary>
		/// Retargets the tool gallery slot the same way as SetCreateGifDialogTarget.
		/// </summary>
		[System.Security.SecurityCritical]
		[System.Diagnostics.DebuggerStepThrough]
		internal static unsafe InteropToolGalleryManagerRoot* SetInteropToolGalleryManagerTarget(InteropToolGalleryManagerRoot* a, EditorDotNet.IInteropToolGalleryManager t)
		{
			IntPtr intptr = new IntPtr((*(int*) a));
			System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle) intptr;
			gcHandle.Target = t;
			return a;
		}
	}
}
