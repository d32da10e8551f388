/*
 * JSON-mapped implementation of IKBModelSource that pairs a Name with a Source string, each under
 * its own property name.
 */
using Newtonsoft.Json;
using Jalnora.Generators.Metadata.WWSD.Common;

namespace Jalnora.Generators.Metadata.KB.Common
{
	[JsonObject]
	public class KBModelSource : IKBModelSource
	{
		[JsonProperty(PropertyName = "Name")]
		public virtual  string                                Name { get; set; }
		[JsonProperty(PropertyName = "Source")]
		public virtual  string                                Source { get; set; }

    }
}
