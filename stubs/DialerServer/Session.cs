using System;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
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
            switch (m[0])
            {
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
            Send("login$1$" + ClientId);
        }
    }
}
