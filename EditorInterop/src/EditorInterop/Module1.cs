using System;
using System.Diagnostics;
namespace EditorInterop
{
	internal partial class Module1
	{
		/// <summary>
		/// Reads the object the native slot refers to. The first four bytes of the slot hold a
		/// GCHandle value written by com, and nothing else in the slot is read here.
		/// </summary>
		[System.Security.SecuritySafeCritical]
		internal static unsafe global::EditorDotNet.IGlobalPaintProperties cok(ei* a)
		{
			IntPtr intptr = new IntPtr((*(int*) a));
			// Converting a zero value to GCHandle throws InvalidOperationException. This must not
			// run on a slot that col has cleared or that com has not yet filled.
			System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle) intptr;
			// A handle allocated for null has a null Target, which con reports as false. The cast
			// does not fail on null.
			return (global::EditorDotNet.IGlobalPaintProperties) gcHandle.Target;
		}

		/// <summary>
		/// Releases the handle held in the slot. The object loses the reference the slot was
		/// keeping for it, but it is not disposed here.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough]
		[System.Security.SecurityCritical]
		internal static unsafe void col(ei* a)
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
		/// being freed. A filled slot has to go through col first, or its object can be changed
		/// through coo instead.
		/// </summary>
		internal static unsafe ei* com(ei* a, global::EditorDotNet.IGlobalPaintProperties t)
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
		internal static unsafe bool con(msclr.di* a)
		{
			int num;
			// The wrapper pointer is reinterpreted as the slot pointer, so the handle must sit at
			// offset zero of the wrapper. Like cok, this throws on a zeroed slot instead of
			// returning false.
			if (global::EditorInterop.Module1.cok((ei*) a) == null)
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
		/// Assignment passes _right to cqv, which disposes the previous object when it changes. It
		/// returns a so that calls can chain.
		/// </summary>
		internal static unsafe msclr.di* coo(msclr.di* a, global::EditorDotNet.IGlobalPaintProperties _right)
		{
			// Requires the slot to hold an allocated handle, because cqv reads it before
			// comparing.
			global::EditorInterop.Module1.cqv(a, _right);
			return a;
		}

		/// <summary>
		/// Follows the same read as cok for the paint properties slot, and the zero-slot rule
		/// applies the same way.
		/// </summary>
		[System.Security.SecuritySafeCritical]
		internal static unsafe global::EditorDotNet.IPaintPropertiesInterop cop(ej* a)
		{
			IntPtr intptr = new IntPtr((*(int*) a));
			System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle) intptr;
			return (global::EditorDotNet.IPaintPropertiesInterop) gcHandle.Target;
		}

