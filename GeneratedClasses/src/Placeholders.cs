using System;
using System.Runtime.Serialization;

// One-line placeholders for the native and C++ runtime types that the plain files of this folder name.

internal struct ErrorArgs { }

namespace c
{
	[Serializable]
	class ModuleLoadException : Exception { public ModuleLoadException(string message, Exception innerException) : base(message, innerException) { } protected ModuleLoadException(SerializationInfo info, StreamingContext context) : base(info, context) { } }
}

namespace msclr.interop
{
	internal class context_node_base { }
}
