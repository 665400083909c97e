/*
 * Gives a native-backed controller the standard dispose pattern. Cleanup from the finalizer, from
 * Destroy or from either Dispose(bool) branch always goes through the inherited ReleaseNative.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using ObsaDex.Snagit;

public partial class ManagedProgressWindowController : ManagedProgressWindowControllerBase, IDisposable
{
    /// <summary>
    /// Reached only when Dispose() did not suppress finalization, so native state is released here
    /// instead.
    /// </summary>
    ~ManagedProgressWindowController()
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
        // Ensures an explicitly disposed instance is not finalized, so ReleaseNative is not called
        // again.
        GC.SuppressFinalize(this);
    }
}
