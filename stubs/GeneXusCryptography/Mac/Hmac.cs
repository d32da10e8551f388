// Stand-in for GeneXusCryptography.Mac.Hmac of GeneXusCryptography.dll: an HMAC (algorithm named
// by its digest, e.g. SHA256) of a plain text under a password, both in the library's text
// encoding; the MAC is hexadecimal text. Computed by BouncyCastle.
using System;
using Org.BouncyCastle.Crypto.Macs;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.Utilities.Encoders;

namespace GeneXusCryptography.Mac
{
	public class Hmac : SecurityAPICommons.Commons.SecurityAPIObject
	{
		public string calculate(string plainText, string password, string algorithm)
		{
			CleanError();
			try
			{
				var encoding = SecurityAPICommons.Config.EncodingUtil.Current;
				var mac = new HMac(DigestUtilities.GetDigest((algorithm ?? "").Trim()));
				mac.Init(new KeyParameter(encoding.GetBytes(password)));
				byte[] input = encoding.GetBytes(plainText);
				mac.BlockUpdate(input, 0, input.Length);
				byte[] result = new byte[mac.GetMacSize()];
				mac.DoFinal(result, 0);
				return Hex.ToHexString(result).ToUpperInvariant();
			}
			catch (Exception e)
			{
				SetError("HS001", "HMAC failed: " + e.Message);
				return "";
			}
		}

		public bool verify(string plainText, string password, string mac, string algorithm)
		{
			string computed = calculate(plainText, password, algorithm);
			return !HasError() && string.Equals(computed, (mac ?? "").Trim(), StringComparison.OrdinalIgnoreCase);
		}
	}
}
