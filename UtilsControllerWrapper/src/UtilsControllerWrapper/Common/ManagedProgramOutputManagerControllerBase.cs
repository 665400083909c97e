/*
 * Implements the managed program-output manager controller interface and holds an unmanaged
 * pointer to a generated native controller.
 */
using System.Runtime.InteropServices.ComTypes;
using SOLVOFENNativeDelegates;
using SnagitCommonDotNet.ProgramOutput;
using SnagitCommonDotNet.Utilities;

namespace UtilsControllerWrapper.Common
{
    public class ManagedProgramOutputManagerControllerBase : SnagitCommonDotNet.ProgramOutput.IProgramOutputManagerController
    {
        public ManagedProgramOutputManagerControllerBase(
        )
        {
        }

        /// <summary>
        /// This raw pointer is null after construction, so any code that dereferences it needs an
        /// unsafe context and an earlier assignment.
        /// </summary>
        protected unsafe GeneratedClasses.IProgramOutputManagerController* m_pIProgramOutputManagerController;
    }
}
