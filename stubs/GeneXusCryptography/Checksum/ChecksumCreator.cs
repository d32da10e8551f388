// Stand-in for GeneXusCryptography.Checksum.ChecksumCreator of GeneXusCryptography.dll: the checksum
// of an input read as its input type says (ASCII or TXT: text in the library's encoding; BASE64;
// HEX; LOCAL_FILE: a file's bytes) with a CRC32 or a digest algorithm (MD5, SHA1, SHA256, ...),
// as hexadecimal text. Digests by BouncyCastle.
using System;
using System.IO;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.Utilities.Encoders;

namespace GeneXusCryptography.Checksum
{
	public class ChecksumCreator : SecurityAPICommons.Commons.SecurityAPIObject
	{
		public string GenerateChecksum(string input, string inputType, string checksumAlgorithm)
		{
			CleanError();
			byte[] bytes;
			try
			{
				bytes = Read(input, (inputType ?? "").Trim().ToUpperInvariant());
			}
			catch (Exception e)
			{
				SetError("CH001", "Could not read the input: " + e.Message);
				return "";
			}
			string algorithm = (checksumAlgorithm ?? "").Trim().ToUpperInvariant();
			if (algorithm == "CRC32")
				return Crc32(bytes).ToString("X8");
			try
			{
				return Hex.ToHexString(DigestUtilities.CalculateDigest(algorithm, bytes)).ToUpperInvariant();
			}
			catch (Exception e)
			{
				SetError("CH002", "Unrecognized checksum algorithm: " + checksumAlgorithm + " (" + e.Message + ")");
				return "";
			}
		}

		public bool VerifyChecksum(string input, string inputType, string checksumAlgorithm, string checksum)
		{
			string computed = GenerateChecksum(input, inputType, checksumAlgorithm);
			return !HasError() && string.Equals(computed, (checksum ?? "").Trim(), StringComparison.OrdinalIgnoreCase);
		}

		private static byte[] Read(string input, string inputType)
		{
			switch (inputType)
			{
				case "ASCII": return System.Text.Encoding.ASCII.GetBytes(input);
				case "TXT": return SecurityAPICommons.Config.EncodingUtil.Current.GetBytes(input);
				case "BASE64": return Convert.FromBase64String(input);
				case "HEX": return Hex.Decode(input);
				case "LOCAL_FILE": return File.ReadAllBytes(input);
				default: throw new ArgumentException("Unrecognized input type: " + inputType);
			}
		}

		/// <summary>CRC-32 (IEEE 802.3, reflected polynomial 0xEDB88320).</summary>
		private static uint Crc32(byte[] bytes)
		{
			uint crc = 0xFFFFFFFF;
			foreach (byte b in bytes)
			{
				crc ^= b;
				for (int k = 0; k < 8; k++)
					crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xEDB88320 : crc >> 1;
			}
			return ~crc;
		}
	}
}
