// Stand-in for Tamir.SharpSsh's Sftp class, which no package registry serves. Only the members the
// message form calls are here; the transfer itself is real SFTP, handed on to SSH.NET.
using Renci.SshNet;
using System.IO;

namespace Tamir.SharpSsh
{
    public class Sftp
    {
        private string host;
        private string user;
        private SftpClient client;

        public string Password { get; set; }

        public Sftp(string host, string user)
        {
            this.host = host;
            this.user = user;
        }

        public void Connect()
        {
            client = new SftpClient(host, user, Password);
            client.Connect();
        }

        public void Put(string localPath, string remotePath)
        {
            using (FileStream file = File.OpenRead(localPath))
            {
                client.UploadFile(file, remotePath, true);
            }
        }

        public void Close()
        {
            client.Disconnect();
            client.Dispose();
        }
    }
}
