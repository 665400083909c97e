/*
 * Implements IProgramOutputManager by passing the controller to the object that
 * ProgramOutputManager.Instance() returns.
 */
namespace SnagitCommonDotNet.ProgramOutput
{
    public class ProgramOutputManagerInterop : IProgramOutputManager
    {
        public void SetController(IProgramOutputManagerController controller)
        {
            SnagitCommonDotNet.ProgramOutput.ProgramOutputManager.Instance().SetController(controller);            
        }
    }
}
