using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Threading;
using SNAGITLib;
using Xunit;
using YouTubeOutput;

namespace YouTubeOutput.Tests
{
    /// <summary>
    /// The capture program's part: a UI thread with a dispatcher that calls the plug-in's start
    /// and records what the plug-in reports.
    /// </summary>
    internal class TestHost : ISnagitStatusReporterOutput, ISnagItAsyncOutput
    {
        public readonly List<int> Progress = new List<int>();
        public readonly List<bool> Finished = new List<bool>();
        public readonly List<bool> AsyncFinished = new List<bool>();
        public string FinishedUrl;
        public string Clipboard;
        public Action<int> OnProgress;
        private Dispatcher _dispatcher;
        private readonly DispatcherFrame _frame = new DispatcherFrame();
        private Thread _ui;

        public void StartOutputProgress(bool bShowProgress, bool bCanCancel) { }
        public void ReportOutputProgress(int percent) { lock (Progress) Progress.Add(percent); OnProgress?.Invoke(percent); }
        public void FinishOutputProgress(bool success, ref string outputUrl) { lock (Finished) { Finished.Add(success); FinishedUrl = outputUrl; } }
        public void StartAsyncOutput() { }
        public void FinishAsyncOutput(bool success) { lock (AsyncFinished) AsyncFinished.Add(success); }

        /// <summary>
        /// Calls the plug-in's start on a new UI thread; it returns once the thread runs, while the
        /// plug-in shows its send form there.
        /// </summary>
        public void Start(string videoFile, string uiCulture = null)
        {
            var started = new ManualResetEventSlim();
            _ui = new Thread(() =>
            {
                _dispatcher = Dispatcher.CurrentDispatcher;
                started.Set();
                new YouTubeOutputStart().OutputVideo(videoFile, this, this, true);
                Dispatcher.PushFrame(_frame);
                Clipboard = System.Windows.Forms.Clipboard.GetText();
            });
            if (uiCulture != null)
                _ui.CurrentUICulture = new System.Globalization.CultureInfo(uiCulture);
            _ui.IsBackground = true;
            _ui.SetApartmentState(ApartmentState.STA);
            _ui.Start();
            Assert.True(started.Wait(30000));
        }

        /// <summary>
        /// The send form once it is on screen.
        /// </summary>
        public YouTubeSendForm SendForm()
        {
            YouTubeSendForm form = null;
            WaitFor(() => (form = Application.OpenForms.OfType<YouTubeSendForm>().FirstOrDefault(f => f.Visible)) != null);
            return form;
        }

        /// <summary>
        /// Runs the action on the form's thread and waits for it.
        /// </summary>
        public static T OnForm<T>(Form form, Func<Form, T> action)
        {
            return (T)form.Invoke(new Func<T>(() => action(form)));
        }

        /// <summary>
        /// Fills the boxes and clicks the named button without waiting for what the click opens.
        /// </summary>
        public void Press(string button, string title = null, string description = null, string keywords = null)
        {
            var form = SendForm();
            form.BeginInvoke(new Action(() =>
            {
                form.Controls.Find("TitleBox", true)[0].Text = title;
                form.Controls.Find("DescriptionBox", true)[0].Text = description;
                form.Controls.Find("KeywordsBox", true)[0].Text = keywords;
                ((Button)form.Controls.Find(button, true)[0]).PerformClick();
            }));
        }

        public void WaitFor(Func<bool> condition)
        {
            var deadline = DateTime.UtcNow.AddSeconds(60);
            while (!condition())
            {
                Assert.True(DateTime.UtcNow < deadline, "the plug-in did not report back in time");
                Thread.Sleep(50);
            }
        }

        public void Stop()
        {
            _dispatcher.BeginInvoke(DispatcherPriority.Normal, new Action(() => _frame.Continue = false));
            Assert.True(_ui.Join(30000));
        }

        /// <summary>
        /// Closes the message box the plug-in shows, once it is on screen, and returns its text.
        /// </summary>
        public static string CloseMessageBox()
        {
            string text = null;
            new TestHost().WaitFor(() =>
            {
                var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                if (box == null)
                    return text != null;
                if (box.Visible)
                {
                    text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box) ?? string.Empty;
                    box.Invoke(new Action(box.Close));
                }
                return false;
            });
            return text;
        }
    }
}
