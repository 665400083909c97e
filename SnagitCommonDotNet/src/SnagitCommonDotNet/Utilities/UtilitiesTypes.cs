namespace SnagitCommonDotNet.Utilities
{
    /// <summary>
    /// Implemented by the host: the application utilities the library calls back.
    /// </summary>
    public interface IAppUtilsController
    {
    }

    /// <summary>
    /// Whether visual state changes animate; one setting for the whole library.
    /// </summary>
    public static class GlobalAnimationSettings
    {
        public static bool IsAnimationEnabled { get; set; } = true;
    }
}
