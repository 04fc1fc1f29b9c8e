using System;
using System.Text;
using System.Security.Cryptography;
namespace TaltaLix.Verification
{
    public class Account
    {
        public string Id { get; set; }
        public string Password { get; set; }

        /// <summary>
        /// Joins password and key and derives 64 bytes from their UTF-16 bytes with PBKDF2
        /// (HMAC-SHA512, 100000 rounds), salted with the key's UTF-16 bytes. The key needs at least
        /// 4 characters, since PBKDF2 takes a salt of 8 bytes or more.
        /// </summary>
        private static string HashPassword(string password, string key)
        {
            char[] array = new char[password.Length + key.Length];
            for (int i = 0; i < password.Length; i++)
            {
                array[i] = password[i];
            }
            for (int i = 0; i < key.Length; i++)
            {
                array[i + password.Length] = key[i];
            }

            Rfc2898DeriveBytes alg = new Rfc2898DeriveBytes(Encoding.Unicode.GetBytes(array), Encoding.Unicode.GetBytes(key), 100000, HashAlgorithmName.SHA512);
            byte[] hash = alg.GetBytes(64);
            StringBuilder pass = new StringBuilder();
            for (int i = 0; i < hash.Length; i++)
            {
                // "X2" gives two uppercase hex digits per byte, so the 64-byte hash becomes 128
                // characters.
                pass.Append(hash[i].ToString("X2"));
            }
            return pass.ToString();
        }
    }
}
