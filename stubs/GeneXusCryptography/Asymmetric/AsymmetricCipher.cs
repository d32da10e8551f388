// Stand-in for GeneXusCryptography.Asymmetric.AsymmetricCipher of GeneXusCryptography.dll: RSA
// encryption and decryption with a private key, a public key or a certificate's key, with the
// padding named (OAEPPADDING with the hash algorithm given, PKCS1PADDING, ISO97961PADDING,
// NOPADDING); plain text in the library's encoding, cipher text in Base64. Done by BouncyCastle.
using System;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Encodings;
using Org.BouncyCastle.Crypto.Engines;
using Org.BouncyCastle.Security;
using SecurityAPICommons.Commons;
using SecurityAPICommons.Keys;

namespace GeneXusCryptography.Asymmetric
{
	public class AsymmetricCipher : SecurityAPIObject
	{
		public string DoEncrypt_WithPrivateKey(string hashAlgorithm, string asymmetricEncryptionPadding, PrivateKeyManager key, string plainText)
		{
			return Encrypt(hashAlgorithm, asymmetricEncryptionPadding, key == null ? null : key.Key, plainText);
		}

		public string DoEncrypt_WithPublicKey(string hashAlgorithm, string asymmetricEncryptionPadding, PublicKey key, string plainText)
		{
			return Encrypt(hashAlgorithm, asymmetricEncryptionPadding, key == null ? null : key.Key, plainText);
		}

		public string DoEncrypt_WithCertificate(string hashAlgorithm, string asymmetricEncryptionPadding, CertificateX509 certificate, string plainText)
		{
			return Encrypt(hashAlgorithm, asymmetricEncryptionPadding, certificate == null ? null : certificate.Key, plainText);
		}

		public string DoDecrypt_WithPrivateKey(string hashAlgorithm, string asymmetricEncryptionPadding, PrivateKeyManager key, string encryptedText)
		{
			return Decrypt(hashAlgorithm, asymmetricEncryptionPadding, key == null ? null : key.Key, encryptedText);
		}

		public string DoDecrypt_WithPublicKey(string hashAlgorithm, string asymmetricEncryptionPadding, PublicKey key, string encryptedText)
		{
			return Decrypt(hashAlgorithm, asymmetricEncryptionPadding, key == null ? null : key.Key, encryptedText);
		}

		public string DoDecrypt_WithCertificate(string hashAlgorithm, string asymmetricEncryptionPadding, CertificateX509 certificate, string encryptedText)
		{
			return Decrypt(hashAlgorithm, asymmetricEncryptionPadding, certificate == null ? null : certificate.Key, encryptedText);
		}

		private string Encrypt(string hashAlgorithm, string padding, AsymmetricKeyParameter key, string plainText)
		{
			CleanError();
			try
			{
				IAsymmetricBlockCipher cipher = Cipher(hashAlgorithm, padding, key, true);
				byte[] input = SecurityAPICommons.Config.EncodingUtil.Current.GetBytes(plainText);
				return Convert.ToBase64String(cipher.ProcessBlock(input, 0, input.Length));
			}
			catch (Exception e)
			{
				SetError("AE001", "Encryption failed: " + e.Message);
				return "";
			}
		}

		private string Decrypt(string hashAlgorithm, string padding, AsymmetricKeyParameter key, string encryptedText)
		{
			CleanError();
			try
			{
				IAsymmetricBlockCipher cipher = Cipher(hashAlgorithm, padding, key, false);
				byte[] input = Convert.FromBase64String(encryptedText);
				return SecurityAPICommons.Config.EncodingUtil.Current.GetString(cipher.ProcessBlock(input, 0, input.Length));
			}
			catch (Exception e)
			{
				SetError("AE002", "Decryption failed: " + e.Message);
				return "";
			}
		}

		private static IAsymmetricBlockCipher Cipher(string hashAlgorithm, string padding, AsymmetricKeyParameter key, bool encrypt)
		{
			if (key == null)
				throw new ArgumentException("No key loaded");
			IAsymmetricBlockCipher cipher;
			switch ((padding ?? "").Trim().ToUpperInvariant())
			{
				case "OAEPPADDING": cipher = new OaepEncoding(new RsaEngine(), DigestUtilities.GetDigest(hashAlgorithm.Trim())); break;
				case "PKCS1PADDING": cipher = new Pkcs1Encoding(new RsaEngine()); break;
				case "ISO97961PADDING": cipher = new ISO9796d1Encoding(new RsaEngine()); break;
				case "NOPADDING": cipher = new RsaEngine(); break;
				default: throw new ArgumentException("Unrecognized padding: " + padding);
			}
			cipher.Init(encrypt, key);
			return cipher;
		}
	}
}
