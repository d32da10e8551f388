namespace Jalnora.GXquery.Clients.Excel.AddIn.Helpers.Crypto
{
	/// <summary>
	/// Encrypts the remembered credentials with the runtime's server key and keeps them as Base64
	/// text in the settings. Nothing saved yet (null or empty) reads back as an empty string.
	/// </summary>
	internal static class Crypto
	{
		public static string Encrypt64(string value)
		{
			return GeneXus.Encryption.Crypto.Encrypt64(value ?? string.Empty, GeneXus.Encryption.Crypto.GetServerKey());
		}

		public static string Decrypt64(string value)
		{
			if (string.IsNullOrEmpty(value))
				return string.Empty;
			return GeneXus.Encryption.Crypto.Decrypt64(value, GeneXus.Encryption.Crypto.GetServerKey()).TrimEnd(' ');
		}
	}
}
