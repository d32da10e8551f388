// Stand-in for SecurityAPICommons.Keys.CertificateX509 of SecurityAPICommons.dll: an X.509
// certificate loaded from a PEM or DER file, a PKCS#12 store or Base64, with its fields; as a
// PublicKey it gives the certificate's key. Read through BouncyCastle.
using System;
using System.IO;
using System.Security.Cryptography;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.X509;

namespace SecurityAPICommons.Keys
{
	public class CertificateX509 : Commons.PublicKey
	{
		/// <summary>The loaded certificate; null before a load.</summary>
		internal X509Certificate Certificate { get; private set; }

		public string Issuer { get; set; }
		public string Subject { get; set; }
		public string SerialNumber { get; set; }
		public string Thumbprint { get; set; }
		public DateTime NotAfter { get; set; }
		public DateTime NotBefore { get; set; }
		public int Version { get; set; }

		/// <summary>The hash of the certificate's own signature algorithm ("SHA256" of SHA256WITHRSA), the one its key signs with by default.</summary>
		internal string HashAlgorithm
		{
			get
			{
				string name = Certificate.SigAlgName.ToUpperInvariant();
				int with = name.IndexOf("WITH", StringComparison.Ordinal);
				return (with > 0 ? name.Substring(0, with) : "SHA256").Replace("-", "");
			}
		}

		public override bool Load(string path)
		{
			CleanError();
			try
			{
				byte[] content = File.ReadAllBytes(path);
				object pem = KeyFiles.ReadPem(content, null);
				return Take(pem as X509Certificate ?? new X509CertificateParser().ReadCertificate(content));
			}
			catch (Exception e)
			{
				SetError("CE001", "Could not load the certificate: " + e.Message);
				return false;
			}
		}

		public bool LoadPKCS12(string path, string alias, string password)
		{
			CleanError();
			try
			{
				Pkcs12Store store = KeyFiles.ReadPkcs12(path, password);
				string found = KeyFiles.Alias(store, alias, false);
				X509CertificateEntry entry = found == null ? null : store.GetCertificate(found);
				if (entry == null)
				{
					SetError("CE004", "No certificate under the alias " + alias);
					return false;
				}
				return Take(entry.Certificate);
			}
			catch (Exception e)
			{
				SetError("CE005", "Could not load the PKCS12 store: " + e.Message);
				return false;
			}
		}

		public override bool FromBase64(string base64)
		{
			CleanError();
			try
			{
				return Take(new X509CertificateParser().ReadCertificate(Convert.FromBase64String(base64)));
			}
			catch (Exception e)
			{
				SetError("CE002", "Could not read the certificate: " + e.Message);
				return false;
			}
		}

		public override string ToBase64()
		{
			CleanError();
			if (Certificate == null)
			{
				SetError("CE003", "No certificate loaded");
				return "";
			}
			return Convert.ToBase64String(Certificate.GetEncoded());
		}

		private bool Take(X509Certificate certificate)
		{
			if (certificate == null)
			{
				SetError("CE006", "The input holds no certificate");
				return false;
			}
			Certificate = certificate;
			Key = certificate.GetPublicKey();
			Issuer = certificate.IssuerDN.ToString();
			Subject = certificate.SubjectDN.ToString();
			SerialNumber = certificate.SerialNumber.ToString(16).ToUpperInvariant();
			using (var sha1 = SHA1.Create())
				Thumbprint = BitConverter.ToString(sha1.ComputeHash(certificate.GetEncoded())).Replace("-", "");
			NotAfter = certificate.NotAfter;
			NotBefore = certificate.NotBefore;
			Version = certificate.Version;
			return true;
		}
	}
}
