// Written from its callers (182 usergeneratekeytotp.cs and usergenerateqrdatatotp.cs: generatekey with the
// repository's secret key length, generateqrdata; 182 uservalidatetotpcode.cs: verifytotpcode with "SHA1",
// 6 digits, 30 seconds): the access manager's time-based one-time passwords (RFC 6238), an external object.
// The secret is Base32 text; the QR data is the otpauth URI that authenticator apps read.
using System;
using System.Security.Cryptography;
using System.Text;
using GeneXus.Application;
namespace GeneXus.Security.API
{
	public class SdtTOTPAuthenticator
	{
		const string Base32 = "ABCDEFGHIJKLMNOPQRSTUVWXYZ234567";

		public SdtTOTPAuthenticator( IGxContext context )
		{
			this.context = context;
		}

		/// <summary>A new random secret of that many Base32 characters.</summary>
		public string generatekey( int length )
		{
			byte[] random = new byte[Math.Max(length, 1)];
			using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
				rng.GetBytes(random);
			StringBuilder key = new StringBuilder(random.Length);
			foreach (byte b in random)
				key.Append(Base32[b % 32]);
			return key.ToString();
		}

		/// <summary>The otpauth URI of the secret for the user's account in the application.</summary>
		public string generateqrdata( string account, string secretKey, string appName, string algorithm, int digits, int period )
		{
			string issuer = Uri.EscapeDataString(appName ?? "");
			return "otpauth://totp/" + issuer + ":" + Uri.EscapeDataString(account ?? "") + "?secret=" + secretKey + "&issuer=" + issuer
				+ "&algorithm=" + (algorithm ?? "SHA1").ToUpperInvariant() + "&digits=" + digits + "&period=" + period;
		}

		/// <summary>Whether the code is the secret's code for now, or for the period before or after (clock drift).</summary>
		public bool verifytotpcode( string secretKey, string code, string algorithm, int digits, int period )
		{
			if (string.IsNullOrEmpty(code) || period <= 0)
				return false;
			byte[] key = FromBase32(secretKey);
			if (key == null)
				return false;
			long step = DateTimeOffset.UtcNow.ToUnixTimeSeconds() / period;
			for (long s = step - 1; s <= step + 1; s++)
				if (Code(key, s, algorithm, digits) == code)
					return true;
			return false;
		}

		static string Code( byte[] key, long step, string algorithm, int digits )
		{
			byte[] counter = BitConverter.GetBytes(step);
			if (BitConverter.IsLittleEndian)
				Array.Reverse(counter);
			byte[] hash;
			using (HMAC hmac = HMAC.Create("HMAC" + (algorithm ?? "SHA1").Replace("-", "").ToUpperInvariant()) ?? new HMACSHA1())
			{
				hmac.Key = key;
				hash = hmac.ComputeHash(counter);
			}
			int offset = hash[hash.Length - 1] & 0x0f;
			long binary = ((hash[offset] & 0x7f) << 24) | (hash[offset + 1] << 16) | (hash[offset + 2] << 8) | hash[offset + 3];
			return (binary % (long)Math.Pow(10, digits)).ToString().PadLeft(digits, '0');
		}

		static byte[] FromBase32( string text )
		{
			text = (text ?? "").Trim().TrimEnd('=').Replace(" ", "").ToUpperInvariant();
			byte[] bytes = new byte[text.Length * 5 / 8];
			int buffer = 0, bits = 0, index = 0;
			foreach (char c in text)
			{
				int value = Base32.IndexOf(c);
				if (value < 0)
					return null;
				buffer = (buffer << 5) | value;
				bits += 5;
				if (bits >= 8)
				{
					bytes[index++] = (byte)(buffer >> (bits - 8));
					bits -= 8;
				}
			}
			return bytes;
		}

		IGxContext context ;
	}

}