		/// <summary>
		/// Follows the same release as col. Freeing first and then zeroing keeps the freed value
		/// from being read again.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough]
		[System.Security.SecurityCritical]
		internal static unsafe void coq(ej* a)
		{
			IntPtr intptr = new IntPtr((*(int*) a));
			System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle) intptr;
			gcHandle.Free();
			*(int*)a = 0;
		}

		/// <summary>
		/// Follows the same allocation as com. An existing handle in the slot is not freed.
		/// </summary>
		internal static unsafe ej* cor(ej* a, global::EditorDotNet.IPaintPropertiesInterop t)
		{
			IntPtr intptr = (IntPtr) System.Runtime.InteropServices.GCHandle.Alloc(t);
			*(int*)a = (int) intptr.ToPointer();
			return a;
		}

		/// <summary>
		/// Follows the same check as con. It throws on a zeroed slot.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static unsafe bool cos(msclr.dj* a)
		{
			int num;
			if (global::EditorInterop.Module1.cop((ej*) a) == null)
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
		/// Follows the same assignment as coo, through cqw.
		/// </summary>
		internal static unsafe msclr.dj* cot(msclr.dj* a, global::EditorDotNet.IPaintPropertiesInterop _right)
		{
			global::EditorInterop.Module1.cqw(a, _right);
			return a;
		}

		/// <summary>
		/// The getter, release, allocation, check and assignment below follow the cok to coo
		/// pattern for the crop floaty slot.
		/// </summary>
		[System.Security.SecuritySafeCritical]
		internal static unsafe global::EditorDotNet.ICropFloaty cou(ek* a)
		{
			IntPtr intptr = new IntPtr((*(int*) a));
			System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle) intptr;
			return (global::EditorDotNet.ICropFloaty) gcHandle.Target;
		}

		[System.Diagnostics.DebuggerStepThrough]
		[System.Security.SecurityCritical]
		internal static unsafe void cov(ek* a)
		{
			IntPtr intptr = new IntPtr((*(int*) a));
			System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle) intptr;
			gcHandle.Free();
			*(int*)a = 0;
		}

		internal static unsafe ek* cow(ek* a, global::EditorDotNet.ICropFloaty t)
		{
			IntPtr intptr = (IntPtr) System.Runtime.InteropServices.GCHandle.Alloc(t);
			*(int*)a = (int) intptr.ToPointer();
			return a;
		}

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static unsafe bool cox(msclr.dk* a)
		{
			int num;
			if (global::EditorInterop.Module1.cou((ek*) a) == null)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			return (byte) num != 0;
		}

		internal static unsafe msclr.dk* coy(msclr.dk* a, global::EditorDotNet.ICropFloaty _right)
		{
			global::EditorInterop.Module1.cqx(a, _right);
			return a;
		}

		/// <summary>
		/// The five methods below follow the cok to coo pattern for the context menu slot.
		/// </summary>
		[System.Security.SecuritySafeCritical]
		internal static unsafe global::EditorDotNet.IInteropContextMenu coz(el* a)
		{
			IntPtr intptr = new IntPtr((*(int*) a));
			System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle) intptr;
			return (global::EditorDotNet.IInteropContextMenu) gcHandle.Target;
		}

		[System.Diagnostics.DebuggerStepThrough]
		[System.Security.SecurityCritical]
		internal static unsafe void cpa(el* a)
		{
			IntPtr intptr = new IntPtr((*(int*) a));
			System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle) intptr;
			gcHandle.Free();
			*(int*)a = 0;
		}

		internal static unsafe el* cpb(el* a, global::EditorDotNet.IInteropContextMenu t)
		{
			IntPtr intptr = (IntPtr) System.Runtime.InteropServices.GCHandle.Alloc(t);
			*(int*)a = (int) intptr.ToPointer();
			return a;
		}

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static unsafe bool cpc(msclr.dl* a)
		{
			int num;
			if (global::EditorInterop.Module1.coz((el*) a) == null)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			return (byte) num != 0;
		}

		internal static unsafe msclr.dl* cpd(msclr.dl* a, global::EditorDotNet.IInteropContextMenu _right)
		{
			global::EditorInterop.Module1.cqy(a, _right);
			return a;
		}

		/// <summary>
		/// The five methods below follow the cok to coo pattern for the share manager slot.
		/// </summary>
		[System.Security.SecuritySafeCritical]
		internal static unsafe global::EditorShareManager.IEditorShareManagerInterop cpe(em* a)
		{
			IntPtr intptr = new IntPtr((*(int*) a));
			System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle) intptr;
			return (global::EditorShareManager.IEditorShareManagerInterop) gcHandle.Target;
		}

		[System.Diagnostics.DebuggerStepThrough]
		[System.Security.SecurityCritical]
		internal static unsafe void cpf(em* a)
		{
			IntPtr intptr = new IntPtr((*(int*) a));
			System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle) intptr;
			gcHandle.Free();
			*(int*)a = 0;
		}

		internal static unsafe em* cpg(em* a, global::EditorShareManager.IEditorShareManagerInterop t)
		{
			IntPtr intptr = (IntPtr) System.Runtime.InteropServices.GCHandle.Alloc(t);
			*(int*)a = (int) intptr.ToPointer();
			return a;
		}

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static unsafe bool cph(msclr.dm* a)
		{
			int num;
			if (global::EditorInterop.Module1.cpe((em*) a) == null)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			return (byte) num != 0;
		}

		internal static unsafe msclr.dm* cpi(msclr.dm* a, global::EditorShareManager.IEditorShareManagerInterop _right)
		{
			global::EditorInterop.Module1.cqz(a, _right);
			return a;
		}

		/// <summary>
		/// The five methods below follow the cok to coo pattern for the bottom panel slot.
		/// </summary>
		[System.Security.SecuritySafeCritical]
		internal static unsafe global::BottomPanel.IBottomPanelInterop cpj(en* a)
		{
			IntPtr intptr = new IntPtr((*(int*) a));
			System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle) intptr;
			return (global::BottomPanel.IBottomPanelInterop) gcHandle.Target;
		}

		[System.Security.SecurityCritical]
		[System.Diagnostics.DebuggerStepThrough]
		internal static unsafe void cpk(en* a)
		{
			IntPtr intptr = new IntPtr((*(int*) a));
			System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle) intptr;
			gcHandle.Free();
			*(int*)a = 0;
		}

		internal static unsafe en* cpl(en* a, global::BottomPanel.IBottomPanelInterop t)
		{
			IntPtr intptr = (IntPtr) System.Runtime.InteropServices.GCHandle.Alloc(t);
			*(int*)a = (int) intptr.ToPointer();
			return a;
		}

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static unsafe bool cpm(msclr.dn* a)
		{
			int num;
			if (global::EditorInterop.Module1.cpj((en*) a) == null)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			return (byte) num != 0;
		}

		internal static unsafe msclr.dn* cpn(msclr.dn* a, global::BottomPanel.IBottomPanelInterop _right)
		{
			global::EditorInterop.Module1.cra(a, _right);
			return a;
		}

		/// <summary>
		/// The five methods below follow the cok to coo pattern for the zoom slot.
		/// </summary>
		[System.Security.SecuritySafeCritical]
		internal static unsafe global::Zoom.IZoomInterop cpo(eo* a)
		{
			IntPtr intptr = new IntPtr((*(int*) a));
			System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle) intptr;
			return (global::Zoom.IZoomInterop) gcHandle.Target;
		}

		[System.Diagnostics.DebuggerStepThrough]
		[System.Security.SecurityCritical]
		internal static unsafe void cpp(eo* a)
		{
			IntPtr intptr = new IntPtr((*(int*) a));
			System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle) intptr;
			gcHandle.Free();
			*(int*)a = 0;
		}

		internal static unsafe eo* cpq(eo* a, global::Zoom.IZoomInterop t)
		{
			IntPtr intptr = (IntPtr) System.Runtime.InteropServices.GCHandle.Alloc(t);
			*(int*)a = (int) intptr.ToPointer();
			return a;
		}

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static unsafe bool cpr(msclr.dp* a)
		{
			int num;
			if (global::EditorInterop.Module1.cpo((eo*) a) == null)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			return (byte) num != 0;
		}

		internal static unsafe msclr.dp* cps(msclr.dp* a, global::Zoom.IZoomInterop _right)
		{
			global::EditorInterop.Module1.crb(a, _right);
			return a;
		}

		/// <summary>
		/// The five methods below follow the cok to coo pattern for the side panel slot.
		/// </summary>
		[System.Security.SecuritySafeCritical]
		internal static unsafe global::EffectsPanel.ISidePanelInterop cpt(ep* a)
		{
			IntPtr intptr = new IntPtr((*(int*) a));
			System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle) intptr;
			return (global::EffectsPanel.ISidePanelInterop) gcHandle.Target;
		}

		[System.Security.SecurityCritical]
		[System.Diagnostics.DebuggerStepThrough]
		internal static unsafe void cpu(ep* a)
		{
			IntPtr intptr = new IntPtr((*(int*) a));
			System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle) intptr;
			gcHandle.Free();
			*(int*)a = 0;
		}

		internal static unsafe ep* cpv(ep* a, global::EffectsPanel.ISidePanelInterop t)
		{
			IntPtr intptr = (IntPtr) System.Runtime.InteropServices.GCHandle.Alloc(t);
			*(int*)a = (int) intptr.ToPointer();
			return a;
		}

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static unsafe bool cpw(msclr.dq* a)
		{
			int num;
			if (global::EditorInterop.Module1.cpt((ep*) a) == null)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			return (byte) num != 0;
		}

		internal static unsafe msclr.dq* cpx(msclr.dq* a, global::EffectsPanel.ISidePanelInterop _right)
		{
			global::EditorInterop.Module1.crc(a, _right);
			return a;
		}

		/// <summary>
		/// The five methods below follow the cok to coo pattern for the tools manager slot.
		/// </summary>
		[System.Security.SecuritySafeCritical]
		internal static unsafe global::ToolsManager.IToolsManagerInterop cpy(eq* a)
		{
			IntPtr intptr = new IntPtr((*(int*) a));
			System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle) intptr;
			return (global::ToolsManager.IToolsManagerInterop) gcHandle.Target;
		}

		[System.Security.SecurityCritical]
		[System.Diagnostics.DebuggerStepThrough]
		internal static unsafe void cpz(eq* a)
		{
			IntPtr intptr = new IntPtr((*(int*) a));
			System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle) intptr;
			gcHandle.Free();
			*(int*)a = 0;
		}

		internal static unsafe eq* cqa(eq* a, global::ToolsManager.IToolsManagerInterop t)
		{
			IntPtr intptr = (IntPtr) System.Runtime.InteropServices.GCHandle.Alloc(t);
			*(int*)a = (int) intptr.ToPointer();
			return a;
		}

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static unsafe bool cqb(msclr.dr* a)
		{
			int num;
			if (global::EditorInterop.Module1.cpy((eq*) a) == null)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			return (byte) num != 0;
		}

		internal static unsafe msclr.dr* cqc(msclr.dr* a, global::ToolsManager.IToolsManagerInterop _right)
		{
			global::EditorInterop.Module1.crd(a, _right);
			return a;
		}

		/// <summary>
		/// The five methods below follow the cok to coo pattern for the panel slot.
		/// </summary>
		[System.Security.SecuritySafeCritical]
		internal static unsafe global::Panels.IPanelInterop cqd(er* a)
		{
			IntPtr intptr = new IntPtr((*(int*) a));
			System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle) intptr;
			return (global::Panels.IPanelInterop) gcHandle.Target;
		}

		[System.Security.SecurityCritical]
		[System.Diagnostics.DebuggerStepThrough]
		internal static unsafe void cqe(er* a)
		{
			IntPtr intptr = new IntPtr((*(int*) a));
			System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle) intptr;
			gcHandle.Free();
			*(int*)a = 0;
		}

		internal static unsafe er* cqf(er* a, global::Panels.IPanelInterop t)
		{
			IntPtr intptr = (IntPtr) System.Runtime.InteropServices.GCHandle.Alloc(t);
			*(int*)a = (int) intptr.ToPointer();
			return a;
		}

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static unsafe bool cqg(msclr.ds* a)
		{
			int num;
			if (global::EditorInterop.Module1.cqd((er*) a) == null)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			return (byte) num != 0;
		}

		internal static unsafe msclr.ds* cqh(msclr.ds* a, global::Panels.IPanelInterop _right)
		{
			global::EditorInterop.Module1.cre(a, _right);
			return a;
		}

		/// <summary>
		/// Replaces the object held for the create-GIF dialog slot. If the held object differs from
		/// _new_ptr and implements IDisposable, it is disposed first, and then the same handle is
		/// pointed at _new_ptr. The handle is never freed or reallocated here.
		/// </summary>
		internal static unsafe void cqi(msclr.cu* a, global::EditorDotNet.CreateGifDialog.ICreateGifDialog _new_ptr)
		{
			// Casting both sides to object makes this a reference comparison. Passing in the
			// object already held neither disposes it nor rewrites the handle. Without this check,
			// reassigning the same object would dispose it and leave the disposed object in the
			// slot.
			if ((object) global::EditorInterop.Module1.clx((dv*) a) != (object) _new_ptr)
			{
				int num;
				if (global::EditorInterop.Module1.clx((dv*) a) == null)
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
					IDisposable disposable = global::EditorInterop.Module1.clx((dv*) a) as IDisposable;
					if (disposable != null)
					{
						disposable.Dispose();
					}
				}
				// This runs after Dispose. If Dispose throws, the slot still refers to the
				// disposed object. A null _new_ptr leaves the slot empty, but its handle stays
				// allocated.
				global::EditorInterop.Module1.crf((dv*) a, _new_ptr);
			}
		}

		/// <summary>
		/// Follows the same replace-and-dispose steps as cqi for the delete-file dialog slot,
		/// retargeting through crg.
		/// </summary>
		internal static unsafe void cqj(msclr.cv* a, global::EditorDotNet.DeleteFileDialog.IDeleteFileDialog _new_ptr)
		{
			if ((object) global::EditorInterop.Module1.cmc((dw*) a) != (object) _new_ptr)
			{
				int num;
				if (global::EditorInterop.Module1.cmc((dw*) a) == null)
				{
					num = 0;
				}
				else
				{
					num = 1;
				}
				if ((byte) num != 0)
				{
					IDisposable disposable = global::EditorInterop.Module1.cmc((dw*) a) as IDisposable;
					if (disposable != null)
					{
						disposable.Dispose();
					}
				}
				global::EditorInterop.Module1.crg((dw*) a, _new_ptr);
			}
		}

		/// <summary>
		/// Follows the same replace-and-dispose steps as cqi for the progress bar slot, retargeting
		/// through crh.
		/// </summary>
		internal static unsafe void cqk(msclr.cw* a, global::EditorDotNet.EditorProgressBar.IEditorProgressBar _new_ptr)
		{
			if ((object) global::EditorInterop.Module1.cmh((dx*) a) != (object) _new_ptr)
			{
				int num;
				if (global::EditorInterop.Module1.cmh((dx*) a) == null)
				{
					num = 0;
				}
				else
				{
					num = 1;
				}
				if ((byte) num != 0)
				{
					IDisposable disposable = global::EditorInterop.Module1.cmh((dx*) a) as IDisposable;
					if (disposable != null)
					{
						disposable.Dispose();
					}
				}
				global::EditorInterop.Module1.crh((dx*) a, _new_ptr);
			}
		}

		/// <summary>
		/// Follows the same replace-and-dispose steps as cqi for the top panel slot, retargeting
		/// through cri.
		/// </summary>
		internal static unsafe void cql(msclr.cx* a, global::EditorDotNet.TopPanel.ITopPanelInterop _new_ptr)
		{
			if ((object) global::EditorInterop.Module1.cmm((dy*) a) != (object) _new_ptr)
			{
				int num;
				if (global::EditorInterop.Module1.cmm((dy*) a) == null)
				{
					num = 0;
				}
				else
				{
					num = 1;
				}
				if ((byte) num != 0)
				{
					IDisposable disposable = global::EditorInterop.Module1.cmm((dy*) a) as IDisposable;
					if (disposable != null)
					{
						disposable.Dispose();
					}
				}
				global::EditorInterop.Module1.cri((dy*) a, _new_ptr);
			}
		}

		/// <summary>
		/// Follows the same replace-and-dispose steps as cqi for the state manager slot,
		/// retargeting through crj.
		/// </summary>
		internal static unsafe void cqm(msclr.cy* a, global::EditorDotNet.Utils.IEditorStateManagerInterop _new_ptr)
		{
			if ((object) global::EditorInterop.Module1.cmr((dz*) a) != (object) _new_ptr)
			{
				int num;
				if (global::EditorInterop.Module1.cmr((dz*) a) == null)
				{
					num = 0;
				}
				else
				{
					num = 1;
				}
				if ((byte) num != 0)
				{
					IDisposable disposable = global::EditorInterop.Module1.cmr((dz*) a) as IDisposable;
					if (disposable != null)
					{
						disposable.Dispose();
					}
				}
				global::EditorInterop.Module1.crj((dz*) a, _new_ptr);
			}
		}

		/// <summary>
		/// Follows the same replace-and-dispose steps as cqi for the window command manager slot,
		/// retargeting through crk.
		/// </summary>
		internal static unsafe void cqn(msclr.cz* a, global::EditorDotNet.Utils.IWindowCommandManagerInterop _new_ptr)
		{
			if ((object) global::EditorInterop.Module1.cmw((ea*) a) != (object) _new_ptr)
			{
				int num;
				if (global::EditorInterop.Module1.cmw((ea*) a) == null)
				{
					num = 0;
				}
				else
				{
					num = 1;
				}
				if ((byte) num != 0)
				{
					IDisposable disposable = global::EditorInterop.Module1.cmw((ea*) a) as IDisposable;
					if (disposable != null)
					{
						disposable.Dispose();
					}
				}
				global::EditorInterop.Module1.crk((ea*) a, _new_ptr);
			}
		}

		/// <summary>
		/// Follows the same replace-and-dispose steps as cqi for the options slot, retargeting
		/// through crl.
		/// </summary>
		internal static unsafe void cqo(msclr.da* a, global::EditorDotNet.Options.IEditorOptionsInterop _new_ptr)
		{
			if ((object) global::EditorInterop.Module1.cnb((eb*) a) != (object) _new_ptr)
			{
				int num;
				if (global::EditorInterop.Module1.cnb((eb*) a) == null)
				{
					num = 0;
				}
				else
				{
					num = 1;
				}
				if ((byte) num != 0)
				{
					IDisposable disposable = global::EditorInterop.Module1.cnb((eb*) a) as IDisposable;
					if (disposable != null)
					{
						disposable.Dispose();
					}
				}
				global::EditorInterop.Module1.crl((eb*) a, _new_ptr);
			}
		}

		/// <summary>
		/// Follows the same replace-and-dispose steps as cqi for the details view slot, retargeting
		/// through crm.
		/// </summary>
		internal static unsafe void cqp(msclr.db* a, global::EditorDotNet.DetailsView.IDetailsView _new_ptr)
		{
			if ((object) global::EditorInterop.Module1.cng((ec*) a) != (object) _new_ptr)
			{
				int num;
				if (global::EditorInterop.Module1.cng((ec*) a) == null)
				{
					num = 0;
				}
				else
				{
					num = 1;
				}
				if ((byte) num != 0)
				{
					IDisposable disposable = global::EditorInterop.Module1.cng((ec*) a) as IDisposable;
					if (disposable != null)
					{
						disposable.Dispose();
					}
				}
				global::EditorInterop.Module1.crm((ec*) a, _new_ptr);
			}
		}

		/// <summary>
		/// Follows the same replace-and-dispose steps as cqi for the new-image dialog slot,
		/// retargeting through crn.
		/// </summary>
		internal static unsafe void cqq(msclr.dd* a, global::EditorDotNet.NewImageDialog.INewImageDialog _new_ptr)
		{
			if ((object) global::EditorInterop.Module1.cnl((ed*) a) != (object) _new_ptr)
			{
				int num;
				if (global::EditorInterop.Module1.cnl((ed*) a) == null)
				{
					num = 0;
				}
				else
				{
					num = 1;
				}
				if ((byte) num != 0)
				{
					IDisposable disposable = global::EditorInterop.Module1.cnl((ed*) a) as IDisposable;
					if (disposable != null)
					{
						disposable.Dispose();
					}
				}
				global::EditorInterop.Module1.crn((ed*) a, _new_ptr);
			}
		}

		/// <summary>
		/// Follows the same replace-and-dispose steps as cqi for the tagging slot, retargeting
		/// through cro.
		/// </summary>
		internal static unsafe void cqr(msclr.de* a, global::EditorDotNet.Tagging.ITaggingInterop _new_ptr)
		{
			if ((object) global::EditorInterop.Module1.cnq((ee*) a) != (object) _new_ptr)
			{
				int num;
				if (global::EditorInterop.Module1.cnq((ee*) a) == null)
				{
					num = 0;
				}
				else
				{
					num = 1;
				}
				if ((byte) num != 0)
				{
					IDisposable disposable = global::EditorInterop.Module1.cnq((ee*) a) as IDisposable;
					if (disposable != null)
					{
						disposable.Dispose();
					}
				}
				global::EditorInterop.Module1.cro((ee*) a, _new_ptr);
			}
		}

		/// <summary>
		/// Follows the same replace-and-dispose steps as cqi for the text floaty slot, retargeting
		/// through crp.
		/// </summary>
		internal static unsafe void cqs(msclr.df* a, global::EditorDotNet.ITextFloaty _new_ptr)
		{
			if ((object) global::EditorInterop.Module1.cnv((ef*) a) != (object) _new_ptr)
			{
				int num;
				if (global::EditorInterop.Module1.cnv((ef*) a) == null)
				{
					num = 0;
				}
				else
				{
					num = 1;
				}
				if ((byte) num != 0)
				{
					IDisposable disposable = global::EditorInterop.Module1.cnv((ef*) a) as IDisposable;
					if (disposable != null)
					{
						disposable.Dispose();
					}
				}
				global::EditorInterop.Module1.crp((ef*) a, _new_ptr);
			}
		}

		/// <summary>
		/// Follows the same replace-and-dispose steps as cqi for the tool gallery slot, retargeting
		/// through crq.
		/// </summary>
		internal static unsafe void cqt(msclr.dg* a, global::EditorDotNet.IInteropToolGalleryManager _new_ptr)
		{
			if ((object) global::EditorInterop.Module1.coa((eg*) a) != (object) _new_ptr)
			{
				int num;
				if (global::EditorInterop.Module1.coa((eg*) a) == null)
				{
					num = 0;
				}
				else
				{
					num = 1;
				}
				if ((byte) num != 0)
				{
					IDisposable disposable = global::EditorInterop.Module1.coa((eg*) a) as IDisposable;
					if (disposable != null)
					{
						disposable.Dispose();
					}
				}
				global::EditorInterop.Module1.crq((eg*) a, _new_ptr);
			}
		}

		/// <summary>
		/// Follows the same replace-and-dispose steps as cqi for the quick styles slot.
		/// </summary>
		internal static unsafe void cqu(msclr.dh* a, global::EditorDotNet.IQuickstylesPaintProperties _new_ptr)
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
		/// Replace-and-dispose for the global paint properties slot, reached through coo. The
		/// slot's handle must already be allocated, because cok reads it first. On a zeroed slot
		/// this throws before anything is disposed.
		/// </summary>
		internal static unsafe void cqv(msclr.di* a, global::EditorDotNet.IGlobalPaintProperties _new_ptr)
		{
			// A reference comparison means that reassigning the held object is a no-op rather than
			// disposing something still in use.
			if ((object) global::EditorInterop.Module1.cok((ei*) a) != (object) _new_ptr)
			{
				int num;
				if (global::EditorInterop.Module1.cok((ei*) a) == null)
				{
					num = 0;
				}
				else
				{
					num = 1;
				}
				if ((byte) num != 0)
				{
					// cok is read again here instead of being cached, so the slot is read three
					// times before the retarget.
					IDisposable disposable = global::EditorInterop.Module1.cok((ei*) a) as IDisposable;
					if (disposable != null)
					{
						disposable.Dispose();
					}
				}
				// This runs only after the old object is disposed. If Dispose throws, the slot
				// keeps the disposed object.
				global::EditorInterop.Module1.crs((ei*) a, _new_ptr);
			}
		}

		/// <summary>
		/// Follows the same steps as cqv for the paint properties slot, which is reached through
		/// cot.
		/// </summary>
		internal static unsafe void cqw(msclr.dj* a, global::EditorDotNet.IPaintPropertiesInterop _new_ptr)
		{
			if ((object) global::EditorInterop.Module1.cop((ej*) a) != (object) _new_ptr)
			{
				int num;
				if (global::EditorInterop.Module1.cop((ej*) a) == null)
				{
					num = 0;
				}
				else
				{
					num = 1;
				}
				if ((byte) num != 0)
				{
					IDisposable disposable = global::EditorInterop.Module1.cop((ej*) a) as IDisposable;
					if (disposable != null)
					{
						disposable.Dispose();
					}
				}
				global::EditorInterop.Module1.crt((ej*) a, _new_ptr);
			}
		}

		/// <summary>
		/// Follows the same steps as cqv for the crop floaty slot, which is reached through coy.
		/// </summary>
		internal static unsafe void cqx(msclr.dk* a, global::EditorDotNet.ICropFloaty _new_ptr)
		{
			if ((object) global::EditorInterop.Module1.cou((ek*) a) != (object) _new_ptr)
			{
				int num;
				if (global::EditorInterop.Module1.cou((ek*) a) == null)
				{
					num = 0;
				}
				else
				{
					num = 1;
				}
				if ((byte) num != 0)
				{
					IDisposable disposable = global::EditorInterop.Module1.cou((ek*) a) as IDisposable;
					if (disposable != null)
					{
						disposable.Dispose();
					}
				}
				global::EditorInterop.Module1.cru((ek*) a, _new_ptr);
			}
		}

		/// <summary>
		/// Follows the same steps as cqv for the context menu slot, which is reached through cpd.
		/// </summary>
		internal static unsafe void cqy(msclr.dl* a, global::EditorDotNet.IInteropContextMenu _new_ptr)
		{
			if ((object) global::EditorInterop.Module1.coz((el*) a) != (object) _new_ptr)
			{
				int num;
				if (global::EditorInterop.Module1.coz((el*) a) == null)
				{
					num = 0;
				}
				else
				{
					num = 1;
				}
				if ((byte) num != 0)
				{
					IDisposable disposable = global::EditorInterop.Module1.coz((el*) a) as IDisposable;
					if (disposable != null)
					{
						disposable.Dispose();
					}
				}
				global::EditorInterop.Module1.crv((el*) a, _new_ptr);
			}
		}

		/// <summary>
		/// Follows the same steps as cqv for the share manager slot, which is reached through cpi.
		/// </summary>
		internal static unsafe void cqz(msclr.dm* a, global::EditorShareManager.IEditorShareManagerInterop _new_ptr)
		{
			if ((object) global::EditorInterop.Module1.cpe((em*) a) != (object) _new_ptr)
			{
				int num;
				if (global::EditorInterop.Module1.cpe((em*) a) == null)
				{
					num = 0;
				}
				else
				{
					num = 1;
				}
				if ((byte) num != 0)
				{
					IDisposable disposable = global::EditorInterop.Module1.cpe((em*) a) as IDisposable;
					if (disposable != null)
					{
						disposable.Dispose();
					}
				}
				global::EditorInterop.Module1.crw((em*) a, _new_ptr);
			}
		}

		/// <summary>
		/// Follows the same steps as cqv for the bottom panel slot, which is reached through cpn.
		/// </summary>
		internal static unsafe void cra(msclr.dn* a, global::BottomPanel.IBottomPanelInterop _new_ptr)
		{
			if ((object) global::EditorInterop.Module1.cpj((en*) a) != (object) _new_ptr)
			{
				int num;
				if (global::EditorInterop.Module1.cpj((en*) a) == null)
				{
					num = 0;
				}
				else
				{
					num = 1;
				}
				if ((byte) num != 0)
				{
					IDisposable disposable = global::EditorInterop.Module1.cpj((en*) a) as IDisposable;
					if (disposable != null)
					{
						disposable.Dispose();
					}
				}
				global::EditorInterop.Module1.crx((en*) a, _new_ptr);
			}
		}

		/// <summary>
		/// Follows the same steps as cqv for the zoom slot, which is reached through cps.
		/// </summary>
		internal static unsafe void crb(msclr.dp* a, global::Zoom.IZoomInterop _new_ptr)
		{
			if ((object) global::EditorInterop.Module1.cpo((eo*) a) != (object) _new_ptr)
			{
				int num;
				if (global::EditorInterop.Module1.cpo((eo*) a) == null)
				{
					num = 0;
				}
				else
				{
					num = 1;
				}
				if ((byte) num != 0)
				{
					IDisposable disposable = global::EditorInterop.Module1.cpo((eo*) a) as IDisposable;
					if (disposable != null)
					{
						disposable.Dispose();
					}
				}
				global::EditorInterop.Module1.cry((eo*) a, _new_ptr);
			}
		}

		/// <summary>
		/// Follows the same steps as cqv for the side panel slot, which is reached through cpx.
		/// </summary>
		internal static unsafe void crc(msclr.dq* a, global::EffectsPanel.ISidePanelInterop _new_ptr)
		{
			if ((object) global::EditorInterop.Module1.cpt((ep*) a) != (object) _new_ptr)
			{
				int num;
				if (global::EditorInterop.Module1.cpt((ep*) a) == null)
				{
					num = 0;
				}
				else
				{
					num = 1;
				}
				if ((byte) num != 0)
				{
					IDisposable disposable = global::EditorInterop.Module1.cpt((ep*) a) as IDisposable;
					if (disposable != null)
					{
						disposable.Dispose();
					}
				}
				global::EditorInterop.Module1.crz((ep*) a, _new_ptr);
			}
		}

		/// <summary>
		/// Follows the same steps as cqv for the tools manager slot, which is reached through cqc.
		/// </summary>
		internal static unsafe void crd(msclr.dr* a, global::ToolsManager.IToolsManagerInterop _new_ptr)
		{
			if ((object) global::EditorInterop.Module1.cpy((eq*) a) != (object) _new_ptr)
			{
				int num;
				if (global::EditorInterop.Module1.cpy((eq*) a) == null)
				{
					num = 0;
				}
				else
				{
					num = 1;
				}
				if ((byte) num != 0)
				{
					IDisposable disposable = global::EditorInterop.Module1.cpy((eq*) a) as IDisposable;
					if (disposable != null)
					{
						disposable.Dispose();
					}
				}
				global::EditorInterop.Module1.csa((eq*) a, _new_ptr);
			}
		}

		/// <summary>
		/// Follows the same steps as cqv for the panel slot, which is reached through cqh.
		/// </summary>
		internal static unsafe void cre(msclr.ds* a, global::Panels.IPanelInterop _new_ptr)
		{
			if ((object) global::EditorInterop.Module1.cqd((er*) a) != (object) _new_ptr)
			{
				int num;
				if (global::EditorInterop.Module1.cqd((er*) a) == null)
				{
					num = 0;
				}
				else
				{
					num = 1;
				}
				if ((byte) num != 0)
				{
					IDisposable disposable = global::EditorInterop.Module1.cqd((er*) a) as IDisposable;
					if (disposable != null)
					{
						disposable.Dispose();
					}
				}
				global::EditorInterop.Module1.csb((er*) a, _new_ptr);
			}
		}

		/// <summary>
		/// Points the existing handle at t. The handle value stored in the slot does not change, so
		/// native code holding that value sees the new object. No handle is allocated or freed
		/// here.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough]
		[System.Security.SecurityCritical]
		internal static unsafe dv* crf(dv* a, global::EditorDotNet.CreateGifDialog.ICreateGifDialog t)
		{
			// The slot has to hold a live handle. A zero value makes the conversion below throw.
			IntPtr intptr = new IntPtr((*(int*) a));
			System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle) intptr;
			// t may be null, which leaves the handle allocated but empty.
			gcHandle.Target = t;
			return a;
		}

		/// <summary>
		/// Retargets the delete-file dialog slot the same way as crf.
		/// </summary>
		[System.Security.SecurityCritical]
		[System.Diagnostics.DebuggerStepThrough]
		internal static unsafe dw* crg(dw* a, global::EditorDotNet.DeleteFileDialog.IDeleteFileDialog t)
		{
			IntPtr intptr = new IntPtr((*(int*) a));
			System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle) intptr;
			gcHandle.Target = t;
			return a;
		}

		/// <summary>
		/// Retargets the progress bar slot the same way as crf.
		/// </summary>
		[System.Security.SecurityCritical]
		[System.Diagnostics.DebuggerStepThrough]
		internal static unsafe dx* crh(dx* a, global::EditorDotNet.EditorProgressBar.IEditorProgressBar t)
		{
			IntPtr intptr = new IntPtr((*(int*) a));
			System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle) intptr;
			gcHandle.Target = t;
			return a;
		}

		/// <summary>
		/// Retargets the top panel slot the same way as crf.
		/// </summary>
		[System.Security.SecurityCritical]
		[System.Diagnostics.DebuggerStepThrough]
		internal static unsafe dy* cri(dy* a, global::EditorDotNet.TopPanel.ITopPanelInterop t)
		{
			IntPtr intptr = new IntPtr((*(int*) a));
			System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle) intptr;
			gcHandle.Target = t;
			return a;
		}

		/// <summary>
		/// Retargets the state manager slot the same way as crf.
		/// </summary>
		[System.Security.SecurityCritical]
		[System.Diagnostics.DebuggerStepThrough]
		internal static unsafe dz* crj(dz* a, global::EditorDotNet.Utils.IEditorStateManagerInterop t)
		{
			IntPtr intptr = new IntPtr((*(int*) a));
			System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle) intptr;
			gcHandle.Target = t;
			return a;
		}

		/// <summary>
		/// Retargets the window command manager slot the same way as crf.
		/// </summary>
		[System.Security.SecurityCritical]
		[System.Diagnostics.DebuggerStepThrough]
		internal static unsafe ea* crk(ea* a, global::EditorDotNet.Utils.IWindowCommandManagerInterop t)
		{
			IntPtr intptr = new IntPtr((*(int*) a));
			System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle) intptr;
			gcHandle.Target = t;
			return a;
		}

		/// <summary>
		/// Retargets the options slot the same way as crf.
		/// </summary>
		[System.Security.SecurityCritical]
		[System.Diagnostics.DebuggerStepThrough]
		internal static unsafe eb* crl(eb* a, global::EditorDotNet.Options.IEditorOptionsInterop t)
		{
			IntPtr intptr = new IntPtr((*(int*) a));
			System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle) intptr;
			gcHandle.Target = t;
			return a;
		}

		/// <summary>
		/// Retargets the details view slot the same way as crf.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough]
		[System.Security.SecurityCritical]
		internal static unsafe ec* crm(ec* a, global::EditorDotNet.DetailsView.IDetailsView t)
		{
			IntPtr intptr = new IntPtr((*(int*) a));
			System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle) intptr;
			gcHandle.Target = t;
			return a;
		}

		/// <summary>
		/// Retargets the new-image dialog slot the same way as crf.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough]
		[System.Security.SecurityCritical]
		internal static unsafe ed* crn(ed* a, global::EditorDotNet.NewImageDialog.INewImageDialog t)
		{
			IntPtr intptr = new IntPtr((*(int*) a));
			System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle) intptr;
			gcHandle.Target = t;
			return a;
		}

		/// <summary>
		/// Retargets the tagging slot the same way as crf.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough]
		[System.Security.SecurityCritical]
		internal static unsafe ee* cro(ee* a, global::EditorDotNet.Tagging.ITaggingInterop t)
		{
			IntPtr intptr = new IntPtr((*(int*) a));
			System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle) intptr;
			gcHandle.Target = t;
			return a;
		}

		/// <summary>
		/// Retargets the text floaty slot the same way as crf.
		/// </summary>
		[System.Security.SecurityCritical]
		[System.Diagnostics.DebuggerStepThrough]
		internal static unsafe ef* crp(ef* a, EditorDotNet.ITextFloaty t)
		{
			IntPtr intptr = new IntPtr((*(int*) a));
			System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle) intptr;
			gcHandle.Target = t;
			return a;
		}

		/// <summary>
		/// Retargets the tool gallery slot the same way as crf.
		/// </summary>
		[System.Security.SecurityCritical]
		[System.Diagnostics.DebuggerStepThrough]
		internal static unsafe eg* crq(eg* a, EditorDotNet.IInteropToolGalleryManager t)
		{
			IntPtr intptr = new IntPtr((*(int*) a));
			System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle) intptr;
			gcHandle.Target = t;
			return a;
		}
	}
}
