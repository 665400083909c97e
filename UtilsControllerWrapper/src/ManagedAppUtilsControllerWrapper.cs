/*
 * Exposes a native app utils controller, held as a raw pointer, through IAppUtilsController and
 * IDisposable. The explicit Dispose call, the Dispose(bool) overload with either flag value, and
 * DestroyInterface all end in one ReleaseInterface call.
 */
using SnagitCommonDotNet.Utilities;
using std;
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

public partial class ManagedAppUtilsControllerWrapper : IAppUtilsController, IDisposable
{
    private bool _disposed = false;

    private unsafe NativeAppUtilsController* _interface;

    private void DestroyInterface()
    {
        ReleaseInterface();
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            ReleaseInterface();
        }
        else
        {
            ReleaseInterface();
        }
    }

    public void Dispose()
    {
        Dispose(true);
        // Runs after Dispose(true), so the runtime skips finalizing this object once its native
        // pointer has been released.
        GC.SuppressFinalize(this);
    }
}
