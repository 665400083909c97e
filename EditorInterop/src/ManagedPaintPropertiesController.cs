using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using EffectsPanel;
using EditorInterop.Containers;
using GeneratedClasses;

public partial class ManagedPaintPropertiesController : ManagedPaintPropertiesControllerBase, IDisposable
{
    void OnDispose()
    {
        OnFinalDispose();
    }

    /// <summary>
    /// Support for the Dispose pattern.  Dispose may be called 
    /// explicitly (from within a program) or the destructor
    /// may call this method.
    /// </summary>
    /// <param name="disposeManagedResources">
    /// If true, we are called directly from a program
    /// or an object is about to leave scope.  If false, we
    /// are being called from our destructor because the
    /// owner object is probably going out of scope.
    /// </param>
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposeManagedResources)
    {
        // Both branches run OnFinalDispose, so the same native cleanup happens whether the call is
        // explicit or not.
        if (disposeManagedResources)
        {
            OnFinalDispose();
        }
        else
        {
            OnFinalDispose();
        }
    }

    /// <summary>
    /// Call explicitly and/or the C# runtime whenever this instance
    /// is scheduled for removal.
    /// </summary>
    public void Dispose()
    {
        Dispose(true);
        // Reached only if Dispose(true) returns without throwing, so a failed cleanup leaves
        // finalization enabled; after success it keeps the finalizer from repeating the cleanup.
        GC.SuppressFinalize(this);
    }
}
