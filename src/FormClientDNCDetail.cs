using System;
using System.Windows.Forms;

namespace DialerClient
{
    /// <summary>
    /// One number the client's campaigns must not call.
    /// </summary>
    public partial class FormClientDNCDetail : FormDetailAncestor
    {
        public FormClientDNCDetail()
        {
            InitializeComponent();
        }

        internal string Number()
        {
            return maskedTextBoxPhoneNumber.Text.Replace("(", "").Replace(")", "").Replace("-", "").Replace("_", "").Replace(" ", "");
        }

        protected override string GetFieldsMessage()
        {
            // Sent as "1" and the 10 digits, as every number for dialing is.
            return "phonenumber=1" + Number();
        }

        protected override bool LocalValidate(out string error)
        {
            error = "";
            if (Number().Length != 10)
            {
                error = "Please enter a valid 10 digit number.";
                return false;
            }
            return true;
        }
    }
}
