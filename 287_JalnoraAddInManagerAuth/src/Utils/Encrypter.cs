/*
 * Encrypts and decrypts strings with Rijndael under a key derived from the Key property. The
 * random IV is stored in front of the ciphertext, and each byte is carried as one char so the
 * result fits in a string. Decrypt reverses exactly the layout Encrypt produces.
 */
using System.Security.Cryptography;
using System;

namespace Jalnora.AddInManager.Auth.Utils
{
	internal class Encrypter
	{
		public string Key { get; set; }

		public string Encrypt(string data)
		{
			if (string.IsNullOrEmpty(data))
				return null;
			System.Text.UTF8Encoding converter = new System.Text.UTF8Encoding();
			byte[] bytes = null;
			Rijndael crypter = Rijndael.Create();
			try
			{
				// No salt is given, so the same Key always derives the same 32-byte key here and
				// in Decrypt.
				PasswordDeriveBytes passwordDeriveBytes = new PasswordDeriveBytes(this.Key, (byte[])null);
				crypter.Key = passwordDeriveBytes.GetBytes(32);
				// A fresh IV per call makes encrypting the same text twice give different output.
				crypter.GenerateIV();
				byte[] bytesFromData = converter.GetBytes(data);
				byte[] encryptedBytes = crypter.CreateEncryptor().TransformFinalBlock(bytesFromData, 0, bytesFromData.Length);
				bytes = new byte[crypter.IV.Length + encryptedBytes.Length];
				crypter.IV.CopyTo(bytes, 0);
				encryptedBytes.CopyTo(bytes, crypter.IV.Length);
			}
			finally
			{
				crypter.Clear();
			}
			char[] chars = new char[bytes.Length];
			for (int t = 0; t < chars.Length; t++)
			{
				// Each byte maps to a char in 0–255, so Decrypt's (byte) cast recovers it
				// unchanged.
				chars[t] = (char)bytes[t];
			}
			return new string(chars);
		}

		public string Decrypt(string data)
		{
			// Empty input yields an empty string here, whereas Encrypt returns null for empty
			// input.
			if (data == null || data.Length == 0)
				return "";
			System.Text.UTF8Encoding converter = new System.Text.UTF8Encoding();
			Rijndael crypter = Rijndael.Create();
			string decryptedData = "";
			byte[] bytes = new byte[data.Length];
			for (int t = 0; t < bytes.Length; t++)
			{
				bytes[t] = (byte)data[t];
			}
			// The leading IV-length bytes are the IV that Encrypt wrote, and the rest is
			// ciphertext.
			byte[] ivBytes = new byte[crypter.IV.Length];
			byte[] encryptedBytes = new byte[data.Length - crypter.IV.Length];
			try
			{
				PasswordDeriveBytes passwordDeriveBytes = new PasswordDeriveBytes(this.Key, (byte[])null);
				crypter.Key = passwordDeriveBytes.GetBytes(32);
				Array.Copy(bytes, ivBytes, ivBytes.Length);
				Array.Copy(bytes, ivBytes.Length, encryptedBytes, 0, encryptedBytes.Length);
				crypter.IV = ivBytes;
				decryptedData = converter.GetString(crypter.CreateDecryptor().TransformFinalBlock(encryptedBytes, 0, encryptedBytes.Length));
			}
			finally
			{
				crypter.Clear();
			}
			return decryptedData;
		}
	}
}
