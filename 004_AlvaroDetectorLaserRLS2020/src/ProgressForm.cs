using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace Alvaro.OriginalCtrl.Progress
{
    /// <summary>
    /// Small wait window: a message and a progress bar that fills up while the timeout runs.
    /// Raises Timeout once the timeout has passed; the caller then calls Stop and Release.
    /// </summary>
    public class ProgressForm : Form
    {
        private readonly Label _lblMessage;
        private readonly ProgressBar _progressBar;
        private readonly Timer _timer;
        private readonly Stopwatch _watch = new Stopwatch();
        private readonly int _timeout;

        /// <summary>
        /// Raised (on the UI thread) once, when the timeout has passed.
        /// </summary>
        public event EventHandler Timeout;

        /// <summary>
        /// Creates the window.
        /// </summary>
        /// <param name="message">text shown above the progress bar</param>
        /// <param name="title">window title</param>
        /// <param name="interval">milliseconds between progress bar steps</param>
        /// <param name="timeout">milliseconds from showing the window until Timeout is raised</param>
        public ProgressForm(string message, string title, int interval, int timeout)
        {
            _timeout = timeout;
            Text = title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(320, 90);

            _lblMessage = new Label();
            _lblMessage.Location = new Point(12, 12);
            _lblMessage.Size = new Size(296, 36);
            _lblMessage.TextAlign = ContentAlignment.MiddleLeft;
            _lblMessage.Text = message;

            _progressBar = new ProgressBar();
            _progressBar.Location = new Point(12, 56);
            _progressBar.Size = new Size(296, 20);
            _progressBar.Maximum = Math.Max(1, timeout);

            _timer = new Timer();
            _timer.Interval = Math.Max(1, interval);
            _timer.Tick += timer_Tick;

            Controls.Add(_lblMessage);
            Controls.Add(_progressBar);
        }

        /// <summary>
        /// Stops the progress and shows the given message.
        /// </summary>
        public void Stop(string message)
        {
            _timer.Stop();
            _watch.Stop();
            _lblMessage.Text = message;
        }

        /// <summary>
        /// Closes the window (ends ShowDialog).
        /// </summary>
        public void Release()
        {
            _timer.Stop();
            Close();
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            _watch.Reset();
            _watch.Start();
            _timer.Start();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            _timer.Stop();
            base.OnFormClosed(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _timer.Dispose();
            }
            base.Dispose(disposing);
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            long elapsed = _watch.ElapsedMilliseconds;
            _progressBar.Value = (int)Math.Min(elapsed, _progressBar.Maximum);
            if (elapsed >= _timeout)
            {
                _timer.Stop();
                Timeout?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
