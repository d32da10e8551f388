using System;
using GeneXus.Encryption;

namespace Jalnora.LibraryDeployer.Crypto
{
	/// <summary>
	/// Encrypts the deployment settings marked Encripted: the value with its checksum appended,
	/// Twofish with the server key, in Base64 (the runtime's CryptoImpl does the encryption).
	/// </summary>
	public static class TwoFishHelper
	{
		public static string GetServerKey()
		{
			return CryptoImpl.GetServerKey();
		}

		/// <summary>
		/// Length of the checksum appended to a value before it is encrypted.
		/// </summary>
		public static int getCheckSumLength()
		{
			return 6;
		}

		/// <summary>
		/// The sum of the character codes in hex, its last <paramref name="length"/> digits,
		/// zero-padded on the left: "sa" gives "0000D4".
		/// </summary>
		public static string CheckSum(string text, int length)
		{
			long sum = 0;
			foreach (char c in text)
				sum += c;
			string hex = sum.ToString("X").PadLeft(length, '0');
			return hex.Substring(hex.Length - length);
		}

		public static string Encrypt64(string text, string key)
		{
			return CryptoImpl.Encrypt64(text, key);
		}

		public static string Decrypt64(string text, string key)
		{
			return CryptoImpl.Decrypt64(text, key);
		}
	}
}
