/*
 * Gives a native-backed controller the standard dispose pattern. Every teardown route, whether
 * finalizer, Destroy or either branch of Dispose(bool), calls the inherited ReleaseNative and does
 * nothing else.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using ObsaDex.Snagit;

public partial class ManagedPanoramicHUDController : ManagedPanoramicHUDControllerBase, IDisposable
{
    ~ManagedPanoramicHUDController()
    {
        this.ReleaseNative();
    }

    private void Destroy()
    {
        this.ReleaseNative();
    }

    /// <summary>
    /// The bool parameter is marshaled as a single byte. Both the managed and the finalizer paths
    /// release the same native state.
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
        // Prevents a later finalizer pass over an instance that is already disposed.
        GC.SuppressFinalize(this);
    }
}
