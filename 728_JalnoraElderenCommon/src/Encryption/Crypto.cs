/*
 * A static facade that passes every call unchanged to the external CryptoImpl class. It publicly
 * exposes decryption with a flag, encryption and decryption with an explicit key, the base64
 * variants and the server key. The Encrypt overload that takes a bool, and the single-argument
 * Encrypt and Decrypt, are internal to this assembly. No state is kept here; results, exceptions
 * and key handling all come from CryptoImpl.
 */
namespace Jalnora.Elderen.Common.Encryption
{
    public class Crypto
    {
        internal static string Encrypt(string value, bool v)
        {
            return GeneXus.Encryption.CryptoImpl.Encrypt(value, v);
        }

        public static string Decrypt(string value, bool javaPassword)
        {
            return GeneXus.Encryption.CryptoImpl.Decrypt(value, javaPassword);
        }


        public static string Decrypt(string value, string key, bool javaPassword)
        {
            return GeneXus.Encryption.CryptoImpl.Decrypt(value, key, javaPassword);
        }

        public static string Encrypt(string decryptedValue, string v)
        {
            return GeneXus.Encryption.CryptoImpl.Encrypt(decryptedValue, v);
        }

        public static string GetServerKey()
        {
            return GeneXus.Encryption.CryptoImpl.GetServerKey();
        }

        /// <summary>
        /// Decodes a string base64 and decrypts the resulting bytes.
        /// </summary>
        public static string Decrypt64(string value, string key)
        {
            return GeneXus.Encryption.CryptoImpl.Decrypt64(value, key);
        }

        /// <summary>
        /// Encrypts a string and returns the resulting bytes as base64.
        /// </summary>
        public static string Encrypt64(string decryptedValue, string key)
        {
            return GeneXus.Encryption.CryptoImpl.Encrypt64(decryptedValue, key);
        }

        /// <summary>
        /// These overloads take no key argument, so any key they use is chosen inside CryptoImpl.
        /// </summary>
        internal static string Decrypt(string value)
        {
            return GeneXus.Encryption.CryptoImpl.Decrypt(value);
        }

        internal static string Encrypt(string value)
        {
            return GeneXus.Encryption.CryptoImpl.Encrypt(value);
        }
    }
}
