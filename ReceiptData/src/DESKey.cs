/*
 * Encrypts and decrypts text with DES. The key string serves as both key and IV, and both calls
 * must get the same key. Plaintext goes through UTF-8 and ciphertext through Base64.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace ReceiptData
{
    /// <summary>
    /// 版本文件和试用信息的DES加密解密
    /// </summary>
    public static class DESKey
    {
        public const string CryptKey = "BrTr2008";

        public static string Encrypt(string text, string key)
        {
            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
            {
                // The key string is padded with spaces or cut to 8 characters: "abc" gains five
                // spaces, and a 12-character key keeps its first 8. With the default padding, 5
                // bytes of text give 8 bytes, which is 12 Base64 characters.
                byte[] k = Encoding.ASCII.GetBytes(key.PadRight(8).Substring(0, 8));
                byte[] data = Encoding.UTF8.GetBytes(text);
                using (ICryptoTransform enc = des.CreateEncryptor(k, k))
                {
                    return Convert.ToBase64String(enc.TransformFinalBlock(data, 0, data.Length));
                }
            }
        }

        public static string Decrypt(string text, string key)
        {
            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
            {
                byte[] k = Encoding.ASCII.GetBytes(key.PadRight(8).Substring(0, 8));
                // Trim drops surrounding whitespace such as a trailing newline read from a file;
                // bad Base64 or a wrong key throws out of this method.
                byte[] data = Convert.FromBase64String(text.Trim());
                using (ICryptoTransform dec = des.CreateDecryptor(k, k))
                {
                    return Encoding.UTF8.GetString(dec.TransformFinalBlock(data, 0, data.Length));
                }
            }
        }
    }
}
