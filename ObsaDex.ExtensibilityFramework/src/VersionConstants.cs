/*
 * Supplies fixed year and version strings as compile-time constants.
 */
namespace ObsaDex.ExtensibilityFramework
{
	/// <summary>
	/// Internal, so only code in this assembly can read these.
	/// </summary>
	internal static class VersionConstants
	{
		public const string CurrYear = "2019";
		public const string CurrVersion = "3.0.1.0";
	}
}
