using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace DialerServer
{
    /// <summary>
    /// A plain stand-in for the telephony the real server drives. While a campaign is Ongoing it
    /// calls, one at a time, the valid numbers of its usable call lists, by priority, skipping the
    /// client's DNC numbers; each call is pushed as it moves through 1 started, 2 answered, 3 and
    /// 4 transfer (when the script transfers) and 5 finished, and is then written to the call log.
    /// With no number left the campaign is Finished.
    /// Phone states: 0 valid, 1 called successfully, 2 answering machine, 3 call started,
    /// 4 error, 5 do not call.
    /// </summary>
    class Dialer
    {
        public static int StepMilliseconds = 700;
        static int lastCallId;

        readonly Store store;
        readonly Record campaign;

        public Dialer(Store store, Record campaign)
        {
            this.store = store;
            this.campaign = campaign;
        }

        void Push(string message)
        {
            store.Push(campaign.ClientId, message);
        }

        /// <summary>
        /// False once the campaign is no longer Ongoing, when this dialer gives up its place.
        /// </summary>
        bool Ongoing()
        {
            lock (store.Lock)
            {
                if (campaign["campaignstatus_id"] == "3")
                    return true;
                store.Dialing.Remove(campaign.Id);
                return false;
            }
        }

        /// <summary>
        /// The campaign's next valid number; DNC numbers met on the way are marked and skipped.
        /// </summary>
        Record NextPhone()
        {
            lock (store.Lock)
            {
                var dnc = store.Of("clientdnc", campaign.ClientId).Select(d => d["phonenumber"]).ToList();
                var lists = store.Of("calllist", campaign.ClientId)
                    .Where(l => l["campaign_id"] == campaign.Id.ToString() && l["callliststatus_id"] == "1")
                    .OrderByDescending(l => int.Parse(l["priority"])).ThenBy(l => l.Id).Select(l => l.Id.ToString()).ToList();
                foreach (string list in lists)
                {
                    foreach (Record phone in store.Items("phone").Where(p => p["calllist_id"] == list && p["state"] == "0"))
                    {
                        if (dnc.Contains(phone["phonenumber"]))
                        {
                            phone["state"] = "5";
                            continue;
                        }
                        phone["state"] = "3";
                        return phone;
                    }
                }
                return null;
            }
        }

        public void Run()
        {
            int call = 0;
            while (Ongoing())
            {
                Record phone = NextPhone();
                if (phone == null)
                {
                    lock (store.Lock)
                    {
                        campaign["campaignstatus_id"] = "5";
                        store.Dialing.Remove(campaign.Id);
                    }
                    Push("update_campaign_status$" + campaign.Id + "$5");
                    Console.WriteLine("campaign " + campaign.Id + " finished");
                    return;
                }
                Dial(phone, call++);
            }
        }

        void Dial(Record phone, int call)
        {
            int callId = Interlocked.Increment(ref lastCallId);
            DateTime started = DateTime.Now;
            string number = phone["phonenumber"], list = phone["calllist_id"];
            Record script;
            string[] agent, receivePhone, result;
            lock (store.Lock)
            {
                script = store.Find("callscript", campaign.ClientId, campaign["callscript_id"]);
                string[][] agents = store.Seeded("agent").Where(a => a[0] == campaign.ClientId.ToString()).ToArray();
                string[][] phones = store.Seeded("receivephone").Where(p => p[0] == campaign.ClientId.ToString()).ToArray();
                string[][] results = store.Seeded("result").ToArray();
                agent = agents[call % agents.Length];
                receivePhone = phones[call % phones.Length];
                result = results[callId % results.Length];
            }
            bool transfer = script != null && script["autotransfer"] == "1" && result[3] == "1";
            Console.WriteLine("CALL " + callId + " of campaign " + campaign.Id + " to " + number);
            lock (store.Lock) { store.Calls[callId] = new[] { campaign.Id.ToString(), number, "1", callId.ToString() }; }
            foreach (string status in transfer ? new[] { "1", "2", "3", "4", "5" } : new[] { "1", "2", "5" })
            {
                lock (store.Lock)
                {
                    store.Calls[callId][2] = status;
                    if (status == "5")
                        store.Calls.Remove(callId);
                }
                Push("call_updated$" + campaign.Id + "$" + number + "$" + status + "$" + callId + "$" + list);
                if (status != "5")
                    Thread.Sleep(StepMilliseconds);
            }
            // The call's length is simulated from the number, so the reports can be checked.
            int duration = 20 + int.Parse(number.Substring(number.Length - 2));
            lock (store.Lock)
            {
                phone["state"] = result[3];
                store.Add("calllog", campaign.ClientId, "campaign_id=" + campaign.Id + ";calllist_id=" + list + ";phonenumber=" + number +
                    ";date=" + started.ToString("yyyy-MM-dd HH:mm:ss") + ";duration=" + duration + ";transferduration=" + (transfer ? 15 : 0) +
                    ";agent_id=" + agent[1] + ";receivephone_id=" + receivePhone[1] + ";result_id=" + result[0] + ";externalreference=" + phone["externalreferenceid"]);
            }
        }
    }
}
