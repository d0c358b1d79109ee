/*
 * Encrypts and decrypts text with AES under a fixed key and IV built from ASCII strings, using the
 * library's default mode and padding. EncryptDefault treats null as empty text, encrypts its UTF-8
 * bytes and returns Base64. For example, empty text becomes one 16-byte padding block, which is 24
 * Base64 characters. DecryptDefault reverses this.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace ReceiptData
{
    /// <summary>
    /// 设置和注册码的加密解密（本项目自己的密钥）
    /// </summary>
    public static class SecurityEncrypt
    {
        /// <summary>
        /// 32 ASCII characters give a 32-byte, AES-256 key; a length other than 16, 24 or 32 bytes
        /// makes CreateEncryptor throw.
        /// </summary>
        private static readonly byte[] DefaultKey = Encoding.ASCII.GetBytes("BriteTraReceiptDataDefaultKey!24");
        /// <summary>
        /// The IV must be exactly the 16-byte AES block size, which this string gives.
        /// </summary>
        private static readonly byte[] DefaultIV = Encoding.ASCII.GetBytes("ReceiptDataIV016");

        /// <summary>
        /// 用默认密钥加密，返回Base64文本
        /// </summary>
        public static string EncryptDefault(string text)
        {
            using (Aes aes = Aes.Create())
            using (ICryptoTransform enc = aes.CreateEncryptor(DefaultKey, DefaultIV))
            {
                byte[] data = Encoding.UTF8.GetBytes(text ?? "");
                return Convert.ToBase64String(enc.TransformFinalBlock(data, 0, data.Length));
            }
        }

        /// <summary>
        /// 用默认密钥解密，无法解密时返回空串
        /// </summary>
        public static string DecryptDefault(string text)
        {
            try
            {
                using (Aes aes = Aes.Create())
                using (ICryptoTransform dec = aes.CreateDecryptor(DefaultKey, DefaultIV))
                {
                    // Any failure here, such as bad Base64, wrong padding or null input, is caught
                    // and returned as "", so callers cannot tell it from empty plaintext.
                    byte[] data = Convert.FromBase64String(text ?? "");
                    return Encoding.UTF8.GetString(dec.TransformFinalBlock(data, 0, data.Length));
                }
            }
            catch (Exception)
            {
                return "";
            }
        }
    }
}
