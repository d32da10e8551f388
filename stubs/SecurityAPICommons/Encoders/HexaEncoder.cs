// Stand-in for SecurityAPICommons.Encoders.HexaEncoder of SecurityAPICommons.dll: plain text to
// hexadecimal text and back, in the library's text encoding.
using System;
using Org.BouncyCastle.Utilities.Encoders;

namespace SecurityAPICommons.Encoders
{
	public class HexaEncoder : Commons.SecurityAPIObject
	{
		public string toHexa(string plainText)
		{
			CleanError();
			try
			{
				return Hex.ToHexString(Config.EncodingUtil.Current.GetBytes(plainText)).ToUpperInvariant();
			}
			catch (Exception e)
			{
				SetError("HE001", e.Message);
				return "";
			}
		}

		public string fromHexa(string stringHexa)
		{
			CleanError();
			if (!isHexa(stringHexa))
			{
				SetError("HE002", "Not a hexadecimal string");
				return "";
			}
			return Config.EncodingUtil.Current.GetString(Hex.Decode(stringHexa));
		}

		public bool isHexa(string input)
		{
			if (string.IsNullOrEmpty(input) || input.Length % 2 != 0)
				return false;
			foreach (char c in input)
				if (!Uri.IsHexDigit(c))
					return false;
			return true;
		}
	}
}
