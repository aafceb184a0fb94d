/*
 * Imports a call list from the rows a MySQL query returns. The constructor fills the connection
 * boxes from the saved settings and subscribes Receive to server messages. Import runs the query
 * and then asks for the new call list's details. Under restrictions 1 and 3 it waits for the
 * server's known phones before CreateImportCallListRequest builds the single import message. The
 * server's answer to that message shows the collected errors. The fields ncl, restriction, table
 * and errors carry one import across these steps.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace DialerClient
{
    /// <summary>
    /// Imports a call list from the customer's MySQL database. The connection comes from the
    /// server, database, username and password settings; the query's result columns are named as
    /// the record's keys (firstname, middlename, lastname, title, phonenumber, address, address2,
    /// city, state, zipcode, externalreferenceid). The rules are those of the CSV import, values
    /// cleaned as its fields are.
    /// </summary>
    public partial class FormImportCallList : Form
    {
        // Field numbers as CallListImport.Record uses them.
        static readonly string[] fieldNames = { "", "firstname", "middlename", "lastname", "address", "address2", "city", "state", "zipcode", "title", "externalreferenceid" };
        /// <summary>
        /// Filled by AddPhone while the message is built and cleared at the start of each build, so
        /// only the latest import's errors are shown.
        /// </summary>
        List<string> errors = new List<string>();
        /// <summary>
        /// Non-null only from a confirmed dialog until the server answers the import; Receive
        /// ignores replies while it is null.
        /// </summary>
        FormNewCallList ncl;
        int restriction;
        /// <summary>
        /// The latest query result; Preview and Import both replace it, and the request is built
        /// from whatever it holds then.
        /// </summary>
        DataTable table;

        public FormImportCallList()
        {
            InitializeComponent();
            textBoxServer.Text = Settings.readString("server");
            textBoxDatabase.Text = Settings.readString("database");
            textBoxUsername.Text = Settings.readString("username");
            textBoxPassword.Text = Settings.readString("password");
            // Removed again in FormClosing.
            ServerConnection.get().Received += Receive;
        }

        void Receive(string message)
        {
            if (IsDisposed)
                return;
            // For get_invalid_phones, every part after the first is a known phone;
            // "get_invalid_phones$15551234567$15559876543" seeds a set of two.
            string[] split = message.Split('$');
            if (split[0] == "get_invalid_phones" && ncl != null)
            {
                HashSet<string> invalid = new HashSet<string>();
                for (int i = 1; i < split.Length; i++)
                {
                    invalid.Add(split[i]);
                }
                CreateImportCallListRequest(invalid);
            }
            else if (split[0] == "import_calllist" && ncl != null)
            {
                // Ends the import, so a later import_calllist reply meant for another window is
                // not taken as this one's.
                ncl = null;
                if (errors.Count > 0)
                {
                    new FormErrors() { textBoxErrors = { Lines = errors.ToArray() }, MdiParent = FormMain.Get() }.Show();
                }
                else
                {
                    MessageBox.Show(this, "No errors found.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Saves the connection settings and runs the query. Connection and query errors are shown
        /// and give null.
        /// </summary>
        DataTable Query()
        {
            Settings.writeString("server", textBoxServer.Text);
            Settings.writeString("database", textBoxDatabase.Text);
            Settings.writeString("username", textBoxUsername.Text);
            Settings.writeString("password", textBoxPassword.Text);
            Settings.save();
            try
            {
                // Any failure, including getting the connection, reaches the outer catch and gives
                // null; the inner finally closes the connection whether Fill succeeds or throws.
                MySqlConnection connection = Database.Connection;
                try
                {
                    DataTable result = new DataTable();
                    new MySqlDataAdapter(textBoxQuery.Text, connection).Fill(result);
                    return result;
                }
                finally
                {
                    connection.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Unable to read the database: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }

        string Value(DataRow row, string column)
        {
            // A missing column or an SQL NULL gives "", so a query without a title column imports
            // empty titles.
            return table.Columns.Contains(column) && row[column] != DBNull.Value ? row[column].ToString() : "";
        }

        private void buttonPreview_Click(object sender, EventArgs e)
        {
            table = Query();
            // After a failed query the table is null, which clears the grid.
            dataGridViewPreview.DataSource = table;
        }

        private void buttonImport_Click(object sender, EventArgs e)
        {
            table = Query();
            if (table == null)
                return;
            // ncl is set only once the dialog is confirmed: while it is null, Receive leaves the
            // replies to the CSV import window.
            FormNewCallList dialog = new FormNewCallList();
            if (dialog.ShowDialog() != DialogResult.OK)
                return;
            ncl = dialog;
            restriction = CallListImport.Restriction(ncl);
            // Restrictions 0 and 2 go on at once with an empty set; under 2 the set then only
            // catches numbers repeated within this import.
            if (!CallListImport.RequestInvalidPhones(ncl, restriction))
            {
                CreateImportCallListRequest(new HashSet<string>());
            }
        }

        private void CreateImportCallListRequest(HashSet<string> invalidPhones)
        {
            errors.Clear();
            string send = CallListImport.Header(ncl);
            foreach (DataRow row in table.Rows)
            {
                string phoneNumber = "";
                // One cell may hold several comma-separated numbers; errors name the record by its
                // first name.
                foreach (string phone in Value(row, "phonenumber").Split(','))
                {
                    CallListImport.AddPhone(ref phoneNumber, phone.Replace("-", "").Replace(" ", ""), Value(row, "firstname"), restriction, invalidPhones, errors);
                }
                // A row whose numbers all failed is left out of the message, but its errors are
                // still listed.
                if (phoneNumber.Length > 0)
                {
                    // The other columns are filtered and cut as unquoted CSV fields are, by field
                    // number.
                    send += CallListImport.Record(phoneNumber, field => CallListImport.Clean(Value(row, fieldNames[field]), field));
                }
            }
            // The whole list goes out as one message; the server's import_calllist answer ends the
            // import in Receive.
            ServerConnection.get().Send(send);
        }

        private void FormImportCallList_Load(object sender, EventArgs e)
        {
            Settings.UpdateToolTip(toolTipHint);
        }

        private void FormImportCallList_FormClosing(object sender, FormClosingEventArgs e)
        {
            ServerConnection.get().Received -= Receive;
        }
    }
}
