/*
 * Turns native camera preview notifications into .NET events and owns pointers to a native preview
 * object and an event translator. The native side calls OnSampleReceivedEvent, which raises
 * SampleReceivedEvent with this wrapper as sender and empty arguments. The finalizer and the
 * public Dispose both go through Dispose(bool), which calls ReleaseNativeResources whatever the
 * flag.
 */
using System;
using System.Runtime.ExceptionServices;
using CaptureDotNet.RecorderUI.PreviewWindow;

public partial class ManagedCameraPreviewInteropWrapper : ICameraPreviewInterop, IManagedCameraPreviewInteropEventCallbacks, IDisposable
{
    private bool _disposed;
    private unsafe std.CameraPreviewNative* _interface;
    private unsafe ManagedCameraPreviewInteropEventTranslator* _eventListener;

    public virtual event EventHandler<CameraPreviewInteropErrorEventArgs> Error;
    public virtual event EventHandler SampleReceivedEvent;

    protected virtual void raise_Error(object sender, CameraPreviewInteropErrorEventArgs e)
    {
        // Copying the delegate first means a handler removed on another thread after the null
        // check cannot turn the call into a null invocation.
        EventHandler<CameraPreviewInteropErrorEventArgs> temp = Error;
        if (temp != null)
        {
            temp(sender, e);
        }
    }

    protected virtual void raise_SampleReceivedEvent(object sender, EventArgs e)
    {
        EventHandler temp = SampleReceivedEvent;
        if (temp != null)
        {
            temp(sender, e);
        }
    }

    public virtual void OnSampleReceivedEvent()
    {
        raise_SampleReceivedEvent(this, EventArgs.Empty);
    }

    ~ManagedCameraPreviewInteropWrapper()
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
        ReleaseNativeResources();
    }

    public void Dispose()
    {
        // Without this, the finalizer would later run Dispose(false) and release a second time.
        Dispose(true);

        // Suppress finalization.
        GC.SuppressFinalize(this);
    }
}
