/*
 * Picks the factory that builds a server configuration for a target server, and sets the current
 * thread's UI culture from a language setting. Both controllers call these in their constructors:
 * first the culture, then the factory, whose configuration is used to build the library client.
 * Any enum value outside the named cases falls back to the live factory or to en-US, so neither
 * method throws for it. The two factory overloads differ only in whether a username and password
 * are passed on.
 */
using System.Globalization;
using System.Threading;
using SharedLibrary.Product.Services.Model;

namespace SharedLibrary.Product.Services.Configuration
{
    /// <summary>
    ///     Methods in ConfigurationHelper are for internal use only.
    /// </summary>
    internal class ConfigurationHelper
    {
        /// <summary>
        /// The controllers use this overload for token authentication; the live factory built this
        /// way holds a null username and password.
        /// </summary>
        internal static IServerConfigurationFactory MakeServerConfigurationFactory(TargetServer targetServer)
        {
            switch (targetServer)
            {
                case TargetServer.Development:
                    return new DevelopmentServerConfigurationFactory();
                case TargetServer.Stage:
                    return new StageServerConfigurationFactory();
                case TargetServer.Live:
                    return new LiveServerConfigurationFactory();
                default:
                    // Any unnamed value, for example (TargetServer)99, also gets the live factory.
                    return new LiveServerConfigurationFactory();
            }
        }

        internal static IServerConfigurationFactory MakeServerConfigurationFactory(TargetServer targetServer, string username, string password)
        {
            switch (targetServer)
            {
                case TargetServer.Development:
                    return new DevelopmentServerConfigurationFactory(username, password);
                case TargetServer.Stage:
                    return new StageServerConfigurationFactory(username, password);
                case TargetServer.Live:
                    return new LiveServerConfigurationFactory(username, password);
                default:
                    return new LiveServerConfigurationFactory(username, password);
            }
        }

        /// <summary>
        /// Only the calling thread's UI culture changes, so resources looked up on other threads
        /// keep their own culture.
        /// </summary>
        internal static void SetCurrentUiCulture(UI.Implementation.LanguageCode languageCode)
        {
            switch (languageCode)
            {
                case UI.Implementation.LanguageCode.English:
                    Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo("en-US");
                    break;
                case UI.Implementation.LanguageCode.German:
                    Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo("de-DE");
                    break;
                case UI.Implementation.LanguageCode.Japanese:
                    Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo("ja-JP");
                    break;
                default:
                    // Any other language code falls back to US English.
                    Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo("en-US");
                    break;
            }
        }        
    }
}
