/*
 * Gives a native-backed controller the standard dispose pattern. The finalizer, Destroy and both
 * branches of Dispose(bool) each call the inherited ReleaseNative, so every teardown path is the
 * same.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using ObsaDex.Snagit;

public partial class ManagedRecorderUIController : ManagedRecorderUIControllerBase, IDisposable
{
    ~ManagedRecorderUIController()
    {
        this.ReleaseNative();
    }

    private void Destroy()
    {
        this.ReleaseNative();
    }

    /// <summary>
    /// Parameter marshaled as a one-byte bool. The disposing flag does not change what is released.
    /// </summary>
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
        // Removes this instance from finalization once it has been disposed explicitly.
        GC.SuppressFinalize(this);
    }
}
