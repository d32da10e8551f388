// Stand-in for GeneXusJWT.GenexusComons.JWTOptions of GeneXusJWT.dll: what a token is made and
// checked with: the registered claims (iss, sub, aud, jti as text; exp, nbf, iat as the library's
// date text), the time claims checked with a tolerance in seconds, the public claims, extra header
// parameters, the key (a hexadecimal secret for HS*, a private key to sign and a public key or
// certificate to check for RS* and ES*) and a revocation list.
using System;
using System.Collections.Generic;
using SecurityAPICommons.Commons;
using SecurityAPICommons.Keys;

namespace GeneXusJWT.GenexusComons
{
	public class JWTOptions : SecurityAPIObject
	{
		private static readonly string[] Registered = { "iss", "sub", "aud", "jti", "exp", "nbf", "iat" };
		private static readonly string[] TimeClaims = { "exp", "nbf", "iat" };

		internal Dictionary<string, string> RegisteredClaims { get; } = new Dictionary<string, string>();
		/// <summary>A time claim's tolerance in seconds, for the claims added with AddCustomTimeValidationClaim.</summary>
		internal Dictionary<string, long> Tolerances { get; } = new Dictionary<string, long>();
		internal Dictionary<string, string> PublicClaims { get; } = new Dictionary<string, string>();
		internal Dictionary<string, string> HeaderParameters { get; } = new Dictionary<string, string>();
		internal string Secret { get; private set; }
		internal PrivateKeyManager PrivateKey { get; private set; }
		internal PublicKey PublicKey { get; private set; }
		internal GenexusJWTUtils.RevocationList RevocationList { get; private set; }

		public bool AddRegisteredClaim(string registeredClaimKey, string registeredClaimValue)
		{
			CleanError();
			string key = (registeredClaimKey ?? "").Trim();
			if (Array.IndexOf(Registered, key) < 0)
			{
				SetError("OP001", "Not a registered claim: " + registeredClaimKey);
				return false;
			}
			if (Array.IndexOf(TimeClaims, key) >= 0 && !IsDate(registeredClaimValue))
			{
				SetError("OP002", "The date must be yyyy/MM/dd HH:mm:ss: " + registeredClaimValue);
				return false;
			}
			RegisteredClaims[key] = registeredClaimValue;
			return true;
		}

		public bool AddCustomTimeValidationClaim(string registeredClaimKey, string registeredClaimValue, string customTime)
		{
			CleanError();
			string key = (registeredClaimKey ?? "").Trim();
			long tolerance;
			if (Array.IndexOf(TimeClaims, key) < 0)
			{
				SetError("OP003", "Not a time claim: " + registeredClaimKey);
				return false;
			}
			if (!long.TryParse((customTime ?? "").Trim(), out tolerance) || tolerance < 0)
			{
				SetError("OP004", "The tolerance must be a number of seconds: " + customTime);
				return false;
			}
			if (!AddRegisteredClaim(key, registeredClaimValue))
				return false;
			Tolerances[key] = tolerance;
			return true;
		}

		public bool AddPublicClaim(string publicClaimKey, string publicClaimValue)
		{
			CleanError();
			if (string.IsNullOrEmpty(publicClaimKey))
			{
				SetError("OP005", "A public claim needs a name");
				return false;
			}
			PublicClaims[publicClaimKey] = publicClaimValue;
			return true;
		}

		public void AddHeaderParameter(string name, string value)
		{
			HeaderParameters[name] = value;
		}

		public void SetSecret(string secret)
		{
			Secret = secret;
		}

		public void SetPrivateKey(PrivateKeyManager key)
		{
			PrivateKey = key;
		}

		public void SetPublicKey(PublicKey key)
		{
			PublicKey = key;
		}

		public void SetCertificate(CertificateX509 certificate)
		{
			PublicKey = certificate;
		}

		public void AddRevocationList(GenexusJWTUtils.RevocationList revocationList)
		{
			RevocationList = revocationList;
		}

		public void DeteleRevocationList()
		{
			RevocationList = null;
		}

		private static bool IsDate(string value)
		{
			try
			{
				Utils.DateFormat.UnixTime(value);
				return true;
			}
			catch (FormatException)
			{
				return false;
			}
		}
	}
}
