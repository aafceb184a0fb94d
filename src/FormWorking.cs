using System;
using System.Windows.Forms;

namespace DialerClient
{
    /// <summary>
    /// "Working" dialog shown modally on a worker thread while a long task runs; it is updated and
    /// closed through its own Invoke. With progress, or once its caller sets Lines, it shows a bar
    /// that counts up to Lines, otherwise the working picture.
    /// </summary>
    public partial class FormWorking : Form
    {
        /// <summary>
        /// True once the dialog is on screen, so Invoke can reach it.
        /// </summary>
        public bool Started { get; private set; }

        public int Lines
        {
            get { return progressBarWorking.Maximum; }
            set
            {
                progressBarWorking.Maximum = value;
                progressBarWorking.Visible = true;
                pictureBoxWorking.Visible = false;
            }
        }

        public FormWorking(bool progress)
        {
            InitializeComponent();
            progressBarWorking.Visible = progress;
            pictureBoxWorking.Visible = !progress;
        }

        public void MakeProgress()
        {
            MakeProgress(1);
        }

        public void MakeProgress(int amount)
        {
            progressBarWorking.Value = Math.Min(progressBarWorking.Value + amount, progressBarWorking.Maximum);
        }

        private void FormWorking_Shown(object sender, EventArgs e)
        {
            Started = true;
        }
    }
}
