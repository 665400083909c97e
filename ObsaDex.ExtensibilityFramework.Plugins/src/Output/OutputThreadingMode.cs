/*
 * Enumerates three output threading modes: synchronous, background thread, or async/await.
 */
namespace ObsaDex.ExtensibilityFramework.Plugins.Output
{
	public enum OutputThreadingMode
	{
		Synchronous,
		OutputOnBackgroundThread,
		OutputUsingAsyncAwait
	}
}
