// Stands in for GeneXus.Encryption.CryptoImpl of the generated programs' runtime (outside code that
// no registry serves): the Twofish encryption that 728's Jalnora.Elderen.Common.Encryption.Crypto
// passes its calls to.
using System;
using System.Text;
using Org.BouncyCastle.Crypto.Engines;
using Org.BouncyCastle.Crypto.Parameters;

namespace GeneXus.Encryption
{
	/// <summary>
	/// Twofish on 16-byte blocks with a 128-bit key given as 32 hex digits, the text padded with
	/// blanks to a whole block and the result in Base64 (the layout 800_GenWebConfig's TwoFishHelper
	/// writes the web.config with). The calls without a key use the server key.
	/// </summary>
	public static class CryptoImpl
	{
		/// <summary>
		/// The server key of this build: the one 800_GenWebConfig's TwoFishHelper encrypts the
		/// configuration with.
		/// </summary>
		private const string ServerKey = "AE7EF163CCC1D01A717007E881B9B551";

		public static string GetServerKey()
		{
			return ServerKey;
		}

		public static string Encrypt64(string value, string key)
		{
			return Convert.ToBase64String(Process(true, PadToBlock(Encoding.UTF8.GetBytes(value)), key));
		}

		/// <summary>
		/// The text of Base64 value decrypted, without the blanks that padded it.
		/// </summary>
		public static string Decrypt64(string value, string key)
		{
			return Encoding.UTF8.GetString(Process(false, Convert.FromBase64String(value.Trim()), key)).TrimEnd(' ');
		}

		public static string Encrypt(string value, string key)
		{
			return Encrypt64(value, key);
		}

		public static string Decrypt(string value, string key, bool javaPassword)
		{
			return Decrypt64(value, key);
		}

		/// <summary>
		/// javaPassword marks a password read by a Java program; the encryption is the same.
		/// </summary>
		public static string Encrypt(string value, bool javaPassword)
		{
			return Encrypt64(value, ServerKey);
		}

		public static string Decrypt(string value, bool javaPassword)
		{
			return Decrypt64(value, ServerKey);
		}

		public static string Encrypt(string value)
		{
			return Encrypt64(value, ServerKey);
		}

		public static string Decrypt(string value)
		{
			return Decrypt64(value, ServerKey);
		}

		private static byte[] PadToBlock(byte[] data)
		{
			byte[] block = new byte[(data.Length + 15) / 16 * 16];
			for (int i = data.Length; i < block.Length; i++)
				block[i] = (byte)' ';
			Array.Copy(data, block, data.Length);
			return block;
		}

		private static byte[] Process(bool encrypt, byte[] data, string key)
		{
			if (key == null || key.Length != 32)
				throw new ArgumentException("Invalid key");
			if (data.Length % 16 != 0)
				throw new ArgumentException("Invalid encrypted value");
			byte[] keyBytes = new byte[16];
			for (int i = 0; i < 16; i++)
				keyBytes[i] = Convert.ToByte(key.Substring(i * 2, 2), 16);
			TwofishEngine engine = new TwofishEngine();
			engine.Init(encrypt, new KeyParameter(keyBytes));
			byte[] result = new byte[data.Length];
			for (int i = 0; i < data.Length; i += 16)
				engine.ProcessBlock(data, i, result, i);
			return result;
		}
	}
}
