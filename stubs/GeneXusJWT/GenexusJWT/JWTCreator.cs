// Stand-in for GeneXusJWT.GenexusJWT.JWTCreator of GeneXusJWT.dll: makes a signed JSON Web Token
// (JWS compact form; HS256, HS512 with the options' hexadecimal secret, RS256, RS512, ES256, ES384,
// ES512 with its private key) from the options' claims and the private claims or a JSON payload,
// and checks one: the algorithm expected, the signature (secret, public key or certificate), the
// time claims against now (with the options' tolerances), the options' other registered and
// public claims, the private claims given and the revocation list. JSON by Newtonsoft.Json,
// signatures by BouncyCastle.
using System;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Macs;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.Utilities.Encoders;
using GeneXusJWT.GenexusComons;
using GeneXusJWT.GenexusJWTClaims;
using GeneXusJWT.Utils;

namespace GeneXusJWT.GenexusJWT
{
	public class JWTCreator : SecurityAPICommons.Commons.SecurityAPIObject
	{
		private static readonly string[] Algorithms = { "HS256", "HS512", "RS256", "RS512", "ES256", "ES384", "ES512" };

		public string DoCreate(string algorithm, PrivateClaims privateClaims, JWTOptions options)
		{
			CleanError();
			if (privateClaims == null || options == null)
			{
				SetError("JW001", "Private claims and options are needed");
				return "";
			}
			var payload = (JObject)privateClaims.Json.DeepClone();
			foreach (var claim in options.RegisteredClaims)
			{
				if (claim.Key == "exp" || claim.Key == "nbf" || claim.Key == "iat")
					payload[claim.Key] = DateFormat.UnixTime(claim.Value);
				else
					payload[claim.Key] = claim.Value;
			}
			foreach (var claim in options.PublicClaims)
				payload[claim.Key] = claim.Value;
			return Create(algorithm, payload, options);
		}

		public string DoCreateFromJSON(string algorithm, string json, JWTOptions options)
		{
			CleanError();
			JObject payload;
			try
			{
				payload = JObject.Parse(json ?? "");
			}
			catch (JsonException e)
			{
				SetError("JW002", "The payload is not a JSON object: " + e.Message);
				return "";
			}
			if (options == null)
			{
				SetError("JW001", "Options are needed");
				return "";
			}
			return Create(algorithm, payload, options);
		}

		public bool DoVerify(string token, string expectedAlgorithm, PrivateClaims privateClaims, JWTOptions options)
		{
			return Verify(token, expectedAlgorithm, privateClaims, options, true);
		}

		public bool DoVerifySignature(string token, string expectedAlgorithm, JWTOptions options)
		{
			return Verify(token, expectedAlgorithm, null, options, true);
		}

		public bool DoVerifyJustSignature(string token, string expectedAlgorithm, JWTOptions options)
		{
			return Verify(token, expectedAlgorithm, null, options, false);
		}

		public string GetHeader(string token)
		{
			CleanError();
			JObject part = Part(token, 0);
			return part == null ? "" : part.ToString(Formatting.None);
		}

		public string GetPayload(string token)
		{
			CleanError();
			JObject part = Part(token, 1);
			return part == null ? "" : part.ToString(Formatting.None);
		}

		public string GetTokenID(string token)
		{
			CleanError();
			JObject payload = Part(token, 1);
			return payload == null ? "" : (string)payload["jti"] ?? "";
		}

		private string Create(string algorithm, JObject payload, JWTOptions options)
		{
			algorithm = (algorithm ?? "").Trim();
			if (Array.IndexOf(Algorithms, algorithm) < 0)
			{
				SetError("JW003", "Unrecognized algorithm: " + algorithm);
				return "";
			}
			var header = new JObject { ["alg"] = algorithm, ["typ"] = "JWT" };
			foreach (var parameter in options.HeaderParameters)
				header[parameter.Key] = parameter.Value;
			string signingInput = Base64Url(Encoding.UTF8.GetBytes(header.ToString(Formatting.None))) + "." + Base64Url(Encoding.UTF8.GetBytes(payload.ToString(Formatting.None)));
			try
			{
				return signingInput + "." + Base64Url(Sign(algorithm, Encoding.ASCII.GetBytes(signingInput), options));
			}
			catch (Exception e)
			{
				SetError("JW004", "Signing failed: " + e.Message);
				return "";
			}
		}

