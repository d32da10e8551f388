// Stand-in for SecurityAPICommons.Keys.PrivateKeyManager of SecurityAPICommons.dll: a private key
// (RSA or EC) loaded from a PEM or DER file, an encrypted PEM, a PKCS#12 store or Base64 (PKCS#8),
// through BouncyCastle.
using System;
using System.IO;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;

namespace SecurityAPICommons.Keys
{
	public class PrivateKeyManager : Commons.SecurityAPIObject
	{
		/// <summary>The loaded key; null before a load.</summary>
		internal AsymmetricKeyParameter Key { get; set; }

		/// <summary>"RSA" or "ECDSA", from the loaded key.</summary>
		internal string Algorithm
		{
			get { return Key is ECKeyParameters ? "ECDSA" : "RSA"; }
		}

		public bool Load(string path)
		{
			return LoadFile(path, null);
		}

		public bool LoadEncrypted(string path, string password)
		{
			return LoadFile(path, password ?? "");
		}

		public bool LoadPKCS12(string path, string alias, string password)
		{
			CleanError();
			try
			{
				var store = KeyFiles.ReadPkcs12(path, password);
				string found = KeyFiles.Alias(store, alias, true);
				if (found == null || !store.IsKeyEntry(found))
				{
					SetError("PK004", "No private key under the alias " + alias);
					return false;
				}
				Key = store.GetKey(found).Key;
				return true;
			}
			catch (Exception e)
			{
				SetError("PK005", "Could not load the PKCS12 store: " + e.Message);
				return false;
			}
		}

		public bool FromBase64(string base64)
		{
			CleanError();
			try
			{
				return Take(PrivateKeyFactory.CreateKey(Convert.FromBase64String(base64)));
			}
			catch (Exception e)
			{
				SetError("PK002", "Could not read the private key: " + e.Message);
				return false;
			}
		}

		public string ToBase64()
		{
			CleanError();
			if (Key == null)
			{
				SetError("PK003", "No private key loaded");
				return "";
			}
			return Convert.ToBase64String(PrivateKeyInfoFactory.CreatePrivateKeyInfo(Key).GetDerEncoded());
		}

		private bool LoadFile(string path, string password)
		{
			CleanError();
			try
			{
				byte[] content = File.ReadAllBytes(path);
				object pem = KeyFiles.ReadPem(content, password);
				if (pem != null)
					return Take(pem);
				if (password != null)
					return Take(PrivateKeyFactory.DecryptKey(password.ToCharArray(), content));
				return Take(PrivateKeyFactory.CreateKey(content));
			}
			catch (Exception e)
			{
				SetError("PK001", "Could not load the private key: " + e.Message);
				return false;
			}
		}

		private bool Take(object read)
		{
			if (read is AsymmetricCipherKeyPair pair)
				read = pair.Private;
			var key = read as AsymmetricKeyParameter;
			if (key == null || !key.IsPrivate)
			{
				SetError("PK006", "The input holds no private key");
				return false;
			}
			Key = key;
			return true;
		}
	}
}
