using System;
using System.Windows.Forms;

namespace DialerClient
{
    /// <summary>
    /// Lists the lines an import could not take.
    /// </summary>
    public partial class FormErrors : Form
    {
        public FormErrors()
        {
            InitializeComponent();
        }

        private void FormErrors_Load(object sender, EventArgs e)
        {
            Settings.UpdateToolTip(toolTipHint);
        }
    }
}
