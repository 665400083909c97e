/*
 * Exposes a native callback pointer as a managed Action<int> that forwards each handle to it.
 */
using System;

namespace EditorInterop
{
	internal class CallbackInterop
	{
		public unsafe CallbackInterop(std.IntCallback* callback)
		{
			this.Action = this.MgdCallback;
			this.m_callback = callback;
		}

		private unsafe void MgdCallback(int handle)
		{
			std.IntCallback* ptr2 = this.m_callback;
			// Forwards only when the int at byte offset 36 is nonzero.
			if (*(int*)((byte*)ptr2 + 36) != 0)
			{
				NativeMethods.InvokeCallback((std.IntCallbackBase*)ptr2, handle);
			}
		}

		public Action<int> Action;

		private unsafe std.IntCallback* m_callback;
	}
}
