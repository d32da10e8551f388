// Stand-in for GeneXusCryptography.Asymmetric.StandardSigner of GeneXusCryptography.dll: a CMS
// (PKCS#7) signature of a plain text (in the library's encoding) with the options' private key and
// certificate, in Base64, the text encapsulated or detached as the options say; and its check.
// Done by BouncyCastle's CMS classes.
using System;
using System.Collections.Generic;
using Org.BouncyCastle.Cms;
using Org.BouncyCastle.Utilities.Collections;
using Org.BouncyCastle.X509;
using GeneXusCryptography.AsymmetricUtils;

namespace GeneXusCryptography.Asymmetric
{
	public class StandardSigner : SecurityAPICommons.Commons.SecurityAPIObject
	{
		public string Sign(string plainText, SignatureStandardOptions options)
		{
			CleanError();
			if (options == null || options.PrivateKey == null || options.PrivateKey.Key == null || options.Certificate == null || options.Certificate.Certificate == null)
			{
				SetError("SS002", "The options need a loaded private key and certificate");
				return "";
			}
			try
			{
				X509Certificate certificate = options.Certificate.Certificate;
				var generator = new CmsSignedDataGenerator();
				generator.AddSigner(options.PrivateKey.Key, certificate, DigestOid(options.Certificate.HashAlgorithm));
				generator.AddCertificates(CollectionUtilities.CreateStore(new List<X509Certificate> { certificate }));
				byte[] content = SecurityAPICommons.Config.EncodingUtil.Current.GetBytes(plainText);
				CmsSignedData signed = generator.Generate(new CmsProcessableByteArray(content), options.Encapsulated);
				return Convert.ToBase64String(signed.GetEncoded());
			}
			catch (Exception e)
			{
				SetError("SS003", "Signing failed: " + e.Message);
				return "";
			}
		}

		public bool Verify(string signedData, string plainText, SignatureStandardOptions options)
		{
			CleanError();
			try
			{
				byte[] signature = Convert.FromBase64String(signedData);
				bool encapsulated = options != null && options.Encapsulated;
				CmsSignedData signed = encapsulated ? new CmsSignedData(signature)
					: new CmsSignedData(new CmsProcessableByteArray(SecurityAPICommons.Config.EncodingUtil.Current.GetBytes(plainText)), signature);
				if (encapsulated && plainText != null && plainText.Length > 0)
				{
					var read = new System.IO.MemoryStream();
					signed.SignedContent.Write(read);
					byte[] content = read.ToArray();
					if (SecurityAPICommons.Config.EncodingUtil.Current.GetString(content) != plainText)
						return false;
				}
				var certificates = signed.GetCertificates();
				int verified = 0;
				foreach (SignerInformation signer in signed.GetSignerInfos().GetSigners())
				{
					foreach (X509Certificate certificate in certificates.EnumerateMatches(signer.SignerID))
					{
						if (options != null && options.Certificate != null && options.Certificate.Certificate != null && !options.Certificate.Certificate.Equals(certificate))
							return false;
						if (!signer.Verify(certificate))
							return false;
						verified++;
					}
				}
				return verified > 0;
			}
			catch (Exception e)
			{
				SetError("SS004", "Verification failed: " + e.Message);
				return false;
			}
		}

		private static string DigestOid(string hashAlgorithm)
		{
			switch (hashAlgorithm)
			{
				case "SHA1": return CmsSignedGenerator.DigestSha1;
				case "SHA384": return CmsSignedGenerator.DigestSha384;
				case "SHA512": return CmsSignedGenerator.DigestSha512;
				default: return CmsSignedGenerator.DigestSha256;
			}
		}
	}
}
