/*
 * Wraps an unmanaged message center controller pointer in a class implementing the managed
 * IMessageCenterController interface; the constructor only stores the pointer it receives.
 */
using SnagitCommonDotNet;

public class ManagedMessageCenterController : IMessageCenterController
{
    private unsafe SnagitCommonInterop.IMessageCenterController* m_pMessageCenterController;

	public unsafe ManagedMessageCenterController( SnagitCommonInterop.IMessageCenterController *pMessageCenterController )
	{
		m_pMessageCenterController = pMessageCenterController;
	}
}
