/*
 * Holds what the progress window binds to: a title fixed at construction, a description, the range
 * and current value, whether cancelling is allowed, and whether the progress is indeterminate.
 * Each setter raises PropertyChanged, and whoever runs the work listens to OnCancel.
 */
using System;

namespace SharedLibrary.Product.UI.ViewModels
{
    public class ProgressWindowVm : ViewModelBase
    {
        private string _description;
        private int _minimumValue;
        private int _maximumValue;
        private int _currentValue;
        private bool _canCancel;
        private bool _isIndeterminate;

        public ProgressWindowVm(string title)
        {
            Title = title;
        }

        /// <summary>
        /// Raised only by Cancel, and only while CanCancel is true; nothing in this class stops the
        /// work itself.
        /// </summary>
        public event EventHandler OnCancel;

        public string Title { get; }
        public string Description { get => _description; set => Set(ref _description, value); }
        public int MinimumValue { get => _minimumValue; set => Set(ref _minimumValue, value); }
        public int MaximumValue { get => _maximumValue; set => Set(ref _maximumValue, value); }
        public int CurrentValue { get => _currentValue; set => Set(ref _currentValue, value); }
        public bool CanCancel { get => _canCancel; set => Set(ref _canCancel, value); }
        public bool IsIndeterminate { get => _isIndeterminate; set => Set(ref _isIndeterminate, value); }

        /// <summary>
        /// The user's cancel; heard only while cancelling is allowed.
        /// </summary>
        public void Cancel()
        {
            // The check sits here so that a click arriving after CanCancel has been turned off is
            // dropped.
            if (CanCancel)
            {
                OnCancel?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
