namespace Jalnora.Common.Security.Cryptography
{
    /// <summary>
    /// Encrypts values (such as passwords kept in settings) with the server key, the result in
    /// base64.
    /// </summary>
    public static class Crypto
    {
        public static string Encrypt64(string value)
        {
            return GeneXus.Encryption.CryptoImpl.Encrypt64(value, GeneXus.Encryption.CryptoImpl.GetServerKey());
        }
    }
}
