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
            return "phonenumber=" + Number();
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
