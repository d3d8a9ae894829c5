/*
 * Stores and restores text with TripleDES under one static key and IV shared by every method here.
 * WriteFile encrypts ASCII text plus a zero terminator into a hidden file, and ReadFile decrypts
 * it back up to that terminator. Encrypt and Decrypt apply the same cipher to strings as UTF-8
 * bytes carried in Base64.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.IO;

namespace welneNia.Wpf.Code
{
    public class FileReadWrite
    {
        /// <summary>
        /// Used for file and string transforms alike, so changing it makes every file and Base64
        /// string written before unreadable.
        /// </summary>
        public static byte[] key = System.Text.Encoding.ASCII.GetBytes("KEY_PLACEHOLDER_24_BYTES");
        private static byte[] iv = new byte[8];
        public static string ReadFile(string FilePath)
        {
            FileInfo fi = new FileInfo(FilePath);
            // A missing file yields an empty string rather than an exception.
            if (!fi.Exists) return string.Empty;

            FileStream fs = new FileStream(FilePath, FileMode.Open, FileAccess.Read);
            TripleDES des = new TripleDESCryptoServiceProvider();
            CryptoStream decryptStream;
            decryptStream = new CryptoStream(fs, des.CreateDecryptor(key, iv), CryptoStreamMode.Read);
            System.Text.StringBuilder retData = new System.Text.StringBuilder();
            try
            {
                int i;
                // Bounded by the encrypted file length, which is never less than the decrypted
                // length; the loop normally ends at the zero byte that WriteFile appends. Any
                // exception while reading is swallowed and the characters gathered so far are
                // returned.
                for (int k = 0; k < fs.Length; k++)
                {
                    i = decryptStream.ReadByte();
                    if (i == 0) break;
                    retData.Append(Convert.ToChar(i));
                }
            }
            catch { }
            finally
            {
                try
                {
                    decryptStream.Close();
                }
                catch { }
            }
            fs.Close();
            return retData.ToString();
        }

        public static void WriteFile(string FilePath, string Data)
        {
            string sPath = System.IO.Path.GetDirectoryName(FilePath);
            if(!Directory.Exists(sPath))
            {
                Directory.CreateDirectory(sPath);
            }
            FileStream fs = new FileStream(FilePath, FileMode.OpenOrCreate, FileAccess.Write);
            TripleDES des = new TripleDESCryptoServiceProvider();
            
            CryptoStream encryptStream;
            encryptStream = new CryptoStream(fs, des.CreateEncryptor(key, iv), CryptoStreamMode.Write);
            
            byte[] inData = System.Text.Encoding.ASCII.GetBytes(Data);
            encryptStream.Write(inData, 0, inData.Length);
            // Terminator that ReadFile stops at, so it can tell the text apart from the end of the
            // stream.
            encryptStream.WriteByte(0);

            // Closing the crypto stream flushes the final padded block into fs, so it must happen
            // before fs is closed.
            encryptStream.Close();
            fs.Close();
            File.SetAttributes(FilePath, File.GetAttributes(FilePath) | FileAttributes.Hidden);
        }

        public static string Encrypt(string input)
        {
            byte[] inputArray = System.Text.UTF8Encoding.UTF8.GetBytes(input);
            TripleDESCryptoServiceProvider tripleDES = new TripleDESCryptoServiceProvider();
            tripleDES.Key = key;
            tripleDES.IV = iv;
            // TransformFinalBlock handles the whole input in one call, padding included, so no
            // stream is needed here.
            byte[] resultArray = tripleDES.CreateEncryptor().TransformFinalBlock(inputArray, 0, inputArray.Length);
            tripleDES.Clear();
            return Convert.ToBase64String(resultArray, 0, resultArray.Length);
        }

        public static string Decrypt(string input)
        {
            byte[] inputArray = Convert.FromBase64String(input);
            TripleDESCryptoServiceProvider tripleDES = new TripleDESCryptoServiceProvider();
            tripleDES.Key = key;
            tripleDES.IV = iv;
            byte[] resultArray = tripleDES.CreateDecryptor().TransformFinalBlock(inputArray, 0, inputArray.Length);
            tripleDES.Clear();
            return System.Text.UTF8Encoding.UTF8.GetString(resultArray);
        }
    }
}
