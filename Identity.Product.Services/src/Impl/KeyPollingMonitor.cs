/*
 * Holds one pending action; Denied takes it, clears both it and Active, and only then runs it.
 */
using System;

namespace Identity.Product.Services.Impl
{
	internal class KeyPollingMonitor
	{
		public bool Active { get; set; }

		public void RegisterDenialAction(Action action)
		{
			// While Active, an action already stored is kept and a null one is ignored.
			if (Active == false || (null == _denialAction && null != action))
				_denialAction = action;
		}

		public void Denied()
		{
			var denialAction = (Action)_denialAction?.Clone();
			Reset();

			if (null != denialAction)
				denialAction();
		}

		public void Reset()
		{
			Active = false;
			_denialAction = null;
		}

		private Action _denialAction;

	}
}
