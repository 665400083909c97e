namespace SnagitCommonDotNet.Utilities
{
    /// <summary>
    /// C++/CLI calls DotNet through this IAppUtilsInterop interface
    /// </summary>
    public interface IAppUtilsInterop
    {
        /// <summary>
        /// Set App Utils Controller
        /// </summary>
        /// <param name="controller">IAppUtilsController</param>
        void SetAppUtilsController(IAppUtilsController controller);
    }
}
