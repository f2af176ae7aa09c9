using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace Core.Utilities
{
    /// <summary>
    /// Encrypts and decrypts strings with Rijndael in CBC mode, using the class's Key and IV. The
    /// Key must be 16, 24 or 32 bytes and the IV 16 bytes, or assigning them throws.
    /// </summary>
    public class Aes
    {
        private static byte[] Key = Encoding.ASCII.GetBytes("REPLACE_WITH_32_CHAR_SECRET_KEY_");
        private static byte[] IV = Encoding.ASCII.GetBytes("REPLACE_WITH_IV_");

        public static void test()
        {
            using (RijndaelManaged rijAlg = new RijndaelManaged())
            {
                byte[] encrypted = EncryptStringToBytes("original123456789");
                string roundtrip = DecryptStringFromBytes(encrypted);
            }
        }
        
        /// <summary>
        /// Writes the text with StreamWriter's default UTF-8 encoding and pads the last block with
        /// zero bytes, so the output length is a multiple of 16. For example, 17 ASCII characters
        /// give 32 bytes. Null or empty input throws ArgumentNullException.
        /// </summary>
        public static byte[] EncryptStringToBytes(string plainText)
        {
            // Check arguments. 
            if (plainText == null || plainText.Length <= 0) throw new ArgumentNullException("plainText");
            if (Key == null || Key.Length <= 0) throw new ArgumentNullException("Key");
            if (IV == null || IV.Length <= 0) throw new ArgumentNullException("Key");

            byte[] encrypted;

            // Create an Rijndael object with the specified key and IV.
            using (RijndaelManaged rijAlg = new RijndaelManaged())
            {
                rijAlg.Key = Key;
                rijAlg.IV = IV;
                rijAlg.Mode = CipherMode.CBC;
                rijAlg.Padding = PaddingMode.Zeros;

                // Create an encryptor to perform the stream transform.
                ICryptoTransform encryptor = rijAlg.CreateEncryptor(rijAlg.Key, rijAlg.IV);

                // Create the streams used for encryption. 
                using (MemoryStream msEncrypt = new MemoryStream())
                {
                    using (CryptoStream csEncrypt = new CryptoStream(msEncrypt, encryptor, CryptoStreamMode.Write))
                    {
                        using (StreamWriter swEncrypt = new StreamWriter(csEncrypt))
                        {
                            swEncrypt.Write(plainText);
                        }
                        // Read only after the writer is disposed, which flushes and finalizes the
                        // cipher stream. Reading earlier would miss the final block.
                        encrypted = msEncrypt.ToArray();
                    }
                }
            }

            // Return the encrypted bytes from the memory stream. 
            return encrypted;
        }

        /// <summary>
        /// Zero padding leaves trailing NUL characters, which are trimmed off. A plaintext that
        /// itself ended in NUL characters loses them too.
        /// </summary>
        public static string DecryptStringFromBytes(byte[] cipherText)
        {
            // Check arguments. 
            if (cipherText == null || cipherText.Length <= 0) throw new ArgumentNullException("cipherText");
            if (Key == null || Key.Length <= 0) throw new ArgumentNullException("Key");
            if (IV == null || IV.Length <= 0) throw new ArgumentNullException("Key");

            // Declare the string used to hold the decrypted text. 
            string plaintext = null;

            // Create an RijndaelManaged object with the specified key and IV. 
            using (RijndaelManaged rijAlg = new RijndaelManaged())
            {
                rijAlg.Key = Key;
                rijAlg.IV = IV;
                rijAlg.Mode = CipherMode.CBC;
                rijAlg.Padding = PaddingMode.Zeros;

                // Create a decrytor to perform the stream transform.
                ICryptoTransform decryptor = rijAlg.CreateDecryptor(rijAlg.Key, rijAlg.IV);

                // Create the streams used for decryption. 
                using (MemoryStream msDecrypt = new MemoryStream(cipherText))
                {
                    using (CryptoStream csDecrypt = new CryptoStream(msDecrypt, decryptor, CryptoStreamMode.Read))
                    {
                        using (StreamReader srDecrypt = new StreamReader(csDecrypt))
                        {
                            // Read the decrypted bytes from the decrypting stream 
                            // and place them in a string.
                            plaintext = srDecrypt.ReadToEnd();
                        }
                    }
                }

            }

            return plaintext.TrimEnd('\0');
        }

    }
}
