/// <summary>
/// Declares two callbacks: an error handler taking an unmanaged ErrorArgs pointer, and a
/// parameterless sample notification.
/// </summary>
internal interface IManagedCameraPreviewInteropEventCallbacks
{
	unsafe void OnError(ErrorArgs* args);

	void OnSampleReceivedEvent();
}
