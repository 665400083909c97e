using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace SharedLibrary.Product.UI.ViewModels
{
    /// <summary>
    /// Property change notice for the window's bindings, and the request to close the window,
    /// raised once.
    /// </summary>
    public abstract class ViewModelBase : INotifyPropertyChanged
    {
        private bool _closed;

        public event PropertyChangedEventHandler PropertyChanged;

        public event EventHandler OnCloseWindow;

        public void CloseWindow()
        {
            if (_closed)
            {
                return;
            }
            _closed = true;
            OnCloseWindow?.Invoke(this, EventArgs.Empty);
        }

        protected void Set<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            field = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
