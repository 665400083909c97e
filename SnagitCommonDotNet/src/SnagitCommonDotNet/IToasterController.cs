/*
 * Callback that ToasterVm invokes to view output when the toaster came from output.
 */
namespace SnagitCommonDotNet
{
    public interface IToasterController
    {
        void OnViewOutput();
    }
}
