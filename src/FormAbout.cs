/*
 * Runs the About dialog: on load it applies the shared tooltip settings and shows the version from
 * the main form, and the link starts the setup download.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace DialerClient
{
    public partial class FormAbout : Form
    {
        public FormAbout()
        {
            InitializeComponent();
        }

        private void linkLabelUpdate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Process.Start hands the address to the system's default handler.
            Process.Start("https://downloads.example/dialer/dialerclient/setup.exe");
        }

        private void FormAbout_Load(object sender, EventArgs e)
        {
            Settings.UpdateToolTip(toolTipHint);
            labelVersionValue.Text = FormMain.Get().GetVersion();
        }
    }
}
