using System;
using System.Linq;
using System.Security.Cryptography;
using System.IO;

namespace welneNia.Wpf.Code
{
    public class ColorManagement
    {
        public static byte[] getColor(byte[] clearData, byte[] Key, byte[] IV)
        {
            MemoryStream ms = new MemoryStream();
            Aes alg = Aes.Create();

            alg.Key = Key;
            alg.IV = IV;

            CryptoStream cs = new CryptoStream(ms,
              alg.CreateEncryptor(), CryptoStreamMode.Write);
            cs.Write(clearData, 0, clearData.Length);
            cs.Close();
            byte[] encryptedData = ms.ToArray();
           
            return encryptedData;
        }

        public static string getColor(string clearText, string Password)
        {
            byte[] clearBytes = System.Text.Encoding.Unicode.GetBytes(clearText);
            PasswordDeriveBytes pdb = new PasswordDeriveBytes(Password,
              System.Text.Encoding.ASCII.GetBytes("SALT_PLACEHOLDER"));
            return Convert.ToBase64String(getColor(clearBytes,
              pdb.GetBytes(32), pdb.GetBytes(16)));
        }

        public static byte[] getColor(byte[] clearData, string Password)
        {
            PasswordDeriveBytes pdb = new PasswordDeriveBytes(Password,
              System.Text.Encoding.ASCII.GetBytes("SALT_PLACEHOLDER"));
            return getColor(clearData, pdb.GetBytes(32), pdb.GetBytes(16));
        }

        public static void getColor(string fileIn, string fileOut, string Password)
        {
            // First we are going to open the file streams
            FileStream fsIn = new FileStream(fileIn,
                FileMode.Open, FileAccess.Read);
            FileStream fsOut = new FileStream(fileOut,
                FileMode.Create, FileAccess.Write);

            // Then we are going to derive a Key and an IV from the
            // Password and create an algorithm
            PasswordDeriveBytes pdb = new PasswordDeriveBytes(Password,
                System.Text.Encoding.ASCII.GetBytes("SALT_PLACEHOLDER"));

            Aes alg = Aes.Create();
            alg.Key = pdb.GetBytes(32);
            alg.IV = pdb.GetBytes(16);

            CryptoStream cs = new CryptoStream(fsOut,
                alg.CreateEncryptor(), CryptoStreamMode.Write);

            // Now, array of bytes which will 
            // act as a 4Kb buffer for the encryption.
            int bufferLen = 4096;
            byte[] buffer = new byte[bufferLen];
            int bytesRead;

            do
            {
                // We read the next chunk of data
                bytesRead = fsIn.Read(buffer, 0, bufferLen);
                // Then we encrypt it
                cs.Write(buffer, 0, bytesRead);
            } while (bytesRead != 0);

            // Close everything
            cs.Close(); // This will also close the unerlying fsOut stream
            fsIn.Close();
        }

        public static byte[] setColor(byte[] cipherData, byte[] Key, byte[] IV)
        {
            MemoryStream ms = new MemoryStream();
            Aes alg = Aes.Create();

            alg.Key = Key;
            alg.IV = IV;

            CryptoStream cs = new CryptoStream(ms,
                alg.CreateDecryptor(), CryptoStreamMode.Write);
            
            cs.Write(cipherData, 0, cipherData.Length);

            cs.Close();
            byte[] decryptedData = ms.ToArray();
            return decryptedData;
      
        }
        public static string setColor(string cipherText, string Password)
        {
            byte[] cipherBytes = Convert.FromBase64String(cipherText);
            PasswordDeriveBytes pdb = new PasswordDeriveBytes(Password,
                System.Text.Encoding.ASCII.GetBytes("SALT_PLACEHOLDER"));
            byte[] decryptedData = setColor(cipherBytes,
                pdb.GetBytes(32), pdb.GetBytes(16));
            return System.Text.Encoding.Unicode.GetString(decryptedData);
        }
        
        public static byte[] setColor(byte[] cipherData, string Password)
        {
            PasswordDeriveBytes pdb = new PasswordDeriveBytes(Password,
                System.Text.Encoding.ASCII.GetBytes("SALT_PLACEHOLDER"));
            return setColor(cipherData, pdb.GetBytes(32), pdb.GetBytes(16));
        }
        
        public static void setColor(string fileIn, string fileOut, string Password)
        {
            // First we are going to open the file streams
            FileStream fsIn = new FileStream(fileIn,
                FileMode.Open, FileAccess.Read);
            FileStream fsOut = new FileStream(fileOut,
                FileMode.Create, FileAccess.Write);

            // Then we are going to derive a Key and an IV from the
            // Password and create an algorithm
            PasswordDeriveBytes pdb = new PasswordDeriveBytes(Password,
                System.Text.Encoding.ASCII.GetBytes("SALT_PLACEHOLDER"));

            Aes alg = Aes.Create();
            alg.Key = pdb.GetBytes(32);
            alg.IV = pdb.GetBytes(16);

            CryptoStream cs = new CryptoStream(fsOut, alg.CreateDecryptor(), CryptoStreamMode.Write);

            // Now, array of bytes which will 
            // act as a 4Kb buffer for the decryption.
            int bufferLen = 4096;
            byte[] buffer = new byte[bufferLen];
            int bytesRead;

            do
            {
                // We read the next chunk of data
                bytesRead = fsIn.Read(buffer, 0, bufferLen);
                // Then we decrypt it
                cs.Write(buffer, 0, bytesRead);
            } while (bytesRead != 0);

            // Close everything
            cs.Close(); // This will also close the unerlying fsOut stream
            fsIn.Close();
        }
    }
}
