using System;
using System.Text;
using Org.BouncyCastle.Crypto.Engines;
using Org.BouncyCastle.Crypto.Parameters;

namespace GenWebConfig
{
	/// <summary>
	/// Encrypts the credentials written to the web.config: Twofish on 16-byte blocks with a
	/// 128-bit key given as 32 hex digits, the text padded with blanks to a whole block, and the
	/// result in Base64 (the layout of the encrypt64 in 224_GXflow's EncryptionHelper).
	/// </summary>
	public static class TwoFishHelper
	{
		/// <summary>
		/// The key of the server that reads the generated configuration.
		/// </summary>
		private const string ServerKey = "AE7EF163CCC1D01A717007E881B9B551";

		public static string GetServerKey()
		{
			return ServerKey;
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
			if (key.Length != 32)
				throw new ArgumentException("Invalid key");
			byte[] keyBytes = new byte[16];
			for (int i = 0; i < 16; i++)
				keyBytes[i] = Convert.ToByte(key.Substring(i * 2, 2), 16);

			byte[] data = Encoding.UTF8.GetBytes(text);
			byte[] block = new byte[(data.Length + 15) / 16 * 16];
			for (int i = data.Length; i < block.Length; i++)
				block[i] = (byte)' ';
			Array.Copy(data, block, data.Length);

			TwofishEngine engine = new TwofishEngine();
			engine.Init(true, new KeyParameter(keyBytes));
			byte[] encrypted = new byte[block.Length];
			for (int i = 0; i < block.Length; i += 16)
				engine.ProcessBlock(block, i, encrypted, i);
			return Convert.ToBase64String(encrypted);
		}
	}
}
