/*
 * Encrypts text for storage: Encrypt takes the UTF-8 bytes of the input, encrypts them with the
 * key chosen by isPassword, and returns Base64 text. Decrypter.Decrypt reverses it when given the
 * same flag.
 */
using System.Security.Cryptography;

namespace Jalnora.Common.Security.Data
{
    public sealed class Encrypter : Cypher
    {
        static readonly Encrypter Instance = new Encrypter();

        private Encrypter()
        {
        }

        public static string Encrypt(string stringToEncrypt, bool isPassword)
        {
            return Instance.Transform(stringToEncrypt, isPassword);
        }

        protected override ICryptoTransform GetTransformer(SymmetricAlgorithm cypher)
        {
            return cypher.CreateEncryptor();
        }

        /// <summary>
        /// A null input makes Encoding.GetBytes throw.
        /// </summary>
        protected override byte[] GetBytesFromText(string text)
        {
            return EncodeUnencryptedText(text);
        }

        protected override string GetTextFromBytes(byte[] bytes)
        {
            return GetEncryptedText(bytes);
        }
    }
}
