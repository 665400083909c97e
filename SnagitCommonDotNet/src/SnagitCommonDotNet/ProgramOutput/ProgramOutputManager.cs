namespace SnagitCommonDotNet.ProgramOutput
{
    /// <summary>
    /// Implemented by the host; the program-output screens call back through it.
    /// </summary>
    public interface IProgramOutputManagerController
    {
    }

    /// <summary>
    /// Holds the host's program-output controller for the whole library.
    /// </summary>
    public class ProgramOutputManager
    {
        private static ProgramOutputManager _instance;

        public static ProgramOutputManager Instance()
        {
            return _instance ?? (_instance = new ProgramOutputManager());
        }

        public IProgramOutputManagerController Controller { get; private set; }

        public void SetController(IProgramOutputManagerController controller)
        {
            Controller = controller;
        }
    }
}
