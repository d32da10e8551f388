// Stand-in for DaldeBex.Asymmetric.AsymmetricSigner of DaldeBex.dll: RSA (PKCS#1 v1.5) and ECDSA
// signatures of a text (in the library's encoding) or a file's bytes, with the hash algorithm
// named (SHA1, SHA256, SHA512, ...), in Base64; checked with a certificate (whose own hash
// algorithm is taken) or a public key (the hash given). Done by BouncyCastle's signers.
using System;
using System.IO;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Security;
using SecurityAPICommons.Commons;
using SecurityAPICommons.Keys;

namespace DaldeBex.Asymmetric
{
	public class AsymmetricSigner : SecurityAPIObject
	{
		public string DoSign(PrivateKeyManager key, string hashAlgorithm, string plainText)
		{
			return Sign(key, hashAlgorithm, () => Text(plainText));
		}

		public string DoSignFile(PrivateKeyManager key, string hashAlgorithm, string path)
		{
			return Sign(key, hashAlgorithm, () => File.ReadAllBytes(path));
		}

		public bool DoVerify(CertificateX509 certificate, string plainText, string signature)
		{
			return Verify(certificate, certificate == null ? null : CertificateHash(certificate), () => Text(plainText), signature);
		}

		public bool DoVerifyFile(CertificateX509 certificate, string path, string signature)
		{
			return Verify(certificate, certificate == null ? null : CertificateHash(certificate), () => File.ReadAllBytes(path), signature);
		}

		public bool DoVerifyWithPublicKey(PublicKey key, string plainText, string signature, string hashAlgorithm)
		{
			return Verify(key, hashAlgorithm, () => Text(plainText), signature);
		}

		public bool DoVerifyFileWithPublicKey(PublicKey key, string path, string signature, string hashAlgorithm)
		{
			return Verify(key, hashAlgorithm, () => File.ReadAllBytes(path), signature);
		}

		private string Sign(PrivateKeyManager key, string hashAlgorithm, Func<byte[]> input)
		{
			CleanError();
			if (key == null || key.Key == null)
			{
				SetError("AS001", "No private key loaded");
				return "";
			}
			try
			{
				ISigner signer = SignerUtilities.GetSigner(Hash(hashAlgorithm) + "with" + key.Algorithm);
				signer.Init(true, key.Key);
				byte[] data = input();
				signer.BlockUpdate(data, 0, data.Length);
				return Convert.ToBase64String(signer.GenerateSignature());
			}
			catch (Exception e)
			{
				SetError("AS002", "Signing failed: " + e.Message);
				return "";
			}
		}

		private bool Verify(PublicKey key, string hashAlgorithm, Func<byte[]> input, string signature)
		{
			CleanError();
			if (key == null || key.Key == null)
			{
				SetError("AS003", "No public key or certificate loaded");
				return false;
			}
			try
			{
				ISigner signer = SignerUtilities.GetSigner(Hash(hashAlgorithm) + "with" + key.Algorithm);
				signer.Init(false, key.Key);
				byte[] data = input();
				signer.BlockUpdate(data, 0, data.Length);
				return signer.VerifySignature(Convert.FromBase64String(signature));
			}
			catch (Exception e)
			{
				SetError("AS004", "Verification failed: " + e.Message);
				return false;
			}
		}

		private static string CertificateHash(CertificateX509 certificate)
		{
			return certificate.Certificate == null ? null : certificate.HashAlgorithm;
		}

		private static string Hash(string hashAlgorithm)
		{
			if (string.IsNullOrEmpty(hashAlgorithm))
				throw new ArgumentException("No hash algorithm");
			return hashAlgorithm.Trim().ToUpperInvariant().Replace("_", "-");
		}

		private static byte[] Text(string plainText)
		{
			return SecurityAPICommons.Config.EncodingUtil.Current.GetBytes(plainText ?? "");
		}
	}
}
