// Stand-in for DaldeBex.Hash.Hashing of DaldeBex.dll: the digest (MD5, SHA1, SHA256, SHA512,
// SHA3-256, RIPEMD160, ... by BouncyCastle's names) of a text in the library's encoding, as
// hexadecimal text.
using System;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.Utilities.Encoders;

namespace DaldeBex.Hash
{
	public class Hashing : SecurityAPICommons.Commons.SecurityAPIObject
	{
		public string DoHash(string hashAlgorithm, string txtToHash)
		{
			CleanError();
			try
			{
				byte[] input = SecurityAPICommons.Config.EncodingUtil.Current.GetBytes(txtToHash ?? "");
				return Hex.ToHexString(DigestUtilities.CalculateDigest((hashAlgorithm ?? "").Trim().Replace('_', '-'), input)).ToUpperInvariant();
			}
			catch (Exception e)
			{
				SetError("HA001", "Hashing failed: " + e.Message);
				return "";
			}
		}
	}
}
