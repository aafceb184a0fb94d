// Part of the dialer stand-in (see Program.cs): one client connection and its requests.
using System;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using DialerClient;

namespace DialerServer
{
    /// <summary>
    /// One client connection: reads a request a line, answers it, and can push messages.
    /// </summary>
    class Session
    {
        private readonly TcpClient client;
        private readonly Store store;
        private readonly StreamWriter writer;
        public int ClientId { get; private set; }
        public string Username { get; private set; }

        public Session(TcpClient client, Store store)
        {
            this.client = client;
            this.store = store;
            writer = new StreamWriter(client.GetStream(), Encoding.ASCII) { NewLine = "\n", AutoFlush = true };
        }

        public void Send(string text)
        {
            lock (writer)
            {
                writer.WriteLine(Security.Encrypt(text, false));
            }
        }

        public void Run()
        {
            StreamReader reader = new StreamReader(client.GetStream(), Encoding.ASCII);
            try
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    if (line == "")
                        continue;
                    string text = Security.Decrypt(line, false);
                    Console.WriteLine("[" + (Username ?? "-") + "] " + text);
                    if (!Handle(text.Split('$')))
                        break;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("connection error: " + ex.Message);
            }
            finally
            {
                lock (store.Lock) { store.Sessions.Remove(this); }
                client.Close();
                Console.WriteLine("[" + (Username ?? "-") + "] disconnected");
            }
        }

        /// <summary>
        /// Answers one request; false ends the connection.
        /// </summary>
        private bool Handle(string[] m)
        {
            switch (m[0])
            {
                case "ping":
                    Send("pong");
                    return true;
                case "quit":
                    return false;
                case "login":
                    Login(m);
                    return true;
            }
            if (Username == null)
            {
                Send(m[0] + "$error$Please log in first.");
                return true;
            }
            if (HandleEntity(m))
                return true;
            switch (m[0])
            {
                case "get_callscripts_campaign":
                case "get_calllists_billreport":
                    string listed = m[0] == "get_callscripts_campaign" ? "callscript" : "calllist";
                    lock (store.Lock)
                    {
                        Send(m[0] + string.Concat(store.Of(listed, ClientId).Select(r => "$" + Entities.Render(store, listed, r))));
                    }
                    break;
                case "get_campaigntypes_campaign":
                    Send(m[0] + string.Concat(store.Seeded("campaigntype").Select(t => "$id=" + t[0] + ";name=" + t[1] + ";description=" + t[2])));
                    break;
                case "get_receivephones":
                    Send(m[0] + string.Concat(store.Seeded("receivephone").Where(p => p[0] == ClientId.ToString())
                        .Select(p => "$id=" + p[1] + ";phonename=" + p[2] + ";phonenumber=" + p[3])));
                    break;
                case "test_callscript":
                    lock (store.Lock)
                    {
                        Record script = store.Find("callscript", ClientId, m[1]);
                        if (script == null)
                        {
                            Send(m[0] + "$error$No such call script.");
                            break;
                        }
                        Console.WriteLine("TEST CALL of call script " + script.Id + " (" + script["name"] + ") to " + m[2]);
                        Send(m[0] + "$" + script.Id + "$Test call of '" + script["name"] + "' placed to " + m[2] + ".");
                    }
                    break;
                case "get_campaigns_import_client":
                    lock (store.Lock)
                    {
                        Send(m[0] + string.Concat(store.Of("campaign", ClientId).Select(c => "$" + c.Id + ";" + c["name"])));
                    }
                    break;
                case "get_externalreferences_import_client":
                    Send(m[0] + string.Concat(store.Seeded("externalreference").Select(r => "$" + r[0] + ";" + r[1])));
                    break;
                case "get_invalid_phones":
                    lock (store.Lock)
                    {
                        // 1: every phone of the client's lists; 3: those of one campaign's lists.
                        var lists = store.Of("calllist", ClientId).Where(l => m[1] == "1" || l["campaign_id"] == m[2]).Select(l => l.Id.ToString()).ToList();
                        Send(m[0] + string.Concat(store.Items("phone").Where(p => lists.Contains(p["calllist_id"])).Select(p => "$" + p["phonenumber"]).Distinct()));
                    }
                    break;
                case "import_calllist":
                    ImportCallList(m);
                    break;
                case "set_campaignstatus":
                case "get_connected_agents":
                case "get_current_calls":
                case "get_day_status":
                case "get_calllist_detail":
                case "get_campaign_status_id":
                case "update_campaign_callratio":
                case "update_calllist_status":
                case "monitor_call":
                    LiveMonitoring(m);
                    break;
                case "get_agents":
                    Send(m[0] + string.Concat(store.Seeded("agent").Where(a => a[0] == ClientId.ToString()).Select(a => "$id=" + a[1] + ";name=" + a[2] + ";username=" + a[3])));
                    break;
                case "get_results":
                    Send(m[0] + string.Concat(store.Seeded("result").Select(r => "$id=" + r[0] + ";name=" + r[1] + ";description=" + r[2])));
                    break;
                case "get_campaigns_calllogreport":
                case "get_campaigns_campaignresultsreport":
                    lock (store.Lock)
                    {
                        Send(m[0] + string.Concat(store.Of("campaign", ClientId).Select(c => "$campaign_id=" + c.Id + ";campaign_name=" + c["name"] +
                            ";callednumbers=" + store.Of("calllog", ClientId).Count(l => l["campaign_id"] == c.Id.ToString()))));
                    }
                    break;
                case "get_calllogreport":
                    lock (store.Lock) { Send(Reports.CallLog(store, ClientId, m)); }
                    break;
                case "get_billing_report_by_calllist":
                    lock (store.Lock) { Send(Reports.Billing(store, ClientId, m)); }
                    break;
                case "get_campaignresultsreport":
                    lock (store.Lock) { Send(Reports.CampaignResults(store, ClientId, m)); }
                    break;
                case "get_message_detail":
                    lock (store.Lock)
                    {
                        Record message = store.Find("message", ClientId, m[1]);
                        Send(m[0] + (message == null ? "" : Entities.Steps(message)));
                    }
                    break;
                case "record_callscript":
                    // Stands in for the call that records a message with the phone: the
                    // recording is reported finished a little later.
                    Console.WriteLine("RECORDING CALL to " + m[2] + " into " + m[3]);
                    string file = m[3];
                    new Thread(() => { Thread.Sleep(2000); Send("recording_status$finished$1$" + file); }) { IsBackground = true }.Start();
                    break;
                case "report_bug":
                    Console.WriteLine("BUG REPORT from " + Username + ": " + string.Join("$", m.Skip(1)));
                    Send("report_bug$received");
                    break;
                default:
                    Console.WriteLine("unhandled request: " + m[0]);
                    break;
            }
            return true;
        }

