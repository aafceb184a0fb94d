using System;
using System.Windows.Forms;

namespace DialerClient
{
    /// <summary>
    /// Asks for a campaign's agent count and call ratio.
    /// </summary>
    public partial class FormGetCallRatio : Form
    {
        public FormGetCallRatio()
        {
            InitializeComponent();
        }

        private void FormGetCallRatio_Load(object sender, EventArgs e)
        {
            Settings.UpdateToolTip(toolTipHint);
        }
    }
}
