namespace SnagitCommonDotNet
{
    /// <summary>
    /// Implemented by the host for the share history window.
    /// </summary>
    public interface IShareHistoryController
    {
    }
}
