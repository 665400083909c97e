/*
 * Connects a managed toaster controller to a native IToasterController object reached through
 * SnagitCommonInterop.dll. The base class declares the native create, static-initialize and delete
 * calls and keeps a protected pointer to the native object. The partial derived class releases
 * native state through ReleaseNative, both from Dispose and from FinalizeNative.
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

namespace SnagitCommonDotNet
{
	public class ManagedToasterControllerBase : SnagitCommonDotNet.IToasterController
	{
		[DllImport("SnagitCommonInterop.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode, EntryPoint = "DeleteIToasterController", ExactSpelling = true, PreserveSig = false, ThrowOnUnmappableChar = true)]
		[SuppressUnmanagedCodeSecurity]
		private static unsafe extern void _DeleteIToasterController([In] IntPtr pObject);

		/// <summary>
		/// Takes two raw pointers, an initializer and the managed controller object. Because
		/// PreserveSig is false, a failure HRESULT surfaces as an exception here.
		/// </summary>
		[DllImport("SnagitCommonInterop.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode, EntryPoint = "StaticInitializeIToasterController", ExactSpelling = true, PreserveSig = false, ThrowOnUnmappableChar = true)]
		[SuppressUnmanagedCodeSecurity]
		private static unsafe extern void _StaticInitializeIToasterController([In] IntPtr pInitializer, [In] IntPtr pObject_ManagedToasterController);

		[DllImport("SnagitCommonInterop.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode, EntryPoint = "new_IToasterController", ExactSpelling = true, PreserveSig=false, ThrowOnUnmappableChar = true)]
		[SuppressUnmanagedCodeSecurity]
		unsafe private static extern GeneratedClasses.IToasterController* 
            m_pIToasterController__ctor(SnagitCommonDotNet.ManagedToasterController ManagedToasterController);

		/// <summary>
		/// Starts out null, because the constructor body is empty.
		/// </summary>
		protected unsafe GeneratedClasses.IToasterController* m_pIToasterController;

		public ManagedToasterControllerBase()
		{
		}

	}

	public partial class ManagedToasterController : ManagedToasterControllerBase
		, IDisposable
	{
		/// <summary>
		/// Private hook that only forwards to ReleaseNative.
		/// </summary>
		private void FinalizeNative()
		{
			ReleaseNative();
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(
			[MarshalAs(UnmanagedType.U1)] bool A_0)
		{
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
			// Passing true selects the disposing branch. Because both branches call ReleaseNative,
			// the effect matches a call with false.
			Dispose(true);
			GC.SuppressFinalize(this);
		}

	}
}
