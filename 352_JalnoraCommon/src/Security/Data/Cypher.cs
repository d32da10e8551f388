/*
 * Base for the symmetric text transforms behind Encrypter and Decrypter. Transform builds a
 * TripleDES cipher keyed with the MD5 hash of one of two passphrases, picked by isPassword.
 * Subclasses supply the direction, how input text becomes bytes and how output bytes become text.
 * Encrypted text travels as Base64 and plain text as UTF-8.
 */
using System.Security.Cryptography;
using System.Text;

namespace Jalnora.Common.Security.Data
{
    public abstract class Cypher
    {
        protected abstract ICryptoTransform GetTransformer(SymmetricAlgorithm cypher);
        protected abstract byte[] GetBytesFromText(string text);
        protected abstract string GetTextFromBytes(byte[] bytes);

        /// <summary>
        /// The internal constructor limits subclasses to this assembly.
        /// </summary>
        internal Cypher()
        {
        }

        protected static byte[] GetEncryptedBytes(string encryptedText)
        {
            return System.Convert.FromBase64String(encryptedText);
        }
        protected static string GetEncryptedText(byte[] encryptedBytes)
        {
            return System.Convert.ToBase64String(encryptedBytes);
        }
        private static Encoding Encoding => Encoding.UTF8;
        protected static byte[] EncodeUnencryptedText(string text)
        {
            return Encoding.GetBytes(text);
        }
        
        protected static string DecodeUnencryptedBytes(byte[] bytes)
        {
            return Encoding.GetString(bytes);
        }

        protected string Transform(string textToTransform, bool isPassword)
        {
            using (var tripleDes = new TripleDESCryptoServiceProvider())
            {
                using (var mD5Crypto = new MD5CryptoServiceProvider())
                {
                    string passPhrase = isPassword ? "<PASSWORD_KEY_PASSPHRASE>" : "<USER_KEY_PASSPHRASE>";
                    // The MD5 hash is 16 bytes long, which TripleDES accepts as a two-key key.
                    tripleDes.Key = mD5Crypto.ComputeHash(Encoding.GetBytes(passPhrase));
                }
                // ECB mode uses no IV, so the key alone is enough to reverse the transform;
                // padding stays at the provider default.
                tripleDes.Mode = CipherMode.ECB;

                byte[] bytes = GetBytesFromText(textToTransform);
                using (ICryptoTransform transformer = GetTransformer(tripleDes))
                {
                    byte[] transformedBytes = transformer.TransformFinalBlock(bytes, 0, bytes.Length);
                    return GetTextFromBytes(transformedBytes);
                }
            }
        }
    }
}
