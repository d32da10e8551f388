/*
 * Exposes decryption as an instance method that passes the value and key unchanged to GeneXus
 * Crypto.Decrypt64.
 */
using GxClasses.Helpers;

namespace QueryViewer.Services
{
    public class gxpl_Crypto
    {
        public string Decrypt(string value, string key)
        {
            return GeneXus.Encryption.Crypto.Decrypt64(value,key);
        }
    }
}
