/*
 * Gives a native-backed controller the standard dispose pattern. The finalizer, Destroy and both
 * branches of Dispose(bool) each hand cleanup to the inherited ReleaseNative, so every teardown
 * path ends in the same call.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using ObsaDex.Snagit;

public partial class ManagedCaptureController : ManagedCaptureControllerBase, IDisposable
{
    ~ManagedCaptureController()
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
        // Stops the finalizer from running after an explicit Dispose, so that path does not reach
        // ReleaseNative a second time.
        GC.SuppressFinalize(this);
    }
}
