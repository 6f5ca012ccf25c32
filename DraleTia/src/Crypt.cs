/*
 * Encrypts and decrypts strings with AES and carries the ciphertext as Base64 text. Both methods
 * turn the key string into bytes via UTF-8 and use the same fixed 16-byte IV, so a string decrypts
 * only with the key string it was encrypted with.
 */
using System;
using System.IO;
using System.Security.Cryptography;

namespace DraleTia
{
    public class Crypt
    {
        public static string EncryptString(string plainText, string Key)
        {
            byte[] IV = new byte[16];
            byte[] array;

            using (Aes aes = Aes.Create())
            {
                // AES accepts only 16, 24 or 32 key bytes, so the UTF-8 length of Key must be one
                // of these or the setter throws; for example, 32 ASCII characters give a 256-bit
                // key.
                aes.Key = System.Text.Encoding.UTF8.GetBytes(Key);
                aes.IV = IV;

                var encryptor = aes.CreateEncryptor(aes.Key, aes.IV);

                using (var memoryStream = new System.IO.MemoryStream())
                {
                    using (var cryptoStream = new CryptoStream(memoryStream,
                        encryptor, System.Security.Cryptography.CryptoStreamMode.Write))
                    {
                        using (var streamWriter = new StreamWriter(cryptoStream))
                            streamWriter.Write(plainText);

                        // This is read after the writer's using block ends because disposing the
                        // writer closes the CryptoStream, which writes the final padded block;
                        // ToArray still works on the closed MemoryStream.
                        array = memoryStream.ToArray();
                    }
                }
            }

            return Convert.ToBase64String(array);
        }

        public static string DecryptString(string cipherText, string Key)
        {
            byte[] IV = new byte[16];
            byte[] buffer = Convert.FromBase64String(cipherText);

            using (Aes aes = Aes.Create())
            {
                aes.Key = System.Text.Encoding.UTF8.GetBytes(Key);
                aes.IV = IV;
                var decryptor = aes.CreateDecryptor(aes.Key, aes.IV);

                using (var memoryStream = new System.IO.MemoryStream(buffer))
                {
                    using (var cryptoStream = new CryptoStream(memoryStream,
                        decryptor, System.Security.Cryptography.CryptoStreamMode.Read))
                    {
                        using (var streamReader = new StreamReader(cryptoStream))
                            return streamReader.ReadToEnd();
                    }
                }
            }
        }
    }
}
