/*
 * Exposes two version strings as constants, which C# copies into any assembly that references them
 * at compile time.
 */
namespace ObsaDex.ExtensibilityFramework.Plugins
{
	public static class CurrentVersion
	{
		public const string ArchitectureVersion = "2.2.0.0";

		public const string FileVersion = "6.0.0.0";
	}
}
