/*
 * Same type, length and decimals shape as TypeActualTypeSDT, but mapped to JSON names prefixed
 * with "@", all kept as strings.
 */
using Newtonsoft.Json;

namespace Jalnora.Generators.Metadata.WWSD.Common
{
	[JsonObject]
	public class TypeActualType
	{
		[JsonProperty(PropertyName = "@Type")]
		public virtual  string                                Type { get; set; }
		[JsonProperty(PropertyName = "@Length")]
		public virtual  string                                Length { get; set; }
		[JsonProperty(PropertyName = "@Decimals")]
		public virtual  string                                Decimals { get; set; }

    }
}
