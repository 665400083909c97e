using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

/// <summary>
/// Size = 80 reserves 80 bytes for this struct even though only one 8-byte field is declared.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 80)]
[CLSCompliant(false)]
public struct CManagedDialogUtil
{
    private long _nativeData;

    public class delegate_proxy_type
    {
        private unsafe CManagedDialogUtil* m_p_native_target;

        public unsafe delegate_proxy_type(CManagedDialogUtil* pNativeTarget)
        {
            m_p_native_target = pNativeTarget;
        }

        public unsafe void detach()
        {
            // After detach the proxy no longer refers to its native target.
            m_p_native_target = null;
        }
    }
}

namespace msclr.interop
{
    internal class BstrStringHolder : context_node_base, IDisposable
    {
        private IntPtr _ip;

        //! ctor from a System::String
        /*!
          \param _to_object A pointer to Object pointer to be constructed using the System::String.
          \param from_object A System::String to construct from.
           This method allocates memory but can not free that memory.
           You should avoid code such as obj* = dp(str);
           and instead always explicity free the memory when you are finished.
        */
        public unsafe BstrStringHolder(char** _to_object, string from)
        {
            // The BSTR is unmanaged memory owned by this holder and freed only through FreeBstr.
            _ip = Marshal.StringToBSTR(from);
            *_to_object = (char*)_ip.ToPointer();
        }

        private void FreeBstr()
        {
            // Because of the zero check and the reset below, a repeated Dispose never frees the
            // same BSTR twice.
            if (_ip != IntPtr.Zero)
            {
                Marshal.FreeBSTR(_ip);
                _ip = IntPtr.Zero;
            }
        }

        ~BstrStringHolder()
        {
            Dispose(false);
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            FreeBstr();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
