using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 40)]
internal struct CAppDomainMarshaler
{
    public class delegate_proxy_type
    {
        /// <summary>
        /// Holds the pointer given to the constructor until detach sets it to null; nothing shown
        /// here reads it.
        /// </summary>
        private unsafe CAppDomainMarshaler* m_p_native_target;

        public unsafe delegate_proxy_type(CAppDomainMarshaler* pNativeTarget)
        {
            m_p_native_target = pNativeTarget;
        }

        public unsafe void detach()
        {
            this.m_p_native_target = null;
        }
    }
}

internal class ManagedAppDomainMarshaler
{
    private delegate void ManagedDelegate();

    private EventHandler _marshaled;

    public event EventHandler Marshaled
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        add
        {
            // Synchronized accessors lock on this instance, so concurrent add and remove calls
            // cannot lose a handler.
            _marshaled += value;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        remove
        {
            _marshaled -= value;
        }
    }

    public ManagedAppDomainMarshaler()
    {
        // The delegate is made once and kept in a field, so the object stays the owner of the
        // delegate behind the pointer it hands out.
        _managedDelegate = new ManagedDelegate(MarshalToAppDomain);
    }

    public unsafe void* GetPointerToMarshalingDelegate()
    {
        // Native code that calls this pointer runs MarshalToAppDomain with no arguments.
        IntPtr func = Marshal.GetFunctionPointerForDelegate(_managedDelegate);
        return func.ToPointer();
    }

    private void MarshalToAppDomain()
    {
        // Reading the field into a local once means a handler removed after the null check cannot
        // leave a null delegate to call.
        EventHandler temp = _marshaled;
        if (temp != null)
        {
            temp(this, EventArgs.Empty);
        }
    }

    private ManagedDelegate _managedDelegate;
}
