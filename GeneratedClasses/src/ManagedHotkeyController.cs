/*
 * Gives a native-backed controller the standard dispose pattern. The finalizer, Destroy and both
 * branches of Dispose(bool) each route cleanup to the inherited ReleaseNative, so every teardown
 * path frees the same state.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using ObsaDex.Snagit;

public partial class ManagedHotkeyController : ManagedHotkeyControllerBase, IDisposable
{
    ~ManagedHotkeyController()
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
        // After explicit disposal, this keeps the finalizer from invoking ReleaseNative again.
        GC.SuppressFinalize(this);
    }
}
