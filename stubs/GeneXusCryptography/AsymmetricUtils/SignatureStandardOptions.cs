// Stand-in for GeneXusCryptography.AsymmetricUtils.SignatureStandardOptions of
// GeneXusCryptography.dll: what StandardSigner signs with (the standard, CMS; the private key; the
// certificate) and whether the signed text is encapsulated in the signature.
using System;
using SecurityAPICommons.Keys;

namespace GeneXusCryptography.AsymmetricUtils
{
	public class SignatureStandardOptions : SecurityAPICommons.Commons.SecurityAPIObject
	{
		internal string Standard { get; private set; } = "CMS";
		internal CertificateX509 Certificate { get; private set; }
		internal PrivateKeyManager PrivateKey { get; private set; }
		internal bool Encapsulated { get; private set; }

		public bool SetSignatureStandard(string standard)
		{
			CleanError();
			if (!string.Equals((standard ?? "").Trim(), "CMS", StringComparison.OrdinalIgnoreCase))
			{
				SetError("SS001", "Unrecognized signature standard: " + standard);
				return false;
			}
			Standard = "CMS";
			return true;
		}

		public void SetCertificate(CertificateX509 certificate)
		{
			Certificate = certificate;
		}

		public void SetPrivateKey(PrivateKeyManager key)
		{
			PrivateKey = key;
		}

		public void SetEncapsulated(bool isEncapsulated)
		{
			Encapsulated = isEncapsulated;
		}
	}
}
