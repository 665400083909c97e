/*
 * Attaches plugin metadata to a class; as a MEF metadata attribute, its public properties become
 * export metadata matching the IPluginMetadata interface.
 */
using System;
using System.ComponentModel.Composition;

namespace ObsaDex.ExtensibilityFramework.Plugins
{
	[MetadataAttribute]
	[AttributeUsage(AttributeTargets.Class)]
	public class PluginMetadataAttribute : Attribute, IPluginMetadata
	{
		/// <summary>
		/// When dotNetVersion is omitted, the "4.6" default is compiled into each call site.
		/// </summary>
		public PluginMetadataAttribute(string pluginId, string dotNetVersion = "4.6")
		{
			PluginId = pluginId;
			DotNetVersion = dotNetVersion;
		}

		public string PluginId { get; }

		public string DotNetVersion { get; }
	}
}
