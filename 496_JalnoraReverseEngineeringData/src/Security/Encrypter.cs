using System;
using System.Security.Cryptography;
using System.Text;

namespace Jalnora.ReverseEngineering.Data.Security
{
	/// <summary>
	/// Summary description for Encrypter.
	/// </summary>
	public class Encrypter
	{
		public Encrypter(){}

		/// <summary>Encripta la cadena que recibe</summary>
		/// <param name="stringToEncrypt">string que se encriptará</param>
		/// <returns>string encriptada en base 64</returns>
		public static string Encrypt(string stringToEncrypt, bool isPassword)
		{
			TripleDESCryptoServiceProvider cipher = new TripleDESCryptoServiceProvider();
			MD5CryptoServiceProvider      hasher  = new MD5CryptoServiceProvider();

			string cryptoKey = "PLACEHOLDER_USER_KEY";

			if (isPassword)
				cryptoKey = "PLACEHOLDER_PASSWORD_KEY";

			cipher.Key  = hasher.ComputeHash(Encoding.ASCII.GetBytes(cryptoKey));
			cipher.Mode = CipherMode.ECB;

			// First convert the string to a byte array using ASCII encoding
			byte[] plaintext = Encoding.ASCII.GetBytes(stringToEncrypt);

			// Initialize an instance of the encryptior
			ICryptoTransform encryptor = cipher.CreateEncryptor();
			byte[] transformedByte     = encryptor.TransformFinalBlock(plaintext,0, plaintext.Length);
			
			return Convert.ToBase64String(transformedByte);
		}
	}
}
