// Stand-in for SecurityAPICommons.Encoders.Base64Encoder of SecurityAPICommons.dll: plain text and
// hexadecimal text to Base64 and back, in the library's text encoding.
using System;
using Org.BouncyCastle.Utilities.Encoders;

namespace SecurityAPICommons.Encoders
{
	public class Base64Encoder : Commons.SecurityAPIObject
	{
		public string toBase64(string text)
		{
			CleanError();
			try
			{
				return Convert.ToBase64String(Config.EncodingUtil.Current.GetBytes(text));
			}
			catch (Exception e)
			{
				SetError("B64001", e.Message);
				return "";
			}
		}

		public string toPlainText(string base64Text)
		{
			CleanError();
			try
			{
				return Config.EncodingUtil.Current.GetString(Convert.FromBase64String(base64Text));
			}
			catch (Exception e)
			{
				SetError("B64002", e.Message);
				return "";
			}
		}

		public string toStringHexa(string base64Text)
		{
			CleanError();
			try
			{
				return Hex.ToHexString(Convert.FromBase64String(base64Text)).ToUpperInvariant();
			}
			catch (Exception e)
			{
				SetError("B64003", e.Message);
				return "";
			}
		}

		public string fromStringHexaToBase64(string stringHexa)
		{
			CleanError();
			if (!new HexaEncoder().isHexa(stringHexa))
			{
				SetError("B64004", "Not a hexadecimal string");
				return "";
			}
			return Convert.ToBase64String(Hex.Decode(stringHexa));
		}
	}
}
