/*
 * Encrypts and decrypts text with DES, using a fixed key and IV built from ASCII bytes. EncryptDES
 * converts the string to UTF-8, writes it through an encrypting CryptoStream into a MemoryStream,
 * and returns the bytes as Base64. DecryptDES reverses those steps: it decodes the Base64,
 * decrypts it and reads the bytes as UTF-8. Each call creates and disposes its own provider, so
 * the two methods share only the key and IV.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace CourseWareFactory
{
    /// <summary>
    /// DES加密解密（固定密钥，结果为Base64字符串）
    /// </summary>
    public static class Encrypt
    {
        private static readonly byte[] Key = Encoding.ASCII.GetBytes("lorvanix");
        private static readonly byte[] IV = Encoding.ASCII.GetBytes("CWF-2013");

        public static string EncryptDES(string str)
        {
            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
            using (MemoryStream ms = new MemoryStream())
            {
                using (CryptoStream cs = new CryptoStream(ms, des.CreateEncryptor(Key, IV), CryptoStreamMode.Write))
                {
                    byte[] data = Encoding.UTF8.GetBytes(str);
                    cs.Write(data, 0, data.Length);
                }
                // ToArray runs after the inner using has disposed the CryptoStream, which writes
                // the padded final block. Reading the stream any earlier would miss that block.
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        public static string DecryptDES(string str)
        {
            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
            using (MemoryStream ms = new MemoryStream())
            {
                using (CryptoStream cs = new CryptoStream(ms, des.CreateDecryptor(Key, IV), CryptoStreamMode.Write))
                {
                    // Input that is not valid Base64 throws a FormatException before anything is
                    // decrypted.
                    byte[] data = Convert.FromBase64String(str);
                    cs.Write(data, 0, data.Length);
                }
                return Encoding.UTF8.GetString(ms.ToArray());
            }
        }
    }
}
