/*
 * Gives a native-backed controller the standard dispose pattern. Cleanup started by the finalizer,
 * by Destroy or by either branch of Dispose(bool) always ends in the inherited ReleaseNative.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using ObsaDex.Snagit;

public partial class ManagedSelectionProviderController : ManagedSelectionProviderControllerBase, IDisposable
{
    /// <summary>
    /// Runs when the instance is collected without having been disposed, since Dispose() suppresses
    /// finalization.
    /// </summary>
    ~ManagedSelectionProviderController()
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
        // Suppressing finalization here keeps the finalizer from calling ReleaseNative after
        // Dispose already has.
        GC.SuppressFinalize(this);
    }
}
