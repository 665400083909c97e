/*
 * Gives a native-backed controller the standard dispose pattern. Each cleanup route, whether
 * finalizer, Destroy or Dispose(bool) in either branch, calls the inherited ReleaseNative and
 * nothing else.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using ObsaDex.Snagit;

public partial class ManagedScreenBitmapController : ManagedScreenBitmapControllerBase, IDisposable
{
    /// <summary>
    /// Fallback release for instances that were never disposed. Dispose() suppresses this call.
    /// </summary>
    ~ManagedScreenBitmapController()
    {
        this.ReleaseNative();
    }

    private void Destroy()
    {
        this.ReleaseNative();
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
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
        this.Dispose(true);
        // Without this call, the finalizer would also run and invoke ReleaseNative a second time.
        GC.SuppressFinalize(this);
    }
}
