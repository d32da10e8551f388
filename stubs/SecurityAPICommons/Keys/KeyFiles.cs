// Part of the stand-in for SecurityAPICommons.dll: reads the key and certificate files (PEM or DER,
// PKCS#12 stores) that PublicKey, CertificateX509 and PrivateKeyManager load, through BouncyCastle.
using System;
using System.IO;
using Org.BouncyCastle.OpenSsl;
using Org.BouncyCastle.Pkcs;

namespace SecurityAPICommons.Keys
{
	internal static class KeyFiles
	{
		/// <summary>The objects of a PEM text (keys, key pairs, certificates), or null when the bytes are not PEM.</summary>
		internal static object ReadPem(byte[] content, string password)
		{
			string text = System.Text.Encoding.ASCII.GetString(content);
			if (text.IndexOf("-----BEGIN", StringComparison.Ordinal) < 0)
				return null;
			using (var reader = new StringReader(text))
			{
				var pem = password == null ? new PemReader(reader) : new PemReader(reader, new Password(password));
				object read = pem.ReadObject();
				if (read == null)
					throw new IOException("No key or certificate in the PEM text");
				return read;
			}
		}

		internal static Pkcs12Store ReadPkcs12(string path, string password)
		{
			var store = new Pkcs12StoreBuilder().Build();
			using (var stream = File.OpenRead(path))
				store.Load(stream, (password ?? "").ToCharArray());
			return store;
		}

		/// <summary>The alias asked for, or the store's first key entry when none is given.</summary>
		internal static string Alias(Pkcs12Store store, string alias, bool key)
		{
			if (!string.IsNullOrEmpty(alias))
				return store.ContainsAlias(alias) ? alias : null;
			foreach (string a in store.Aliases)
				if (!key || store.IsKeyEntry(a))
					return a;
			return null;
		}

		private sealed class Password : IPasswordFinder
		{
			private readonly string password;
			internal Password(string password) { this.password = password; }
			public char[] GetPassword() { return password.ToCharArray(); }
		}
	}
}
