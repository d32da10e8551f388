// Stand-in for SecurityAPICommons.Commons.PublicKey of SecurityAPICommons.dll: a public key (RSA or
// EC) loaded from a PEM or DER file or from Base64 (SubjectPublicKeyInfo), through BouncyCastle.
using System;
using System.IO;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;

namespace SecurityAPICommons.Commons
{
	public class PublicKey : SecurityAPIObject
	{
		/// <summary>The loaded key; null before a load.</summary>
		internal AsymmetricKeyParameter Key { get; set; }

		/// <summary>"RSA" or "ECDSA", from the loaded key.</summary>
		internal string Algorithm
		{
			get { return Key is ECKeyParameters ? "ECDSA" : "RSA"; }
		}

		public virtual bool Load(string path)
		{
			CleanError();
			try
			{
				byte[] content = File.ReadAllBytes(path);
				object pem = Keys.KeyFiles.ReadPem(content, null);
				if (pem != null)
					return Take(pem);
				return Take(PublicKeyFactory.CreateKey(content));
			}
			catch (Exception e)
			{
				SetError("PU001", "Could not load the public key: " + e.Message);
				return false;
			}
		}

		public virtual bool FromBase64(string base64)
		{
			CleanError();
			try
			{
				return Take(PublicKeyFactory.CreateKey(Convert.FromBase64String(base64)));
			}
			catch (Exception e)
			{
				SetError("PU002", "Could not read the public key: " + e.Message);
				return false;
			}
		}

		public virtual string ToBase64()
		{
			CleanError();
			if (Key == null)
			{
				SetError("PU003", "No public key loaded");
				return "";
			}
			return Convert.ToBase64String(SubjectPublicKeyInfoFactory.CreateSubjectPublicKeyInfo(Key).GetDerEncoded());
		}

		/// <summary>Keeps the public key out of what a PEM or DER reader gave back.</summary>
		private bool Take(object read)
		{
			if (read is AsymmetricCipherKeyPair pair)
				read = pair.Public;
			if (read is X509Certificate certificate)
				read = certificate.GetPublicKey();
			var key = read as AsymmetricKeyParameter;
			if (key == null || key.IsPrivate)
			{
				SetError("PU004", "The input holds no public key");
				return false;
			}
			Key = key;
			return true;
		}
	}
}
