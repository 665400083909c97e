/*
 * Gives a native-backed controller the standard dispose pattern. The finalizer, Destroy and both
 * Dispose(bool) branches all route cleanup to the inherited ReleaseNative, so every teardown path
 * ends the same way.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using ObsaDex.Snagit;

public partial class ManagedScrollDetectorController : ManagedScrollDetectorControllerBase, IDisposable
{
    ~ManagedScrollDetectorController()
    {
        this.ReleaseNative();
    }

    private void Destroy()
    {
        this.ReleaseNative();
    }

    /// <summary>
    /// Marshals the flag as one byte. Both branches release identical native state, so the caller
    /// of Dispose does not change the outcome.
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
        // Removes the disposed instance from the finalization queue, so ReleaseNative runs once
        // per explicit disposal.
        GC.SuppressFinalize(this);
    }
}
