/*
 * Implements the managed app-utilities controller interface while holding an unmanaged pointer to
 * a generated native controller.
 */
using System.Runtime.InteropServices.ComTypes;
using SnagitCommonDotNet.Utilities;
using SOLVOFENSharedWpf.Utils;
using UpdaterWrapperDotNet;
using SnagitCommonDotNet.ProgramOutput;
using SnagitCommonDotNet.FeatureSwitch;

namespace UtilsControllerWrapper.Common
{
    public class ManagedAppUtilsControllerBase : SnagitCommonDotNet.Utilities.IAppUtilsController
    {
        public ManagedAppUtilsControllerBase(
        )
        {
        }

        /// <summary>
        /// The empty constructor never assigns this, so it stays null unless a subclass sets it.
        /// </summary>
        protected unsafe GeneratedClasses.IAppUtilsController* m_pIAppUtilsController;
    }
}
