/*
 * Defines read-only plugin metadata: an identifier string and a .NET version string.
 */
namespace ObsaDex.ExtensibilityFramework.Plugins
{
	public interface IPluginMetadata
	{
		string PluginId { get; }

		string DotNetVersion { get; }
	}
}
