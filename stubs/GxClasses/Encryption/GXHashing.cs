// Stand-in for GeneXus.Cryptography.GXHashing of GxClasses.dll, the runtime library of the generated
// programs: the hash of a text with the algorithm the program names (MD5, SHA1, SHA256, SHA384,
// SHA512), as Base64; with a key, the keyed hash (HMAC) of that algorithm.
using System;
using System.Security.Cryptography;
using System.Text;

namespace GeneXus.Cryptography
{
	public class GXHashing
	{
		public string Algorithm { get; set; } = "SHA256";

		/// <summary>The bytes as hexadecimal digits, two a byte (upper case).</summary>
		public static string ToHexString(byte[] bytes)
		{
			StringBuilder hex = new StringBuilder(bytes.Length * 2);
			foreach (byte b in bytes)
				hex.Append(b.ToString("X2"));
			return hex.ToString();
		}

		public string Compute(string text, string key)
		{
			byte[] data = Encoding.UTF8.GetBytes(text ?? string.Empty);
			string name = (Algorithm ?? string.Empty).Replace("-", string.Empty).ToUpperInvariant();
			if (!string.IsNullOrEmpty(key))
			{
				using (HMAC hmac = HMAC.Create("HMAC" + name) ?? throw new ArgumentException("Unknown hash algorithm " + Algorithm))
				{
					hmac.Key = Encoding.UTF8.GetBytes(key);
					return Convert.ToBase64String(hmac.ComputeHash(data));
				}
			}
			using (HashAlgorithm hash = HashAlgorithm.Create(name) ?? throw new ArgumentException("Unknown hash algorithm " + Algorithm))
				return Convert.ToBase64String(hash.ComputeHash(data));
		}
	}
}
