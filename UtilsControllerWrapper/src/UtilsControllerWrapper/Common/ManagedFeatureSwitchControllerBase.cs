/*
 * Implements the managed feature-switch controller interface, holding an unmanaged pointer to a
 * generated native controller.
 */
using System.Runtime.InteropServices.ComTypes;
using SnagitCommonDotNet.FeatureSwitch;
using SOLVOFENSharedWpf.Utils;

namespace UtilsControllerWrapper.Common
{
    public class ManagedFeatureSwitchControllerBase : SnagitCommonDotNet.FeatureSwitch.IFeatureSwitchController
    {
        public ManagedFeatureSwitchControllerBase(
        )
        {
        }

        /// <summary>
        /// Stays null after construction, and is declared unsafe because it is a raw pointer.
        /// </summary>
        protected unsafe GeneratedClasses.IFeatureSwitchController* m_pIFeatureSwitchController;
    }
}
