/*
 * Gets a window from the factory on first use of Window, sets its parent and caches it. The cache
 * is dropped by Shutdown or, when auto-managed, by its Closed event. Both clear the ViewModel and
 * the cached reference, so the next access creates a fresh window.
 */
using System;
using System.Xml.Serialization;
using Identity.Product.Services.Model;
using Identity.Product.UI.Interfaces;

namespace Identity.Product.Services.Impl
{
	internal class WindowAccess<T> where T : IWindow
	{
		public WindowAccess(IWindowFactory wndFactory, WindowType windowType, IntPtr parentHwnd, bool autoManageWindowLifetime = true)
		{
			_wndFactory   = wndFactory;
			_windowType   = windowType;
			_parentHwnd   = parentHwnd;
			_managedWnd   = autoManageWindowLifetime;
		}

		public T Window
		{
			get
			{
				if (null == _window)
				{
					_window = _wndFactory.GetWindow(_windowType);
					_window.ParentHwnd = _parentHwnd;

					if (_managedWnd)
					{
						// Without this handler a window closed by the user stays cached, and
						// HasWindow stays true until Shutdown.
						_window.Closed += (obj, args) =>
						                  {
						                  	_window.ViewModel = null;
						                  	_window = null;
						                  };
					}
				}

				// The cast throws if the factory returns a window that is not a T.
				return (T)_window;
			}
		}

		public bool HasWindow
		{
			get { return null != _window; }
		}

		public void Shutdown(Outcome outcome = Outcome.Cancel)
		{
			if (HasWindow)
			{
				_window.ModalResult = outcome;
				_window.Shutdown();
				_window.ViewModel = null;
				_window = null;
			}
		}

		IWindow					_window;
		readonly IWindowFactory	_wndFactory;
		readonly WindowType	_windowType;
		readonly IntPtr			_parentHwnd;
		readonly bool				_managedWnd;
	}
}
