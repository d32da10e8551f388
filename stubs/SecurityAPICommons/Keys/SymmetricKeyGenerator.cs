// Stand-in for SecurityAPICommons.Keys.SymmetricKeyGenerator of SecurityAPICommons.dll: random keys,
// IVs and nonces (type GENERICRANDOM, length in bits) as hexadecimal text, from a secure generator.
using System;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.Utilities.Encoders;

namespace SecurityAPICommons.Keys
{
	public class SymmetricKeyGenerator : Commons.SecurityAPIObject
	{
		private static readonly SecureRandom random = new SecureRandom();

		public string doGenerateKey(string symmetricKeyType, int length)
		{
			return Generate(symmetricKeyType, length);
		}

		public string doGenerateIV(string symmetricKeyType, int length)
		{
			return Generate(symmetricKeyType, length);
		}

		public string doGenerateNonce(string symmetricKeyType, int length)
		{
			return Generate(symmetricKeyType, length);
		}

		private string Generate(string symmetricKeyType, int length)
		{
			CleanError();
			if (!string.Equals((symmetricKeyType ?? "").Trim(), "GENERICRANDOM", StringComparison.OrdinalIgnoreCase))
			{
				SetError("SKG001", "Unrecognized key type: " + symmetricKeyType);
				return "";
			}
			if (length <= 0 || length % 8 != 0)
			{
				SetError("SKG002", "The length must be a positive number of bits divisible by 8");
				return "";
			}
			byte[] bytes = new byte[length / 8];
			random.NextBytes(bytes);
			return Hex.ToHexString(bytes).ToUpperInvariant();
		}
	}
}
