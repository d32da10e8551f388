/*
 * Reverses Encrypter's output: Decrypt takes Base64 text, decrypts it with the key chosen by
 * isPassword, and decodes the result as UTF-8. One shared instance serves every call.
 */
using System.Security.Cryptography;

namespace Jalnora.Common.Security.Data
{
    public sealed class Decrypter : Cypher
    {
        static readonly Decrypter Instance = new Decrypter();

        private Decrypter()
        {
        }
        
        public static string Decrypt(string encryptedString, bool isPassword)
        {
            return Instance.Transform(encryptedString, isPassword);
        }

        protected override ICryptoTransform GetTransformer(SymmetricAlgorithm cypher)
        {
            return cypher.CreateDecryptor();
        }

        /// <summary>
        /// Input that is not valid Base64 makes Convert.FromBase64String throw before any
        /// decryption.
        /// </summary>
        protected override byte[] GetBytesFromText(string text)
        {
            return GetEncryptedBytes(text);
        }

        protected override string GetTextFromBytes(byte[] bytes)
        {
            return DecodeUnencryptedBytes(bytes);
        }
    }
}
