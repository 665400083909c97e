/*
 * A fixed, topmost window with a progress bar above a Cancel button; the owner feeds it fractions
 * through ReportProgress and hears Cancel through OnCancelProgress, and the form does not close
 * itself.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using YouTubeOutput.Properties;

namespace YouTubeOutput
{
    /// <summary>
    /// The upload's own progress window, used when the host does not report progress.
    /// </summary>
    public class ProgressBar : Form
    {
        public delegate void ReportProgressEvent(double progress);

        public event Action OnCancelProgress;

        private readonly System.Windows.Forms.ProgressBar _bar = new System.Windows.Forms.ProgressBar { Dock = DockStyle.Top, Maximum = 100 };

        public ProgressBar()
        {
            Text = Resources.ERROR_TITLE;
            ClientSize = new Size(320, 64);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            TopMost = true;
            var cancel = new Button { Text = "Cancel", Dock = DockStyle.Bottom };
            cancel.Click += (sender, e) => OnCancelProgress?.Invoke();
            Controls.Add(cancel);
            Controls.Add(_bar);
        }

        /// <summary>
        /// Takes a 0..1 fraction.
        /// </summary>
        public void ReportProgress(double progress)
        {
            // Clamped to 0..1, then scaled and truncated: 0.456 gives 45, 0.999 gives 99, 1.3
            // gives 100 and -0.2 gives 0, always within the bar's 0..100 range.
            _bar.Value = (int)(Math.Max(0, Math.Min(1, progress)) * 100);
        }
    }
}
