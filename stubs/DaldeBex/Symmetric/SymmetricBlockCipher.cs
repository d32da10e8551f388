// Stand-in for DaldeBex.Symmetric.SymmetricBlockCipher of DaldeBex.dll: block cipher encryption and
// decryption of texts and files, with the algorithm, mode and padding named (AES, CBC,
// PKCS7PADDING, ... as BouncyCastle's CipherUtilities names them), or in an AEAD mode (GCM, CCM,
// EAX, OCB) with a MAC size in bits and a nonce. Keys, IVs and nonces are hexadecimal; plain text
// is in the library's encoding and cipher text in Base64. Done by BouncyCastle.
using System;
using System.IO;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.Utilities.Encoders;

namespace DaldeBex.Symmetric
{
	public class SymmetricBlockCipher : SecurityAPICommons.Commons.SecurityAPIObject
	{
		public string DoEncrypt(string symmetricBlockAlgorithm, string symmetricBlockMode, string symmetricBlockPadding, string key, string IV, string plainText)
		{
			CleanError();
			try
			{
				byte[] output = Run(Cipher(symmetricBlockAlgorithm, symmetricBlockMode, symmetricBlockPadding, key, IV, true), SecurityAPICommons.Config.EncodingUtil.Current.GetBytes(plainText));
				return Convert.ToBase64String(output);
			}
			catch (Exception e)
			{
				SetError("SB001", "Encryption failed: " + e.Message);
				return "";
			}
		}

		public string DoDecrypt(string symmetricBlockAlgorithm, string symmetricBlockMode, string symmetricBlockPadding, string key, string IV, string encryptedText)
		{
			CleanError();
			try
			{
				byte[] output = Run(Cipher(symmetricBlockAlgorithm, symmetricBlockMode, symmetricBlockPadding, key, IV, false), Convert.FromBase64String(encryptedText));
				return SecurityAPICommons.Config.EncodingUtil.Current.GetString(output);
			}
			catch (Exception e)
			{
				SetError("SB002", "Decryption failed: " + e.Message);
				return "";
			}
		}

		public string DoAEADEncrypt(string symmetricBlockAlgorithm, string symmetricBlockMode, string key, int macSize, string nonce, string plainText)
		{
			CleanError();
			try
			{
				byte[] output = Run(AeadCipher(symmetricBlockAlgorithm, symmetricBlockMode, key, macSize, nonce, true), SecurityAPICommons.Config.EncodingUtil.Current.GetBytes(plainText));
				return Convert.ToBase64String(output);
			}
			catch (Exception e)
			{
				SetError("SB003", "Encryption failed: " + e.Message);
				return "";
			}
		}

		public string DoAEADDecrypt(string symmetricBlockAlgorithm, string symmetricBlockMode, string key, int macSize, string nonce, string encryptedText)
		{
			CleanError();
			try
			{
				byte[] output = Run(AeadCipher(symmetricBlockAlgorithm, symmetricBlockMode, key, macSize, nonce, false), Convert.FromBase64String(encryptedText));
				return SecurityAPICommons.Config.EncodingUtil.Current.GetString(output);
			}
			catch (Exception e)
			{
				SetError("SB004", "Decryption failed: " + e.Message);
				return "";
			}
		}

		public bool DoEncryptFile(string symmetricBlockAlgorithm, string symmetricBlockMode, string symmetricBlockPadding, string key, string IV, string pathInputFile, string pathOutputFile)
		{
			return RunFile(() => Cipher(symmetricBlockAlgorithm, symmetricBlockMode, symmetricBlockPadding, key, IV, true), pathInputFile, pathOutputFile);
		}

		public bool DoDecryptFile(string symmetricBlockAlgorithm, string symmetricBlockMode, string symmetricBlockPadding, string key, string IV, string pathInputFile, string pathOutputFile)
		{
			return RunFile(() => Cipher(symmetricBlockAlgorithm, symmetricBlockMode, symmetricBlockPadding, key, IV, false), pathInputFile, pathOutputFile);
		}

		public bool DoAEADEncryptFile(string symmetricBlockAlgorithm, string symmetricBlockMode, string key, int macSize, string nonce, string pathInputFile, string pathOutputFile)
		{
			return RunFile(() => AeadCipher(symmetricBlockAlgorithm, symmetricBlockMode, key, macSize, nonce, true), pathInputFile, pathOutputFile);
		}

		public bool DoAEADDecryptFile(string symmetricBlockAlgorithm, string symmetricBlockMode, string key, int macSize, string nonce, string pathInputFile, string pathOutputFile)
		{
			return RunFile(() => AeadCipher(symmetricBlockAlgorithm, symmetricBlockMode, key, macSize, nonce, false), pathInputFile, pathOutputFile);
		}

		private bool RunFile(Func<IBufferedCipher> cipher, string pathInputFile, string pathOutputFile)
		{
			CleanError();
			try
			{
				File.WriteAllBytes(pathOutputFile, Run(cipher(), File.ReadAllBytes(pathInputFile)));
				return true;
			}
			catch (Exception e)
			{
				SetError("SB005", "File operation failed: " + e.Message);
				return false;
			}
		}

		private static byte[] Run(IBufferedCipher cipher, byte[] input)
		{
			return cipher.DoFinal(input);
		}

		private static IBufferedCipher Cipher(string algorithm, string mode, string padding, string key, string iv, bool encrypt)
		{
			algorithm = Name(algorithm);
			mode = Name(mode);
			IBufferedCipher cipher = CipherUtilities.GetCipher(algorithm + "/" + mode + "/" + Name(padding));
			ICipherParameters parameters = ParameterUtilities.CreateKeyParameter(algorithm, Hex.Decode(key));
			if (mode != "ECB")
				parameters = new ParametersWithIV(parameters, Hex.Decode(iv));
			cipher.Init(encrypt, parameters);
			return cipher;
		}

		private static IBufferedCipher AeadCipher(string algorithm, string mode, string key, int macSize, string nonce, bool encrypt)
		{
			algorithm = Name(algorithm);
			IBufferedCipher cipher = CipherUtilities.GetCipher(algorithm + "/" + Name(mode) + "/NOPADDING");
			cipher.Init(encrypt, new AeadParameters(new KeyParameter(Hex.Decode(key)), macSize, Hex.Decode(nonce)));
			return cipher;
		}

		private static string Name(string name)
		{
			name = (name ?? "").Trim().ToUpperInvariant();
			return name == "TRIPLEDES" ? "DESEDE" : name;
		}
	}
}
