// Stand-in for GeneXus.Encryption.Crypto of GxClasses.dll, the runtime library of the generated
// programs: the keys and the Base64 encryption that the generated web objects call, over
// CryptoImpl.
using System;
using System.Security.Cryptography;

namespace GeneXus.Encryption
{
	public static class Crypto
	{
		public static string GetServerKey()
		{
			return CryptoImpl.GetServerKey();
		}

		/// <summary>
		/// The site's own key, the same for every session (634's pwfgetappurl encrypts a link's
		/// parameters with it when the site encrypts them with one key for all): the "SITEKEY"
		/// setting as the site is configured with it, else "" (no site key is set, and the
		/// encryption then refuses the empty key).
		/// </summary>
		public static string GetSiteKey()
		{
			string key;
			if (GeneXus.Configuration.Config.GetValueOf("SITEKEY", out key) && key != null)
				return key.Trim();
			return string.Empty;
		}

		/// <summary>
		/// A new random 128-bit key as 32 hex digits, as the keys CryptoImpl takes.
		/// </summary>
		public static string GetEncryptionKey()
		{
			byte[] key = new byte[16];
			using (RandomNumberGenerator random = RandomNumberGenerator.Create())
			{
				random.GetBytes(key);
			}
			return BitConverter.ToString(key).Replace("-", string.Empty);
		}

		public static string Encrypt64(string value, string key)
		{
			return CryptoImpl.Encrypt64(value, key);
		}

		public static string Decrypt64(string value, string key)
		{
			return CryptoImpl.Decrypt64(value, key);
		}

		/// <summary>
		/// The sum of the character codes in hex, its last <paramref name="length"/> digits, zero-padded
		/// on the left (the checksum that 240's TwoFishHelper.CheckSum gives too): "sa" gives "0000D4".
		/// </summary>
		public static string CheckSum(string text, int length)
		{
			long sum = 0;
			foreach (char c in text)
				sum += c;
			string hex = sum.ToString("X").PadLeft(length, '0');
			return hex.Substring(hex.Length - length);
		}
	}
}
