/*
 * Shows changelog.txt from the folder that holds the program's assembly in a read-only text box,
 * or a notice if the file is absent.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace DialerClient
{
    /// <summary>
    /// Shows the change log that ships beside the program in changelog.txt.
    /// </summary>
    public partial class FormChangeLog : Form
    {
        public FormChangeLog()
        {
            InitializeComponent();
        }

        private void FormChangeLog_Load(object sender, EventArgs e)
        {
            Settings.UpdateToolTip(toolTipHint);
            string file = Path.Combine(Path.GetDirectoryName(typeof(FormChangeLog).Assembly.Location), "changelog.txt");
            textBoxChangeLog.Text = File.Exists(file) ? File.ReadAllText(file) : "The change log is not available.";
            // Puts the caret at the start with no text selected.
            textBoxChangeLog.Select(0, 0);
        }
    }
}
