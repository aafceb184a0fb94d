using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace DialerClient
{
    /// <summary>
    /// Symmetric cipher for every line on the wire and for stored secrets: AES in CBC mode with a
    /// fresh IV put in front of the cipher text, all of it Base64, so the result is ASCII with no
    /// '\n'. The bool picks the key: false for the server link, true for stored secrets. The
    /// empty string stays empty both ways.
    /// </summary>
    static class Security
    {
        private static readonly byte[] linkKey = Key("dialer-link");
        private static readonly byte[] storeKey = Key("dialer-store");

        private static byte[] Key(string name)
        {
            using (SHA256 sha = SHA256.Create())
            {
                return sha.ComputeHash(Encoding.UTF8.GetBytes(name));
            }
        }

        public static string Encrypt(string text, bool stored)
        {
            if (text == "")
                return "";
            using (Aes aes = Aes.Create())
            {
                aes.Key = stored ? storeKey : linkKey;
                aes.GenerateIV();
                using (ICryptoTransform encryptor = aes.CreateEncryptor())
                {
                    byte[] plain = Encoding.UTF8.GetBytes(text);
                    byte[] cipher = encryptor.TransformFinalBlock(plain, 0, plain.Length);
                    byte[] all = new byte[aes.IV.Length + cipher.Length];
                    aes.IV.CopyTo(all, 0);
                    cipher.CopyTo(all, aes.IV.Length);
                    return Convert.ToBase64String(all);
                }
            }
        }

        public static string Decrypt(string text, bool stored)
        {
            if (text == "")
                return "";
            byte[] all = Convert.FromBase64String(text.Trim());
            using (Aes aes = Aes.Create())
            {
                aes.Key = stored ? storeKey : linkKey;
                byte[] iv = new byte[aes.BlockSize / 8];
                Array.Copy(all, iv, iv.Length);
                aes.IV = iv;
                using (ICryptoTransform decryptor = aes.CreateDecryptor())
                {
                    byte[] plain = decryptor.TransformFinalBlock(all, iv.Length, all.Length - iv.Length);
                    return Encoding.UTF8.GetString(plain);
                }
            }
        }
    }
}
