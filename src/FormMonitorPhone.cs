/*
 * Dialog that asks the server for registered receive phones and sends a monitor_call command for
 * the given phone, targeting either a registered or a typed number. The constructor subscribes to
 * ServerConnection.Received and requests the list; the reply fills the combo box, and the handler
 * is removed when the form closes. The radio buttons swap which input is visible, and
 * buttonMonitor builds the command, sends it and closes.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace DialerClient
{
    public partial class FormMonitorPhone : Form
    {
        private string phone;

        public FormMonitorPhone(string phone)
        {
            this.phone = phone;
            InitializeComponent();
            // Subscribed before the request is sent so the reply cannot arrive before the handler
            // is attached.
            ServerConnection.get().Received += Received;
            ServerConnection.get().Send("get_receivephones$");
        }

        private void Received(string message)
        {
            // Fields are '$'-separated with the command name first; other commands are ignored.
            // Invoke runs loadPhones on the thread that owns the controls.
            string[] split = message.Split('$');
            switch (split[0])
            {
                case "get_receivephones":
                    this.Invoke(new MethodInvoker(() =>
                        {
                            loadPhones(split);
                        }));
                    break;
            }
        }

        private void loadPhones(string[] split)
        {
            // Starts at 1 to skip the command name and skips empty fields such as the one after a
            // trailing '$'. Each entry holds ';'-separated pairs, e.g.
            // "id=3;phonename=Desk;phonenumber=5550001111" gives Id 3; Single throws unless each
            // key appears exactly once.
            for (int i = 1; i < split.Length; i++)
            {
                if (split[i] != "")
                {
                    string[] s = split[i].Split(';');
                    Phone p = new Phone();
                    p.Id = int.Parse(s.Where(x => x.Split('=')[0] == "id").Single().Split('=')[1]);
                    p.Name = s.Where(x => x.Split('=')[0] == "phonename").Single().Split('=')[1];
                    p.Number = s.Where(x => x.Split('=')[0] == "phonenumber").Single().Split('=')[1];
                    comboBoxRegistered.Items.Add(p);
                }
            }
            if (comboBoxRegistered.Items.Count > 0)
                comboBoxRegistered.SelectedIndex = 0;
        }

        private void radioButtonRegistered_CheckedChanged(object sender, EventArgs e)
        {
            // Toggles rather than sets, relying on the combo starting hidden and the masked box
            // visible; CheckedChanged fires on both check and uncheck.
            comboBoxRegistered.Visible = !comboBoxRegistered.Visible;
            maskedTextBoxCustom.Visible = !maskedTextBoxCustom.Visible;
        }

        private void buttonMonitor_Click(object sender, EventArgs e)
        {
            string command = "monitor_call$" + phone + "$";
            if (radioButtonRegistered.Checked)
            {
                // The server may have sent no registered phones, so none can be selected.
                if (comboBoxRegistered.SelectedItem == null)
                {
                    MessageBox.Show("Please select a registered phone.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                command += "1$";
                command += ((Phone)comboBoxRegistered.SelectedItem).Number;
            }
            else
            {
                // Strips mask literals and prompt characters; e.g. "(555) 123-4567" becomes
                // "5551234567", which is sent as "monitor_call$<phone>$0$15551234567".
                string num = maskedTextBoxCustom.Text.Replace("(", "").Replace(")", "").Replace("-", "").Replace("_", "").Replace(" ", "");
                if (num.Length != 10)
                {
                    MessageBox.Show("Please enter a valid 10 digit phone number.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                command += "0$1";
                command += num;
            }
            ServerConnection.get().Send(command);
            Close();
        }

        private void FormMonitorPhone_Load(object sender, EventArgs e)
        {
            Settings.UpdateToolTip(toolTipHint);

        }

        private void FormMonitorPhone_FormClosing(object sender, FormClosingEventArgs e)
        {
            ServerConnection.get().Received -= Received;
        }

        private void maskedTextBoxCustom_Enter(object sender, EventArgs e)
        {
            // No digits puts the caret at index 1, after "("; a partial number puts it after the
            // last digit. BeginInvoke runs Select after Enter finishes.
            string txt = maskedTextBoxCustom.Text.Replace("(", "").Replace(")", "").Replace(" ", "").Replace("-", "");
            if (txt.Length == 0)
            {
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    maskedTextBoxCustom.Select(1, 0);
                }));
            }
            else if (txt.Length < 10)
            {
                int last = 0;
                for (int i = 0; i < maskedTextBoxCustom.Text.Length; i++)
                {
                    if (maskedTextBoxCustom.Text[i] >= '0' && maskedTextBoxCustom.Text[i] <= '9')
                        last = i;
                }
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    maskedTextBoxCustom.Select(last + 1, 0);
                }));
            }
        }
    }
}
