/*
 * A fixed, always-on-top progress window built in code. The caller sets Label and SetMax on the
 * form's thread, and UpdateProgress may then come from any thread.
 */
using System.Drawing;
using System.Windows.Forms;

namespace FenlaLia
{
    /// <summary>
    /// A small window with a text and a progress bar, shown while a job runs. UpdateProgress may be
    /// called from any thread.
    /// </summary>
    public class ProgressBarForm : Form
    {
        private readonly System.Windows.Forms.Label lblText = new System.Windows.Forms.Label { Name = "lblText", Location = new Point(12, 9), Size = new Size(300, 20) };
        private readonly ProgressBar progressBar = new ProgressBar { Name = "progressBar", Location = new Point(12, 34), Size = new Size(300, 23) };

        public ProgressBarForm()
        {
            Text = "FenlaLia";
            ClientSize = new Size(324, 69);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = true;
            Controls.Add(lblText);
            Controls.Add(progressBar);
        }

        public string Label
        {
            get { return lblText.Text; }
            set { lblText.Text = value; }
        }

        public void SetMax(int max)
        {
            // The bar's Minimum stays at its default 0, and setting Value outside 0..max throws,
            // so set the maximum before the first UpdateProgress.
            progressBar.Maximum = max;
        }

        public void UpdateProgress(int value)
        {
            // Another thread queues the call with BeginInvoke and does not wait. The call
            // re-enters here on the form's thread, where a form already disposed is skipped.
            if (InvokeRequired)
                BeginInvoke(new MethodInvoker(() => UpdateProgress(value)));
            else if (!IsDisposed)
                progressBar.Value = value;
        }
    }
}
