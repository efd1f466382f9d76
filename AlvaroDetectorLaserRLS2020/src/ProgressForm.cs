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
        private readonly Label _lblMessage = new Label();
        private readonly ProgressBar _progressBar = new ProgressBar();
        private readonly Timer _timer = new Timer();
        private readonly Stopwatch _watch = new Stopwatch();

        /// <summary>
        /// Raised (on the UI thread) once, when the timeout has passed.
        /// </summary>
        public event EventHandler Timeout;

        /// <param name="message">text shown above the progress bar</param>
        /// <param name="title">window title</param>
        /// <param name="interval">milliseconds between progress bar steps</param>
        /// <param name="timeout">milliseconds from showing the window until Timeout is raised</param>
        public ProgressForm(string message, string title, int interval, int timeout)
        {
            Text = title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(320, 90);
            _lblMessage.SetBounds(12, 12, 296, 36);
            _lblMessage.Text = message;
            _progressBar.SetBounds(12, 56, 296, 20);
            _progressBar.Maximum = timeout;
            _timer.Interval = interval;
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
            _watch.Start();
            _timer.Start();
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            _progressBar.Value = (int)Math.Min(_watch.ElapsedMilliseconds, _progressBar.Maximum);
            if (_progressBar.Value == _progressBar.Maximum)
            {
                _timer.Stop();
                Timeout?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
