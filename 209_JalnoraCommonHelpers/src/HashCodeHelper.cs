/*
 * Hashes a string's UTF-8 bytes with SHA-256 and returns the 32-byte digest as a 44-character
 * Base64 string.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Jalnora.Common.Helpers
{
    public static class HashCodeHelper
    {
        #region SHA-256

        public static string GetBase64Checksum(string value)
        {
            using (SHA256 sha256Hash = SHA256.Create())
            {
                // A null value makes GetBytes throw ArgumentNullException.
                return System.Convert.ToBase64String(sha256Hash.ComputeHash(Encoding.UTF8.GetBytes(value)));
            }
        }

        #endregion
    }
}
