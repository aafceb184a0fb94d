/*
 * Shows one campaign's live state and keeps it current from server messages. The constructor
 * subscribes Received to the shared ServerConnection, Load sends five requests for this campaign,
 * and Received sends each reply by its first '$'-separated field to a handler. Handlers run on the
 * UI thread through Invoke and fill the agent and call grids, the campaign progress bar, the
 * status icon and one group box per call list. One-shot flags make sure each initial reply is
 * taken once, and later call_updated messages move rows, counters and bars along. FormClosing
 * removes the subscription again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DialerClient
{
    public partial class FormLiveMonitoringDetails : Form
    {
        /// <summary>
        /// Replies carrying a different campaign id in their id field are ignored, since the
        /// connection is shared by every open form.
        /// </summary>
        int campaignId;
        /// <summary>
        /// Starts as the server's called count, and each new-call message raises it by one until
        /// the campaign bar reaches its maximum.
        /// </summary>
        int phonesCalled;
        /// <summary>
        /// Used only to size the campaign bar's maximum when the day status arrives.
        /// </summary>
        int phonesAvailable;
        /// <summary>
        /// Stays null until the call list detail reply is handled, so UpdateCallListCount must
        /// check for null. Each group's Tag holds its LiveCallList.
        /// </summary>
        List<GroupBox> callLists;
        /// <summary>
        /// Kept with agentCount only to prefill the call ratio dialog, and updated when that dialog
        /// is confirmed.
        /// </summary>
        float callRatio;
        int agentCount;
        /// <summary>
        /// The loaded flags make each initial reply be handled once. The updated flags turn the
        /// matching update echo into one "Updated" box.
        /// </summary>
        bool loadedAgents, loadedCalls, loadedDayStatus, loadedCallList, loadedStatus, updatedCallRatio, updatedMaxCalls;
        /// <summary>
        /// Set by an exclude click so that only the following update_calllist_status reply shows
        /// the information box.
        /// </summary>
        bool waitingUnusable;

        public FormLiveMonitoringDetails(int campaignId, int agentCount, float callRatio)
        {
            // Stored before InitializeComponent, because Load and every handler compare incoming
            // ids against it.
            this.campaignId = campaignId;
            this.agentCount = agentCount;
            this.callRatio = callRatio;
            InitializeComponent();
            // Subscribing here, before Load sends the requests, means no reply can come in unseen.
            // FormLiveMonitoringDetails_FormClosing removes this handler.
            ServerConnection.get().Received += Received;

        }


        /// <summary>
        /// Called by ServerConnection, which may be on a thread other than the UI thread, hence the
        /// Invoke around every control update. Messages are '$'-separated with the command first,
        /// and only the first matching branch runs.
        /// </summary>
        void Received(string text)
        {
            // A message that comes in after the form is disposed is dropped, because Invoke would
            // fail on it.
            if (!this.IsDisposed)
            {

                string[] message = text.Split('$');


                if (message[0] == "get_connected_agents" && !loadedAgents)
                {
                    // The flag is set before the delegate runs, so a second copy of this reply
                    // coming in at once is skipped.
                    loadedAgents = true;
                    this.Invoke((MethodInvoker)delegate
                    {
                        loadAgents(message);
                    });
                }
                else if (message[0] == "get_current_calls" && !loadedCalls)
                {
                    loadedCalls = true;
                    this.Invoke((MethodInvoker)delegate
                    {
                        loadCalls(message);
                    });
                }
                else if (message[0] == "update_campaign_callratio" && message[1] == campaignId.ToString() && updatedCallRatio)
                {
                    updatedCallRatio = false;
                    MessageBox.Show("Updated");
                }
                else if (message[0] == "update_campaign_maxcalls" && message[1] == campaignId.ToString() && updatedMaxCalls)
                {
                    updatedMaxCalls = false;
                    MessageBox.Show("Updated");
                }
                else if (message[0] == "call_updated" && loadedCalls)
                {
                    // Only taken once the initial call list has been loaded, so updates that come
                    // earlier are dropped instead of being matched against an empty grid.
                    this.Invoke((MethodInvoker)delegate
                    {
                        updatedCall(message);
                    });
                }
                else if (message[0] == "get_day_status" && !loadedDayStatus)
                {
                    loadedDayStatus = true;
                    this.Invoke((MethodInvoker)delegate
                    {
                        CampaignPhoneCountStatus(message);
                    });
                }
                else if (message[0] == "get_calllist_detail" && !loadedCallList)
                {
                    loadedCallList = true;
                    this.Invoke((MethodInvoker)delegate
                    {
                        GetCallListDetail(message);
                    });
                }
                else if (message[0] == "update_campaign_status" && message[1] == campaignId.ToString())
                {
                    // Has no one-shot flag: every status push for this campaign, for example after
                    // Start or Stop, updates the icon again.
                    this.Invoke((MethodInvoker)delegate
                    {
                        UpdateCampaignStatus(message[2]);
                    });
                }
                else if (message[0] == "get_campaign_status_id" && message[1] == campaignId.ToString() && !loadedStatus)
                {
                    // The status request's reply uses the same display path as pushed status
                    // changes.
                    loadedStatus = true;
                    this.Invoke((MethodInvoker)delegate
                    {
                        UpdateCampaignStatus(message[2]);
                    });
                }
                else if (message[0] == "update_calllist_status" && waitingUnusable)
                {
                    waitingUnusable = false;
                    MessageBox.Show("Call list made unusable. If no calls for that call list were made today, it will not appear after you reload the window.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Maps the server's status code to a label and an image index. Index 0 is keyed
        /// "ready.png", 1 "running.png" and 2 "stopped.png". An unknown code leaves label and image
        /// as they were.
        /// </summary>
        void UpdateCampaignStatus(string status)
        {
            if (status == "1")
            {
                labelStatus.Text = "Ready";
                pictureBoxStatus.Image = imageListStatus.Images[0];
            }

            else if (status == "3")
            {
                labelStatus.Text = "Ongoing";
                pictureBoxStatus.Image = imageListStatus.Images[1];
            }
            else if (status == "2") //waiting start date
            {
                labelStatus.Text = "Waiting start date";
                pictureBoxStatus.Image = imageListStatus.Images[2];
            }
            else if (status == "4")
            {
                labelStatus.Text = "Pending script";
                pictureBoxStatus.Image = imageListStatus.Images[2];
            }
            else if (status == "5")
            {
                labelStatus.Text = "Finished";
                pictureBoxStatus.Image = imageListStatus.Images[2];
            }
            else if (status == "6")
            {
                labelStatus.Text = "Stopped";
                pictureBoxStatus.Image = imageListStatus.Images[2];
            }
        }

        /// <summary>
        /// Builds one fixed-height group box per call list in Panel2 of the details splitter.
        /// message[1] is the campaign id and each following part is "id;name;" and then six counts,
        /// with item[2] the valid count. The sixth count, item[7], counts toward the total but has
        /// no label of its own.
        /// </summary>
        void GetCallListDetail(string[] message)
        {
            const int height = 137;

            if (message[1] == campaignId.ToString())
            {
                // Each handled reply builds a new list, and only this list is searched by
                // UpdateCallListCount.
                callLists = new List<GroupBox>();
                for (int i = 2; i < message.Length; i++)
                {
                    // Read on each pass, so it always reflects the panel's current width. Four
                    // pixels are kept back from the panel edge.
                    int width = splitContainerDetails.Panel2.Width - 4;

                    string[] item = message[i].Split(';');

                    LiveCallList list = new LiveCallList();



                    int validPhoneCount = int.Parse(item[2]);
                    // The total is the valid count plus the other five counts, and "called" is
                    // total minus valid. For example, 10 valid with 3, 2, 4, 1 and 0 gives a total
                    // of 20 and 10 called, shown as "50 % - 10/20".
                    int totalCount = validPhoneCount + int.Parse(item[3]) + int.Parse(item[4]) + int.Parse(item[5]) + int.Parse(item[6]) + int.Parse(item[7]);

                    list.Id = int.Parse(item[0]);
                    list.Name = item[1];
                    list.Total = totalCount;
                    list.Called = totalCount - validPhoneCount;

                    GroupBox group = new GroupBox();
                    group.Parent = splitContainerDetails.Panel2;
                    group.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                    group.Text = item[1];

                    // Groups are stacked with no gap: the first at y 0, the second at 137, the
                    // third at 274.
                    group.Location = new Point(0, (i - 2) * height);
                    // Panel2 has AutoScroll set, so a group whose top lies below the visible
                    // height is made 17 pixels narrower, leaving room for the vertical scroll bar.
                    // With a panel height of 385, the fourth group at 411 is narrowed.
                    if ((i - 2) * height > splitContainerDetails.Panel2.Height)
                    {
                        group.Size = new Size(width - 17, height);
                    }
                    else
                    {
                        group.Size = new Size(width, height);
                    }
                    // The same LiveCallList object goes into the group's Tag and the exclude
                    // button's Tag, so counts changed through one are seen through the other.
                    group.Tag = list;

                    Label labelPercent = new Label();
                    // The id suffix must stay the same as the lookup in UpdateCallListCount, which
                    // finds this label by name.
                    labelPercent.Name = "labelPercent" + item[0];
                    labelPercent.Size = new Size(136, 13);
                    labelPercent.Parent = group;
                    // The zero-total case shows "0 % - 0/0" instead of dividing by zero.
                    labelPercent.Text = (totalCount == 0 ? 0 : (int)(((double)(totalCount - validPhoneCount) / totalCount) * 100)) + " % - " + (totalCount - validPhoneCount).ToString() + "/" + totalCount;
                    labelPercent.Top = 20;
                    labelPercent.Left = 6;
                    group.Controls.Add(labelPercent);

                    Button buttonExclude = new Button();
                    buttonExclude.Name = "buttonExclude" + item[0];
                    buttonExclude.Size = new Size(23, 23);
                    buttonExclude.Parent = group;
                    buttonExclude.Text = "X";
                    // Placed 30 pixels in from the group's right edge and anchored right, so it
                    // follows the edge when the panel is resized.
                    buttonExclude.Location = new Point(group.Width - 30, 13);
                    buttonExclude.Anchor = AnchorStyles.Right | AnchorStyles.Top;
                    buttonExclude.Tag = list;
                    buttonExclude.Click += new EventHandler(exclude_Click);
                    group.Controls.Add(buttonExclude);

                    ProgressBar progressBarCallDone = new ProgressBar();
                    progressBarCallDone.Parent = group;
                    progressBarCallDone.Name = "progressBar" + item[0];

                    // Maximum is set before Value, so the called count stays inside the bar's
                    // range.
                    progressBarCallDone.Maximum = totalCount;
                    progressBarCallDone.Value = totalCount - validPhoneCount;

                    progressBarCallDone.Top = 45;
                    progressBarCallDone.Left = 9;
                    progressBarCallDone.Size = new Size(group.Width - 16, 23);
                    progressBarCallDone.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;

                    group.Controls.Add(progressBarCallDone);

                    Label labelValid = new Label();
                    labelValid.Size = new Size(136, 13);
                    labelValid.Parent = group;
                    labelValid.Text = "Valid (" + item[2] + ")";
                    labelValid.Top = 75;
                    labelValid.Left = 6;
                    group.Controls.Add(labelValid);

                    Label labelCalled = new Label();
                    labelCalled.Size = new Size(136, 13);
                    labelCalled.Parent = group;
                    labelCalled.Text = "Called successfully (" + item[3] + ")";
                    labelCalled.Top = 95;
                    labelCalled.Left = 6;
                    group.Controls.Add(labelCalled);

                    Label labelAnsweringMachine = new Label();
                    labelAnsweringMachine.Size = new Size(136, 13);
                    labelAnsweringMachine.Parent = group;
                    labelAnsweringMachine.Text = "Answering machine (" + item[4] + ")";
                    labelAnsweringMachine.Top = 115;
                    labelAnsweringMachine.Left = 6;
                    group.Controls.Add(labelAnsweringMachine);

                    Label labelCallsStarted = new Label();
                    labelCallsStarted.Size = new Size(120, 13);
                    labelCallsStarted.Parent = group;
                    labelCallsStarted.Text = "Call started (" + item[5] + ")";
                    labelCallsStarted.Top = 75;
                    labelCallsStarted.Left = 141;
                    group.Controls.Add(labelCallsStarted);

                    Label labelCallException = new Label();
                    labelCallException.Size = new Size(120, 13);
                    labelCallException.Parent = group;
                    labelCallException.Text = "Error making the call (" + item[6] + ")";
                    labelCallException.Top = 95;
                    labelCallException.Left = 141;
                    group.Controls.Add(labelCallException);

                    // Adding the group to Panel2 again after setting Parent leaves it in that one
                    // container.
                    splitContainerDetails.Panel2.Controls.Add(group);

                    callLists.Add(group);


                }
            }
        }

        /// <summary>
        /// Asks the server to set the clicked list's status to 2. The confirmation box only shows
        /// when the server's update_calllist_status reply comes back.
        /// </summary>
        void exclude_Click(object sender, EventArgs e)
        {
            waitingUnusable = true;
            // The sender is the X button of one group, and its Tag is that group's LiveCallList.
            LiveCallList list = (LiveCallList)((Control)sender).Tag;
            ServerConnection.get().Send("update_calllist_status$" + list.Id.ToString() + "$2");
        }

        /// <summary>
        /// message[2] is the number of phones called and message[3] the number still available. For
        /// example, 30 and 70 give a maximum of 100 and show "30% - 30/100".
        /// </summary>
        void CampaignPhoneCountStatus(string[] message)
        {
            if (message[1] == campaignId.ToString())
            {
                phonesCalled = int.Parse(message[2]);
                phonesAvailable = int.Parse(message[3]);

                // Set before Value, as assigning a Value above the old Maximum would throw.
                progressBarCampaign.Maximum = phonesCalled + phonesAvailable;
                progressBarCampaign.Value = phonesCalled;

                int percent;
                // With no phones at all the percentage is shown as 0 instead of dividing by zero.
                if (progressBarCampaign.Maximum == 0)
                {
                    percent = 0;
                }
                else
                {
                    percent = (int)(((double)progressBarCampaign.Value / progressBarCampaign.Maximum) * 100);
                }

                labelDetails.Text = percent.ToString() + "% - " + progressBarCampaign.Value.ToString() + "/" + progressBarCampaign.Maximum.ToString();


            }
        }
        /// <summary>
        /// message[1] is the campaign id, [2] the phone number, [3] the status id, [4] the call id
        /// and, for new calls, [5] the call list id.
        /// </summary>
        void updatedCall(string[] message)
        {

            if (campaignId == int.Parse(message[1]))
            {
                // Status 1 is a new call: it adds a row, moves the campaign bar on and counts one
                // more call on its call list.
                if (message[3] == "1") //new call
                {
                    DataGridViewRow row = dataGridViewCalls.Rows[dataGridViewCalls.Rows.Add()];
                    row.Cells["ColumnPhoneNumber"].Value = message[2];
                    row.Cells["ColumnCallStatus"].Value = statusFromId(message[3]);
                    row.Cells["ColumnId"].Value = message[4];
                    row.Cells["ColumnLastUpdate"].Value = DateTime.Now.ToString("HH:mm:ss");

                    // Once the bar is full, phonesCalled stops growing, so a new call past the
                    // loaded total leaves the shown count unchanged.
                    if (progressBarCampaign.Value < progressBarCampaign.Maximum)
                    {
                        progressBarCampaign.Value = ++phonesCalled;
                    }

                    UpdateCallListCount(int.Parse(message[5]));

                    int percent = (int)(((double)progressBarCampaign.Value / progressBarCampaign.Maximum) * 100);
                    labelDetails.Text = percent.ToString() + "% - " + progressBarCampaign.Value.ToString() + "/" + progressBarCampaign.Maximum.ToString();

                }
                else
                {
                    // Finds the row by the hidden ColumnId, which holds the id as a string. An id
                    // with no row is ignored.
                    for (int i = 0; i < dataGridViewCalls.Rows.Count; i++)
                    {
                        if (dataGridViewCalls.Rows[i].Cells["ColumnId"].Value.ToString() == message[4])
                        {

                            // Status 5 takes the call out of the grid, while other statuses change
                            // its text, time and colour in place.
                            if (message[3] == "5")
                            {
                                dataGridViewCalls.Rows.RemoveAt(i);
                            }
                            else
                            {
                                dataGridViewCalls.Rows[i].Cells["ColumnCallStatus"].Value = statusFromId(message[3]);
                                dataGridViewCalls.Rows[i].Cells["ColumnLastUpdate"].Value = DateTime.Now.ToString("HH:mm:ss");
                                dataGridViewCalls.Rows[i].DefaultCellStyle.BackColor = colorFromId(message[3]);
                            }
                            // Call ids are expected to be unique, so the search stops at the first
                            // match.
                            return;
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Raises the called count of the group box whose LiveCallList has this id. With callLists
        /// still null, or no matching id, nothing changes.
        /// </summary>
        void UpdateCallListCount(int callListId)
        {
            if (callLists != null)
            {
                for (int i = 0; i < callLists.Count; i++)
                {
                    LiveCallList list = (LiveCallList)callLists[i].Tag;
                    if (list.Id == callListId)
                    {

                        // Called is kept on the LiveCallList in the group's Tag. The label and the
                        // bar are found through the id-based control names set in
                        // GetCallListDetail. The bar stops at its maximum when more calls come than
                        // the list counted at load, such as retried numbers.
                        list.Called++;
                        ((Label)callLists[i].Controls["labelPercent" + list.Id.ToString()]).Text = (int)(((double)list.Called / list.Total) * 100) + " % - " + list.Called.ToString() + "/" + list.Total.ToString();
                        ((ProgressBar)callLists[i].Controls["progressBar" + list.Id.ToString()]).Value = Math.Min(list.Called, list.Total);
                        break;
                    }

                }
            }
        }

        /// <summary>
        /// Colours a call row by the same status codes as statusFromId: Answered is light green,
        /// Requested transfer red, Transferred yellow, and any other code white.
        /// </summary>
        Color colorFromId(string id)
        {
            if (id == "2")
                return Color.LightGreen;
            if (id == "3")
                return Color.Red;
            if (id == "4")
                return Color.Yellow;
            return Color.White;
        }

        /// <summary>
        /// Any code other than 1 to 4, including 5 and unknown values, is shown as "Finished".
        /// </summary>
        string statusFromId(string id)
        {
            if (id == "1")
                return "Started";
            if (id == "2")
                return "Answered";
            if (id == "3")
                return "Requested transfer";
            if (id == "4")
                return "Transferred";
            return "Finished";
        }

        /// <summary>
        /// Each part after the command is a ';'-separated list of key=value fields. Empty parts,
        /// such as one after a trailing '$', are skipped. Single throws when a record has no field,
        /// or more than one field, starting with a key.
        /// </summary>
        void loadCalls(string[] message)
        {
            for (int i = 1; i < message.Length; i++)
            {
                if (message[i] != "")
                {
                    string[] items = message[i].Split(';');
                    // Records are filtered by campaign id here as well, so calls of other
                    // campaigns in the reply are not listed.
                    string campaignIdField = items.Where(s => s.IndexOf("campaign_id=") == 0).Single();
                    if (campaignIdField.Split('=')[1] == campaignId.ToString())
                    {
                        DataGridViewRow row = dataGridViewCalls.Rows[dataGridViewCalls.Rows.Add()];
                        // The value is what lies between the first and second '=' of the field, so
                        // a value holding '=' would be cut short.
                        row.Cells["ColumnPhoneNumber"].Value = items.Where(s => s.IndexOf("phonenumber=") == 0).Single().Split('=')[1];
                        row.Cells["ColumnCallStatus"].Value = statusFromId(items.Where(s => s.IndexOf("status=") == 0).Single().Split('=')[1]);
                        // The prefix test needs "id=" at position 0, so it does not match
                        // "campaign_id=".
                        row.Cells["ColumnId"].Value = items.Where(s => s.IndexOf("id=") == 0).Single().Split('=')[1];
                        row.Cells["ColumnLastUpdate"].Value = DateTime.Now.ToString("HH:mm:ss");
                        row.DefaultCellStyle.BackColor = colorFromId(items.Where(s => s.IndexOf("status=") == 0).Single().Split('=')[1]);

                    }
                }
            }
        }

        /// <summary>
        /// Parses agents in the same key=value form as loadCalls. The status text is shown exactly
        /// as received, without statusFromId.
        /// </summary>
        void loadAgents(string[] message)
        {
            for (int i = 1; i < message.Length; i++)
            {
                if (message[i] != "")
                {
                    string[] items = message[i].Split(';');
                    string campaignIdField = items.Where(s => s.IndexOf("campaign_id=") == 0).Single();
                    if (campaignIdField.Split('=')[1] == campaignId.ToString())
                    {
                        DataGridViewRow row = dataGridViewAgents.Rows[dataGridViewAgents.Rows.Add()];
                        row.Cells["ColumnName"].Value = items.Where(s => s.IndexOf("name=") == 0).Single().Split('=')[1];
                        row.Cells["ColumnAgentPhoneNumber"].Value = items.Where(s => s.IndexOf("phonenumber=") == 0).Single().Split('=')[1];
                        row.Cells["ColumnStatus"].Value = items.Where(s => s.IndexOf("status=") == 0).Single().Split('=')[1];
                    }
                }
            }
        }

        /// <summary>
        /// The five replies can come back in any order: Received handles each on its own, and the
        /// call-list counters cope with calls that come before the call lists.
        /// </summary>
        private void FormLiveMonitoringDetails_Load(object sender, EventArgs e)
        {
            ServerConnection.get().Send("get_connected_agents$" + campaignId.ToString());
            ServerConnection.get().Send("get_current_calls$" + campaignId.ToString());
            ServerConnection.get().Send("get_day_status$" + campaignId.ToString());
            ServerConnection.get().Send("get_calllist_detail$" + campaignId.ToString());
            ServerConnection.get().Send("get_campaign_status_id$" + campaignId.ToString());
        }

        /// <summary>
        /// Opens the ratio dialog prefilled with the current values. On OK it keeps the new values
        /// locally and sends ratio and agent count to the server.
        /// </summary>
        private void buttonCallRatio_Click(object sender, EventArgs e)
        {
            FormGetCallRatio form = new FormGetCallRatio();
            form.numericUpDownAgents.Value = agentCount;
            form.numericUpDownCallRatio.Value = (decimal)callRatio;

            if (form.ShowDialog() == DialogResult.OK)
            {
                agentCount = (int)form.numericUpDownAgents.Value;
                callRatio = (float)form.numericUpDownCallRatio.Value;
                ServerConnection.get().Send("update_campaign_callratio$" + campaignId.ToString() + "$" + form.numericUpDownCallRatio.Value.ToString() + "$" + form.numericUpDownAgents.Value.ToString());
                // Makes the server's update_campaign_callratio echo for this campaign show
                // "Updated" once.
                updatedCallRatio = true;
            }

        }

        /// <summary>
        /// The calls grid uses full-row selection, so the first selected row gives the call whose
        /// hidden id is passed to FormMonitorPhone.
        /// </summary>
        private void buttonMonitor_Click(object sender, EventArgs e)
        {

            if (dataGridViewCalls.SelectedRows.Count == 0)
            {
                MessageBox.Show("Selected a call before clicking monitor. ", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            FormMonitorPhone form = new FormMonitorPhone(dataGridViewCalls.SelectedRows[0].Cells["ColumnId"].Value.ToString());
            form.Show();
        }

        private void buttonStart_Click(object sender, EventArgs e)
        {
            // Asks the server for status 1. The label changes only when the server pushes
            // update_campaign_status back.
            ServerConnection.get().Send("set_campaignstatus$" + campaignId.ToString() + "$1");
        }

        private void buttonStop_Click(object sender, EventArgs e)
        {
            // Asks the server for status 6, shown as "Stopped" once the server confirms it.
            ServerConnection.get().Send("set_campaignstatus$" + campaignId.ToString() + "$6");
        }

        private void FormLiveMonitoringDetails_FormClosing(object sender, FormClosingEventArgs e)
        {
            // ServerConnection.get() keeps the same connection beyond this form, so without this
            // the closed form would still receive every message.
            ServerConnection.get().Received -= Received;
        }
    }
}
