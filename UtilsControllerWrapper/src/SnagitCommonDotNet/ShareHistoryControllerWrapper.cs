/*
 * Wraps a native IShareHistoryController held by SnagitCommonInterop.dll for managed callers. The
 * base class holds a protected native pointer and declares the create, static-initialize and
 * delete exports for it. The derived class implements IDisposable, and every release path it shows
 * ends in ReleaseNative.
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
	public class ManagedShareHistoryControllerBase : SnagitCommonDotNet.IShareHistoryController
	{
		/// <summary>
		/// Takes the native object's address as an IntPtr. ExactSpelling means only the exact
		/// entry-point name is looked up, with no A or W suffix.
		/// </summary>
		[DllImport("SnagitCommonInterop.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode, EntryPoint = "DeleteIShareHistoryController", ExactSpelling = true, PreserveSig = false, ThrowOnUnmappableChar = true)]
		[SuppressUnmanagedCodeSecurity]
		private static unsafe extern void _DeleteIShareHistoryController([In] IntPtr pObject);

		[DllImport("SnagitCommonInterop.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode, EntryPoint = "StaticInitializeIShareHistoryController", ExactSpelling = true, PreserveSig = false, ThrowOnUnmappableChar = true)]
		[SuppressUnmanagedCodeSecurity]
		private static unsafe extern void _StaticInitializeIShareHistoryController([In] IntPtr pInitializer, [In] IntPtr pObject_ManagedShareHistoryController);

		[DllImport("SnagitCommonInterop.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode, EntryPoint = "new_IShareHistoryController", ExactSpelling = true, PreserveSig=false, ThrowOnUnmappableChar = true)]
		[SuppressUnmanagedCodeSecurity]
		unsafe private static extern GeneratedClasses.IShareHistoryController* 
            m_pIShareHistoryController__ctor(SnagitCommonDotNet.ManagedShareHistoryController ManagedShareHistoryController);

		/// <summary>
		/// Typed pointer to the native controller. Only unsafe code can read it, and it is null
		/// until something assigns it.
		/// </summary>
		protected unsafe GeneratedClasses.IShareHistoryController* m_pIShareHistoryController;

		public ManagedShareHistoryControllerBase()
		{
		}

	}

	public partial class ManagedShareHistoryController : ManagedShareHistoryControllerBase
		, IDisposable
	{
		private void FinalizeNative()
		{
			ReleaseNative();
		}

		/// <summary>
		/// Lets catch blocks in this method see corrupted-state exceptions such as access
		/// violations on .NET Framework.
		/// </summary>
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
		/// <summary>
		/// Public disposal path: it passes true to the virtual overload, then suppresses
		/// finalization.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

	}
}
