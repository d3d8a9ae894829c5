/*
 * Builds the activation password of a licence number: the same base string and product identifier
 * always give the same password. TrialMaker writes it to the .reg file and compares it on start.
 */
using System.Security.Cryptography;
using System.Text;

namespace welneNia.Wpf.Code
{
    public class Encryption
    {
        public static string MakePassword(string baseString, string identifier)
        {
            byte[] hash = SHA256.HashData(Encoding.UTF8.GetBytes(identifier + ";" + baseString));
            return Convert.ToHexString(hash, 0, 10);
        }
    }
}
