/*
 * Edits one call-script message as an ordered list of steps in a grid and saves it in a single
 * delimited text message. Each step is a grid row holding a type id, a label, a detail and an
 * extra value, and the add-buttons fill those cells for text to speech, field text to speech, an
 * uploaded sound file, a phone recording or a microphone recording. Saved steps come in through
 * ReceiveMessage, which also handles the server's status for a phone recording. On save,
 * GetFieldsMessage first uploads local sound files over SFTP while a progress dialog runs on a
 * worker thread, then builds the message from the rewritten rows. Microphone capture and playback
 * go through Windows MCI command strings.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.IO;
using System.Threading;

using Tamir.SharpSsh;

namespace DialerClient
{
    /// <summary>
    /// Fills the grid from the server, lets the user add, reorder and remove steps, and hands the
    /// joined text back to FormDetailAncestor through the overrides.
    /// </summary>
    public class FormCallScriptMessageDetail : FormDetailAncestor
    {

        /// <summary>
        /// Sends one text command to the Windows multimedia control interface, which returns 0 on
        /// success and an MCI error code otherwise.
        /// </summary>
        [DllImport("winmm.dll", EntryPoint = "mciSendStringA", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern int mciSendString(string lpstrCommand,
                   string lpstrReturnString,
                    int uReturnLength, int hwndCallback);

        /// <summary>
        /// Base name of the last microphone take saved to disk, without the "_source.wav" suffix;
        /// Listen and Add both build the path from it.
        /// </summary>
        private string lastRecFileName = "";
        /// <summary>
        /// Name of the phone recording, first generated by buttonCall_Click and then replaced by
        /// the name the server reports when the recording finishes.
        /// </summary>
        private string lastPhoneFileName = "";
        /// <summary>
        /// True between the first and second click of the record button, so that button alternates
        /// between starting and saving.
        /// </summary>
        private bool recording = false;

        /// <summary>
        /// Counter added to every generated file name, so names made within the same second still
        /// differ.
        /// </summary>
        private int fileCount = 0; 

        /// <summary>
        /// Progress dialog made on the worker thread; it stays null until ShowWorkingForm runs, and
        /// UploadFiles resets it to null after closing it.
        /// </summary>
        private FormWorking working;
        /// <summary>
        /// Set before the worker starts so ShowWorkingForm can size the dialog to the number of
        /// files.
        /// </summary>
        private int uploadFileCount;

        /// <summary>
        /// The user's documents folder with a trailing backslash, so a file name can be appended to
        /// it directly.
        /// </summary>
        private string recFolder;

        public FormCallScriptMessageDetail()
            : base()
        {
           
            InitializeComponent();

            recFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\";
            
            // These run after InitializeComponent, so they take the place of the designer
            // positions for the two bottom buttons.
            buttonCancel.Location = new Point(571, 3);
            buttonOk.Location = new Point(490, 3);

            // Selecting the first entry means SelectedItem is never null when the add-handlers
            // call ToString on it.
            comboBoxField.SelectedIndex = 0;
            comboBoxVoice.SelectedIndex = 0;
            comboBoxVoiceField.SelectedIndex = 0;
        }

        /// <summary>
        /// Only an existing message (Id other than 0) asks the server for its steps; a new message
        /// starts with an empty grid.
        /// </summary>
        protected override void RequestLoad()
        {
            if (Id != 0)
            {
                ServerConnection.get().Send("get_message_detail$" + Id);
            }
       }

        protected override void ReceiveMessage(string[] message)
        {
            
            // Each element after the command holds one step as "typeId;type;detail;detail2". For
            // example "2;Text to speech;Hello;David" becomes one row with voice David. Transfer is
            // set to 0 so a loaded step is not uploaded again on save.
            if (message[0] == "get_message_detail")
            {
                for (int i = 1; i < message.Count(); i++)
                {
                    string[] message_detail = message[i].Split(';');
                    DataGridViewRow r = dataGridViewMessage.Rows[dataGridViewMessage.Rows.Add()];
                    r.Cells["ColumnTypeId"].Value = message_detail[0];
                    r.Cells["ColumnType"].Value = message_detail[1];
                    r.Cells["ColumnDetail"].Value = message_detail[2];
                    // The server writes "null" for an empty extra value; GetFieldsMessage turns ""
                    // back into "null" on the way out.
                    r.Cells["ColumnDetail2"].Value = message_detail[3] != "null" ? message_detail[3] : "";
                    r.Cells["ColumnTransfer"].Value = 0;
                }
            }

            if (message[0] == "recording_status")
            {
                // message[2] is "1" when the call recording succeeded, and message[3] then names
                // the file the Add button will use.
                if (message[1] == "finished")
                {
                    if (message[2] == "1")
                    {
                        buttonCall.Text = "Call";
                        // These updates are marshalled to the form's thread with Invoke.
                        this.Invoke(new MethodInvoker(() =>
                            {
                                labelStatus.Visible = false;
                            }));
                        lastPhoneFileName = message[3];
                        this.Invoke(new MethodInvoker(() =>
                        {
                            buttonAddRecordWithPhone.Enabled = true;
                        }));
                    }
                    else
                    {
                        buttonCall.Text = "Call";
                        labelStatus.Visible = false;
                        buttonAddRecordWithPhone.Enabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// Lets the base class pass on only the two commands this form handles.
        /// </summary>
        protected override bool CanReceiveMessage(string message)
        {
            return message == "get_message_detail" || message == "recording_status";
        }

        /// <summary>
        /// Builds "name=N;description=D;count" and then three fields per row. For example, two rows
        /// give "name=N;description=D;2;t1;d1;e1;t2;d2;e2".
        /// </summary>
        protected override string GetFieldsMessage()
        {
            String message = "name=" + textBoxName.Text;
            message += ";description=" + textBoxDescription.Text;
            message += ";" + dataGridViewMessage.Rows.Count;

            // This must come before the row loop, because GetUploadFiles rewrites the extra value
            // of uploaded rows to the remote name that is then sent.
            List<KeyValuePair<string, string>> files = GetUploadFiles();
            
            if (files.Count > 0)
            {
                UploadFiles(files);
            }

            for (int i = 0; i < dataGridViewMessage.Rows.Count; i++)
            {
                message += ";" + (string)dataGridViewMessage.Rows[i].Cells["ColumnTypeId"].Value;
                message += ";" + (string)dataGridViewMessage.Rows[i].Cells["ColumnDetail"].Value;
                // An empty extra value is sent as "null", which matches the way ReceiveMessage
                // reads it.
                message += ";" + ((string)dataGridViewMessage.Rows[i].Cells["ColumnDetail2"].Value == "" ? "null" : (string)dataGridViewMessage.Rows[i].Cells["ColumnDetail2"].Value);
            }
            return message;
        }

        /// <summary>
        /// Each pair holds the remote base name as Key and the local path as Value, and each file
        /// is stored as uploadPath + Key + "_source". The transfer runs on the calling thread while
        /// a BackgroundWorker holds the progress dialog open on its own thread.
        /// </summary>
        private void UploadFiles(List<KeyValuePair<string, string>> files)
        {
            string uploadPath = "/var/lib/asterisk/sounds/";
            BackgroundWorker b = new BackgroundWorker();
            b.DoWork += ShowWorkingForm;
            // This must be set before RunWorkerAsync, because ShowWorkingForm reads it to size the
            // dialog.
            uploadFileCount = files.Count;

            b.RunWorkerAsync();
                
            Sftp s = new Sftp(Settings.readString("uploadserver"), "upload_user");    
            s.Password = Security.Decrypt("", true);
            // Connect blocks until the SFTP session is open. A failure here throws before the try
            // block, so the finally block does not run for it.
            s.Connect(); 

            try 
            {
                for (int i = 0; i < files.Count; i++)
                {
                    s.Put(files[i].Value, uploadPath + files[i].Key + "_source");
                
                    // Progress is reported only after the dialog has started, and it is marshalled
                    // onto the dialog's thread. A file that finishes earlier is not counted.
                    if (working != null && working.Started)
                    {
                        working.Invoke(new MethodInvoker(() =>
                        {
                            working.MakeProgress();
                        }));
                    }
                }
            }
            finally
            {
                // An upload that ends before the worker has shown the dialog waits for it.
                SpinWait.SpinUntil(() => working != null && working.Started);
                // Closing the dialog ends its ShowDialog call on the worker thread, which lets
                // DoWork return and the worker finish.
                working.Invoke(new MethodInvoker(() =>
                {
                    working.Close();
                }));
                working = null;
                s.Close();
            }
        }

        /// <summary>
        /// Runs as DoWork on a pool thread. ShowDialog blocks that thread until UploadFiles closes
        /// the dialog.
        /// </summary>
        private void ShowWorkingForm(object sender, DoWorkEventArgs e)
        {
            working = new FormWorking(false); 
            working.Lines = uploadFileCount; 
            working.StartPosition = FormStartPosition.CenterParent; 
            working.ShowDialog();

        }

        /// <summary>
        /// Picks rows of type 3 (browsed sound file) and 5 (microphone take) whose Transfer cell is
        /// 1. For a browsed file the extra value already holds a full path; for a take the path is
        /// recFolder plus the saved file name. Then it rewrites the extra value to detail +
        /// "_source". For example, a take with detail "rec_12_0_T" uploads recFolder +
        /// "rec_12_0_T_source.wav", and its extra value becomes "rec_12_0_T_source".
        /// </summary>
        private List<KeyValuePair<string, string>> GetUploadFiles()
        {
            List<KeyValuePair<string, string>> files = new List<KeyValuePair<string, string>>();
            for (int i = 0; i < dataGridViewMessage.Rows.Count; i++)
            {
                if ((string)dataGridViewMessage.Rows[i].Cells["ColumnTypeId"].Value == "3" || (string)dataGridViewMessage.Rows[i].Cells["ColumnTypeId"].Value == "5")
                {
                    // This cast is reached only for type 3 and 5 rows, and those rows always get
                    // an int in Transfer, from their add-handler or from ReceiveMessage.
                    if ((int)dataGridViewMessage.Rows[i].Cells["ColumnTransfer"].Value == 1)
                    {
                        if ((string)dataGridViewMessage.Rows[i].Cells["ColumnTypeId"].Value == "5")
                        {
                            files.Add(new KeyValuePair<string, string>((string)dataGridViewMessage.Rows[i].Cells["ColumnDetail"].Value, recFolder + (string)dataGridViewMessage.Rows[i].Cells["ColumnDetail2"].Value));                           
                        }
                        else
                        {
                            files.Add(new KeyValuePair<string, string>((string)dataGridViewMessage.Rows[i].Cells["ColumnDetail"].Value, (string)dataGridViewMessage.Rows[i].Cells["ColumnDetail2"].Value));                           
                        }
                        dataGridViewMessage.Rows[i].Cells["ColumnDetail2"].Value = (string)dataGridViewMessage.Rows[i].Cells["ColumnDetail"].Value + "_source";
                    }
                }
            }
            return files;
        }

        private string nextFileName(string prefix)
        {
            // Builds prefix_clientId_counter_timestamp, where the timestamp is the local time in
            // the pattern yyyy_MM_dd_HH_mm_ss. For example, with clientId 12 and fileCount 3,
            // "rec" gives "rec_12_3_" followed by the time, and the counter moves to 4.
            return prefix + "_" + FormMain.clientId + "_" + (fileCount++) + DateTime.Now.ToString("_yyyy_MM_dd_HH_mm_ss");
        }

        /// <summary>
        /// Type 1 step: the detail is the chosen list field and the extra value is the voice.
        /// </summary>
        private void buttonAddFieldTextToSpeech_Click(object sender, EventArgs e)
        {
            DataGridViewRow r = dataGridViewMessage.Rows[dataGridViewMessage.Rows.Add()];
            r.Selected = false;
            r.Cells["ColumnTypeId"].Value = "1";
            r.Cells["ColumnType"].Value = "Field text to speech";
            r.Cells["ColumnDetail"].Value = comboBoxField.SelectedItem.ToString();
            r.Cells["ColumnDetail2"].Value = comboBoxVoiceField.SelectedItem.ToString();
        }



        /// <summary>
        /// Type 2 step: the detail is the typed text and the extra value is the voice.
        /// LocalValidate later rejects text that holds ';' or '$'.
        /// </summary>
        private void buttonAddTextToSpeech_Click(object sender, EventArgs e)
        {
            DataGridViewRow r = dataGridViewMessage.Rows[dataGridViewMessage.Rows.Add()];
            r.Selected = false;
            r.Cells["ColumnTypeId"].Value = "2";
            r.Cells["ColumnType"].Value = "Text to speech";
            r.Cells["ColumnDetail"].Value = textBoxTextToSpeech.Text;
            r.Cells["ColumnDetail2"].Value = comboBoxVoice.SelectedItem.ToString();
            
        }

        /// <summary>
        /// Type 3 step: the detail is a new remote base name, the extra value is the local path
        /// from Browse, and Transfer is 1 so the next save uploads it. The button is enabled only
        /// after a file has been chosen.
        /// </summary>
        private void buttonAddSoundFile_Click(object sender, EventArgs e)
        {
            DataGridViewRow r = dataGridViewMessage.Rows[dataGridViewMessage.Rows.Add()];
            r.Selected = false;
            r.Cells["ColumnTypeId"].Value = "3";
            r.Cells["ColumnType"].Value = "Sound file";
            r.Cells["ColumnDetail"].Value = nextFileName("file");
            r.Cells["ColumnDetail2"].Value = textBoxFile.Text;
            r.Cells["ColumnTransfer"].Value = 1;
        }

        /// <summary>
        /// Type 4 step: the detail is the file name from the last successful recording_status. No
        /// Transfer value is set, and GetUploadFiles skips type 4.
        /// </summary>
        private void buttonAddRecordWithPhone_Click(object sender, EventArgs e)
        {
            DataGridViewRow r = dataGridViewMessage.Rows[dataGridViewMessage.Rows.Add()];
            r.Selected = false;
            r.Cells["ColumnTypeId"].Value = "4";
            r.Cells["ColumnType"].Value = "Recorded with phone";
            r.Cells["ColumnDetail"].Value = lastPhoneFileName;
            r.Cells["ColumnDetail2"].Value = "";
        }

        /// <summary>
        /// Closes the playback alias first, which releases the file Listen may have opened. The
        /// extra value names the same file that buttonRecord_Click saved.
        /// </summary>
        private void buttonAddRecordWithMic_Click(object sender, EventArgs e)
        {
            mciSendString("close MediaFile", "", 0, 0);
            DataGridViewRow r = dataGridViewMessage.Rows[dataGridViewMessage.Rows.Add()];
            r.Selected = false;
            r.Cells["ColumnTypeId"].Value = "5";
            r.Cells["ColumnType"].Value = "Recorded directly";
            r.Cells["ColumnDetail"].Value = lastRecFileName;
            r.Cells["ColumnDetail2"].Value = lastRecFileName + "_source.wav";
            r.Cells["ColumnTransfer"].Value = 1;
        }

        /// <summary>
        /// The first click opens a new waveaudio device under the alias recsound and starts
        /// capture. The second click saves the capture under a new name, closes the device and
        /// enables Listen and Add. If a step throws, the flag at the end is not flipped, so the
        /// next click runs the same branch again.
        /// </summary>
        private void buttonRecord_Click(object sender, EventArgs e)
        {


            
            // Stops and releases any playback opened by Listen before the recording device is
            // touched.
            mciSendString("close MediaFile", "", 0, 0);
            
            if (!recording)
            {
                int errCode = mciSendString("open new Type waveaudio Alias recsound", "", 0, 0);
                if (errCode != 0)
                    throw new Exception("Error opening wave stream: " + errCode);

                errCode = mciSendString("record recsound", "", 0, 0);
                if (errCode != 0)
                    throw new Exception("Error starting recording: " + errCode);

                buttonRecord.Text = "Stop recording";                
            }
            else
            {
                // A new name for each saved take means an earlier take on disk is never
                // overwritten, and Listen and Add always refer to the latest one.
                lastRecFileName = nextFileName("rec");

                // The path is quoted, as it may hold spaces.
                int errCode = mciSendString("save recsound \"" + recFolder + lastRecFileName + "_source.wav\"", "", 0, 0);
                if (errCode != 0)
                    throw new Exception("Error saving sound file: " + errCode);

                errCode = mciSendString("close recsound ", "", 0, 0);
                if (errCode != 0)
                    throw new Exception("Error closing stream: " + errCode);

                  buttonRecord.Text = "Start recording";
                  buttonAddRecordWithMic.Enabled = true;
                  buttonListen.Enabled = true;

            }

            recording = !recording;

        }

        /// <summary>
        /// Reopens the latest take each time, so a second click restarts playback from the
        /// beginning.
        /// </summary>
        private void buttonListen_Click(object sender, EventArgs e)
        {
            int errCode = mciSendString("close MediaFile", "", 0, 0);
            errCode = mciSendString("open \"" + recFolder + lastRecFileName + "_source.wav\" Alias MediaFile", null, 0, 0);
            if (errCode != 0)
                throw new Exception("Error opening sound file: " + errCode);

            errCode = mciSendString("play MediaFile", null, 0, 0);
            if (errCode != 0)
                throw new Exception("Error playing sound file: " + errCode);
        }

        private void buttonCall_Click(object sender, EventArgs e)
        {
            // The name is generated before the number is checked, so an invalid number still uses
            // up a counter value.
            lastPhoneFileName = nextFileName("phone");
            
            // Strips the mask's literals, prompt and spaces, then prefixes "1". For example,
            // "(555) 123-4567" becomes "15551234567", which has 11 characters, so only a full
            // 10-digit entry is sent.
            string number = "1" + maskedTextBoxPhoneNumber.Text.Replace("(", "").Replace(")", "").Replace("-", "").Replace("_", "").Replace(" ", "");
            if (number.Length == 11)
            {
                buttonCall.Text = "Calling...";
                // Sends "record_callscript$clientId$number$fileName"; the result comes back later
                // as recording_status in ReceiveMessage.
                ServerConnection.get().Send("record_callscript$" + FormMain.clientId + "$" + number + "$" + lastPhoneFileName);
            }
            else
            {
                MessageBox.Show("Please enter a valid 10 digit number.");
            }
        }

        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            if (openFileDialogSound.ShowDialog() == DialogResult.OK)
            {
                textBoxFile.Text = openFileDialogSound.FileName;
                buttonAddSoundFile.Enabled = true;
            }
        }

        /// <summary>
        /// The grid allows a single selected row only, so removing the first selected row removes
        /// the whole selection.
        /// </summary>
        private void buttonRemove_Click(object sender, EventArgs e)
        {
            if (dataGridViewMessage.SelectedRows.Count > 0)
            {
                dataGridViewMessage.Rows.Remove(dataGridViewMessage.SelectedRows[0]);
            }
        }

        /// <summary>
        /// Removes the row and inserts it one place further down. For rows A, B, C with A selected,
        /// removal leaves B, C, and inserting at 1 gives B, A, C, with A selected again. The last
        /// row is left where it is.
        /// </summary>
        private void buttonDown_Click(object sender, EventArgs e)
        {
            if (dataGridViewMessage.SelectedRows.Count > 0)
            {
                int current = dataGridViewMessage.SelectedRows[0].Index;
                if (current != dataGridViewMessage.Rows.Count - 1)
                {
                    DataGridViewRowCollection rows = dataGridViewMessage.Rows;
                    DataGridViewRow r = rows[current];
                    rows.Remove(r);
                    rows.Insert(current + 1, r);
                    dataGridViewMessage.ClearSelection();
                    dataGridViewMessage.Rows[current + 1].Selected = true;
                }

            }
        }

        /// <summary>
        /// Same as moving down, but inserting at current - 1. The first row is left where it is.
        /// </summary>
        private void buttonUp_Click(object sender, EventArgs e)
        {
            if (dataGridViewMessage.SelectedRows.Count > 0)
            {
                int current = dataGridViewMessage.SelectedRows[0].Index;
                if (current != 0)
                {
                    DataGridViewRowCollection rows = dataGridViewMessage.Rows;
                    DataGridViewRow r = rows[current];
                    rows.Remove(r);
                    rows.Insert(current - 1, r);
                    dataGridViewMessage.ClearSelection();
                    dataGridViewMessage.Rows[current - 1].Selected = true;
                }
            }
        }

        /// <summary>
        /// Runs before a save; it fails with a message if the name is empty or the grid has no
        /// steps.
        /// </summary>
        protected override bool LocalValidate(out string error)
        {
            error = "";
            if (textBoxName.Text == "")
            {
                error = "A message needs a name.";
                return false;
            }
            if (dataGridViewMessage.Rows.Count == 0)
            {
                error = "A message needs steps.";
                return false;
            }
            // ';' and '$' separate the fields and parts of the message sent, so no text may hold
            // them.
            if ((textBoxName.Text + textBoxDescription.Text + string.Concat(dataGridViewMessage.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["ColumnDetail"].Value))).IndexOfAny(new char[] { ';', '$' }) >= 0)
            {
                error = "The name, description and texts can not contain ';' or '$'.";
                return false;
            }

            return true;
        }

        /// <summary>
        /// Moves the caret to the first position after "(" when the box is empty, or after the last
        /// digit when fewer than 10 digits are entered. For example, if the last digit sits at
        /// index 2, the caret goes to 3. BeginInvoke delays the move until the Enter event has
        /// finished.
        /// </summary>
        private void maskedTextBoxPhoneNumber_Enter(object sender, EventArgs e)
        {
            string number = maskedTextBoxPhoneNumber.Text.Replace("(", "").Replace(")", "").Replace(" ", "").Replace("-", "");
            if (number.Length == 0)
            {
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    maskedTextBoxPhoneNumber.Select(1, 0);

                }));
                return;
            }

            if (number.Length < 10)
            {
                int last = 0;
                for (int i = 0; i < maskedTextBoxPhoneNumber.Text.Length; i++)
                {
                    // Scans the displayed text, literals included, so last is an index into the
                    // masked text and not a count of digits.
                    if (maskedTextBoxPhoneNumber.Text[i] >= '0' && maskedTextBoxPhoneNumber.Text[i] <= '9')
                    {
                        last = i;
                    }
                }

                this.BeginInvoke(new MethodInvoker(() =>
                {
                    maskedTextBoxPhoneNumber.Select(last + 1, 0);

                }));
            }
        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainerBack = new System.Windows.Forms.SplitContainer();
            this.dataGridViewMessage = new System.Windows.Forms.DataGridView();
            this.ColumnTypeId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnDetail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnDetail2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnTransfer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelRemove = new System.Windows.Forms.Panel();
            this.buttonUp = new System.Windows.Forms.Button();
            this.buttonDown = new System.Windows.Forms.Button();
            this.buttonRemove = new System.Windows.Forms.Button();
            this.panelName = new System.Windows.Forms.Panel();
            this.textBoxDescription = new System.Windows.Forms.TextBox();
            this.labelDescription = new System.Windows.Forms.Label();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.labelName = new System.Windows.Forms.Label();
            this.groupBoxUploadFile = new System.Windows.Forms.GroupBox();
            this.buttonBrowse = new System.Windows.Forms.Button();
            this.labelFile = new System.Windows.Forms.Label();
            this.textBoxFile = new System.Windows.Forms.TextBox();
            this.buttonAddSoundFile = new System.Windows.Forms.Button();
            this.groupBoxFieldTextToSpeech = new System.Windows.Forms.GroupBox();
            this.labelVoiceField = new System.Windows.Forms.Label();
            this.comboBoxVoiceField = new System.Windows.Forms.ComboBox();
            this.buttonAddFieldTextToSpeech = new System.Windows.Forms.Button();
            this.comboBoxField = new System.Windows.Forms.ComboBox();
            this.labelField = new System.Windows.Forms.Label();
            this.groupBoxTextToSpeech = new System.Windows.Forms.GroupBox();
            this.labelVoice = new System.Windows.Forms.Label();
            this.comboBoxVoice = new System.Windows.Forms.ComboBox();
            this.buttonAddTextToSpeech = new System.Windows.Forms.Button();
            this.textBoxTextToSpeech = new System.Windows.Forms.TextBox();
            this.labelTextToSpeechMessage = new System.Windows.Forms.Label();
            this.groupBoxRecordWithMic = new System.Windows.Forms.GroupBox();
            this.buttonAddRecordWithMic = new System.Windows.Forms.Button();
            this.buttonListen = new System.Windows.Forms.Button();
            this.buttonRecord = new System.Windows.Forms.Button();
            this.groupBoxRecordWithPhone = new System.Windows.Forms.GroupBox();
            this.maskedTextBoxPhoneNumber = new System.Windows.Forms.MaskedTextBox();
            this.buttonAddRecordWithPhone = new System.Windows.Forms.Button();
            this.buttonCall = new System.Windows.Forms.Button();
            this.labelPhoneNumber = new System.Windows.Forms.Label();
            this.labelStatus = new System.Windows.Forms.Label();
            this.openFileDialogSound = new System.Windows.Forms.OpenFileDialog();
            this.panelBack.SuspendLayout();
            this.panelBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerBack)).BeginInit();
            this.splitContainerBack.Panel1.SuspendLayout();
            this.splitContainerBack.Panel2.SuspendLayout();
            this.splitContainerBack.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMessage)).BeginInit();
            this.panelRemove.SuspendLayout();
            this.panelName.SuspendLayout();
            this.groupBoxUploadFile.SuspendLayout();
            this.groupBoxFieldTextToSpeech.SuspendLayout();
            this.groupBoxTextToSpeech.SuspendLayout();
            this.groupBoxRecordWithMic.SuspendLayout();
            this.groupBoxRecordWithPhone.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonOk
            // 
            this.buttonOk.Location = new System.Drawing.Point(3340, 3);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(3421, 3);
            // 
            // panelBack
            // 
            this.panelBack.Controls.Add(this.splitContainerBack);
            this.panelBack.Size = new System.Drawing.Size(649, 345);
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.labelStatus);
            this.panelBottom.Location = new System.Drawing.Point(0, 345);
            this.panelBottom.Size = new System.Drawing.Size(649, 29);
            this.panelBottom.Controls.SetChildIndex(this.buttonCancel, 0);
            this.panelBottom.Controls.SetChildIndex(this.buttonOk, 0);
            this.panelBottom.Controls.SetChildIndex(this.labelStatus, 0);
            // 
            // toolTipHint
            // 
            this.toolTipHint.InitialDelay = 200;
            this.toolTipHint.ReshowDelay = 100;
            this.toolTipHint.ToolTipIcon = System.Windows.Forms.ToolTipIcon.None;
            this.toolTipHint.ToolTipTitle = "";
            // 
            // splitContainerBack
            // 
            this.splitContainerBack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerBack.Location = new System.Drawing.Point(0, 0);
            this.splitContainerBack.Name = "splitContainerBack";
            // 
            // splitContainerBack.Panel1
            // 
            this.splitContainerBack.Panel1.Controls.Add(this.dataGridViewMessage);
            this.splitContainerBack.Panel1.Controls.Add(this.panelRemove);
            this.splitContainerBack.Panel1.Controls.Add(this.panelName);
            this.splitContainerBack.Panel1MinSize = 239;
            // 
            // splitContainerBack.Panel2
            // 
            this.splitContainerBack.Panel2.Controls.Add(this.groupBoxUploadFile);
            this.splitContainerBack.Panel2.Controls.Add(this.groupBoxFieldTextToSpeech);
            this.splitContainerBack.Panel2.Controls.Add(this.groupBoxTextToSpeech);
            this.splitContainerBack.Panel2.Controls.Add(this.groupBoxRecordWithMic);
            this.splitContainerBack.Panel2.Controls.Add(this.groupBoxRecordWithPhone);
            this.splitContainerBack.Panel2MinSize = 404;
            this.splitContainerBack.Size = new System.Drawing.Size(649, 345);
            this.splitContainerBack.SplitterDistance = 240;
            this.splitContainerBack.TabIndex = 1;
            // 
            // dataGridViewMessage
            // 
            this.dataGridViewMessage.AllowUserToAddRows = false;
            this.dataGridViewMessage.AllowUserToDeleteRows = false;
            this.dataGridViewMessage.AllowUserToResizeRows = false;
            this.dataGridViewMessage.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewMessage.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewMessage.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnTypeId,
            this.ColumnType,
            this.ColumnDetail,
            this.ColumnDetail2,
            this.ColumnTransfer});
            this.dataGridViewMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewMessage.Location = new System.Drawing.Point(0, 71);
            this.dataGridViewMessage.MultiSelect = false;
            this.dataGridViewMessage.Name = "dataGridViewMessage";
            this.dataGridViewMessage.ReadOnly = true;
            this.dataGridViewMessage.RowHeadersVisible = false;
            this.dataGridViewMessage.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewMessage.Size = new System.Drawing.Size(240, 242);
            this.dataGridViewMessage.TabIndex = 0;
            // 
            // ColumnTypeId
            // 
            this.ColumnTypeId.HeaderText = "TypeId";
            this.ColumnTypeId.Name = "ColumnTypeId";
            this.ColumnTypeId.ReadOnly = true;
            this.ColumnTypeId.Visible = false;
            // 
            // ColumnType
            // 
            this.ColumnType.HeaderText = "Type";
            this.ColumnType.Name = "ColumnType";
            this.ColumnType.ReadOnly = true;
            // 
            // ColumnDetail
            // 
            this.ColumnDetail.HeaderText = "Detail";
            this.ColumnDetail.Name = "ColumnDetail";
            this.ColumnDetail.ReadOnly = true;
            // 
            // ColumnDetail2
            // 
            this.ColumnDetail2.HeaderText = "Additional";
            this.ColumnDetail2.Name = "ColumnDetail2";
            this.ColumnDetail2.ReadOnly = true;
            // 
            // ColumnTransfer
            // 
            this.ColumnTransfer.HeaderText = "Transfer";
            this.ColumnTransfer.Name = "ColumnTransfer";
            this.ColumnTransfer.ReadOnly = true;
            this.ColumnTransfer.Visible = false;
            // 
            // panelRemove
            // 
            this.panelRemove.Controls.Add(this.buttonUp);
            this.panelRemove.Controls.Add(this.buttonDown);
            this.panelRemove.Controls.Add(this.buttonRemove);
            this.panelRemove.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelRemove.Location = new System.Drawing.Point(0, 313);
            this.panelRemove.Name = "panelRemove";
            this.panelRemove.Size = new System.Drawing.Size(240, 32);
            this.panelRemove.TabIndex = 2;
            // 
            // buttonUp
            // 
            this.buttonUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonUp.Location = new System.Drawing.Point(39, 3);
            this.buttonUp.Name = "buttonUp";
            this.buttonUp.Size = new System.Drawing.Size(53, 23);
            this.buttonUp.TabIndex = 2;
            this.buttonUp.Text = "Up";
            this.toolTipHint.SetToolTip(this.buttonUp, "Move sequence of selected action up, order top to bottom");
            this.buttonUp.UseVisualStyleBackColor = true;
            this.buttonUp.Click += new System.EventHandler(this.buttonUp_Click);
            // 
            // buttonDown
            // 
            this.buttonDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonDown.Location = new System.Drawing.Point(98, 3);
            this.buttonDown.Name = "buttonDown";
            this.buttonDown.Size = new System.Drawing.Size(53, 23);
            this.buttonDown.TabIndex = 1;
            this.buttonDown.Text = "Down";
            this.toolTipHint.SetToolTip(this.buttonDown, "Move sequence of selected action down, order top to bottom");
            this.buttonDown.UseVisualStyleBackColor = true;
            this.buttonDown.Click += new System.EventHandler(this.buttonDown_Click);
            // 
            // buttonRemove
            // 
            this.buttonRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonRemove.Location = new System.Drawing.Point(157, 3);
            this.buttonRemove.Name = "buttonRemove";
            this.buttonRemove.Size = new System.Drawing.Size(75, 23);
            this.buttonRemove.TabIndex = 0;
            this.buttonRemove.Text = "Remove";
            this.toolTipHint.SetToolTip(this.buttonRemove, "Remove selected action from sequence");
            this.buttonRemove.UseVisualStyleBackColor = true;
            this.buttonRemove.Click += new System.EventHandler(this.buttonRemove_Click);
            // 
            // panelName
            // 
            this.panelName.Controls.Add(this.textBoxDescription);
            this.panelName.Controls.Add(this.labelDescription);
            this.panelName.Controls.Add(this.textBoxName);
            this.panelName.Controls.Add(this.labelName);
            this.panelName.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelName.Location = new System.Drawing.Point(0, 0);
            this.panelName.Name = "panelName";
            this.panelName.Size = new System.Drawing.Size(240, 71);
            this.panelName.TabIndex = 1;
            // 
            // textBoxDescription
            // 
            this.textBoxDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxDescription.Location = new System.Drawing.Point(78, 38);
            this.textBoxDescription.Name = "textBoxDescription";
            this.textBoxDescription.Size = new System.Drawing.Size(159, 20);
            this.textBoxDescription.TabIndex = 3;
            this.toolTipHint.SetToolTip(this.textBoxDescription, "Description of message, for your reference only");
            // 
            // labelDescription
            // 
            this.labelDescription.AutoSize = true;
            this.labelDescription.Location = new System.Drawing.Point(12, 41);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Size = new System.Drawing.Size(60, 13);
            this.labelDescription.TabIndex = 2;
            this.labelDescription.Text = "Description";
            // 
            // textBoxName
            // 
            this.textBoxName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxName.Location = new System.Drawing.Point(53, 12);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(184, 20);
            this.textBoxName.TabIndex = 1;
            this.toolTipHint.SetToolTip(this.textBoxName, "Name of message, for your reference only");
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.Location = new System.Drawing.Point(12, 15);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(35, 13);
            this.labelName.TabIndex = 0;
            this.labelName.Text = "Name";
            // 
            // groupBoxUploadFile
            // 
            this.groupBoxUploadFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxUploadFile.Controls.Add(this.buttonBrowse);
            this.groupBoxUploadFile.Controls.Add(this.labelFile);
            this.groupBoxUploadFile.Controls.Add(this.textBoxFile);
            this.groupBoxUploadFile.Controls.Add(this.buttonAddSoundFile);
            this.groupBoxUploadFile.Location = new System.Drawing.Point(3, 116);
            this.groupBoxUploadFile.Name = "groupBoxUploadFile";
            this.groupBoxUploadFile.Size = new System.Drawing.Size(399, 50);
            this.groupBoxUploadFile.TabIndex = 6;
            this.groupBoxUploadFile.TabStop = false;
            this.groupBoxUploadFile.Text = "Upload sound file";
            // 
            // buttonBrowse
            // 
            this.buttonBrowse.Location = new System.Drawing.Point(228, 17);
            this.buttonBrowse.Name = "buttonBrowse";
            this.buttonBrowse.Size = new System.Drawing.Size(75, 23);
            this.buttonBrowse.TabIndex = 10;
            this.buttonBrowse.Text = "Browse";
            this.toolTipHint.SetToolTip(this.buttonBrowse, "Upload sound file from local computer as message");
            this.buttonBrowse.UseVisualStyleBackColor = true;
            this.buttonBrowse.Click += new System.EventHandler(this.buttonBrowse_Click);
            // 
            // labelFile
            // 
            this.labelFile.AutoSize = true;
            this.labelFile.Location = new System.Drawing.Point(6, 22);
            this.labelFile.Name = "labelFile";
            this.labelFile.Size = new System.Drawing.Size(23, 13);
            this.labelFile.TabIndex = 9;
            this.labelFile.Text = "File";
            // 
            // textBoxFile
            // 
            this.textBoxFile.Location = new System.Drawing.Point(35, 19);
            this.textBoxFile.Name = "textBoxFile";
            this.textBoxFile.ReadOnly = true;
            this.textBoxFile.Size = new System.Drawing.Size(187, 20);
            this.textBoxFile.TabIndex = 8;
            this.toolTipHint.SetToolTip(this.textBoxFile, "Upload sound file from local computer as message");
            // 
            // buttonAddSoundFile
            // 
            this.buttonAddSoundFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAddSoundFile.Enabled = false;
            this.buttonAddSoundFile.Location = new System.Drawing.Point(313, 17);
            this.buttonAddSoundFile.Name = "buttonAddSoundFile";
            this.buttonAddSoundFile.Size = new System.Drawing.Size(75, 23);
            this.buttonAddSoundFile.TabIndex = 7;
            this.buttonAddSoundFile.Text = "Add";
            this.toolTipHint.SetToolTip(this.buttonAddSoundFile, "Upload sound file from local computer as message");
            this.buttonAddSoundFile.UseVisualStyleBackColor = true;
            this.buttonAddSoundFile.Click += new System.EventHandler(this.buttonAddSoundFile_Click);
            // 
            // groupBoxFieldTextToSpeech
            // 
            this.groupBoxFieldTextToSpeech.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxFieldTextToSpeech.Controls.Add(this.labelVoiceField);
            this.groupBoxFieldTextToSpeech.Controls.Add(this.comboBoxVoiceField);
            this.groupBoxFieldTextToSpeech.Controls.Add(this.buttonAddFieldTextToSpeech);
            this.groupBoxFieldTextToSpeech.Controls.Add(this.comboBoxField);
            this.groupBoxFieldTextToSpeech.Controls.Add(this.labelField);
            this.groupBoxFieldTextToSpeech.Location = new System.Drawing.Point(3, 296);
            this.groupBoxFieldTextToSpeech.Name = "groupBoxFieldTextToSpeech";
            this.groupBoxFieldTextToSpeech.Size = new System.Drawing.Size(399, 49);
            this.groupBoxFieldTextToSpeech.TabIndex = 5;
            this.groupBoxFieldTextToSpeech.TabStop = false;
            this.groupBoxFieldTextToSpeech.Text = "Field text to speech";
            // 
            // labelVoiceField
            // 
            this.labelVoiceField.AutoSize = true;
            this.labelVoiceField.Location = new System.Drawing.Point(178, 22);
            this.labelVoiceField.Name = "labelVoiceField";
            this.labelVoiceField.Size = new System.Drawing.Size(34, 13);
            this.labelVoiceField.TabIndex = 8;
            this.labelVoiceField.Text = "Voice";
            // 
            // comboBoxVoiceField
            // 
            this.comboBoxVoiceField.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxVoiceField.FormattingEnabled = true;
            this.comboBoxVoiceField.Items.AddRange(new object[] {
            "David",
            "Allison"});
            this.comboBoxVoiceField.Location = new System.Drawing.Point(218, 18);
            this.comboBoxVoiceField.Name = "comboBoxVoiceField";
            this.comboBoxVoiceField.Size = new System.Drawing.Size(89, 21);
            this.comboBoxVoiceField.TabIndex = 7;
            // 
            // buttonAddFieldTextToSpeech
            // 
            this.buttonAddFieldTextToSpeech.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAddFieldTextToSpeech.Location = new System.Drawing.Point(313, 17);
            this.buttonAddFieldTextToSpeech.Name = "buttonAddFieldTextToSpeech";
            this.buttonAddFieldTextToSpeech.Size = new System.Drawing.Size(75, 23);
            this.buttonAddFieldTextToSpeech.TabIndex = 4;
            this.buttonAddFieldTextToSpeech.Text = "Add";
            this.toolTipHint.SetToolTip(this.buttonAddFieldTextToSpeech, "Add field in uploaded call list to synthesize with text to speech");
            this.buttonAddFieldTextToSpeech.UseVisualStyleBackColor = true;
            this.buttonAddFieldTextToSpeech.Click += new System.EventHandler(this.buttonAddFieldTextToSpeech_Click);
            // 
            // comboBoxField
            // 
            this.comboBoxField.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxField.FormattingEnabled = true;
            this.comboBoxField.Items.AddRange(new object[] {
            "First name",
            "Last name",
            "External Id"});
            this.comboBoxField.Location = new System.Drawing.Point(41, 18);
            this.comboBoxField.Name = "comboBoxField";
            this.comboBoxField.Size = new System.Drawing.Size(117, 21);
            this.comboBoxField.TabIndex = 3;
            this.toolTipHint.SetToolTip(this.comboBoxField, "Name of field in uploaded call list to synthesize with text to speech");
            // 
            // labelField
            // 
            this.labelField.AutoSize = true;
            this.labelField.Location = new System.Drawing.Point(6, 22);
            this.labelField.Name = "labelField";
            this.labelField.Size = new System.Drawing.Size(29, 13);
            this.labelField.TabIndex = 2;
            this.labelField.Text = "Field";
            // 
            // groupBoxTextToSpeech
            // 
            this.groupBoxTextToSpeech.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxTextToSpeech.Controls.Add(this.labelVoice);
            this.groupBoxTextToSpeech.Controls.Add(this.comboBoxVoice);
            this.groupBoxTextToSpeech.Controls.Add(this.buttonAddTextToSpeech);
            this.groupBoxTextToSpeech.Controls.Add(this.textBoxTextToSpeech);
            this.groupBoxTextToSpeech.Controls.Add(this.labelTextToSpeechMessage);
            this.groupBoxTextToSpeech.Location = new System.Drawing.Point(3, 172);
            this.groupBoxTextToSpeech.Name = "groupBoxTextToSpeech";
            this.groupBoxTextToSpeech.Size = new System.Drawing.Size(399, 118);
            this.groupBoxTextToSpeech.TabIndex = 4;
            this.groupBoxTextToSpeech.TabStop = false;
            this.groupBoxTextToSpeech.Text = "Text to speech";
            // 
            // labelVoice
            // 
            this.labelVoice.AutoSize = true;
            this.labelVoice.Location = new System.Drawing.Point(178, 94);
            this.labelVoice.Name = "labelVoice";
            this.labelVoice.Size = new System.Drawing.Size(34, 13);
            this.labelVoice.TabIndex = 6;
            this.labelVoice.Text = "Voice";
            // 
            // comboBoxVoice
            // 
            this.comboBoxVoice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxVoice.FormattingEnabled = true;
            this.comboBoxVoice.Items.AddRange(new object[] {
            "David",
            "Allison"});
            this.comboBoxVoice.Location = new System.Drawing.Point(218, 91);
            this.comboBoxVoice.Name = "comboBoxVoice";
            this.comboBoxVoice.Size = new System.Drawing.Size(89, 21);
            this.comboBoxVoice.TabIndex = 5;
            // 
            // buttonAddTextToSpeech
            // 
            this.buttonAddTextToSpeech.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAddTextToSpeech.Location = new System.Drawing.Point(313, 19);
            this.buttonAddTextToSpeech.Name = "buttonAddTextToSpeech";
            this.buttonAddTextToSpeech.Size = new System.Drawing.Size(75, 23);
            this.buttonAddTextToSpeech.TabIndex = 4;
            this.buttonAddTextToSpeech.Text = "Add";
            this.toolTipHint.SetToolTip(this.buttonAddTextToSpeech, "Add text block to be read by synthetic voice");
            this.buttonAddTextToSpeech.UseVisualStyleBackColor = true;
            this.buttonAddTextToSpeech.Click += new System.EventHandler(this.buttonAddTextToSpeech_Click);
            // 
            // textBoxTextToSpeech
            // 
            this.textBoxTextToSpeech.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxTextToSpeech.Location = new System.Drawing.Point(90, 19);
            this.textBoxTextToSpeech.Multiline = true;
            this.textBoxTextToSpeech.Name = "textBoxTextToSpeech";
            this.textBoxTextToSpeech.Size = new System.Drawing.Size(217, 66);
            this.textBoxTextToSpeech.TabIndex = 3;
            this.toolTipHint.SetToolTip(this.textBoxTextToSpeech, "Text block to be read by synthetic voice");
            // 
            // labelTextToSpeechMessage
            // 
            this.labelTextToSpeechMessage.AutoSize = true;
            this.labelTextToSpeechMessage.Location = new System.Drawing.Point(6, 22);
            this.labelTextToSpeechMessage.Name = "labelTextToSpeechMessage";
            this.labelTextToSpeechMessage.Size = new System.Drawing.Size(78, 13);
            this.labelTextToSpeechMessage.TabIndex = 2;
            this.labelTextToSpeechMessage.Text = "Text to speech";
            // 
            // groupBoxRecordWithMic
            // 
            this.groupBoxRecordWithMic.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxRecordWithMic.Controls.Add(this.buttonAddRecordWithMic);
            this.groupBoxRecordWithMic.Controls.Add(this.buttonListen);
            this.groupBoxRecordWithMic.Controls.Add(this.buttonRecord);
            this.groupBoxRecordWithMic.Location = new System.Drawing.Point(3, 60);
            this.groupBoxRecordWithMic.Name = "groupBoxRecordWithMic";
            this.groupBoxRecordWithMic.Size = new System.Drawing.Size(399, 50);
            this.groupBoxRecordWithMic.TabIndex = 3;
            this.groupBoxRecordWithMic.TabStop = false;
            this.groupBoxRecordWithMic.Text = "Record directly";
            // 
            // buttonAddRecordWithMic
            // 
            this.buttonAddRecordWithMic.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAddRecordWithMic.Enabled = false;
            this.buttonAddRecordWithMic.Location = new System.Drawing.Point(313, 19);
            this.buttonAddRecordWithMic.Name = "buttonAddRecordWithMic";
            this.buttonAddRecordWithMic.Size = new System.Drawing.Size(75, 23);
            this.buttonAddRecordWithMic.TabIndex = 7;
            this.buttonAddRecordWithMic.Text = "Add";
            this.toolTipHint.SetToolTip(this.buttonAddRecordWithMic, "Accept recorded message from computer audio input");
            this.buttonAddRecordWithMic.UseVisualStyleBackColor = true;
            this.buttonAddRecordWithMic.Click += new System.EventHandler(this.buttonAddRecordWithMic_Click);
            // 
            // buttonListen
            // 
            this.buttonListen.Enabled = false;
            this.buttonListen.Location = new System.Drawing.Point(109, 19);
            this.buttonListen.Name = "buttonListen";
            this.buttonListen.Size = new System.Drawing.Size(75, 23);
            this.buttonListen.TabIndex = 6;
            this.buttonListen.Text = "Listen";
            this.toolTipHint.SetToolTip(this.buttonListen, "Listen to recorded message from computer audio input");
            this.buttonListen.UseVisualStyleBackColor = true;
            this.buttonListen.Click += new System.EventHandler(this.buttonListen_Click);
            // 
            // buttonRecord
            // 
            this.buttonRecord.Location = new System.Drawing.Point(9, 19);
            this.buttonRecord.Name = "buttonRecord";
            this.buttonRecord.Size = new System.Drawing.Size(94, 23);
            this.buttonRecord.TabIndex = 4;
            this.buttonRecord.Text = "Start recording";
            this.toolTipHint.SetToolTip(this.buttonRecord, "Use default computer audio input to record message");
            this.buttonRecord.UseVisualStyleBackColor = true;
            this.buttonRecord.Click += new System.EventHandler(this.buttonRecord_Click);
            // 
            // groupBoxRecordWithPhone
            // 
            this.groupBoxRecordWithPhone.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxRecordWithPhone.Controls.Add(this.maskedTextBoxPhoneNumber);
            this.groupBoxRecordWithPhone.Controls.Add(this.buttonAddRecordWithPhone);
            this.groupBoxRecordWithPhone.Controls.Add(this.buttonCall);
            this.groupBoxRecordWithPhone.Controls.Add(this.labelPhoneNumber);
            this.groupBoxRecordWithPhone.Location = new System.Drawing.Point(3, 3);
            this.groupBoxRecordWithPhone.Name = "groupBoxRecordWithPhone";
            this.groupBoxRecordWithPhone.Size = new System.Drawing.Size(399, 51);
            this.groupBoxRecordWithPhone.TabIndex = 2;
            this.groupBoxRecordWithPhone.TabStop = false;
            this.groupBoxRecordWithPhone.Text = "Record with phone";
            // 
            // maskedTextBoxPhoneNumber
            // 
            this.maskedTextBoxPhoneNumber.Location = new System.Drawing.Point(90, 19);
            this.maskedTextBoxPhoneNumber.Mask = "(999) 000-0000";
            this.maskedTextBoxPhoneNumber.Name = "maskedTextBoxPhoneNumber";
            this.maskedTextBoxPhoneNumber.Size = new System.Drawing.Size(132, 20);
            this.maskedTextBoxPhoneNumber.TabIndex = 7;
            this.maskedTextBoxPhoneNumber.Enter += new System.EventHandler(this.maskedTextBoxPhoneNumber_Enter);
            // 
            // buttonAddRecordWithPhone
            // 
            this.buttonAddRecordWithPhone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAddRecordWithPhone.Enabled = false;
            this.buttonAddRecordWithPhone.Location = new System.Drawing.Point(313, 17);
            this.buttonAddRecordWithPhone.Name = "buttonAddRecordWithPhone";
            this.buttonAddRecordWithPhone.Size = new System.Drawing.Size(75, 23);
            this.buttonAddRecordWithPhone.TabIndex = 6;
            this.buttonAddRecordWithPhone.Text = "Add";
            this.toolTipHint.SetToolTip(this.buttonAddRecordWithPhone, "Accept recorded message from phone call");
            this.buttonAddRecordWithPhone.UseVisualStyleBackColor = true;
            this.buttonAddRecordWithPhone.Click += new System.EventHandler(this.buttonAddRecordWithPhone_Click);
            // 
            // buttonCall
            // 
            this.buttonCall.Location = new System.Drawing.Point(228, 17);
            this.buttonCall.Name = "buttonCall";
            this.buttonCall.Size = new System.Drawing.Size(75, 23);
            this.buttonCall.TabIndex = 5;
            this.buttonCall.Text = "Call";
            this.toolTipHint.SetToolTip(this.buttonCall, "Initiate call to number");
            this.buttonCall.UseVisualStyleBackColor = true;
            this.buttonCall.Click += new System.EventHandler(this.buttonCall_Click);
            // 
            // labelPhoneNumber
            // 
            this.labelPhoneNumber.AutoSize = true;
            this.labelPhoneNumber.Location = new System.Drawing.Point(6, 22);
            this.labelPhoneNumber.Name = "labelPhoneNumber";
            this.labelPhoneNumber.Size = new System.Drawing.Size(76, 13);
            this.labelPhoneNumber.TabIndex = 4;
            this.labelPhoneNumber.Text = "Phone number";
            // 
            // labelStatus
            // 
            this.labelStatus.AutoSize = true;
            this.labelStatus.Location = new System.Drawing.Point(12, 8);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(37, 13);
            this.labelStatus.TabIndex = 2;
            this.labelStatus.Text = "Status";
            this.labelStatus.Visible = false;
            // 
            // openFileDialogSound
            // 
            this.openFileDialogSound.Filter = "Sound Files|*.wav;*.wma;*.mp3";
            // 
            // FormCallScriptMessageDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(649, 374);
            this.MinimumSize = new System.Drawing.Size(665, 373);
            this.Name = "FormCallScriptMessageDetail";
            this.Text = "Message";
            this.panelBack.ResumeLayout(false);
            this.panelBottom.ResumeLayout(false);
            this.panelBottom.PerformLayout();
            this.splitContainerBack.Panel1.ResumeLayout(false);
            this.splitContainerBack.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerBack)).EndInit();
            this.splitContainerBack.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMessage)).EndInit();
            this.panelRemove.ResumeLayout(false);
            this.panelName.ResumeLayout(false);
            this.panelName.PerformLayout();
            this.groupBoxUploadFile.ResumeLayout(false);
            this.groupBoxUploadFile.PerformLayout();
            this.groupBoxFieldTextToSpeech.ResumeLayout(false);
            this.groupBoxFieldTextToSpeech.PerformLayout();
            this.groupBoxTextToSpeech.ResumeLayout(false);
            this.groupBoxTextToSpeech.PerformLayout();
            this.groupBoxRecordWithMic.ResumeLayout(false);
            this.groupBoxRecordWithPhone.ResumeLayout(false);
            this.groupBoxRecordWithPhone.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainerBack;
        private System.Windows.Forms.DataGridView dataGridViewMessage;
        private System.Windows.Forms.Panel panelRemove;
        private System.Windows.Forms.Button buttonUp;
        private System.Windows.Forms.Button buttonDown;
        private System.Windows.Forms.Button buttonRemove;
        private System.Windows.Forms.Panel panelName;
        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.GroupBox groupBoxUploadFile;
        private System.Windows.Forms.Button buttonBrowse;
        private System.Windows.Forms.Label labelFile;
        private System.Windows.Forms.TextBox textBoxFile;
        private System.Windows.Forms.Button buttonAddSoundFile;
        private System.Windows.Forms.GroupBox groupBoxFieldTextToSpeech;
        private System.Windows.Forms.Button buttonAddFieldTextToSpeech;
        private System.Windows.Forms.ComboBox comboBoxField;
        private System.Windows.Forms.Label labelField;
        private System.Windows.Forms.GroupBox groupBoxTextToSpeech;
        private System.Windows.Forms.Button buttonAddTextToSpeech;
        private System.Windows.Forms.TextBox textBoxTextToSpeech;
        private System.Windows.Forms.Label labelTextToSpeechMessage;
        private System.Windows.Forms.GroupBox groupBoxRecordWithMic;
        private System.Windows.Forms.Button buttonAddRecordWithMic;
        private System.Windows.Forms.Button buttonListen;
        private System.Windows.Forms.Button buttonRecord;
        private System.Windows.Forms.GroupBox groupBoxRecordWithPhone;
        private System.Windows.Forms.Button buttonAddRecordWithPhone;
        private System.Windows.Forms.Button buttonCall;
        private System.Windows.Forms.Label labelPhoneNumber;
        private System.Windows.Forms.Label labelStatus;
        private System.Windows.Forms.Label labelDescription;
        public System.Windows.Forms.TextBox textBoxDescription;
        public System.Windows.Forms.TextBox textBoxName;
        private System.Windows.Forms.OpenFileDialog openFileDialogSound;
        private System.Windows.Forms.MaskedTextBox maskedTextBoxPhoneNumber;
        private System.Windows.Forms.Label labelVoiceField;
        private System.Windows.Forms.ComboBox comboBoxVoiceField;
        private System.Windows.Forms.Label labelVoice;
        private System.Windows.Forms.ComboBox comboBoxVoice;
        /// <summary>
        /// ColumnTypeId and ColumnTransfer are hidden. The type id drives the step type and the
        /// upload choice, and Transfer marks a local file still to be uploaded.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnTypeId;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnDetail;
        /// <summary>
        /// The extra value holds the voice, a local path or a remote "_source" name, depending on
        /// the step type.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnDetail2;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnTransfer;
    }
}