        /// <summary>
        /// get_&lt;entity&gt;s, add_&lt;entity&gt;, edit_&lt;entity&gt; and delete_&lt;entity&gt; of the
        /// list windows, on the logged-in client's items only.
        /// </summary>
        private bool HandleEntity(string[] m)
        {
            string entity = Entities.Names.FirstOrDefault(e => new[] { "get_" + e + "s", "add_" + e, "edit_" + e, "delete_" + e }.Contains(m[0]));
            if (entity == null)
                return false;
            lock (store.Lock)
            {
                if (m[0] == "get_" + entity + "s")
                {
                    Send(m[0] + string.Concat(store.Of(entity, ClientId).Select(r => "$" + Entities.Render(store, entity, r))));
                }
                else if (m[0] == "add_" + entity)
                {
                    Record r = store.Add(entity, ClientId, m[1]);
                    if (entity == "campaign")
                        r["campaignstatus_id"] = "6";
                    Send(m[0] + "$" + r.Id);
                }
                else
                {
                    Record r = store.Find(entity, ClientId, m[1]);
                    if (r == null)
                        Send(m[0] + "$error$No such " + entity + ".");
                    else if (m[0] == "edit_" + entity)
                    {
                        r.Set(m[2]);
                        Send(m[0] + "$" + r.Id);
                    }
                    else
                    {
                        store.Items(entity).Remove(r);
                        if (entity == "campaign")
                        {
                            // Its dialing stops, and its call lists and their numbers go; the call
                            // log stays.
                            r["campaignstatus_id"] = "6";
                            var lists = store.Of("calllist", ClientId).Where(l => l["campaign_id"] == r.Id.ToString()).ToList();
                            store.Items("calllist").RemoveAll(lists.Contains);
                            store.Items("phone").RemoveAll(p => lists.Any(l => l.Id.ToString() == p["calllist_id"]));
                        }
                        Send(m[0] + "$" + r.Id);
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// import_calllist$&lt;name&gt;;&lt;campaignId&gt;;&lt;externalReferenceId&gt;$record;key=value…$…:
        /// a new usable call list of priority 1 under the campaign, one phone a number.
        /// </summary>
        private void ImportCallList(string[] m)
        {
            string[] head = m[1].Split(';');
            lock (store.Lock)
            {
                if (store.Find("campaign", ClientId, head[1]) == null)
                {
                    Send(m[0] + "$error$No such campaign.");
                    return;
                }
                Record list = store.Add("calllist", ClientId, "name=" + head[0] + ";campaign_id=" + head[1] + ";externalreference_id=" + head[2] + ";priority=1;callliststatus_id=1");
                foreach (string record in m.Skip(2).Where(r => r.StartsWith("record")))
                {
                    Record fields = new Record();
                    fields.Set(record);
                    foreach (string number in fields["phonenumber"].Split(','))
                    {
                        Record phone = store.Add("phone", ClientId, record);
                        phone["phonenumber"] = number;
                        phone["calllist_id"] = list.Id.ToString();
                        phone["state"] = "0";
                    }
                }
                Console.WriteLine("IMPORTED call list " + list.Id + " (" + head[0] + ") with " + store.Items("phone").Count(p => p["calllist_id"] == list.Id.ToString()) + " numbers");
                Send(m[0] + "$" + list.Id);
            }
        }

        /// <summary>
        /// The live monitoring requests; m[1] is the campaign id, or the call list or call id.
        /// </summary>
        private void LiveMonitoring(string[] m)
        {
            lock (store.Lock)
            {
                Record campaign = store.Find("campaign", ClientId, m[1]);
                if (m[0] == "update_calllist_status")
                {
                    Record list = store.Find("calllist", ClientId, m[1]);
                    if (list != null)
                        list["callliststatus_id"] = m[2];
                    Send(m[0] + "$" + m[1]);
                    return;
                }
                if (m[0] == "monitor_call")
                {
                    Console.WriteLine("MONITOR call " + m[1] + " from " + (m[2] == "1" ? "registered phone " : "number ") + m[3]);
                    return;
                }
                if (campaign == null)
                {
                    Send(m[0] + "$error$No such campaign.");
                    return;
                }
                string id = campaign.Id.ToString();
                var lists = store.Of("calllist", ClientId).Where(l => l["campaign_id"] == id).ToList();
                var phones = store.Items("phone").Where(p => lists.Any(l => l.Id.ToString() == p["calllist_id"])).ToList();
                switch (m[0])
                {
                    case "set_campaignstatus":
                        string status = m[2] == "1" ? "3" : "6";
                        bool start = status == "3" && campaign["campaignstatus_id"] != "3";
                        campaign["campaignstatus_id"] = status;
                        store.Push(ClientId, "update_campaign_status$" + id + "$" + status);
                        // One dialer a campaign: one still finishing its call after a Stop goes on.
                        if (start && store.Dialing.Add(campaign.Id))
                            new Thread(new Dialer(store, campaign).Run) { IsBackground = true }.Start();
                        break;
                    case "get_connected_agents":
                        Send(m[0] + (campaign["campaignstatus_id"] != "3" ? "" : string.Concat(store.Seeded("agent").Where(a => a[0] == ClientId.ToString())
                            .Take(int.Parse(campaign["agentcount"])).Select(a => "$campaign_id=" + id + ";name=" + a[2] + ";phonenumber=" + a[4] + ";status=Available"))));
                        break;
                    case "get_current_calls":
                        Send(m[0] + string.Concat(store.Calls.Values.Where(c => c[0] == id).Select(c => "$campaign_id=" + c[0] + ";phonenumber=" + c[1] + ";status=" + c[2] + ";id=" + c[3])));
                        break;
                    case "get_day_status":
                        int available = phones.Count(p => p["state"] == "0" && lists.Single(l => l.Id.ToString() == p["calllist_id"])["callliststatus_id"] == "1");
                        Send(m[0] + "$" + id + "$" + phones.Count(p => p["state"] != "0") + "$" + available);
                        break;
                    case "get_calllist_detail":
                        Send(m[0] + "$" + id + string.Concat(lists.Select(l => "$" + l.Id + ";" + l["name"] +
                            string.Concat(new[] { "0", "1", "2", "3", "4", "5" }.Select(state => ";" + phones.Count(p => p["calllist_id"] == l.Id.ToString() && p["state"] == state))))));
                        break;
                    case "get_campaign_status_id":
                        Send(m[0] + "$" + id + "$" + campaign["campaignstatus_id"]);
                        break;
                    case "update_campaign_callratio":
                        campaign["callratio"] = m[2];
                        campaign["agentcount"] = m[3];
                        Console.WriteLine("CALL RATIO of campaign " + id + ": " + m[2] + " with " + m[3] + " agents");
                        Send(m[0] + "$" + id);
                        break;
                }
            }
        }

        private void Login(string[] m)
        {
            string[] login;
            lock (store.Lock)
            {
                login = store.Seeded("login").FirstOrDefault(l => m.Length > 2 && l[1] == m[1] && l[2] == m[2]);
            }
            if (login == null)
            {
                Send("login$0$Wrong user name or password.");
                return;
            }
            ClientId = int.Parse(login[0]);
            Username = login[1];
            lock (store.Lock) { store.Sessions.Add(this); }
            Send("login$1$" + ClientId);
        }
    }
}
