// Stand-in for DaldeBex.PasswordDerivation.PasswordDerivation of DaldeBex.dll: keys derived from a
// password (in the library's encoding) and a hexadecimal salt with scrypt, bcrypt or Argon2, in
// Base64. Computed by BouncyCastle's generators.
using System;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Utilities.Encoders;

namespace DaldeBex.PasswordDerivation
{
	public class PasswordDerivation : SecurityAPICommons.Commons.SecurityAPIObject
	{
		/// <summary>The scrypt settings taken when none are given: CPU cost 16384, block size 8, parallelization 1, 32-byte key.</summary>
		private const int DefaultCPUCost = 16384, DefaultBlockSize = 8, DefaultParallelization = 1, DefaultKeyLength = 32;
		/// <summary>The bcrypt cost taken when none is given.</summary>
		private const int DefaultBcryptCost = 6;

		public string DoGenerateSCrypt(string password, string salt, int CPUCost, int blockSize, int paralelization, int keyLenght)
		{
			CleanError();
			try
			{
				return Convert.ToBase64String(SCrypt.Generate(Bytes(password), Hex.Decode(salt), CPUCost, blockSize, paralelization, keyLenght));
			}
			catch (Exception e)
			{
				SetError("PD001", "scrypt failed: " + e.Message);
				return "";
			}
		}

		public string DoGenerateDefaultSCrypt(string password, string salt)
		{
			return DoGenerateSCrypt(password, salt, DefaultCPUCost, DefaultBlockSize, DefaultParallelization, DefaultKeyLength);
		}

		public string DoGenerateBcrypt(string password, string salt, int cost)
		{
			CleanError();
			try
			{
				return Convert.ToBase64String(BCrypt.Generate(Bytes(password), Hex.Decode(salt), cost));
			}
			catch (Exception e)
			{
				SetError("PD002", "bcrypt failed: " + e.Message);
				return "";
			}
		}

		public string DoGenerateDefaultBcrypt(string password, string salt)
		{
			return DoGenerateBcrypt(password, salt, DefaultBcryptCost);
		}

		/// <summary>argon2Version: ARGON2_VERSION_10 or ARGON2_VERSION_13; argon2HashType: ARGON2_d, ARGON2_i or ARGON2_id; memory in KiB.</summary>
		public string DoGenerateArgon2(string argon2Version, string argon2HashType, int iterations, int memory, int parallelism, string password, string salt, int hashLength)
		{
			CleanError();
			try
			{
				int type;
				switch ((argon2HashType ?? "").Trim().ToUpperInvariant())
				{
					case "ARGON2_D": type = Argon2Parameters.Argon2d; break;
					case "ARGON2_I": type = Argon2Parameters.Argon2i; break;
					case "ARGON2_ID": type = Argon2Parameters.Argon2id; break;
					default: throw new ArgumentException("Unrecognized Argon2 type: " + argon2HashType);
				}
				int version;
				switch ((argon2Version ?? "").Trim().ToUpperInvariant())
				{
					case "ARGON2_VERSION_10": version = Argon2Parameters.Version10; break;
					case "ARGON2_VERSION_13": version = Argon2Parameters.Version13; break;
					default: throw new ArgumentException("Unrecognized Argon2 version: " + argon2Version);
				}
				var parameters = new Argon2Parameters.Builder(type).WithVersion(version).WithIterations(iterations)
					.WithMemoryAsKB(memory).WithParallelism(parallelism).WithSalt(Hex.Decode(salt)).Build();
				var generator = new Argon2BytesGenerator();
				generator.Init(parameters);
				byte[] result = new byte[hashLength];
				generator.GenerateBytes(Bytes(password), result);
				return Convert.ToBase64String(result);
			}
			catch (Exception e)
			{
				SetError("PD003", "Argon2 failed: " + e.Message);
				return "";
			}
		}

		private static byte[] Bytes(string password)
		{
			return SecurityAPICommons.Config.EncodingUtil.Current.GetBytes(password ?? "");
		}
	}
}
