using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace DialerServer
{
    /// <summary>
    /// The stand-in's state: the seeded records, read from the data file, and what clients add.
    /// Every access locks the store.
    /// </summary>
    class Store
    {
        public readonly object Lock = new object();
        public readonly List<string[]> Seed = new List<string[]>();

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
    }
}
