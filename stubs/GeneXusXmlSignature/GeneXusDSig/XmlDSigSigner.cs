// Stand-in for GeneXusXmlSignature.GeneXusDSig.XmlDSigSigner of GeneXusXmlSignature.dll: signs an
// XML document (or the element an XPath selects, by its identifier attribute) with an enveloped
// XML signature (RSA; the hash from the certificate or given: SHA1, SHA256, SHA384, SHA512) and
// checks one, with the key in the signature, a certificate or a public key. Texts or files. The
// work is done by the framework's SignedXml.
using System;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Xml;
using System.Xml.Schema;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Security;
using GeneXusXmlSignature.GeneXusCommons;
using SecurityAPICommons.Commons;
using SecurityAPICommons.Keys;
using PublicKey = SecurityAPICommons.Commons.PublicKey;

namespace GeneXusXmlSignature.GeneXusDSig
{
	public class XmlDSigSigner : SecurityAPIObject
	{
		public string DoSign(string xmlInput, PrivateKeyManager key, CertificateX509 certificate, DSigOptions options)
		{
			return SignText(xmlInput, null, key, certificate, options, null);
		}

		public string DoSignElement(string xmlInput, string xPath, PrivateKeyManager key, CertificateX509 certificate, DSigOptions options)
		{
			return SignText(xmlInput, xPath, key, certificate, options, null);
		}

		public string DoSignWithPublicKey(string xmlInput, PrivateKeyManager key, PublicKey publicKey, DSigOptions options, string hash)
		{
			return SignText(xmlInput, null, key, publicKey, options, hash);
		}

		public string DoSignElementWithPublicKey(string xmlInput, string xPath, PrivateKeyManager key, PublicKey publicKey, DSigOptions options, string hash)
		{
			return SignText(xmlInput, xPath, key, publicKey, options, hash);
		}

		public bool DoSignFile(string xmlFilePath, PrivateKeyManager key, CertificateX509 certificate, string outputPath, DSigOptions options)
		{
			return SignFile(xmlFilePath, null, key, certificate, outputPath, options, null);
		}

		public bool DoSignFileElement(string xmlFilePath, string xPath, PrivateKeyManager key, CertificateX509 certificate, string outputPath, DSigOptions options)
		{
			return SignFile(xmlFilePath, xPath, key, certificate, outputPath, options, null);
		}

		public bool DoSignFileWithPublicKey(string xmlFilePath, PrivateKeyManager key, PublicKey publicKey, string outputPath, DSigOptions options, string hash)
		{
			return SignFile(xmlFilePath, null, key, publicKey, outputPath, options, hash);
		}

		public bool DoSignFileElementWithPublicKey(string xmlFilePath, string xPath, PrivateKeyManager key, PublicKey publicKey, string outputPath, DSigOptions options, string hash)
		{
			return SignFile(xmlFilePath, xPath, key, publicKey, outputPath, options, hash);
		}

		public bool DoVerify(string xmlSigned, DSigOptions options)
		{
			return VerifyText(xmlSigned, null, options);
		}

		public bool DoVerifyWithCert(string xmlSigned, CertificateX509 certificate, DSigOptions options)
		{
			return VerifyText(xmlSigned, Required(certificate), options);
		}

		public bool DoVerifyWithPublicKey(string xmlSigned, PublicKey publicKey, DSigOptions options)
		{
			return VerifyText(xmlSigned, Required(publicKey), options);
		}

		public bool DoVerifyFile(string xmlFilePath, DSigOptions options)
		{
			return VerifyFile(xmlFilePath, null, options);
		}

		public bool DoVerifyFileWithCert(string xmlFilePath, CertificateX509 certificate, DSigOptions options)
		{
			return VerifyFile(xmlFilePath, Required(certificate), options);
		}

		public bool DoVerifyFileWithPublicKey(string xmlFilePath, PublicKey publicKey, DSigOptions options)
		{
			return VerifyFile(xmlFilePath, Required(publicKey), options);
		}

		/// <summary>A key the caller passed must be loaded; an empty one is told apart from "take the key in the signature" (null).</summary>
		private static PublicKey Required(PublicKey key)
		{
			return key ?? new PublicKey();
		}

		private string SignText(string xml, string xPath, PrivateKeyManager key, PublicKey publicKey, DSigOptions options, string hash)
		{
			CleanError();
			XmlDocument document = Read(() => Load(xml, false), options);
			if (document == null || !Sign(document, xPath, key, publicKey, options, hash))
				return "";
			return document.OuterXml;
		}

