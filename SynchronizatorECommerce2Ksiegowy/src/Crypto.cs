/*
 * Encrypts text to Base64 and decrypts it back with Rijndael. The key and IV come from the
 * caller's password and a fixed salt taken from the configuration. Encrypt and Decrypt each build
 * the algorithm through GetAlgorithm, so text only decrypts with the same password and salt. Both
 * then push their bytes through InMemoryCrypt.
 */
using System;
using System.Linq;
using System.Text;
using Ionic.Zip;
using System.Security.Cryptography;
using System.IO;
using System.Data.SQLite;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;

namespace SynchronizatorECommerce2Ksiegowy
{
    /// <summary>
    /// Kodowanie i odkodowanie tekstu
    /// </summary>
    public static class Crypto
    {
        public static string Encrypt(string textToEncrypt, string encryptionPassword)
        {
            var algorithm = GetAlgorithm(encryptionPassword);

            byte[] encryptedBytes;

            using (var encryptor = algorithm.CreateEncryptor(algorithm.Key, algorithm.IV))
            {
                byte[] bytesToEncrypt = Encoding.UTF8.GetBytes(textToEncrypt);

                encryptedBytes = InMemoryCrypt(bytesToEncrypt, encryptor);
            }

            return Convert.ToBase64String(encryptedBytes);
        }

        public static string Decrypt(string encryptedText, string encryptionPassword)
        {
            var algorithm = GetAlgorithm(encryptionPassword);

            byte[] deryptedBytes;

            using (var decryptor = algorithm.CreateDecryptor(algorithm.Key, algorithm.IV))
            {
                var bytesToDecrypt = Convert.FromBase64String(encryptedText);

                deryptedBytes = InMemoryCrypt(bytesToDecrypt, decryptor);
            }

            return Encoding.UTF8.GetString(deryptedBytes);
        }

        private static byte[] InMemoryCrypt(byte[] data, ICryptoTransform transform)
        {
            var memory = new MemoryStream();

            // Disposing the CryptoStream writes the final padded block into memory, so ToArray
            // must come after this block ends.
            using (Stream stream = new CryptoStream(memory, transform, CryptoStreamMode.Write))
            {
                stream.Write(data, 0, data.Length);
            }

            return memory.ToArray();
        }

        private static RijndaelManaged GetAlgorithm(string encryptionPassword)
        {
            var key = new Rfc2898DeriveBytes(encryptionPassword, salt);

            var algorithm = new RijndaelManaged();

            // With RijndaelManaged defaults this is 32 key bytes (256 bits) and 16 IV bytes (128
            // bits).
            var bytesForKey = algorithm.KeySize / 8;
            var bytesForIV = algorithm.BlockSize / 8;

            algorithm.Key = key.GetBytes(bytesForKey);
            // This call continues the same derived byte stream, so the IV differs from the key but
            // is fixed for a given password.
            algorithm.IV = key.GetBytes(bytesForIV);

            return algorithm;
        }

        /// <summary>
        /// Rfc2898DeriveBytes throws for a salt shorter than 8 bytes, so the configured value must
        /// be at least that long.
        /// </summary>
        private static readonly byte[] salt = Encoding.ASCII.GetBytes(Konfiguracja.KluczDoSzyfrowania);
    }
}
