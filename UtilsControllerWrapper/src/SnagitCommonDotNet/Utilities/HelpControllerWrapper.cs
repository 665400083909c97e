/*
 * Gives managed code a handle on a native IHelpController exposed by SnagitCommonInterop.dll. The
 * base class lists the native constructor, static initializer and delete exports and stores the
 * native pointer in a protected field. The derived IDisposable class routes every shown cleanup
 * path, explicit or through FinalizeNative, into ReleaseNative.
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

namespace SnagitCommonDotNet.Utilities
{
	public class ManagedHelpControllerBase : SnagitCommonDotNet.Utilities.IHelpController
	{
		[DllImport("SnagitCommonInterop.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode, EntryPoint = "DeleteIHelpController", ExactSpelling = true, PreserveSig = false, ThrowOnUnmappableChar = true)]
		[SuppressUnmanagedCodeSecurity]
		private static unsafe extern void _DeleteIHelpController([In] IntPtr pObject);

		[DllImport("SnagitCommonInterop.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode, EntryPoint = "StaticInitializeIHelpController", ExactSpelling = true, PreserveSig = false, ThrowOnUnmappableChar = true)]
		[SuppressUnmanagedCodeSecurity]
		private static unsafe extern void _StaticInitializeIHelpController([In] IntPtr pInitializer, [In] IntPtr pObject_ManagedHelpController);

		/// <summary>
		/// The export returns HRESULT, and the marshaler exposes its final out argument as this
		/// pointer return value. Its argument is the managed wrapper instance.
		/// </summary>
		[DllImport("SnagitCommonInterop.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode, EntryPoint = "new_IHelpController", ExactSpelling = true, PreserveSig=false, ThrowOnUnmappableChar = true)]
		[SuppressUnmanagedCodeSecurity]
		unsafe private static extern GeneratedClasses.IHelpController* 
            m_pIHelpController__ctor(SnagitCommonDotNet.Utilities.ManagedHelpController ManagedHelpController);

		/// <summary>
		/// Stays null after construction, because no code in this class writes to it.
		/// </summary>
		protected unsafe GeneratedClasses.IHelpController* m_pIHelpController;

		public ManagedHelpControllerBase()
		{
		}

	}

	public partial class ManagedHelpController : ManagedHelpControllerBase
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
			// A_0 is marshaled as a one-byte bool. Whether it is true or false, ReleaseNative
			// runs.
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
			// Stops the runtime from finalizing this object once Dispose has already run.
			GC.SuppressFinalize(this);
		}

	}
}
