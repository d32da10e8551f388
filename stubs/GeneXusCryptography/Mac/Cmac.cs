// Stand-in for GeneXusCryptography.Mac.Cmac of GeneXusCryptography.dll: a CMAC with a block cipher
// (e.g. AES) under a hexadecimal key, of a plain text in the library's text encoding, with the MAC
// size in bits (0 for the cipher's block size); the MAC is hexadecimal text. Computed by BouncyCastle.
using System;
using Org.BouncyCastle.Crypto.Macs;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.Utilities.Encoders;

namespace GeneXusCryptography.Mac
{
	public class Cmac : SecurityAPICommons.Commons.SecurityAPIObject
	{
		public string calculate(string plainText, string key, string algorithm, int macSize)
		{
			CleanError();
			try
			{
				var cipher = Engines.BlockCipher((algorithm ?? "").Trim());
				int bits = macSize == 0 ? cipher.GetBlockSize() * 8 : macSize;
				var mac = new CMac(cipher, bits);
				mac.Init(new KeyParameter(Hex.Decode(key)));
				byte[] input = SecurityAPICommons.Config.EncodingUtil.Current.GetBytes(plainText);
				mac.BlockUpdate(input, 0, input.Length);
				byte[] result = new byte[mac.GetMacSize()];
				mac.DoFinal(result, 0);
				return Hex.ToHexString(result).ToUpperInvariant();
			}
			catch (Exception e)
			{
				SetError("CM001", "CMAC failed: " + e.Message);
				return "";
			}
		}

		public bool verify(string plainText, string key, string mac, string algorithm, int macSize)
		{
			string computed = calculate(plainText, key, algorithm, macSize);
			return !HasError() && string.Equals(computed, (mac ?? "").Trim(), StringComparison.OrdinalIgnoreCase);
		}
	}
}
