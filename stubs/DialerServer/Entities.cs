// Part of the dialer stand-in (see Program.cs): the list windows' records as it answers them.
using System;
using System.Linq;

namespace DialerServer
{
    /// <summary>
    /// How each list window's items are answered: the records the client's AddItem parses.
    /// </summary>
    static class Entities
    {
        public static readonly string[] Names = { "campaign", "calllist", "callscript", "clientdnc", "message" };

        public static readonly string[] CampaignStatuses = { "", "Ready", "Waiting start date", "Ongoing", "Pending script", "Finished", "Stopped" };

        /// <summary>
        /// A call script is Pending when saved and Valid a few seconds later.
        /// </summary>
        public static readonly TimeSpan ScriptCheck = TimeSpan.FromSeconds(5);

        static readonly string[] stepTypes = { "", "Field text to speech", "Text to speech", "Sound file", "Recorded with phone", "Recorded directly" };

        /// <summary>
        /// A message's steps as its detail dialog reads them: "$typeId;type name;detail;detail2"
        /// each, in order. The steps were sent as the count, then type, detail and detail2 of each.
        /// </summary>
        public static string Steps(Record message)
        {
            string steps = "";
            for (int i = 1; i + 2 < message.Parts.Count; i += 3)
                steps += "$" + message.Parts[i] + ";" + stepTypes[int.Parse(message.Parts[i])] + ";" + message.Parts[i + 1] + ";" + message.Parts[i + 2];
            return steps;
        }

        static string Stamp(DateTime d)
        {
            return d.ToString("yyyy-MM-dd HH:mm:ss");
        }

        public static string Render(Store store, string entity, Record r)
        {
            switch (entity)
            {
                case "campaign":
                    string[] type = store.Seeded("campaigntype").FirstOrDefault(t => t[0] == r["campaigntype_id"]);
                    Record script = store.Find("callscript", r.ClientId, r["callscript_id"]);
                    int status = int.Parse(r["campaignstatus_id"]);
                    return "id=" + r.Id + ";name=" + r["name"] + ";campaignstatus_id=" + status + ";campaignstatus_name=" + CampaignStatuses[status] +
                        ";campaigntype_id=" + r["campaigntype_id"] + ";campaigntype_name=" + (type == null ? "null" : type[1]) +
                        ";callscript_id=" + r["callscript_id"] + ";callscript_name=" + (script == null ? "null" : script["name"]) +
                        ";callerid=" + r["callerid"] + ";callratio=" + r["callratio"] + ";begindate=" + r["begindate"] + ";enddate=" + r["enddate"] +
                        ";validtimebegin=" + r["validtimebegin"] + ";validtimeend=" + r["validtimeend"] + ";maxcallsperminute=" + r["maxcallsperminute"] +
                        ";agentcount=" + r["agentcount"] + ";agent_single_number=" + r["agent_single_number"] + ";created=" + Stamp(r.Created) + ";updated=" + Stamp(r.Updated);
                case "calllist":
                    Record campaign = store.Find("campaign", r.ClientId, r["campaign_id"]);
                    int numbers = store.Items("phone").Count(p => p["calllist_id"] == r.Id.ToString());
                    int called = store.Items("phone").Count(p => p["calllist_id"] == r.Id.ToString() && p["state"] != "0");
                    return "id=" + r.Id + ";name=" + r["name"] + ";callliststatus_id=" + r["callliststatus_id"] +
                        ";callliststatus_name=" + (r["callliststatus_id"] == "1" ? "Usable" : "Unusable") + ";campaign_id=" + r["campaign_id"] +
                        ";campaign_name=" + (campaign == null ? "null" : campaign["name"]) + ";priority=" + r["priority"] +
                        ";numbers=" + numbers + ";called=" + called + ";notcalled=" + (numbers - called) + ";created=" + Stamp(r.Created);
                case "callscript":
                    bool valid = DateTime.Now - r.Updated >= ScriptCheck;
                    return "id=" + r.Id + ";name=" + r["name"] + ";description=" + r["description"] +
                        ";callscriptstatus_name=" + (valid ? "Valid" : "Pending") + ";callscriptstatus_id=" + (valid ? "1" : "2") +
                        ";autotransfer=" + r["autotransfer"] + ";usemusiconhold=" + r["usemusiconhold"] + ";client_id=" + r.ClientId;
                case "clientdnc":
                    return "id=" + r.Id + ";phonenumber=" + r["phonenumber"];
                default:
                    return "id=" + r.Id + ";name=" + r["name"] + ";description=" + r["description"];
            }
        }
    }
}
