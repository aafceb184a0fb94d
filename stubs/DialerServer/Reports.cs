// Part of the dialer stand-in (see Program.cs): the report answers.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace DialerServer
{
    /// <summary>
    /// The report answers, computed from the client's call log that the dialing writes.
    /// </summary>
    static class Reports
    {
        /// <summary>
        /// The request's "key=value" parts by key.
        /// </summary>
        static Dictionary<string, string> Filters(string[] m)
        {
            return m.Skip(1).Where(p => p.Contains('=')).ToDictionary(p => p.Substring(0, p.IndexOf('=')), p => p.Substring(p.IndexOf('=') + 1));
        }

        static bool In(Dictionary<string, string> filters, string key, string value)
        {
            return filters[key].Split(';').Contains(value);
        }

        /// <summary>
        /// The client's calls between begin and end, both to the minute.
        /// </summary>
        static IEnumerable<Record> Calls(Store store, int clientId, Dictionary<string, string> filters)
        {
            DateTime begin = DateTime.ParseExact(filters["begin"], "yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture);
            DateTime end = DateTime.ParseExact(filters["end"], "yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture).AddMinutes(1);
            return store.Of("calllog", clientId).Where(c =>
            {
                DateTime date = DateTime.ParseExact(c["date"], "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
                return date >= begin && date < end;
            });
        }

        static string Seeded(Store store, string kind, int idIndex, string id, int field)
        {
            string[] r = store.Seeded(kind).FirstOrDefault(s => s[idIndex] == id);
            return r == null ? "null" : r[field];
        }

        public static string CallLog(Store store, int clientId, string[] m)
        {
            var f = Filters(m);
            var calls = Calls(store, clientId, f).Where(c => In(f, "results", c["result_id"]) && In(f, "agents", c["agent_id"]) &&
                In(f, "receivephones", c["receivephone_id"]) && In(f, "campaigns", c["campaign_id"]) &&
                (!f.ContainsKey("phone") || c["phonenumber"] == f["phone"]) &&
                (!f.ContainsKey("minimum") || int.Parse(c["duration"]) >= int.Parse(f["minimum"])) &&
                (!f.ContainsKey("maximum") || int.Parse(c["duration"]) <= int.Parse(f["maximum"])));
            return m[0] + string.Concat(calls.Select(c => "$callphone_number=" + c["phonenumber"] + ";externalreference_id=" + (c["externalreference"] == "" ? "null" : c["externalreference"]) +
                ";date=" + c["date"] + ";duration=" + c["duration"] + ";transferduration=" + c["transferduration"] +
                ";agent_name=" + Seeded(store, "agent", 1, c["agent_id"], 2) + ";receivephone_name=" + Seeded(store, "receivephone", 1, c["receivephone_id"], 2) +
                ";receivephone_number=" + Seeded(store, "receivephone", 1, c["receivephone_id"], 3) + ";additionalinformation=null" +
                ";calllogresult_name=" + Seeded(store, "result", 0, c["result_id"], 1)));
        }

        public static string Billing(Store store, int clientId, string[] m)
        {
            var f = Filters(m);
            decimal rate = decimal.Parse(Seeded(store, "rate", 0, clientId.ToString(), 1), CultureInfo.InvariantCulture);
            var calls = Calls(store, clientId, f).ToList();
            string reply = m[0];
            foreach (Record list in store.Of("calllist", clientId).Where(l => In(f, "calllists", l.Id.ToString())))
            {
                var listCalls = calls.Where(c => c["calllist_id"] == list.Id.ToString()).ToList();
                if (listCalls.Count == 0)
                    continue;
                Record campaign = store.Find("campaign", clientId, list["campaign_id"]);
                int duration = listCalls.Sum(c => int.Parse(c["duration"]));
                int transfer = listCalls.Sum(c => int.Parse(c["transferduration"]));
                reply += "$campaign_name=" + campaign["name"] + ";calllist_name=" + list["name"] +
                    ";campaign_status=" + Entities.CampaignStatuses[int.Parse(campaign["campaignstatus_id"])] +
                    ";calllist_status=" + (list["callliststatus_id"] == "1" ? "Usable" : "Unusable") + ";calls=" + listCalls.Count +
                    ";duration=" + duration + ";transferduration=" + transfer +
                    ";callcost=" + Math.Round(duration * rate / 60, 4).ToString("0.0000", CultureInfo.InvariantCulture) +
                    ";transfercost=" + Math.Round(transfer * rate / 60, 4).ToString("0.0000", CultureInfo.InvariantCulture) +
                    ";rate=" + rate.ToString("0.0000", CultureInfo.InvariantCulture);
            }
            return reply;
        }

        public static string CampaignResults(Store store, int clientId, string[] m)
        {
            var f = Filters(m);
            var groups = Calls(store, clientId, f).Where(c => In(f, "campaigns", c["campaign_id"]))
                .GroupBy(c => new { campaign = c["campaign_id"], result = c["result_id"] }).OrderBy(g => int.Parse(g.Key.campaign)).ThenBy(g => int.Parse(g.Key.result));
            return m[0] + string.Concat(groups.Select(g => "$campaign_name=" + store.Find("campaign", clientId, g.Key.campaign)["name"] +
                ";result_name=" + Seeded(store, "result", 0, g.Key.result, 1) + ";calls=" + g.Count()));
        }
    }
}
