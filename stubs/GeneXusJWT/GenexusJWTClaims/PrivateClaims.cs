// Stand-in for GeneXusJWT.GenexusJWTClaims.PrivateClaims of GeneXusJWT.dll: the private claims of a
// token (strings, numbers, dates as Unix time, booleans, nested claim sets), kept as a JSON object.
using Newtonsoft.Json.Linq;

namespace GeneXusJWT.GenexusJWTClaims
{
	public class PrivateClaims
	{
		/// <summary>The claims set so far, in the order set.</summary>
		internal JObject Json { get; } = new JObject();

		public bool setClaim(string key, string value)
		{
			return Set(key, new JValue(value));
		}

		public bool setClaim(string key, PrivateClaims value)
		{
			return value != null && Set(key, value.Json.DeepClone());
		}

		public bool setNumericClaim(string key, int value)
		{
			return Set(key, new JValue(value));
		}

		public bool setDateClaim(string key, long value)
		{
			return Set(key, new JValue(value));
		}

		public bool setBooleanClaim(string key, bool value)
		{
			return Set(key, new JValue(value));
		}

		public bool setDoubleClaim(string key, double value)
		{
			return Set(key, new JValue(value));
		}

		private bool Set(string key, JToken value)
		{
			if (string.IsNullOrEmpty(key))
				return false;
			Json[key] = value;
			return true;
		}
	}
}
