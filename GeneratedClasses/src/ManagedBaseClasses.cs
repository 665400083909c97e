/// <summary>
/// Each class here implements a managed interface and holds a protected unsafe pointer to a native
/// interface of matching name, so derived classes can forward managed calls to native code through
/// that pointer. None of the classes sets the pointer, so a subclass must assign it before using
/// it.
/// </summary>
public class ManagedCaptureControllerBase : CaptureDotNet.ICaptureController
{
    /// <summary>
    /// Because this is a raw unmanaged pointer, the garbage collector does not track what it points
    /// to, and every derived class that touches it needs an unsafe context.
    /// </summary>
    protected unsafe GeneratedClasses.ICaptureController* m_pICaptureController;
}

public class ManagedEffectPreviewControllerBase : CaptureDotNet.IEffectPreviewController
{
    protected unsafe GeneratedClasses.IEffectPreviewController* m_pIEffectPreviewController;
}

public class ManagedHotkeyControllerBase : CaptureDotNet.IHotkeyController
{
    protected unsafe GeneratedClasses.IHotkeyController* m_pIHotkeyController;
}

public class ManagedProgressWindowControllerBase : CaptureDotNet.ProgressWindow.IProgressWindowController
{
    protected unsafe GeneratedClasses.IProgressWindowController* m_pIProgressWindowController;
}

public class ManagedRecorderUIControllerBase : CaptureDotNet.RecorderUI.IRecorderUIController
{
    protected unsafe GeneratedClasses.IRecorderUIController* m_pIRecorderUIController;
}

public class ManagedPanoramicHUDControllerBase : CaptureDotNet.RecorderUI.HUD.Panoramic.IPanoramicHUDController
{
    protected unsafe GeneratedClasses.IPanoramicHUDController* m_pIPanoramicHUDController;
}

/// <summary>
/// The classes from here on implement interfaces from the Selection namespace, while the earlier
/// ones use CaptureDotNet.
/// </summary>
public class ManagedScreenBitmapControllerBase : Selection.IScreenBitmapController
{
    protected unsafe GeneratedClasses.IScreenBitmapController* m_pIScreenBitmapController;
}

public class ManagedScrollDetectorControllerBase : Selection.IScrollDetectorController
{
    protected unsafe GeneratedClasses.IScrollDetectorController* m_pIScrollDetectorController;
}

public class ManagedSelectionProviderControllerBase : Selection.ISelectionProviderController
{
    protected unsafe GeneratedClasses.ISelectionProviderController* m_pISelectionProviderController;
}
