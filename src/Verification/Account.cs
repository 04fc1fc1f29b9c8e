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
        /// Joins password and key, sorts the characters, keeps the lower half, and hashes their
        /// UTF-16 bytes with SHA-512. Example: "ba" + "dc" sorts to "abcd", and "ab" is hashed.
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
            Array.Sort(array);
            // The halving rounds down, so 5 characters in total keep 2.
            Array.Resize(ref array, (password.Length + key.Length) / 2);

            SHA512 alg = SHA512.Create();
            byte[] hash = alg.ComputeHash(Encoding.Unicode.GetBytes(array));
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
