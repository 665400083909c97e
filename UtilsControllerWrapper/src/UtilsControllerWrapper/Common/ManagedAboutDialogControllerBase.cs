/*
 * Implements the managed about-dialog controller interface and keeps an unmanaged pointer to a
 * generated native controller.
 */
using SnagitCommonDotNet.About;

namespace UtilsControllerWrapper.Common
{
    public class ManagedAboutDialogControllerBase : SnagitCommonDotNet.About.IAboutDialogController
    {
        public ManagedAboutDialogControllerBase(
        )
        {
        }

        protected unsafe GeneratedClasses.IAboutDialogController* m_pIAboutDialogController;
    }
}
