/*
 * Lets the user pick a delimited text file, map its columns to contact fields and to phone
 * columns, preview up to ten records, and send the whole file to the server as one call-list
 * import message. Browsing, or changing the delimiter, reads the first record into header with a
 * leading "Not available" entry and fills every selector from it. A saved column mapping is then
 * applied, or columns are matched by name. Import asks FormNewCallList for the list settings and
 * starts a progress dialog on a background worker. It then either builds the request at once, or
 * first asks the server for invalid phones and builds the request when that reply arrives. Replies
 * come through Receive, which runs InvalidPhones or Imported on the UI thread, and Imported closes
 * the progress dialog and shows the collected errors.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Threading;

namespace DialerClient
{
    public partial class FormImportCallListCSV : Form
    {
        /// <summary>
        /// Indexed by field number 1–10, the same numbers used for the preview grid's columns and
        /// passed to CallListImport.Cut; slot 0 stays null because preview column 0 holds the
        /// joined phone numbers.
        /// </summary>
        ComboBox[] fieldsSelectors = new ComboBox[11];
        /// <summary>
        /// Filled while the import request is built and read by Imported when the server replies,
        /// so nothing may clear it between those two steps.
        /// </summary>
        List<string> errors = new List<string>();
        /// <summary>
        /// Kept from the Import click so that a later invalid-phones reply can still build the
        /// request header from the same list settings.
        /// </summary>
        FormNewCallList ncl;
        /// <summary>
        /// Stored for the same reason: InvalidPhones passes it on after the reply arrives, since
        /// the reply carries only numbers.
        /// </summary>
        int restriction;
        /// <summary>
        /// Entry k names file field k - 1, because entry 0 is "Not available".
        /// </summary>
        string[] header;
        /// <summary>
        /// Written on the background worker's thread and used from the UI thread; it is null until
        /// the worker creates the progress dialog, and null again after Imported closes it.
        /// </summary>
        FormWorking working;
        /// <summary>
        /// Byte length of the chosen file from GetLines, given to the progress dialog as its total.
        /// </summary>
        int fileSize;
        /// <summary>
        /// True from this window's import request until its reply: the database import window
        /// gets the same replies to its own requests.
        /// </summary>
        bool importing;

        public FormImportCallListCSV()
        {
            InitializeComponent();
            // Undone in FormClosing.
            ServerConnection.get().Received += Receive;
            // Raises comboBoxDelimiter_SelectedIndexChanged, which does nothing yet because no
            // file path is set.
            comboBoxDelimiter.SelectedIndex = 0;
            fieldsSelectors[0] = null;
            fieldsSelectors[1] = comboBoxFirstName;
            fieldsSelectors[2] = comboBoxMiddleName;
            fieldsSelectors[3] = comboBoxLastName;
            fieldsSelectors[4] = comboBoxAddress;
            fieldsSelectors[5] = comboBoxAddress2;
            fieldsSelectors[6] = comboBoxCity;
            fieldsSelectors[7] = comboBoxState;
            fieldsSelectors[8] = comboBoxZipCode;
            fieldsSelectors[9] = comboBoxTitle;
            fieldsSelectors[10] = comboBoxExternalId;
        }

        void Receive(string message)
        {
            // Replies that arrive after the form has been disposed, or while it is not importing,
            // are ignored.
            if (!IsDisposed && importing)
            {
                // The first '$'-separated part names the reply and the remaining parts are its
                // arguments.
                string[] split = message.Split('$');
                switch (split[0])
                {
                    case "get_invalid_phones":
                        // Invoke runs the handler on the form's UI thread and blocks the receiving
                        // thread until it returns, so building the request in InvalidPhones holds
                        // that thread as well.
                        Invoke(new MethodInvoker(() => InvalidPhones(split)));
                        break;
                    case "import_calllist":
                        Invoke(new MethodInvoker(() => Imported(split)));
                        break;
                }
            }
        }

        void Imported(string[] split)
        {
            // The progress form was created on the worker thread, so it has to be closed through
            // its own Invoke, once the worker has put it on screen.
            SpinWait.SpinUntil(() => working != null && working.Started);
            working.Invoke(new MethodInvoker(() => working.Close()));
            working = null;
            // From here on Receive ignores replies until the next Import click sets the flag
            // again.
            importing = false;
            Thread.Sleep(100);
            // The list holds whatever CreateImportCallListRequest recorded for this import.
            if (errors.Count > 0)
            {
                new FormErrors() { textBoxErrors = { Lines = errors.ToArray() }, MdiParent = FormMain.Get() }.Show();
            }
            else
            {
                MessageBox.Show(this, "No errors found.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        void InvalidPhones(string[] split)
        {
            // Every argument after the reply name is one number, and the set collapses repeats.
            HashSet<string> invalid = new HashSet<string>();
            for (int i = 1; i < split.Length; i++)
            {
                invalid.Add(split[i]);
            }
            // The restriction saved by buttonImport_Click is used because this path starts from a
            // server reply.
            CreateImportCallListRequest(invalid, restriction);
        }

        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            if (openFileDialogCSV.ShowDialog() == DialogResult.OK)
            {
                textBoxFile.Text = openFileDialogCSV.FileName;
                // On failure PrepareFields has already shown a message and cleared the path, so
                // the buttons keep their previous state.
                if (PrepareFields())
                {
                    // Values are header indices saved by SaveMapping at the last import.
                    List<KeyValuePair<string, string>> mapping = Settings.readComplex("importmapping");
                    if (mapping.Count > 0)
                    {
                        try
                        {
                            // A saved index beyond this file's header makes setting SelectedIndex
                            // throw, and a non-number makes int.Parse throw; AutoMatch then sets
                            // all ten selectors and clears the phone rows, replacing whatever part
                            // was already applied.
                            MatchMapping(mapping);
                        }
                        catch (Exception)
                        {
                            AutoMatch();
                        }
                    }
                    else
                    {
                        AutoMatch();
                    }
                    buttonImport.Enabled = true;
                    buttonMapping.Enabled = true;
                }
            }
        }

        void MatchMapping(List<KeyValuePair<string, string>> mapping)
        {
            // Phone rows from any earlier mapping are dropped, so only the saved phone entries
            // remain.
            dataGridViewPhones.Rows.Clear();
            for (int i = 0; i < mapping.Count; i++)
            {
                // A saved -1 restores an empty selection, and only "phone" keys may repeat.
                if (mapping[i].Key == "firstname")
                {
                    comboBoxFirstName.SelectedIndex = int.Parse(mapping[i].Value);
                }
                else if (mapping[i].Key == "middlename")
                {
                    comboBoxMiddleName.SelectedIndex = int.Parse(mapping[i].Value);
                }
                else if (mapping[i].Key == "lastname")
                {
                    comboBoxLastName.SelectedIndex = int.Parse(mapping[i].Value);
                }
                else if (mapping[i].Key == "address")
                {
                    comboBoxAddress.SelectedIndex = int.Parse(mapping[i].Value);
                }
                else if (mapping[i].Key == "address2")
                {
                    comboBoxAddress2.SelectedIndex = int.Parse(mapping[i].Value);
                }
                else if (mapping[i].Key == "city")
                {
                    comboBoxCity.SelectedIndex = int.Parse(mapping[i].Value);
                }
                else if (mapping[i].Key == "zipcode")
                {
                    comboBoxZipCode.SelectedIndex = int.Parse(mapping[i].Value);
                }
                else if (mapping[i].Key == "state")
                {
                    comboBoxState.SelectedIndex = int.Parse(mapping[i].Value);
                }
                else if (mapping[i].Key == "title")
                {
                    comboBoxTitle.SelectedIndex = int.Parse(mapping[i].Value);
                }
                else if (mapping[i].Key == "externalid")
                {
                    comboBoxExternalId.SelectedIndex = int.Parse(mapping[i].Value);
                }
                else if (mapping[i].Key == "phone")
                {
                    if (i < mapping.Count)
                    {
                        // A phone index past this file's header is skipped without throwing, e.g.
                        // a saved 7 with a six-entry header adds no row, so the other mappings
                        // survive.
                        if (int.Parse(mapping[i].Value) < header.Length)
                        {
                            DataGridViewRow row = dataGridViewPhones.Rows[dataGridViewPhones.Rows.Add()];
                            // The cell holds header text, because the combo column's items are the
                            // header strings.
                            row.Cells["ColumnPhone"].Value = header[int.Parse(mapping[i].Value)];
                        }
                    }
                }
            }
        }

        bool PrepareFields()
        {
            // The phone rows are cleared before the column's item list is replaced, so no
            // remaining cell holds a value missing from the new list.
            dataGridViewPhones.Rows.Clear();
            try
            {
                dataGridViewPreview.Rows.Clear();
                // Any exception from opening or reading the first record, including a field too
                // long for Parser's buffer, reaches the catch below.
                CreateHeaders();
                // Clearing the items also clears the selection, so after a delimiter change every
                // field starts unmapped.
                comboBoxFirstName.Items.Clear();
                comboBoxFirstName.Items.AddRange(header);
                comboBoxMiddleName.Items.Clear();
                comboBoxMiddleName.Items.AddRange(header);
                comboBoxLastName.Items.Clear();
                comboBoxLastName.Items.AddRange(header);
                comboBoxAddress.Items.Clear();
                comboBoxAddress.Items.AddRange(header);
                comboBoxAddress2.Items.Clear();
                comboBoxAddress2.Items.AddRange(header);
                comboBoxCity.Items.Clear();
                comboBoxCity.Items.AddRange(header);
                comboBoxState.Items.Clear();
                comboBoxState.Items.AddRange(header);
                comboBoxZipCode.Items.Clear();
                comboBoxZipCode.Items.AddRange(header);
                comboBoxTitle.Items.Clear();
                comboBoxTitle.Items.AddRange(header);
                (dataGridViewPhones.Columns["ColumnPhone"] as DataGridViewComboBoxColumn).Items.Clear();
                (dataGridViewPhones.Columns["ColumnPhone"] as DataGridViewComboBoxColumn).Items.AddRange(header);
                comboBoxExternalId.Items.Clear();
                comboBoxExternalId.Items.AddRange(header);
                return true;
            }
            catch (Exception)
            {
                MessageBox.Show("Unable to open file. Make sure the file exists and that it isn't open in another application.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                textBoxFile.Text = "";
                return false;
            }
        }

        /// <summary>
        /// Reads the file's first record, with the chosen delimiter, as the header. Index 0 is
        /// "Not available", the "no column" entry that every "- 1" shift relies on.
        /// </summary>
        void CreateHeaders()
        {
            // Only the first record is consumed.
            StreamReader read = new System.IO.StreamReader(textBoxFile.Text);
            try
            {
                int num;
                List<string> fields = new List<string>();
                fields.Add("Not available");
                fields.AddRange(Parser(read, out num));
                header = fields.ToArray();
            }
            finally
            {
                read.Close();
            }
        }

        string GetExtension()
        {
            // For example "D:\\lists\\calls.csv" gives "csv", and a path without '.' comes back
            // whole.
            string[] extension = textBoxFile.Text.Split('.');
            return extension[extension.Length - 1];
        }

        int GetIndex(string[] fields)
        {
            // Header order drives the search, so the earliest matching file column wins whatever
            // the candidate order; entry 0 is skipped.
            for (int i = 1; i < header.Length; i++)
            {
                for (int j = 0; j < fields.Length; j++)
                {
                    // For example "First Name" becomes "firstname"; candidates must already be
                    // lowercase with no spaces.
                    if (header[i].Replace(" ", "").ToLower() == fields[j])
                    {
                        return i;
                    }
                }
            }
            // 0 selects "Not available".
            return 0;
        }

        char GetDelimiter()
        {
            // Indices follow the designer's item order: Comma, Tab, Pipe, Semicolon; with nothing
            // selected (-1) the comma default below applies.
            if (comboBoxDelimiter.SelectedIndex == 0)
            {
                return ',';
            }
            else if (comboBoxDelimiter.SelectedIndex == 1)
            {
                return '\t';
            }
            else if (comboBoxDelimiter.SelectedIndex == 2)
            {
                return '|';
            }
            else if (comboBoxDelimiter.SelectedIndex == 3)
            {
                return ';';
            }
            return ',';
        }

        private void buttonImport_Click(object sender, EventArgs e)
        {
            ncl = new FormNewCallList();
            if (ncl.ShowDialog() == DialogResult.OK)
            {
                // The mapping is saved before the file is checked, so it persists even if the
                // import stops below.
                SaveMapping();
                // Byte length cast to int; it is 0 when the file can't be inspected, and then
                // nothing else happens.
                fileSize = (int)GetLines();
                if (fileSize > 0)
                {
                    // The worker shows the progress dialog on its own thread while the request is
                    // built here on the UI thread.
                    backgroundWorkerWorking.RunWorkerAsync();
                    try
                    {
                        // StreamReader opens the file for reading with read sharing, so
                        // CreateImportCallListRequest can open it again while this reader is still
                        // open.
                        StreamReader read = new System.IO.StreamReader(textBoxFile.Text);
                        try
                        {
                            restriction = CallListImport.Restriction(ncl);
                            // Set before anything is sent, so Receive does not drop a reply that
                            // comes back quickly.
                            importing = true;
                            // When this returns false no invalid-phones reply is awaited and the
                            // request is built here with an empty set; otherwise InvalidPhones
                            // builds it when the reply arrives.
                            if (!CallListImport.RequestInvalidPhones(ncl, restriction))
                            {
                                CreateImportCallListRequest(null, restriction);
                            }
                        }
                        finally
                        {
                            read.Close();
                        }
                    }
                    catch (Exception)
                    {
                        // Exceptions from the CallListImport calls above land here too and show
                        // the same message.
                        System.Windows.Forms.MessageBox.Show("Unable to open file. Make sure the file exists and that it isn't open in another application.", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    }
                }
            }

        }

        void SaveMapping()
        {
            // Two parallel lists rather than a dictionary, because "phone" is added once per phone
            // row.
            List<string> keys = new List<string>();
            List<string> values = new List<string>();
            keys.Add("firstname");
            keys.Add("middlename");
            keys.Add("lastname");
            keys.Add("address");
            keys.Add("address2");
            keys.Add("city");
            keys.Add("zipcode");
            keys.Add("state");
            keys.Add("title");
            keys.Add("externalid");
            // SelectedIndex is saved, -1 when nothing is selected, and MatchMapping restores it as
            // is.
            values.Add(comboBoxFirstName.SelectedIndex.ToString());
            values.Add(comboBoxMiddleName.SelectedIndex.ToString());
            values.Add(comboBoxLastName.SelectedIndex.ToString());
            values.Add(comboBoxAddress.SelectedIndex.ToString());
            values.Add(comboBoxAddress2.SelectedIndex.ToString());
            values.Add(comboBoxCity.SelectedIndex.ToString());
            values.Add(comboBoxZipCode.SelectedIndex.ToString());
            values.Add(comboBoxState.SelectedIndex.ToString());
            values.Add(comboBoxTitle.SelectedIndex.ToString());
            values.Add(comboBoxExternalId.SelectedIndex.ToString());
            // The grid's empty new-row placeholder has a null value and is skipped, as are rows
            // left on "Not available".
            for (int i = 0; i < dataGridViewPhones.Rows.Count; i++)
            {
                string selected = (string)(dataGridViewPhones.Rows[i].Cells[0] as DataGridViewComboBoxCell).Value;
                if (selected != null && selected != "Not available")
                {
                    keys.Add("phone");
                    // IndexOf finds the first item with that text, so when two columns share a
                    // name the earlier one is saved.
                    values.Add((dataGridViewPhones.Rows[i].Cells[0] as DataGridViewComboBoxCell).Items.IndexOf(selected).ToString());
                }
            }
            Settings.writeComplex("importmapping", keys.ToArray(), values.ToArray());
            Settings.save();
        }

        private void buttonPreview_Click(object sender, EventArgs e)
        {
            dataGridViewPreview.Rows.Clear();
            try
            {
                StreamReader read = new System.IO.StreamReader(textBoxFile.Text);
                try
                {
                    int num;
                    // Skips the header record.
                    Parser(read, out num);
                    // Shows at most ten rows and stops early at end of file.
                    for (int i = 0; i < 10 && !read.EndOfStream; i++)
                    {
                        // An exception skips the record but, unlike a record with no phone, still
                        // counts toward the ten.
                        try
                        {
                            string[] parse = Parser(read, out num);
                            string phoneNumber = "";
                            for (int j = 0; j < dataGridViewPhones.Rows.Count; j++)
                            {
                                string selected = (string)(dataGridViewPhones[0, j] as DataGridViewComboBoxCell).Value;
                                if (selected != null && selected != "Not available")
                                {
                                    // Item k maps to field k - 1 because of "Not available"; a
                                    // record with too few fields throws here.
                                    string phone = parse[(dataGridViewPhones[0, j] as DataGridViewComboBoxCell).Items.IndexOf(selected) - 1];
                                    phone = phone.Replace("-", "").Replace(" ", "");
                                    long test;
                                    // Only numbers made of digits after stripping are kept, e.g.
                                    // "555-123 4567" becomes "5551234567" while "N/A" is dropped.
                                    if (phone != "" && long.TryParse(phone, out test))
                                    {
                                        phoneNumber += phone + ",";
                                    }
                                }
                            }
                            if (phoneNumber.Length > 0)
                            {
                                DataGridViewRow row = dataGridViewPreview.Rows[dataGridViewPreview.Rows.Add()];
                                // Removes the trailing comma, so two numbers read
                                // "5551234567,5559876543".
                                phoneNumber = phoneNumber.Substring(0, phoneNumber.Length - 1);
                                row.Cells[0].Value = phoneNumber;
                                row.Cells[1].Value = GetField(parse, 1);
                                row.Cells[2].Value = GetField(parse, 2);
                                row.Cells[3].Value = GetField(parse, 3);
                                row.Cells[4].Value = GetField(parse, 4);
                                row.Cells[5].Value = GetField(parse, 5);
                                row.Cells[6].Value = GetField(parse, 6);
                                row.Cells[7].Value = GetField(parse, 7);
                                row.Cells[8].Value = GetField(parse, 8);
                                row.Cells[9].Value = GetField(parse, 9);
                                row.Cells[10].Value = GetField(parse, 10);
                            }
                            else
                            {
                                // A record without a usable phone does not count toward the ten;
                                // the EndOfStream check above still ends the loop.
                                i--;
                            }

                        }
                        catch (Exception) { }
                    }
                }
                finally
                {
                    read.Close();
                }
            }
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show("Unable to open file. Make sure the file exists and that it isn't open in another application.", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        string GetField(string[] line, int fieldIndex)
        {
            // A selector at index k reads line[k - 1], e.g. index 3 reads line[2]; an index of 0
            // or -1 gives "". A record too short for the index throws, and callers catch it.
            string cell = fieldsSelectors[fieldIndex].SelectedIndex > 0 ? line[fieldsSelectors[fieldIndex].SelectedIndex - 1] : "";
            return CallListImport.Cut(cell, fieldIndex);
        }

        private enum ParserStage
        {
            /// <summary>
            /// At the start of a field.
            /// </summary>
            Start,
            /// <summary>
            /// The record is complete.
            /// </summary>
            Finish,
            /// <summary>
            /// Inside an unquoted field.
            /// </summary>
            Valid,
            /// <summary>
            /// Inside a quoted field, after its opening quote.
            /// </summary>
            ValidQuote,
            /// <summary>
            /// After a closing quote; characters are skipped until a delimiter or line end.
            /// </summary>
            AfterQuote
        }

        /// <summary>
        /// Reads exactly one record from the reader's position and stops just after its line end;
        /// totalSize counts the characters consumed, which the import reports as progress. For
        /// example a,"b",&lt;newline&gt; gives "a", "b" and "" when those letters pass IsValid.
        /// </summary>
        string[] Parser(StreamReader reader, out int totalSize)
        {
            char read = ' ';
            // A field longer than 1100 characters throws IndexOutOfRangeException, which callers
            // treat as a bad record or an unreadable file.
            char[] fieldChars = new char[1100];
            List<string> fields = new List<string>();
            ParserStage parser = ParserStage.Start;
            int fieldSize = 0;
            totalSize = 0;
            while (parser != ParserStage.Finish)
            {
                // At end of stream no new character is read. A '\n' is examined in its place, and
                // the end checks finish the record, so the last field is kept whole.
                bool end = reader.EndOfStream;
                if (!end)
                {
                    read = (char)reader.Read();
                    totalSize++;
                }
                else
                {
                    read = '\n';
                }
                switch (parser)
                {
                    case ParserStage.Start:
                        // In this state a character that is not a quote, delimiter, line end or
                        // IsValid is dropped and the state stays Start.
                        if (read == '"')
                        {
                            parser = ParserStage.ValidQuote;
                        }
                        else if (read == GetDelimiter())
                        {
                            // Consecutive delimiters give empty fields, e.g. a,,b gives "a", "",
                            // "b".
                            fields.Add("");
                        }
                        else if (read == '\n' || end)
                        {
                            // A line end right after a delimiter adds a trailing empty field, and
                            // an empty line yields a single empty field.
                            fields.Add("");
                            parser = ParserStage.Finish;
                        }
                        else if (CallListImport.IsValid(read))
                        {
                            fieldChars[fieldSize++] = read;
                            parser = ParserStage.Valid;
                        }
                        break;
                    case ParserStage.Valid:
                        if (read == GetDelimiter())
                        {
                            fields.Add(new string(fieldChars, 0, fieldSize));
                            fieldSize = 0;
                            parser = ParserStage.Start;
                        }
                        else if (read == '\n' || end)
                        {
                            fields.Add(new string(fieldChars, 0, fieldSize));
                            fieldSize = 0;
                            parser = ParserStage.Finish;
                        }
                        else if (CallListImport.IsValid(read))
                        {
                            // A character failing IsValid is dropped from inside the field without
                            // ending it.
                            fieldChars[fieldSize++] = read;
                        }
                        break;
                    case ParserStage.ValidQuote:
                        // An unclosed quote at end of file finishes without adding the partial
                        // field, so that record has one field fewer.
                        if (end)
                        {
                            parser = ParserStage.Finish;
                        }
                        else if (read == '"')
                        {
                            // Doubled quotes are not unescaped: "a""b",c gives "a" and "c",
                            // because AfterQuote skips the rest up to the delimiter.
                            fields.Add(new string(fieldChars, 0, fieldSize));
                            fieldSize = 0;
                            parser = ParserStage.AfterQuote;
                        }
                        else if (CallListImport.IsValid(read, true))
                        {
                            fieldChars[fieldSize++] = read;
                        }
                        break;
                    case ParserStage.AfterQuote:
                        if (read == GetDelimiter())
                        {
                            parser = ParserStage.Start;
                        }
                        else if (read == '\n' || end)
                        {
                            parser = ParserStage.Finish;
                        }
                        break;
                }
            }
            return fields.ToArray();
        }

        private void CreateImportCallListRequest(HashSet<string> invalidPhones, int restriction)
        {
            // Pinging stays off for the whole build and is turned back on in the finally below,
            // even when building fails.
            ServerConnection.get().DisablePing();
            try
            {
                try
                {
                    StreamReader read = new System.IO.StreamReader(textBoxFile.Text);
                    try
                    {
                        if (invalidPhones == null)
                        {
                            invalidPhones = new HashSet<string>();
                        }
                        // Each accepted record is appended to this message, which is sent once
                        // after the last line.
                        string send = CallListImport.Header(ncl);
                        int totalSize;
                        // Skips the header record.
                        Parser(read, out totalSize);
                        // Cleared here rather than in Imported, so the list still holds this run's
                        // errors when the reply is shown.
                        errors.Clear();
                        string[] parse = null;
                        while (!read.EndOfStream)
                        {
                            try
                            {
                                parse = Parser(read, out totalSize);
                                // header carries the extra "Not available" entry, so a record fits
                                // when it has one field fewer, e.g. 5 file fields against a header
                                // of 6.
                                if (header.Length == parse.Length + 1)
                                {
                                    string phoneNumber = "";
                                    for (int j = 0; j < dataGridViewPhones.Rows.Count; j++)
                                    {
                                        string selected = (string)(dataGridViewPhones.Rows[j].Cells[0] as DataGridViewComboBoxCell).Value;
                                        if (selected != null && selected != "Not available")
                                        {
                                            string phone = parse[(dataGridViewPhones.Rows[j].Cells[0] as DataGridViewComboBoxCell).Items.IndexOf(selected) - 1];
                                            phone = phone.Replace("-", "").Replace(" ", "");
                                            // AddPhone gets the invalid set and the error list;
                                            // the first name is taken the way GetField takes it,
                                            // but without Cut.
                                            CallListImport.AddPhone(ref phoneNumber, phone, comboBoxFirstName.SelectedIndex > 0 ? parse[comboBoxFirstName.SelectedIndex - 1] : "", restriction, invalidPhones, errors);
                                        }
                                    }
                                    // A record whose phones all fail AddPhone is left out of the
                                    // message.
                                    if (phoneNumber.Length > 0)
                                    {
                                        send += CallListImport.Record(phoneNumber, field => GetField(parse, field));
                                    }
                                }
                                else
                                {
                                    errors.Add("Line contains wrong number of fields: " + MakeLine(parse));
                                }
                                // Progress is reported only once the dialog is up, and goes
                                // through its Invoke because the dialog belongs to the worker
                                // thread.
                                if (working != null && working.Started)
                                {
                                    working.Invoke(new MethodInvoker(() => working.MakeProgress(totalSize)));
                                }
                            }
                            catch (Exception ex)
                            {
                                // The failing line is recorded and the loop moves on to the next
                                // record.
                                errors.Add("Error adding line: " + MakeLine(parse) + ": " + ex.Message);
                            }
                        }
                        // Sent even when no record was appended; the import_calllist reply to it
                        // is what runs Imported.
                        ServerConnection.get().Send(send);
                    }
                    finally
                    {
                        read.Close();
                    }
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show("Unable to open file. Make sure the file exists and that it isn't open in another application. " + ex.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                }
            }
            finally
            {
                ServerConnection.get().EnablePing();
            }
        }

        string MakeLine(string[] line)
        {
            // Fields are joined with no separator, e.g. ["a","b"] gives "ab", and null gives "".
            string res = "";
            if (line != null)
            {
                for (int i = 0; i < line.Length; i++)
                {
                    res += line[i];
                }
            }
            return res;
        }

        private void comboBoxDelimiter_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reloads only once a file is chosen; the new header clears the preview, the phone
            // rows and every selection.
            if (textBoxFile.Text != "")
            {
                PrepareFields();
            }
        }

        private void buttonCompletePhones_Click(object sender, EventArgs e)
        {
            // Columns are excluded by header text, so a column sharing its name with a mapped one
            // is excluded too.
            List<string> exclude = CreateExclusions();
            // Replaces any existing phone rows.
            dataGridViewPhones.Rows.Clear();
            for (int i = 1; i < header.Length; i++)
            {
                if (!exclude.Contains(header[i]))
                {
                    DataGridViewRow row = dataGridViewPhones.Rows[dataGridViewPhones.Rows.Add()];
                    row.Cells["ColumnPhone"].Value = header[i];
                }
            }
        }

        List<string> CreateExclusions()
        {
            List<string> exclude = new List<string>();
            // A SelectedIndex of -1 also passes these tests and adds an empty string.
            if (comboBoxFirstName.SelectedIndex != 0)
            {
                exclude.Add(comboBoxFirstName.Text);
            }
            if (comboBoxLastName.SelectedIndex != 0)
            {
                exclude.Add(comboBoxLastName.Text);
            }
            if (comboBoxMiddleName.SelectedIndex != 0)
            {
                exclude.Add(comboBoxMiddleName.Text);
            }
            if (comboBoxAddress.SelectedIndex != 0)
            {
                exclude.Add(comboBoxAddress.Text);
            }
            if (comboBoxAddress2.SelectedIndex != 0)
            {
                exclude.Add(comboBoxAddress2.Text);
            }
            if (comboBoxCity.SelectedIndex != 0)
            {
                exclude.Add(comboBoxCity.Text);
            }
            if (comboBoxState.SelectedIndex != 0)
            {
                exclude.Add(comboBoxState.Text);
            }
            if (comboBoxZipCode.SelectedIndex != 0)
            {
                exclude.Add(comboBoxZipCode.Text);
            }
            if (comboBoxTitle.SelectedIndex != 0)
            {
                exclude.Add(comboBoxTitle.Text);
            }
            if (comboBoxExternalId.SelectedIndex != 0)
            {
                exclude.Add(comboBoxExternalId.Text);
            }
            return exclude;
        }

        private void backgroundWorkerWorking_DoWork(object sender, DoWorkEventArgs e)
        {
            // Created and shown modally on the worker thread, so DoWork returns only after
            // Imported closes the dialog; other threads reach it only through working.Invoke.
            working = new FormWorking(true);
            // The total is in bytes, while each progress step is the character count of one
            // record.
            working.Lines = fileSize;
            working.StartPosition = FormStartPosition.CenterParent;
            working.ShowDialog();
        }

        long GetLines()
        {
            // Returns the byte length rather than a line count, or 0 after showing a message when
            // the file can't be inspected.
            try
            {
                FileInfo file = new FileInfo(textBoxFile.Text);
                return file.Length;
            }
            catch (Exception)
            {
                MessageBox.Show("Unable to open file. Make sure the file exists and that it isn't open in another application.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return 0;
        }

        private void FormImportCallListCSV_Load(object sender, EventArgs e)
        {
            Settings.UpdateToolTip(toolTipHint);
        }

        private void FormImportCallListCSV_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Without this the shared connection would keep calling Receive after the form closes;
            // Receive also checks IsDisposed.
            ServerConnection.get().Received -= Receive;
        }

        private void AutoMatch()
        {
            dataGridViewPhones.Rows.Clear();

            // The match is exact after normalizing, so "Address 2" becomes "address2" and is not
            // taken for "address".
            comboBoxFirstName.SelectedIndex = GetIndex(new string[] { "firstname" });
            comboBoxMiddleName.SelectedIndex = GetIndex(new string[] { "middlename" });
            comboBoxLastName.SelectedIndex = GetIndex(new string[] { "lastname" });
            comboBoxAddress.SelectedIndex = GetIndex(new string[] { "address" });
            comboBoxAddress2.SelectedIndex = GetIndex(new string[] { "address2" });
            comboBoxCity.SelectedIndex = GetIndex(new string[] { "city" });
            comboBoxState.SelectedIndex = GetIndex(new string[] { "state" });
            comboBoxZipCode.SelectedIndex = GetIndex(new string[] { "zipcode" });
            comboBoxTitle.SelectedIndex = GetIndex(new string[] { "title" });
            // Every column whose normalized name contains "phone" gets a row, e.g. "Home Phone"
            // and "Phone2".
            for (int i = 1; i < header.Length; i++)
            {
                if (header[i].Replace(" ", "").ToLower().Contains("phone"))
                {
                    DataGridViewRow row = dataGridViewPhones.Rows[dataGridViewPhones.Rows.Add()];
                    row.Cells["ColumnPhone"].Value = header[i];
                }
            }
            // Matches a column named, for example, "ID" or "File Number", whichever comes first in
            // the header.
            comboBoxExternalId.SelectedIndex = GetIndex(new string[] { "filenumber", "id" });
        }

        private void buttonMapping_Click(object sender, EventArgs e)
        {
            // Discards the current selections and phone rows.
            AutoMatch();
        }
    }
}
