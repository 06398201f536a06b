using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace ixnolix
{
    /// <summary>
    /// Encrypts and decrypts short strings (SMTP password, SQL connection string) with a key
    /// string, and makes the checksum of a file.
    /// </summary>
    public static class Cript
    {
        private static readonly byte[] Salt = Encoding.UTF8.GetBytes("ixnolix.Cript");

        /// <summary>
        /// AES with key and IV derived from the key string; the result is Base64 text.
        /// </summary>
        public static string Encrypt(string plainText, string key)
        {
            if (plainText == null)
            {
                plainText = "";
            }
            using (Aes aes = MakeAes(key))
            using (ICryptoTransform enc = aes.CreateEncryptor())
            {
                byte[] bytes = Encoding.UTF8.GetBytes(plainText);
                return Convert.ToBase64String(enc.TransformFinalBlock(bytes, 0, bytes.Length));
            }
        }

        /// <summary>
        /// Reverses Encrypt with the same key. An empty text, or one that Encrypt with this key
        /// did not make, gives an empty text.
        /// </summary>
        public static string Decrypt(string cipherText, string key)
        {
            if (cipherText == null || cipherText.Length == 0)
            {
                return "";
            }
            try
            {
                using (Aes aes = MakeAes(key))
                using (ICryptoTransform dec = aes.CreateDecryptor())
                {
                    byte[] bytes = Convert.FromBase64String(cipherText);
                    return Encoding.UTF8.GetString(dec.TransformFinalBlock(bytes, 0, bytes.Length));
                }
            }
            catch (FormatException)
            {
                return "";
            }
            catch (CryptographicException)
            {
                return "";
            }
        }

        /// <summary>
        /// Hex SHA-256 of the file's bytes.
        /// </summary>
        public static string FileChecksum(string path)
        {
            using (FileStream fs = File.OpenRead(path))
            using (SHA256 sha = SHA256.Create())
            {
                byte[] hash = sha.ComputeHash(fs);
                StringBuilder sb = new StringBuilder(hash.Length * 2);
                foreach (byte b in hash)
                {
                    sb.Append(b.ToString("x2"));
                }
                return sb.ToString();
            }
        }

        private static Aes MakeAes(string key)
        {
            Aes aes = Aes.Create();
            using (Rfc2898DeriveBytes kdf = new Rfc2898DeriveBytes(key ?? "", Salt, 1000))
            {
                aes.Key = kdf.GetBytes(32);
                aes.IV = kdf.GetBytes(16);
            }
            return aes;
        }
    }
}
