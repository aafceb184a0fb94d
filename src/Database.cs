/*
 * Gives out open MySQL connections built from the server, database, username and password read
 * through Settings.
 */
using System;
using MySql.Data.MySqlClient;
using System.Windows.Forms;

namespace DialerClient
{
    static class Database
    {
        private static MySqlConnection connection;

        public static MySqlConnection Connection
        {
            get
            {
                // Every read makes and opens a new connection and replaces the stored reference,
                // so each caller owns the one it gets and must close it.
                connection = new MySqlConnection(getConnectionString());
                connection.Open();
                return connection;
            }
        }

        private static string getConnectionString()
        {
            String connectionString = "Server=" + Settings.readString("server") + ";" +
               "Database=" + Settings.readString("database") + ";" +
               "Uid=" + Settings.readString("username") + ";" +
               "Pwd=" + Settings.readString("password") + ";" +
               "SslMode=Preferred;";

            return connectionString;
        }

    }
}
