/*
 * JSON shape for a type description giving its name, length and decimals, all kept as strings, so
 * numbers are not parsed here.
 */
using Newtonsoft.Json;

namespace Jalnora.Generators.Metadata.GXApp.Common
{
	[JsonObject]
	public class TypeActualTypeSDT
	{
		[JsonProperty(PropertyName = "Type")]
		public virtual  string                                Type { get; set; }
		[JsonProperty(PropertyName = "Length")]
		public virtual  string                                Length { get; set; }
		[JsonProperty(PropertyName = "Decimals")]
		public virtual  string                                Decimals { get; set; }

    }
}
