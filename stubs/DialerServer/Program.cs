// Stand-in for the dialer server: a console program on 127.0.0.1 port 3134 speaking the client's
// protocol. Every line is Security.Encrypt(text, false) then '\n', one message a line. State is kept
// in memory, seeded at start from seed.txt beside the program; every answer is computed from what
// was sent and what is held. Each request handled is printed.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace DialerServer
{
    class Program
    {
        static void Main(string[] args)
        {
            string seed = args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.txt");
            Store store = new Store(seed);
            TcpListener listener = new TcpListener(IPAddress.Loopback, 3134);
            listener.Start();
            Console.WriteLine("Dialer stand-in listening on 127.0.0.1:3134");
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                Session session = new Session(client, store);
                new Thread(session.Run) { IsBackground = true }.Start();
            }
        }
    }
}