		private bool SignFile(string path, string xPath, PrivateKeyManager key, PublicKey publicKey, string outputPath, DSigOptions options, string hash)
		{
			CleanError();
			XmlDocument document = Read(() => Load(path, true), options);
			if (document == null || !Sign(document, xPath, key, publicKey, options, hash))
				return false;
			try
			{
				document.Save(outputPath);
				return true;
			}
			catch (Exception e)
			{
				SetError("DS010", "Could not write " + outputPath + ": " + e.Message);
				return false;
			}
		}

		private bool VerifyText(string xml, PublicKey key, DSigOptions options)
		{
			CleanError();
			XmlDocument document = Read(() => Load(xml, false), options);
			return document != null && Verify(document, key, options);
		}

		private bool VerifyFile(string path, PublicKey key, DSigOptions options)
		{
			CleanError();
			XmlDocument document = Read(() => Load(path, true), options);
			return document != null && Verify(document, key, options);
		}

		private static XmlDocument Load(string source, bool file)
		{
			var document = new XmlDocument { PreserveWhitespace = true, XmlResolver = null };
			if (file)
				document.Load(source);
			else
				document.LoadXml(source);
			return document;
		}

		/// <summary>The document, checked against the options' schema when they name one; null with the error set when it can't be read or fails the schema.</summary>
		private XmlDocument Read(Func<XmlDocument> load, DSigOptions options)
		{
			if (options == null)
			{
				SetError("DS001", "Options are needed");
				return null;
			}
			try
			{
				XmlDocument document = load();
				if (!string.IsNullOrEmpty(options.XmlSchemaPath))
				{
					document.Schemas.Add(null, options.XmlSchemaPath);
					document.Validate(null);
				}
				return document;
			}
			catch (XmlSchemaException e)
			{
				SetError("DS002", "The document does not satisfy the schema: " + e.Message);
				return null;
			}
			catch (Exception e)
			{
				SetError("DS003", "Could not read the document: " + e.Message);
				return null;
			}
		}

		private bool Sign(XmlDocument document, string xPath, PrivateKeyManager key, PublicKey publicKey, DSigOptions options, string hash)
		{
			if (key == null || !(key.Key is RsaPrivateCrtKeyParameters))
			{
				SetError("DS004", "An RSA private key is needed");
				return false;
			}
			var certificate = publicKey as CertificateX509;
			if (hash == null)
				hash = certificate != null && certificate.Certificate != null ? certificate.HashAlgorithm : "SHA256";
			try
			{
				RSA rsa = DotNetUtilities.ToRSA((RsaPrivateCrtKeyParameters)key.Key);
				var signed = new IdentifiedSignedXml(document, options.IdentifierAttribute) { SigningKey = rsa };
				signed.SignedInfo.CanonicalizationMethod = CanonicalizationUrl(options.Canonicalization);
				signed.SignedInfo.SignatureMethod = SignatureUrl(hash);
				XmlElement target = document.DocumentElement;
				var reference = new Reference("");
				if (!string.IsNullOrEmpty(xPath))
				{
					target = document.SelectSingleNode(xPath) as XmlElement;
					string id = target == null ? "" : target.GetAttribute(string.IsNullOrEmpty(options.IdentifierAttribute) ? "Id" : options.IdentifierAttribute);
					if (id.Length == 0)
					{
						SetError("DS005", "No element with an identifier attribute at " + xPath);
						return false;
					}
					reference.Uri = "#" + id;
				}
				if (!string.Equals(options.DSigSignatureType, "ENVELOPED", StringComparison.OrdinalIgnoreCase))
				{
					SetError("DS006", "Unrecognized signature type: " + options.DSigSignatureType);
					return false;
				}
				reference.AddTransform(new XmlDsigEnvelopedSignatureTransform());
				reference.AddTransform(CanonicalizationTransform(options.Canonicalization));
				reference.DigestMethod = DigestUrl(hash);
				signed.AddReference(reference);
				switch ((options.KeyInfoType ?? "").Trim())
				{
					case "NONE":
						break;
					case "KeyValue":
						signed.KeyInfo = new KeyInfo();
						signed.KeyInfo.AddClause(new RSAKeyValue(rsa));
						break;
					case "X509Certificate":
						if (certificate == null || certificate.Certificate == null)
						{
							SetError("DS007", "The key information X509Certificate needs a certificate");
							return false;
						}
						signed.KeyInfo = new KeyInfo();
						signed.KeyInfo.AddClause(new KeyInfoX509Data(new X509Certificate2(certificate.Certificate.GetEncoded())));
						break;
					default:
						SetError("DS008", "Unrecognized key information type: " + options.KeyInfoType);
						return false;
				}
				signed.ComputeSignature();
				target.AppendChild(document.ImportNode(signed.GetXml(), true));
				return true;
			}
			catch (Exception e)
			{
				SetError("DS009", "Signing failed: " + e.Message);
				return false;
			}
		}