		private bool Verify(string token, string expectedAlgorithm, PrivateClaims privateClaims, JWTOptions options, bool claims)
		{
			CleanError();
			if (options == null)
			{
				SetError("JW001", "Options are needed");
				return false;
			}
			JObject header = Part(token, 0), payload = Part(token, 1);
			if (header == null || payload == null)
				return false;
			string algorithm = (string)header["alg"];
			if (algorithm != (expectedAlgorithm ?? "").Trim())
			{
				SetError("JW005", "The token's algorithm " + algorithm + " is not the one expected, " + expectedAlgorithm);
				return false;
			}
			string[] parts = token.Split('.');
			try
			{
				if (!CheckSignature(algorithm, Encoding.ASCII.GetBytes(parts[0] + "." + parts[1]), FromBase64Url(parts[2]), options))
				{
					SetError("JW006", "The signature does not match");
					return false;
				}
			}
			catch (Exception e)
			{
				SetError("JW007", "The signature could not be checked: " + e.Message);
				return false;
			}
			if (!claims)
				return true;
			long now = DateFormat.Now();
			if (!CheckTime(payload, "exp", options, t => now <= t) || !CheckTime(payload, "nbf", options, t => t <= now) || !CheckTime(payload, "iat", options, t => t <= now))
				return false;
			if (options.RevocationList != null && payload["jti"] != null && options.RevocationList.isInRevocationList((string)payload["jti"]))
			{
				SetError("JW009", "The token id is revoked");
				return false;
			}
			foreach (var claim in options.RegisteredClaims)
				if (claim.Key != "exp" && claim.Key != "nbf" && claim.Key != "iat" && (string)payload[claim.Key] != claim.Value)
					return Mismatch(claim.Key);
			foreach (var claim in options.PublicClaims)
				if ((string)payload[claim.Key] != claim.Value)
					return Mismatch(claim.Key);
			if (privateClaims != null)
				foreach (var claim in privateClaims.Json)
					if (!JToken.DeepEquals(payload[claim.Key], claim.Value))
						return Mismatch(claim.Key);
			return true;
		}

		/// <summary>A time claim of the token, held against now widened by the claim's tolerance; a claim the token lacks passes unless the options name it.</summary>
		private bool CheckTime(JObject payload, string claim, JWTOptions options, Func<long, bool> valid)
		{
			JToken value = payload[claim];
			if (value == null)
				return !options.RegisteredClaims.ContainsKey(claim) || Mismatch(claim);
			long tolerance;
			options.Tolerances.TryGetValue(claim, out tolerance);
			long time = (long)value;
			if (valid(claim == "exp" ? time + tolerance : time - tolerance))
				return true;
			SetError("JW008", "The time claim " + claim + " does not hold now");
			return false;
		}

		private bool Mismatch(string claim)
		{
			SetError("JW010", "The claim " + claim + " does not match");
			return false;
		}

		private static byte[] Sign(string algorithm, byte[] input, JWTOptions options)
		{
			if (algorithm.StartsWith("HS", StringComparison.Ordinal))
				return Hmac(algorithm, input, options);
			if (options.PrivateKey == null || options.PrivateKey.Key == null)
				throw new ArgumentException("No private key in the options");
			ISigner signer = SignerUtilities.GetSigner(SignerName(algorithm));
			signer.Init(true, options.PrivateKey.Key);
			signer.BlockUpdate(input, 0, input.Length);
			return signer.GenerateSignature();
		}

		private static bool CheckSignature(string algorithm, byte[] input, byte[] signature, JWTOptions options)
		{
			if (algorithm.StartsWith("HS", StringComparison.Ordinal))
				return Org.BouncyCastle.Utilities.Arrays.FixedTimeEquals(Hmac(algorithm, input, options), signature);
			if (options.PublicKey == null || options.PublicKey.Key == null)
				throw new ArgumentException("No public key or certificate in the options");
			ISigner signer = SignerUtilities.GetSigner(SignerName(algorithm));
			signer.Init(false, options.PublicKey.Key);
			signer.BlockUpdate(input, 0, input.Length);
			return signer.VerifySignature(signature);
		}

		private static byte[] Hmac(string algorithm, byte[] input, JWTOptions options)
		{
			if (string.IsNullOrEmpty(options.Secret))
				throw new ArgumentException("No secret in the options");
			var mac = new HMac(DigestUtilities.GetDigest("SHA-" + algorithm.Substring(2)));
			mac.Init(new KeyParameter(Hex.Decode(options.Secret)));
			mac.BlockUpdate(input, 0, input.Length);
			byte[] result = new byte[mac.GetMacSize()];
			mac.DoFinal(result, 0);
			return result;
		}

		/// <summary>RS*: RSA PKCS#1 v1.5; ES*: ECDSA with the signature as r||s, as JWS wants it.</summary>
		private static string SignerName(string algorithm)
		{
			string hash = "SHA-" + algorithm.Substring(2);
			return algorithm.StartsWith("RS", StringComparison.Ordinal) ? hash + "withRSA" : hash + "withPLAIN-ECDSA";
		}

		/// <summary>The header (0) or payload (1) of a token as a JSON object; null, with the error set, when the token is malformed.</summary>
		private JObject Part(string token, int index)
		{
			string[] parts = (token ?? "").Split('.');
			if (parts.Length != 3)
			{
				SetError("JW011", "The token does not have three parts");
				return null;
			}
			try
			{
				return JObject.Parse(Encoding.UTF8.GetString(FromBase64Url(parts[index])));
			}
			catch (Exception e)
			{
				SetError("JW012", "The token could not be read: " + e.Message);
				return null;
			}
		}

		private static string Base64Url(byte[] bytes)
		{
			return Convert.ToBase64String(bytes).TrimEnd('=').Replace('+', '-').Replace('/', '_');
		}

		private static byte[] FromBase64Url(string text)
		{
			string base64 = text.Replace('-', '+').Replace('_', '/');
			return Convert.FromBase64String(base64.PadRight(base64.Length + (4 - base64.Length % 4) % 4, '='));
		}
	}
}
