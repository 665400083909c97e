/*
 * Contract for handing a controller to the program output manager.
 */
using System.Security;

namespace SnagitCommonDotNet.ProgramOutput
{
    [SecurityCritical]
    public interface IProgramOutputManager
    {
        void SetController(IProgramOutputManagerController controller);
    }
}
