/*
 * Gives the about dialog's texts by name from the embedded resources, for Culture. A null Culture
 * means the current UI culture, and a name missing from the resources gives null.
 */
using System.Globalization;
using System.Resources;

namespace SnagitCommonDotNetRes
{
    /// <summary>
    /// The about dialog's texts, from Resources.resx.
    /// </summary>
    public static class Resources
    {
        public static ResourceManager ResourceManager { get; } =
            new ResourceManager("SnagitCommonDotNetRes.Resources", typeof(Resources).Assembly);

        public static CultureInfo Culture { get; set; }

        public static string AboutSnagit => ResourceManager.GetString("AboutSnagit", Culture);

        public static string AboutBetaVersion => ResourceManager.GetString("AboutBetaVersion", Culture);

        /// <summary>
        /// The resource key is spelled the same as the property, so a change to one must be made to
        /// the other.
        /// </summary>
        public static string AboutUnregisterdVersion => ResourceManager.GetString("AboutUnregisterdVersion", Culture);
    }
}
