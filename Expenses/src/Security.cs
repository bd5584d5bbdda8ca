/*
 * Turns a string into Base64 TripleDES ciphertext and back, using ECB mode and PKCS7 padding, with
 * the key either used as raw UTF-8 bytes or first hashed with MD5. Decrypt only reverses Encrypt
 * when given the same key and useHashing flag.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace Expenses
{
    public static class Security
    {
        /// <summary>
        /// When key equals the empty string the text passes through unchanged, and Decrypt has the
        /// matching shortcut so the pair still round-trips.
        /// </summary>
        public static String Encrypt(String toEncrypt, String key, Boolean useHashing)
        {
            byte[] DataToEncrypt;
            if (key == "")
            {
                return toEncrypt;
            }
            else
            {
                DataToEncrypt = UTF8Encoding.UTF8.GetBytes(toEncrypt);
            }

            byte[] SecurityKey;
            // MD5 yields 16 bytes, which TripleDES accepts as a two-key key; unhashed, the key's
            // UTF-8 length must be a valid TripleDES key size of 16 or 24 bytes, or setting Key
            // throws.
            if (useHashing)
            {
                MD5CryptoServiceProvider MD5;
                MD5 = new MD5CryptoServiceProvider();
                SecurityKey = MD5.ComputeHash(UTF8Encoding.UTF8.GetBytes(key));
                MD5.Clear();
            }
            else
            {
                SecurityKey = UTF8Encoding.UTF8.GetBytes(key);
            }

            TripleDESCryptoServiceProvider TripleDES = new TripleDESCryptoServiceProvider();
            TripleDES.Key = SecurityKey;
            // ECB needs no IV, so the output depends only on key and input and nothing extra has
            // to be stored beside it.
            TripleDES.Mode = CipherMode.ECB;
            TripleDES.Padding = PaddingMode.PKCS7;

            ICryptoTransform CypherEncryptor = TripleDES.CreateEncryptor();

            Byte[] CypherResults = CypherEncryptor.TransformFinalBlock(DataToEncrypt, 0, DataToEncrypt.Length);
            TripleDES.Clear();

            return Convert.ToBase64String(CypherResults, 0, CypherResults.Length);
        }

        public static String Decrypt(String cipherString, String key, Boolean useHashing)
        {
            byte[] DataToDecrypt;
            if (key == "")
            {
                return cipherString;
            }
            else
            {
                // Expects Base64 text as Encrypt produces; anything else makes FromBase64String
                // throw FormatException.
                DataToDecrypt = Convert.FromBase64String(cipherString);
            }

            byte[] SecurityKey;
            if (useHashing)
            {
                MD5CryptoServiceProvider MD5;
                MD5 = new MD5CryptoServiceProvider();
                SecurityKey = MD5.ComputeHash(UTF8Encoding.UTF8.GetBytes(key));
                MD5.Clear();
            }
            else
            {
                SecurityKey = UTF8Encoding.UTF8.GetBytes(key);
            }

            TripleDESCryptoServiceProvider TripleDES = new TripleDESCryptoServiceProvider();
            TripleDES.Key = SecurityKey;
            TripleDES.Mode = CipherMode.ECB;
            TripleDES.Padding = PaddingMode.PKCS7;

            ICryptoTransform ClearCypher = TripleDES.CreateDecryptor();

            Byte[] PlainTextResult = ClearCypher.TransformFinalBlock(DataToDecrypt, 0, DataToDecrypt.Length);
            TripleDES.Clear();

            return UTF8Encoding.UTF8.GetString(PlainTextResult);
        }
    }
}
