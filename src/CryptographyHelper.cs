/*
 * Encrypts a string with 256-bit Rijndael (128-bit block), using a key and IV derived from the
 * fixed password and salt fields, and returns the result as Base64 text.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace MSIAssistant
{
    internal static class CryptographyHelper
    {
        static string _pass = "<PASSWORD>";
        static string _salt = "<SALT>";

        public static string EncryptWithoutPadding(string text)
        {
            // Null is treated as empty text, so both give the same output.
            if (text == null)
            {
                text = string.Empty;
            }

            // Encoding.Default is the machine's ANSI code page, so the same text can yield
            // different bytes on differently configured systems.
            byte[] clearBytes = System.Text.Encoding.Default.GetBytes(text);
            PasswordDeriveBytes passWord = new PasswordDeriveBytes(_pass, Encoding.Default.GetBytes(_salt));

            using (RijndaelManaged aes = new RijndaelManaged())
            {
                aes.KeySize = 256;
                // The key takes the first 32 derived bytes and the IV the next 16, so swapping
                // these two calls changes every output.
                aes.Key = passWord.GetBytes(aes.KeySize / 8);
                aes.BlockSize = 128;
                aes.IV = passWord.GetBytes(aes.BlockSize / 8);

                byte[] encryptedData;
                using (ICryptoTransform encryptor = aes.CreateEncryptor())
                {
                    encryptedData = encryptor.TransformFinalBlock(clearBytes, 0, clearBytes.Length);
                }

                return Convert.ToBase64String(encryptedData);
            }
        }

    }
}
