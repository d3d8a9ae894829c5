/*
 * Text cipher of the .xmd data files (WGK catalogue, GHS list, glossary): TripleDES with a fixed
 * 24-byte key and a zero IV, UTF-8 text in, Base64 text out, and back. Same routine as
 * welneNia.Wpf.Code.FileReadWrite.Encrypt/Decrypt, but with its own key, because the key there is
 * the licence key that the login replaces at run time.
 */
using System;
using System.Security.Cryptography;

namespace welneNia.Utils
{
    public class StringCipher
    {
        private static readonly byte[] key = System.Text.Encoding.ASCII.GetBytes("welneNiaStringCipherKey!");
        private static readonly byte[] iv = new byte[8];

        public static string Encrypt(string input)
        {
            byte[] inputArray = System.Text.UTF8Encoding.UTF8.GetBytes(input);
            TripleDES tripleDES = TripleDES.Create();
            tripleDES.Key = key;
            tripleDES.IV = iv;
            byte[] resultArray = tripleDES.CreateEncryptor().TransformFinalBlock(inputArray, 0, inputArray.Length);
            tripleDES.Clear();
            return Convert.ToBase64String(resultArray, 0, resultArray.Length);
        }

        public static string Decrypt(string input)
        {
            byte[] inputArray = Convert.FromBase64String(input);
            TripleDES tripleDES = TripleDES.Create();
            tripleDES.Key = key;
            tripleDES.IV = iv;
            byte[] resultArray = tripleDES.CreateDecryptor().TransformFinalBlock(inputArray, 0, inputArray.Length);
            tripleDES.Clear();
            return System.Text.UTF8Encoding.UTF8.GetString(resultArray);
        }
    }
}
