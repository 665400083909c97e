/*
 * Binds a managed accessory-manager controller to a native IAccessoryManagerController object in
 * SnagitCommonInterop.dll. The base class declares three native entry points, for creating,
 * statically initializing and deleting that object, and holds a protected pointer to it. The
 * derived partial class sends both disposal and FinalizeNative to ReleaseNative.
 */
using System;
using SnagitCommonDotNet.Languages;
using System.Windows;
using SnagitCommonDotNet.Utilities;
using System.Windows.Controls;
using System.Windows.Interop;
using ObsaDex.Hyde;
using SnagitCommonDotNet;
using System.Resources;
using GeneratedClasses;
using System.Security;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.ExceptionServices;
using System.Runtime.CompilerServices;

namespace AccessoryManager
{
	public class ManagedAccessoryManagerControllerBase : AccessoryManager.IAccessoryManagerController
	{
		/// <summary>
		/// PreserveSig is false, so the marshaler turns a failing HRESULT from this export into an
		/// exception. SuppressUnmanagedCodeSecurity skips the runtime security stack walk on each
		/// call.
		/// </summary>
		[DllImport("SnagitCommonInterop.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode, EntryPoint = "DeleteIAccessoryManagerController", ExactSpelling = true, PreserveSig = false, ThrowOnUnmappableChar = true)]
		[SuppressUnmanagedCodeSecurity]
		private static unsafe extern void _DeleteIAccessoryManagerController([In] IntPtr pObject);

		[DllImport("SnagitCommonInterop.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode, EntryPoint = "StaticInitializeIAccessoryManagerController", ExactSpelling = true, PreserveSig = false, ThrowOnUnmappableChar = true)]
		[SuppressUnmanagedCodeSecurity]
		private static unsafe extern void _StaticInitializeIAccessoryManagerController([In] IntPtr pInitializer, [In] IntPtr pObject_ManagedAccessoryManagerController);

		[DllImport("SnagitCommonInterop.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode, EntryPoint = "new_IAccessoryManagerController", ExactSpelling = true, PreserveSig=false, ThrowOnUnmappableChar = true)]
		[SuppressUnmanagedCodeSecurity]
		unsafe private static extern GeneratedClasses.IAccessoryManagerController* 
            m_pIAccessoryManagerController__ctor(AccessoryManager.ManagedAccessoryManagerController ManagedAccessoryManagerController);

		/// <summary>
		/// The empty constructor below never assigns this field, so it stays null.
		/// </summary>
		protected unsafe GeneratedClasses.IAccessoryManagerController* m_pIAccessoryManagerController;

		public ManagedAccessoryManagerControllerBase()
		{
		}

	}

	public partial class ManagedAccessoryManagerController : ManagedAccessoryManagerControllerBase
		, IDisposable
	{
		private void FinalizeNative()
		{
			ReleaseNative();
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(
			[MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			// Both branches call ReleaseNative, so A_0 does not change the outcome.
			if (A_0)
			{
				this.ReleaseNative();
			}
			else
			{
				this.ReleaseNative();
			}
		}
		public void Dispose()
		{
			Dispose(true);
			// Takes the object off the finalization queue, so the runtime will not finalize it
			// after an explicit Dispose.
			GC.SuppressFinalize(this);
		}

	}
}
