namespace SnagitCommonDotNet.Utilities
{
    /// <summary>
    /// C++/CLI calls DotNet through this IAppUtilsInterop interface
    /// </summary> 
    public class AppUtilsInterop : IAppUtilsInterop
    {
        /// <summary>
        /// Singleton instance
        /// </summary>
        private static AppUtilsInterop _instance;

        /// <summary>
        /// Get singleton instance
        /// </summary>
        /// <returns>AppUtilsInterop</returns>
        public static AppUtilsInterop Instance()
        {
            // Returns null until the constructor has run at least once; a later construction
            // replaces the instance returned here.
            return _instance;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public AppUtilsInterop()
        {
            // Each new instance overwrites the shared one, so the most recently constructed object
            // is the one Instance returns.
            _instance = this;
        }

        /// <summary>
        /// App Utils Controller
        /// </summary>
        public IAppUtilsController Controller { get; private set; }

        /// <summary>
        /// Set App Utils Controller
        /// </summary>
        /// <param name="controller">IAppUtilsController</param>
        public void SetAppUtilsController(IAppUtilsController controller)
        {
            Controller = controller;
        }
    }
}
