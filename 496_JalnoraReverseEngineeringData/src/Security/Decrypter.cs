using System;
using System.Security.Cryptography;
using System.Text;

namespace Jalnora.ReverseEngineering.Data.Security
{
	/// <summary>
	/// Summary description for Decrypter.
	/// </summary>
	public class Decrypter
	{
		public Decrypter()
		{}

		public static string Decrypt(string encryptedString, bool isPassword)
		{
			TripleDESCryptoServiceProvider cipher = new TripleDESCryptoServiceProvider();
			MD5CryptoServiceProvider hasher = new MD5CryptoServiceProvider();

			string cryptoKey = "PLACEHOLDER_USER_KEY";

			if(isPassword)
				cryptoKey = "PLACEHOLDER_PASSWORD_KEY";

			cipher.Key = hasher.ComputeHash(Encoding.ASCII.GetBytes(cryptoKey));
			cipher.Mode = CipherMode.ECB;

			// First convert input string from base64 to a byte array

			byte[] data = Convert.FromBase64String(encryptedString);

			// Initialize an instance of the decryptior

			ICryptoTransform decryptor = cipher.CreateDecryptor();
			byte[] plaintext = decryptor.TransformFinalBlock(data, 0, data.Length);

			// Last, convert the byte array to a string using ASCII encoding

			return Encoding.ASCII.GetString(plaintext);
		}
	}
}
