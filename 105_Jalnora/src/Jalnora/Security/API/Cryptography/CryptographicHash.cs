using System;
using System.Security.Cryptography;
using System.Text;

namespace Jalnora.Security.API.Cryptography
{
    /// <summary>
    /// The product's cryptographic hash (its library Jalnora.Security.API.Cryptography.dll, which 672's
    /// GetGAMFiles ships and no part holds), written from its callers: 433's SdtCryptographicHash makes
    /// one by an algorithm's name ("SHA512" in 454's pwfcomputehash and 182's gamhash) and hashes a
    /// text with it, which comes back encoded (182's gamhash keeps the encoded hash on one line).
    /// </summary>
    public class CryptographicHash
    {
        private readonly string algorithm;

        public CryptographicHash(string algorithm)
        {
            this.algorithm = algorithm;
        }

        /// <summary>A hash by the algorithm's name; a name that names no hash algorithm is refused.</summary>
        public static CryptographicHash Create(string algorithm)
        {
            using (HashAlgorithm hash = Algorithm(algorithm))
            {
                return new CryptographicHash(algorithm);
            }
        }

        /// <summary>The hash of the text's UTF-8 bytes, in Base64.</summary>
        public string ComputeHash(string data)
        {
            using (HashAlgorithm hash = Algorithm(algorithm))
            {
                return Convert.ToBase64String(hash.ComputeHash(Encoding.UTF8.GetBytes(data ?? string.Empty)));
            }
        }

        private static HashAlgorithm Algorithm(string name)
        {
            HashAlgorithm hash = string.IsNullOrEmpty(name) ? null : HashAlgorithm.Create(name);
            if (hash == null)
                throw new ArgumentException("No hash algorithm is named '" + name + "'.", "algorithm");
            return hash;
        }
    }
}
