/*
 * Builds a call script from one semicolon-separated record of key=value fields, taking its id,
 * name, status name, status id and client id. ToString returns only the name.
 */
using System;
using System.Linq;
using MySql.Data.MySqlClient;
using System.Windows.Forms;

namespace DialerClient
{
    class CallScript
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string StatusName { get; set; }
        public int StatusId { get; set; }
        public int ClientId { get; set; }

        public CallScript()
        {
            // StatusName stays null and StatusId and ClientId stay 0 here.
            Id = 0;
            Name = "";
        }

        public CallScript(String text)
        {
            String[] fields = text.Split(';');
            // Each key must start exactly one field, or Single throws; "client_id=" does not start
            // with "id=", so the two keys never match each other.
            this.Id = int.Parse(fields.Where(s => s.IndexOf("id=") == 0).Single().Split('=')[1]);
            // The split limit of 2 keeps any '=' inside the name, so "name=a=b" gives "a=b"; the
            // other fields keep only the text before a second '='.
            this.Name = fields.Where(s => s.IndexOf("name=") == 0).Single().Split(new char[] { '=' }, 2)[1];
            this.StatusName = fields.Where(s => s.IndexOf("callscriptstatus_name=") == 0).Single().Split('=')[1];
            this.StatusId = int.Parse(fields.Where(s => s.IndexOf("callscriptstatus_id=") == 0).Single().Split('=')[1]);
            this.ClientId = int.Parse(fields.Where(s => s.IndexOf("client_id=") == 0).Single().Split('=')[1]);
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