		private bool Verify(XmlDocument document, PublicKey key, DSigOptions options)
		{
			XmlNodeList signatures = document.GetElementsByTagName("Signature", SignedXml.XmlDsigNamespaceUrl);
			if (signatures.Count == 0)
			{
				SetError("DS011", "The document holds no signature");
				return false;
			}
			try
			{
				var signed = new IdentifiedSignedXml(document, options.IdentifierAttribute);
				signed.LoadXml((XmlElement)signatures[0]);
				if (key == null)
					return signed.CheckSignature();
				if (key.Key == null)
				{
					SetError("DS012", "No key or certificate loaded");
					return false;
				}
				var certificate = key as CertificateX509;
				if (certificate != null && certificate.Certificate != null)
					return signed.CheckSignature(new X509Certificate2(certificate.Certificate.GetEncoded()), true);
				if (!(key.Key is RsaKeyParameters))
				{
					SetError("DS013", "An RSA public key is needed");
					return false;
				}
				return signed.CheckSignature(DotNetUtilities.ToRSA((RsaKeyParameters)key.Key));
			}
			catch (Exception e)
			{
				SetError("DS014", "The signature could not be checked: " + e.Message);
				return false;
			}
		}

		private static string CanonicalizationUrl(string canonicalization)
		{
			switch ((canonicalization ?? "").Trim())
			{
				case "C14n_WITH_COMMENTS": return SignedXml.XmlDsigC14NWithCommentsTransformUrl;
				case "exc_C14n_OMIT_COMMENTS": return SignedXml.XmlDsigExcC14NTransformUrl;
				case "exc_C14N_WITH_COMMENTS": return SignedXml.XmlDsigExcC14NWithCommentsTransformUrl;
				case "C14n_OMIT_COMMENTS": case "": return SignedXml.XmlDsigC14NTransformUrl;
				default: throw new ArgumentException("Unrecognized canonicalization: " + canonicalization);
			}
		}

		private static Transform CanonicalizationTransform(string canonicalization)
		{
			switch (CanonicalizationUrl(canonicalization))
			{
				case SignedXml.XmlDsigC14NWithCommentsTransformUrl: return new XmlDsigC14NTransform(true);
				case SignedXml.XmlDsigExcC14NTransformUrl: return new XmlDsigExcC14NTransform();
				case SignedXml.XmlDsigExcC14NWithCommentsTransformUrl: return new XmlDsigExcC14NTransform(true);
				default: return new XmlDsigC14NTransform();
			}
		}

		private static string SignatureUrl(string hash)
		{
			switch (Hash(hash))
			{
				case "SHA1": return SignedXml.XmlDsigRSASHA1Url;
				case "SHA256": return SignedXml.XmlDsigRSASHA256Url;
				case "SHA384": return SignedXml.XmlDsigRSASHA384Url;
				case "SHA512": return SignedXml.XmlDsigRSASHA512Url;
				default: throw new ArgumentException("Unrecognized hash algorithm: " + hash);
			}
		}

		private static string DigestUrl(string hash)
		{
			switch (Hash(hash))
			{
				case "SHA1": return SignedXml.XmlDsigSHA1Url;
				case "SHA256": return SignedXml.XmlDsigSHA256Url;
				case "SHA384": return SignedXml.XmlDsigSHA384Url;
				case "SHA512": return SignedXml.XmlDsigSHA512Url;
				default: throw new ArgumentException("Unrecognized hash algorithm: " + hash);
			}
		}

		private static string Hash(string hash)
		{
			return (hash ?? "").Trim().ToUpperInvariant().Replace("-", "").Replace("_", "");
		}

		/// <summary>SignedXml that finds a signed element by the options' identifier attribute, besides the usual Id names.</summary>
		private sealed class IdentifiedSignedXml : SignedXml
		{
			private readonly string identifierAttribute;

			internal IdentifiedSignedXml(XmlDocument document, string identifierAttribute) : base(document)
			{
				this.identifierAttribute = identifierAttribute;
			}

			public override XmlElement GetIdElement(XmlDocument document, string idValue)
			{
				if (!string.IsNullOrEmpty(identifierAttribute))
					foreach (XmlElement element in document.SelectNodes("//*[@" + identifierAttribute + "]"))
						if (element.GetAttribute(identifierAttribute) == idValue)
							return element;
				return base.GetIdElement(document, idValue);
			}
		}
	}
}
