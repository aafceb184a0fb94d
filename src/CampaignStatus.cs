/*
 * Builds a campaign status from a semicolon-separated key=value record with id, name and
 * description, and shows it by name.
 */
using System;
using System.Linq;
using MySql.Data.MySqlClient;
using System.Windows.Forms;

namespace DialerClient
{
    class CampaignStatus
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }

        public CampaignStatus()
        {
        }
        public CampaignStatus(String text)
        {
            String[] fields = text.Split(';');
            this.Id = int.Parse(fields.Where(s => s.IndexOf("id=") == 0).Single().Split('=')[1]);
            this.Name = fields.Where(s => s.IndexOf("name=") == 0).Single().Split('=')[1];
            // Every key must start exactly one field or Single throws; with no split limit,
            // "description=a=b" gives only "a".
            this.Description = fields.Where(s => s.IndexOf("description=") == 0).Single().Split('=')[1];
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
