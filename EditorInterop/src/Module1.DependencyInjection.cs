/*
 * Gives Module1 one static hook that delegates dependency injection setup to the utilities
 * library.
 */
using EditorDotNet.Utils;

internal partial class Module1 
{
    internal static void InitializeDependencyInjection() => EditorDotNet.Utils.DependencyInjection.Initialize();
}
