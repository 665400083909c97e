/*
 * Gives a native-backed controller the standard dispose pattern. Whether teardown comes from the
 * finalizer, Destroy or Dispose(bool), it ends in one call to the inherited ReleaseNative.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using ObsaDex.Snagit;

public partial class ManagedEffectPreviewController : ManagedEffectPreviewControllerBase, IDisposable
{
    /// <summary>
    /// Runs only while finalization is still registered, that is, when Dispose() has not suppressed
    /// it.
    /// </summary>
    ~ManagedEffectPreviewController()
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
        // Keeps the collector from later finalizing an instance whose native state is already
        // released.
        GC.SuppressFinalize(this);
    }
}
