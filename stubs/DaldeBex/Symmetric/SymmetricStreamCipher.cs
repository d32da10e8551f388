// Stand-in for DaldeBex.Symmetric.SymmetricStreamCipher of DaldeBex.dll: stream cipher encryption
// and decryption (RC4, HC128, HC256, SALSA20, XSALSA20, CHACHA, VMPC, ISAAC, as BouncyCastle's
// CipherUtilities names them) with a hexadecimal key and, where the cipher takes one, IV; plain
// text in the library's encoding, cipher text in Base64. Done by BouncyCastle.
using System;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.Utilities.Encoders;

namespace DaldeBex.Symmetric
{
	public class SymmetricStreamCipher : SecurityAPICommons.Commons.SecurityAPIObject
	{
		public string DoEncrypt(string symmetricStreamAlgorithm, string key, string IV, string plainText)
		{
			CleanError();
			try
			{
				byte[] output = Cipher(symmetricStreamAlgorithm, key, IV, true).DoFinal(SecurityAPICommons.Config.EncodingUtil.Current.GetBytes(plainText));
				return Convert.ToBase64String(output);
			}
			catch (Exception e)
			{
				SetError("SS001", "Encryption failed: " + e.Message);
				return "";
			}
		}

		public string DoDecrypt(string symmetricStreamAlgorithm, string key, string IV, string encryptedText)
		{
			CleanError();
			try
			{
				byte[] output = Cipher(symmetricStreamAlgorithm, key, IV, false).DoFinal(Convert.FromBase64String(encryptedText));
				return SecurityAPICommons.Config.EncodingUtil.Current.GetString(output);
			}
			catch (Exception e)
			{
				SetError("SS002", "Decryption failed: " + e.Message);
				return "";
			}
		}

		private static IBufferedCipher Cipher(string algorithm, string key, string iv, bool encrypt)
		{
			algorithm = (algorithm ?? "").Trim().ToUpperInvariant();
			IBufferedCipher cipher = CipherUtilities.GetCipher(algorithm);
			ICipherParameters parameters = new KeyParameter(Hex.Decode(key));
			if (!string.IsNullOrEmpty(iv))
				parameters = new ParametersWithIV(parameters, Hex.Decode(iv));
			cipher.Init(encrypt, parameters);
			return cipher;
		}
	}
}
