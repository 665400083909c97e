using System;
using System.Runtime.ExceptionServices;
using Selection;

public partial class ManagedScrollDetectorControllerWrapper : IScrollDetectorController, IDisposable
{
    private bool _disposed;
    private unsafe std.ScrollDetectorNative* _interface;

    ~ManagedScrollDetectorControllerWrapper()
    {
        Dispose(false);
    }

    //! The function Dispose frees the instance of the native type.
    /*!
    \param disposing Determines whether a finalizer calls the Dispose method.
    */
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose(bool disposing)
    {
        // The disposing flag is ignored, so native release runs on both the explicit and finalizer
        // paths.
        ReleaseNativeResources();
    }

    public void Dispose()
    {
        // Release now and suppress finalization so the finalizer does not release again.
        Dispose(true);

        // Suppress finalization.
        GC.SuppressFinalize(this);
    }
}
