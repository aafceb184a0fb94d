// Part of the dialer stand-in (see Program.cs): its in-memory state and seeded data.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace DialerServer
{
    /// <summary>
    /// One stored item of a client: its fields as the client sent them, "key=value" pairs.
    /// </summary>
    class Record
    {
        public int Id;
        public int ClientId;
        public Dictionary<string, string> Fields = new Dictionary<string, string>();
        /// <summary>
        /// The parts that are not "key=value", in order (a message's steps).
        /// </summary>
        public List<string> Parts = new List<string>();
        public DateTime Created = DateTime.Now;
        public DateTime Updated = DateTime.Now;

        public string this[string key]
        {
            get { string v; return Fields.TryGetValue(key, out v) ? v : "null"; }
            set { Fields[key] = value; }
        }

        /// <summary>
        /// Takes the fields of "key=value;key=value"; a value is all that follows the first '='.
        /// A message's step count, its first part with no '=', is kept in Parts with the type,
        /// detail and detail2 of each step that follow it, whatever they hold.
        /// </summary>
        public void Set(string fields)
        {
            List<string> parts = fields.Split(';').ToList();
            int count, at = parts.FindIndex(p => !p.Contains('='));
            if (at >= 0 && int.TryParse(parts[at], out count))
            {
                Parts = parts.GetRange(at, Math.Min(1 + 3 * count, parts.Count - at));
                parts.RemoveRange(at, Parts.Count);
            }
            else
                Parts = parts.Where(p => !p.Contains('=')).ToList();
            foreach (string pair in parts.Where(p => p.Contains('=')))
                Fields[pair.Substring(0, pair.IndexOf('='))] = pair.Substring(pair.IndexOf('=') + 1);
            Updated = DateTime.Now;
        }
    }

    /// <summary>
    /// The stand-in's state: the seeded records, read from the data file, and the items clients
    /// store, by entity name. Every access locks the store.
    /// </summary>
    class Store
    {
        public readonly object Lock = new object();
        public readonly List<string[]> Seed = new List<string[]>();
        private readonly Dictionary<string, List<Record>> items = new Dictionary<string, List<Record>>();
        private int lastId;
        public readonly List<Session> Sessions = new List<Session>();
        /// <summary>
        /// Calls in progress by call id: campaign id, number, status, call id.
        /// </summary>
        public readonly Dictionary<int, string[]> Calls = new Dictionary<int, string[]>();
        /// <summary>
        /// The campaigns that have a dialer running.
        /// </summary>
        public readonly HashSet<int> Dialing = new HashSet<int>();

        /// <summary>
        /// Sends a message to every session of the client.
        /// </summary>
        public void Push(int clientId, string message)
        {
            Session[] sessions;
            lock (Lock) { sessions = Sessions.Where(s => s.ClientId == clientId).ToArray(); }
            foreach (Session s in sessions)
                s.Send(message);
        }

        public Store(string file)
        {
            foreach (string line in File.ReadAllLines(file))
            {
                if (line.Trim() != "" && !line.StartsWith("#"))
                    Seed.Add(line.Split('|'));
            }
        }

        /// <summary>
        /// The seeded records of one kind, without the kind.
        /// </summary>
        public IEnumerable<string[]> Seeded(string kind)
        {
            return Seed.Where(r => r[0] == kind).Select(r => r.Skip(1).ToArray());
        }

        public List<Record> Items(string entity)
        {
            List<Record> list;
            if (!items.TryGetValue(entity, out list))
                items[entity] = list = new List<Record>();
            return list;
        }

        /// <summary>
        /// The client's items of an entity, in the order they were added.
        /// </summary>
        public IEnumerable<Record> Of(string entity, int clientId)
        {
            return Items(entity).Where(r => r.ClientId == clientId);
        }

        public Record Find(string entity, int clientId, string id)
        {
            return Of(entity, clientId).FirstOrDefault(r => r.Id.ToString() == id);
        }

        public Record Add(string entity, int clientId, string fields)
        {
            Record record = new Record { Id = ++lastId, ClientId = clientId };
            record.Set(fields);
            Items(entity).Add(record);
            return record;
        }
    }
}
