// Written from its callers (433's SdtCryptographicHash, the external object that 182's gamhash and
// 454's pwfcomputehash create for "SHA512"): a hash algorithm by its name; an empty name is the
// framework's default algorithm. A text's hash is taken over its UTF-8 bytes and given as Base64 (gamhash
// strips the encoder's line breaks), as the runtime's GXHashing gives it.
using System;
using System.Security.Cryptography;
using System.Text;
namespace Jalnora.Security.API.Cryptography
{
	public class CryptographicHash
	{
		private readonly string algorithm;

		public CryptographicHash( string algorithm )
		{
			this.algorithm = algorithm ?? "";
		}

		public static CryptographicHash Create( string algorithm )
		{
			return new CryptographicHash(algorithm);
		}

		public string ComputeHash( string data )
		{
			using (HashAlgorithm hash = (algorithm.Length == 0 ? HashAlgorithm.Create() : HashAlgorithm.Create(algorithm)) ?? throw new ArgumentException("Unknown hash algorithm " + algorithm))
				return Convert.ToBase64String(hash.ComputeHash(Encoding.UTF8.GetBytes(data ?? "")));
		}
	}
}
