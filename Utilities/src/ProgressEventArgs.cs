/*
 * Carries a whole-number percentage to handlers of a progress event.
 */
using System;

namespace Utilities
{
    public class ProgressEventArgs: EventArgs
    {
        private readonly int _percent;

        public ProgressEventArgs(int percent)
        {
            _percent = percent;
        }

        public int Percent => _percent;
    }
}
